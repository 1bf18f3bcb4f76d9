namespace ObdaVel.Accounting.Client
{
    partial class View_CapNhatFIFO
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
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.chkChangeOnly = new System.Windows.Forms.CheckBox();
            this.btnXem = new System.Windows.Forms.Button();
            this.btnCapNhat = new System.Windows.Forms.Button();
            this.btnXemBill = new System.Windows.Forms.Button();
            this.lblDelay = new System.Windows.Forms.Label();
            this.nudDelay = new System.Windows.Forms.NumericUpDown();
            this.btnChayLai = new System.Windows.Forms.Button();
            this.btnLastDetail = new System.Windows.Forms.Button();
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
            this.col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Width = 100;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.AutoSize = true;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Width = 100;
            // 
            // chkChangeOnly
            // 
            this.chkChangeOnly.Name = "chkChangeOnly";
            this.chkChangeOnly.AutoSize = true;
            this.chkChangeOnly.Text = "Chỉ phiếu thay đổi";
            // 
            // btnXem
            // 
            this.btnXem.Name = "btnXem";
            this.btnXem.AutoSize = true;
            this.btnXem.Text = "Xem";
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.AutoSize = true;
            this.btnCapNhat.Text = "Cập nhật FIFO";
            // 
            // btnXemBill
            // 
            this.btnXemBill.Name = "btnXemBill";
            this.btnXemBill.AutoSize = true;
            this.btnXemBill.Text = "Phiếu chưa có giá vốn";
            // 
            // lblDelay
            // 
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.AutoSize = true;
            this.lblDelay.Text = "Giãn cách (giây)";
            this.lblDelay.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // nudDelay
            // 
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Minimum = 0;
            this.nudDelay.Maximum = 60;
            this.nudDelay.Value = 0;
            this.nudDelay.Width = 60;
            // 
            // btnChayLai
            // 
            this.btnChayLai.Name = "btnChayLai";
            this.btnChayLai.AutoSize = true;
            this.btnChayLai.Text = "Chạy lại";
            // 
            // btnLastDetail
            // 
            this.btnLastDetail.Name = "btnLastDetail";
            this.btnLastDetail.AutoSize = true;
            this.btnLastDetail.Text = "Cập nhật LastDetailId";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblFromDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel1.Controls.Add(this.lblToDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpToDate);
            this.flowLayoutPanel1.Controls.Add(this.chkChangeOnly);
            this.flowLayoutPanel1.Controls.Add(this.btnXem);
            this.flowLayoutPanel1.Controls.Add(this.btnCapNhat);
            this.flowLayoutPanel1.Controls.Add(this.btnXemBill);
            this.flowLayoutPanel1.Controls.Add(this.lblDelay);
            this.flowLayoutPanel1.Controls.Add(this.nudDelay);
            this.flowLayoutPanel1.Controls.Add(this.btnChayLai);
            this.flowLayoutPanel1.Controls.Add(this.btnLastDetail);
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
            this.col7,
            this.col8});
            this.gridView1.GridControl = this.tqcGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // col0
            // 
            this.col0.Caption = "Số phiếu";
            this.col0.FieldName = "AutoCode";
            this.col0.Name = "col0";
            this.col0.Visible = true;
            this.col0.VisibleIndex = 0;
            // 
            // col1
            // 
            this.col1.Caption = "Ngày";
            this.col1.FieldName = "CreateDate";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 1;
            // 
            // col2
            // 
            this.col2.Caption = "Loại";
            this.col2.FieldName = "BillTypeCode";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 2;
            // 
            // col3
            // 
            this.col3.Caption = "Tham chiếu";
            this.col3.FieldName = "ReferenceExport";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Mã hàng";
            this.col4.FieldName = "ProductCode";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // col5
            // 
            this.col5.Caption = "Tên hàng";
            this.col5.FieldName = "ProductName";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 5;
            // 
            // col6
            // 
            this.col6.Caption = "Giá vốn";
            this.col6.FieldName = "ImportCostPrice";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 6;
            // 
            // col7
            // 
            this.col7.Caption = "Thay đổi";
            this.col7.FieldName = "IsChange";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 7;
            // 
            // col8
            // 
            this.col8.Caption = "Vượt";
            this.col8.FieldName = "IsOver";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 8;
            // 
            // View_CapNhatFIFO
            // 
            this.Controls.Add(this.tqcGridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_CapNhatFIFO";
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
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.CheckBox chkChangeOnly;
        private System.Windows.Forms.Button btnXem;
        private System.Windows.Forms.Button btnCapNhat;
        private System.Windows.Forms.Button btnXemBill;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.NumericUpDown nudDelay;
        private System.Windows.Forms.Button btnChayLai;
        private System.Windows.Forms.Button btnLastDetail;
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
        private DevExpress.XtraGrid.Columns.GridColumn col8;
    }
}
