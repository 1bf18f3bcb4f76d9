/*
 * Edit-view contract that takes a Shared_Department to load, or clears its text fields.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
  public  interface IView_Department_Update
    {
      void ClearText();
      void SetObject(Shared_Department obj);
    }
}
