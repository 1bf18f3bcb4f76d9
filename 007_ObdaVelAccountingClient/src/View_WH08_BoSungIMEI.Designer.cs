namespace ObdaVel.Accounting.Client
{
    partial class View_WH08_BoSungIMEI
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
            this.lblProductId = new System.Windows.Forms.Label();
            this.cboProductId = new System.Windows.Forms.ComboBox();
            this.lblImei = new System.Windows.Forms.Label();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProductId
            // 
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.AutoSize = true;
            this.lblProductId.Text = "Sản phẩm";
            this.lblProductId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboProductId
            // 
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductId.Width = 250;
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
            this.txtImei.Size = new System.Drawing.Size(250, 300);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.AutoSize = true;
            this.btnSave.Text = "Lưu";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblProductId);
            this.flowLayoutPanel1.Controls.Add(this.cboProductId);
            this.flowLayoutPanel1.Controls.Add(this.lblImei);
            this.flowLayoutPanel1.Controls.Add(this.txtImei);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // View_WH08_BoSungIMEI
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_WH08_BoSungIMEI";
            this.Size = new System.Drawing.Size(900, 500);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.ComboBox cboProductId;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Button btnSave;
    }
}
