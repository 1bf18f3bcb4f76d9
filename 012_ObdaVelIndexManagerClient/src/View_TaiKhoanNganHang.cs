/*
 * Shows bank accounts in an editable grid and passes the reload, cancel, update, save and export
 * commands to a presenter, which the object builder injects through the Presenter setter. On load
 * it fills the two lookup editors from shared data, keeping only accounting codes that start with
 * 112, and then asks the presenter for all rows. The presenter answers through ShowData and
 * ShowSave. The grid's data source is set only in ShowData, as a BindingList, and the save handler
 * relies on that type to read the edited rows back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using System.Linq;
using Microsoft.Practices.ObjectBuilder;
namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public partial class View_TaiKhoanNganHang : IXSATORUserControl, IView_TaiKhoanNganHang
    {        

        /// <summary>
        /// Null until the Presenter setter runs, yet OnLoad and every command handler call it
        /// without a check.
        /// </summary>
        View_TaiKhoanNganHangPresenter _presenter = null;
        public View_TaiKhoanNganHang()
        {

            InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            // Reload, Cancel and Update all just refetch from the presenter, so Cancel drops
            // unsaved grid edits by replacing the data source.
            this.CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            this.dradelixGridControl1.ExportToExcel("taikhoannganhang.xls");
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetAll();
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Commits a value still in an open cell editor to its row, otherwise the last typed
            // cell would be missing from the saved list.
            dradelixGridView1.PostEditor();
            // The cast yields null before ShowData has run, and then nothing is sent.
            BindingList<BankAccountInfo> data = this.dradelixGridControl1.DataSource as BindingList<BankAccountInfo>;
            if(data!=null)
                _presenter.GetSave(data.ToList());
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetAll();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetAll();
        }
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            var result = SharedData.AccountEditingList();
            // Keeps accounts whose Code begins with 112, so 1121 stays and 111 is dropped.
            result = result.Where(c => c.Code.StartsWith("112")).ToList();
            this.cboAccount.DataSource = result;
            this.cboBank.DataSource = SharedData.Banks();
            // Editing follows the inherited EditMode, and OnEditModeChanged keeps the two in step
            // afterwards.
            this.dradelixGridView1.OptionsBehavior.Editable = this.EditMode;
            _presenter.GetAll();
        }
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            this.dradelixGridView1.OptionsBehavior.Editable = this.EditMode;
        }
        public void ShowData(List<BankAccountInfo> result)
        {
            // A new BindingList lets the grid add and delete rows, and CommandSave_Click casts
            // back to exactly this type.
            this.dradelixGridControl1.DataSource = new BindingList<BankAccountInfo>(result);
        }
        public void ShowSave(string errorMessage)
        {
            if (string.IsNullOrEmpty(errorMessage))
            {
                MessageHelper.ShowMessage("Lưu thành công");
                _presenter.GetAll();
            }
            else
            {
                // After a failed save the grid is made editable again and nothing is reloaded, so
                // the user's edits stay on screen to be corrected.
                this.EditMode = true;
                MessageHelper.ShowMessage("Lưu thất bại \n" + errorMessage);
            }
        }
        /// <summary>
        /// The object builder creates a fresh presenter for this view, and the setter links it back
        /// so it can call ShowData and ShowSave.
        /// </summary>
        [CreateNew]
        public View_TaiKhoanNganHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = (IView_TaiKhoanNganHang)this;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(this._presenter!=null)
                _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
