namespace ObdaVel.Infrastructure.Module
{
    partial class View_ThongTinChiNhanh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.label_Code = new System.Windows.Forms.Label();
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Parent = new System.Windows.Forms.Label();
            this.comboBox_Parent = new System.Windows.Forms.ComboBox();
            this.label_Company = new System.Windows.Forms.Label();
            this.textBox_Company = new System.Windows.Forms.TextBox();
            this.label_Address = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label_Phones = new System.Windows.Forms.Label();
            this.textBox_Phones = new System.Windows.Forms.TextBox();
            this.label_Fax = new System.Windows.Forms.Label();
            this.textBox_Fax = new System.Windows.Forms.TextBox();
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label_TaxCode = new System.Windows.Forms.Label();
            this.textBox_TaxCode = new System.Windows.Forms.TextBox();
            this.label_CenterType = new System.Windows.Forms.Label();
            this.numericUpDown_CenterType = new System.Windows.Forms.NumericUpDown();
            this.label_ForeignCenter = new System.Windows.Forms.Label();
            this.comboBox_ForeignCenter = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.label_Code, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Code, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Name, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Name, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Parent, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.comboBox_Parent, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Company, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Company, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Address, 0, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Address, 1, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Phones, 0, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Phones, 1, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Fax, 0, 6);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Fax, 1, 6);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Email, 0, 7);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_Email, 1, 7);
            this.tableLayoutPanel_Main.Controls.Add(this.label_TaxCode, 0, 8);
            this.tableLayoutPanel_Main.Controls.Add(this.textBox_TaxCode, 1, 8);
            this.tableLayoutPanel_Main.Controls.Add(this.label_CenterType, 0, 9);
            this.tableLayoutPanel_Main.Controls.Add(this.numericUpDown_CenterType, 1, 9);
            this.tableLayoutPanel_Main.Controls.Add(this.label_ForeignCenter, 0, 10);
            this.tableLayoutPanel_Main.Controls.Add(this.comboBox_ForeignCenter, 1, 10);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 12;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label_Code
            // 
            this.label_Code.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Code.AutoSize = true;
            this.label_Code.Name = "label_Code";
            this.label_Code.Text = "Mã chi nhánh";
            // 
            // textBox_Code
            // 
            this.textBox_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.TabIndex = 0;
            // 
            // label_Name
            // 
            this.label_Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Name.AutoSize = true;
            this.label_Name.Name = "label_Name";
            this.label_Name.Text = "Tên chi nhánh";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.TabIndex = 1;
            // 
            // label_Parent
            // 
            this.label_Parent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Parent.AutoSize = true;
            this.label_Parent.Name = "label_Parent";
            this.label_Parent.Text = "Trực thuộc";
            // 
            // comboBox_Parent
            // 
            this.comboBox_Parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Parent.Name = "comboBox_Parent";
            this.comboBox_Parent.TabIndex = 2;
            this.comboBox_Parent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Company
            // 
            this.label_Company.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Company.AutoSize = true;
            this.label_Company.Name = "label_Company";
            this.label_Company.Text = "Tên công ty";
            // 
            // textBox_Company
            // 
            this.textBox_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Company.Name = "textBox_Company";
            this.textBox_Company.TabIndex = 3;
            // 
            // label_Address
            // 
            this.label_Address.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Address.AutoSize = true;
            this.label_Address.Name = "label_Address";
            this.label_Address.Text = "Địa chỉ";
            // 
            // textBox_Address
            // 
            this.textBox_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.TabIndex = 4;
            // 
            // label_Phones
            // 
            this.label_Phones.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Phones.AutoSize = true;
            this.label_Phones.Name = "label_Phones";
            this.label_Phones.Text = "Điện thoại";
            // 
            // textBox_Phones
            // 
            this.textBox_Phones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Phones.Name = "textBox_Phones";
            this.textBox_Phones.TabIndex = 5;
            // 
            // label_Fax
            // 
            this.label_Fax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Fax.AutoSize = true;
            this.label_Fax.Name = "label_Fax";
            this.label_Fax.Text = "Fax";
            // 
            // textBox_Fax
            // 
            this.textBox_Fax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Fax.Name = "textBox_Fax";
            this.textBox_Fax.TabIndex = 6;
            // 
            // label_Email
            // 
            this.label_Email.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Email.AutoSize = true;
            this.label_Email.Name = "label_Email";
            this.label_Email.Text = "Email";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.TabIndex = 7;
            // 
            // label_TaxCode
            // 
            this.label_TaxCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_TaxCode.AutoSize = true;
            this.label_TaxCode.Name = "label_TaxCode";
            this.label_TaxCode.Text = "Mã số thuế";
            // 
            // textBox_TaxCode
            // 
            this.textBox_TaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_TaxCode.Name = "textBox_TaxCode";
            this.textBox_TaxCode.TabIndex = 8;
            // 
            // label_CenterType
            // 
            this.label_CenterType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_CenterType.AutoSize = true;
            this.label_CenterType.Name = "label_CenterType";
            this.label_CenterType.Text = "Loại chi nhánh";
            // 
            // numericUpDown_CenterType
            // 
            this.numericUpDown_CenterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_CenterType.Name = "numericUpDown_CenterType";
            this.numericUpDown_CenterType.TabIndex = 9;
            // 
            // label_ForeignCenter
            // 
            this.label_ForeignCenter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ForeignCenter.AutoSize = true;
            this.label_ForeignCenter.Name = "label_ForeignCenter";
            this.label_ForeignCenter.Text = "Chi nhánh đăng ký";
            // 
            // comboBox_ForeignCenter
            // 
            this.comboBox_ForeignCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_ForeignCenter.Name = "comboBox_ForeignCenter";
            this.comboBox_ForeignCenter.TabIndex = 10;
            this.comboBox_ForeignCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // View_ThongTinChiNhanh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "View_ThongTinChiNhanh";
            this.Size = new System.Drawing.Size(460, 300);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.TextBox textBox_Code;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Parent;
        private System.Windows.Forms.ComboBox comboBox_Parent;
        private System.Windows.Forms.Label label_Company;
        private System.Windows.Forms.TextBox textBox_Company;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label_Phones;
        private System.Windows.Forms.TextBox textBox_Phones;
        private System.Windows.Forms.Label label_Fax;
        private System.Windows.Forms.TextBox textBox_Fax;
        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Label label_TaxCode;
        private System.Windows.Forms.TextBox textBox_TaxCode;
        private System.Windows.Forms.Label label_CenterType;
        private System.Windows.Forms.NumericUpDown numericUpDown_CenterType;
        private System.Windows.Forms.Label label_ForeignCenter;
        private System.Windows.Forms.ComboBox comboBox_ForeignCenter;
    }
}
