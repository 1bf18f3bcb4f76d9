using System.Collections.Generic;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client {
  public partial class View_INVRPT09_TonKhoHienHanh {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_presenter != null)
          _presenter.Dispose();
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.lblInputStoreId = new System.Windows.Forms.Label();
        this.lblProductGroupId = new System.Windows.Forms.Label();
        this.lblProductTypeId = new System.Windows.Forms.Label();
        this.lblProductId = new System.Windows.Forms.Label();
        this.lblBranchId = new System.Windows.Forms.Label();
        this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.lblCenterId = new System.Windows.Forms.Label();
        this.cboCenterId = new System.Windows.Forms.ComboBox();
        this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
        this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
        this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
        this.tableLayoutPanel1.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 6;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
        this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 4, 0);
        this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 1);
        this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 1);
        this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 2, 0);
        this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 1);
        this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 3, 0);
        this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 1);
        this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 5, 0);
        this.tableLayoutPanel2.Controls.Add(this.lblCenterId, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.cboCenterId, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 1);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 2;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(1000, 54);
        this.tableLayoutPanel2.TabIndex = 1;
        // 
        // lblInputStoreId
        // 
        this.lblInputStoreId.AutoSize = true;
        this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblInputStoreId.Location = new System.Drawing.Point(680, 0);
        this.lblInputStoreId.Name = "lblInputStoreId";
        this.lblInputStoreId.Size = new System.Drawing.Size(53, 28);
        this.lblInputStoreId.TabIndex = 0;
        this.lblInputStoreId.Text = "Tên kho";
        this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblProductGroupId
        // 
        this.lblProductGroupId.AutoSize = true;
        this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblProductGroupId.Location = new System.Drawing.Point(3, 28);
        this.lblProductGroupId.Name = "lblProductGroupId";
        this.lblProductGroupId.Size = new System.Drawing.Size(77, 26);
        this.lblProductGroupId.TabIndex = 0;
        this.lblProductGroupId.Text = "Nhóm vật tư";
        this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblProductTypeId
        // 
        this.lblProductTypeId.AutoSize = true;
        this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblProductTypeId.Location = new System.Drawing.Point(348, 28);
        this.lblProductTypeId.Name = "lblProductTypeId";
        this.lblProductTypeId.Size = new System.Drawing.Size(66, 26);
        this.lblProductTypeId.TabIndex = 0;
        this.lblProductTypeId.Text = "Loại vật tư";
        this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblProductId
        // 
        this.lblProductId.AutoSize = true;
        this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblProductId.Location = new System.Drawing.Point(680, 28);
        this.lblProductId.Name = "lblProductId";
        this.lblProductId.Size = new System.Drawing.Size(53, 26);
        this.lblProductId.TabIndex = 0;
        this.lblProductId.Text = "Vật tư";
        this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblBranchId
        // 
        this.lblBranchId.AutoSize = true;
        this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblBranchId.Location = new System.Drawing.Point(348, 0);
        this.lblBranchId.Name = "lblBranchId";
        this.lblBranchId.Size = new System.Drawing.Size(66, 28);
        this.lblBranchId.TabIndex = 0;
        this.lblBranchId.Text = "Cửa hàng";
        this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cboProductGroupId
        // 
        this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboProductGroupId.Location = new System.Drawing.Point(86, 31);
        this.cboProductGroupId.Name = "cboProductGroupId";
        this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboProductGroupId.Size = new System.Drawing.Size(256, 20);
        this.cboProductGroupId.TabIndex = 143;
        // 
        // cboBranchId
        // 
        this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboBranchId.Location = new System.Drawing.Point(420, 3);
        this.cboBranchId.Name = "cboBranchId";
        this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboBranchId.Size = new System.Drawing.Size(254, 20);
        this.cboBranchId.TabIndex = 143;
        // 
        // cboProductTypeId
        // 
        this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboProductTypeId.Location = new System.Drawing.Point(420, 31);
        this.cboProductTypeId.Name = "cboProductTypeId";
        this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboProductTypeId.Size = new System.Drawing.Size(254, 20);
        this.cboProductTypeId.TabIndex = 143;
        // 
        // cboInputStoreId
        // 
        this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboInputStoreId.Location = new System.Drawing.Point(739, 3);
        this.cboInputStoreId.Name = "cboInputStoreId";
        this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboInputStoreId.Size = new System.Drawing.Size(258, 20);
        this.cboInputStoreId.TabIndex = 143;
        // 
        // lblCenterId
        // 
        this.lblCenterId.AutoSize = true;
        this.lblCenterId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblCenterId.Location = new System.Drawing.Point(3, 0);
        this.lblCenterId.Name = "lblCenterId";
        this.lblCenterId.Size = new System.Drawing.Size(77, 28);
        this.lblCenterId.TabIndex = 0;
        this.lblCenterId.Text = "Chi nhánh";
        this.lblCenterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cboCenterId
        // 
        this.cboCenterId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboCenterId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCenterId.FormattingEnabled = true;
        this.cboCenterId.Location = new System.Drawing.Point(86, 3);
        this.cboCenterId.Name = "cboCenterId";
        this.cboCenterId.Size = new System.Drawing.Size(256, 22);
        this.cboCenterId.TabIndex = 144;
        // 
        // cboProductId
        // 
        this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cboProductId.EditValue = "";
        this.cboProductId.Location = new System.Drawing.Point(739, 31);
        this.cboProductId.Name = "cboProductId";
        this.cboProductId.ProductId = null;
        this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.cboProductId.Properties.DataSource = null;
        this.cboProductId.Properties.IsDisplayCode = false;
        this.cboProductId.Properties.IsShowInventoryOnly = false;
        this.cboProductId.Properties.StoreId = 0;
        this.cboProductId.SelectedItem = null;
        this.cboProductId.Size = new System.Drawing.Size(258, 20);
        this.cboProductId.TabIndex = 145;
        // 
        // dradelixGridControl1
        // 
        this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dradelixGridControl1.Location = new System.Drawing.Point(3, 57);
        this.dradelixGridControl1.MainView = this.dradelixGridView1;
        this.dradelixGridControl1.Name = "dradelixGridControl1";
        this.dradelixGridControl1.Size = new System.Drawing.Size(994, 460);
        this.dradelixGridControl1.TabIndex = 2;
        this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
        // 
        // dradelixGridView1
        // 
        this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.dradelixGridView1.BestFitMaxRowCount = 24;
        this.dradelixGridView1.FixedLineWidth = 1;
        this.dradelixGridView1.GridControl = this.dradelixGridControl1;
        this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
        this.dradelixGridView1.Name = "dradelixGridView1";
        this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
        this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
        this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
        this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
        this.dradelixGridView1.OptionsBehavior.Editable = false;
        this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
        this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
        this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
        this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
        this.dradelixGridView1.OptionsPrint.AutoWidth = false;
        this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
        this.dradelixGridView1.OptionsPrint.PrintDetails = true;
        this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
        this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
        this.dradelixGridView1.OptionsView.ShowFooter = true;
        this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
        // 
        // View_INVRPT09_TonKhoHienHanh
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Name = "View_INVRPT09_TonKhoHienHanh";
        this.Size = new System.Drawing.Size(1000, 520);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    [Microsoft.Practices.ObjectBuilder.CreateNew]
    public View_INVRPT09_TonKhoHienHanhPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }

    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private Label lblInputStoreId;
    private Label lblProductGroupId;
    private Label lblProductTypeId;
    private Label lblProductId;
    private Label lblBranchId;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
    private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
    private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
    private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    private Label lblCenterId;
    private System.Windows.Forms.ComboBox cboCenterId;
    private DevExpress.CustomEditors.ProductEdit cboProductId;
  }
}
