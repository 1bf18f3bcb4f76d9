/*
 * Edit-view contract that takes an ERP_Project to load, or clears its text fields.
 */
using ObdaVel.Accounting.Shared;
namespace ObdaVel.IndexManager.Client
{
    public interface IView_DuAn_Update
    {
        void SetObject(ERP_Project obj);
        void ClearText();
    }
}
