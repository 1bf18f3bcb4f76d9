namespace ObdaVel.Accounting.Client
{
    partial class View_SearchServiceSO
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
            this.lblFind = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.Name = "lblFind";
            this.lblFind.AutoSize = true;
            this.lblFind.Text = "Tìm";
            this.lblFind.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            // 
            // txtFind
            // 
            this.txtFind.Name = "txtFind";
            this.txtFind.Width = 200;
            // 
            // btnSelect
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.AutoSize = true;
            this.btnSelect.Text = "Chọn";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblFind);
            this.flowLayoutPanel1.Controls.Add(this.txtFind);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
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
            this.col5});
            this.gridView1.GridControl = this.tqcGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // col0
            // 
            this.col0.Caption = "Mã CV";
            this.col0.FieldName = "AutoCode";
            this.col0.Name = "col0";
            this.col0.Visible = true;
            this.col0.VisibleIndex = 0;
            // 
            // col1
            // 
            this.col1.Caption = "Ngày tạo";
            this.col1.FieldName = "CreatedDate";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 1;
            // 
            // col2
            // 
            this.col2.Caption = "Khách hàng";
            this.col2.FieldName = "ContactName";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 2;
            // 
            // col3
            // 
            this.col3.Caption = "Sản phẩm";
            this.col3.FieldName = "ProductName";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 3;
            // 
            // col4
            // 
            this.col4.Caption = "Trạng thái";
            this.col4.FieldName = "LastStateName";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 4;
            // 
            // col5
            // 
            this.col5.Caption = "Mô tả";
            this.col5.FieldName = "Description";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 5;
            // 
            // View_SearchServiceSO
            // 
            this.Controls.Add(this.tqcGridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_SearchServiceSO";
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
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnSelect;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col0;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
    }
}
