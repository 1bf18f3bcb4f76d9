namespace ObdaVel.BriroRix.Client
{
    partial class View_ThietBiKemTheo_List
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
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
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
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqcGridView1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(0, 0);
            this.tqcGridControl1.MainView = this.tqcGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(866, 368);
            this.tqcGridControl1.TabIndex = 1;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridView1});
            // 
            // tqcGridView1
            // 
            this.tqcGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcGridView1.BestFitMaxRowCount = 24;
            this.tqcGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colInactive});
            this.tqcGridView1.FixedLineWidth = 1;
            this.tqcGridView1.GridControl = this.tqcGridControl1;
            this.tqcGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcGridView1.Name = "tqcGridView1";
            this.tqcGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqcGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqcGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.tqcGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcGridView1.OptionsNavigation.UseTabKey = false;
            this.tqcGridView1.OptionsPrint.AutoWidth = false;
            this.tqcGridView1.OptionsPrint.ExpandAllDetails = true;
            this.tqcGridView1.OptionsPrint.PrintDetails = true;
            this.tqcGridView1.OptionsView.ColumnAutoWidth = false;
            this.tqcGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colName
            // 
            this.colName.Caption = "Tên thiết bị";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.FixedWidth = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 160;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.FixedWidth = true;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 1;
            this.colInactive.Width = 80;
            // 
            // View_ThietBiKemTheo_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tqcGridControl1);
            this.Name = "View_ThietBiKemTheo_List";
            this.Size = new System.Drawing.Size(866, 368);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqcGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;



    }
}
