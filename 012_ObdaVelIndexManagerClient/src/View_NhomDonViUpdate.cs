/*
 * Adds or edits one contact group. On load the view asks the presenter for data for
 * ContactGroupId, and the presenter calls back ShowAllData with the group list and the current
 * group. ShowAllData fills the parent combo and, when a group is given, the input fields. Save
 * checks the code and name on the form, builds a Shared_ContactGroup from the fields and hands it
 * to the presenter's GetSave; the presenter answers with ShowSave, which shows a message and
 * closes. Cancel closes through the presenter without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Thêm hoặc sửa một nhóm đối tượng (ContactGroupId bằng 0 là thêm mới); nhóm cha chọn trong các
    /// nhóm đang dùng, trừ chính nhóm đang sửa.
    /// </summary>
    [SmartPart]
    public partial class View_NhomDonViUpdate : IXSATORUserControl, IView_NhomDonViUpdate
    {
        private View_NhomDonViUpdatePresenter _presenter = null;
        /// <summary>
        /// Group passed to ShowAllData; null means there is nothing to prefill.
        /// </summary>
        private Shared_ContactGroup _current = null;

        /// <summary>
        /// Set by the caller before load; it becomes the Id of the saved group and is the Id left
        /// out of the parent list.
        /// </summary>
        public short ContactGroupId { get; set; }

        /// <summary>
        /// ObjectBuilder injects a new presenter through this setter, which points the presenter
        /// back at this view; OnLoad relies on it already being set.
        /// </summary>
        [CreateNew]
        public View_NhomDonViUpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_NhomDonViUpdate()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GeAllData(ContactGroupId);
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            // Whitespace-only text counts as empty, and the code is checked first, so with both
            // fields empty only the code message appears; each message is built from the field's
            // label text.
            if (string.IsNullOrWhiteSpace(txtCode.Text)) return "Bạn chưa nhập " + lblCode.Text;
            if (string.IsNullOrWhiteSpace(txtName.Text)) return "Bạn chưa nhập " + lblName.Text;
            return null;
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Set first, so the event is marked cancelled on both the error path and the save
            // path.
            e.Cancel = true;
            string error = CheckInput();
            if (error != null)
            {
                MessageHelper.ShowMessage(error);
                return;
            }
            // SelectedValue is a short only when a group is selected, so no selection and the
            // blank first entry both give ParentId 0.
            _presenter.GetSave(new Shared_ContactGroup
            {
                Id = ContactGroupId,
                Code = txtCode.Text.Trim(),
                Name = txtName.Text.Trim(),
                ParentId = cboParentId.SelectedValue is short ? (short)cboParentId.SelectedValue : (short)0,
                Inactive = chkInactive.Checked
            });
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_NhomDonViUpdate Members

        public void ShowAllData(List<Shared_ContactGroup> productGroups, Shared_ContactGroup current)
        {
            _current = current;
            // Only the group being edited is dropped, so it cannot be chosen as its own parent.
            List<Shared_ContactGroup> parents = productGroups.Where(c => c.Id != ContactGroupId).ToList();
            // Blank first entry with Id 0 stands for "no parent" and is what a new group starts
            // on.
            parents.Insert(0, new Shared_ContactGroup { Id = 0, Name = "" });
            // Members are set before DataSource so the list binds to Name and Id from the start.
            cboParentId.DisplayMember = "Name";
            cboParentId.ValueMember = "Id";
            cboParentId.DataSource = parents;
            // No current group means adding, so the fields stay empty.
            if (_current == null) return;
            txtCode.Text = _current.Code;
            txtName.Text = _current.Name;
            // Selects the entry whose Id equals ParentId; a ParentId of 0 lands on the blank
            // entry.
            cboParentId.SelectedValue = _current.ParentId;
            chkInactive.Checked = _current.Inactive;
        }

        public void ShowSave()
        {
            // Shows the message stored under key "0001", then closes the view.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.OnCloseView();
        }

        #endregion
    }
}
