namespace ObdaVel.Accounting.Shared.ClientClass
{
    /// <summary>
    /// A sale employee as the employee pickers list it.
    /// </summary>
    public class SaleEmployeeInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
