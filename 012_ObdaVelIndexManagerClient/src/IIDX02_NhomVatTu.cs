/*
 * View contract through which a caller passes a product-group list to display, and reports save,
 * import and error outcomes.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;


namespace ObdaVel.IndexManager.Client
{
    public interface IIDX02_NhomVatTu
    {
        void ShowData(List<Shared_ProductGroup> productGroupList);
        void ShowSave();
        /// <summary>
        /// Receives the list of strings collected as wrong for an imported file.
        /// </summary>
        void Show_SaveImportFile(List<string> listWrong);
        void Show_Error();
    }
}
