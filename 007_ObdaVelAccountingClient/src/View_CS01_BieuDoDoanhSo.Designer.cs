namespace ObdaVel.Accounting.Client
{
    partial class View_CS01_BieuDoDoanhSo
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.tongHopControl1 = new ObdaVel.Infrastructure.Module.Controls.TongHopControl();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.lblcboReportType = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcboBranchId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcboInputStoreId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcboProductGroupId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcboProductTypeId = new System.Windows.Forms.Label();
            this.chkByQuantity = new System.Windows.Forms.CheckBox();
            this.lblchkByQuantity = new System.Windows.Forms.Label();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.tongHopControl1);
            this.panelFilter.Controls.Add(this.lblcboReportType);
            this.panelFilter.Controls.Add(this.cboReportType);
            this.panelFilter.Controls.Add(this.lblcboBranchId);
            this.panelFilter.Controls.Add(this.cboBranchId);
            this.panelFilter.Controls.Add(this.lblcboInputStoreId);
            this.panelFilter.Controls.Add(this.cboInputStoreId);
            this.panelFilter.Controls.Add(this.lblcboProductGroupId);
            this.panelFilter.Controls.Add(this.cboProductGroupId);
            this.panelFilter.Controls.Add(this.lblcboProductTypeId);
            this.panelFilter.Controls.Add(this.cboProductTypeId);
            this.panelFilter.Controls.Add(this.lblchkByQuantity);
            this.panelFilter.Controls.Add(this.chkByQuantity);
            this.panelFilter.AutoSize = true;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.tongHopControl1.Name = "tongHopControl1";
            this.lblcboReportType.AutoSize = true;
            this.lblcboReportType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboReportType.Name = "lblcboReportType";
            this.lblcboReportType.Text = "Báo cáo";
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(150, 20);
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblcboBranchId.AutoSize = true;
            this.lblcboBranchId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboBranchId.Name = "lblcboBranchId";
            this.lblcboBranchId.Text = "Chi nhánh";
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(180, 20);
            this.lblcboInputStoreId.AutoSize = true;
            this.lblcboInputStoreId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboInputStoreId.Name = "lblcboInputStoreId";
            this.lblcboInputStoreId.Text = "Kho";
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Size = new System.Drawing.Size(180, 20);
            this.lblcboProductGroupId.AutoSize = true;
            this.lblcboProductGroupId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboProductGroupId.Name = "lblcboProductGroupId";
            this.lblcboProductGroupId.Text = "Nhóm vật tư";
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Size = new System.Drawing.Size(180, 20);
            this.lblcboProductTypeId.AutoSize = true;
            this.lblcboProductTypeId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboProductTypeId.Name = "lblcboProductTypeId";
            this.lblcboProductTypeId.Text = "Loại vật tư";
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Size = new System.Drawing.Size(180, 20);
            this.lblchkByQuantity.AutoSize = true;
            this.lblchkByQuantity.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblchkByQuantity.Name = "lblchkByQuantity";
            this.lblchkByQuantity.Text = "Theo số lượng";
            this.chkByQuantity.Name = "chkByQuantity";
            this.chkByQuantity.AutoSize = true;
            this.chkByQuantity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "Doanh số theo kỳ" });
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dradelixGridControl1.Height = 180;
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            // 
            // View_CS01_BieuDoDoanhSo
            // 
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "View_CS01_BieuDoDoanhSo";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelFilter;
        private ObdaVel.Infrastructure.Module.Controls.TongHopControl tongHopControl1;
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.Label lblcboReportType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private System.Windows.Forms.Label lblcboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private System.Windows.Forms.Label lblcboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private System.Windows.Forms.Label lblcboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private System.Windows.Forms.Label lblcboProductTypeId;
        private System.Windows.Forms.CheckBox chkByQuantity;
        private System.Windows.Forms.Label lblchkByQuantity;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    }
}
