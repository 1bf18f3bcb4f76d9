/*
 * Shows the debit/credit entries of posted vouchers for a chosen center, date range and bill type,
 * either line by line or summed per account pair. OnLoad asks the presenter to fill the center and
 * bill type lists through ShowDataConfig. Rows are loaded only when the reload command runs: it
 * hands the filters to the presenter and gets the rows back in ShowData. Printing sends the rows
 * currently bound to the grid to the report.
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
using ObdaVel.Accounting.Client.ReportDocuments;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chứng từ ghi sổ (và danh sách hạch toán khi BillTypeId = 5): bút toán nợ/có của chứng từ trong khoảng ngày.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChungTuGhiSo : IXSATORUserControl, IView_ChungTuGhiSo
    {
        #region Khởi tạo

        private View_ChungTuGhiSoPresenter _presenter;

        [CreateNew]
        public View_ChungTuGhiSoPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_ChungTuGhiSo()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandPrint.Click += CommandPrint_Click;
            // The range starts on the first day of the current month, while dateDen keeps the
            // picker's own starting value.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Loại chứng từ xem sẵn (5: danh sách hạch toán); 0 là mọi loại.
        /// </summary>
        public byte BillTypeId { get; set; }

        /// <summary>
        /// Xem chứng từ của mọi người lập; nếu không chỉ xem chứng từ của người đăng nhập.
        /// </summary>
        public new bool IsAdmin { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetDataConfig();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var center = cboDonVi.SelectedItem as ERP_Center;
            var billType = cboLoaiPhieu.SelectedItem as Acc_BillType;
            // With no center selected, the logged-in center is used. The "Tất cả" entry (Id 0) or
            // no selection becomes null, which means every bill type. Either admin flag, on this
            // view or in the settings, shows vouchers of all creators.
            _presenter.GetData(center == null ? SystemConfig.CenterId : center.Id, dateTu.Value.Date, dateDen.Value.Date,
                billType == null || billType.Id == 0 ? (byte?)null : (byte)billType.Id, chkTongHop.Checked, IsAdmin || SystemConfig.IsAdmin);
        }

        /// <summary>
        /// In các bút toán đang xem.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            var rows = gridControl1.DataSource as List<ChungTuGhiSo>;
            // Nothing is bound until the first reload, so printing before it does nothing.
            if (rows == null) return;
            // The eight parameter names match, in order, the eight values that follow them.
            SmartPrint.ShowReport(new RPT_ChungTuGhiSo(), rows, new[] { "Center", "Address", "TaxCode", "TuNgay", "NgayTao", "NguoiLap", "KeToanTruong", "GiamDoc" },
                SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.TaxCode,
                string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", dateTu.Value, dateDen.Value),
                string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Today), SystemConfig.FullName, AccSecurity.KeToanTruong, AccSecurity.GiamDoc);
        }

        #endregion

        #region IView_ChungTuGhiSo Members

        public void ShowDataConfig(List<ERP_Center> centerList, List<Acc_BillType> BillTypes)
        {
            cboDonVi.DisplayMember = "Name";
            cboDonVi.DataSource = centerList;
            cboDonVi.SelectedItem = centerList.FirstOrDefault(c => c.Id == SystemConfig.CenterId);
            // The "Tất cả" placeholder is put first, and its Id keeps the default 0, which the
            // reload maps to all bill types.
            var billTypes = new List<Acc_BillType> { new Acc_BillType { Code = "Tất cả" } }.Concat(BillTypes).ToList();
            cboLoaiPhieu.DisplayMember = "Code";
            cboLoaiPhieu.DataSource = billTypes;
            cboLoaiPhieu.SelectedItem = billTypes.FirstOrDefault(c => c.Id == BillTypeId);
            // A view opened with a fixed BillTypeId, such as 5, selects that type and locks the
            // list so it can't be changed.
            cboLoaiPhieu.Enabled = BillTypeId == 0;
        }

        public void ShowData(List<ChungTuGhiSo> result, bool IsGeneral)
        {
            // Columns are cleared before binding so that the columns shown follow the mode of the
            // new rows, not the previous load.
            gridView1.Columns.Clear();
            gridControl1.DataSource = result;
            // Summed rows carry no per-voucher data, so those columns are hidden. In line mode
            // Value repeats Debit, so it is hidden instead. A name without a matching column is
            // skipped.
            foreach (var name in IsGeneral ? new[] { "GeneralId", "AutoCode", "BillNo", "BillDate", "DepartmentName", "Description" } : new[] { "Value" })
                if (gridView1.Columns[name] != null)
                    gridView1.Columns[name].Visible = false;
        }

        #endregion
    }
}
