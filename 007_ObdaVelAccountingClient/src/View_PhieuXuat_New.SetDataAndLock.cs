/*
 * Binds the export-bill view's lookup lists and moves the form between bill states, locking or
 * unlocking editors and filling them from a loaded bill. SetData branches on State. Waiting and
 * AddNew clear the form and apply defaults. Edit and View clear it and then ask the presenter for
 * the bill by IdCurrent. The public Show_ methods react to presenter results: Show_DataById copies
 * a bill into the controls and keeps it in the ...Old fields, which ClearControl resets. InitData
 * must run before DataDefault and ClearControl, because both search the stores list it builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Client.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        /// <summary>
        /// Builds every data source the form needs. The lists are re-read from SharedData each
        /// call, so running it again replaces all bindings and the stores field.
        /// </summary>
        private void InitData()
        {
            foreignCurrency1.Setup();
            // Kept as a field because DataDefault and ClearControl later search it for the first
            // store with StoreTypeId 1.
            this.stores = new List<ERP_Store>(SharedData.StoreList(null, IsAdmin));
            this.employees = new List<ERP_Employee>(SharedData.EmployeeList(null));

            List<Store_ImportExportMethod> listMethod = new List<Store_ImportExportMethod>(SharedData.MethodList(null));
            List<PaymentTypeInfo> listPaymentType = SharedData.PaymentTypeList();
            // Only methods whose MethodType is 2 are offered; the Id filter below narrows them
            // further.
            listMethod = listMethod.Where(c => c.MethodType == (byte)2).ToList();
            // Each employee must have a Shared_Person, or this projection throws a
            // NullReferenceException.
            List<SaleEmployeeInfo> listSaleEmployee = employees.Select(c => new SaleEmployeeInfo { Id = c.Id, Code = c.Shared_Person.Code, Name = c.Shared_Person.FullName }).ToList();
            cboVAT.DataSource = VATItem.GetList();
            cboVAT.DisplayMember = "Text";
            cboVAT.ValueMember = "Value";

            List<Shared_Department> listDepartment = SharedData.DepartmentList(null);
            // Department Ids become strings here, which is why Show_DataById sets nameCodeEdit1
            // with a formatted string Id.
            this.nameCodeEdit1.Properties.DataSource = listDepartment.Select(c => new FindNameCodeInfo { Code = c.Code, Id = c.Id.ToString(), Name = c.Name }).ToList();
            // A blank store with Id 0 is inserted at index 0, before binding, so the output store
            // combo has an empty first entry.
            this.stores.Insert(0, new ERP_Store() { Id = 0, Name = "" });

            cboOutputStoreId.DisplayMember = "Name";
            cboOutputStoreId.ValueMember = "Id";
            cboOutputStoreId.DataSource = stores;

            // The default store is applied only when it is positive and present in the list;
            // otherwise the combo keeps its first, blank entry.
            if (SharedData.DeafultStoreId > 0 && stores.Any(c => c.Id == SharedData.DeafultStoreId))
                cboOutputStoreId.SelectedValue = SharedData.DeafultStoreId;
            cboMethodId.DisplayMember = "Name";
            cboMethodId.ValueMember = "Id";
            // The twelve Ids listed are removed from the method choices even though their
            // MethodType is 2.
            cboMethodId.DataSource = listMethod.Where(c => c.Id != 17 && c.Id != 67 && c.Id != 68 && c.Id != 69 && c.Id != 8 && c.Id != 39 && c.Id != 40 && c.Id != 41 && c.Id != 14 && c.Id != 56 && c.Id != 57 && c.Id != 58).ToList(); ;
            // With no MethodId given, method 10 is preselected. The literal is cast to byte, the
            // type LockControl expects when it reads SelectedValue back as byte?.
            if (MethodId > 0)
                cboMethodId.SelectedValue = MethodId;
            else
                cboMethodId.SelectedValue = (byte)10;
            contacts = new List<Shared_Contact>(SharedData.ContactList(null, true));
            // Contacts are copied into the infrastructure contact type with only the listed
            // fields, so any other field of Shared_Contact is not available to the lookup.
            this.cboContactId.Properties.DataSource = contacts.Select(c => new Infrastructure.Shared.Shared_Contact() { Id = c.Id, Address = c.Address, Name = c.Name, CenterId = c.CenterId, Code = c.Code, Email = c.Email, Fax = c.Fax, Phone = c.Phone, TaxCode = c.TaxCode, Inactive = c.Inactive, ContactGroupId = c.ContactGroupId }).ToList();

            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            cboSaleEmployeeId.Properties.DataSource = listSaleEmployee;

            cboPayment.DisplayMember = "Name";
            cboPayment.ValueMember = "Id";
            cboPayment.DataSource = listPaymentType;
            // The grid is bound to this list object; ClearControl and Show_DataById replace it and
            // rebind, so bdlStoreDetail always names the list the grid is editing.
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            tqcGridControlProduct.DataSource = bdlStoreDetail;
        }

        /// <summary>
        /// Fills the values of a fresh bill. SetData calls it after ClearControl, so it overwrites
        /// whatever clear put into the same controls, for example replacing DateTime.Now with the
        /// working date.
        /// </summary>
        private void DataDefault()
        {
            cboVAT.SelectedValue = AccSecurity.VATDefault;
            foreignCurrency1.CurrencyId = 1;
            dtpCreateDate.Value = SystemConfig.WorkingDate;
            dtpDeadline.Value = SystemConfig.WorkingDate;
            dtpBillDate.Value = SystemConfig.WorkingDate;
            // Picks the first store with StoreTypeId 1; if none exists, the output store stays as
            // it was.
            ERP_Store store = this.stores.FirstOrDefault(c => c.StoreTypeId == 1);
            if (store != null)
                cboOutputStoreId.SelectedValue = store.Id;
            bool method = AccSecurity.IsPaymentCash;
            // The payment combo is chosen by position: index 1 when cash payment is the default,
            // else index 0. clear and Show_DataById use the same rule, so the order of
            // PaymentTypeList matters.
            cboPayment.SelectedIndex = method ? 1 : 0;
            txtDiscountDescription.Text = "Chiết khấu thương mại";
            txtDescription.Text = "Bán hàng hóa, dịch vụ";
        }

        /// <summary>
        /// Applies the current State. Each branch sets EditMode and clears the form first, so
        /// nothing from a previous bill survives a state change.
        /// </summary>
        private void SetData()
        {
            // Reset on every call; only the order-load callback sets it back to true, which later
            // makes Show_Insert close the view instead of showing the saved bill.
            isFromData = false;
            if (State == BillState.Waiting)
            {
                EditMode = false;
                ClearControl();
                LockControl(true);
                this.DataDefault();
            }
            else if (State == BillState.AddNew)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
                this.DataDefault();
                // DataDefault has already run, so values the presenter fills from the order or
                // transfer take precedence. Each callback zeroes its source Id so a later SetData
                // does not load it again, and it empties the code box.
                if (OrderId > 0)
                    this._presenter.GetDataFromOrder(OrderId).RunWithFinaly(() => { OrderId = 0; this.txtCode.Clear(); isFromData = true; });
                if (TransferId > 0)
                    this._presenter.GetDataFromTransfer(TransferId).RunWithFinaly(() => { TransferId = 0; this.txtCode.Clear(); });
                // Requested after the order and transfer loads, so the next bill number is the
                // value left in place for the new bill.
                this._presenter.GetNextBillNo();
            }
            else if (State == BillState.Edit)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
                // LockControl(false) above unlocks the grid fully, and this callback then narrows
                // it once the bill is loaded. If no bill arrived, storeBillOld is still null from
                // ClearControl and the grid stays fully editable.
                this._presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    if (this.storeBillOld == null)
                        return;
                    // A null FireCompleted counts as false. When it is true, rows cannot be added
                    // and the product and quantity columns become read-only, while other columns
                    // stay editable.
                    if (this.storeBillOld.FireCompleted ?? false)
                    {
                        tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                        tqcGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        colProductId.OptionsColumn.AllowEdit = false;
                        colProductId.OptionsColumn.ReadOnly = true;
                        colProductName.OptionsColumn.AllowEdit = false;
                        colProductName.OptionsColumn.ReadOnly = true;
                        colQuantity.OptionsColumn.AllowEdit = false;
                        colQuantity.OptionsColumn.ReadOnly = true;
                    }
                    else
                    {
                        tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                        tqcGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                        colProductId.OptionsColumn.AllowEdit = true;
                        colProductId.OptionsColumn.ReadOnly = false;
                        colProductName.OptionsColumn.AllowEdit = true;
                        colProductName.OptionsColumn.ReadOnly = false;
                        colQuantity.OptionsColumn.AllowEdit = true;
                        colQuantity.OptionsColumn.ReadOnly = false;
                    }
                });
            }
            else if (State == BillState.View)
            {
                EditMode = false;
                ClearControl();
                // Locking runs in the callback, after the data is loaded, not before the load as
                // in the other branches.
                this._presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });
            }
        }

        /// <summary>
        /// Sets read-only or disabled state on the direct children of parent only; controls inside
        /// nested containers are not reached, and types not listed here are left alone. TextBoxes
        /// become ReadOnly, while the other types are disabled.
        /// </summary>
        private void lockControls(Control parent, bool locked)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                {
                    TextBox txtbox = (TextBox)control;
                    txtbox.ReadOnly = locked;
                }
                else if (control is CheckBox)
                {
                    CheckBox chkBox = (CheckBox)control;
                    chkBox.Enabled = !locked;
                }
                else if (control is ComboBox)
                {
                    ComboBox cbobox = (ComboBox)control;
                    cbobox.Enabled = !locked;
                }
                else if (control is NumericUpDown)
                {
                    NumericUpDown num = (NumericUpDown)control;
                    num.Enabled = !locked;
                }
                else if (control is Infrastructure.Module.Controls.HDateTimePicker)
                {
                    Infrastructure.Module.Controls.HDateTimePicker dt = (Infrastructure.Module.Controls.HDateTimePicker)control;
                    dt.Enabled = !locked;
                }
                else if (control is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    DevExpress.XtraEditors.SearchLookUpEdit dv = (DevExpress.XtraEditors.SearchLookUpEdit)control;
                    dv.Enabled = !locked;
                }
                else if (control is Infrastructure.Module.Controls.ForeignCurrency)
                {
                    Infrastructure.Module.Controls.ForeignCurrency dv = (Infrastructure.Module.Controls.ForeignCurrency)control;
                    dv.Enabled = !locked;
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the header panels and the product grid. Several boxes are forced
        /// read-only after the panel walks so that an unlock cannot make them editable.
        /// </summary>
        private void LockControl(bool locked)
        {
            byte? methodId = cboMethodId.SelectedValue as byte?;
            cboContactId.Properties.ReadOnly = locked;
            lockControls(this.tableLayoutPanel3, locked);
            lockControls(this.groupBox1, locked);
            lockControls(this.groupBox2, locked);
            lockControls(this.groupBox3, locked);
            // These four boxes are read-only in both modes; because they are set after
            // lockControls, it does not matter which panel holds them.
            txtCode.ReadOnly = true;
            this.txtMaxDeadline.ReadOnly = true;
            this.txtMaxDebtAmount.ReadOnly = true;
            this.txtDebitAmount.ReadOnly = true;
            // num_Unpaid is set directly here, outside the panel walks.
            num_Unpaid.ReadOnly = locked;

            // Editable false and ReadOnly true together stop all grid editing when locked, so the
            // column flags need no change in that branch.
            this.tqcGridViewProduct.OptionsBehavior.Editable = !locked;
            this.tqcGridViewProduct.OptionsBehavior.ReadOnly = locked;
            if (locked)
            {
                tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                tqcGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
            else
            {
                tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                tqcGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                colProductId.OptionsColumn.AllowEdit = true;
                colProductId.OptionsColumn.ReadOnly = false;
                colProductName.OptionsColumn.AllowEdit = true;
                colProductName.OptionsColumn.ReadOnly = false;
                colQuantity.OptionsColumn.AllowEdit = true;
                colQuantity.OptionsColumn.ReadOnly = false;
            }
        }

        /// <summary>
        /// Resets the direct children of parent to empty values. Every ComboBox reached, apart from
        /// cboPayment, must hold at least one item, because setting SelectedIndex to 0 on an empty
        /// ComboBox throws.
        /// </summary>
        private void clear(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                {
                    TextBox txtbox = (TextBox)control;
                    ((TextBox)control).Clear();
                }
                else if (control is NumericUpDown)
                {
                    NumericUpDown num = (NumericUpDown)control;
                    ((NumericUpDown)control).Value = 0;
                }
                else if (control is ComboBox)
                {
                    ComboBox cbo = (ComboBox)control;
                    // The payment combo follows the cash-default rule instead of taking its first
                    // item.
                    if (cbo.Name == "cboPayment")
                    {
                        bool method = AccSecurity.IsPaymentCash;
                        cboPayment.SelectedIndex = method ? 1 : 0;
                    }
                    else
                        ((ComboBox)control).SelectedIndex = 0; //select first item
                }
                else if (control is Infrastructure.Module.Controls.HDateTimePicker)
                {
                    Infrastructure.Module.Controls.HDateTimePicker dt = (Infrastructure.Module.Controls.HDateTimePicker)control;
                    // Date pickers get the current clock time, not SystemConfig.WorkingDate;
                    // DataDefault sets the working date afterwards for the three dates it handles.
                    dt.Value = DateTime.Now;
                }
                else if (control is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    DevExpress.XtraEditors.SearchLookUpEdit dv = (DevExpress.XtraEditors.SearchLookUpEdit)control;
                    dv.EditValue = null;
                }
                else if (control is Infrastructure.Module.Controls.ForeignCurrency)
                {
                    Infrastructure.Module.Controls.ForeignCurrency dv = (Infrastructure.Module.Controls.ForeignCurrency)control;
                    dv.CurrencyId = 1;
                }
            }
        }

        /// <summary>
        /// Drops the stored copies of the previous bill, so later code that checks storeBillOld,
        /// such as the Edit callback, sees no bill until a new one is loaded.
        /// </summary>
        private void ClearControl()
        {
            generalOld = null;
            storeBillOld = null;
            generalDetailsOld = null;
            storeBillDetailsOld = null;
            cboContactId.ContactId = null;
            this.clear(this.tabPage1);
            this.clear(this.tabPage2);
            // A new list rather than a cleared one, rebound below, so the grid never keeps rows
            // from the old bill.
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            this.accountPanel1.SetDataSource(new List<Acc_GeneralDetail>());
            tqcGridControlProduct.DataSource = bdlStoreDetail;
            num_Unpaid.Value = 0;
            cboVAT.SelectedValue = AccSecurity.VATDefault;
            ERP_Store store = this.stores.FirstOrDefault(c => c.StoreTypeId == 1);
            if (store != null)
                cboOutputStoreId.SelectedValue = store.Id;

            // The serial and tax report codes are refilled from AccSecurity after the tab pages
            // were cleared.
            txtSeriNo.Text = AccSecurity.SeriNo;
            txtReportTaxCode.Text = AccSecurity.ReportTaxCode;
        }

        /// <summary>
        /// Handles a successful insert. A bill built from an order, marked by isFromData, closes
        /// the view; otherwise the form switches to View, locks, and reloads the new bill by its
        /// Id.
        /// </summary>
        public void Show_Insert(int idResult)
        {
            OrderId = 0;
            IsSave = true;
            if (isFromData)
            {
                this.CloseView();
                return;
            }
            State = BillState.View;
            IdCurrent = idResult;
            LockControl(true);
            this._presenter.GetDataById(idResult).RunWithFinaly(() => { });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.StoreBillFromInside = null;
        }

        /// <summary>
        /// Same as Show_Insert without the order check: the saved bill is reloaded in View state
        /// and the form is locked.
        /// </summary>
        public void Show_Update(int idResult)
        {
            IsSave = true;
            State = BillState.View;
            IdCurrent = idResult;
            LockControl(true);
            this._presenter.GetDataById(idResult).RunWithFinaly(() => { });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.StoreBillFromInside = null;
        }

        /// <summary>
        /// After a failed save only EditMode is set, so the form stays open for correction and the
        /// other controls keep their state.
        /// </summary>
        public void Show_Error()
        {
            this.EditMode = true;
        }

        /// <summary>
        /// Loads a bill into the form, or, when storeBill is null, resets the form to the empty
        /// Waiting state.
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            this.StoreBillFromInside = null;
            if (storeBill != null)
            {
                // A bill that has a ReplaceById is locked whatever the current State. This line
                // reads Acc_General without a null check, so every bill passed in must carry one.
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    LockControl(true);
                }
                Acc_General general = (storeBill.Acc_General);
                List<Acc_StoreBillDetail> listDetail = storeBill.Acc_StoreBillDetails.ToList();
                var generalDetail = new List<Acc_GeneralDetail>();
                foreach (var item in general.Acc_GeneralDetails)
                {
                    // Each general detail is copied field by field into a new object, so the
                    // account panel and generalDetailsOld hold objects separate from the bill's
                    // own entity.
                    generalDetail.Add(new Acc_GeneralDetail { Id = item.Id, GeneralId = item.GeneralId, AccountId = item.AccountId, ContactId = item.ContactId, Credit = item.Credit, Debit = item.Debit, ForeignCredit = item.ForeignCredit, ForeignDebit = item.ForeignDebit });
                }
                
                // These copies stay in the fields until ClearControl resets them; the Edit
                // callback in SetData checks storeBillOld.
                generalOld = general;
                storeBillOld = storeBill;
                generalDetailsOld = generalDetail;
                storeBillDetailsOld = listDetail;
                txtCode.Text = general.AutoCode;
                dtpCreateDate.Value = general.CreateDate;
                // A missing bill date falls back to the create date.
                dtpBillDate.Value = storeBill.BillDate.GetValueOrDefault(general.CreateDate);
                this.txtBillNo.Text = storeBill.BillNo;
                txtReportTaxCode.Text = storeBill.ReportTaxCode;
                txtSeriNo.Text = storeBill.SerriNo;
                num_Unpaid.Value = storeBill.ForeignUnpaidAmount ?? 0;
                // The output store comes from the first detail that names one. If none does, the
                // combo keeps the store ClearControl chose.
                var detail = listDetail.FirstOrDefault(c => c.OutputStoreId != null);
                if (detail != null)
                    cboOutputStoreId.SelectedValue = detail.OutputStoreId;
                cboMethodId.SelectedValue = storeBill.MethodId;

                cboSaleEmployeeId.EditValue = storeBill.SaleEmployeeId;
                cboContactId.ContactId = storeBill.ContactId;
                txtContactName.Text = storeBill.ContactName;
                txtCustomerName.Text = storeBill.CustomerName;
                txtContactAddress.Text = storeBill.ContactAddress;
                txtContactTaxCode.Text = storeBill.ContactTaxCode;
                txtDeliveryAddress.Text = storeBill.DeliveryAddress;
                txtContactBankAcountCode.Text = storeBill.ContactBankAcountCode;

                txtPaymentType.Text = storeBill.PaymentType;
                // A null VAT selects the first VAT entry rather than the default VAT value.
                if (storeBill.VAT == null)
                    cboVAT.SelectedIndex = 0;
                else
                    cboVAT.SelectedValue = storeBill.VAT;
                // PayByCash maps to index 1, matching the positions used in DataDefault and clear.
                cboPayment.SelectedIndex = storeBill.PayByCash ? 1 : 0;
                foreignCurrency1.CurrencyId = general.CurrencyId;
                foreignCurrency1.ForeignRate = general.ForeignRate;
                txtDescription.Text = general.Description;

                txtInternalNote.Text = general.InternalNote;
                // A null department becomes the string "0", matching the string Ids built for
                // nameCodeEdit1 in InitData.
                this.nameCodeEdit1.ContactId = string.Format("{0}", general.DepartmentId ?? 0); ;


                // Each detail becomes a grid row through a mapper that is given this view and the
                // bill.
                var listInfo = listDetail.Select(new StoreBillDetailMapper { Owner = this, storeBill = storeBill }.ToDetailInfo).ToList();
                this.accountPanel1.SetDataSource(generalDetail);
                bdlStoreDetail = new BindingList<StoreBillDetailInfo>(listInfo);
                tqcGridControlProduct.DataSource = bdlStoreDetail;

                this.FilDataProduct();
                this.UpdatePriceList();

                //Lay ton kho
                if (listInfo != null && products != null)
                {
                    foreach (var item in listInfo)
                    {
                        var product = products.FirstOrDefault(c => c.ProductId == item.ProductId);
                        if (product != null)
                            item.Inventory = product.Quantity ?? 0;
                    }
                }
            }
            else
            {
                // The missing bill is treated as a reset: the Id is zeroed, the form is cleared
                // and locked in Waiting, and a notice is shown.
                idCurrent = 0;
                EditMode = false;
                State = BillState.Waiting;
                ClearControl();
                this.StoreBillFromInside = null;
                LockControl(true);
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }
    }
}
