/*
 * Contract for a screen that reports one boolean result as a message.
 */
namespace ObdaVel.Accounting.Client
{
    public interface IView_WH07_GiaHanBaoHanh
    {
        void ShowMessage(bool result);
    }
}
