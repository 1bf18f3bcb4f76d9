namespace ObdaVel.Accounting.Client
{
    partial class View_ChuyenSoDu
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_ChuyenSoDu));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grid_socai = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grid_sotonkho = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid_socongno = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_KiemTra = new System.Windows.Forms.Button();
            this.button_TinhSoDu = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_KyNay = new System.Windows.Forms.ComboBox();
            this.comboBox_KyTruoc = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_noidung = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_socai)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_sotonkho)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_socongno)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1023, 378);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 76);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1017, 299);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grid_socai);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1009, 272);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sổ cái";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grid_socai
            // 
            this.grid_socai.AllowEditing = false;
            this.grid_socai.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_socai.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_socai.AutoGenerateColumns = false;
            this.grid_socai.AutoResize = false;
            this.grid_socai.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_socai.BackColor = System.Drawing.Color.Transparent;
            this.grid_socai.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:41;Caption:\"STT\";Style:\"TextAlign:RightCenter;\";}\t";
            this.grid_socai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_socai.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_socai.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grid_socai.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_socai.Location = new System.Drawing.Point(0, 0);
            this.grid_socai.Margin = new System.Windows.Forms.Padding(0);
            this.grid_socai.Name = "grid_socai";
            this.grid_socai.Rows.Count = 1;
            this.grid_socai.Rows.DefaultSize = 19;
            this.grid_socai.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_socai.ShowCursor = true;
            this.grid_socai.Size = new System.Drawing.Size(1009, 272);
            this.grid_socai.StyleInfo = resources.GetString("grid_socai.StyleInfo");
            this.grid_socai.TabIndex = 1;
            this.grid_socai.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grid_sotonkho);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1009, 272);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sổ tồn kho";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grid_sotonkho
            // 
            this.grid_sotonkho.AllowEditing = false;
            this.grid_sotonkho.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_sotonkho.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_sotonkho.AutoGenerateColumns = false;
            this.grid_sotonkho.AutoResize = false;
            this.grid_sotonkho.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_sotonkho.BackColor = System.Drawing.Color.Transparent;
            this.grid_sotonkho.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:41;Caption:\"STT\";Style:\"TextAlign:RightCenter;\";}\t";
            this.grid_sotonkho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_sotonkho.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_sotonkho.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grid_sotonkho.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_sotonkho.Location = new System.Drawing.Point(0, 0);
            this.grid_sotonkho.Name = "grid_sotonkho";
            this.grid_sotonkho.Rows.Count = 1;
            this.grid_sotonkho.Rows.DefaultSize = 19;
            this.grid_sotonkho.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_sotonkho.ShowCursor = true;
            this.grid_sotonkho.Size = new System.Drawing.Size(1009, 272);
            this.grid_sotonkho.StyleInfo = resources.GetString("grid_sotonkho.StyleInfo");
            this.grid_sotonkho.TabIndex = 1;
            this.grid_sotonkho.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grid_socongno);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1009, 272);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sổ công nợ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid_socongno
            // 
            this.grid_socongno.AllowEditing = false;
            this.grid_socongno.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_socongno.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_socongno.AutoGenerateColumns = false;
            this.grid_socongno.AutoResize = false;
            this.grid_socongno.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_socongno.BackColor = System.Drawing.Color.Transparent;
            this.grid_socongno.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:41;Caption:\"STT\";Style:\"TextAlign:RightCenter;\";}\t";
            this.grid_socongno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_socongno.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_socongno.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grid_socongno.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_socongno.Location = new System.Drawing.Point(0, 0);
            this.grid_socongno.Name = "grid_socongno";
            this.grid_socongno.Rows.Count = 1;
            this.grid_socongno.Rows.DefaultSize = 19;
            this.grid_socongno.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_socongno.ShowCursor = true;
            this.grid_socongno.Size = new System.Drawing.Size(1009, 272);
            this.grid_socongno.StyleInfo = resources.GetString("grid_socongno.StyleInfo");
            this.grid_socongno.TabIndex = 0;
            this.grid_socongno.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.button_KiemTra, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_TinhSoDu, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_KyNay, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_KyTruoc, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_noidung, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1017, 67);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // button_KiemTra
            // 
            this.button_KiemTra.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.button_KiemTra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_KiemTra.Location = new System.Drawing.Point(725, 33);
            this.button_KiemTra.Name = "button_KiemTra";
            this.button_KiemTra.Size = new System.Drawing.Size(131, 31);
            this.button_KiemTra.TabIndex = 3;
            this.button_KiemTra.Text = "2. Đối chiếu";
            this.button_KiemTra.UseVisualStyleBackColor = true;
            // 
            // button_TinhSoDu
            // 
            this.button_TinhSoDu.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Reload;
            this.button_TinhSoDu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_TinhSoDu.Location = new System.Drawing.Point(586, 33);
            this.button_TinhSoDu.Name = "button_TinhSoDu";
            this.button_TinhSoDu.Size = new System.Drawing.Size(133, 31);
            this.button_TinhSoDu.TabIndex = 3;
            this.button_TinhSoDu.Text = "1. Tinh số dư";
            this.button_TinhSoDu.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label1, 4);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(353, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chuyển lại số dư đầu kỳ hiện tại khi có thay đổi trong kỳ trước.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Kỳ trước";
            // 
            // comboBox_KyNay
            // 
            this.comboBox_KyNay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KyNay.FormattingEnabled = true;
            this.comboBox_KyNay.Location = new System.Drawing.Point(349, 33);
            this.comboBox_KyNay.Name = "comboBox_KyNay";
            this.comboBox_KyNay.Size = new System.Drawing.Size(231, 22);
            this.comboBox_KyNay.TabIndex = 2;
            // 
            // comboBox_KyTruoc
            // 
            this.comboBox_KyTruoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KyTruoc.FormattingEnabled = true;
            this.comboBox_KyTruoc.Location = new System.Drawing.Point(63, 33);
            this.comboBox_KyTruoc.Name = "comboBox_KyTruoc";
            this.comboBox_KyTruoc.Size = new System.Drawing.Size(231, 22);
            this.comboBox_KyTruoc.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 30);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Kỳ này";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(586, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Số dư cần cập nhật";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_noidung
            // 
            this.comboBox_noidung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_noidung.FormattingEnabled = true;
            this.comboBox_noidung.Location = new System.Drawing.Point(725, 3);
            this.comboBox_noidung.Name = "comboBox_noidung";
            this.comboBox_noidung.Size = new System.Drawing.Size(204, 22);
            this.comboBox_noidung.TabIndex = 5;
            // 
            // View_ChuyenSoDu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ChuyenSoDu";
            this.Size = new System.Drawing.Size(1023, 378);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_socai)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_sotonkho)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_socongno)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx grid_socai;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx grid_sotonkho;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx grid_socongno;
        private System.Windows.Forms.Button button_KiemTra;
        private System.Windows.Forms.ComboBox comboBox_KyNay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_KyTruoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_TinhSoDu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_noidung;
    }
}
