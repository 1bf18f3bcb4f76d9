/*
 * Shows stock received, issued and on hand per product group, both as a grid and as a bar chart
 * with three series. OnLoad fills the branch, store, product-group and product-type pickers.
 * Reload sends the period chosen in tongHopControl1, plus the ticked filters, to the presenter.
 * The presenter later calls Show_Data with a DataTable whose columns are not fixed, so the grid
 * columns and the chart rows are built from whatever the table holds.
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
using DevExpress.XtraCharts;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Biểu đồ tồn kho: nhập, xuất, tồn theo kỳ thống kê do máy chủ tính, hiện thành bảng và biểu đồ cột theo nhóm vật tư.
    /// </summary>
    [SmartPart]
    public partial class View_NhapXuatTon : IXSATORUserControl, IView_NhapXuatTon
    {
        private View_NhapXuatTonPresenter _presenter;

        [CreateNew]
        public View_NhapXuatTonPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_NhapXuatTon()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            SaleFilters.FillAll(cboBranchId, cboInputStoreId, cboProductGroupId, cboProductTypeId, IsAdmin);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Only the grid is exported; the chart is not part of the file.
            dradelixGridControl1.ExportToExcel("BieuDoTonKho.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // SystemConfig.CenterId comes from configuration rather than from a picker, and the
            // last argument is always an empty list.
            _presenter.GetData(tongHopControl1._Statistic, tongHopControl1._CurrentTerm, tongHopControl1._CountTerm, tongHopControl1._IsFull, SystemConfig.CenterId,
                SaleFilters.Branches(cboBranchId), SaleFilters.Checked<short>(cboInputStoreId), SaleFilters.Checked<int>(cboProductGroupId),
                SaleFilters.Checked<short>(cboProductTypeId), new List<byte>());
        }

        #region IView_NhapXuatTon Members

        public void Show_Data(DataTable result)
        {
            dradelixGridControl1.DataSource = result;
            // PopulateColumns rebuilds the grid columns from the new table, because their names
            // and count can differ between reloads.
            dradelixGridView1.PopulateColumns();
            dradelixGridView1.BestFitColumns();
            // Mỗi dòng một nhóm vật tư: ba cột số đầu tiên là nhập, xuất, tồn (thiếu cột nào tính 0).
            DataColumn group = StatisticChart.ArgumentColumn(result);
            List<DataColumn> figures = StatisticChart.ValueColumns(result);
            List<NXTSoLuongChart> rows = result.Rows.Cast<DataRow>().Select(r => new NXTSoLuongChart
            {
                ProductGroupName = group == null ? null : Convert.ToString(r[group]),
                Nhap = Quantity(r, figures, 0),
                Xuat = Quantity(r, figures, 1),
                Ton = Quantity(r, figures, 2)
            }).ToList();
            // The series are cleared first so that a reload replaces the three series instead of
            // adding three more.
            chartControl1.Series.Clear();
            chartControl1.Series.Add(StatisticChart.Bind(new Series("Nhập", ViewType.Bar), rows, "ProductGroupName", "Nhap"));
            chartControl1.Series.Add(StatisticChart.Bind(new Series("Xuất", ViewType.Bar), rows, "ProductGroupName", "Xuat"));
            chartControl1.Series.Add(StatisticChart.Bind(new Series("Tồn", ViewType.Bar), rows, "ProductGroupName", "Ton"));
        }

        /// <summary>
        /// Returns 0 when the row has fewer numeric columns than index + 1 or when the cell is
        /// DBNull. Otherwise Convert.ToInt32 rounds a decimal to the nearest integer, with halves
        /// going to the even number: 3.7 becomes 4 and 2.5 becomes 2.
        /// </summary>
        private static int Quantity(DataRow row, List<DataColumn> figures, int index)
        {
            return index < figures.Count && row[figures[index]] != DBNull.Value ? Convert.ToInt32(row[figures[index]]) : 0;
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
