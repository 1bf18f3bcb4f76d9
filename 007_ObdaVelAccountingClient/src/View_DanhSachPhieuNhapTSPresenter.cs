using System;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    public class View_DanhSachPhieuNhapTSPresenter : AssetBillListPresenter<IView_DanhSachPhieuNhapTS>
    {
        /// <summary>
        /// Nạp danh sách phiếu nhập tài sản trong khoảng ngày.
        /// </summary>
        internal void GetData(DateTime fromDate, DateTime toDate)
        {
            LoadBills(BillTypeConst.ImportAsset, fromDate, toDate, list => View.Show_AllData(list));
        }
    }
}
