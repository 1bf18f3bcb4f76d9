namespace ObdaVel.Accounting.Client
{
    partial class View_DanhSachTaiSan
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
            this.lblTen = new System.Windows.Forms.Label();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.lblBoPhan = new System.Windows.Forms.Label();
            this.cboBoPhan = new System.Windows.Forms.ComboBox();
            this.lblTinhTrang = new System.Windows.Forms.Label();
            this.cboTinhTrang = new System.Windows.Forms.ComboBox();
            this.btnXem = new System.Windows.Forms.Button();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgaySD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThoiGianSuDung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNguyenGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMucKhauHaoThang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHaoMonLuyKe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiaTriConLai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepreciationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAcountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(6, 10);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(35, 20);
            this.lblTen.Text = "Tên";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(44, 7);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(150, 20);
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.Location = new System.Drawing.Point(206, 10);
            this.lblBoPhan.Name = "lblBoPhan";
            this.lblBoPhan.Size = new System.Drawing.Size(55, 20);
            this.lblBoPhan.Text = "Bộ phận";
            // 
            // cboBoPhan
            // 
            this.cboBoPhan.Location = new System.Drawing.Point(264, 7);
            this.cboBoPhan.Name = "cboBoPhan";
            this.cboBoPhan.Size = new System.Drawing.Size(160, 20);
            this.cboBoPhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTinhTrang
            // 
            this.lblTinhTrang.Location = new System.Drawing.Point(436, 10);
            this.lblTinhTrang.Name = "lblTinhTrang";
            this.lblTinhTrang.Size = new System.Drawing.Size(65, 20);
            this.lblTinhTrang.Text = "Tình trạng";
            // 
            // cboTinhTrang
            // 
            this.cboTinhTrang.Location = new System.Drawing.Point(504, 7);
            this.cboTinhTrang.Name = "cboTinhTrang";
            this.cboTinhTrang.Size = new System.Drawing.Size(130, 20);
            this.cboTinhTrang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnXem
            // 
            this.btnXem.Location = new System.Drawing.Point(646, 5);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(75, 24);
            this.btnXem.Text = "Xem";
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lblTen);
            this.panel_Top.Controls.Add(this.txtTen);
            this.panel_Top.Controls.Add(this.lblBoPhan);
            this.panel_Top.Controls.Add(this.cboBoPhan);
            this.panel_Top.Controls.Add(this.lblTinhTrang);
            this.panel_Top.Controls.Add(this.cboTinhTrang);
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
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCode, this.colName, this.colSeriNo, this.colAssetGroupName, this.colDepartmentName, this.colQuantity, this.colNgaySD, this.colThoiGianSuDung, this.colNguyenGia, this.colMucKhauHaoThang, this.colHaoMonLuyKe, this.colGiaTriConLai, this.colDepreciationCode, this.colCostAcountCode });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.colCode.Caption = "Mã";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colName.Caption = "Tên";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colSeriNo.Caption = "Số seri";
            this.colSeriNo.FieldName = "SeriNo";
            this.colSeriNo.Name = "colSeriNo";
            this.colSeriNo.Visible = true;
            this.colAssetGroupName.Caption = "Nhóm";
            this.colAssetGroupName.FieldName = "AssetGroupName";
            this.colAssetGroupName.Name = "colAssetGroupName";
            this.colAssetGroupName.Visible = true;
            this.colDepartmentName.Caption = "Bộ phận";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colNgaySD.Caption = "Ngày sử dụng";
            this.colNgaySD.FieldName = "NgaySD";
            this.colNgaySD.Name = "colNgaySD";
            this.colNgaySD.Visible = true;
            this.colThoiGianSuDung.Caption = "Thời gian sử dụng";
            this.colThoiGianSuDung.FieldName = "ThoiGianSuDung";
            this.colThoiGianSuDung.Name = "colThoiGianSuDung";
            this.colThoiGianSuDung.Visible = true;
            this.colNguyenGia.Caption = "Nguyên giá";
            this.colNguyenGia.FieldName = "NguyenGia";
            this.colNguyenGia.Name = "colNguyenGia";
            this.colNguyenGia.Visible = true;
            this.colMucKhauHaoThang.Caption = "Mức khấu hao tháng";
            this.colMucKhauHaoThang.FieldName = "MucKhauHaoThang";
            this.colMucKhauHaoThang.Name = "colMucKhauHaoThang";
            this.colMucKhauHaoThang.Visible = true;
            this.colHaoMonLuyKe.Caption = "Hao mòn lũy kế";
            this.colHaoMonLuyKe.FieldName = "HaoMonLuyKe";
            this.colHaoMonLuyKe.Name = "colHaoMonLuyKe";
            this.colHaoMonLuyKe.Visible = true;
            this.colGiaTriConLai.Caption = "Giá trị còn lại";
            this.colGiaTriConLai.FieldName = "GiaTriConLai";
            this.colGiaTriConLai.Name = "colGiaTriConLai";
            this.colGiaTriConLai.Visible = true;
            this.colDepreciationCode.Caption = "TK khấu hao";
            this.colDepreciationCode.FieldName = "DepreciationCode";
            this.colDepreciationCode.Name = "colDepreciationCode";
            this.colDepreciationCode.Visible = true;
            this.colCostAcountCode.Caption = "TK chi phí";
            this.colCostAcountCode.FieldName = "CostAcountCode";
            this.colCostAcountCode.Name = "colCostAcountCode";
            this.colCostAcountCode.Visible = true;
            // 
            // View_DanhSachTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "View_DanhSachTaiSan";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label lblTen;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label lblBoPhan;
        private System.Windows.Forms.ComboBox cboBoPhan;
        private System.Windows.Forms.Label lblTinhTrang;
        private System.Windows.Forms.ComboBox cboTinhTrang;
        private System.Windows.Forms.Button btnXem;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colNgaySD;
        private DevExpress.XtraGrid.Columns.GridColumn colThoiGianSuDung;
        private DevExpress.XtraGrid.Columns.GridColumn colNguyenGia;
        private DevExpress.XtraGrid.Columns.GridColumn colMucKhauHaoThang;
        private DevExpress.XtraGrid.Columns.GridColumn colHaoMonLuyKe;
        private DevExpress.XtraGrid.Columns.GridColumn colGiaTriConLai;
        private DevExpress.XtraGrid.Columns.GridColumn colDepreciationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAcountCode;
    }
}
