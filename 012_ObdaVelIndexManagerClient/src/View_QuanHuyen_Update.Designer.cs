namespace ObdaVel.IndexManager.Client
{
    partial class View_QuanHuyen_Update
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblProvinceId;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cboProvinceId;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkInactive;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblProvinceId = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.cboProvinceId = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblProvinceId
            // 
            this.lblProvinceId.Location = new System.Drawing.Point(12, 15);
            this.lblProvinceId.Name = "lblProvinceId";
            this.lblProvinceId.Size = new System.Drawing.Size(90, 20);
            this.lblProvinceId.Text = "Tỉnh - TP";
            // 
            // cboProvinceId
            // 
            this.cboProvinceId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvinceId.Location = new System.Drawing.Point(108, 12);
            this.cboProvinceId.Name = "cboProvinceId";
            this.cboProvinceId.Size = new System.Drawing.Size(250, 21);
            this.cboProvinceId.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 20);
            this.lblName.Text = "Quận - Huyện";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(108, 39);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(108, 66);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(150, 20);
            this.chkInactive.TabIndex = 2;
            this.chkInactive.Text = "Ngưng sử dụng";
            // 
            // View_QuanHuyen_Update
            // 
            this.Controls.Add(this.lblProvinceId);
            this.Controls.Add(this.cboProvinceId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkInactive);
            this.Name = "View_QuanHuyen_Update";
            this.Size = new System.Drawing.Size(380, 100);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
