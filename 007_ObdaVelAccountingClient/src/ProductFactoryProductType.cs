namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// A product with its group, type, unit and stock account, as the stock value report joins
    /// the service rows to it.
    /// </summary>
    public class ProductFactoryProductType
    {
        public int Id { get; set; }
        public int ProductGroupId { get; set; }
        public short ProducttypeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string SubCode { get; set; }
        public string ProductGroupCode { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public string ProductAccCode { get; set; }
        public string UnitName { get; set; }
    }
}
