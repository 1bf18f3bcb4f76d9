namespace ObdaVel.Accounting.Client
{
    partial class View_SALE02_DonHang_List
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.txtAutoCode = new System.Windows.Forms.TextBox();
            this.lbltxtAutoCode = new System.Windows.Forms.Label();
            this.cboStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcboStateId = new System.Windows.Forms.Label();
            this.btnApprove = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.weekControl1);
            this.panelFilter.Controls.Add(this.lbltxtAutoCode);
            this.panelFilter.Controls.Add(this.txtAutoCode);
            this.panelFilter.Controls.Add(this.lblcboStateId);
            this.panelFilter.Controls.Add(this.cboStateId);
            this.panelFilter.Controls.Add(this.btnApprove);
            this.panelFilter.Controls.Add(this.btnReject);
            this.panelFilter.Controls.Add(this.btnExport);
            this.panelFilter.AutoSize = true;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.weekControl1.Name = "weekControl1";
            this.lbltxtAutoCode.AutoSize = true;
            this.lbltxtAutoCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbltxtAutoCode.Name = "lbltxtAutoCode";
            this.lbltxtAutoCode.Text = "Số đơn hàng";
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.Size = new System.Drawing.Size(150, 20);
            this.lblcboStateId.AutoSize = true;
            this.lblcboStateId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboStateId.Name = "lblcboStateId";
            this.lblcboStateId.Text = "Trạng thái";
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(180, 20);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.AutoSize = true;
            this.btnApprove.Text = "Duyệt";
            this.btnReject.Name = "btnReject";
            this.btnReject.AutoSize = true;
            this.btnReject.Text = "Không duyệt";
            this.btnExport.Name = "btnExport";
            this.btnExport.AutoSize = true;
            this.btnExport.Text = "Tạo phiếu xuất";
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
            // View_SALE02_DonHang_List
            // 
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "View_SALE02_DonHang_List";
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
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.TextBox txtAutoCode;
        private System.Windows.Forms.Label lbltxtAutoCode;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboStateId;
        private System.Windows.Forms.Label lblcboStateId;
        private System.Windows.Forms.Button btnApprove;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnExport;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
    }
}
