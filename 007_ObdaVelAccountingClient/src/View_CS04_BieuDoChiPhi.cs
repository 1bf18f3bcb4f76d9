/*
 * Shows the costs incurred in a date range as a grid and a pie chart. OnLoad sets the start date
 * to the first day of the current month. The reload command checks the range, works out a term
 * from the start date and the center, and calls the presenter. Show_Result then binds the returned
 * list to the grid and rebuilds the chart from the same rows.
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
    /// Biểu đồ chi phí: chi phí phát sinh trong khoảng ngày, cộng theo mã chi phí, hiện thành bảng và biểu đồ tròn.
    /// </summary>
    [SmartPart]
    public partial class View_CS04_BieuDoChiPhi : IXSATORUserControl, IView_CS04_BieuDoChiPhi
    {
        private View_CS04_BieuDoChiPhiPresenter _presenter;

        [CreateNew]
        public View_CS04_BieuDoChiPhiPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_CS04_BieuDoChiPhi()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Only the start date is set here; the end date keeps the picker's initial value.
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BieuDoChiPhi.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Comparing .Date ignores the time of day. A reversed range, such as from the 5th to
            // the 3rd, just returns without a request or a message.
            if (dtpFromDate.Value.Date > dtpToDate.Value.Date) return;
            // The term comes from the start date alone, even when the range runs past the end of
            // that term.
            _presenter.Get_ChiPhi(AccSecurity.GetTermId(dtpFromDate.Value, SystemConfig.CenterId), 0, dtpFromDate.Value.Date, dtpToDate.Value.Date);
        }

        #region IView_CS04_BieuDoChiPhi Members

        public void Show_Result(List<CostPlanInfo> result)
        {
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.BestFitColumns();
            // Each row becomes a slice whose label is Name and whose size is CurrentValue. "Name"
            // and "GiaTri" below must match these property names.
            List<PieChartChiPhi> rows = result.Select(c => new PieChartChiPhi { Name = c.Name, GiaTri = c.CurrentValue }).ToList();
            // Clearing first stops each reload from adding another pie series on top of the old
            // one.
            chartControl1.Series.Clear();
            chartControl1.Series.Add(StatisticChart.Bind(new Series("Chi phí", ViewType.Pie), rows, "Name", "GiaTri"));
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
