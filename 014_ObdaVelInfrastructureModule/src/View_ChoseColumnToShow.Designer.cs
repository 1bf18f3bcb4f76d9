namespace ObdaVel.Infrastructure.Module
{
    partial class View_ChoseColumnToShow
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
            this.checkedListBox_Columns = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // checkedListBox_Columns
            // 
            this.checkedListBox_Columns.CheckOnClick = true;
            this.checkedListBox_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_Columns.Name = "checkedListBox_Columns";
            this.checkedListBox_Columns.TabIndex = 0;
            // 
            // View_ChoseColumnToShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBox_Columns);
            this.Name = "View_ChoseColumnToShow";
            this.Size = new System.Drawing.Size(300, 360);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBox_Columns;
    }
}
