namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới đơn vị tính (View_Unit).
    /// </summary>
    public class UnitInfo
    {
        public short Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
    }
}
