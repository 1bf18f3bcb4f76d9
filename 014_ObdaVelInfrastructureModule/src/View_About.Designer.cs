namespace ObdaVel.Infrastructure.Module
{
    partial class View_About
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
            this.label_Product = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Product
            // 
            this.label_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Product.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Product.Size = new System.Drawing.Size(360, 120);
            this.label_Product.Name = "label_Product";
            // 
            // View_About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Product);
            this.Name = "View_About";
            this.Size = new System.Drawing.Size(360, 120);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Product;
    }
}
