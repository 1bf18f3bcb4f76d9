/*
 * Edit form for one store. On load it asks its presenter for the store types and, in Update state,
 * for the store with the given Id. On save it validates the fields, builds an ERP_Store from them
 * and hands it to the presenter's Insert or Update. The presenter answers through the
 * IView_Kho_Update methods, and after a successful save the form sets IsSave, shows a message and
 * closes. The Presenter setter must run before OnLoad, since OnLoad calls the presenter.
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
    /// Thêm (State Insert) hoặc sửa (State Update, theo Id) một kho; IsSave cho màn hình danh sách
    /// biết đã lưu. Màn hình đóng sau khi lưu.
    /// </summary>
    [SmartPart]
    public partial class View_Kho_Update : IXSATORUserControl, IView_Kho_Update
    {
        private View_Kho_UpdatePresenter _presenter = null;

        public ObjectState State { get; set; }
        public int Id { get; set; }
        public bool IsSave { get; set; }

        /// <summary>
        /// The object builder creates a fresh presenter and passes it here, and the setter links
        /// that presenter back to this view so its callbacks reach this form.
        /// </summary>
        [CreateNew]
        public View_Kho_UpdatePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_Kho_Update()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Insert state passes 0, so the presenter loads only the store types and the fields
            // stay empty.
            _presenter.GetData(State == ObjectState.Update ? Id : 0);
        }

        /// <summary>
        /// Lỗi nhập liệu cần báo trước khi lưu, hoặc null khi dữ liệu hợp lệ.
        /// </summary>
        internal string CheckInput()
        {
            if (string.IsNullOrWhiteSpace(txtCode.Text)) return "Bạn chưa nhập " + lblCode.Text;
            if (string.IsNullOrWhiteSpace(txtName.Text)) return "Bạn chưa nhập " + lblName.Text;
            // SelectedValue is an int only when an item is chosen, because Show_StoreType binds
            // ValueMember to Id. With nothing chosen it is null and this check fails. Checks run
            // in order and only the first error is returned, so a blank code is reported before a
            // blank name.
            if (!(cboStoreTypeId.SelectedValue is int)) return "Bạn chưa chọn " + lblStoreTypeId.Text;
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
            // Code and name are trimmed while the other text fields are stored as typed. Id
            // carries the edited store's key that Update uses to find the row.
            ERP_Store store = new ERP_Store
            {
                Id = (short)Id,
                Code = txtCode.Text.Trim(),
                Name = txtName.Text.Trim(),
                StoreTypeId = (int)cboStoreTypeId.SelectedValue,
                Address = txtAddress.Text,
                DeliveryAddress = txtDeliveryAddress.Text,
                CompanyName = txtCompanyName.Text,
                CompanyTax = txtCompanyTax.Text,
                CompanyPhone = txtCompanyPhone.Text,
                Inactive = chkInactive.Checked
            };
            if (State == ObjectState.Update) _presenter.Update(store);
            else _presenter.Insert(store);
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        #region IView_Kho_Update Members

        public void Show_DataByID(ERP_Store store)
        {
            txtCode.Text = store.Code;
            txtName.Text = store.Name;
            // Setting SelectedValue selects a type only if the combo box is already bound, which
            // is why the presenter calls Show_StoreType before this method.
            cboStoreTypeId.SelectedValue = store.StoreTypeId;
            txtAddress.Text = store.Address;
            txtDeliveryAddress.Text = store.DeliveryAddress;
            txtCompanyName.Text = store.CompanyName;
            txtCompanyTax.Text = store.CompanyTax;
            txtCompanyPhone.Text = store.CompanyPhone;
            chkInactive.Checked = store.Inactive;
        }

        /// <summary>
        /// Kho không giữ nhân viên nào (ERP_Store không có cột nhân viên), nên không ai gửi danh sách này.
        /// </summary>
        public void Show_InitData(List<Employee> employee)
        {
        }

        public void Show_Insert()
        {
            IsSave = true;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.OnCloseView();
        }

        public void Show_Update()
        {
            Show_Insert();
        }

        public void Show_StoreType(List<ERP_StoreType> storetypes)
        {
            // The members are set before DataSource so the binding uses Name for display and Id
            // for the value from the start, which CheckInput and the save rely on.
            cboStoreTypeId.DisplayMember = "Name";
            cboStoreTypeId.ValueMember = "Id";
            cboStoreTypeId.DataSource = storetypes;
        }

        #endregion
    }
}
