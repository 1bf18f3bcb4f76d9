using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Nhóm quyền: tên, thành viên (nhân viên có tài khoản ở các chi nhánh người đăng nhập quản lý)
    /// và quyền theo chức năng. UserGroup null là nhóm mới.
    /// </summary>
    [SmartPart]
    public partial class View_CapNhatNhomTaiKhoan : IXSATORUserControl, IView_CapNhatNhomTaiKhoan
    {
        #region Declare

        private View_CapNhatNhomTaiKhoanPresenter _presenter;
        private List<UserInGroupSelectItem> _employees;
        private List<int> _memberIds;

        #endregion

        [CreateNew]
        public View_CapNhatNhomTaiKhoanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_CapNhatNhomTaiKhoan()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.comboBox_Center.SelectedIndexChanged += (s, e) => this.ApplyFilter();
            this.comboBox_Department.SelectedIndexChanged += (s, e) => this.ApplyFilter();
        }

        #endregion

        #region Property

        private ERP_UserGroup _userGroup;

        /// <summary>Nhóm đang sửa; null khi tạo nhóm mới.</summary>
        public ERP_UserGroup UserGroup
        {
            get { return _userGroup; }
            set
            {
                _userGroup = value;
                textBox_Name.Text = value == null ? "" : value.Name;
                textBox_Description.Text = value == null ? "" : value.Description;
            }
        }

        /// <summary>Đã lưu: danh sách mở màn hình này tải lại.</summary>
        public bool IsSave { get; private set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.EditMode = true;
            _presenter.Get_Config();
            _presenter.Get_UserGroupItems(UserGroup == null ? 0 : UserGroup.Id);
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Màn hình ở lại chế độ sửa; lưu xong thì tự đóng. Chưa tải xong thì chưa lưu được.
            e.Cancel = true;
            if (_employees == null || _memberIds == null) return;
            if (string.IsNullOrWhiteSpace(textBox_Name.Text))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + label_Name.Text);
                return;
            }
            gridView_ThanhVien.CloseEditor();
            ERP_UserGroup group = new ERP_UserGroup { Id = UserGroup == null ? (short)0 : UserGroup.Id, Name = textBox_Name.Text.Trim(), Description = textBox_Description.Text };
            _presenter.Get_Save(group, _employees.Where(c => c.Selected).ToList(), treeView_Quyen.ALCs);
        }

        #endregion

        #region Hàm

        /// <summary>Dòng trống đầu của mỗi bộ lọc (Id 0) là tất cả.</summary>
        void ApplyFilter()
        {
            if (_employees == null) return;
            ERP_Center center = comboBox_Center.SelectedItem as ERP_Center;
            DepartmentInfo department = comboBox_Department.SelectedItem as DepartmentInfo;
            gridControl_ThanhVien.DataSource = _employees
                .Where(c => (center == null || center.Id == 0 || c.CenterId == center.Id) && (department == null || department.Id == 0 || c.DepartmentId == department.Id))
                .ToList();
        }

        /// <summary>Danh sách nhân viên và thành viên của nhóm về theo hai lượt riêng; có đủ cả hai thì đánh dấu.</summary>
        void MarkMembers()
        {
            if (_employees == null || _memberIds == null) return;
            foreach (var item in _employees)
                item.Selected = _memberIds.Contains(item.UserId);
            gridView_ThanhVien.RefreshData();
        }

        #endregion

        #region IView_CapNhatNhomTaiKhoan Members

        public void Show_Config(List<ERP_Center> Centers, List<DepartmentInfo> Departments, List<UserInGroupSelectItem> Employees)
        {
            _employees = Employees;
            comboBox_Center.Items.Clear();
            comboBox_Center.Items.AddRange(Centers.ToArray());
            comboBox_Department.Items.Clear();
            comboBox_Department.Items.AddRange(Departments.ToArray());
            MarkMembers();
            ApplyFilter();
        }

        public void Show_UserGroupItems(List<UserGroupItem> users, List<ALCInfo> alcs)
        {
            _memberIds = users.Select(c => c.UserId).ToList();
            MarkMembers();
            treeView_Quyen.ALCs = alcs;
        }

        public void ShowSave()
        {
            IsSave = true;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.CloseView();
        }

        #endregion
    }
}
