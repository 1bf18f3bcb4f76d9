/*
 * Contract for a screen that is notified after a save, with no data passed.
 */
namespace ObdaVel.Accounting.Client
{
    public interface IView_WH08_BoSungIMEI
    {
        void Show_Save();
    }
}
