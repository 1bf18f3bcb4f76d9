/*
 * Lists posted vouchers, filtered by date range, voucher type, creator, voucher number and a
 * three-state edited flag, and opens a voucher on double-click. On load the presenter is readied
 * first, and then its configuration job runs; Show_DataConfig fills the two combo boxes. Each
 * reload reads the filters and passes them to the presenter's GetData, and the rows come back
 * through ShowData. When a voucher opened from the grid is saved, the list reloads itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng kê chứng từ đã ghi sổ (sửa sổ): lọc theo ngày, loại phiếu, người lập và phiếu đã bị thay thế.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangKeChungTu : IXSATORUserControl, IView_BangKeChungTu
    {
        #region Khởi tạo

        /// <summary>
        /// Set by injection before the control loads; the Dispose override in the designer part
        /// disposes it.
        /// </summary>
        private View_BangKeChungTuPresenter _presenter;

        [CreateNew]
        public View_BangKeChungTuPresenter Presenter
        {
            // Gives the presenter this view, so it can call Show_DataConfig and ShowData.
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangKeChungTu()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // The start date defaults to the first day of the current month; the end date keeps
            // the picker's default.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            chkDaSua.ThreeState = true;
            // The box starts in the undecided state, and its raw CheckState is passed to GetData.
            chkDaSua.CheckState = CheckState.Indeterminate;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base load and before the configuration lookup
            // runs.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetDataConfig().Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var billType = cboLoaiPhieu.SelectedItem as Acc_BillType;
            var employee = cboNguoiLap.SelectedItem as Employee;
            // A null selection, or the Id-0 "Tất cả" entry, sends null, which means no filter on
            // that field. Any other selection sends a one-element list, so bill type Id 5 gives
            // {5}. Both dates lose their time part, and the voucher number is trimmed.
            _presenter.GetData(dateTu.Value.Date, dateDen.Value.Date, billType == null || billType.Id == 0 ? null : new List<byte> { (byte)billType.Id }, chkDaSua.CheckState,
                txtSoPhieu.Text.Trim(), employee == null || employee.Id == 0 ? null : new List<int> { employee.Id }, IsAdmin);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused or the row has another type, and then
            // nothing opens.
            var row = gridView1.GetFocusedRow() as InvoiceItem;
            if (row != null)
                OpenBill(row.Id);
        }

        /// <summary>
        /// Mở chứng từ trong màn hình của loại phiếu; lưu xong thì nạp lại bảng kê.
        /// </summary>
        void OpenBill(int generalId)
        {
            // The list reloads only when ShowBill returns true.
            if (AccountUtility.ShowBill(generalId, false))
                CommandReload.Run(null, null);
        }

        #endregion

        #region IView_BangKeChungTu Members

        public void Show_DataConfig(List<Employee> EmployeeList, List<Acc_BillType> billTypeList)
        {
            cboNguoiLap.DisplayMember = "Name";
            // A blank Employee with only Name set heads the list. CommandReload_Click treats its
            // default Id as "all".
            cboNguoiLap.DataSource = new List<Employee> { new Employee { Name = "Tất cả" } }.Concat(EmployeeList).ToList();
            cboLoaiPhieu.DisplayMember = "Code";
            cboLoaiPhieu.DataSource = new List<Acc_BillType> { new Acc_BillType { Code = "Tất cả" } }.Concat(billTypeList).ToList();
        }

        public void ShowData(List<InvoiceItem> result)
        {
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
