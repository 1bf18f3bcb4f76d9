namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng chọn (mã số và tên) cho các ô chọn nhân viên.
    /// </summary>
    public class NameCodeInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
