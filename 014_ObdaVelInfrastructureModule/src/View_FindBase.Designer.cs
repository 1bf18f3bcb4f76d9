namespace ObdaVel.Infrastructure.Module
{
    partial class View_FindBase<TItem, TView>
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
            if (disposing)
            {
                if (this.BoundPresenter != null)
                {
                    this.BoundPresenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.grid_Main = new System.Windows.Forms.DataGridView();
            this.column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_Search
            // 
            this.textBox_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.TabIndex = 0;
            // 
            // grid_Main
            // 
            this.grid_Main.AllowUserToAddRows = false;
            this.grid_Main.AllowUserToDeleteRows = false;
            this.grid_Main.AutoGenerateColumns = false;
            this.grid_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.column_Code, this.column_Name });
            this.grid_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Main.Name = "grid_Main";
            this.grid_Main.ReadOnly = true;
            this.grid_Main.RowHeadersVisible = false;
            this.grid_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_Main.TabIndex = 1;
            // 
            // column_Code
            // 
            this.column_Code.DataPropertyName = "Code";
            this.column_Code.HeaderText = "Mã";
            this.column_Code.Name = "column_Code";
            this.column_Code.Width = 100;
            // 
            // column_Name
            // 
            this.column_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.column_Name.DataPropertyName = "Name";
            this.column_Name.HeaderText = "Tên";
            this.column_Name.Name = "column_Name";
            // 
            // View_FindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid_Main);
            this.Controls.Add(this.textBox_Search);
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(500, 400);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.DataGridView grid_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Name;
    }
}
