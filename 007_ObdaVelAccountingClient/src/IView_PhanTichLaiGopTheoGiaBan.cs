namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the gross-profit analysis by selling price; its presenter only opens and closes it.
    /// </summary>
    public interface IView_PhanTichLaiGopTheoGiaBan
    {
    }
}
