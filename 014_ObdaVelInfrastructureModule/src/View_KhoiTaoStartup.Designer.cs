namespace ObdaVel.Infrastructure.Module
{
    partial class View_KhoiTaoStartup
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
            this.checkedListBox_Command = new System.Windows.Forms.CheckedListBox();
            this.checkBox_ShowInStartup = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkedListBox_Command
            // 
            this.checkedListBox_Command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_Command.DisplayMember = "Text";
            this.checkedListBox_Command.CheckOnClick = true;
            this.checkedListBox_Command.Size = new System.Drawing.Size(600, 400);
            this.checkedListBox_Command.Name = "checkedListBox_Command";
            // 
            // checkBox_ShowInStartup
            // 
            this.checkBox_ShowInStartup.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_ShowInStartup.Text = "Hiện khi khởi động";
            this.checkBox_ShowInStartup.Size = new System.Drawing.Size(600, 24);
            this.checkBox_ShowInStartup.Name = "checkBox_ShowInStartup";
            // 
            // View_KhoiTaoStartup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_ShowInStartup);
            this.Controls.Add(this.checkedListBox_Command);
            this.Name = "View_KhoiTaoStartup";
            this.Size = new System.Drawing.Size(600, 424);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBox_Command;
        private System.Windows.Forms.CheckBox checkBox_ShowInStartup;
    }
}
