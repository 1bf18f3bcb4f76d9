namespace ObdaVel.Infrastructure.Module
{
    partial class View_GuiPhanHoi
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
            this.textBox_Body = new System.Windows.Forms.TextBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Body
            // 
            this.textBox_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Body.Multiline = true;
            this.textBox_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Body.Size = new System.Drawing.Size(500, 280);
            this.textBox_Body.Name = "textBox_Body";
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(500, 30);
            this.panelTop.Name = "panelTop";
            // 
            // label_Title
            // 
            this.label_Title.Text = "Tiêu đề";
            this.label_Title.Location = new System.Drawing.Point(8, 8);
            this.label_Title.Size = new System.Drawing.Size(60, 18);
            this.label_Title.Name = "label_Title";
            this.panelTop.Controls.Add(this.label_Title);
            // 
            // textBox_Title
            // 
            this.textBox_Title.Location = new System.Drawing.Point(70, 4);
            this.textBox_Title.Size = new System.Drawing.Size(420, 20);
            this.textBox_Title.Name = "textBox_Title";
            this.panelTop.Controls.Add(this.textBox_Title);
            // 
            // View_GuiPhanHoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.textBox_Body);
            this.Name = "View_GuiPhanHoi";
            this.Size = new System.Drawing.Size(500, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Body;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.TextBox textBox_Title;
    }
}
