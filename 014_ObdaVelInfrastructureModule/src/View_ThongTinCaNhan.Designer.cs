namespace ObdaVel.Infrastructure.Module
{
    partial class View_ThongTinCaNhan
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_LastName = new System.Windows.Forms.Label();
            this.textBox_LastName = new System.Windows.Forms.TextBox();
            this.label_FirstName = new System.Windows.Forms.Label();
            this.textBox_FirstName = new System.Windows.Forms.TextBox();
            this.label_Phone = new System.Windows.Forms.Label();
            this.textBox_Phone = new System.Windows.Forms.TextBox();
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label_Address = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label_Department = new System.Windows.Forms.Label();
            this.comboBox_Department = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_LastName
            // 
            this.label_LastName.Text = "Họ";
            this.label_LastName.Location = new System.Drawing.Point(12, 15);
            this.label_LastName.Size = new System.Drawing.Size(80, 18);
            this.label_LastName.Name = "label_LastName";
            // 
            // textBox_LastName
            // 
            this.textBox_LastName.Location = new System.Drawing.Point(100, 12);
            this.textBox_LastName.Size = new System.Drawing.Size(300, 20);
            this.textBox_LastName.Name = "textBox_LastName";
            // 
            // label_FirstName
            // 
            this.label_FirstName.Text = "Tên";
            this.label_FirstName.Location = new System.Drawing.Point(12, 43);
            this.label_FirstName.Size = new System.Drawing.Size(80, 18);
            this.label_FirstName.Name = "label_FirstName";
            // 
            // textBox_FirstName
            // 
            this.textBox_FirstName.Location = new System.Drawing.Point(100, 40);
            this.textBox_FirstName.Size = new System.Drawing.Size(300, 20);
            this.textBox_FirstName.Name = "textBox_FirstName";
            // 
            // label_Phone
            // 
            this.label_Phone.Text = "Điện thoại";
            this.label_Phone.Location = new System.Drawing.Point(12, 71);
            this.label_Phone.Size = new System.Drawing.Size(80, 18);
            this.label_Phone.Name = "label_Phone";
            // 
            // textBox_Phone
            // 
            this.textBox_Phone.Location = new System.Drawing.Point(100, 68);
            this.textBox_Phone.Size = new System.Drawing.Size(300, 20);
            this.textBox_Phone.Name = "textBox_Phone";
            // 
            // label_Email
            // 
            this.label_Email.Text = "Email";
            this.label_Email.Location = new System.Drawing.Point(12, 99);
            this.label_Email.Size = new System.Drawing.Size(80, 18);
            this.label_Email.Name = "label_Email";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(100, 96);
            this.textBox_Email.Size = new System.Drawing.Size(300, 20);
            this.textBox_Email.Name = "textBox_Email";
            // 
            // label_Address
            // 
            this.label_Address.Text = "Địa chỉ";
            this.label_Address.Location = new System.Drawing.Point(12, 127);
            this.label_Address.Size = new System.Drawing.Size(80, 18);
            this.label_Address.Name = "label_Address";
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(100, 124);
            this.textBox_Address.Size = new System.Drawing.Size(300, 20);
            this.textBox_Address.Name = "textBox_Address";
            // 
            // label_Department
            // 
            this.label_Department.Text = "Phòng ban";
            this.label_Department.Location = new System.Drawing.Point(12, 155);
            this.label_Department.Size = new System.Drawing.Size(80, 18);
            this.label_Department.Name = "label_Department";
            // 
            // comboBox_Department
            // 
            this.comboBox_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Department.Location = new System.Drawing.Point(100, 152);
            this.comboBox_Department.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Department.Name = "comboBox_Department";
            // 
            // View_ThongTinCaNhan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Department);
            this.Controls.Add(this.label_Department);
            this.Controls.Add(this.textBox_Address);
            this.Controls.Add(this.label_Address);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.label_Email);
            this.Controls.Add(this.textBox_Phone);
            this.Controls.Add(this.label_Phone);
            this.Controls.Add(this.textBox_FirstName);
            this.Controls.Add(this.label_FirstName);
            this.Controls.Add(this.textBox_LastName);
            this.Controls.Add(this.label_LastName);
            this.Name = "View_ThongTinCaNhan";
            this.Size = new System.Drawing.Size(420, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_LastName;
        private System.Windows.Forms.TextBox textBox_LastName;
        private System.Windows.Forms.Label label_FirstName;
        private System.Windows.Forms.TextBox textBox_FirstName;
        private System.Windows.Forms.Label label_Phone;
        private System.Windows.Forms.TextBox textBox_Phone;
        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Label label_Address;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label_Department;
        private System.Windows.Forms.ComboBox comboBox_Department;
    }
}
