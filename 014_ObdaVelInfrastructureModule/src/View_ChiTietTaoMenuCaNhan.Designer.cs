namespace ObdaVel.Infrastructure.Module
{
    partial class View_ChiTietTaoMenuCaNhan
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_TenLenh = new System.Windows.Forms.Label();
            this.textBox_ParentCmd = new System.Windows.Forms.TextBox();
            this.textBox_TextCmd = new System.Windows.Forms.TextBox();
            this.checkBox_IsHeader = new System.Windows.Forms.CheckBox();
            this.comboBox_Command = new System.Windows.Forms.ComboBox();
            this.label_title = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.36309F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.63691F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_TenLenh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_ParentCmd, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_TextCmd, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_IsHeader, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Command, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_title, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(614, 151);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Thuộc nhóm lệnh";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 63);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mã lệnh";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TenLenh
            // 
            this.label_TenLenh.AutoSize = true;
            this.label_TenLenh.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_TenLenh.Location = new System.Drawing.Point(3, 91);
            this.label_TenLenh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label_TenLenh.Name = "label_TenLenh";
            this.label_TenLenh.Size = new System.Drawing.Size(137, 14);
            this.label_TenLenh.TabIndex = 0;
            this.label_TenLenh.Text = "Tên lệnh";
            this.label_TenLenh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_ParentCmd
            // 
            this.textBox_ParentCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_ParentCmd.Location = new System.Drawing.Point(146, 33);
            this.textBox_ParentCmd.Name = "textBox_ParentCmd";
            this.textBox_ParentCmd.ReadOnly = true;
            this.textBox_ParentCmd.Size = new System.Drawing.Size(465, 22);
            this.textBox_ParentCmd.TabIndex = 4;
            // 
            // textBox_TextCmd
            // 
            this.textBox_TextCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_TextCmd.Location = new System.Drawing.Point(146, 89);
            this.textBox_TextCmd.Name = "textBox_TextCmd";
            this.textBox_TextCmd.Size = new System.Drawing.Size(465, 22);
            this.textBox_TextCmd.TabIndex = 2;
            // 
            // checkBox_IsHeader
            // 
            this.checkBox_IsHeader.AutoSize = true;
            this.checkBox_IsHeader.Enabled = false;
            this.checkBox_IsHeader.Location = new System.Drawing.Point(146, 117);
            this.checkBox_IsHeader.Name = "checkBox_IsHeader";
            this.checkBox_IsHeader.Size = new System.Drawing.Size(147, 18);
            this.checkBox_IsHeader.TabIndex = 0;
            this.checkBox_IsHeader.Text = "Đang chọn nhóm lệnh";
            this.checkBox_IsHeader.UseVisualStyleBackColor = true;
            // 
            // comboBox_Command
            // 
            this.comboBox_Command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Command.FormattingEnabled = true;
            this.comboBox_Command.Location = new System.Drawing.Point(146, 61);
            this.comboBox_Command.Name = "comboBox_Command";
            this.comboBox_Command.Size = new System.Drawing.Size(465, 22);
            this.comboBox_Command.TabIndex = 1;
            // 
            // label_title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.label_title, 2);
            this.label_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_title.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.Location = new System.Drawing.Point(3, 0);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(608, 30);
            this.label_title.TabIndex = 4;
            this.label_title.Text = "CẦN TẠO NHÓM LỆNH";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // View_ChiTietTaoMenuCaNhan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ChiTietTaoMenuCaNhan";
            this.Size = new System.Drawing.Size(614, 151);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_TenLenh;
        private System.Windows.Forms.TextBox textBox_ParentCmd;
        private System.Windows.Forms.TextBox textBox_TextCmd;
        private System.Windows.Forms.CheckBox checkBox_IsHeader;
        private System.Windows.Forms.ComboBox comboBox_Command;
        private System.Windows.Forms.Label label_title;
    }
}
