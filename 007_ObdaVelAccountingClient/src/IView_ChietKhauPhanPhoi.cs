namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the distributor discount screen; its presenter only opens and closes it.
    /// </summary>
    public interface IView_ChietKhauPhanPhoi
    {
    }
}
