namespace ObdaVel.Accounting.Client
{
    partial class View_CapNhatTK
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
            this.label_Ma = new System.Windows.Forms.Label();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.label_Ten = new System.Windows.Forms.Label();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.label_DienGiai = new System.Windows.Forms.Label();
            this.txtDienGiai = new System.Windows.Forms.TextBox();
            this.chkNgungDung = new System.Windows.Forms.CheckBox();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Ma
            // 
            this.label_Ma.Name = "label_Ma";
            this.label_Ma.AutoSize = true;
            this.label_Ma.Location = new System.Drawing.Point(6, 11);
            this.label_Ma.Text = "Số hiệu";
            // 
            // txtMa
            // 
            this.txtMa.Name = "txtMa";
            this.txtMa.Location = new System.Drawing.Point(55, 7);
            this.txtMa.Size = new System.Drawing.Size(120, 22);
            // 
            // label_Ten
            // 
            this.label_Ten.Name = "label_Ten";
            this.label_Ten.AutoSize = true;
            this.label_Ten.Location = new System.Drawing.Point(181, 11);
            this.label_Ten.Text = "Tên tài khoản";
            // 
            // txtTen
            // 
            this.txtTen.Name = "txtTen";
            this.txtTen.Location = new System.Drawing.Point(272, 7);
            this.txtTen.Size = new System.Drawing.Size(120, 22);
            // 
            // label_DienGiai
            // 
            this.label_DienGiai.Name = "label_DienGiai";
            this.label_DienGiai.AutoSize = true;
            this.label_DienGiai.Location = new System.Drawing.Point(398, 11);
            this.label_DienGiai.Text = "Diễn giải";
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.Name = "txtDienGiai";
            this.txtDienGiai.Location = new System.Drawing.Point(461, 7);
            this.txtDienGiai.Size = new System.Drawing.Size(120, 22);
            // 
            // chkNgungDung
            // 
            this.chkNgungDung.Name = "chkNgungDung";
            this.chkNgungDung.Location = new System.Drawing.Point(587, 7);
            this.chkNgungDung.Size = new System.Drawing.Size(110, 22);
            this.chkNgungDung.Text = "Ngừng sử dụng";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.chkNgungDung);
            this.panel_Top.Controls.Add(this.txtDienGiai);
            this.panel_Top.Controls.Add(this.label_DienGiai);
            this.panel_Top.Controls.Add(this.txtTen);
            this.panel_Top.Controls.Add(this.label_Ten);
            this.panel_Top.Controls.Add(this.txtMa);
            this.panel_Top.Controls.Add(this.label_Ma);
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
            // View_CapNhatTK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_CapNhatTK";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_Ma;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.Label label_Ten;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label label_DienGiai;
        private System.Windows.Forms.TextBox txtDienGiai;
        private System.Windows.Forms.CheckBox chkNgungDung;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
    }
}
