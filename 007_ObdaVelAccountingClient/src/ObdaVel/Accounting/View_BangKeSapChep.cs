/*
 * Compare screen: a search by bill type, date range and invoice flag fills the left grid with
 * internal bills. Focusing a row there asks the presenter for that bill's lines, which come back
 * through a Show_BillBody overload into the right grid. The bill type is read from the combo on
 * every call and is not kept from the search. The presenter must be injected before OnLoad, which
 * calls it.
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
using ObdaVel.Accounting.Client;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Đối chiếu dữ liệu sổ thuế và sổ kế toán: chứng từ nội bộ đã hay chưa sao chép sang sổ thuế; chọn một dòng để xem chi tiết.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangKeSapChep : IXSATORUserControl, IView_BangKeSapChep
    {
        #region Khởi tạo

        private View_BangKeSapChepPresenter _presenter;

        [CreateNew]
        public View_BangKeSapChepPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangKeSapChep()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // Each change of the focused row in the left grid loads the details of the newly
            // focused bill.
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            cboLoaiPhieu.DisplayMember = "Value";
            cboLoaiPhieu.ValueMember = "Key";
            // Each item pairs a MappingBillType with its caption, and BillType unboxes the
            // selected pair to get the key.
            cboLoaiPhieu.DataSource = new List<KeyValuePair<MappingBillType, string>>
            {
                new KeyValuePair<MappingBillType, string>(MappingBillType.Import, "Phiếu nhập"),
                new KeyValuePair<MappingBillType, string>(MappingBillType.Export, "Phiếu xuất"),
                new KeyValuePair<MappingBillType, string>(MappingBillType.Cash, "Thu chi")
            };
        }

        #endregion

        #region Properties

        MappingBillType BillType
        {
            get { return ((KeyValuePair<MappingBillType, string>)cboLoaiPhieu.SelectedItem).Key; }
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // The detail grid is cleared first, so lines from a bill in the previous result are
            // not shown beside the new list.
            gridControl2.DataSource = null;
            _presenter.Get_Search(BillType, dateTu.Value.Date, dateDen.Value.Date, chkCoHoaDon.Checked);
        }

        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, such as after an empty result, and
            // then nothing is requested.
            var row = gridView1.GetFocusedRow() as ViewAccBillCompareInfo;
            if (row != null)
                _presenter.Get_BillBody(BillType, row.Id);
        }

        #endregion

        #region IView_BangKeSapChep Members

        public void Show_Search(List<ViewAccBillCompareInfo> resultAcc)
        {
            gridControl1.DataSource = resultAcc;
        }

        public void Show_BillBody(ViewStore_Bill exportBill)
        {
            // Columns are cleared before binding because stock bill lines and cash bill lines are
            // different types, and the grid then builds columns for the new list. A null bill
            // leaves the grid empty.
            gridView2.Columns.Clear();
            gridControl2.DataSource = exportBill == null ? null : exportBill.Store_BillDetails;
        }

        public void Show_BillBody(ViewAcc_CashBill cashbill)
        {
            gridView2.Columns.Clear();
            gridControl2.DataSource = cashbill == null ? null : cashbill.Acc_CashBillDetails;
        }

        #endregion
    }
}
