namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng in thẻ bảo hành (ghi vào bảng FoxPro của máy in thẻ).
    /// </summary>
    public class ImeiList
    {
        public string Name { get; set; }
        public string Model { get; set; }
        public string ImeiNo { get; set; }
        public string Body { get; set; }
        public string Accessories { get; set; }
        public string Gate { get; set; }
        public string Declaration { get; set; }
    }
}
