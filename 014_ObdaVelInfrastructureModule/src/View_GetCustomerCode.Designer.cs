namespace ObdaVel.Infrastructure.Module
{
    partial class View_GetCustomerCode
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
            this.label_Email = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.label_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Email
            // 
            this.label_Email.Text = "Email";
            this.label_Email.Location = new System.Drawing.Point(8, 12);
            this.label_Email.Size = new System.Drawing.Size(50, 18);
            this.label_Email.Name = "label_Email";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(60, 8);
            this.textBox_Email.Size = new System.Drawing.Size(260, 20);
            this.textBox_Email.Name = "textBox_Email";
            // 
            // button_OK
            // 
            this.button_OK.Text = "Đồng ý";
            this.button_OK.Location = new System.Drawing.Point(245, 36);
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Name = "button_OK";
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(8, 66);
            this.label_Status.Size = new System.Drawing.Size(312, 18);
            this.label_Status.Name = "label_Status";
            // 
            // View_GetCustomerCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_Email);
            this.Controls.Add(this.label_Email);
            this.Name = "View_GetCustomerCode";
            this.Size = new System.Drawing.Size(330, 90);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Email;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label_Status;
    }
}
