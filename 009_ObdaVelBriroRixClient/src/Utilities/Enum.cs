namespace ObdaVel.BriroRix.Client.Utilities
{
    public enum EmployeeType
    {
        Reception, Coordinator
    }
    public enum BillState
    {
        /// <summary>
        /// Starts at 1 like StateItem, but here View is 3, not 4.
        /// </summary>
        Add = 1,
        Update = 2,
        View = 3
    }
}
