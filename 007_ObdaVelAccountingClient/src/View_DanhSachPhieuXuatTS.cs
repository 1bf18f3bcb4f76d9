using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Màn hình danh sách phiếu xuất tài sản: lọc theo ngày, nhấp đúp một phiếu để mở và sửa phiếu đó.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_DanhSachPhieuXuatTS : IXSATORUserControl, IView_DanhSachPhieuXuatTS
    {
        #region Khởi tạo

        private View_DanhSachPhieuXuatTSPresenter _presenter;

        [CreateNew]
        public View_DanhSachPhieuXuatTSPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_DanhSachPhieuXuatTS()
        {
            InitializeComponent();
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpToDate.Value = DateTime.Today;
            CommandReload.Click += CommandReload_Click;
            btnXem.Click += delegate { CommandReload.Run(null, null); };
            gridView1.DoubleClick += gridView1_DoubleClick;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(dtpFromDate.Value, dtpToDate.Value);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var bill = gridView1.GetFocusedRow() as AssetBillInfo;
            if (bill == null)
                return;
            var v = new Viewer<View_PhieuXuatTaiSan>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
            v.Instance.iState = BillState.Edit;
            v.Instance.AssetBillId = bill.Id;
            v.Instance.EditMode = true;
            v.Show("Xuất tài sản");
            CommandReload.Run(null, null);
        }

        #endregion

        #region IView_DanhSachPhieuXuatTS

        public void Show_AllData(List<AssetBillInfo> assetExportBill)
        {
            gridControl1.DataSource = assetExportBill;
        }

        public void Show_Message(string jalvonor)
        {
            MessageHelper.ShowMessage(jalvonor);
        }

        #endregion
    }
}
