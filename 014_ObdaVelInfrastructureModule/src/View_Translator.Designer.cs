namespace ObdaVel.Infrastructure.Module
{
    partial class View_Translator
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
            this.colViewName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptionVI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptionCN = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(901, 353);
            this.dradelixGridControl1.TabIndex = 2;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colViewName,
            this.colControlName,
            this.colLanguage,
            this.colCaptionVI,
            this.colCaptionEN,
            this.colCaptionCN});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // colViewName
            // 
            this.colViewName.Caption = "Chức năng";
            this.colViewName.FieldName = "ViewName";
            this.colViewName.Name = "colViewName";
            this.colViewName.OptionsColumn.AllowEdit = false;
            this.colViewName.Width = 255;
            // 
            // colControlName
            // 
            this.colControlName.Caption = "Tên control";
            this.colControlName.FieldName = "ControlName";
            this.colControlName.Name = "colControlName";
            this.colControlName.OptionsColumn.AllowEdit = false;
            this.colControlName.Visible = true;
            this.colControlName.VisibleIndex = 0;
            this.colControlName.Width = 103;
            // 
            // colLanguage
            // 
            this.colLanguage.Caption = "Language";
            this.colLanguage.FieldName = "Language";
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.OptionsColumn.AllowEdit = false;
            // 
            // colCaptionVI
            // 
            this.colCaptionVI.Caption = "Tiếng Việt";
            this.colCaptionVI.FieldName = "CaptionVI";
            this.colCaptionVI.Name = "colCaptionVI";
            this.colCaptionVI.Visible = true;
            this.colCaptionVI.VisibleIndex = 1;
            this.colCaptionVI.Width = 176;
            // 
            // colCaptionEN
            // 
            this.colCaptionEN.Caption = "Tiếng Anh";
            this.colCaptionEN.FieldName = "CaptionEN";
            this.colCaptionEN.Name = "colCaptionEN";
            this.colCaptionEN.Visible = true;
            this.colCaptionEN.VisibleIndex = 2;
            this.colCaptionEN.Width = 158;
            // 
            // colCaptionCN
            // 
            this.colCaptionCN.Caption = "Tiếng Hoa";
            this.colCaptionCN.FieldName = "CaptionCN";
            this.colCaptionCN.Name = "colCaptionCN";
            this.colCaptionCN.Visible = true;
            this.colCaptionCN.VisibleIndex = 3;
            this.colCaptionCN.Width = 148;
            // 
            // View_Translator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_Translator";
            this.Size = new System.Drawing.Size(901, 353);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ObdaVel.Infrastructure.Interface.IVHHUserControl ControlView;

        #region Design

        private Controls.DRADELIXGridControl dradelixGridControl1;

        #endregion

        private Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colViewName;
        private DevExpress.XtraGrid.Columns.GridColumn colControlName;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptionVI;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptionCN;

    }
}
