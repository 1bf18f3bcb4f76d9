/*
 * Edit-view contract that loads one Shared_Province, or clears its text fields.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
   public interface IView_TinhTP_Update
    {
       void ClearText();
       void SetObject( Shared_Province obj);
    }
}
