using System;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    public class View_DanhSachPhieuXuatTSPresenter : AssetBillListPresenter<IView_DanhSachPhieuXuatTS>
    {
        /// <summary>
        /// Nạp danh sách phiếu xuất tài sản trong khoảng ngày.
        /// </summary>
        internal void GetData(DateTime fromDate, DateTime toDate)
        {
            LoadBills(BillTypeConst.ExportAsset, fromDate, toDate, list => View.Show_AllData(list));
        }
    }
}
