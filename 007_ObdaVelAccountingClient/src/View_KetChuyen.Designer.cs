namespace ObdaVel.Accounting.Client
{
    partial class View_KetChuyen
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl gridcontrol;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView gridview;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignCredit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetail;
        private Controls.BrowseControl browseControl1;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private System.Windows.Forms.TextBox txtAutoCode;
        private System.Windows.Forms.Label lblCreatedDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblAutoCode;
        private System.Windows.Forms.Button btnAuto;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)    this._presenter.Dispose();
                if (components != null)         components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridcontrol = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridview = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.colAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colForeignDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelDetail = new System.Windows.Forms.TableLayoutPanel();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.txtAutoCode = new System.Windows.Forms.TextBox();
            this.lblCreatedDate = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblAutoCode = new System.Windows.Forms.Label();
            this.btnAuto = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            this.tableLayoutPanelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridcontrol, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetail, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(807, 397);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(3, 88);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridAccount});
            this.gridcontrol.Size = new System.Drawing.Size(801, 306);
            this.gridcontrol.TabIndex = 2;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview.BestFitMaxRowCount = 24;
            this.gridview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountId,
            this.colForeignDebit,
            this.colForeignCredit});
            this.gridview.FixedLineWidth = 1;
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridview.Name = "gridview";
            this.gridview.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridview.OptionsCustomization.AllowSort = false;
            this.gridview.OptionsPrint.ExpandAllDetails = true;
            this.gridview.OptionsPrint.PrintDetails = true;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // colAccountId
            // 
            this.colAccountId.Caption = "Tài khoản";
            this.colAccountId.ColumnEdit = this.cboGridAccount;
            this.colAccountId.FieldName = "AccountId";
            this.colAccountId.Name = "colAccountId";
            this.colAccountId.Visible = true;
            this.colAccountId.VisibleIndex = 0;
            this.colAccountId.Width = 98;
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 60, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 160, "Tên tài khoản")});
            this.cboGridAccount.DisplayMember = "Code";
            this.cboGridAccount.DropDownRows = 30;
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "";
            this.cboGridAccount.ValueMember = "Id";
            // 
            // colForeignDebit
            // 
            this.colForeignDebit.Caption = "Nợ";
            this.colForeignDebit.DisplayFormat.FormatString = "N2";
            this.colForeignDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignDebit.FieldName = "ForeignDebit";
            this.colForeignDebit.Name = "colForeignDebit";
            this.colForeignDebit.OptionsColumn.FixedWidth = true;
            this.colForeignDebit.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignDebit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignDebit.Visible = true;
            this.colForeignDebit.VisibleIndex = 1;
            this.colForeignDebit.Width = 151;
            // 
            // colForeignCredit
            // 
            this.colForeignCredit.Caption = "Có";
            this.colForeignCredit.DisplayFormat.FormatString = "N2";
            this.colForeignCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignCredit.FieldName = "ForeignCredit";
            this.colForeignCredit.Name = "colForeignCredit";
            this.colForeignCredit.OptionsColumn.FixedWidth = true;
            this.colForeignCredit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignCredit.Visible = true;
            this.colForeignCredit.VisibleIndex = 2;
            this.colForeignCredit.Width = 155;
            // 
            // tableLayoutPanelDetail
            // 
            this.tableLayoutPanelDetail.ColumnCount = 5;
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDetail.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.dtpCreateDate, 3, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.txtAutoCode, 1, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.lblCreatedDate, 2, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.lblAutoCode, 0, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.btnAuto, 4, 1);
            this.tableLayoutPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDetail.Name = "tableLayoutPanelDetail";
            this.tableLayoutPanelDetail.RowCount = 3;
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.Size = new System.Drawing.Size(807, 85);
            this.tableLayoutPanelDetail.TabIndex = 0;
            // 
            // browseControl1
            // 
            this.tableLayoutPanelDetail.SetColumnSpan(this.browseControl1, 5);
            this.browseControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.browseControl1.Location = new System.Drawing.Point(0, 0);
            this.browseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.browseControl1.Name = "browseControl1";
            this.browseControl1.Size = new System.Drawing.Size(296, 30);
            this.browseControl1.TabIndex = 18;
            // 
            // txtDescription
            // 
            this.tableLayoutPanelDetail.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(64, 61);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(740, 22);
            this.txtDescription.TabIndex = 17;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(261, 33);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(115, 22);
            this.dtpCreateDate.TabIndex = 15;
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAutoCode.Location = new System.Drawing.Point(64, 33);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.ReadOnly = true;
            this.txtAutoCode.Size = new System.Drawing.Size(115, 22);
            this.txtAutoCode.TabIndex = 14;
            this.txtAutoCode.TabStop = false;
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCreatedDate.Location = new System.Drawing.Point(185, 33);
            this.lblCreatedDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(70, 14);
            this.lblCreatedDate.TabIndex = 13;
            this.lblCreatedDate.Text = "Ngày ghi sổ";
            this.lblCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 61);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(55, 14);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAutoCode
            // 
            this.lblAutoCode.AutoSize = true;
            this.lblAutoCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAutoCode.Location = new System.Drawing.Point(3, 33);
            this.lblAutoCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblAutoCode.Name = "lblAutoCode";
            this.lblAutoCode.Size = new System.Drawing.Size(55, 14);
            this.lblAutoCode.TabIndex = 8;
            this.lblAutoCode.Text = "Số phiếu";
            this.lblAutoCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAuto
            // 
            this.btnAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuto.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Reload;
            this.btnAuto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAuto.Location = new System.Drawing.Point(627, 30);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(177, 28);
            this.btnAuto.TabIndex = 19;
            this.btnAuto.Text = "Kết chuyển tự động";
            this.btnAuto.UseVisualStyleBackColor = true;
            // 
            // View_KetChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_KetChuyen";
            this.Size = new System.Drawing.Size(807, 397);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            this.tableLayoutPanelDetail.ResumeLayout(false);
            this.tableLayoutPanelDetail.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
