namespace ObdaVel.Accounting.Client
{
    partial class View_WH07_GiaHanBaoHanh
    {
        private System.ComponentModel.IContainer components = null;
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

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblImei = new System.Windows.Forms.Label();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Name = "lblPath";
            this.lblPath.AutoSize = true;
            this.lblPath.Text = "Thư mục";
            this.lblPath.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtPath
            // 
            this.txtPath.Name = "txtPath";
            this.txtPath.Width = 300;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Text = "...";
            // 
            // lblImei
            // 
            this.lblImei.Name = "lblImei";
            this.lblImei.AutoSize = true;
            this.lblImei.Text = "IMEI (mỗi dòng một số)";
            this.lblImei.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtImei
            // 
            this.txtImei.Name = "txtImei";
            this.txtImei.Multiline = true;
            this.txtImei.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtImei.Size = new System.Drawing.Size(250, 200);
            // 
            // btnExport
            // 
            this.btnExport.Name = "btnExport";
            this.btnExport.AutoSize = true;
            this.btnExport.Text = "Xuất DBF";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblPath);
            this.flowLayoutPanel1.Controls.Add(this.txtPath);
            this.flowLayoutPanel1.Controls.Add(this.btnBrowse);
            this.flowLayoutPanel1.Controls.Add(this.lblImei);
            this.flowLayoutPanel1.Controls.Add(this.txtImei);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // View_WH07_GiaHanBaoHanh
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_WH07_GiaHanBaoHanh";
            this.Size = new System.Drawing.Size(900, 500);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Button btnExport;
    }
}
