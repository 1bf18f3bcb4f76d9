namespace ObdaVel.Accounting.Client
{
    partial class View_BanCanDoiKeToan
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
            this.label_Term = new System.Windows.Forms.Label();
            this.cboTerm = new System.Windows.Forms.ComboBox();
            this.label_Thang = new System.Windows.Forms.Label();
            this.numThang = new System.Windows.Forms.NumericUpDown();
            this.chkAutoCal632 = new System.Windows.Forms.CheckBox();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Term
            // 
            this.label_Term.Name = "label_Term";
            this.label_Term.AutoSize = true;
            this.label_Term.Location = new System.Drawing.Point(6, 11);
            this.label_Term.Text = "Kỳ";
            // 
            // cboTerm
            // 
            this.cboTerm.Name = "cboTerm";
            this.cboTerm.Location = new System.Drawing.Point(36, 7);
            this.cboTerm.Size = new System.Drawing.Size(160, 22);
            this.cboTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Thang
            // 
            this.label_Thang.Name = "label_Thang";
            this.label_Thang.AutoSize = true;
            this.label_Thang.Location = new System.Drawing.Point(202, 11);
            this.label_Thang.Text = "Tháng";
            // 
            // numThang
            // 
            this.numThang.Name = "numThang";
            this.numThang.Location = new System.Drawing.Point(237, 7);
            this.numThang.Size = new System.Drawing.Size(50, 22);
            // 
            // chkAutoCal632
            // 
            this.chkAutoCal632.Name = "chkAutoCal632";
            this.chkAutoCal632.Location = new System.Drawing.Point(293, 7);
            this.chkAutoCal632.Size = new System.Drawing.Size(110, 22);
            this.chkAutoCal632.Text = "Tính giá vốn";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.chkAutoCal632);
            this.panel_Top.Controls.Add(this.numThang);
            this.panel_Top.Controls.Add(this.label_Thang);
            this.panel_Top.Controls.Add(this.cboTerm);
            this.panel_Top.Controls.Add(this.label_Term);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // View_BanCanDoiKeToan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_BanCanDoiKeToan";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_Term;
        private System.Windows.Forms.ComboBox cboTerm;
        private System.Windows.Forms.Label label_Thang;
        private System.Windows.Forms.NumericUpDown numThang;
        private System.Windows.Forms.CheckBox chkAutoCal632;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
    }
}
