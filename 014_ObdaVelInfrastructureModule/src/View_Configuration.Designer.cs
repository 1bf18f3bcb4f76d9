namespace ObdaVel.Infrastructure.Module
{
    partial class View_Configuration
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
                if (_presenter != null)
                {
                    _presenter.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Configuration));
            this.grid_Main = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.button_matdinh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_Main
            // 
            this.grid_Main.AllowEditing = false;
            this.grid_Main.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_Main.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.grid_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grid_Main.AutoGenerateColumns = false;
            this.grid_Main.AutoResize = false;
            this.grid_Main.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:41;Caption:\"STT\";Style:\"TextAlign:RightCenter;\";}\t";
            this.grid_Main.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_Main.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Main.Location = new System.Drawing.Point(0, 0);
            this.grid_Main.Name = "grid_Main";
            this.grid_Main.Rows.Count = 1;
            this.grid_Main.Rows.DefaultSize = 19;
            this.grid_Main.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_Main.ShowCursor = true;
            this.grid_Main.Size = new System.Drawing.Size(717, 402);
            this.grid_Main.TabIndex = 0;
            // 
            // button_matdinh
            // 
            this.button_matdinh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_matdinh.Location = new System.Drawing.Point(605, 408);
            this.button_matdinh.Name = "button_matdinh";
            this.button_matdinh.Size = new System.Drawing.Size(112, 33);
            this.button_matdinh.TabIndex = 1;
            this.button_matdinh.Text = "Mặc định";
            this.button_matdinh.UseVisualStyleBackColor = true;
            // 
            // View_Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_matdinh);
            this.Controls.Add(this.grid_Main);
            this.Name = "View_Configuration";
            this.Size = new System.Drawing.Size(720, 444);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.C1FlexGridEx grid_Main;
        private System.Windows.Forms.Button button_matdinh;
    }
}
