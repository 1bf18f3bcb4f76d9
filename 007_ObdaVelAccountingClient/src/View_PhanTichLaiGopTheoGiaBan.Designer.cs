namespace ObdaVel.Accounting.Client
{
    public partial class View_PhanTichLaiGopTheoGiaBan
    {
        private System.ComponentModel.IContainer components = null;

        #region DISPOSE
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // View_PhanTichLaiGopTheoGiaBan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "View_PhanTichLaiGopTheoGiaBan";
            this.Size = new System.Drawing.Size(454, 150);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
