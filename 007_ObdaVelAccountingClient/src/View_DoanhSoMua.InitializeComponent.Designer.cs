namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhSoMua
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridview = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(580, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(168, 21);
            this.ckbIsStock.TabIndex = 5;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(3, 18);
            this.tqcGridControl1.MainView = this.gridview;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(751, 260);
            this.tqcGridControl1.TabIndex = 0;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridview.Appearance.BandPanel.Options.UseFont = true;
            this.gridview.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview.BestFitMaxRowCount = 100;
            this.gridview.GridControl = this.tqcGridControl1;
            this.gridview.Name = "gridview";
            this.gridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridview.OptionsBehavior.AutoPopulateColumns = false;
            this.gridview.OptionsBehavior.Editable = false;
            this.gridview.OptionsBehavior.ReadOnly = true;
            this.gridview.OptionsDetail.EnableMasterViewMode = false;
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsPrint.AutoWidth = false;
            this.gridview.OptionsPrint.ExpandAllDetails = true;
            this.gridview.OptionsPrint.PrintDetails = true;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowAutoFilterRow = true;
            this.gridview.OptionsView.ShowFooter = true;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(266, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(66, 27);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 55);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(84, 26);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 81);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(84, 28);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(763, 423);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.02752F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboReportType, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(751, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(266, 55);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblProductTypeId.TabIndex = 0;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactTypeId.Location = new System.Drawing.Point(266, 81);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(66, 28);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(509, 55);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(65, 26);
            this.lblProductId.TabIndex = 0;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(509, 81);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(65, 28);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(509, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(93, 58);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(167, 20);
            this.cboProductGroupId.TabIndex = 6;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(93, 84);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(167, 20);
            this.cboContactGroupId.TabIndex = 9;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(580, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(168, 20);
            this.cboBranchId.TabIndex = 2;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(500, 22);
            this.weekControl1.TabIndex = 1;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboInputStoreId, 2);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(338, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(236, 20);
            this.cboInputStoreId.TabIndex = 4;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(338, 58);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(165, 20);
            this.cboProductTypeId.TabIndex = 7;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(338, 84);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(165, 20);
            this.cboContactTypeId.TabIndex = 10;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(580, 58);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = ((int?)(null));
            this.cboProductId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboProductId.Properties.Appearance.Options.UseBackColor = true;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(168, 20);
            this.cboProductId.TabIndex = 8;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = ((int?)(null));
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(580, 84);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboContactId.Properties.Appearance.Options.UseBackColor = true;
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(168, 20);
            this.cboContactId.TabIndex = 11;
            this.cboContactId.Tag = 0;
            // 
            // cboReportType
            // 
            this.cboReportType.DisplayMember = "Name";
            this.cboReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Location = new System.Drawing.Point(93, 31);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(167, 22);
            this.cboReportType.TabIndex = 3;
            this.cboReportType.ValueMember = "Id";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 28);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label1.Size = new System.Drawing.Size(84, 19);
            this.label1.TabIndex = 155;
            this.label1.Text = "Loại báo cáo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tqcGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(757, 281);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // View_DoanhSoMua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_DoanhSoMua";
            this.Size = new System.Drawing.Size(763, 423);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

}

        #endregion
    }
}
