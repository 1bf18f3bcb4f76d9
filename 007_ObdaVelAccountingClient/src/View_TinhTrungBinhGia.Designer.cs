namespace ObdaVel.Accounting.Client
{
    partial class View_TinhTrungBinhGia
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
            this.lblTermId = new System.Windows.Forms.Label();
            this.cboTermId = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.nudMonth = new System.Windows.Forms.NumericUpDown();
            this.lblStoreId = new System.Windows.Forms.Label();
            this.cboStoreId = new System.Windows.Forms.ComboBox();
            this.btnTinh = new System.Windows.Forms.Button();
            this.btnLuu = new System.Windows.Forms.Button();
            this.btnKetChuyen = new System.Windows.Forms.Button();
            this.lblDaChuyen = new System.Windows.Forms.Label();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTermId
            // 
            this.lblTermId.Name = "lblTermId";
            this.lblTermId.AutoSize = true;
            this.lblTermId.Text = "Kỳ";
            this.lblTermId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboTermId
            // 
            this.cboTermId.Name = "cboTermId";
            this.cboTermId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTermId.Width = 150;
            // 
            // lblMonth
            // 
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.AutoSize = true;
            this.lblMonth.Text = "Tháng";
            this.lblMonth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // nudMonth
            // 
            this.nudMonth.Name = "nudMonth";
            this.nudMonth.Minimum = 1;
            this.nudMonth.Maximum = 12;
            this.nudMonth.Value = 1;
            this.nudMonth.Width = 60;
            // 
            // lblStoreId
            // 
            this.lblStoreId.Name = "lblStoreId";
            this.lblStoreId.AutoSize = true;
            this.lblStoreId.Text = "Kho";
            this.lblStoreId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // cboStoreId
            // 
            this.cboStoreId.Name = "cboStoreId";
            this.cboStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStoreId.Width = 180;
            // 
            // btnTinh
            // 
            this.btnTinh.Name = "btnTinh";
            this.btnTinh.AutoSize = true;
            this.btnTinh.Text = "Tính giá";
            // 
            // btnLuu
            // 
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.AutoSize = true;
            this.btnLuu.Text = "Lưu giá";
            // 
            // btnKetChuyen
            // 
            this.btnKetChuyen.Name = "btnKetChuyen";
            this.btnKetChuyen.AutoSize = true;
            this.btnKetChuyen.Text = "Kết chuyển";
            // 
            // lblDaChuyen
            // 
            this.lblDaChuyen.Name = "lblDaChuyen";
            this.lblDaChuyen.AutoSize = true;
            this.lblDaChuyen.Text = "";
            this.lblDaChuyen.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblTermId);
            this.flowLayoutPanel1.Controls.Add(this.cboTermId);
            this.flowLayoutPanel1.Controls.Add(this.lblMonth);
            this.flowLayoutPanel1.Controls.Add(this.nudMonth);
            this.flowLayoutPanel1.Controls.Add(this.lblStoreId);
            this.flowLayoutPanel1.Controls.Add(this.cboStoreId);
            this.flowLayoutPanel1.Controls.Add(this.btnTinh);
            this.flowLayoutPanel1.Controls.Add(this.btnLuu);
            this.flowLayoutPanel1.Controls.Add(this.btnKetChuyen);
            this.flowLayoutPanel1.Controls.Add(this.lblDaChuyen);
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
            this.col6});
            this.gridView1.GridControl = this.tqcGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // col0
            // 
            this.col0.Caption = "Mã hàng";
            this.col0.FieldName = "Code";
            this.col0.Name = "col0";
            this.col0.Visible = true;
            this.col0.VisibleIndex = 0;
            // 
            // col1
            // 
            this.col1.Caption = "Tên hàng";
            this.col1.FieldName = "Name";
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
            this.col3.Caption = "Tồn cuối";
            this.col3.FieldName = "EQ";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Trị giá tồn";
            this.col4.FieldName = "EndAmount";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // col5
            // 
            this.col5.Caption = "Giá bình quân";
            this.col5.FieldName = "MediumPrice";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 5;
            // 
            // col6
            // 
            this.col6.Caption = "Giá vốn xuất";
            this.col6.FieldName = "ExportAmount";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 6;
            // 
            // View_TinhTrungBinhGia
            // 
            this.Controls.Add(this.tqcGridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_TinhTrungBinhGia";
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
        private System.Windows.Forms.Label lblTermId;
        private System.Windows.Forms.ComboBox cboTermId;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.NumericUpDown nudMonth;
        private System.Windows.Forms.Label lblStoreId;
        private System.Windows.Forms.ComboBox cboStoreId;
        private System.Windows.Forms.Button btnTinh;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.Button btnKetChuyen;
        private System.Windows.Forms.Label lblDaChuyen;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col0;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
        private DevExpress.XtraGrid.Columns.GridColumn col6;
    }
}
