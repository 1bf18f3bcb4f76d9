namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the inventory-count report; its presenter only opens and closes it.
    /// </summary>
    public interface IView_INVRPT04_BaoCaoKiemKe
    {
    }
}
