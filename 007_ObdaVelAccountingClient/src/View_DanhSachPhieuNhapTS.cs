/*
 * Lists asset-import bills for a chosen date range. The base list view is built with
 * BillTypeConst.ImportAsset, and the LoadData override only passes the from and to dates on to the
 * presenter. The presenter's GetData asks LoadBills for bills of that same type and shows the
 * resulting list through View.Show_AllData.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Màn hình danh sách phiếu nhập tài sản: lọc theo ngày, nhấp đúp một phiếu để mở và sửa phiếu đó.
    /// </summary>
    [SmartPart]
    public class View_DanhSachPhieuNhapTS : AssetBillListView, IView_DanhSachPhieuNhapTS
    {
        #region Khởi tạo

        private View_DanhSachPhieuNhapTSPresenter _presenter;

        public View_DanhSachPhieuNhapTS() : base(BillTypeConst.ImportAsset)
        {
        }

        /// <summary>
        /// ObjectBuilder injects a new presenter for each view, and the setter sets its View to
        /// this instance so that the results come back here.
        /// </summary>
        [CreateNew]
        public View_DanhSachPhieuNhapTSPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this._presenter != null)
            {
                this._presenter.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here, because _presenter is used without a
            // null check.
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        protected override void LoadData(DateTime fromDate, DateTime toDate)
        {
            _presenter.GetData(fromDate, toDate);
        }

        #endregion
    }
}
