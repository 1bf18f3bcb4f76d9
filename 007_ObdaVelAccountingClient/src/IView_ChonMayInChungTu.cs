namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for choosing the printer for vouchers; its presenter only handles the view lifecycle.
    /// </summary>
    public interface IView_ChonMayInChungTu
    {
    }
}
