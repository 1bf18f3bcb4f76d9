/*
 * Shows, in a grid, the due-debt lines of one branch and one contact up to a report date. Callers
 * may fill the filters through SetPara either before or after the control is created. OnLoad binds
 * the lookup lists while keeping any values already set, then reloads. A reload asks the presenter
 * for data, and the presenter pushes the list back through ShowData; the Excel command exports the
 * grid.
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
    /// Chi tiết công nợ đến hạn của một khách hàng: từng chứng từ nợ, phần đã thu, tuổi nợ và số
    /// ngày quá hạn.
    /// </summary>
    [SmartPart]
    public partial class View_CongNoDenHan : IXSATORUserControl, IView_CongNoDenHan
    {
        private View_CongNoDenHanPresenter _presenter = null;

        [CreateNew]
        public View_CongNoDenHanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_CongNoDenHan()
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
            // The file name is fixed and has no folder part.
            gridControl1.ExportToExcel("congnodenhan.xls");
        }

        /// <summary>
        /// Đặt chi nhánh, khách hàng và ngày báo cáo; báo cáo chạy khi màn hình mở, hoặc ngay khi
        /// màn hình đã mở.
        /// </summary>
        public void SetPara(int centerId, int contactId, DateTime toDate)
        {
            cboCenter.EditValue = centerId;
            cboContact.EditValue = contactId;
            dtpReportDate.Value = toDate;
            // Created stays false until the window handle exists; until then the values only wait,
            // and OnLoad reloads with them.
            if (Created)
                CommandReload.Run(null, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The current filter values are saved before each DataSource is replaced and written
            // back afterwards, so values given earlier through SetPara survive the rebinding. With
            // no branch chosen, the configured center is used, while a missing contact stays null.
            object center = cboCenter.EditValue ?? SystemConfig.CenterId, contact = cboContact.EditValue;
            cboCenter.Properties.DataSource = CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.EditValue = center;
            cboContact.Properties.DataSource = SharedData.ContactList(null, SystemConfig.IsAdmin);
            cboContact.EditValue = contact;
            // With a null contact this reload fetches nothing, so the grid stays empty until a
            // contact is picked.
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Nothing is fetched unless both a branch and a contact are chosen; the date picker
            // always holds a value.
            if (cboCenter.EditValue != null && cboContact.EditValue != null)
                _presenter.GetData((int)cboCenter.EditValue, (int)cboContact.EditValue, dtpReportDate.Value);
        }

        public void ShowData(List<DebtDetailItem> result)
        {
            // Replaces the grid source with the presenter's list; the footer sums of the amount
            // columns are computed from it.
            gridControl1.DataSource = result;
        }
    }
}
