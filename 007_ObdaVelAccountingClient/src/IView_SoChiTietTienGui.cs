namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the bank deposit detail book; its presenter only handles the view lifecycle.
    /// </summary>
    public interface IView_SoChiTietTienGui
    {
    }
}
