/*
 * View contract that is handed one ERP_Product to show, plus a save notice.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_HangHoa
    {
        void ShowData(ERP_Product product);
        void ShowSave();
    }
}
