/*
 * Shows customer debt-age rows for a chosen center and report date in a grid, with Excel export.
 * The presenter arrives through the Presenter setter, which links it back to this view. OnLoad
 * then readies the presenter, fills the center list and defaults, and runs a reload. Each reload
 * calls the presenter's GetData, and the presenter hands rows back through ShowData.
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
    /// Tuổi nợ phải thu theo khách hàng, chia theo số tháng quá hạn.
    /// </summary>
    [SmartPart]
    public partial class View_TuoiNo : IXSATORUserControl, IView_TuoiNo
    {
        private View_TuoiNoPresenter _presenter = null;

        [CreateNew]
        public View_TuoiNoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_TuoiNo()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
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
            gridControl1.ExportToExcel("tuoino.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            // Needs the injected presenter: if the setter has not run, this throws a
            // NullReferenceException.
            _presenter.OnViewReady();
            base.OnLoad(e);
            cboCenter.Properties.DataSource = CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.EditValue = SystemConfig.CenterId;
            dtpReportDate.Value = SystemConfig.WorkingDate;
            // Runs after the defaults are set so the first query uses the working center and date.
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Skips the query when no center is chosen; the cast expects EditValue to hold an int.
            if (cboCenter.EditValue != null)
                _presenter.GetData((int)cboCenter.EditValue, dtpReportDate.Value, SystemConfig.IsAdmin);
        }

        public void ShowData(List<DebtAgeItem> result)
        {
            gridControl1.DataSource = result;
        }
    }
}
