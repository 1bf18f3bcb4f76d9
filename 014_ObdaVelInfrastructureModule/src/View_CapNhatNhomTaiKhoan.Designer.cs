namespace ObdaVel.Infrastructure.Module
{
    partial class View_CapNhatNhomTaiKhoan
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
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ThanhVien = new System.Windows.Forms.TabPage();
            this.tabPage_Quyen = new System.Windows.Forms.TabPage();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.label_Center = new System.Windows.Forms.Label();
            this.comboBox_Center = new System.Windows.Forms.ComboBox();
            this.label_Department = new System.Windows.Forms.Label();
            this.comboBox_Department = new System.Windows.Forms.ComboBox();
            this.gridControl_ThanhVien = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView_ThanhVien = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeView_Quyen = new ObdaVel.Infrastructure.Module.Controls.ALCTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ThanhVien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ThanhVien)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label_Name);
            this.panelTop.Controls.Add(this.textBox_Name);
            this.panelTop.Controls.Add(this.label_Description);
            this.panelTop.Controls.Add(this.textBox_Description);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 62);
            // 
            // label_Name
            // 
            this.label_Name.Text = "Tên nhóm";
            this.label_Name.Location = new System.Drawing.Point(8, 11);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(80, 18);
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(90, 8);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(250, 20);
            this.textBox_Name.TabIndex = 0;
            // 
            // label_Description
            // 
            this.label_Description.Text = "Diễn giải";
            this.label_Description.Location = new System.Drawing.Point(8, 37);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(80, 18);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(90, 34);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(530, 20);
            this.textBox_Description.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_ThanhVien);
            this.tabControl1.Controls.Add(this.tabPage_Quyen);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage_ThanhVien
            // 
            this.tabPage_ThanhVien.Controls.Add(this.gridControl_ThanhVien);
            this.tabPage_ThanhVien.Controls.Add(this.panelFilter);
            this.tabPage_ThanhVien.Name = "tabPage_ThanhVien";
            this.tabPage_ThanhVien.Text = "Thành viên";
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.label_Center);
            this.panelFilter.Controls.Add(this.comboBox_Center);
            this.panelFilter.Controls.Add(this.label_Department);
            this.panelFilter.Controls.Add(this.comboBox_Department);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(630, 30);
            // 
            // label_Center
            // 
            this.label_Center.Text = "Chi nhánh";
            this.label_Center.Location = new System.Drawing.Point(4, 8);
            this.label_Center.Name = "label_Center";
            this.label_Center.Size = new System.Drawing.Size(70, 18);
            // 
            // comboBox_Center
            // 
            this.comboBox_Center.DisplayMember = "Name";
            this.comboBox_Center.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Center.Location = new System.Drawing.Point(76, 4);
            this.comboBox_Center.Name = "comboBox_Center";
            this.comboBox_Center.Size = new System.Drawing.Size(200, 21);
            // 
            // label_Department
            // 
            this.label_Department.Text = "Phòng ban";
            this.label_Department.Location = new System.Drawing.Point(290, 8);
            this.label_Department.Name = "label_Department";
            this.label_Department.Size = new System.Drawing.Size(70, 18);
            // 
            // comboBox_Department
            // 
            this.comboBox_Department.DisplayMember = "Name";
            this.comboBox_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Department.Location = new System.Drawing.Point(362, 4);
            this.comboBox_Department.Name = "comboBox_Department";
            this.comboBox_Department.Size = new System.Drawing.Size(200, 21);
            // 
            // gridControl_ThanhVien
            // 
            this.gridControl_ThanhVien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ThanhVien.MainView = this.gridView_ThanhVien;
            this.gridControl_ThanhVien.Name = "gridControl_ThanhVien";
            this.gridControl_ThanhVien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ThanhVien});
            // 
            // gridView_ThanhVien
            // 
            this.gridView_ThanhVien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colFullName,
            this.colUserName,
            this.colDepartment,
            this.colSubBranchName,
            this.colCenterName});
            this.gridView_ThanhVien.GridControl = this.gridControl_ThanhVien;
            this.gridView_ThanhVien.Name = "gridView_ThanhVien";
            this.gridView_ThanhVien.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Chọn";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 40;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Họ tên";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowEdit = false;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 1;
            this.colFullName.Width = 160;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Tài khoản";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Phòng ban";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 3;
            // 
            // colSubBranchName
            // 
            this.colSubBranchName.Caption = "Cửa hàng";
            this.colSubBranchName.FieldName = "SubBranchName";
            this.colSubBranchName.Name = "colSubBranchName";
            this.colSubBranchName.OptionsColumn.AllowEdit = false;
            this.colSubBranchName.Visible = true;
            this.colSubBranchName.VisibleIndex = 4;
            // 
            // colCenterName
            // 
            this.colCenterName.Caption = "Chi nhánh";
            this.colCenterName.FieldName = "CenterName";
            this.colCenterName.Name = "colCenterName";
            this.colCenterName.OptionsColumn.AllowEdit = false;
            this.colCenterName.Visible = true;
            this.colCenterName.VisibleIndex = 5;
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
            // View_CapNhatNhomTaiKhoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "View_CapNhatNhomTaiKhoan";
            this.Size = new System.Drawing.Size(640, 480);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ThanhVien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ThanhVien)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_ThanhVien;
        private System.Windows.Forms.TabPage tabPage_Quyen;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Label label_Center;
        private System.Windows.Forms.ComboBox comboBox_Center;
        private System.Windows.Forms.Label label_Department;
        private System.Windows.Forms.ComboBox comboBox_Department;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl_ThanhVien;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView_ThanhVien;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colSubBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colCenterName;
        private ObdaVel.Infrastructure.Module.Controls.ALCTreeView treeView_Quyen;
    }
}
