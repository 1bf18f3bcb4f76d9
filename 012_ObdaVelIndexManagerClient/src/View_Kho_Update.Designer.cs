namespace ObdaVel.IndexManager.Client
{
    partial class View_Kho_Update
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblStoreTypeId;
        private System.Windows.Forms.ComboBox cboStoreTypeId;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.TextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblCompanyTax;
        private System.Windows.Forms.TextBox txtCompanyTax;
        private System.Windows.Forms.Label lblCompanyPhone;
        private System.Windows.Forms.TextBox txtCompanyPhone;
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
            this.lblStoreTypeId = new System.Windows.Forms.Label();
            this.cboStoreTypeId = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblCompanyTax = new System.Windows.Forms.Label();
            this.txtCompanyTax = new System.Windows.Forms.TextBox();
            this.lblCompanyPhone = new System.Windows.Forms.Label();
            this.txtCompanyPhone = new System.Windows.Forms.TextBox();
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 20);
            this.lblCode.Text = "Mã kho";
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
            this.lblName.Text = "Tên kho";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblStoreTypeId
            // 
            this.lblStoreTypeId.Location = new System.Drawing.Point(12, 69);
            this.lblStoreTypeId.Name = "lblStoreTypeId";
            this.lblStoreTypeId.Size = new System.Drawing.Size(110, 20);
            this.lblStoreTypeId.Text = "Loại kho";
            // 
            // cboStoreTypeId
            // 
            this.cboStoreTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStoreTypeId.Location = new System.Drawing.Point(128, 66);
            this.cboStoreTypeId.Name = "cboStoreTypeId";
            this.cboStoreTypeId.Size = new System.Drawing.Size(300, 21);
            this.cboStoreTypeId.TabIndex = 2;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 96);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(110, 20);
            this.lblAddress.Text = "Địa chỉ";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(128, 93);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 21);
            this.txtAddress.TabIndex = 3;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.Location = new System.Drawing.Point(12, 123);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(110, 20);
            this.lblDeliveryAddress.Text = "Địa chỉ giao hàng";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Location = new System.Drawing.Point(128, 120);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(300, 21);
            this.txtDeliveryAddress.TabIndex = 4;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(12, 150);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 20);
            this.lblCompanyName.Text = "Tên công ty";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(128, 147);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyName.TabIndex = 5;
            // 
            // lblCompanyTax
            // 
            this.lblCompanyTax.Location = new System.Drawing.Point(12, 177);
            this.lblCompanyTax.Name = "lblCompanyTax";
            this.lblCompanyTax.Size = new System.Drawing.Size(110, 20);
            this.lblCompanyTax.Text = "Mã số thuế";
            // 
            // txtCompanyTax
            // 
            this.txtCompanyTax.Location = new System.Drawing.Point(128, 174);
            this.txtCompanyTax.Name = "txtCompanyTax";
            this.txtCompanyTax.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyTax.TabIndex = 6;
            // 
            // lblCompanyPhone
            // 
            this.lblCompanyPhone.Location = new System.Drawing.Point(12, 204);
            this.lblCompanyPhone.Name = "lblCompanyPhone";
            this.lblCompanyPhone.Size = new System.Drawing.Size(110, 20);
            this.lblCompanyPhone.Text = "Điện thoại";
            // 
            // txtCompanyPhone
            // 
            this.txtCompanyPhone.Location = new System.Drawing.Point(128, 201);
            this.txtCompanyPhone.Name = "txtCompanyPhone";
            this.txtCompanyPhone.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyPhone.TabIndex = 7;
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(128, 228);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(150, 20);
            this.chkInactive.TabIndex = 8;
            this.chkInactive.Text = "Ngưng sử dụng";
            // 
            // View_Kho_Update
            // 
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblStoreTypeId);
            this.Controls.Add(this.cboStoreTypeId);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblDeliveryAddress);
            this.Controls.Add(this.txtDeliveryAddress);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyTax);
            this.Controls.Add(this.txtCompanyTax);
            this.Controls.Add(this.lblCompanyPhone);
            this.Controls.Add(this.txtCompanyPhone);
            this.Controls.Add(this.chkInactive);
            this.Name = "View_Kho_Update";
            this.Size = new System.Drawing.Size(450, 263);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
