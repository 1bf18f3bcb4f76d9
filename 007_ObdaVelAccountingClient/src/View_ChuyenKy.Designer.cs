namespace ObdaVel.Accounting.Client
{
    partial class View_ChuyenKy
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
            this.panel_Top = new System.Windows.Forms.Panel();
            this.label_Nam = new System.Windows.Forms.Label();
            this.numNam = new System.Windows.Forms.NumericUpDown();
            this.btnChuyenKy = new System.Windows.Forms.Button();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Nam
            // 
            this.label_Nam.Name = "label_Nam";
            this.label_Nam.AutoSize = true;
            this.label_Nam.Location = new System.Drawing.Point(6, 11);
            this.label_Nam.Text = "Năm mới";
            // 
            // numNam
            // 
            this.numNam.Name = "numNam";
            this.numNam.Location = new System.Drawing.Point(55, 7);
            this.numNam.Size = new System.Drawing.Size(50, 22);
            // 
            // btnChuyenKy
            // 
            this.btnChuyenKy.Name = "btnChuyenKy";
            this.btnChuyenKy.Location = new System.Drawing.Point(111, 7);
            this.btnChuyenKy.Size = new System.Drawing.Size(80, 22);
            this.btnChuyenKy.Text = "Chuyển kỳ";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btnChuyenKy);
            this.panel_Top.Controls.Add(this.numNam);
            this.panel_Top.Controls.Add(this.label_Nam);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // View_ChuyenKy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Top);
            this.Name = "View_ChuyenKy";
            this.Size = new System.Drawing.Size(900, 500);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_Nam;
        private System.Windows.Forms.NumericUpDown numNam;
        private System.Windows.Forms.Button btnChuyenKy;
    }
}
