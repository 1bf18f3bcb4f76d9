namespace ObdaVel.IndexManager.Client
{
    partial class View_DoiTuong
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblContactType;
        private System.Windows.Forms.ComboBox cboContactType;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.ComboBox cboContactGroupId;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.TextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblProvinceId;
        private System.Windows.Forms.ComboBox cboProvinceId;
        private System.Windows.Forms.Label lblDistrictId;
        private System.Windows.Forms.ComboBox cboDistrictId;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblTaxCode;
        private System.Windows.Forms.TextBox txtTaxCode;
        private System.Windows.Forms.Label lblContactPersionName;
        private System.Windows.Forms.TextBox txtContactPersionName;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;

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
            this.lblContactType = new System.Windows.Forms.Label();
            this.cboContactType = new System.Windows.Forms.ComboBox();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.cboContactGroupId = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new System.Windows.Forms.TextBox();
            this.lblProvinceId = new System.Windows.Forms.Label();
            this.cboProvinceId = new System.Windows.Forms.ComboBox();
            this.lblDistrictId = new System.Windows.Forms.Label();
            this.cboDistrictId = new System.Windows.Forms.ComboBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblTaxCode = new System.Windows.Forms.Label();
            this.txtTaxCode = new System.Windows.Forms.TextBox();
            this.lblContactPersionName = new System.Windows.Forms.Label();
            this.txtContactPersionName = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 20);
            this.lblCode.Text = "Mã đối tượng";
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
            this.lblName.Text = "Tên đối tượng";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblContactType
            // 
            this.lblContactType.Location = new System.Drawing.Point(12, 69);
            this.lblContactType.Name = "lblContactType";
            this.lblContactType.Size = new System.Drawing.Size(110, 20);
            this.lblContactType.Text = "Loại đối tượng";
            // 
            // cboContactType
            // 
            this.cboContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContactType.Location = new System.Drawing.Point(128, 66);
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.Size = new System.Drawing.Size(300, 21);
            this.cboContactType.TabIndex = 2;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.Location = new System.Drawing.Point(12, 96);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(110, 20);
            this.lblContactGroupId.Text = "Nhóm đối tượng";
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContactGroupId.Location = new System.Drawing.Point(128, 93);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Size = new System.Drawing.Size(300, 21);
            this.cboContactGroupId.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 123);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(110, 20);
            this.lblAddress.Text = "Địa chỉ";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(128, 120);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(300, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.Location = new System.Drawing.Point(12, 150);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(110, 20);
            this.lblDeliveryAddress.Text = "Địa chỉ giao hàng";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Location = new System.Drawing.Point(128, 147);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(300, 21);
            this.txtDeliveryAddress.TabIndex = 5;
            // 
            // lblProvinceId
            // 
            this.lblProvinceId.Location = new System.Drawing.Point(12, 177);
            this.lblProvinceId.Name = "lblProvinceId";
            this.lblProvinceId.Size = new System.Drawing.Size(110, 20);
            this.lblProvinceId.Text = "Tỉnh - TP";
            // 
            // cboProvinceId
            // 
            this.cboProvinceId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvinceId.Location = new System.Drawing.Point(128, 174);
            this.cboProvinceId.Name = "cboProvinceId";
            this.cboProvinceId.Size = new System.Drawing.Size(300, 21);
            this.cboProvinceId.TabIndex = 6;
            // 
            // lblDistrictId
            // 
            this.lblDistrictId.Location = new System.Drawing.Point(12, 204);
            this.lblDistrictId.Name = "lblDistrictId";
            this.lblDistrictId.Size = new System.Drawing.Size(110, 20);
            this.lblDistrictId.Text = "Quận - Huyện";
            // 
            // cboDistrictId
            // 
            this.cboDistrictId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistrictId.Location = new System.Drawing.Point(128, 201);
            this.cboDistrictId.Name = "cboDistrictId";
            this.cboDistrictId.Size = new System.Drawing.Size(300, 21);
            this.cboDistrictId.TabIndex = 7;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 231);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(110, 20);
            this.lblPhone.Text = "Điện thoại";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(128, 228);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(300, 21);
            this.txtPhone.TabIndex = 8;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(12, 258);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(110, 20);
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(128, 255);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(300, 21);
            this.txtFax.TabIndex = 9;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 285);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(110, 20);
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(128, 282);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 21);
            this.txtEmail.TabIndex = 10;
            // 
            // lblTaxCode
            // 
            this.lblTaxCode.Location = new System.Drawing.Point(12, 312);
            this.lblTaxCode.Name = "lblTaxCode";
            this.lblTaxCode.Size = new System.Drawing.Size(110, 20);
            this.lblTaxCode.Text = "Mã số thuế";
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.Location = new System.Drawing.Point(128, 309);
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Size = new System.Drawing.Size(300, 21);
            this.txtTaxCode.TabIndex = 11;
            // 
            // lblContactPersionName
            // 
            this.lblContactPersionName.Location = new System.Drawing.Point(12, 339);
            this.lblContactPersionName.Name = "lblContactPersionName";
            this.lblContactPersionName.Size = new System.Drawing.Size(110, 20);
            this.lblContactPersionName.Text = "Người liên hệ";
            // 
            // txtContactPersionName
            // 
            this.txtContactPersionName.Location = new System.Drawing.Point(128, 336);
            this.txtContactPersionName.Name = "txtContactPersionName";
            this.txtContactPersionName.Size = new System.Drawing.Size(300, 21);
            this.txtContactPersionName.TabIndex = 12;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 366);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(110, 20);
            this.lblNote.Text = "Ghi chú";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(128, 363);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(300, 21);
            this.txtNote.TabIndex = 13;
            // 
            // View_DoiTuong
            // 
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblContactType);
            this.Controls.Add(this.cboContactType);
            this.Controls.Add(this.lblContactGroupId);
            this.Controls.Add(this.cboContactGroupId);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblDeliveryAddress);
            this.Controls.Add(this.txtDeliveryAddress);
            this.Controls.Add(this.lblProvinceId);
            this.Controls.Add(this.cboProvinceId);
            this.Controls.Add(this.lblDistrictId);
            this.Controls.Add(this.cboDistrictId);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblTaxCode);
            this.Controls.Add(this.txtTaxCode);
            this.Controls.Add(this.lblContactPersionName);
            this.Controls.Add(this.txtContactPersionName);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Name = "View_DoiTuong";
            this.Size = new System.Drawing.Size(450, 410);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
