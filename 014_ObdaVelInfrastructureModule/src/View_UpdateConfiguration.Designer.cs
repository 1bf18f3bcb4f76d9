namespace ObdaVel.Infrastructure.Module
{
    partial class View_UpdateConfiguration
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
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.button_OK = new ObdaVel.Infrastructure.Module.Controls.HButton();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_Name.Location = new System.Drawing.Point(8, 8);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(344, 18);
            // 
            // label_Description
            // 
            this.label_Description.Location = new System.Drawing.Point(8, 30);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(344, 36);
            // 
            // textBox_Value
            // 
            this.textBox_Value.Location = new System.Drawing.Point(8, 72);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(344, 21);
            this.textBox_Value.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(277, 100);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "Đồng ý";
            // 
            // View_UpdateConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.textBox_Value);
            this.Controls.Add(this.button_OK);
            this.Name = "View_UpdateConfiguration";
            this.Size = new System.Drawing.Size(360, 132);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Value;
        private ObdaVel.Infrastructure.Module.Controls.HButton button_OK;
    }
}
