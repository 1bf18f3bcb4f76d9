namespace ObdaVel.Accounting.Client
{
    partial class View_KhuyenMai
    {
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
            this.tqgridcontrol_tonkho = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqgridview_tonkho = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDiscount = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_tonkho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_tonkho)).BeginInit();
            this.SuspendLayout();
            // 
            // tqgridcontrol_tonkho
            // 
            this.tqgridcontrol_tonkho.AllowDrop = true;
            this.tqgridcontrol_tonkho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tqgridcontrol_tonkho.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridcontrol_tonkho.Location = new System.Drawing.Point(6, 41);
            this.tqgridcontrol_tonkho.MainView = this.tqgridview_tonkho;
            this.tqgridcontrol_tonkho.Margin = new System.Windows.Forms.Padding(0);
            this.tqgridcontrol_tonkho.Name = "tqgridcontrol_tonkho";
            this.tqgridcontrol_tonkho.Size = new System.Drawing.Size(809, 249);
            this.tqgridcontrol_tonkho.TabIndex = 1;
            this.tqgridcontrol_tonkho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqgridview_tonkho});
            // 
            // tqgridview_tonkho
            // 
            this.tqgridview_tonkho.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridview_tonkho.Appearance.HeaderPanel.Options.UseFont = true;
            this.tqgridview_tonkho.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqgridview_tonkho.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqgridview_tonkho.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqgridview_tonkho.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridview_tonkho.Appearance.Row.Options.UseFont = true;
            this.tqgridview_tonkho.BestFitMaxRowCount = 24;
            this.tqgridview_tonkho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6});
            this.tqgridview_tonkho.FixedLineWidth = 1;
            this.tqgridview_tonkho.GridControl = this.tqgridcontrol_tonkho;
            this.tqgridview_tonkho.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqgridview_tonkho.Name = "tqgridview_tonkho";
            this.tqgridview_tonkho.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqgridview_tonkho.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqgridview_tonkho.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqgridview_tonkho.OptionsBehavior.AutoPopulateColumns = false;
            this.tqgridview_tonkho.OptionsDetail.EnableMasterViewMode = false;
            this.tqgridview_tonkho.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqgridview_tonkho.OptionsNavigation.UseTabKey = false;
            this.tqgridview_tonkho.OptionsPrint.AutoWidth = false;
            this.tqgridview_tonkho.OptionsPrint.ExpandAllDetails = true;
            this.tqgridview_tonkho.OptionsPrint.PrintDetails = true;
            this.tqgridview_tonkho.OptionsSelection.MultiSelect = true;
            this.tqgridview_tonkho.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.tqgridview_tonkho.OptionsView.ColumnAutoWidth = false;
            this.tqgridview_tonkho.OptionsView.ShowDetailButtons = false;
            this.tqgridview_tonkho.OptionsView.ShowGroupPanel = false;
            this.tqgridview_tonkho.RowHeight = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Chọn";
            this.gridColumn1.FieldName = "IsSelect";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 76;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chương trình";
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 196;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Áp dụng cho";
            this.gridColumn3.FieldName = "OffFor";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 214;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nhận được";
            this.gridColumn5.FieldName = "TakeDescription";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Đã dùng";
            this.gridColumn4.FieldName = "Used";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 84;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Bắt đầu/ Kết thúc";
            this.gridColumn6.FieldName = "DateTime";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 173;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDiscount.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Quatangtheohanghoa;
            this.btnDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiscount.Location = new System.Drawing.Point(327, 293);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(134, 33);
            this.btnDiscount.TabIndex = 2;
            this.btnDiscount.Text = "Khuyến mãi";
            this.btnDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiscount.UseVisualStyleBackColor = true;
            // 
            // View_KhuyenMai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.tqgridcontrol_tonkho);
            this.Name = "View_KhuyenMai";
            this.Size = new System.Drawing.Size(821, 336);
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_tonkho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_tonkho)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private View_KhuyenMaiPresenter _presenter = null;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infrastructure.Module.Controls.TQCGridControl tqgridcontrol_tonkho;
        private Infrastructure.Module.Controls.TQCGridView tqgridview_tonkho;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Button btnDiscount;
    }
}
