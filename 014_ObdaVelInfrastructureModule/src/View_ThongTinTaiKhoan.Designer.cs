namespace ObdaVel.Infrastructure.Module
{
    partial class View_ThongTinTaiKhoan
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.label_Employee = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_Timeout = new System.Windows.Forms.Label();
            this.numericUpDown_Timeout = new System.Windows.Forms.NumericUpDown();
            this.checkBox_AllowInternet = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Quyen = new System.Windows.Forms.TabPage();
            this.tabPage_ChiNhanh = new System.Windows.Forms.TabPage();
            this.tabPage_MAC = new System.Windows.Forms.TabPage();
            this.tabPage_TruyCap = new System.Windows.Forms.TabPage();
            this.treeView_Quyen = new ObdaVel.Infrastructure.Module.Controls.ALCTreeView();
            this.gridControl_ChiNhanh = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView_ChiNhanh = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCenterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewCare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_MAC = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView_MAC = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colMacName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_TruyCap = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView_TruyCap = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessText = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TruyCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TruyCap)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label_Employee);
            this.panelTop.Controls.Add(this.label_UserName);
            this.panelTop.Controls.Add(this.textBox_UserName);
            this.panelTop.Controls.Add(this.label_Password);
            this.panelTop.Controls.Add(this.textBox_Password);
            this.panelTop.Controls.Add(this.label_Timeout);
            this.panelTop.Controls.Add(this.numericUpDown_Timeout);
            this.panelTop.Controls.Add(this.checkBox_AllowInternet);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 92);
            // 
            // label_Employee
            // 
            this.label_Employee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_Employee.Location = new System.Drawing.Point(8, 8);
            this.label_Employee.Name = "label_Employee";
            this.label_Employee.Size = new System.Drawing.Size(600, 18);
            // 
            // label_UserName
            // 
            this.label_UserName.Text = "Tên đăng nhập";
            this.label_UserName.Location = new System.Drawing.Point(8, 37);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(100, 18);
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(110, 34);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(180, 20);
            this.textBox_UserName.TabIndex = 0;
            // 
            // label_Password
            // 
            this.label_Password.Text = "Mật khẩu";
            this.label_Password.Location = new System.Drawing.Point(8, 63);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(100, 18);
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(110, 60);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(180, 20);
            this.textBox_Password.TabIndex = 1;
            // 
            // label_Timeout
            // 
            this.label_Timeout.Text = "Hạn sửa chứng từ";
            this.label_Timeout.Location = new System.Drawing.Point(310, 37);
            this.label_Timeout.Name = "label_Timeout";
            this.label_Timeout.Size = new System.Drawing.Size(110, 18);
            // 
            // numericUpDown_Timeout
            // 
            this.numericUpDown_Timeout.Location = new System.Drawing.Point(420, 34);
            this.numericUpDown_Timeout.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown_Timeout.Name = "numericUpDown_Timeout";
            this.numericUpDown_Timeout.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Timeout.TabIndex = 2;
            // 
            // checkBox_AllowInternet
            // 
            this.checkBox_AllowInternet.Text = "Cho phép đăng nhập qua Internet";
            this.checkBox_AllowInternet.Location = new System.Drawing.Point(310, 60);
            this.checkBox_AllowInternet.Name = "checkBox_AllowInternet";
            this.checkBox_AllowInternet.Size = new System.Drawing.Size(250, 20);
            this.checkBox_AllowInternet.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Quyen);
            this.tabControl1.Controls.Add(this.tabPage_ChiNhanh);
            this.tabControl1.Controls.Add(this.tabPage_MAC);
            this.tabControl1.Controls.Add(this.tabPage_TruyCap);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage_Quyen
            // 
            this.tabPage_Quyen.Controls.Add(this.treeView_Quyen);
            this.tabPage_Quyen.Name = "tabPage_Quyen";
            this.tabPage_Quyen.Text = "Phân quyền";
            // 
            // treeView_Quyen
            // 
            this.treeView_Quyen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Quyen.Name = "treeView_Quyen";
            // 
            // tabPage_ChiNhanh
            // 
            this.tabPage_ChiNhanh.Controls.Add(this.gridControl_ChiNhanh);
            this.tabPage_ChiNhanh.Name = "tabPage_ChiNhanh";
            this.tabPage_ChiNhanh.Text = "Chi nhánh";
            // 
            // gridControl_ChiNhanh
            // 
            this.gridControl_ChiNhanh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ChiNhanh.MainView = this.gridView_ChiNhanh;
            this.gridControl_ChiNhanh.Name = "gridControl_ChiNhanh";
            this.gridControl_ChiNhanh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ChiNhanh});
            // 
            // gridView_ChiNhanh
            // 
            this.gridView_ChiNhanh.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCenterName,
            this.colBranchName,
            this.colViewStock,
            this.colViewSale,
            this.colViewDebt,
            this.colViewCash,
            this.colViewCare,
            this.colUpdateAll});
            this.gridView_ChiNhanh.GridControl = this.gridControl_ChiNhanh;
            this.gridView_ChiNhanh.Name = "gridView_ChiNhanh";
            this.gridView_ChiNhanh.OptionsView.ShowGroupPanel = false;
            // 
            // colCenterName
            // 
            this.colCenterName.Caption = "Chi nhánh";
            this.colCenterName.FieldName = "CenterName";
            this.colCenterName.Name = "colCenterName";
            this.colCenterName.OptionsColumn.AllowEdit = false;
            this.colCenterName.Visible = true;
            this.colCenterName.VisibleIndex = 0;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "Cửa hàng";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.OptionsColumn.AllowEdit = false;
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 1;
            // 
            // colViewStock
            // 
            this.colViewStock.Caption = "Xem kho";
            this.colViewStock.FieldName = "ViewStock";
            this.colViewStock.Name = "colViewStock";
            this.colViewStock.Visible = true;
            this.colViewStock.VisibleIndex = 2;
            // 
            // colViewSale
            // 
            this.colViewSale.Caption = "Xem bán hàng";
            this.colViewSale.FieldName = "ViewSale";
            this.colViewSale.Name = "colViewSale";
            this.colViewSale.Visible = true;
            this.colViewSale.VisibleIndex = 3;
            // 
            // colViewDebt
            // 
            this.colViewDebt.Caption = "Xem công nợ";
            this.colViewDebt.FieldName = "ViewDebt";
            this.colViewDebt.Name = "colViewDebt";
            this.colViewDebt.Visible = true;
            this.colViewDebt.VisibleIndex = 4;
            // 
            // colViewCash
            // 
            this.colViewCash.Caption = "Xem quỹ";
            this.colViewCash.FieldName = "ViewCash";
            this.colViewCash.Name = "colViewCash";
            this.colViewCash.Visible = true;
            this.colViewCash.VisibleIndex = 5;
            // 
            // colViewCare
            // 
            this.colViewCare.Caption = "Xem bảo hành";
            this.colViewCare.FieldName = "ViewCare";
            this.colViewCare.Name = "colViewCare";
            this.colViewCare.Visible = true;
            this.colViewCare.VisibleIndex = 6;
            // 
            // colUpdateAll
            // 
            this.colUpdateAll.Caption = "Toàn quyền";
            this.colUpdateAll.FieldName = "UpdateAll";
            this.colUpdateAll.Name = "colUpdateAll";
            this.colUpdateAll.Visible = true;
            this.colUpdateAll.VisibleIndex = 7;
            // 
            // tabPage_MAC
            // 
            this.tabPage_MAC.Controls.Add(this.gridControl_MAC);
            this.tabPage_MAC.Name = "tabPage_MAC";
            this.tabPage_MAC.Text = "Địa chỉ MAC";
            // 
            // gridControl_MAC
            // 
            this.gridControl_MAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_MAC.MainView = this.gridView_MAC;
            this.gridControl_MAC.Name = "gridControl_MAC";
            this.gridControl_MAC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MAC});
            // 
            // gridView_MAC
            // 
            this.gridView_MAC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacName,
            this.colMacDescription});
            this.gridView_MAC.GridControl = this.gridControl_MAC;
            this.gridView_MAC.Name = "gridView_MAC";
            this.gridView_MAC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_MAC.OptionsView.ShowGroupPanel = false;
            // 
            // colMacName
            // 
            this.colMacName.Caption = "Địa chỉ MAC";
            this.colMacName.FieldName = "Name";
            this.colMacName.Name = "colMacName";
            this.colMacName.Visible = true;
            this.colMacName.VisibleIndex = 0;
            this.colMacName.Width = 160;
            // 
            // colMacDescription
            // 
            this.colMacDescription.Caption = "Diễn giải";
            this.colMacDescription.FieldName = "Description";
            this.colMacDescription.Name = "colMacDescription";
            this.colMacDescription.Visible = true;
            this.colMacDescription.VisibleIndex = 1;
            this.colMacDescription.Width = 300;
            // 
            // tabPage_TruyCap
            // 
            this.tabPage_TruyCap.Controls.Add(this.gridControl_TruyCap);
            this.tabPage_TruyCap.Name = "tabPage_TruyCap";
            this.tabPage_TruyCap.Text = "Truy cập 30 ngày";
            // 
            // gridControl_TruyCap
            // 
            this.gridControl_TruyCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_TruyCap.MainView = this.gridView_TruyCap;
            this.gridControl_TruyCap.Name = "gridControl_TruyCap";
            this.gridControl_TruyCap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_TruyCap});
            // 
            // gridView_TruyCap
            // 
            this.gridView_TruyCap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccessDate,
            this.colSubBranchName,
            this.colMacNumber,
            this.colAccessText});
            this.gridView_TruyCap.GridControl = this.gridControl_TruyCap;
            this.gridView_TruyCap.Name = "gridView_TruyCap";
            this.gridView_TruyCap.OptionsBehavior.Editable = false;
            this.gridView_TruyCap.OptionsView.ShowGroupPanel = false;
            // 
            // colAccessDate
            // 
            this.colAccessDate.Caption = "Thời điểm";
            this.colAccessDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colAccessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccessDate.FieldName = "AccessDateDetail";
            this.colAccessDate.Name = "colAccessDate";
            this.colAccessDate.Visible = true;
            this.colAccessDate.VisibleIndex = 0;
            this.colAccessDate.Width = 110;
            // 
            // colSubBranchName
            // 
            this.colSubBranchName.Caption = "Chi nhánh";
            this.colSubBranchName.FieldName = "SubBranchName";
            this.colSubBranchName.Name = "colSubBranchName";
            this.colSubBranchName.Visible = true;
            this.colSubBranchName.VisibleIndex = 1;
            // 
            // colMacNumber
            // 
            this.colMacNumber.Caption = "Địa chỉ MAC";
            this.colMacNumber.FieldName = "MacNumber";
            this.colMacNumber.Name = "colMacNumber";
            this.colMacNumber.Visible = true;
            this.colMacNumber.VisibleIndex = 2;
            // 
            // colAccessText
            // 
            this.colAccessText.Caption = "Chức năng";
            this.colAccessText.FieldName = "AccessText";
            this.colAccessText.Name = "colAccessText";
            this.colAccessText.Visible = true;
            this.colAccessText.VisibleIndex = 3;
            this.colAccessText.Width = 250;
            // 
            // View_ThongTinTaiKhoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "View_ThongTinTaiKhoan";
            this.Size = new System.Drawing.Size(640, 480);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TruyCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TruyCap)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label_Employee;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_Timeout;
        private System.Windows.Forms.NumericUpDown numericUpDown_Timeout;
        private System.Windows.Forms.CheckBox checkBox_AllowInternet;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Quyen;
        private System.Windows.Forms.TabPage tabPage_ChiNhanh;
        private System.Windows.Forms.TabPage tabPage_MAC;
        private System.Windows.Forms.TabPage tabPage_TruyCap;
        private ObdaVel.Infrastructure.Module.Controls.ALCTreeView treeView_Quyen;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl_ChiNhanh;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView_ChiNhanh;
        private DevExpress.XtraGrid.Columns.GridColumn colCenterName;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colViewStock;
        private DevExpress.XtraGrid.Columns.GridColumn colViewSale;
        private DevExpress.XtraGrid.Columns.GridColumn colViewDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colViewCash;
        private DevExpress.XtraGrid.Columns.GridColumn colViewCare;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateAll;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl_MAC;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView_MAC;
        private DevExpress.XtraGrid.Columns.GridColumn colMacName;
        private DevExpress.XtraGrid.Columns.GridColumn colMacDescription;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl_TruyCap;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView_TruyCap;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessText;
    }
}
