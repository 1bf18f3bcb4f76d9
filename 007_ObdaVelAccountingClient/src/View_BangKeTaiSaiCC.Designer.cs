namespace ObdaVel.Accounting.Client
{
    partial class View_BangKeTaiSaiCC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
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
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.btnXem = new System.Windows.Forms.Button();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepreciationMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDepreciationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepreciationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetDepreciationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepreciationAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAcountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(6, 10);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(55, 20);
            this.lblFromDate.Text = "Từ ngày";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Location = new System.Drawing.Point(64, 7);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(110, 20);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(186, 10);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 20);
            this.lblToDate.Text = "Đến ngày";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(249, 7);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(110, 20);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnXem
            // 
            this.btnXem.Location = new System.Drawing.Point(372, 5);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(75, 24);
            this.btnXem.Text = "Xem";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lblFromDate);
            this.panel_Top.Controls.Add(this.dtpFromDate);
            this.panel_Top.Controls.Add(this.lblToDate);
            this.panel_Top.Controls.Add(this.dtpToDate);
            this.panel_Top.Controls.Add(this.btnXem);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAssetCode, this.colAssetName, this.colAssetGroupName, this.colDepartmentName, this.colUnitName, this.colQuantity, this.colUsingDate, this.colDepreciationMonth, this.colBeginAmount, this.colAmount, this.colBeginDepreciationAmount, this.colDepreciationAmount, this.colAssetDepreciationAmount, this.colDepreciationAccountCode, this.colCostAcountCode });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.colAssetCode.Caption = "Mã";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.Visible = true;
            this.colAssetName.Caption = "Tên";
            this.colAssetName.FieldName = "AssetName";
            this.colAssetName.Name = "colAssetName";
            this.colAssetName.Visible = true;
            this.colAssetGroupName.Caption = "Nhóm";
            this.colAssetGroupName.FieldName = "AssetGroupName";
            this.colAssetGroupName.Name = "colAssetGroupName";
            this.colAssetGroupName.Visible = true;
            this.colDepartmentName.Caption = "Bộ phận";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colUsingDate.Caption = "Ngày sử dụng";
            this.colUsingDate.FieldName = "UsingDate";
            this.colUsingDate.Name = "colUsingDate";
            this.colUsingDate.Visible = true;
            this.colDepreciationMonth.Caption = "Số tháng";
            this.colDepreciationMonth.FieldName = "DepreciationMonth";
            this.colDepreciationMonth.Name = "colDepreciationMonth";
            this.colDepreciationMonth.Visible = true;
            this.colBeginAmount.Caption = "Nguyên giá đầu kỳ";
            this.colBeginAmount.FieldName = "BeginAmount";
            this.colBeginAmount.Name = "colBeginAmount";
            this.colBeginAmount.Visible = true;
            this.colAmount.Caption = "Tăng giảm trong kỳ";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colBeginDepreciationAmount.Caption = "Hao mòn đầu kỳ";
            this.colBeginDepreciationAmount.FieldName = "BeginDepreciationAmount";
            this.colBeginDepreciationAmount.Name = "colBeginDepreciationAmount";
            this.colBeginDepreciationAmount.Visible = true;
            this.colDepreciationAmount.Caption = "Hao mòn trong kỳ";
            this.colDepreciationAmount.FieldName = "DepreciationAmount";
            this.colDepreciationAmount.Name = "colDepreciationAmount";
            this.colDepreciationAmount.Visible = true;
            this.colAssetDepreciationAmount.Caption = "Hao mòn lũy kế";
            this.colAssetDepreciationAmount.FieldName = "AssetDepreciationAmount";
            this.colAssetDepreciationAmount.Name = "colAssetDepreciationAmount";
            this.colAssetDepreciationAmount.Visible = true;
            this.colDepreciationAccountCode.Caption = "TK khấu hao";
            this.colDepreciationAccountCode.FieldName = "DepreciationAccountCode";
            this.colDepreciationAccountCode.Name = "colDepreciationAccountCode";
            this.colDepreciationAccountCode.Visible = true;
            this.colCostAcountCode.Caption = "TK chi phí";
            this.colCostAcountCode.FieldName = "CostAcountCode";
            this.colCostAcountCode.Name = "colCostAcountCode";
            this.colCostAcountCode.Visible = true;
            // 
            // View_BangKeTaiSaiCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_BangKeTaiSaiCC";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Button btnXem;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUsingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDepreciationMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDepreciationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDepreciationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetDepreciationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDepreciationAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAcountCode;
    }
}
