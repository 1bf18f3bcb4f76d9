using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Thêm hoặc sửa một đơn vị tính: Id bằng 0 là thêm mới (màn hình ở lại để nhập tiếp), Id khác 0
    /// là sửa (màn hình đóng sau khi lưu). isUpdated cho màn hình danh sách biết đã có thay đổi.
    /// </summary>
    [SmartPart]
    public partial class View_Unit_Update : IXSATORUserControl, IView_Unit_Update
    {
        private View_Unit_UpdatePresenter _presenter = null;

        public int Id { get; set; }
        public bool isUpdated { get; set; }

        [CreateNew]
        public View_Unit_UpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_Unit_Update()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (Id > 0) _presenter.ShowObject(Id).Run();
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrWhiteSpace(txtName.Text)) return "Bạn chưa nhập " + lblName.Text;
            return null;
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            string error = CheckInput();
            if (error != null)
            {
                MessageHelper.ShowMessage(error);
                return;
            }
            ERP_Unit obj = new ERP_Unit { Id = (short)Id, Code = txtCode.Text.Trim(), Name = txtName.Text.Trim(), Inactive = chkInactive.Checked };
            if (Id > 0) _presenter.Update(obj).Run();
            else _presenter.Insert(obj).Run();
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_Unit_Update Members

        public void ClearText()
        {
            isUpdated = true;
            if (Id > 0)
            {
                _presenter.OnCloseView();
                return;
            }
            txtCode.Text = "";
            txtName.Text = "";
            chkInactive.Checked = false;
            txtCode.Focus();
        }

        public void SetObject(ERP_Unit obj)
        {
            if (obj == null) return;
            txtCode.Text = obj.Code;
            txtName.Text = obj.Name;
            chkInactive.Checked = obj.Inactive;
        }

        #endregion
    }
}
