namespace ObdaVel.Accounting.Client
{
    partial class View_BangKeChungTu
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
            this.label_LoaiPhieu = new System.Windows.Forms.Label();
            this.cboLoaiPhieu = new System.Windows.Forms.ComboBox();
            this.label_NguoiLap = new System.Windows.Forms.Label();
            this.cboNguoiLap = new System.Windows.Forms.ComboBox();
            this.label_SoPhieu = new System.Windows.Forms.Label();
            this.txtSoPhieu = new System.Windows.Forms.TextBox();
            this.chkDaSua = new System.Windows.Forms.CheckBox();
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
            // label_LoaiPhieu
            // 
            this.label_LoaiPhieu.Name = "label_LoaiPhieu";
            this.label_LoaiPhieu.AutoSize = true;
            this.label_LoaiPhieu.Location = new System.Drawing.Point(323, 11);
            this.label_LoaiPhieu.Text = "Loại phiếu";
            // 
            // cboLoaiPhieu
            // 
            this.cboLoaiPhieu.Name = "cboLoaiPhieu";
            this.cboLoaiPhieu.Location = new System.Drawing.Point(393, 7);
            this.cboLoaiPhieu.Size = new System.Drawing.Size(160, 22);
            this.cboLoaiPhieu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_NguoiLap
            // 
            this.label_NguoiLap.Name = "label_NguoiLap";
            this.label_NguoiLap.AutoSize = true;
            this.label_NguoiLap.Location = new System.Drawing.Point(559, 11);
            this.label_NguoiLap.Text = "Người lập";
            // 
            // cboNguoiLap
            // 
            this.cboNguoiLap.Name = "cboNguoiLap";
            this.cboNguoiLap.Location = new System.Drawing.Point(622, 7);
            this.cboNguoiLap.Size = new System.Drawing.Size(160, 22);
            this.cboNguoiLap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_SoPhieu
            // 
            this.label_SoPhieu.Name = "label_SoPhieu";
            this.label_SoPhieu.AutoSize = true;
            this.label_SoPhieu.Location = new System.Drawing.Point(788, 11);
            this.label_SoPhieu.Text = "Số phiếu";
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.Location = new System.Drawing.Point(844, 7);
            this.txtSoPhieu.Size = new System.Drawing.Size(120, 22);
            // 
            // chkDaSua
            // 
            this.chkDaSua.Name = "chkDaSua";
            this.chkDaSua.Location = new System.Drawing.Point(970, 7);
            this.chkDaSua.Size = new System.Drawing.Size(110, 22);
            this.chkDaSua.Text = "Phiếu đã sửa";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.chkDaSua);
            this.panel_Top.Controls.Add(this.txtSoPhieu);
            this.panel_Top.Controls.Add(this.label_SoPhieu);
            this.panel_Top.Controls.Add(this.cboNguoiLap);
            this.panel_Top.Controls.Add(this.label_NguoiLap);
            this.panel_Top.Controls.Add(this.cboLoaiPhieu);
            this.panel_Top.Controls.Add(this.label_LoaiPhieu);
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
            // View_BangKeChungTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_BangKeChungTu";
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
        private System.Windows.Forms.Label label_LoaiPhieu;
        private System.Windows.Forms.ComboBox cboLoaiPhieu;
        private System.Windows.Forms.Label label_NguoiLap;
        private System.Windows.Forms.ComboBox cboNguoiLap;
        private System.Windows.Forms.Label label_SoPhieu;
        private System.Windows.Forms.TextBox txtSoPhieu;
        private System.Windows.Forms.CheckBox chkDaSua;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
    }
}
