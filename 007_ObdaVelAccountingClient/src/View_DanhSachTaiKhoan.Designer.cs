namespace ObdaVel.Accounting.Client {
    partial class View_DanhSachTaiKhoan {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBox_Ma = new System.Windows.Forms.TextBox();
            this.dataGridViewEx_DanhSach = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.textBox_Tentaikhoan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx_DanhSach)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_Ma
            // 
            this.textBox_Ma.Location = new System.Drawing.Point(46, 1);
            this.textBox_Ma.Name = "textBox_Ma";
            this.textBox_Ma.Size = new System.Drawing.Size(98, 22);
            this.textBox_Ma.TabIndex = 1;
            // 
            // dataGridViewEx_DanhSach
            // 
            this.dataGridViewEx_DanhSach.AllowUserToAddRows = false;
            this.dataGridViewEx_DanhSach.AllowUserToOrderColumns = true;
            this.dataGridViewEx_DanhSach.AllowUserToResizeRows = false;
            this.dataGridViewEx_DanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx_DanhSach.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.dataGridViewEx_DanhSach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewEx_DanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx_DanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEx_DanhSach.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx_DanhSach.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewEx_DanhSach.Location = new System.Drawing.Point(3, 24);
            this.dataGridViewEx_DanhSach.MultiSelect = false;
            this.dataGridViewEx_DanhSach.Name = "dataGridViewEx_DanhSach";
            this.dataGridViewEx_DanhSach.ReadOnly = true;
            this.dataGridViewEx_DanhSach.SelectAllSignVisible = false;
            this.dataGridViewEx_DanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx_DanhSach.Size = new System.Drawing.Size(470, 437);
            this.dataGridViewEx_DanhSach.TabIndex = 3;
            // 
            // textBox_Tentaikhoan
            // 
            this.textBox_Tentaikhoan.Location = new System.Drawing.Point(143, 1);
            this.textBox_Tentaikhoan.Name = "textBox_Tentaikhoan";
            this.textBox_Tentaikhoan.Size = new System.Drawing.Size(330, 22);
            this.textBox_Tentaikhoan.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tìm";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Code";
            this.Column1.HeaderText = "Mã tài khoản";
            this.Column1.MinimumWidth = 100;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "Name";
            this.Column2.HeaderText = "Tên tài khoản";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // View_DanhSachTaiKhoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Tentaikhoan);
            this.Controls.Add(this.dataGridViewEx_DanhSach);
            this.Controls.Add(this.textBox_Ma);
            this.Name = "View_DanhSachTaiKhoan";
            this.Size = new System.Drawing.Size(476, 465);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx_DanhSach)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Ma;
        private ObdaVel.Infrastructure.Module.Controls.DataGridViewEx dataGridViewEx_DanhSach;
        private System.Windows.Forms.TextBox textBox_Tentaikhoan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
