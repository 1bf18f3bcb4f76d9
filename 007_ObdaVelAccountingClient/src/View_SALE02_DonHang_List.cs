/*
 * Lists sales orders for a date range and lets the user act on them according to QuyenXem. Reload
 * reads the week range, code and checked states and asks the presenter to load detail rows, which
 * come back through Show_DataDetail or Show_Data. Approve and reject ask for a reason, then send
 * the order id, its timestamp and the state from ReviewState to the presenter. Delete, review and
 * guarantee callbacks each run Reload again. The presenter must be injected, and QuyenXem set,
 * before OnLoad, because OnLoad calls the presenter and sets button visibility from QuyenXem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách đơn hàng và các bước duyệt: QuyenXem chọn bước (0 xem, 4 duyệt giá, 1 duyệt công nợ, 3 bảo lãnh, 2 tạo phiếu xuất).
    /// </summary>
    [SmartPart]
    public partial class View_SALE02_DonHang_List : IXSATORUserControl, IView_SALE02_DonHang_List
    {
        /// <summary>
        /// Set only through the Presenter setter; OnLoad, Review, Delete, Reload and Dispose all
        /// use it.
        /// </summary>
        private View_SALE02_DonHang_ListPresenter _presenter;

        /// <summary>
        /// Bước duyệt của người xem: 0 xem, 1 duyệt công nợ, 2 tạo phiếu xuất, 3 bảo lãnh, 4 duyệt giá.
        /// </summary>
        public int QuyenXem { get; set; }

        /// <summary>
        /// Mỗi đơn hàng một dòng; false thì mỗi vật tư của đơn một dòng.
        /// </summary>
        public bool IsGroupOrderId { get; set; } = true;

        /// <summary>
        /// Null when no row is focused, or when the grid holds SaleExportBillInfo rows from
        /// Show_Data, since the 'as' cast then fails; every action that reads Current does nothing
        /// in that case.
        /// </summary>
        private SaleExportBillDetailInfo Current
        {
            get { return dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as SaleExportBillDetailInfo; }
        }

        private void Review(bool approve)
        {
            var row = Current;
            // A null state means this step has no action in that direction; OnLoad hides the same
            // buttons for the same case.
            int? state = View_SALE02_DonHang_ListPresenter.ReviewState(QuyenXem, approve);
            if (row == null || !state.HasValue) return;
            // The reason is read from this same window instance once Show returns.
            var f = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", EzShareWindows.ModalWindows);
            f.Show("Lý do");
            // The order's timestamp is read again right before the call, not taken from the grid
            // row.
            _presenter.Review(row.Id, _presenter.GetTimestampOrder(row.Id), state.Value, QuyenXem, f.Instance.Reason);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            var row = Current;
            if (row == null) return;
            // Export opens a new bill (AddNew, IdCurrent 0) tied to the focused order; OnLoad
            // shows this button only when QuyenXem is 2.
            var v = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Instance.OrderId = row.Id;
            v.Show("Phiếu xuất kho");
        }

        private void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // IdCurrent 0 with AddNew opens an empty order form.
            var v = new Viewer<View_SALE01_DonHang>("SCM.SaleBill", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Đơn hàng");
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            var row = Current;
            if (row == null) return;
            // Edit opens the focused order by its Id; a double-click on the grid also lands here.
            var v = new Viewer<View_SALE01_DonHang>("SCM.SaleBill", "TabWorkspace");
            v.Instance.State = BillState.Edit;
            v.Instance.IdCurrent = row.Id;
            v.Show("Đơn hàng");
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var row = Current;
            // Stops when no row is focused or the user answers no to message "0013".
            if (row == null || !MessageHelper.ShowQuestion(MessageHelper.GetMess("0013"))) return;
            _presenter.Delete(row.Id, _presenter.GetTimestampOrder(row.Id));
        }

        /// <summary>
        /// With [CreateNew] the container builds a fresh presenter and passes it here; the setter
        /// links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_SALE02_DonHang_ListPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_SALE02_DonHang_List()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad and before any handler is
            // wired.
            _presenter.OnViewReady();
            base.OnLoad(e);
            SaleFilters.Fill(cboStateId, SharedData.OrderStateList());
            btnApprove.Visible = View_SALE02_DonHang_ListPresenter.ReviewState(QuyenXem, true).HasValue;
            btnReject.Visible = View_SALE02_DonHang_ListPresenter.ReviewState(QuyenXem, false).HasValue;
            btnExport.Visible = QuyenXem == 2;
            btnApprove.Click += (s, a) => Review(true);
            btnReject.Click += (s, a) => Review(false);
            btnExport.Click += btnExport_Click;
            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandDelete.Click += CommandDelete_Click;
            // Double-click is routed through CommandUpdate, so it behaves the same as the update
            // command.
            dradelixGridView1.DoubleClick += (s, a) => CommandUpdate.Run(null, null);
            // Sets the week control's default range, which Reload needs before it will run.
            weekControl1.setDefaultValue();
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("DanhSachDonHang.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Reload quietly does nothing unless both ends of the range are set.
            if (!weekControl1.FromDate.HasValue || !weekControl1.ToDate.HasValue) return;
            // The trimmed code text, the checked states, QuyenXem, IsAdmin and IsGroupOrderId go
            // to the presenter, and the action it returns is started with Run.
            _presenter.GetDataDetail(weekControl1.FromDate.Value, weekControl1.ToDate.Value, 0, txtAutoCode.Text.Trim(), new List<int>(), new List<int>(),
                SaleFilters.Checked<int>(cboStateId), QuyenXem, false, true, IsAdmin, IsGroupOrderId).Run();
        }

        #region IView_SALE02_DonHang_List Members

        public void Show_Data(List<SaleExportBillInfo> list, bool refresh)
        {
            // Binds order-level rows; Current returns null for these rows.
            dradelixGridControl1.DataSource = list;
            if (refresh) dradelixGridView1.BestFitColumns();
        }

        public void Show_DataDetail(List<SaleExportBillDetailInfo> list, bool refresh)
        {
            // Binds detail rows, one per order or one per item depending on IsGroupOrderId.
            dradelixGridControl1.DataSource = list;
            if (refresh) dradelixGridView1.BestFitColumns();
        }

        public void Show_Delete()
        {
            // Each callback below reloads with the current filters so the grid shows the new
            // state.
            CommandReload.Run(null, null);
        }

        public void Show_Review()
        {
            CommandReload.Run(null, null);
        }

        public void Show_Guarante()
        {
            CommandReload.Run(null, null);
        }

        #endregion

        /// <summary>
        /// The presenter and components are disposed only on an explicit dispose, before the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
