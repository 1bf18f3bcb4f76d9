namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Một dòng phụ lục IMEI của phiếu in: mã, tên hàng và các IMEI cách nhau bằng khoảng trắng.
    /// </summary>
    public class ImeiAppendix
    {
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ImeiList { get; set; }
    }
}
