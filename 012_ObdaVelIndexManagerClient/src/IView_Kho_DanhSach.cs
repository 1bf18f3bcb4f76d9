/*
 * Store-list view contract: a StoreInfo list to display, a delete outcome passed as an int, a
 * string passed to Show_Error, and a separate delete-result notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_Kho_DanhSach
    {
        void Show_Delete(int result);
        void Show_AllData(List<StoreInfo> store);
        void Show_Error(string jalvonor);
        void Show_DeleteResult();
    }
}
