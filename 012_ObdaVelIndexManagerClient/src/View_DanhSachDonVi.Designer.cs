namespace ObdaVel.IndexManager.Client
{
    partial class View_DanhSachDonVi
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.txtCustmerName = new System.Windows.Forms.TextBox();
            this.txtCustomerAddress = new System.Windows.Forms.TextBox();
            this.lblTim = new System.Windows.Forms.Label();
            this.gvCustomerList = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(345, 3);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(100, 22);
            this.txtCustomerCode.TabIndex = 2;
            // 
            // txtCustmerName
            // 
            this.txtCustmerName.AcceptsTab = true;
            this.txtCustmerName.Location = new System.Drawing.Point(46, 3);
            this.txtCustmerName.Name = "txtCustmerName";
            this.txtCustmerName.Size = new System.Drawing.Size(299, 22);
            this.txtCustmerName.TabIndex = 1;
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerAddress.Location = new System.Drawing.Point(445, 3);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(192, 22);
            this.txtCustomerAddress.TabIndex = 3;
            // 
            // lblTim
            // 
            this.lblTim.AutoSize = true;
            this.lblTim.Location = new System.Drawing.Point(4, 7);
            this.lblTim.Name = "lblTim";
            this.lblTim.Size = new System.Drawing.Size(27, 14);
            this.lblTim.TabIndex = 4;
            this.lblTim.Text = "Tìm";
            this.lblTim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gvCustomerList
            // 
            this.gvCustomerList.AllowUserToOrderColumns = true;
            this.gvCustomerList.AllowUserToResizeRows = false;
            this.gvCustomerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvCustomerList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.gvCustomerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCustomerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerName,
            this.Code,
            this.Address});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvCustomerList.DefaultCellStyle = dataGridViewCellStyle1;
            this.gvCustomerList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gvCustomerList.Location = new System.Drawing.Point(3, 26);
            this.gvCustomerList.MultiSelect = false;
            this.gvCustomerList.Name = "gvCustomerList";
            this.gvCustomerList.SelectAllSignVisible = false;
            this.gvCustomerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvCustomerList.Size = new System.Drawing.Size(634, 337);
            this.gvCustomerList.TabIndex = 4;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "Name";
            this.CustomerName.FillWeight = 300F;
            this.CustomerName.HeaderText = "Tên đơn vị";
            this.CustomerName.MinimumWidth = 2;
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 300;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Mã đơn vị";
            this.Code.MinimumWidth = 2;
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "Địa chỉ";
            this.Address.MinimumWidth = 2;
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // View_DanhSachDonVi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTim);
            this.Controls.Add(this.txtCustomerAddress);
            this.Controls.Add(this.txtCustmerName);
            this.Controls.Add(this.txtCustomerCode);
            this.Controls.Add(this.gvCustomerList);
            this.Name = "View_DanhSachDonVi";
            this.Size = new System.Drawing.Size(640, 366);
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infrastructure.Module.Controls.DataGridViewEx gvCustomerList;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.TextBox txtCustmerName;
        private System.Windows.Forms.TextBox txtCustomerAddress;
        private System.Windows.Forms.Label lblTim;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        public System.Windows.Forms.ComboBox Combo_donvi;


    }
}
