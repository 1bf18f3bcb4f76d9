namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the payment voucher screen; its presenter only handles the view lifecycle.
    /// </summary>
    public interface IView_PhieuChi
    {
    }
}
