/*
 * Collects one new contact on a form, checks it, and passes it to the presenter as two objects: a
 * shared contact record and an accounting record that carries province, district and note. OnLoad
 * fills the type, group and province lists, and each province change rebuilds the district list
 * for that province. Save runs CheckInput first and only builds and sends the objects when it
 * returns null. The presenter answers through ShowSave, which sets IsSave and closes the view;
 * Cancel closes without saving.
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
    /// Thêm một đối tượng (khách hàng, nhà cung cấp...). Mở từ danh sách đối tượng và từ nút thêm
    /// khách hàng của các chứng từ; đóng lại sau khi lưu.
    /// </summary>
    [SmartPart]
    public partial class View_DoiTuong : IXSATORUserControl, IView_DoiTuong
    {
        /// <summary>
        /// Set only through the Presenter setter and used by OnLoad, Save, Cancel and ShowSave; the
        /// designer's Dispose disposes it too.
        /// </summary>
        private View_DoiTuongPresenter _presenter = null;

        /// <summary>
        /// True once a contact was saved, so the caller reloads its list.
        /// </summary>
        public bool IsSave { get; set; }

        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter links it back to this view;
        /// this must happen before OnLoad, which calls the presenter at once.
        /// </summary>
        [CreateNew]
        public View_DoiTuongPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_DoiTuong()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
            // Subscribed in the constructor so the handler is already attached when OnLoad binds
            // the province list.
            cboProvinceId.SelectedIndexChanged += cboProvinceId_SelectedIndexChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            var contactTypes = SharedData.ContactTypeList();
            cboContactType.DisplayMember = "Name";
            cboContactType.ValueMember = "Id";
            cboContactType.DataSource = contactTypes;
            // When no type is marked default, the combo keeps whatever item the binding selected
            // first.
            var defaultType = contactTypes.FirstOrDefault(c => c.IsDefault);
            if (defaultType != null) cboContactType.SelectedValue = defaultType.Id;
            // Inactive groups are filtered out, so a new contact can only go into an active group.
            List<Shared_ContactGroup> groups = SharedData.ContactGroupList(null).Where(c => !c.Inactive).ToList();
            cboContactGroupId.DisplayMember = "Name";
            cboContactGroupId.ValueMember = "Id";
            cboContactGroupId.DataSource = groups;
            List<Shared_Province> provinces = SharedData.ProvinceList(null);
            // A blank entry with Id 0 at the top lets the user leave the province unset; Save
            // turns that 0 into null.
            provinces.Insert(0, new Shared_Province { Id = 0, Name = "" });
            cboProvinceId.DisplayMember = "Name";
            cboProvinceId.ValueMember = "Id";
            cboProvinceId.DataSource = provinces;
        }

        void cboProvinceId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedValue that is not a short counts as 0. For province 5, only districts with
            // ProvinceId 5 are listed, after a blank Id 0 entry.
            short provinceId = cboProvinceId.SelectedValue is short ? (short)cboProvinceId.SelectedValue : (short)0;
            List<Shared_District> districts = SharedData.DistrictList(null).Where(c => c.ProvinceId == provinceId).ToList();
            districts.Insert(0, new Shared_District { Id = 0, Name = "" });
            cboDistrictId.DisplayMember = "Name";
            cboDistrictId.ValueMember = "Id";
            cboDistrictId.DataSource = districts;
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            // Checks run in order and the first failure is returned; each message is built from
            // the label's caption, so changing a caption changes the message.
            if (string.IsNullOrWhiteSpace(txtCode.Text)) return "Bạn chưa nhập " + lblCode.Text;
            if (string.IsNullOrWhiteSpace(txtName.Text)) return "Bạn chưa nhập " + lblName.Text;
            if (cboContactType.SelectedValue == null) return "Bạn chưa chọn " + lblContactType.Text;
            // The group must be a short, so an empty group list, with nothing selected, fails
            // here.
            if (!(cboContactGroupId.SelectedValue is short)) return "Bạn chưa chọn " + lblContactGroupId.Text;
            if (txtEmail.Text.Trim() != "" && !System.Text.RegularExpressions.Regex.IsMatch(txtEmail.Text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) return lblEmail.Text + " không hợp lệ";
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
            // The direct cast of the group id is backed by CheckInput, which has already confirmed
            // that the value is a short.
            Shared_Contact contact = new Shared_Contact
            {
                Code = txtCode.Text.Trim(),
                Name = txtName.Text.Trim(),
                ContactType = Convert.ToInt16(cboContactType.SelectedValue),
                ContactGroupId = (short)cboContactGroupId.SelectedValue,
                Address = txtAddress.Text,
                DeliveryAddress = txtDeliveryAddress.Text,
                Phone = txtPhone.Text,
                Fax = txtFax.Text,
                Email = txtEmail.Text.Trim(),
                TaxCode = txtTaxCode.Text.Trim(),
                ContactPersionName = txtContactPersionName.Text
            };
            // A province or district of 0 (the blank entry) or a non-short value is stored as
            // null; the contact person name is written to both objects.
            Acc_Contact accContact = new Acc_Contact
            {
                ContactPersionName = txtContactPersionName.Text,
                ProvinceId = cboProvinceId.SelectedValue is short && (short)cboProvinceId.SelectedValue > 0 ? (short?)cboProvinceId.SelectedValue : null,
                DistrictId = cboDistrictId.SelectedValue is short && (short)cboDistrictId.SelectedValue > 0 ? (short?)cboDistrictId.SelectedValue : null,
                Note = txtNote.Text
            };
            // The view stays open here; it closes only when the presenter calls ShowSave.
            _presenter.Save(contact, accContact);
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_DoiTuong Members

        /// <summary>
        /// IsSave is set before closing so that the opener, which reads it after Show returns,
        /// reloads its list.
        /// </summary>
        public void ShowSave()
        {
            IsSave = true;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.OnCloseView();
        }

        #endregion
    }
}
