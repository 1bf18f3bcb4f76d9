namespace ObdaVel.IndexManager.Client
{
    partial class View_CapNhatHopDong
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblContractNo;
        private System.Windows.Forms.TextBox txtContractNo;
        private System.Windows.Forms.Label lblContractGroupId;
        private System.Windows.Forms.ComboBox cboContractGroupId;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dteFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dteToDate;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.ComboBox cboContactId;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lblContactAddress;
        private System.Windows.Forms.TextBox txtContactAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.TextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblContactPhone;
        private System.Windows.Forms.TextBox txtContactPhone;
        private System.Windows.Forms.Label lblContactFax;
        private System.Windows.Forms.TextBox txtContactFax;
        private System.Windows.Forms.Label lblContactTaxCode;
        private System.Windows.Forms.TextBox txtContactTaxCode;
        private System.Windows.Forms.Label lblContactRegisterNo;
        private System.Windows.Forms.TextBox txtContactRegisterNo;
        private System.Windows.Forms.Label lblContactPersionName;
        private System.Windows.Forms.TextBox txtContactPersionName;
        private System.Windows.Forms.Label lblContactPersionTitle;
        private System.Windows.Forms.TextBox txtContactPersionTitle;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.CheckBox chkIsStarted;
        private System.Windows.Forms.CheckBox chkIsClose;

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
            this.lblContractNo = new System.Windows.Forms.Label();
            this.txtContractNo = new System.Windows.Forms.TextBox();
            this.lblContractGroupId = new System.Windows.Forms.Label();
            this.cboContractGroupId = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dteFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new System.Windows.Forms.ComboBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblContactAddress = new System.Windows.Forms.Label();
            this.txtContactAddress = new System.Windows.Forms.TextBox();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new System.Windows.Forms.TextBox();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.txtContactPhone = new System.Windows.Forms.TextBox();
            this.lblContactFax = new System.Windows.Forms.Label();
            this.txtContactFax = new System.Windows.Forms.TextBox();
            this.lblContactTaxCode = new System.Windows.Forms.Label();
            this.txtContactTaxCode = new System.Windows.Forms.TextBox();
            this.lblContactRegisterNo = new System.Windows.Forms.Label();
            this.txtContactRegisterNo = new System.Windows.Forms.TextBox();
            this.lblContactPersionName = new System.Windows.Forms.Label();
            this.txtContactPersionName = new System.Windows.Forms.TextBox();
            this.lblContactPersionTitle = new System.Windows.Forms.Label();
            this.txtContactPersionTitle = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.chkIsStarted = new System.Windows.Forms.CheckBox();
            this.chkIsClose = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblContractNo
            // 
            this.lblContractNo.Location = new System.Drawing.Point(12, 15);
            this.lblContractNo.Name = "lblContractNo";
            this.lblContractNo.Size = new System.Drawing.Size(110, 20);
            this.lblContractNo.Text = "Số hợp đồng";
            // 
            // txtContractNo
            // 
            this.txtContractNo.Location = new System.Drawing.Point(128, 12);
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(300, 21);
            this.txtContractNo.TabIndex = 0;
            // 
            // lblContractGroupId
            // 
            this.lblContractGroupId.Location = new System.Drawing.Point(12, 42);
            this.lblContractGroupId.Name = "lblContractGroupId";
            this.lblContractGroupId.Size = new System.Drawing.Size(110, 20);
            this.lblContractGroupId.Text = "Nhóm hợp đồng";
            // 
            // cboContractGroupId
            // 
            this.cboContractGroupId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContractGroupId.Location = new System.Drawing.Point(128, 39);
            this.cboContractGroupId.Name = "cboContractGroupId";
            this.cboContractGroupId.Size = new System.Drawing.Size(300, 21);
            this.cboContractGroupId.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 69);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 20);
            this.lblFromDate.Text = "Từ ngày";
            // 
            // dteFromDate
            // 
            this.dteFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFromDate.Location = new System.Drawing.Point(128, 66);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(150, 21);
            this.dteFromDate.TabIndex = 2;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(12, 96);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 20);
            this.lblToDate.Text = "Đến ngày";
            // 
            // dteToDate
            // 
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteToDate.Location = new System.Drawing.Point(128, 93);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(150, 21);
            this.dteToDate.TabIndex = 3;
            // 
            // lblContactId
            // 
            this.lblContactId.Location = new System.Drawing.Point(12, 123);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(110, 20);
            this.lblContactId.Text = "Đối tượng";
            // 
            // cboContactId
            // 
            this.cboContactId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContactId.Location = new System.Drawing.Point(128, 120);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Size = new System.Drawing.Size(300, 21);
            this.cboContactId.TabIndex = 4;
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(12, 150);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(110, 20);
            this.lblContactName.Text = "Tên đơn vị";
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(128, 147);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(300, 21);
            this.txtContactName.TabIndex = 5;
            // 
            // lblContactAddress
            // 
            this.lblContactAddress.Location = new System.Drawing.Point(12, 177);
            this.lblContactAddress.Name = "lblContactAddress";
            this.lblContactAddress.Size = new System.Drawing.Size(110, 20);
            this.lblContactAddress.Text = "Địa chỉ";
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.Location = new System.Drawing.Point(128, 174);
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.Size = new System.Drawing.Size(300, 21);
            this.txtContactAddress.TabIndex = 6;
            // 
            // lblDeliveryAddress
            // 
            this.lblDeliveryAddress.Location = new System.Drawing.Point(12, 204);
            this.lblDeliveryAddress.Name = "lblDeliveryAddress";
            this.lblDeliveryAddress.Size = new System.Drawing.Size(110, 20);
            this.lblDeliveryAddress.Text = "Địa chỉ giao hàng";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Location = new System.Drawing.Point(128, 201);
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Size = new System.Drawing.Size(300, 21);
            this.txtDeliveryAddress.TabIndex = 7;
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.Location = new System.Drawing.Point(12, 231);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(110, 20);
            this.lblContactPhone.Text = "Điện thoại";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Location = new System.Drawing.Point(128, 228);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(300, 21);
            this.txtContactPhone.TabIndex = 8;
            // 
            // lblContactFax
            // 
            this.lblContactFax.Location = new System.Drawing.Point(12, 258);
            this.lblContactFax.Name = "lblContactFax";
            this.lblContactFax.Size = new System.Drawing.Size(110, 20);
            this.lblContactFax.Text = "Fax";
            // 
            // txtContactFax
            // 
            this.txtContactFax.Location = new System.Drawing.Point(128, 255);
            this.txtContactFax.Name = "txtContactFax";
            this.txtContactFax.Size = new System.Drawing.Size(300, 21);
            this.txtContactFax.TabIndex = 9;
            // 
            // lblContactTaxCode
            // 
            this.lblContactTaxCode.Location = new System.Drawing.Point(12, 285);
            this.lblContactTaxCode.Name = "lblContactTaxCode";
            this.lblContactTaxCode.Size = new System.Drawing.Size(110, 20);
            this.lblContactTaxCode.Text = "Mã số thuế";
            // 
            // txtContactTaxCode
            // 
            this.txtContactTaxCode.Location = new System.Drawing.Point(128, 282);
            this.txtContactTaxCode.Name = "txtContactTaxCode";
            this.txtContactTaxCode.Size = new System.Drawing.Size(300, 21);
            this.txtContactTaxCode.TabIndex = 10;
            // 
            // lblContactRegisterNo
            // 
            this.lblContactRegisterNo.Location = new System.Drawing.Point(12, 312);
            this.lblContactRegisterNo.Name = "lblContactRegisterNo";
            this.lblContactRegisterNo.Size = new System.Drawing.Size(110, 20);
            this.lblContactRegisterNo.Text = "Số đăng ký KD";
            // 
            // txtContactRegisterNo
            // 
            this.txtContactRegisterNo.Location = new System.Drawing.Point(128, 309);
            this.txtContactRegisterNo.Name = "txtContactRegisterNo";
            this.txtContactRegisterNo.Size = new System.Drawing.Size(300, 21);
            this.txtContactRegisterNo.TabIndex = 11;
            // 
            // lblContactPersionName
            // 
            this.lblContactPersionName.Location = new System.Drawing.Point(12, 339);
            this.lblContactPersionName.Name = "lblContactPersionName";
            this.lblContactPersionName.Size = new System.Drawing.Size(110, 20);
            this.lblContactPersionName.Text = "Người đại diện";
            // 
            // txtContactPersionName
            // 
            this.txtContactPersionName.Location = new System.Drawing.Point(128, 336);
            this.txtContactPersionName.Name = "txtContactPersionName";
            this.txtContactPersionName.Size = new System.Drawing.Size(300, 21);
            this.txtContactPersionName.TabIndex = 12;
            // 
            // lblContactPersionTitle
            // 
            this.lblContactPersionTitle.Location = new System.Drawing.Point(12, 366);
            this.lblContactPersionTitle.Name = "lblContactPersionTitle";
            this.lblContactPersionTitle.Size = new System.Drawing.Size(110, 20);
            this.lblContactPersionTitle.Text = "Chức vụ";
            // 
            // txtContactPersionTitle
            // 
            this.txtContactPersionTitle.Location = new System.Drawing.Point(128, 363);
            this.txtContactPersionTitle.Name = "txtContactPersionTitle";
            this.txtContactPersionTitle.Size = new System.Drawing.Size(300, 21);
            this.txtContactPersionTitle.TabIndex = 13;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 393);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 20);
            this.lblAmount.Text = "Giá trị hợp đồng";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(128, 390);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(300, 21);
            this.txtAmount.TabIndex = 14;
            // 
            // chkIsStarted
            // 
            this.chkIsStarted.Text = "Đã bắt đầu";
            this.chkIsStarted.Location = new System.Drawing.Point(128, 417);
            this.chkIsStarted.Name = "chkIsStarted";
            this.chkIsStarted.Size = new System.Drawing.Size(150, 21);
            this.chkIsStarted.TabIndex = 15;
            // 
            // chkIsClose
            // 
            this.chkIsClose.Text = "Đã kết thúc";
            this.chkIsClose.Location = new System.Drawing.Point(128, 444);
            this.chkIsClose.Name = "chkIsClose";
            this.chkIsClose.Size = new System.Drawing.Size(150, 21);
            this.chkIsClose.TabIndex = 16;
            // 
            // View_CapNhatHopDong
            // 
            this.Controls.Add(this.lblContractNo);
            this.Controls.Add(this.txtContractNo);
            this.Controls.Add(this.lblContractGroupId);
            this.Controls.Add(this.cboContractGroupId);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.dteFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dteToDate);
            this.Controls.Add(this.lblContactId);
            this.Controls.Add(this.cboContactId);
            this.Controls.Add(this.lblContactName);
            this.Controls.Add(this.txtContactName);
            this.Controls.Add(this.lblContactAddress);
            this.Controls.Add(this.txtContactAddress);
            this.Controls.Add(this.lblDeliveryAddress);
            this.Controls.Add(this.txtDeliveryAddress);
            this.Controls.Add(this.lblContactPhone);
            this.Controls.Add(this.txtContactPhone);
            this.Controls.Add(this.lblContactFax);
            this.Controls.Add(this.txtContactFax);
            this.Controls.Add(this.lblContactTaxCode);
            this.Controls.Add(this.txtContactTaxCode);
            this.Controls.Add(this.lblContactRegisterNo);
            this.Controls.Add(this.txtContactRegisterNo);
            this.Controls.Add(this.lblContactPersionName);
            this.Controls.Add(this.txtContactPersionName);
            this.Controls.Add(this.lblContactPersionTitle);
            this.Controls.Add(this.txtContactPersionTitle);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.chkIsStarted);
            this.Controls.Add(this.chkIsClose);
            this.Name = "View_CapNhatHopDong";
            this.Size = new System.Drawing.Size(450, 491);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
