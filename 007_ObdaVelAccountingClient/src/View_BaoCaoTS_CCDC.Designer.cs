namespace ObdaVel.Accounting.Client
{
    partial class View_BaoCaoTS_CCDC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_BaoCaoTS_CCDC));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_nhom = new System.Windows.Forms.Label();
            this.cbo_nhom = new System.Windows.Forms.ComboBox();
            this.cbo_phongban = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.btn_xem = new System.Windows.Forms.Button();
            this._flex = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.chk_mora = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_nhom, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo_nhom, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo_phongban, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_xem, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._flex, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chk_mora, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(903, 601);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Phòng ban";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_nhom
            // 
            this.lbl_nhom.AutoSize = true;
            this.lbl_nhom.Location = new System.Drawing.Point(401, 5);
            this.lbl_nhom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_nhom.Name = "lbl_nhom";
            this.lbl_nhom.Size = new System.Drawing.Size(73, 14);
            this.lbl_nhom.TabIndex = 1;
            this.lbl_nhom.Text = "Nhóm TSCĐ";
            this.lbl_nhom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_nhom
            // 
            this.cbo_nhom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_nhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_nhom.FormattingEnabled = true;
            this.cbo_nhom.Location = new System.Drawing.Point(480, 3);
            this.cbo_nhom.Name = "cbo_nhom";
            this.cbo_nhom.Size = new System.Drawing.Size(320, 22);
            this.cbo_nhom.TabIndex = 2;
            // 
            // cbo_phongban
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_phongban.CheckBoxProperties = checkBoxProperties1;
            this.cbo_phongban.DisplayMemberSingleItem = "";
            this.cbo_phongban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_phongban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_phongban.FormattingEnabled = true;
            this.cbo_phongban.Location = new System.Drawing.Point(75, 3);
            this.cbo_phongban.Name = "cbo_phongban";
            this.cbo_phongban.Size = new System.Drawing.Size(320, 22);
            this.cbo_phongban.TabIndex = 4;
            // 
            // btn_xem
            // 
            this.btn_xem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_xem.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Reload;
            this.btn_xem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_xem.Location = new System.Drawing.Point(804, 0);
            this.btn_xem.Margin = new System.Windows.Forms.Padding(0);
            this.btn_xem.Name = "btn_xem";
            this.btn_xem.Size = new System.Drawing.Size(99, 31);
            this.btn_xem.TabIndex = 3;
            this.btn_xem.Text = "&Xem";
            this.btn_xem.UseVisualStyleBackColor = true;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this.tableLayoutPanel1.SetColumnSpan(this._flex, 5);
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this._flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this._flex.Location = new System.Drawing.Point(3, 43);
            this._flex.Name = "_flex";
            this._flex.Rows.Count = 1;
            this._flex.Rows.DefaultSize = 19;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(897, 531);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 6;
            this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // chk_mora
            // 
            this.chk_mora.AutoSize = true;
            this.chk_mora.Checked = true;
            this.chk_mora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chk_mora, 2);
            this.chk_mora.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_mora.Location = new System.Drawing.Point(3, 580);
            this.chk_mora.Name = "chk_mora";
            this.chk_mora.Size = new System.Drawing.Size(61, 18);
            this.chk_mora.TabIndex = 7;
            this.chk_mora.Text = "Mở ra";
            this.chk_mora.UseVisualStyleBackColor = true;
            // 
            // View_BaoCaoTS_CCDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoTS_CCDC";
            this.Size = new System.Drawing.Size(903, 601);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_nhom;
        private System.Windows.Forms.ComboBox cbo_nhom;
        private System.Windows.Forms.Button btn_xem;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_phongban;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx _flex;
        private System.Windows.Forms.CheckBox chk_mora;
    }
}
