namespace ObdaVel.Accounting.Client
{
    partial class View_BangGiaSim
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.lbltxtIMEI = new System.Windows.Forms.Label();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.lbltxtIMEI);
            this.panelFilter.Controls.Add(this.txtIMEI);
            this.panelFilter.AutoSize = true;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.lbltxtIMEI.AutoSize = true;
            this.lbltxtIMEI.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbltxtIMEI.Name = "lbltxtIMEI";
            this.lbltxtIMEI.Text = "IMEI";
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.Size = new System.Drawing.Size(150, 20);
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // View_BangGiaSim
            // 
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "View_BangGiaSim";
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
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.Label lbltxtIMEI;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    }
}
