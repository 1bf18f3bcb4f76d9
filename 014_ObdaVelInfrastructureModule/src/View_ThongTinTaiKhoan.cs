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
    /// Tài khoản của một nhân viên: tên đăng nhập, mật khẩu, quyền theo chức năng và theo cửa hàng,
    /// địa chỉ MAC, các lần truy cập 30 ngày gần nhất. Nhân viên chưa có tài khoản thì tạo mới.
    /// </summary>
    [SmartPart]
    public partial class View_ThongTinTaiKhoan : IXSATORUserControl, IView_ThongTinTaiKhoan
    {
        #region Declare

        private View_ThongTinTaiKhoanPresenter _presenter;
        private ERP_Employee _employee;
        private List<ERP_SubBranch> _subBranches;
        private List<ALCBranchDisplay> _branches;
        private List<StoreInfo> _stores;
        private List<short> _groups;
        private BindingList<ERP_MacList> _macs;

        #endregion

        [CreateNew]
        public View_ThongTinTaiKhoanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_ThongTinTaiKhoan()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
        }

        #endregion

        #region Property

        /// <summary>Nhân viên của tài khoản (tài khoản mang Id của nhân viên).</summary>
        public int EmployeeId { get; set; }

        /// <summary>Đã lưu: danh sách mở màn hình này tải lại.</summary>
        public bool IsSave { get; private set; }

        /// <summary>Nhân viên chưa có tài khoản: lưu là tạo mới.</summary>
        private bool NewMode
        {
            get { return _employee != null && _employee.ERP_UserLogin == null; }
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.EditMode = true;
            // Các cửa hàng (với chi nhánh) mà người đăng nhập quản lý, rồi tài khoản của nhân viên.
            new ActionItem(this, delegate
            {
                _subBranches = CenterHelper.GetBranchAll(SystemConfig.CenterId, BranchPermission.View);
                _presenter.Get_Data(EmployeeId);
            }).Run();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Màn hình ở lại chế độ sửa; lưu xong thì tự đóng.
            e.Cancel = true;
            if (_employee == null) return;
            if (string.IsNullOrWhiteSpace(textBox_UserName.Text) || (NewMode && textBox_Password.Text.Length == 0))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + (NewMode ? "tên đăng nhập và mật khẩu." : "tên đăng nhập."));
                return;
            }
            gridView_ChiNhanh.CloseEditor();
            gridView_MAC.CloseEditor();
            _presenter.Get_Save(NewMode, _employee.Id, textBox_UserName.Text.Trim(), textBox_Password.Text,
                _macs.Where(c => !string.IsNullOrWhiteSpace(c.Name)).ToList(), (int)numericUpDown_Timeout.Value,
                checkBox_AllowInternet.Checked, _branches, _stores, _groups, treeView_Quyen.ALCs);
        }

        #endregion

        #region IView_ThongTinTaiKhoan Members

        /// <summary>
        /// Hiện tài khoản. Kho và nhóm quyền của tài khoản được giữ như đã lưu; quyền theo cửa hàng
        /// hiện cho các cửa hàng người đăng nhập quản lý.
        /// </summary>
        public void Show_Data(ERP_Employee employee, List<ALCInfo> alcs, List<ALCInfo> currentAlcs, List<SessionItem> SessionList)
        {
            _employee = employee;
            ERP_UserLogin login = employee.ERP_UserLogin;
            label_Employee.Text = string.Format("{0} - {1}", employee.Shared_Person.Code, employee.Shared_Person.FullName);
            textBox_UserName.Text = login == null ? "" : login.UserName;
            numericUpDown_Timeout.Value = login == null ? 0 : login.TimeoutForEditBill ?? 0;
            checkBox_AllowInternet.Checked = login != null && login.AllowInternet == true;

            List<ERP_MacList> macs = login == null ? new List<ERP_MacList>() : login.ERP_MacLists.Select(c => new ERP_MacList { Name = c.Name, Description = c.Description }).ToList();
            _macs = new BindingList<ERP_MacList>(macs);
            gridControl_MAC.DataSource = _macs;
            _stores = login == null ? new List<StoreInfo>() : login.ERP_ALCStores.Where(c => c.StoreId.HasValue).Select(c => new StoreInfo { Id = c.StoreId.Value, Selected = true }).ToList();
            _groups = login == null ? new List<short>() : login.ERP_UserInGroups.Select(c => c.GroupId).ToList();
            _branches = (_subBranches ?? new List<ERP_SubBranch>()).Select(c => new ALCBranchDisplay
            {
                CenterId = c.CenterId,
                CenterName = c.ERP_Center.Name,
                BranchId = c.Id,
                BranchCode = c.Code,
                BranchName = c.Name,
                Permission = login == null ? 0 : login.ERP_ALCBranches.Where(b => b.BranchId == c.Id).Select(b => b.Permission).FirstOrDefault()
            }).ToList();
            gridControl_ChiNhanh.DataSource = _branches;
            treeView_Quyen.ALCs = alcs;
            gridControl_TruyCap.DataSource = SessionList;
        }

        public void Show_Save(bool IsExitUser, bool IsExitMAC)
        {
            if (IsExitUser || IsExitMAC)
            {
                MessageHelper.ShowWarning(IsExitUser ? "Tên đăng nhập đã có người dùng." : "Địa chỉ MAC đã được dùng.");
                return;
            }
            IsSave = true;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.CloseView();
        }

        #endregion
    }
}
