/*
 * View contract receiving an ERP_SaleType list to display, plus a save notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
   public interface IView_LoaiDoanhThu
    {
         void ShowData(List<ERP_SaleType> list);
        void ShowSave();
    }
}
