/*
 * Lists Acc_Bank records in a grid and passes the shared toolbar commands to
 * View_NganHangPresenter. Reload, Update and Cancel all call GetAll, which returns rows through
 * ShowData. Save sends the edited list to GetSave, and the presenter reports back through ShowSave
 * with an error message or none. Rows can be edited but not added or deleted, because AllowAddRows
 * and AllowDeleteRows are off. The presenter must be injected before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using System.Transactions;
using DevExpress.XtraGrid;
using ObdaVel.Infrastructure.Module.Controls;
using System.ComponentModel;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public class View_NganHang : IXSATORUserControl, IView_NganHang
    {
        /// <summary>
        /// Assigned by the injected Presenter setter, which also sets the presenter's View back to
        /// this instance.
        /// </summary>
        private View_NganHangPresenter _presenter = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the view also disposes its presenter.
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [CreateNew]
        public View_NganHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cboBank = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboBank,
            this.cboAccount});
            this.dradelixGridControl1.Size = new System.Drawing.Size(830, 434);
            this.dradelixGridControl1.TabIndex = 2;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBankName,
            this.colBankAddress,
            this.colInactive});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsCustomization.AllowQuickHideColumns = true;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBankName
            // 
            this.colBankName.Caption = "Tên ngân hàng";
            this.colBankName.FieldName = "BankName";
            this.colBankName.Name = "colBankName";
            this.colBankName.Visible = true;
            this.colBankName.VisibleIndex = 0;
            this.colBankName.Width = 162;
            // 
            // colBankAddress
            // 
            this.colBankAddress.Caption = "Địa chỉ";
            this.colBankAddress.FieldName = "BankAddress";
            this.colBankAddress.Name = "colBankAddress";
            this.colBankAddress.Visible = true;
            this.colBankAddress.VisibleIndex = 1;
            this.colBankAddress.Width = 404;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            this.colInactive.Width = 86;
            // 
            // cboAccount
            // 
            this.cboAccount.AutoHeight = false;
            this.cboAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 80, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 200, "Tên tài khoản")});
            this.cboAccount.DisplayMember = "Code";
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.NullText = "";
            this.cboAccount.ValueMember = "Id";
            // 
            // cboBank
            // 
            this.cboBank.AutoHeight = false;
            this.cboBank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBank.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankName", 150, "Ngân hàng"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAddress", 200, "Địa chỉ")});
            this.cboBank.DisplayMember = "BankName";
            this.cboBank.Name = "cboBank";
            this.cboBank.NullText = "";
            this.cboBank.ValueMember = "Id";
            // 
            // View_NganHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_NganHang";
            this.Size = new System.Drawing.Size(830, 434);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).EndInit();
            this.ResumeLayout(false);

        }

        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboBank;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAccount;

        public View_NganHang()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("NganHang.xls");
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // Update reloads the list from the presenter; whether cells can be edited follows
            // EditMode in OnEditModeChanged.
            _presenter.GetAll();
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // PostEditor pushes the value still open in the active cell editor into its bound
            // Acc_Bank; without it the last edit would be missing from the saved list.
            dradelixGridView1.PostEditor();
            // A data source of any other type, or none before the first load, skips the save.
            var result = dradelixGridControl1.DataSource as System.ComponentModel.BindingList<Acc_Bank>;
            if (result != null)
                _presenter.GetSave(result.ToList());
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancel drops unsaved edits by reloading the list from the presenter.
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
            // Editability is set directly here, before the first GetAll, so the grid matches
            // EditMode from its first display.
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
            _presenter.GetAll();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }

        #region IView_NganHang Members
        public void ShowData(List<Acc_Bank> result)
        {
            // A new BindingList each time replaces whatever the grid held, including unsaved
            // edits.
            dradelixGridControl1.DataSource = new System.ComponentModel.BindingList<Acc_Bank>(result);
        }

        public void ShowSave(string errorMessage)
        {
            // A null or empty message means success, and the list is fetched again so the grid
            // shows what was stored.
            if (string.IsNullOrEmpty(errorMessage))
            {
                Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Lưu thành công");
                this._presenter.GetAll();
            }
            else
            {
                // On failure EditMode is set back on and the grid is not reloaded, so the edits
                // stay for correction; the error text follows the failure prefix after a newline.
                EditMode = true;
                Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Lưu thất bại \n" + errorMessage);
            }
        }
        #endregion
    }
}
