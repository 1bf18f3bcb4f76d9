/*
 * Edits one department through its presenter, which ObjectBuilder injects via the Presenter setter
 * before OnLoad uses it. OnLoad asks the presenter to load the record only when Id is positive,
 * and SetObject copies a loaded record into the controls. Saving validates the code and name,
 * builds a Shared_Department from the form and runs Update or Insert by Id. ClearText flags the
 * change and then either closes the screen or resets the form for another entry.
 */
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
    /// Thêm hoặc sửa một phòng ban: Id bằng 0 là thêm mới (màn hình ở lại để nhập tiếp), Id khác 0
    /// là sửa (màn hình đóng sau khi lưu). isUpdated cho màn hình danh sách biết đã có thay đổi.
    /// </summary>
    [SmartPart]
    public partial class View_Department_Update : IXSATORUserControl, IView_Department_Update
    {
        private View_Department_UpdatePresenter _presenter = null;

        public int Id { get; set; }
        public bool isUpdated { get; set; }

        [CreateNew]
        public View_Department_UpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Binding the view here lets the presenter reach this control; OnLoad and the save
                // and cancel handlers all depend on _presenter being set by then.
                _presenter.View = this;
            }
        }

        public View_Department_Update()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // With Id 0 nothing is loaded, so the form opens empty for a new department.
            if (Id > 0) _presenter.ShowObject(Id).Run();
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrWhiteSpace(txtCode.Text)) return "Bạn chưa nhập " + lblCode.Text;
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
            // Code and Name are trimmed, so " A1 " is stored as "A1"; CheckInput has already
            // rejected fields that are blank after trimming.
            Shared_Department obj = new Shared_Department { Id = Id, Code = txtCode.Text.Trim(), Name = txtName.Text.Trim(), IsMain = chkIsMain.Checked, Inactive = chkInactive.Checked };
            // Id picks the path: Id 5 goes to Update, Id 0 to Insert, and the returned action is
            // started with Run.
            if (Id > 0) _presenter.Update(obj).Run();
            else _presenter.Insert(obj).Run();
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_Department_Update Members

        public void ClearText()
        {
            // Set before the branch so both the edit and the add path report a change.
            isUpdated = true;
            if (Id > 0)
            {
                _presenter.OnCloseView();
                return;
            }
            txtCode.Text = "";
            txtName.Text = "";
            chkIsMain.Checked = false;
            chkInactive.Checked = false;
            txtCode.Focus();
        }

        public void SetObject(Shared_Department obj)
        {
            // A null record leaves the controls as they are.
            if (obj == null) return;
            txtCode.Text = obj.Code;
            txtName.Text = obj.Name;
            chkIsMain.Checked = obj.IsMain;
            chkInactive.Checked = obj.Inactive;
        }

        #endregion
    }
}
