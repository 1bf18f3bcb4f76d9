/*
 * Shows a list of ERP_SaleType records in a grid and passes the shared toolbar commands to
 * View_LoaiDoanhThuPresenter. Records come from the presenter through ShowData and are edited in
 * place inside a BindingList. Save sends that list back through GetSave, and the presenter answers
 * with ShowSave, which turns edit mode off and reloads. The presenter must be injected before
 * OnLoad, because loading calls it straight away.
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
    public class View_LoaiDoanhThu : IXSATORUserControl, IView_LoaiDoanhThu
    {
        /// <summary>
        /// Set once by the injected Presenter setter; every command handler and Dispose go through
        /// it.
        /// </summary>
        private View_LoaiDoanhThuPresenter _presenter = null;

        [CreateNew]
        public View_LoaiDoanhThuPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back-reference so it can call ShowData and ShowSave on
                // this view.
                _presenter.View = this;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter it was given along with the designer components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(530, 248);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colInactive});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu nhập mới";
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã số";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 107;
            // 
            // colName
            // 
            this.colName.Caption = "Tên loại";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 272;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            // 
            // View_LoaiDoanhThu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_LoaiDoanhThu";
            this.Size = new System.Drawing.Size(530, 248);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private System.ComponentModel.IContainer components = null;

        public View_LoaiDoanhThu()
        {           
            InitializeComponent();
            // Handlers are hooked after InitializeComponent so the grid fields exist before any
            // command can fire.
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);



        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("loaidoanhthu.xls");
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancel drops unsaved grid edits by running Reload again, which fetches from the
            // presenter and replaces the data source.
            CommandReload.Run(null, null);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The cast yields null if no data has been shown yet, and then nothing is sent to the
            // presenter.
            var result = dradelixGridControl1.DataSource as BindingList<ERP_SaleType>;
            if (result != null)
                _presenter.GetSave(result.ToList());
            // Cancel is set whether or not a list was sent.
            e.Cancel = true;
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.Focus();
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.Focus();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load and the first reload, so the presenter is
            // prepared when GetData is called.
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
            // Applies the current EditMode to the grid once, after the first reload.
            OnEditModeChanged();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }

        #region IView_LoaiDoanhThu Members

        public void ShowData(List<ERP_SaleType> list)
        {
            // A BindingList lets the bottom new-item row append records that Save later reads
            // back; rows cannot be deleted because AllowDeleteRows is off.
            dradelixGridControl1.DataSource = new BindingList<ERP_SaleType>(list);
        }

        public void ShowSave()
        {
            // Turns edit mode off, then reloads so the grid shows the stored records instead of
            // the edited list.
            EditMode = false;
            CommandReload.Run(null, null);
            Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Lưu thành công.");
        }

        #endregion
    }
}
