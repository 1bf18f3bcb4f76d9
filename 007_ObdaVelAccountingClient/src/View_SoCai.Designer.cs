namespace ObdaVel.Accounting.Client
{
    partial class View_SoCai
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
            this.label_TaiKhoan = new System.Windows.Forms.Label();
            this.cboTaiKhoan = new System.Windows.Forms.ComboBox();
            this.label_Tu = new System.Windows.Forms.Label();
            this.dateTu = new System.Windows.Forms.DateTimePicker();
            this.label_Den = new System.Windows.Forms.Label();
            this.dateDen = new System.Windows.Forms.DateTimePicker();
            this.label_NgoaiTe = new System.Windows.Forms.Label();
            this.cboNgoaiTe = new System.Windows.Forms.ComboBox();
            this.chkTongHop = new System.Windows.Forms.CheckBox();
            this.label_SoDu = new System.Windows.Forms.Label();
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
            // label_TaiKhoan
            // 
            this.label_TaiKhoan.Name = "label_TaiKhoan";
            this.label_TaiKhoan.AutoSize = true;
            this.label_TaiKhoan.Location = new System.Drawing.Point(202, 11);
            this.label_TaiKhoan.Text = "Tài khoản";
            // 
            // cboTaiKhoan
            // 
            this.cboTaiKhoan.Name = "cboTaiKhoan";
            this.cboTaiKhoan.Location = new System.Drawing.Point(265, 7);
            this.cboTaiKhoan.Size = new System.Drawing.Size(160, 22);
            this.cboTaiKhoan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_Tu
            // 
            this.label_Tu.Name = "label_Tu";
            this.label_Tu.AutoSize = true;
            this.label_Tu.Location = new System.Drawing.Point(431, 11);
            this.label_Tu.Text = "Từ ngày";
            // 
            // dateTu
            // 
            this.dateTu.Name = "dateTu";
            this.dateTu.Location = new System.Drawing.Point(480, 7);
            this.dateTu.Size = new System.Drawing.Size(100, 22);
            this.dateTu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTu.CustomFormat = "dd/MM/yyyy";
            // 
            // label_Den
            // 
            this.label_Den.Name = "label_Den";
            this.label_Den.AutoSize = true;
            this.label_Den.Location = new System.Drawing.Point(586, 11);
            this.label_Den.Text = "Đến ngày";
            // 
            // dateDen
            // 
            this.dateDen.Name = "dateDen";
            this.dateDen.Location = new System.Drawing.Point(642, 7);
            this.dateDen.Size = new System.Drawing.Size(100, 22);
            this.dateDen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDen.CustomFormat = "dd/MM/yyyy";
            // 
            // label_NgoaiTe
            // 
            this.label_NgoaiTe.Name = "label_NgoaiTe";
            this.label_NgoaiTe.AutoSize = true;
            this.label_NgoaiTe.Location = new System.Drawing.Point(748, 11);
            this.label_NgoaiTe.Text = "Ngoại tệ";
            // 
            // cboNgoaiTe
            // 
            this.cboNgoaiTe.Name = "cboNgoaiTe";
            this.cboNgoaiTe.Location = new System.Drawing.Point(804, 7);
            this.cboNgoaiTe.Size = new System.Drawing.Size(160, 22);
            this.cboNgoaiTe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkTongHop
            // 
            this.chkTongHop.Name = "chkTongHop";
            this.chkTongHop.Location = new System.Drawing.Point(970, 7);
            this.chkTongHop.Size = new System.Drawing.Size(110, 22);
            this.chkTongHop.Text = "Tổng hợp";
            // 
            // label_SoDu
            // 
            this.label_SoDu.Name = "label_SoDu";
            this.label_SoDu.AutoSize = true;
            this.label_SoDu.Location = new System.Drawing.Point(1086, 11);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label_SoDu);
            this.panel_Top.Controls.Add(this.chkTongHop);
            this.panel_Top.Controls.Add(this.cboNgoaiTe);
            this.panel_Top.Controls.Add(this.label_NgoaiTe);
            this.panel_Top.Controls.Add(this.dateDen);
            this.panel_Top.Controls.Add(this.label_Den);
            this.panel_Top.Controls.Add(this.dateTu);
            this.panel_Top.Controls.Add(this.label_Tu);
            this.panel_Top.Controls.Add(this.cboTaiKhoan);
            this.panel_Top.Controls.Add(this.label_TaiKhoan);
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
            // View_SoCai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_SoCai";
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
        private System.Windows.Forms.Label label_TaiKhoan;
        private System.Windows.Forms.ComboBox cboTaiKhoan;
        private System.Windows.Forms.Label label_Tu;
        private System.Windows.Forms.DateTimePicker dateTu;
        private System.Windows.Forms.Label label_Den;
        private System.Windows.Forms.DateTimePicker dateDen;
        private System.Windows.Forms.Label label_NgoaiTe;
        private System.Windows.Forms.ComboBox cboNgoaiTe;
        private System.Windows.Forms.CheckBox chkTongHop;
        private System.Windows.Forms.Label label_SoDu;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
    }
}
