namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Stock held by one staff member for one product: transferred to the staff (input), sent back
    /// (output) and what remains with them.
    /// </summary>
    public class IntentotyByStaff
    {
        public int SaleEmployeeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string SaleEmployeeName { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public int InputQuantity { get; set; }
        public int OutputQuantity { get; set; }

        /// <summary>
        /// What the staff member still holds.
        /// </summary>
        public int RemainQuantity
        {
            get { return InputQuantity - OutputQuantity; }
        }
    }
}
