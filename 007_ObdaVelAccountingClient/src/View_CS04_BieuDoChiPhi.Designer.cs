namespace ObdaVel.Accounting.Client
{
    partial class View_CS04_BieuDoChiPhi
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lbldtpFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.lbldtpToDate = new System.Windows.Forms.Label();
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
            this.panelFilter.Controls.Add(this.lbldtpFromDate);
            this.panelFilter.Controls.Add(this.dtpFromDate);
            this.panelFilter.Controls.Add(this.lbldtpToDate);
            this.panelFilter.Controls.Add(this.dtpToDate);
            this.panelFilter.AutoSize = true;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.lbldtpFromDate.AutoSize = true;
            this.lbldtpFromDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbldtpFromDate.Name = "lbldtpFromDate";
            this.lbldtpFromDate.Text = "Từ ngày";
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(150, 20);
            this.lbldtpToDate.AutoSize = true;
            this.lbldtpToDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbldtpToDate.Name = "lbldtpToDate";
            this.lbldtpToDate.Text = "Đến ngày";
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(150, 20);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "Chi phí phát sinh" });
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
            // View_CS04_BieuDoChiPhi
            // 
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "View_CS04_BieuDoChiPhi";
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
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lbldtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label lbldtpToDate;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    }
}
