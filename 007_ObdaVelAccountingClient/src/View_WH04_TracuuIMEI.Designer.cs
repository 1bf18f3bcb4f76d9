namespace ObdaVel.Accounting.Client
{
    partial class View_WH04_TracuuIMEI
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
            this.lblImei = new System.Windows.Forms.Label();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblCenterName = new System.Windows.Forms.Label();
            this.lblRac = new System.Windows.Forms.Label();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblImei
            // 
            this.lblImei.Name = "lblImei";
            this.lblImei.AutoSize = true;
            this.lblImei.Text = "IMEI";
            this.lblImei.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtImei
            // 
            this.txtImei.Name = "txtImei";
            this.txtImei.Width = 200;
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.AutoSize = true;
            this.btnSearch.Text = "Tra cứu";
            // 
            // lblProductName
            // 
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.AutoSize = true;
            this.lblProductName.Text = "";
            this.lblProductName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // lblCenterName
            // 
            this.lblCenterName.Name = "lblCenterName";
            this.lblCenterName.AutoSize = true;
            this.lblCenterName.Text = "";
            this.lblCenterName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // lblRac
            // 
            this.lblRac.Name = "lblRac";
            this.lblRac.AutoSize = true;
            this.lblRac.Text = "";
            this.lblRac.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblImei);
            this.flowLayoutPanel1.Controls.Add(this.txtImei);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.lblProductName);
            this.flowLayoutPanel1.Controls.Add(this.lblCenterName);
            this.flowLayoutPanel1.Controls.Add(this.lblRac);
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
            this.col4});
            this.gridView1.GridControl = this.tqcGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // col0
            // 
            this.col0.Caption = "Nhập/Xuất";
            this.col0.FieldName = "ImportExport";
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
            this.col2.Caption = "Phương thức";
            this.col2.FieldName = "MethodName";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 2;
            // 
            // col3
            // 
            this.col3.Caption = "Từ";
            this.col3.FieldName = "FromContactName";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Đến";
            this.col4.FieldName = "ToContactName";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // View_WH04_TracuuIMEI
            // 
            this.Controls.Add(this.tqcGridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_WH04_TracuuIMEI";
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
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblCenterName;
        private System.Windows.Forms.Label lblRac;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col0;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
    }
}
