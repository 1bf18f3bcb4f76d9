namespace ObdaVel.Accounting.Client
{
    partial class View_MapVatTu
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
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdWeb = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridviewWeb = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colWebCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdSoft = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridviewSoft = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoftCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoftName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewWeb)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewSoft)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(806, 447);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdWeb);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 447);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Website";
            // 
            // grdWeb
            // 
            this.grdWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWeb.Location = new System.Drawing.Point(3, 18);
            this.grdWeb.MainView = this.gridviewWeb;
            this.grdWeb.Name = "grdWeb";
            this.grdWeb.Size = new System.Drawing.Size(374, 426);
            this.grdWeb.TabIndex = 0;
            this.grdWeb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewWeb});
            // 
            // gridviewWeb
            // 
            this.gridviewWeb.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridviewWeb.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridviewWeb.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridviewWeb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWebCode,
            this.colWebName,
            this.gridColumn1});
            this.gridviewWeb.GridControl = this.grdWeb;
            this.gridviewWeb.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridviewWeb.Name = "gridviewWeb";
            this.gridviewWeb.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridviewWeb.OptionsBehavior.AutoPopulateColumns = false;
            this.gridviewWeb.OptionsBehavior.Editable = false;
            this.gridviewWeb.OptionsDetail.EnableMasterViewMode = false;
            this.gridviewWeb.OptionsPrint.AutoWidth = false;
            this.gridviewWeb.OptionsPrint.ExpandAllDetails = true;
            this.gridviewWeb.OptionsPrint.PrintDetails = true;
            this.gridviewWeb.OptionsView.ColumnAutoWidth = false;
            this.gridviewWeb.OptionsView.ShowAutoFilterRow = true;
            // 
            // colWebCode
            // 
            this.colWebCode.Caption = "Mã hàng";
            this.colWebCode.FieldName = "Code";
            this.colWebCode.Name = "colWebCode";
            this.colWebCode.Visible = true;
            this.colWebCode.VisibleIndex = 0;
            this.colWebCode.Width = 109;
            // 
            // colWebName
            // 
            this.colWebName.Caption = "Tên hàng";
            this.colWebName.FieldName = "Name";
            this.colWebName.Name = "colWebName";
            this.colWebName.Visible = true;
            this.colWebName.VisibleIndex = 1;
            this.colWebName.Width = 212;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Loại hàng";
            this.gridColumn1.FieldName = "ProductTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdSoft);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(422, 447);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Phần mềm";
            // 
            // grdSoft
            // 
            this.grdSoft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSoft.Location = new System.Drawing.Point(3, 18);
            this.grdSoft.MainView = this.gridviewSoft;
            this.grdSoft.Name = "grdSoft";
            this.grdSoft.Size = new System.Drawing.Size(416, 426);
            this.grdSoft.TabIndex = 0;
            this.grdSoft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewSoft});
            // 
            // gridviewSoft
            // 
            this.gridviewSoft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridviewSoft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridviewSoft.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridviewSoft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colSoftCode,
            this.colSoftName,
            this.colProductTypeName});
            this.gridviewSoft.GridControl = this.grdSoft;
            this.gridviewSoft.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridviewSoft.Name = "gridviewSoft";
            this.gridviewSoft.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridviewSoft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridviewSoft.OptionsDetail.EnableMasterViewMode = false;
            this.gridviewSoft.OptionsPrint.AutoWidth = false;
            this.gridviewSoft.OptionsPrint.ExpandAllDetails = true;
            this.gridviewSoft.OptionsPrint.PrintDetails = true;
            this.gridviewSoft.OptionsSelection.MultiSelect = true;
            this.gridviewSoft.OptionsView.ColumnAutoWidth = false;
            this.gridviewSoft.OptionsView.ShowAutoFilterRow = true;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "Chọn";
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 65;
            // 
            // colSoftCode
            // 
            this.colSoftCode.Caption = "Mã hàng";
            this.colSoftCode.FieldName = "Code";
            this.colSoftCode.Name = "colSoftCode";
            this.colSoftCode.OptionsColumn.AllowEdit = false;
            this.colSoftCode.Visible = true;
            this.colSoftCode.VisibleIndex = 1;
            this.colSoftCode.Width = 98;
            // 
            // colSoftName
            // 
            this.colSoftName.Caption = "Tên hàng";
            this.colSoftName.FieldName = "Name";
            this.colSoftName.Name = "colSoftName";
            this.colSoftName.OptionsColumn.AllowEdit = false;
            this.colSoftName.Visible = true;
            this.colSoftName.VisibleIndex = 2;
            this.colSoftName.Width = 217;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại hàng";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsColumn.AllowEdit = false;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 3;
            // 
            // View_MapVatTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "View_MapVatTu";
            this.Size = new System.Drawing.Size(806, 447);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewWeb)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSoft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewSoft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl grdWeb;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridviewWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colWebCode;
        private DevExpress.XtraGrid.Columns.GridColumn colWebName;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl grdSoft;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridviewSoft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colSoftCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSoftName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

    }
}
