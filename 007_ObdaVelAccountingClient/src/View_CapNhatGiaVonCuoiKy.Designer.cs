namespace ObdaVel.Accounting.Client
{
    partial class View_CapNhatGiaVonCuoiKy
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
            this.lblTermId = new System.Windows.Forms.Label();
            this.cboTermId = new System.Windows.Forms.ComboBox();
            this.btnCapNhat = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTermId
            // 
            this.lblTermId.Name = "lblTermId";
            this.lblTermId.AutoSize = true;
            this.lblTermId.Text = "Kỳ";
            this.lblTermId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboTermId
            // 
            this.cboTermId.Name = "cboTermId";
            this.cboTermId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTermId.Width = 150;
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.AutoSize = true;
            this.btnCapNhat.Text = "Cập nhật";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblTermId);
            this.flowLayoutPanel1.Controls.Add(this.cboTermId);
            this.flowLayoutPanel1.Controls.Add(this.btnCapNhat);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // View_CapNhatGiaVonCuoiKy
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_CapNhatGiaVonCuoiKy";
            this.Size = new System.Drawing.Size(900, 500);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblTermId;
        private System.Windows.Forms.ComboBox cboTermId;
        private System.Windows.Forms.Button btnCapNhat;
    }
}
