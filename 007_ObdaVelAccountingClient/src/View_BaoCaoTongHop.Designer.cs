namespace ObdaVel.Accounting.Client
{
    partial class View_BaoCaoTongHop
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblProductId = new System.Windows.Forms.Label();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStaffName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridview = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Điều kiện";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 6;
            for (int i = 0; i < 3; i++)
            {
                this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            }
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboReportType, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboStaffName, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 5, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            // 
            // labels and editors
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Text = "Chi nhánh";
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Text = "Kho";
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductId.AutoSize = true;
            this.lblProductId.Text = "Vật tư";
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Text = "Nhóm khách hàng";
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Text = "Loại khách hàng";
            this.lblContactId.AutoSize = true;
            this.lblContactId.Text = "Khách hàng";
            this.label1.AutoSize = true;
            this.label1.Text = "Loại báo cáo";
            this.label2.AutoSize = true;
            this.label2.Text = "Nhân viên bán";
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Name = "cboBranchId";
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.Name = "cboProductId";
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.Name = "cboContactId";
            this.cboReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboReportType.DisplayMember = "Name";
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.ValueMember = "Id";
            this.cboReportType.Name = "cboReportType";
            this.cboStaffName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStaffName.Name = "cboStaffName";
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Text = "Hàng tồn kho";
            this.ckbIsStock.ThreeState = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tqcGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Kết quả";
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.MainView = this.gridview;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.tqcGridControl1;
            this.gridview.Name = "gridview";
            this.gridview.OptionsBehavior.Editable = false;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // View_BaoCaoTongHop
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoTongHop";
            this.Size = new System.Drawing.Size(1100, 560);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
