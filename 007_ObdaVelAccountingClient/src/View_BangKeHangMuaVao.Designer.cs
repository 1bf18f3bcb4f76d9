namespace ObdaVel.Accounting.Client
{
    partial class View_BangKeHangMuaVao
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
            this.label_Tu = new System.Windows.Forms.Label();
            this.dateTu = new System.Windows.Forms.DateTimePicker();
            this.label_Den = new System.Windows.Forms.Label();
            this.dateDen = new System.Windows.Forms.DateTimePicker();
            this.label_MaSoThue = new System.Windows.Forms.Label();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Tu
            // 
            this.label_Tu.Name = "label_Tu";
            this.label_Tu.AutoSize = true;
            this.label_Tu.Location = new System.Drawing.Point(6, 11);
            this.label_Tu.Text = "Từ ngày";
            // 
            // dateTu
            // 
            this.dateTu.Name = "dateTu";
            this.dateTu.Location = new System.Drawing.Point(55, 7);
            this.dateTu.Size = new System.Drawing.Size(100, 22);
            this.dateTu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTu.CustomFormat = "dd/MM/yyyy";
            // 
            // label_Den
            // 
            this.label_Den.Name = "label_Den";
            this.label_Den.AutoSize = true;
            this.label_Den.Location = new System.Drawing.Point(161, 11);
            this.label_Den.Text = "Đến ngày";
            // 
            // dateDen
            // 
            this.dateDen.Name = "dateDen";
            this.dateDen.Location = new System.Drawing.Point(217, 7);
            this.dateDen.Size = new System.Drawing.Size(100, 22);
            this.dateDen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDen.CustomFormat = "dd/MM/yyyy";
            // 
            // label_MaSoThue
            // 
            this.label_MaSoThue.Name = "label_MaSoThue";
            this.label_MaSoThue.AutoSize = true;
            this.label_MaSoThue.Location = new System.Drawing.Point(323, 11);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label_MaSoThue);
            this.panel_Top.Controls.Add(this.dateDen);
            this.panel_Top.Controls.Add(this.label_Den);
            this.panel_Top.Controls.Add(this.dateTu);
            this.panel_Top.Controls.Add(this.label_Tu);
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
            // View_BangKeHangMuaVao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_BangKeHangMuaVao";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_Tu;
        private System.Windows.Forms.DateTimePicker dateTu;
        private System.Windows.Forms.Label label_Den;
        private System.Windows.Forms.DateTimePicker dateDen;
        private System.Windows.Forms.Label label_MaSoThue;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
    }
}
