namespace ObdaVel.Accounting.Client
{
    partial class View_WH05_BanIMEI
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
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblQuantityCaption = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblFiredImeiCaption = new System.Windows.Forms.Label();
            this.lblFiredImei = new System.Windows.Forms.Label();
            this.dradelixGridControlImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colImei = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblImei
            // 
            this.lblImei.AutoSize = true;
            this.lblImei.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblImei.Name = "lblImei";
            this.lblImei.Text = "IMEI";
            // 
            // txtImei
            // 
            this.txtImei.MaxLength = 15;
            this.txtImei.Name = "txtImei";
            this.txtImei.Width = 200;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Xóa";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Lưu";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblImei);
            this.flowLayoutPanel1.Controls.Add(this.txtImei);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Name = "lblProduct";
            // 
            // lblQuantityCaption
            // 
            this.lblQuantityCaption.AutoSize = true;
            this.lblQuantityCaption.Name = "lblQuantityCaption";
            this.lblQuantityCaption.Text = "Số lượng:";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Name = "lblQuantity";
            // 
            // lblFiredImeiCaption
            // 
            this.lblFiredImeiCaption.AutoSize = true;
            this.lblFiredImeiCaption.Name = "lblFiredImeiCaption";
            this.lblFiredImeiCaption.Text = "Đã bắn:";
            // 
            // lblFiredImei
            // 
            this.lblFiredImei.AutoSize = true;
            this.lblFiredImei.Name = "lblFiredImei";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.lblProduct);
            this.flowLayoutPanel2.Controls.Add(this.lblQuantityCaption);
            this.flowLayoutPanel2.Controls.Add(this.lblQuantity);
            this.flowLayoutPanel2.Controls.Add(this.lblFiredImeiCaption);
            this.flowLayoutPanel2.Controls.Add(this.lblFiredImei);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // colImei
            // 
            this.colImei.Caption = "IMEI";
            this.colImei.FieldName = "Imei";
            this.colImei.Name = "colImei";
            this.colImei.Visible = true;
            this.colImei.VisibleIndex = 0;
            this.colImei.Width = 200;
            // 
            // dradelixGridViewImei
            // 
            this.dradelixGridViewImei.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImei});
            this.dradelixGridViewImei.GridControl = this.dradelixGridControlImei;
            this.dradelixGridViewImei.Name = "dradelixGridViewImei";
            this.dradelixGridViewImei.OptionsBehavior.Editable = false;
            this.dradelixGridViewImei.OptionsView.ShowGroupPanel = false;
            // 
            // dradelixGridControlImei
            // 
            this.dradelixGridControlImei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlImei.MainView = this.dradelixGridViewImei;
            this.dradelixGridControlImei.Name = "dradelixGridControlImei";
            this.dradelixGridControlImei.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewImei});
            // 
            // View_WH05_BanIMEI
            // 
            this.Controls.Add(this.dradelixGridControlImei);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_WH05_BanIMEI";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblQuantityCaption;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label lblFiredImeiCaption;
        private System.Windows.Forms.Label lblFiredImei;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlImei;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewImei;
        private DevExpress.XtraGrid.Columns.GridColumn colImei;
    }
}
