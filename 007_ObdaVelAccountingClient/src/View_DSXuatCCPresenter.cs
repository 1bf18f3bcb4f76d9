using System;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    public class View_DSXuatCCPresenter : AssetBillListPresenter<IView_DSXuatCC>
    {
        /// <summary>
        /// Nạp danh sách phiếu xuất công cụ trong khoảng ngày.
        /// </summary>
        internal void GetData(DateTime fromDate, DateTime toDate)
        {
            LoadBills(BillTypeConst.ExportTool, fromDate, toDate, list => View.Show_AllData(list));
        }
    }
}
