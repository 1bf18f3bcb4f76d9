/*
 * Shows per-customer receivables for a branch at a report date, split into overdue, due and
 * not-yet-due amounts, with Excel export and a drill-down. OnLoad sets the branch lookup and
 * report date to the configured defaults and starts a reload. The reload handler forwards the
 * filters and the admin flag to the presenter, and the presenter returns DebtDueItem rows through
 * ShowData. Double-clicking a row opens a detail tab for that customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Công nợ phải thu đến hạn theo khách hàng: quá hạn, đến hạn và chưa đến hạn tại ngày báo cáo.
    /// </summary>
    [SmartPart]
    public partial class View_TongHopNoDenHan : IXSATORUserControl, IView_TongHopNoDenHan
    {
        private View_TongHopNoDenHanPresenter _presenter = null;

        [CreateNew]
        public View_TongHopNoDenHanPresenter Presenter
        {
            set
            {
                _presenter = value;
                // ShowData is reached through the presenter, so this link is needed before OnLoad
                // starts the first reload.
                _presenter.View = this;
            }
        }

        public View_TongHopNoDenHan()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The as-cast yields null when the focused row is not a DebtDueItem, and then no
            // detail opens.
            var item = gridView1.GetRow(gridView1.FocusedRowHandle) as DebtDueItem;
            if (item != null)
            {
                var viewer = new Viewer<View_CongNoDenHan>("Acc.DueDebtDetail", "TabWorkspace");
                // Reads the branch and report date as the filters show them now, which may differ
                // from the ones the grid was loaded with.
                viewer.Instance.SetPara((int)cboCenter.EditValue, item.ContactId, dtpReportDate.Value);
                viewer.Show("Chi tiết công nợ đến hạn");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            gridControl1.ExportToExcel("tonghopnodenhan.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            cboCenter.Properties.DataSource = CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.EditValue = SystemConfig.CenterId;
            dtpReportDate.Value = SystemConfig.WorkingDate;
            // Runs after the defaults are assigned, so the first load uses the configured branch
            // and working date.
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (cboCenter.EditValue != null)
                _presenter.GetData((int)cboCenter.EditValue, dtpReportDate.Value, SystemConfig.IsAdmin);
        }

        public void ShowData(List<DebtDueItem> result)
        {
            gridControl1.DataSource = result;
        }
    }
}
