/*
 * Builds a sales report for a date range split into a chosen number of equal terms. The presenter
 * is injected through the Presenter setter, which links it back to this view. OnLoad readies the
 * presenter and fills the filters, and the reload button sends the filters and dates to the
 * presenter's GetData. The presenter answers through ShowData with a table and one descriptor per
 * term, whose columns are then renamed.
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

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Báo cáo giai đoạn: doanh số bán của khoảng ngày chia thành các giai đoạn bằng nhau, mỗi giai đoạn một nhóm cột.
    /// </summary>
    [SmartPart]
    public partial class View_BaoCaoGiaiDoan : IXSATORUserControl, IView_BaoCaoGiaiDoan
    {
        private View_BaoCaoGiaiDoanPresenter _presenter;

        [CreateNew]
        public View_BaoCaoGiaiDoanPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Must be set before OnLoad, which calls the presenter at once.
                _presenter.View = this;
            }
        }

        public View_BaoCaoGiaiDoan()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // At least one term is always requested, and the default splits the range into 4.
            numTermCount.Minimum = 1;
            numTermCount.Value = 4;
            // The range starts on day 1 of the current month.
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SaleFilters.FillAll(cboBranchId, cboInputStoreId, cboProductGroupId, cboProductTypeId, IsAdmin);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BaoCaoGiaiDoan.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // A reversed range is dropped with no message and no reload.
            if (dtpFromDate.Value.Date > dtpToDate.Value.Date) return;
            _presenter.GetData(SaleFilters.Branches(cboBranchId), SaleFilters.Checked<short>(cboInputStoreId), SaleFilters.Checked<int>(cboProductGroupId),
                SaleFilters.Checked<short>(cboProductTypeId), 0, new List<short>(), new List<short>(), null, dtpFromDate.Value.Date, dtpToDate.Value.Date,
                (int)numTermCount.Value, new List<int>(), IsAdmin);
        }

        #region IView_BaoCaoGiaiDoan Members

        public void ShowData(DataTable table, List<View_BaoCaoGiaiDoanPresenter.TermItemInfo> TermList)
        {
            dradelixGridControl1.DataSource = table;
            // PopulateColumns rebuilds the columns from the table's fields, so captions can only
            // be set after it.
            dradelixGridView1.PopulateColumns();
            // Cột của mỗi giai đoạn mang tên giai đoạn (từ ngày - đến ngày).
            foreach (var term in TermList)
            {
                foreach (var col in new[] { term.colQuantity, term.colAmount, term.colAmountWithTax, term.colCount })
                {
                    var column = dradelixGridView1.Columns[col];
                    // This expects each field name to end with the term's index. With index 12,
                    // 'Amount12' loses two characters and is captioned with the term name plus '
                    // Amount'. Fields missing from the table are skipped.
                    if (column != null) column.Caption = term.Name + " " + col.Substring(0, col.Length - term.Index.ToString().Length);
                }
            }
            // Sizing runs last so widths fit the new captions.
            dradelixGridView1.BestFitColumns();
        }

        #endregion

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
