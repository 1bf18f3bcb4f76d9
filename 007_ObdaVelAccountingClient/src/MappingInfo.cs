namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Vật tư của phần mềm và vật tư web được ánh xạ với nó (WebId).
    /// </summary>
    public class MappingInfo
    {
        public int SoftId { get; set; }
        public int WebId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ProductTypeName { get; set; }
        public bool IsSelect { get; set; }
    }

    /// <summary>
    /// Vật tư trên web (LnkProduct) để ánh xạ.
    /// </summary>
    public class MapLinkWebInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ProductTypeName { get; set; }
    }
}
