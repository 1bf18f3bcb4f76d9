namespace ObdaVel.Accounting
{
    partial class View_AnhXaDanhMuc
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
            this.btnAnhXa = new System.Windows.Forms.Button();
            this.btnBoAnhXa = new System.Windows.Forms.Button();
            this.btnTuDong = new System.Windows.Forms.Button();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridControl2 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView2 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAnhXa
            // 
            this.btnAnhXa.Name = "btnAnhXa";
            this.btnAnhXa.Location = new System.Drawing.Point(6, 7);
            this.btnAnhXa.Size = new System.Drawing.Size(80, 22);
            this.btnAnhXa.Text = "Ánh xạ";
            // 
            // btnBoAnhXa
            // 
            this.btnBoAnhXa.Name = "btnBoAnhXa";
            this.btnBoAnhXa.Location = new System.Drawing.Point(92, 7);
            this.btnBoAnhXa.Size = new System.Drawing.Size(80, 22);
            this.btnBoAnhXa.Text = "Bỏ ánh xạ";
            // 
            // btnTuDong
            // 
            this.btnTuDong.Name = "btnTuDong";
            this.btnTuDong.Location = new System.Drawing.Point(178, 7);
            this.btnTuDong.Size = new System.Drawing.Size(80, 22);
            this.btnTuDong.Text = "Tự động";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btnTuDong);
            this.panel_Top.Controls.Add(this.btnBoAnhXa);
            this.panel_Top.Controls.Add(this.btnAnhXa);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.Size = new System.Drawing.Size(360, 400);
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
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // View_AnhXaDanhMuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_AnhXaDanhMuc";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button btnAnhXa;
        private System.Windows.Forms.Button btnBoAnhXa;
        private System.Windows.Forms.Button btnTuDong;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView2;
    }
}
