namespace ObdaVel.Accounting.Client.Controls
{
    partial class AccountPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dataGridView_DinhKhoan = new System.Windows.Forms.DataGridView();
            this.column_TaiKhoan = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Co = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DinhKhoan)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_DinhKhoan
            // 
            this.dataGridView_DinhKhoan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_TaiKhoan,
            this.column_No,
            this.column_Co});
            this.dataGridView_DinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DinhKhoan.Name = "dataGridView_DinhKhoan";
            this.dataGridView_DinhKhoan.RowHeadersWidth = 24;
            // 
            // column_TaiKhoan
            // 
            this.column_TaiKhoan.DataPropertyName = "AccountId";
            this.column_TaiKhoan.DisplayMember = "Code";
            this.column_TaiKhoan.ValueMember = "Id";
            this.column_TaiKhoan.HeaderText = "Tài khoản";
            this.column_TaiKhoan.Name = "column_TaiKhoan";
            // 
            // column_No
            // 
            this.column_No.DataPropertyName = "Debit";
            this.column_No.DefaultCellStyle.Format = "N0";
            this.column_No.HeaderText = "Nợ";
            this.column_No.Name = "column_No";
            // 
            // column_Co
            // 
            this.column_Co.DataPropertyName = "Credit";
            this.column_Co.DefaultCellStyle.Format = "N0";
            this.column_Co.HeaderText = "Có";
            this.column_Co.Name = "column_Co";
            // 
            // AccountPanel
            // 
            this.Controls.Add(this.dataGridView_DinhKhoan);
            this.Name = "AccountPanel";
            this.Size = new System.Drawing.Size(400, 120);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DinhKhoan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_DinhKhoan;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_TaiKhoan;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Co;
    }
}
