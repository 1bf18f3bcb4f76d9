namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the work-desk permission screen; its presenter only opens and closes it.
    /// </summary>
    public interface IView_PhanQuyenBanLamViec
    {
    }
}
