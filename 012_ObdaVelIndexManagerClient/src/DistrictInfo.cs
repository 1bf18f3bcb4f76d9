namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới quận huyện (View_QuanHuyen), kèm tên tỉnh - thành phố.
    /// </summary>
    public class DistrictInfo
    {
        public short Id { get; set; }
        public string ProvinceName { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
    }
}
