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
        View = 3,
        /// <summary>
        /// The ticket states a repair ends in; their numbers are the Care_States ids the lists test
        /// (6, 8, 9 wait for hand-back, 7 is handed back).
        /// </summary>
        Finish = 6,
        ReformRTOut = 7,
        RTOut = 8,
        RTCost = 9
    }
}
