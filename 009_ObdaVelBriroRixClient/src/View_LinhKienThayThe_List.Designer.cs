namespace ObdaVel.BriroRix.Client
{
    partial class View_LinhKienThayThe_List
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanReplaceById = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanReplaceByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repProduct = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCanReplaceBy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCanReplaceBy)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repProduct,
            this.repCanReplaceBy});
            this.dradelixGridControl1.Size = new System.Drawing.Size(792, 458);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colProductName,
            this.colCanReplaceById,
            this.colCanReplaceByName});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // repProduct
            // 
            this.repProduct.DisplayMember = "Code";
            this.repProduct.ValueMember = "Id";
            this.repProduct.Name = "repProduct";
            // 
            // repCanReplaceBy
            // 
            this.repCanReplaceBy.DisplayMember = "Code";
            this.repCanReplaceBy.ValueMember = "Id";
            this.repCanReplaceBy.Name = "repCanReplaceBy";
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Mã vật tư";
            this.colProductId.ColumnEdit = this.repProduct;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            this.colProductId.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên vật tư";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 220;
            // 
            // colCanReplaceById
            // 
            this.colCanReplaceById.Caption = "Mã vật tư thay thế";
            this.colCanReplaceById.ColumnEdit = this.repCanReplaceBy;
            this.colCanReplaceById.FieldName = "CanReplaceById";
            this.colCanReplaceById.Name = "colCanReplaceById";
            this.colCanReplaceById.Visible = true;
            this.colCanReplaceById.VisibleIndex = 2;
            this.colCanReplaceById.Width = 120;
            // 
            // colCanReplaceByName
            // 
            this.colCanReplaceByName.Caption = "Tên vật tư thay thế";
            this.colCanReplaceByName.FieldName = "CanReplaceByName";
            this.colCanReplaceByName.Name = "colCanReplaceByName";
            this.colCanReplaceByName.OptionsColumn.AllowEdit = false;
            this.colCanReplaceByName.Visible = true;
            this.colCanReplaceByName.VisibleIndex = 3;
            this.colCanReplaceByName.Width = 220;
            // 
            // View_LinhKienThayThe_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_LinhKienThayThe_List";
            this.Size = new System.Drawing.Size(792, 458);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCanReplaceBy)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colCanReplaceById;
        private DevExpress.XtraGrid.Columns.GridColumn colCanReplaceByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCanReplaceBy;
    }
}
