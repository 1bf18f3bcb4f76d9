namespace ObdaVel.IndexManager.Client
{
    partial class View_DuAn_Update
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.ComboBox cboContactId;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.DateTimePicker dteBeginDate;
        private System.Windows.Forms.Label lblEndate;
        private System.Windows.Forms.DateTimePicker dteEndate;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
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
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new System.Windows.Forms.ComboBox();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.dteBeginDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndate = new System.Windows.Forms.Label();
            this.dteEndate = new System.Windows.Forms.DateTimePicker();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 20);
            this.lblCode.Text = "Mã dự án";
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
            this.lblName.Text = "Tên dự án";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblContactId
            // 
            this.lblContactId.Location = new System.Drawing.Point(12, 69);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(110, 20);
            this.lblContactId.Text = "Khách hàng";
            // 
            // cboContactId
            // 
            this.cboContactId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContactId.Location = new System.Drawing.Point(128, 66);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Size = new System.Drawing.Size(300, 21);
            this.cboContactId.TabIndex = 2;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(12, 96);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(110, 20);
            this.lblBeginDate.Text = "Ngày bắt đầu";
            // 
            // dteBeginDate
            // 
            this.dteBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteBeginDate.Location = new System.Drawing.Point(128, 93);
            this.dteBeginDate.Name = "dteBeginDate";
            this.dteBeginDate.Size = new System.Drawing.Size(150, 21);
            this.dteBeginDate.TabIndex = 3;
            // 
            // lblEndate
            // 
            this.lblEndate.Location = new System.Drawing.Point(12, 123);
            this.lblEndate.Name = "lblEndate";
            this.lblEndate.Size = new System.Drawing.Size(110, 20);
            this.lblEndate.Text = "Ngày kết thúc";
            // 
            // dteEndate
            // 
            this.dteEndate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteEndate.Location = new System.Drawing.Point(128, 120);
            this.dteEndate.Name = "dteEndate";
            this.dteEndate.Size = new System.Drawing.Size(150, 21);
            this.dteEndate.TabIndex = 4;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 150);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 20);
            this.lblAmount.Text = "Giá trị";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(128, 147);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(300, 21);
            this.txtAmount.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 177);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 20);
            this.lblDescription.Text = "Diễn giải";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(128, 174);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 21);
            this.txtDescription.TabIndex = 6;
            // 
            // chkInactive
            // 
            this.chkInactive.Text = "Ngưng sử dụng";
            this.chkInactive.Location = new System.Drawing.Point(128, 201);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(150, 21);
            this.chkInactive.TabIndex = 7;
            // 
            // View_DuAn_Update
            // 
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblContactId);
            this.Controls.Add(this.cboContactId);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.dteBeginDate);
            this.Controls.Add(this.lblEndate);
            this.Controls.Add(this.dteEndate);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkInactive);
            this.Name = "View_DuAn_Update";
            this.Size = new System.Drawing.Size(450, 248);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
