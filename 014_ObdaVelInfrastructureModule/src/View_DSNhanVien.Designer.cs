namespace ObdaVel.Infrastructure.Module
{
    partial class View_DSNhanVien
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
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkingEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(900, 450);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colFullname,
            this.colGender,
            this.colDateOfBirth,
            this.colBranchName,
            this.colCenterName,
            this.colDepartmentName,
            this.colTitleName,
            this.colCurrentAddress,
            this.colWorkingPhone,
            this.colWorkingEmail});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colFullname
            // 
            this.colFullname.Caption = "Họ tên";
            this.colFullname.FieldName = "Fullname";
            this.colFullname.Name = "colFullname";
            this.colFullname.Visible = true;
            this.colFullname.VisibleIndex = 1;
            // 
            // colGender
            // 
            this.colGender.Caption = "Giới tính";
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.Visible = true;
            this.colGender.VisibleIndex = 2;
            // 
            // colDateOfBirth
            // 
            this.colDateOfBirth.Caption = "Ngày sinh";
            this.colDateOfBirth.FieldName = "DateOfBirth";
            this.colDateOfBirth.Name = "colDateOfBirth";
            this.colDateOfBirth.Visible = true;
            this.colDateOfBirth.VisibleIndex = 3;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "Cửa hàng";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 4;
            // 
            // colCenterName
            // 
            this.colCenterName.Caption = "Chi nhánh";
            this.colCenterName.FieldName = "CenterName";
            this.colCenterName.Name = "colCenterName";
            this.colCenterName.Visible = true;
            this.colCenterName.VisibleIndex = 5;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Phòng ban";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 6;
            // 
            // colTitleName
            // 
            this.colTitleName.Caption = "Chức vụ";
            this.colTitleName.FieldName = "TitleName";
            this.colTitleName.Name = "colTitleName";
            this.colTitleName.Visible = true;
            this.colTitleName.VisibleIndex = 7;
            // 
            // colCurrentAddress
            // 
            this.colCurrentAddress.Caption = "Địa chỉ";
            this.colCurrentAddress.FieldName = "CurrentAddress";
            this.colCurrentAddress.Name = "colCurrentAddress";
            this.colCurrentAddress.Visible = true;
            this.colCurrentAddress.VisibleIndex = 8;
            // 
            // colWorkingPhone
            // 
            this.colWorkingPhone.Caption = "Điện thoại";
            this.colWorkingPhone.FieldName = "WorkingPhone";
            this.colWorkingPhone.Name = "colWorkingPhone";
            this.colWorkingPhone.Visible = true;
            this.colWorkingPhone.VisibleIndex = 9;
            // 
            // colWorkingEmail
            // 
            this.colWorkingEmail.Caption = "Email";
            this.colWorkingEmail.FieldName = "WorkingEmail";
            this.colWorkingEmail.Name = "colWorkingEmail";
            this.colWorkingEmail.Visible = true;
            this.colWorkingEmail.VisibleIndex = 10;
            // 
            // View_DSNhanVien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_DSNhanVien";
            this.Size = new System.Drawing.Size(900, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFullname;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colDateOfBirth;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colCenterName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colTitleName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkingEmail;
    }
}
