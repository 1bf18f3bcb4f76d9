/*
 * Form that adds or edits one district, while its presenter does the database work. The presenter
 * arrives through the Presenter setter, and Id must be set before OnLoad: 0 means add, and a
 * positive Id loads that district. Saving validates the input, builds a Shared_District and runs
 * Insert or Update. On success the presenter calls ClearText, which closes an edit or resets the
 * form for the next entry.
 */
using System;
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
    /// Thêm hoặc sửa một quận - huyện của một tỉnh - thành phố: Id bằng 0 là thêm mới (màn hình ở lại
    /// để nhập tiếp), Id khác 0 là sửa (màn hình đóng sau khi lưu).
    /// </summary>
    [SmartPart]
    public partial class View_QuanHuyen_Update : IXSATORUserControl, IView_QuanHuyen_Update
    {
        private View_QuanHuyen_UpdatePresenter _presenter = null;

        public int Id { get; set; }
        public bool isUpdated { get; set; }

        [CreateNew]
        public View_QuanHuyen_UpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_QuanHuyen_Update()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            cboProvinceId.DisplayMember = "Name";
            cboProvinceId.ValueMember = "Id";
            new ActionItem(this, delegate
            {
                var provinces = SharedData.ProvinceList().OrderBy(c => c.Name).ToList();
                ActionItem.UIThreadCall(() =>
                {
                    cboProvinceId.DataSource = provinces;
                    // The existing district is loaded only after the province list is bound, so
                    // SetObject can select its ProvinceId in the combobox.
                    if (Id > 0) _presenter.ShowObject(Id).Run();
                });
            }).Run();
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            // SelectedValue is null when no province is chosen, so the type test rejects it.
            // Passing this test is what lets CommandSave_Click cast the value to short.
            if (!(cboProvinceId.SelectedValue is short)) return "Bạn chưa chọn " + lblProvinceId.Text;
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
            // A new record carries Id 0. The name is trimmed, so the presenter's duplicate check
            // compares trimmed names.
            Shared_District obj = new Shared_District { Id = (short)Id, Name = txtName.Text.Trim(), ProvinceId = (short)cboProvinceId.SelectedValue, Inactive = chkInactive.Checked };
            if (Id > 0) _presenter.Update(obj).Run();
            else _presenter.Insert(obj).Run();
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_QuanHuyen_Update Members

        public void ClearText()
        {
            isUpdated = true;
            // In add mode the province choice is kept and only the name and checkbox are cleared,
            // so several districts of one province can be entered in a row.
            if (Id > 0)
            {
                _presenter.OnCloseView();
                return;
            }
            txtName.Text = "";
            chkInactive.Checked = false;
            txtName.Focus();
        }

        public void SetObject(Shared_District obj)
        {
            // obj is null when ShowObject found no row with this Id, and the form then stays
            // empty.
            if (obj == null) return;
            cboProvinceId.SelectedValue = obj.ProvinceId;
            txtName.Text = obj.Name;
            chkInactive.Checked = obj.Inactive;
        }

        #endregion
    }
}
