/*
 * Collects a report type, term settings from tongHopControl1 and sale filters, asks the presenter
 * for gross-profit data, and shows the returned DataTable as a grid and a bar chart. The presenter
 * is injected through the Presenter setter, which also links it back to this view. It must be in
 * place before OnLoad runs. The reload command sends the request, and Show_Data receives the
 * result. The Excel command exports whatever the grid currently holds.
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
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Biểu đồ lãi gộp: lãi gộp theo kỳ thống kê do máy chủ tính, hiện thành bảng và biểu đồ cột.
    /// </summary>
    [SmartPart]
    public partial class View_CS02_BieuDoLaiGop : IXSATORUserControl, IView_CS02_BieuDoLaiGop
    {
        private View_CS02_BieuDoLaiGopPresenter _presenter;

        /// <summary>
        /// ObjectBuilder builds a new presenter and passes it in through this write-only setter.
        /// Setting View gives the presenter its way back to Show_Data.
        /// </summary>
        [CreateNew]
        public View_CS02_BieuDoLaiGopPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_CS02_BieuDoLaiGop()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load and before the filters are filled, so
            // _presenter must already be injected or this line throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The report type goes to the presenter only as the position in this list (0, 1 or 2),
            // so reordering these strings changes which report is asked for.
            cboReportType.Items.AddRange(new object[] { "Theo nhóm vật tư", "Theo loại vật tư", "Theo chi nhánh" });
            cboReportType.SelectedIndex = 0;
            SaleFilters.FillAll(cboBranchId, cboInputStoreId, cboProductGroupId, cboProductTypeId, IsAdmin);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BieuDoLaiGop.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Term values come from tongHopControl1 and the filters from the combos. The last
            // three filter lists are always sent empty.
            _presenter.GetData(cboReportType.SelectedIndex, tongHopControl1._Statistic, tongHopControl1._CurrentTerm, tongHopControl1._CountTerm, tongHopControl1._IsFull, SystemConfig.CenterId,
                SaleFilters.Branches(cboBranchId), SaleFilters.Checked<short>(cboInputStoreId), SaleFilters.Checked<int>(cboProductGroupId),
                SaleFilters.Checked<short>(cboProductTypeId), new List<short>(), new List<short>(), new List<int>());
        }

        #region IView_CS02_BieuDoLaiGop Members

        public void Show_Data(DataTable result)
        {
            dradelixGridControl1.DataSource = result;
            // Columns are generated from whatever columns the returned table carries, so the grid
            // needs no fixed column set.
            dradelixGridView1.PopulateColumns();
            dradelixGridView1.BestFitColumns();
            StatisticChart.ShowBars(chartControl1, result);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the designer components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
