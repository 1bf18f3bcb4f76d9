namespace ObdaVel.Accounting.Client
{
    partial class View_INV01_PhieuNhap
    {
        private System.ComponentModel.IContainer components = null;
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

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.cboMethodId = new System.Windows.Forms.ComboBox();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new System.Windows.Forms.ComboBox();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new System.Windows.Forms.ComboBox();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new System.Windows.Forms.DateTimePicker();
            this.lblVAT = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblProductId = new System.Windows.Forms.Label();
            this.cboProductId = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.nudQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.nudPrice = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.AutoSize = true;
            this.lblCode.Text = "Số phiếu";
            this.lblCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Width = 110;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreateDate.Width = 100;
            // 
            // lblMethodId
            // 
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Text = "Hình thức";
            this.lblMethodId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboMethodId
            // 
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethodId.Width = 180;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Text = "Kho nhập";
            this.lblInputStoreId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputStoreId.Width = 180;
            // 
            // lblContactId
            // 
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.AutoSize = true;
            this.lblContactId.Text = "Nhà cung cấp";
            this.lblContactId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboContactId
            // 
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContactId.Width = 220;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Text = "Số HĐ";
            this.lblBillNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtBillNo
            // 
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Width = 90;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Text = "Ký hiệu";
            this.lblSeriNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Width = 90;
            // 
            // lblBillDate
            // 
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Text = "Ngày HĐ";
            this.lblBillDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBillDate.Width = 100;
            // 
            // lblVAT
            // 
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.AutoSize = true;
            this.lblVAT.Text = "VAT";
            this.lblVAT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboVAT
            // 
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVAT.Width = 50;
            // 
            // lblDescription
            // 
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Width = 300;
            // 
            // lblProductId
            // 
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.AutoSize = true;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboProductId
            // 
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductId.Width = 250;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Text = "Số lượng";
            this.lblQuantity.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // nudQuantity
            // 
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Minimum = 1;
            this.nudQuantity.Maximum = 1000000;
            this.nudQuantity.Value = 1;
            this.nudQuantity.Width = 60;
            // 
            // lblPrice
            // 
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.AutoSize = true;
            this.lblPrice.Text = "Đơn giá";
            this.lblPrice.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // nudPrice
            // 
            this.nudPrice.Name = "nudPrice";
            this.nudPrice.Maximum = new decimal(new int[] { -1, -1, 0, 0 });
            this.nudPrice.Width = 110;
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.AutoSize = true;
            this.btnAdd.Text = "Thêm";
            // 
            // btnRemove
            // 
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.AutoSize = true;
            this.btnRemove.Text = "Xóa dòng";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "";
            this.lblTotal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblCode);
            this.flowLayoutPanel1.Controls.Add(this.txtCode);
            this.flowLayoutPanel1.Controls.Add(this.lblCreateDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpCreateDate);
            this.flowLayoutPanel1.Controls.Add(this.lblMethodId);
            this.flowLayoutPanel1.Controls.Add(this.cboMethodId);
            this.flowLayoutPanel1.Controls.Add(this.lblInputStoreId);
            this.flowLayoutPanel1.Controls.Add(this.cboInputStoreId);
            this.flowLayoutPanel1.Controls.Add(this.lblContactId);
            this.flowLayoutPanel1.Controls.Add(this.cboContactId);
            this.flowLayoutPanel1.Controls.Add(this.lblBillNo);
            this.flowLayoutPanel1.Controls.Add(this.txtBillNo);
            this.flowLayoutPanel1.Controls.Add(this.lblSeriNo);
            this.flowLayoutPanel1.Controls.Add(this.txtSeriNo);
            this.flowLayoutPanel1.Controls.Add(this.lblBillDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpBillDate);
            this.flowLayoutPanel1.Controls.Add(this.lblVAT);
            this.flowLayoutPanel1.Controls.Add(this.cboVAT);
            this.flowLayoutPanel1.Controls.Add(this.lblDescription);
            this.flowLayoutPanel1.Controls.Add(this.txtDescription);
            this.flowLayoutPanel1.Controls.Add(this.lblProductId);
            this.flowLayoutPanel1.Controls.Add(this.cboProductId);
            this.flowLayoutPanel1.Controls.Add(this.lblQuantity);
            this.flowLayoutPanel1.Controls.Add(this.nudQuantity);
            this.flowLayoutPanel1.Controls.Add(this.lblPrice);
            this.flowLayoutPanel1.Controls.Add(this.nudPrice);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnRemove);
            this.flowLayoutPanel1.Controls.Add(this.lblTotal);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.MainView = this.gridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col0,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7});
            this.gridView1.GridControl = this.tqcGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // col0
            // 
            this.col0.Caption = "Mã hàng";
            this.col0.FieldName = "ProductCode";
            this.col0.Name = "col0";
            this.col0.Visible = true;
            this.col0.VisibleIndex = 0;
            // 
            // col1
            // 
            this.col1.Caption = "Tên hàng";
            this.col1.FieldName = "ProductName";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 1;
            // 
            // col2
            // 
            this.col2.Caption = "ĐVT";
            this.col2.FieldName = "UnitName";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 2;
            // 
            // col3
            // 
            this.col3.Caption = "Số lượng";
            this.col3.FieldName = "Quantity";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Đơn giá";
            this.col4.FieldName = "Price";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // col5
            // 
            this.col5.Caption = "Thành tiền";
            this.col5.FieldName = "ProductAmount";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 5;
            // 
            // col6
            // 
            this.col6.Caption = "Tiền VAT";
            this.col6.FieldName = "VATAmount";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 6;
            // 
            // col7
            // 
            this.col7.Caption = "Tổng tiền";
            this.col7.FieldName = "Amount";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 7;
            // 
            // View_INV01_PhieuNhap
            // 
            this.Controls.Add(this.tqcGridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_INV01_PhieuNhap";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private System.Windows.Forms.Label lblMethodId;
        private System.Windows.Forms.ComboBox cboMethodId;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.ComboBox cboInputStoreId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.ComboBox cboContactId;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.DateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.ComboBox cboProductId;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.NumericUpDown nudQuantity;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.NumericUpDown nudPrice;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblTotal;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
