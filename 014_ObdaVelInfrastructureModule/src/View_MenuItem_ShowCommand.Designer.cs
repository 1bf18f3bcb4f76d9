namespace ObdaVel.Infrastructure.Module
{
    partial class View_MenuItem_ShowCommand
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.listBox_Command = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // textBox_Search
            // 
            this.textBox_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.TabIndex = 0;
            // 
            // listBox_Command
            // 
            this.listBox_Command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Command.Name = "listBox_Command";
            this.listBox_Command.TabIndex = 1;
            // 
            // View_MenuItem_ShowCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox_Command);
            this.Controls.Add(this.textBox_Search);
            this.Name = "View_MenuItem_ShowCommand";
            this.Size = new System.Drawing.Size(360, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.ListBox listBox_Command;
    }
}
