namespace ObdaVel.Infrastructure.Module
{
    partial class View_PhimTat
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
            this.listView_PhimTat = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // listView_PhimTat
            // 
            this.listView_PhimTat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PhimTat.View = System.Windows.Forms.View.Details;
            this.listView_PhimTat.FullRowSelect = true;
            this.listView_PhimTat.Columns.Add("Phím", 100);
            this.listView_PhimTat.Columns.Add("Chức năng", 250);
            this.listView_PhimTat.Size = new System.Drawing.Size(380, 300);
            this.listView_PhimTat.Name = "listView_PhimTat";
            // 
            // View_PhimTat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView_PhimTat);
            this.Name = "View_PhimTat";
            this.Size = new System.Drawing.Size(380, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView listView_PhimTat;
    }
}
