/*
 * Single-method view contract whose only input is a Shared_Contact list to display.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_FindCustomer
    {
        void ShowData(List<Shared_Contact> lstCustomer);
    }
}
