namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Hằng số của các phân hệ; CareStatusService là mã trạng thái phiếu bảo hành (Care_States).
    /// </summary>
    public static class ModuleConstant
    {
        public enum CareStatusService
        {
            TiepNhan = Constants.CareState.TiepNhan
        }
    }
}
