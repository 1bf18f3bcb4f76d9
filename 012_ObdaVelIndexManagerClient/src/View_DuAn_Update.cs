/*
 * Adds or edits one project. On load it fills the customer combo with a blank first entry (Id 0).
 * When Id is above 0, it loads the project through the presenter's ShowObject, and SetObject
 * copies it into the controls. Save runs CheckInput, then splits the input into a
 * Shared_Department (code, name, inactive flag) and an ERP_Project (customer, dates, amount,
 * description), both carrying Id, and passes them to the presenter's Save. After a committed save
 * the presenter calls ClearText, which marks isUpdated and either closes the screen or clears it
 * for the next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Thêm hoặc sửa một dự án: Id bằng 0 là thêm mới (màn hình ở lại để nhập tiếp), Id khác 0 là sửa
    /// (màn hình đóng sau khi lưu). isUpdated cho màn hình danh sách biết đã có thay đổi.
    /// </summary>
    [SmartPart]
    public partial class View_DuAn_Update : IXSATORUserControl, IView_DuAn_Update
    {
        private View_DuAn_UpdatePresenter _presenter = null;

        /// <summary>
        /// Set by the caller before the screen is shown: 0 means a new project, any positive value
        /// is the project to edit.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Once a save succeeds this stays true for the rest of the screen's life. The list screen
        /// reads it after Show returns.
        /// </summary>
        public bool isUpdated { get; set; }

        [CreateNew]
        public View_DuAn_UpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_DuAn_Update()
        {
            InitializeComponent();
            // The check boxes let either date be left empty. An unchecked picker becomes a null
            // date when saving.
            dteBeginDate.ShowCheckBox = true;
            dteEndate.ShowCheckBox = true;
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            List<Shared_Contact> contacts = SharedData.ContactList(null, SystemConfig.IsAdmin);
            // The blank entry with Id 0 lets the user choose no customer. Save turns that Id into
            // a null ContactId.
            contacts.Insert(0, new Shared_Contact { Id = 0, Name = "" });
            cboContactId.DisplayMember = "Name";
            cboContactId.ValueMember = "Id";
            cboContactId.DataSource = contacts;
            // The project is loaded only after the combo is bound, so SetObject can select its
            // customer by value.
            if (Id > 0) _presenter.ShowObject(Id).Run();
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            // Only the first problem found is returned. The messages reuse the label captions.
            if (string.IsNullOrWhiteSpace(txtCode.Text)) return "Bạn chưa nhập " + lblCode.Text;
            if (string.IsNullOrWhiteSpace(txtName.Text)) return "Bạn chưa nhập " + lblName.Text;
            decimal amount;
            // An empty amount is allowed and is saved as null. TryParse uses the same culture as
            // decimal.Parse in CommandSave_Click, so text accepted here parses there too.
            if (txtAmount.Text.Trim() != "" && !decimal.TryParse(txtAmount.Text, out amount)) return lblAmount.Text + " không hợp lệ";
            // Dates are compared only when both pickers are checked. Equal dates pass: a begin
            // date of the 10th with an end date of the 10th is valid, but an end date of the 9th
            // is rejected.
            if (dteBeginDate.Checked && dteEndate.Checked && dteEndate.Value.Date < dteBeginDate.Value.Date) return "Ngày kết thúc phải sau ngày bắt đầu";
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
            // Both objects carry the same Id. For a new project it is 0, and the presenter assigns
            // the real Id on insert.
            Shared_Department department = new Shared_Department { Id = Id, Code = txtCode.Text.Trim(), Name = txtName.Text.Trim(), Inactive = chkInactive.Checked };
            ERP_Project project = new ERP_Project
            {
                Id = Id,
                ContactId = cboContactId.SelectedValue is int && (int)cboContactId.SelectedValue > 0 ? (int?)cboContactId.SelectedValue : null,
                BeginDate = dteBeginDate.Checked ? (DateTime?)dteBeginDate.Value.Date : null,
                Endate = dteEndate.Checked ? (DateTime?)dteEndate.Value.Date : null,
                Amount = txtAmount.Text.Trim() == "" ? (decimal?)null : decimal.Parse(txtAmount.Text),
                Description = txtDescription.Text
            };
            // Save returns an ActionItem, which must be run for anything to happen.
            _presenter.Save(department, project).Run();
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancelling closes the screen without setting isUpdated, so the list screen does not
            // reload.
            _presenter.OnCloseView();
        }

        #region IView_DuAn_Update Members

        public void SetObject(ERP_Project obj)
        {
            // A null project, such as one deleted meanwhile, leaves the controls as they are.
            if (obj == null) return;
            txtCode.Text = obj.Shared_Department.Code;
            txtName.Text = obj.Shared_Department.Name;
            chkInactive.Checked = obj.Shared_Department.Inactive;
            // A project without a customer selects the blank Id 0 entry.
            cboContactId.SelectedValue = obj.ContactId ?? 0;
            dteBeginDate.Checked = obj.BeginDate.HasValue;
            if (obj.BeginDate.HasValue) dteBeginDate.Value = obj.BeginDate.Value;
            dteEndate.Checked = obj.Endate.HasValue;
            if (obj.Endate.HasValue) dteEndate.Value = obj.Endate.Value;
            // The "0.##" format keeps at most two decimals and drops trailing zeros: 1500.50 shows
            // as "1500.5" and 1500.456 as "1500.46".
            txtAmount.Text = obj.Amount.HasValue ? obj.Amount.Value.ToString("0.##") : "";
            txtDescription.Text = obj.Description;
        }

        public void ClearText()
        {
            // isUpdated is set before branching, so both an edit and an insert trigger the list
            // refresh.
            isUpdated = true;
            if (Id > 0)
            {
                _presenter.OnCloseView();
                return;
            }
            // Only the text fields, the customer and the inactive flag are reset. The date pickers
            // keep their values for the next entry.
            txtCode.Text = "";
            txtName.Text = "";
            cboContactId.SelectedValue = 0;
            txtAmount.Text = "";
            txtDescription.Text = "";
            chkInactive.Checked = false;
            txtCode.Focus();
        }

        #endregion
    }
}
