using System;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    public class View_DSNhapCCPresenter : AssetBillListPresenter<IView_DSNhapCC>
    {
        /// <summary>
        /// Nạp danh sách phiếu nhập công cụ trong khoảng ngày.
        /// </summary>
        internal void GetData(DateTime fromDate, DateTime toDate)
        {
            LoadBills(BillTypeConst.ImportTool, fromDate, toDate, list => View.Show_AllData(list));
        }
    }
}
