namespace ObdaVel.IndexManager.Client
{
    partial class View_Department_Update
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkIsMain;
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
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkIsMain = new System.Windows.Forms.CheckBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 20);
            this.lblCode.Text = "Mã phòng ban";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(128, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(300, 21);
            this.txtCode.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 20);
            this.lblName.Text = "Tên phòng ban";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 21);
            this.txtName.TabIndex = 1;
            // 
            // chkIsMain
            // 
            this.chkIsMain.Text = "Phòng chính";
            this.chkIsMain.Location = new System.Drawing.Point(128, 66);
            this.chkIsMain.Name = "chkIsMain";
            this.chkIsMain.Size = new System.Drawing.Size(150, 21);
            this.chkIsMain.TabIndex = 2;
            // 
            // chkInactive
            // 
            this.chkInactive.Text = "Ngưng sử dụng";
            this.chkInactive.Location = new System.Drawing.Point(128, 93);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(150, 21);
            this.chkInactive.TabIndex = 3;
            // 
            // View_Department_Update
            // 
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkIsMain);
            this.Controls.Add(this.chkInactive);
            this.Name = "View_Department_Update";
            this.Size = new System.Drawing.Size(450, 140);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
