namespace ObdaVel.Accounting.Client
{
    partial class View_WH06_InTheBaoHanh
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
            this.lblBillCaption = new System.Windows.Forms.Label();
            this.lblBill = new System.Windows.Forms.Label();
            this.lblBeginDateCaption = new System.Windows.Forms.Label();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.dradelixGridControlImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImeiNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeclaration = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBillCaption
            // 
            this.lblBillCaption.AutoSize = true;
            this.lblBillCaption.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBillCaption.Name = "lblBillCaption";
            this.lblBillCaption.Text = "Số phiếu:";
            // 
            // lblBill
            // 
            this.lblBill.AutoSize = true;
            this.lblBill.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBill.Name = "lblBill";
            // 
            // lblBeginDateCaption
            // 
            this.lblBeginDateCaption.AutoSize = true;
            this.lblBeginDateCaption.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBeginDateCaption.Name = "lblBeginDateCaption";
            this.lblBeginDateCaption.Text = "Ngày bắt đầu:";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblBeginDate.Name = "lblBeginDate";
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "In thẻ";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblBillCaption);
            this.flowLayoutPanel1.Controls.Add(this.lblBill);
            this.flowLayoutPanel1.Controls.Add(this.lblBeginDateCaption);
            this.flowLayoutPanel1.Controls.Add(this.lblBeginDate);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // colName
            // 
            this.colName.Caption = "Tên hàng";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 200;
            // 
            // colModel
            // 
            this.colModel.Caption = "Model";
            this.colModel.FieldName = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 1;
            this.colModel.Width = 120;
            // 
            // colImeiNo
            // 
            this.colImeiNo.Caption = "IMEI";
            this.colImeiNo.FieldName = "ImeiNo";
            this.colImeiNo.Name = "colImeiNo";
            this.colImeiNo.Visible = true;
            this.colImeiNo.VisibleIndex = 2;
            this.colImeiNo.Width = 140;
            // 
            // colBody
            // 
            this.colBody.Caption = "BH thân máy";
            this.colBody.FieldName = "Body";
            this.colBody.Name = "colBody";
            this.colBody.Visible = true;
            this.colBody.VisibleIndex = 3;
            this.colBody.Width = 90;
            // 
            // colAccessories
            // 
            this.colAccessories.Caption = "BH phụ kiện";
            this.colAccessories.FieldName = "Accessories";
            this.colAccessories.Name = "colAccessories";
            this.colAccessories.Visible = true;
            this.colAccessories.VisibleIndex = 4;
            this.colAccessories.Width = 90;
            // 
            // colGate
            // 
            this.colGate.Caption = "Cửa khẩu";
            this.colGate.FieldName = "Gate";
            this.colGate.Name = "colGate";
            this.colGate.Visible = true;
            this.colGate.VisibleIndex = 5;
            this.colGate.Width = 120;
            // 
            // colDeclaration
            // 
            this.colDeclaration.Caption = "Tờ khai";
            this.colDeclaration.FieldName = "Declaration";
            this.colDeclaration.Name = "colDeclaration";
            this.colDeclaration.Visible = true;
            this.colDeclaration.VisibleIndex = 6;
            this.colDeclaration.Width = 120;
            // 
            // dradelixGridViewImei
            // 
            this.dradelixGridViewImei.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colModel,
            this.colImeiNo,
            this.colBody,
            this.colAccessories,
            this.colGate,
            this.colDeclaration});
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
            // View_WH06_InTheBaoHanh
            // 
            this.Controls.Add(this.dradelixGridControlImei);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_WH06_InTheBaoHanh";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblBillCaption;
        private System.Windows.Forms.Label lblBill;
        private System.Windows.Forms.Label lblBeginDateCaption;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Button btnExport;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlImei;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewImei;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colImeiNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBody;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessories;
        private DevExpress.XtraGrid.Columns.GridColumn colGate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclaration;
    }
}
