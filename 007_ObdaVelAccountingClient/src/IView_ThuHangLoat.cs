/*
 * Contract for a screen that displays a list of store import records.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_ThuHangLoat
    {
        void Show_Data(List<StoreImportInfo> storeBills);
    }
}
