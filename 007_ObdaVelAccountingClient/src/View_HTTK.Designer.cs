namespace ObdaVel.Accounting.Client
{
    partial class View_HTTK
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_HTTK));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.searchBar1 = new ObdaVel.Infrastructure.Module.Controls.SearchBar();
            this.grid_main = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.checkBox_lock = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_main)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.searchBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grid_main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_lock, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(766, 371);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // searchBar1
            // 
            this.searchBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchBar1.Location = new System.Drawing.Point(3, 3);
            this.searchBar1.Name = "searchBar1";
            this.searchBar1.Size = new System.Drawing.Size(684, 26);
            this.searchBar1.TabIndex = 0;
            // 
            // grid_main
            // 
            this.grid_main.AllowEditing = false;
            this.grid_main.AutoGenerateColumns = false;
            this.grid_main.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:50;}\t";
            this.tableLayoutPanel1.SetColumnSpan(this.grid_main, 2);
            this.grid_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_main.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_main.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.grid_main.Location = new System.Drawing.Point(3, 35);
            this.grid_main.Name = "grid_main";
            this.grid_main.Rows.Count = 6;
            this.grid_main.Rows.DefaultSize = 19;
            this.grid_main.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_main.ShowCursor = true;
            this.grid_main.Size = new System.Drawing.Size(760, 333);
            this.grid_main.StyleInfo = resources.GetString("grid_main.StyleInfo");
            this.grid_main.TabIndex = 1;
            this.grid_main.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            // 
            // checkBox_lock
            // 
            this.checkBox_lock.AutoSize = true;
            this.checkBox_lock.Checked = true;
            this.checkBox_lock.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox_lock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_lock.Location = new System.Drawing.Point(693, 3);
            this.checkBox_lock.Name = "checkBox_lock";
            this.checkBox_lock.Size = new System.Drawing.Size(70, 26);
            this.checkBox_lock.TabIndex = 2;
            this.checkBox_lock.Text = "Đã khóa";
            this.checkBox_lock.ThreeState = true;
            this.checkBox_lock.UseVisualStyleBackColor = true;
            // 
            // View_HTTK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_HTTK";
            this.Size = new System.Drawing.Size(766, 371);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infrastructure.Module.Controls.SearchBar searchBar1;
        private Infrastructure.Module.Controls.C1FlexGridEx grid_main;
        private System.Windows.Forms.CheckBox checkBox_lock;

    }
}
