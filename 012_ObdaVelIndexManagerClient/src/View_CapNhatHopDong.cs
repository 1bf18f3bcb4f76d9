/*
 * Edits one contract in a form. On load it fills the contact combo with a blank first entry, binds
 * the group combo and fills the fields from the contract that the presenter passes to ShowData.
 * Picking a contact copies its details into the contact fields, and the user can still edit them
 * afterwards. Save runs CheckInput, builds an SO_Contract from the fields and hands it to the
 * presenter's GetSave, and ShowSave then reports success and closes the view. The presenter comes
 * in through the Presenter setter and must be set before OnLoad runs.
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
    /// Thông tin một hợp đồng (ContractId bằng 0 là hợp đồng mới). Chọn đối tượng thì các thông tin
    /// liên hệ được chép từ đối tượng và vẫn sửa được.
    /// </summary>
    [SmartPart]
    public partial class View_CapNhatHopDong : IXSATORUserControl, IView_CapNhatHopDong
    {
        private View_CapNhatHopDongPresenter _presenter = null;
        /// <summary>
        /// Holds the contract last given to ShowData, or null when there was none.
        /// </summary>
        private SO_Contract _contract = null;

        public int ContractId { get; set; }

        /// <summary>
        /// ObjectBuilder's CreateNew builds a fresh presenter for this view, and the setter links
        /// it back so the presenter can call ShowData and ShowSave.
        /// </summary>
        [CreateNew]
        public View_CapNhatHopDongPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_CapNhatHopDong()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
            cboContactId.SelectionChangeCommitted += cboContactId_SelectionChangeCommitted;
        }

        /// <summary>
        /// The contact combo must be bound before GetData, because ShowData selects the stored
        /// contact by value and needs the list already in place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            List<Shared_Contact> contacts = SharedData.ContactList(null, SystemConfig.IsAdmin);
            // This blank entry with Id 0 stands for "no contact". Save turns it into a null
            // ContactId, and ShowData turns a null ContactId back into 0 so the blank entry is
            // selected.
            contacts.Insert(0, new Shared_Contact { Id = 0, Name = "" });
            cboContactId.DisplayMember = "Name";
            cboContactId.ValueMember = "Id";
            cboContactId.DataSource = contacts;
            EditMode = true;
            _presenter.GetData(ContractId);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when ShowData
        /// sets SelectedValue in code, so loading a contract never overwrites its stored contact
        /// details. The register number and the contact person's title are not copied from the
        /// contact.
        /// </summary>
        void cboContactId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Shared_Contact contact = cboContactId.SelectedItem as Shared_Contact;
            // Picking the blank entry leaves the current contact fields as they are.
            if (contact == null || contact.Id == 0) return;
            txtContactName.Text = contact.Name;
            txtContactAddress.Text = contact.Address;
            txtDeliveryAddress.Text = contact.DeliveryAddress;
            txtContactPhone.Text = contact.Phone;
            txtContactFax.Text = contact.Fax;
            txtContactTaxCode.Text = contact.TaxCode;
            txtContactPersionName.Text = contact.ContactPersionName;
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrWhiteSpace(txtContractNo.Text)) return "Bạn chưa nhập " + lblContractNo.Text;
            // SelectedValue is null when no group is selected, so it must be a boxed short here;
            // the save step then casts it to short.
            if (!(cboContractGroupId.SelectedValue is short)) return "Bạn chưa chọn " + lblContractGroupId.Text;
            if (string.IsNullOrWhiteSpace(txtContactName.Text)) return "Bạn chưa nhập " + lblContactName.Text;
            // Only the dates are compared, so a contract may start and end on the same day.
            if (dteToDate.Value.Date < dteFromDate.Value.Date) return "Ngày kết thúc phải sau ngày bắt đầu";
            int amount;
            // Thousand separators are removed before parsing, so "1,250,000" is read as 1250000.
            // The save step repeats the same transformation, so a value that passes here also
            // parses there.
            if (!int.TryParse(txtAmount.Text.Replace(",", "").Replace(".", ""), out amount)) return "Giá trị hợp đồng không đúng";
            return null;
        }

        /// <summary>
        /// Nothing is built or sent until CheckInput returns null.
        /// </summary>
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            string error = CheckInput();
            if (error != null)
            {
                MessageHelper.ShowMessage(error);
                return;
            }
            // ContactId is null unless a real contact (Id greater than 0) is selected, even if the
            // contact name was typed by hand.
            SO_Contract contract = new SO_Contract
            {
                Id = ContractId,
                ContractNo = txtContractNo.Text.Trim(),
                ContractGroupId = (short)cboContractGroupId.SelectedValue,
                FromDate = dteFromDate.Value.Date,
                ToDate = dteToDate.Value.Date,
                ContactId = cboContactId.SelectedValue is int && (int)cboContactId.SelectedValue > 0 ? (int?)cboContactId.SelectedValue : null,
                ContactName = txtContactName.Text,
                ContactAddress = txtContactAddress.Text,
                DeliveryAddress = txtDeliveryAddress.Text,
                ContactPhone = txtContactPhone.Text,
                ContactFax = txtContactFax.Text,
                ContactTaxCode = txtContactTaxCode.Text,
                ContactRegisterNo = txtContactRegisterNo.Text,
                ContactPersionName = txtContactPersionName.Text,
                ContactPersionTitle = txtContactPersionTitle.Text,
                Amount = int.Parse(txtAmount.Text.Replace(",", "").Replace(".", "")),
                IsStarted = chkIsStarted.Checked,
                IsClose = chkIsClose.Checked
            };
            // Any exception from GetSave is only logged, and the view stays open with the user's
            // input.
            try
            {
                _presenter.GetSave(contract);
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_CapNhatHopDong Members

        /// <summary>
        /// The group combo is bound before SelectedValue is set, because selecting by value only
        /// works once DataSource and ValueMember are in place.
        /// </summary>
        public void ShowData(SO_Contract Contracts, List<SO_ContractGroup> groupContracts)
        {
            _contract = Contracts;
            cboContractGroupId.DisplayMember = "Name";
            cboContractGroupId.ValueMember = "Id";
            cboContractGroupId.DataSource = groupContracts;
            // With no contract (a new one), the amount starts at "0" so that CheckInput can parse
            // it, and every other field keeps its designer default.
            if (_contract == null)
            {
                txtAmount.Text = "0";
                return;
            }
            txtContractNo.Text = _contract.ContractNo;
            cboContractGroupId.SelectedValue = _contract.ContractGroupId;
            dteFromDate.Value = _contract.FromDate;
            dteToDate.Value = _contract.ToDate;
            cboContactId.SelectedValue = _contract.ContactId ?? 0;
            txtContactName.Text = _contract.ContactName;
            txtContactAddress.Text = _contract.ContactAddress;
            txtDeliveryAddress.Text = _contract.DeliveryAddress;
            txtContactPhone.Text = _contract.ContactPhone;
            txtContactFax.Text = _contract.ContactFax;
            txtContactTaxCode.Text = _contract.ContactTaxCode;
            txtContactRegisterNo.Text = _contract.ContactRegisterNo;
            txtContactPersionName.Text = _contract.ContactPersionName;
            txtContactPersionTitle.Text = _contract.ContactPersionTitle;
            txtAmount.Text = _contract.Amount.ToString();
            chkIsStarted.Checked = _contract.IsStarted;
            chkIsClose.Checked = _contract.IsClose;
        }

        /// <summary>
        /// Shows message "0001" and then closes the view through the presenter.
        /// </summary>
        public void ShowSave()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.OnCloseView();
        }

        #endregion
    }
}
