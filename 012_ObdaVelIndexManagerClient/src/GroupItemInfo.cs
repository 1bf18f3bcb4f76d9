namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới nhóm vật tư và nhóm đối tượng, và dòng nhập từ Excel; Id bằng 0 là dòng mới.
    /// </summary>
    public class GroupItemInfo
    {
        public int Id { get; set; }
        public int CenterId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public byte Level { get; set; }
        public bool Inactive { get; set; }
        public short? ProductTypeId { get; set; }
        public string ProductTypeName { get; set; }
        public int? ParentProductId { get; set; }
        public short ParentContactId { get; set; }
    }
}
