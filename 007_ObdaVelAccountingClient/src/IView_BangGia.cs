namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the price list maintenance screen; its presenter only opens and closes it.
    /// </summary>
    public interface IView_BangGia
    {
    }
}
