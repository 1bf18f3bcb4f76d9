namespace ObdaVel.Infrastructure.Module
{
    partial class View_DichThuat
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
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label_Taget = new System.Windows.Forms.Label();
            this.comboBox_Taget = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(900, 30);
            this.panelTop.Name = "panelTop";
            // 
            // label_Taget
            // 
            this.label_Taget.Text = "Ngôn ngữ";
            this.label_Taget.Location = new System.Drawing.Point(8, 8);
            this.label_Taget.Size = new System.Drawing.Size(70, 18);
            this.label_Taget.Name = "label_Taget";
            this.panelTop.Controls.Add(this.label_Taget);
            // 
            // comboBox_Taget
            // 
            this.comboBox_Taget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Taget.Location = new System.Drawing.Point(80, 4);
            this.comboBox_Taget.Size = new System.Drawing.Size(120, 21);
            this.comboBox_Taget.Name = "comboBox_Taget";
            this.panelTop.Controls.Add(this.comboBox_Taget);
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(900, 450);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSource,
            this.colTaget});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSource
            // 
            this.colSource.Caption = "Câu gốc";
            this.colSource.FieldName = "Source";
            this.colSource.Name = "colSource";
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 0;
            // 
            // colTaget
            // 
            this.colTaget.Caption = "Câu dịch";
            this.colTaget.FieldName = "Taget";
            this.colTaget.Name = "colTaget";
            this.colTaget.Visible = true;
            this.colTaget.VisibleIndex = 1;
            // 
            // View_DichThuat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "View_DichThuat";
            this.Size = new System.Drawing.Size(900, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTaget;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label_Taget;
        private System.Windows.Forms.ComboBox comboBox_Taget;
    }
}
