/*
 * Edit-view contract that loads one Shared_District, or clears its text fields.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
   public interface IView_QuanHuyen_Update
    {
       void ClearText();
       void SetObject(Shared_District obj);
    }
}
