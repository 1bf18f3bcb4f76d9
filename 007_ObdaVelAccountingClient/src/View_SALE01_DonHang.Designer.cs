namespace ObdaVel.Accounting.Client
{
    partial class View_SALE01_DonHang
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAutoCode = new System.Windows.Forms.TextBox();
            this.lbllblAutoCode = new System.Windows.Forms.Label();
            this.cboContactId = new System.Windows.Forms.ComboBox();
            this.lblcboContactId = new System.Windows.Forms.Label();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.lblcboOutputStoreId = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lbltxtDescription = new System.Windows.Forms.Label();
            this.cboProductId = new System.Windows.Forms.ComboBox();
            this.lblcboProductId = new System.Windows.Forms.Label();
            this.numQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblnumQuantity = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.lbllblAutoCode);
            this.panelFilter.Controls.Add(this.lblAutoCode);
            this.panelFilter.Controls.Add(this.lblcboContactId);
            this.panelFilter.Controls.Add(this.cboContactId);
            this.panelFilter.Controls.Add(this.lblcboOutputStoreId);
            this.panelFilter.Controls.Add(this.cboOutputStoreId);
            this.panelFilter.Controls.Add(this.lbltxtDescription);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.lblcboProductId);
            this.panelFilter.Controls.Add(this.cboProductId);
            this.panelFilter.Controls.Add(this.lblnumQuantity);
            this.panelFilter.Controls.Add(this.numQuantity);
            this.panelFilter.Controls.Add(this.btnAdd);
            this.panelFilter.AutoSize = true;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.lbllblAutoCode.AutoSize = true;
            this.lbllblAutoCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbllblAutoCode.Name = "lbllblAutoCode";
            this.lbllblAutoCode.Text = "Số đơn hàng";
            this.lblAutoCode.Name = "lblAutoCode";
            this.lblAutoCode.Size = new System.Drawing.Size(150, 20);
            this.lblcboContactId.AutoSize = true;
            this.lblcboContactId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboContactId.Name = "lblcboContactId";
            this.lblcboContactId.Text = "Khách hàng";
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Size = new System.Drawing.Size(150, 20);
            this.cboContactId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblcboOutputStoreId.AutoSize = true;
            this.lblcboOutputStoreId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboOutputStoreId.Name = "lblcboOutputStoreId";
            this.lblcboOutputStoreId.Text = "Kho xuất";
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Size = new System.Drawing.Size(150, 20);
            this.cboOutputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lbltxtDescription.AutoSize = true;
            this.lbltxtDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbltxtDescription.Name = "lbltxtDescription";
            this.lbltxtDescription.Text = "Diễn giải";
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(150, 20);
            this.lblcboProductId.AutoSize = true;
            this.lblcboProductId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblcboProductId.Name = "lblcboProductId";
            this.lblcboProductId.Text = "Vật tư";
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Size = new System.Drawing.Size(150, 20);
            this.cboProductId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblnumQuantity.AutoSize = true;
            this.lblnumQuantity.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblnumQuantity.Name = "lblnumQuantity";
            this.lblnumQuantity.Text = "Số lượng";
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new System.Drawing.Size(150, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.AutoSize = true;
            this.btnAdd.Text = "Thêm";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col0,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            // 
            // col0
            // 
            this.col0.Caption = "Mã hàng";
            this.col0.FieldName = "ProductCode";
            this.col0.Name = "col0";
            this.col0.OptionsColumn.AllowEdit = false;
            this.col0.Visible = true;
            this.col0.VisibleIndex = 0;
            // 
            // col1
            // 
            this.col1.Caption = "Tên hàng";
            this.col1.FieldName = "ProductName";
            this.col1.Name = "col1";
            this.col1.OptionsColumn.AllowEdit = false;
            this.col1.Visible = true;
            this.col1.VisibleIndex = 1;
            // 
            // col2
            // 
            this.col2.Caption = "ĐVT";
            this.col2.FieldName = "UnitName";
            this.col2.Name = "col2";
            this.col2.OptionsColumn.AllowEdit = false;
            this.col2.Visible = true;
            this.col2.VisibleIndex = 2;
            // 
            // col3
            // 
            this.col3.Caption = "Số lượng";
            this.col3.FieldName = "Quantity";
            this.col3.Name = "col3";
            this.col3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col3.DisplayFormat.FormatString = "N0";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Đơn giá";
            this.col4.FieldName = "Price";
            this.col4.Name = "col4";
            this.col4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col4.DisplayFormat.FormatString = "N0";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // col5
            // 
            this.col5.Caption = "Thành tiền";
            this.col5.FieldName = "ProductAmount";
            this.col5.Name = "col5";
            this.col5.OptionsColumn.AllowEdit = false;
            this.col5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col5.DisplayFormat.FormatString = "N0";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 5;
            // 
            // col6
            // 
            this.col6.Caption = "Chiết khấu";
            this.col6.FieldName = "DiscountAmount";
            this.col6.Name = "col6";
            this.col6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col6.DisplayFormat.FormatString = "N0";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 6;
            // 
            // col7
            // 
            this.col7.Caption = "Tổng tiền";
            this.col7.FieldName = "Amount";
            this.col7.Name = "col7";
            this.col7.OptionsColumn.AllowEdit = false;
            this.col7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col7.DisplayFormat.FormatString = "N0";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 7;
            // 
            // View_SALE01_DonHang
            // 
            this.Controls.Add(this.dradelixGridControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "View_SALE01_DonHang";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelFilter;
        private System.Windows.Forms.TextBox lblAutoCode;
        private System.Windows.Forms.Label lbllblAutoCode;
        private System.Windows.Forms.ComboBox cboContactId;
        private System.Windows.Forms.Label lblcboContactId;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.Label lblcboOutputStoreId;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lbltxtDescription;
        private System.Windows.Forms.ComboBox cboProductId;
        private System.Windows.Forms.Label lblcboProductId;
        private System.Windows.Forms.NumericUpDown numQuantity;
        private System.Windows.Forms.Label lblnumQuantity;
        private System.Windows.Forms.Button btnAdd;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col0;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
        private DevExpress.XtraGrid.Columns.GridColumn col6;
        private DevExpress.XtraGrid.Columns.GridColumn col7;
    }
}
