namespace ObdaVel.Infrastructure.Module
{
    partial class View_ChangePassword
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Username = new System.Windows.Forms.Label();
            this.label_Pass = new System.Windows.Forms.Label();
            this.label_ConfirmPass = new System.Windows.Forms.Label();
            this.textBox_Username = new System.Windows.Forms.TextBox();
            this.textBox_Pass = new System.Windows.Forms.TextBox();
            this.textBox_ConfirmPass = new System.Windows.Forms.TextBox();
            this.button_OK = new ObdaVel.Infrastructure.Module.Controls.HButton();
            this.SuspendLayout();
            // 
            // label_Username
            // 
            this.label_Username.Location = new System.Drawing.Point(12, 15);
            this.label_Username.Name = "label_Username";
            this.label_Username.Size = new System.Drawing.Size(110, 18);
            this.label_Username.Text = "Tên đăng nhập";
            // 
            // label_Pass
            // 
            this.label_Pass.Location = new System.Drawing.Point(12, 43);
            this.label_Pass.Name = "label_Pass";
            this.label_Pass.Size = new System.Drawing.Size(110, 18);
            this.label_Pass.Text = "Mật khẩu mới";
            // 
            // label_ConfirmPass
            // 
            this.label_ConfirmPass.Location = new System.Drawing.Point(12, 71);
            this.label_ConfirmPass.Name = "label_ConfirmPass";
            this.label_ConfirmPass.Size = new System.Drawing.Size(110, 18);
            this.label_ConfirmPass.Text = "Nhập lại mật khẩu";
            // 
            // textBox_Username
            // 
            this.textBox_Username.Location = new System.Drawing.Point(130, 12);
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.ReadOnly = true;
            this.textBox_Username.Size = new System.Drawing.Size(200, 20);
            this.textBox_Username.TabIndex = 0;
            // 
            // textBox_Pass
            // 
            this.textBox_Pass.Location = new System.Drawing.Point(130, 40);
            this.textBox_Pass.Name = "textBox_Pass";
            this.textBox_Pass.PasswordChar = '*';
            this.textBox_Pass.Size = new System.Drawing.Size(200, 20);
            this.textBox_Pass.TabIndex = 1;
            // 
            // textBox_ConfirmPass
            // 
            this.textBox_ConfirmPass.Location = new System.Drawing.Point(130, 68);
            this.textBox_ConfirmPass.Name = "textBox_ConfirmPass";
            this.textBox_ConfirmPass.PasswordChar = '*';
            this.textBox_ConfirmPass.Size = new System.Drawing.Size(200, 20);
            this.textBox_ConfirmPass.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(255, 98);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "Đồng ý";
            // 
            // View_ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_ConfirmPass);
            this.Controls.Add(this.textBox_Pass);
            this.Controls.Add(this.textBox_Username);
            this.Controls.Add(this.label_ConfirmPass);
            this.Controls.Add(this.label_Pass);
            this.Controls.Add(this.label_Username);
            this.Name = "View_ChangePassword";
            this.Size = new System.Drawing.Size(345, 132);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Username;
        private System.Windows.Forms.Label label_Pass;
        private System.Windows.Forms.Label label_ConfirmPass;
        private System.Windows.Forms.TextBox textBox_Username;
        private System.Windows.Forms.TextBox textBox_Pass;
        private System.Windows.Forms.TextBox textBox_ConfirmPass;
        private ObdaVel.Infrastructure.Module.Controls.HButton button_OK;
    }
}
