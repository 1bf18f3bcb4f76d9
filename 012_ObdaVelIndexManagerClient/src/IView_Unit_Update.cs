/*
 * Edit-view contract that loads one ERP_Unit, or clears its text fields.
 */
using ObdaVel.Accounting.Shared;


namespace ObdaVel.IndexManager.Client
{
    public interface IView_Unit_Update
    {
        void ClearText();
        void SetObject(ERP_Unit obj);
    }
}
