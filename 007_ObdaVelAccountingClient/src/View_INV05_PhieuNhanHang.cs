/*
 * Records goods taken in against an export bill. OnLoad fills the lookups and defaults. The user
 * types an export bill code and presses Enter to pull that bill's lines from the presenter into
 * the grid. Grid edits, or changes to VAT, import tax rate or currency, recompute every line
 * through UpdateAmountItem. Save checks the header and lines and hands a new bill to the
 * presenter's Insert, and Show_Insert, Show_Error and Show_DataById fill the form afterwards.
 * State decides how SetData, Cancel, Save and Print behave, and the grid's rows live in
 * bdlStoreDetail, which is replaced and rebound rather than cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_INV05_PhieuNhanHang : IXSATORUserControl, IView_INV05_PhieuNhanHang
    {
        /// <summary>
        /// Set to true by Show_Insert; nothing in this class reads it.
        /// </summary>
        public bool IsSave = false;

        /// <summary>
        /// Backing field for IdCurrent. CommandInsert_Click writes it directly so that resetting
        /// the id does not trigger SetData.
        /// </summary>
        private int idCurrent;
        public int IdCurrent
        {
            get { return idCurrent; }
            // Until OnLoad finishes, isLoad is false and the setter only stores the id. After
            // that, every assignment reruns SetData for the current State, which clears the form
            // and, in Edit or View, reloads the bill through the presenter.
            set
            {
                idCurrent = value;
                if (isLoad)
                    SetData();
            }
        }

        /// <summary>
        /// Stays false until the last step of OnLoad. The VAT, import tax and currency handlers
        /// check it, so the change events raised while InitData, DataDefault and SetData fill the
        /// controls do not recompute the grid.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Current mode of the form. SetData, CommandCancel_Click, CommandSave_Click and Print
        /// branch on it, and only AddNew lets Save call the presenter.
        /// </summary>
        public BillState State = BillState.Waiting;
        /// <summary>
        /// Snapshot of the last bill loaded by Show_DataById. Print reads generalOld, storeBillOld
        /// and generalDetailsOld, and returns early while generalOld is null.
        /// </summary>
        private Acc_General generalOld;
        private Acc_StoreBill storeBillOld;
        private List<Acc_GeneralDetail> generalDetailsOld;
        private List<Acc_StoreBillDetail> storeBillDetailsOld;

        /// <summary>
        /// Product lookup built in InitData. CellValueChanged matches a picked ProductId against it
        /// to fill name, unit, stock flag and price.
        /// </summary>
        List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        /// <summary>
        /// Contact list loaded in InitData. cboContactId_EditValueChanged looks up the selected id
        /// here to copy the name into txtContactName.
        /// </summary>
        List<Shared_Contact> contacts = new List<Shared_Contact>();
        /// <summary>
        /// Rows shown in the product grid. Several methods replace this list with a new BindingList
        /// and rebind the grid instead of clearing it, so a reference taken earlier can point at
        /// rows no longer displayed.
        /// </summary>
        BindingList<StoreBillDetailInfo> bdlStoreDetail =
            new BindingList<StoreBillDetailInfo>();
        /// <summary>
        /// Store list. After InitData, its index 0 is a blank entry with Id 0, which Save treats as
        /// no store selected.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();

        /// <summary>
        /// InitializeComponent runs first so the controls exist. SetupDefault then overrides the
        /// designer's grid options before any handler is attached.
        /// </summary>
        public View_INV05_PhieuNhanHang()
        {
            InitializeComponent();
            SetupDefault();

            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);

            dradelixGridViewProduct.CellValueChanged +=
                new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);

            dradelixGridViewProduct.InvalidValueException +=
                new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);

            dradelixGridViewProduct.InvalidRowException +=
                new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
            dradelixGridViewProduct.ValidateRow +=
                new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(dradelixGridViewProduct_ValidateRow);
            dradelixGridViewProduct.ValidatingEditor +=
                new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(dradelixGridViewProduct_ValidatingEditor);

            cboContactId.EditValueChanged +=
                new EventHandler(cboContactId_EditValueChanged);
            cboMethodId.SelectedValueChanged +=
                new EventHandler(cboMethodId_SelectedValueChanged);
            cboVAT.SelectedValueChanged +=
                new EventHandler(cboVAT_SelectedValueChanged);
            numImportTaxRate.ValueChanged +=
                new EventHandler(numImportTaxRate_ValueChanged);
            // RateChanged is a delegate property, so this assignment replaces any earlier callback
            // rather than adding one.
            foreignCurrency1.RateChanged = () => CurrencyChanged();
            txtExportBill.KeyDown +=
                new KeyEventHandler(txtExportBill_KeyDown);
        }

        /// <summary>
        /// The designer makes the grid read-only with a new-item row. This makes cells editable but
        /// turns off adding rows, deleting rows and the new-item row, so rows only come from a
        /// loaded export bill or a saved bill. The cost price and import tax columns start hidden;
        /// numImportTaxRate_ValueChanged shows the import tax column once the rate is non-zero.
        /// </summary>
        private void SetupDefault()
        {
            dradelixGridViewProduct.OptionsBehavior.Editable = true;
            dradelixGridViewProduct.OptionsBehavior.ReadOnly = false;
            dradelixGridViewProduct.OptionsView.ShowAutoFilterRow = false;
            dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
            dradelixGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

            colImportCostPrice.Visible = false;
            colForeignImportTaxAmount.Visible = false;
        }

        /// <summary>
        /// ExceptionMode.Ignore suppresses the grid's own error dialog for a row rejected by
        /// ValidateRow. CommandSave_Click checks ProductId again before saving.
        /// </summary>
        void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Only the caption of the grid's invalid-value dialog is changed; the message text comes
        /// from ErrorText set in ValidatingEditor.
        /// </summary>
        void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.WindowCaption = "Lỗi dữ liệu";
        }

        /// <summary>
        /// Checks a typed cell value before the grid accepts it, choosing the check by the focused
        /// column. Null values and rows that are not StoreBillDetailInfo pass unchecked, and the
        /// ProductId branch accepts anything.
        /// </summary>
        void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var value = e.Value;
            if (value != null)
            {
                var column = dradelixGridViewProduct.FocusedColumn;
                var detail = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                if (detail == null)
                    return;

                if (column == colProductId)
                {
                }
                else if (column == colQuantity)
                {
                    int quantity = 0;
                    // Quantity must parse as a positive int: "3" passes, while "0", "-1" and "2.5"
                    // get the same error text.
                    if (!int.TryParse(value.ToString(), out quantity) || quantity <= 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }

                else if (column == colForeignPrice)
                {
                    decimal price = 0;
                    // This check and the discount, VAT and fee checks below accept any decimal of
                    // zero or more; only text that does not parse, or a negative value, fails.
                    if (!decimal.TryParse(value.ToString(), out price) || price < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (column == colForeignDiscountAmount)
                {
                    decimal discountAmount = 0;
                    if (!decimal.TryParse(value.ToString(), out discountAmount) || discountAmount < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (column == colForeignVATAmount)
                {
                    decimal vATAmount = 0;
                    if (!decimal.TryParse(value.ToString(), out vATAmount) || vATAmount < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (column == colForeignFeeAmount)
                {
                    decimal feeAmount = 0;
                    if (!decimal.TryParse(value.ToString(), out feeAmount) || feeAmount < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// A row whose ProductId is still 0 is rejected.
        /// </summary>
        void dradelixGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var row = e.Row as StoreBillDetailInfo;
            if (row != null)
            {
                if (row.ProductId == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Bạn phải nhập vật tư.\n";
                }
            }
        }

        /// <summary>
        /// Recomputes a row after an edit. Each branch fetches the row object by handle and runs
        /// UpdateAmountItem on it. It then calls ResetItem, using the same handle as the list
        /// index, so the derived cells repaint. Null values are ignored.
        /// </summary>
        void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colProductId)
            {
                ProductSearchInfo product = null;
                var value = e.Value;
                if (value != null)
                {
                    // The cell value is unboxed as int and matched against the products list. An
                    // id not in the list leaves the row as it was.
                    product = products.FirstOrDefault(c => c.ProductId == (int)value);
                    if (product != null)
                    {
                        var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                        if (item != null)
                        {
                            // Id goes back to 0 because the row now describes a different product.
                            // A quantity of 0 or less becomes 1, and a product with no Price gives
                            // ForeignPrice 0.
                            item.Id = 0;
                            item.ProductName = product.ProductName;
                            item.UnitId = product.UnitId;
                            item.UnitName = product.UnitName;
                            item.IsStock = product.IsStock;
                            if (item.Quantity <= 0)
                                item.Quantity = 1;
                            item.ForeignPrice = product.Price ?? 0;

                            // For a new-item row that has at least one earlier row, the care
                            // service is copied from the second-to-last list entry, since the last
                            // entry is the new row itself.
                            if(dradelixGridViewProduct.IsNewItemRow(e.RowHandle)
                                && bdlStoreDetail.Count > 1)
                            {
                                var prev = bdlStoreDetail[bdlStoreDetail.Count - 2];
                                item.CareServiceId = prev.CareServiceId;
                                item.CareServiceCode = prev.CareServiceCode;
                            }

                            UpdateAmountItem(item);
                            bdlStoreDetail.ResetItem(e.RowHandle);
                        }
                    }
                }
            }
            else if (e.Column == colQuantity)
            {
                var value = e.Value;
                if (value != null)
                {
                    var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (item != null)
                    {
                        UpdateAmountItem(item);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == colForeignPrice)
            {
                var value = e.Value;
                if (value != null)
                {
                    var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (item != null)
                    {
                        UpdateAmountItem(item);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == colForeignDiscountAmount)
            {
                var value = e.Value;
                if (value != null)
                {
                    var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (item != null)
                    {
                        // The discount is capped at the product amount from the previous
                        // recalculation before amounts are rebuilt: with a product amount of 500,
                        // a discount of 700 becomes 500.
                        var discount = item.ForeignDiscountAmount;
                        var productAmount = item.ForeignProductAmount;
                        if (discount > productAmount && discount.HasValue)
                            item.ForeignDiscountAmount = item.ForeignProductAmount;

                        UpdateAmountItem(item);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == colForeignVATAmount)
            {
                var value = e.Value;
                if (value != null)
                {
                    var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (item != null)
                    {
                        UpdateAmountItem(item);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == colForeignFeeAmount)
            {
                var value = e.Value;
                if (value != null)
                {
                    var item = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (item != null)
                    {
                        UpdateAmountItem(item);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
        }
        #region --Events in View--
        /// <summary>
        /// VAT is read from the combo's display text; text that is not a byte counts as 0 and hides
        /// the VAT column. Amounts are recomputed only after load.
        /// </summary>
        private void cboVAT_SelectedValueChanged(object sender, EventArgs e)
        {
            byte vAT = 0;
            byte.TryParse(cboVAT.Text, out vAT);
            if (vAT == 0)
            {
                colForeignVATAmount.Visible = false;
            }
            else
            {
                colForeignVATAmount.Visible = true;
            }

            if (isLoad) UpdateAmount();
        }
        /// <summary>
        /// The import tax column shows only for a non-zero rate. Amounts are recomputed only after
        /// load.
        /// </summary>
        private void numImportTaxRate_ValueChanged(object sender, EventArgs e)
        {
            decimal rate = numImportTaxRate.Value;
            if (rate == 0)
            {
                colForeignImportTaxAmount.Visible = false;
            }
            else
            {
                colForeignImportTaxAmount.Visible = true;
            }

            if (isLoad) UpdateAmount();
        }
        /// <summary>
        /// Called through foreignCurrency1.RateChanged. Once the form is loaded, it recomputes all
        /// rows with the new rate.
        /// </summary>
        private void CurrencyChanged()
        {
            if (isLoad)
                UpdateAmount();
        }

        /// <summary>
        /// Applies the rules tied to each method id. Every change resets the import tax rate to 0
        /// and enables it only for ids 1, 21, 22 and 23. Ids 3, 27, 28 and 29 empty the grid. Ids
        /// 4, 5, 30, 31 and 32 lock VAT and the employee lookup and make discount and VAT
        /// read-only. The fee column shows only for the twelve ids tested further down. Nothing
        /// happens while no method is selected.
        /// </summary>
        private void cboMethodId_SelectedValueChanged(object sender, EventArgs e)
        {
            var contactId = cboContactId.EditValue as int?;
            var methodId = cboMethodId.SelectedValue as byte?;

            if(methodId.HasValue)
            {
                if (methodId == 1 || methodId == 21 || methodId == 22 || methodId == 23)
                {
                    // When the value actually changes, setting the rate to 0 raises
                    // numImportTaxRate_ValueChanged. That hides the import tax column and, after
                    // load, recomputes the grid.
                    numImportTaxRate.Value = 0;
                    numImportTaxRate.Enabled = true;
                }
                else
                {
                    numImportTaxRate.Value = 0;
                    numImportTaxRate.Enabled = false;
                }

                if (methodId == 3 || methodId == 27 || methodId == 28 || methodId == 29)
                {
                    // A fresh list is bound rather than clearing the old one, as elsewhere in the
                    // class.
                    bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
                    dradelixGridControlProduct.DataSource = bdlStoreDetail;
                }

                // For these ids VAT goes to its first entry, and the contact and employee are
                // cleared. They are the same ids for which CommandSave_Click does not require a
                // contact.
                if (methodId == 4 || methodId == 5 || methodId == 30 || methodId == 31 || methodId == 32)
                {
                    cboVAT.SelectedIndex = 0;
                    cboVAT.Enabled = false;

                    cboContactId.EditValue = null;
                    cboSaleEmployeeId.EditValue = null;
                    cboSaleEmployeeId.Enabled = false;

                    colForeignDiscountAmount.OptionsColumn.ReadOnly = true;
                    colForeignDiscountAmount.OptionsColumn.AllowEdit = false;
                    colForeignVATAmount.OptionsColumn.ReadOnly = true;
                    colForeignVATAmount.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    // Other methods re-enable VAT and the employee lookup, but still reset VAT to
                    // its first entry and clear the employee; the contact is kept.
                    cboVAT.SelectedIndex = 0;
                    cboVAT.Enabled = true;

                    cboSaleEmployeeId.EditValue = null;
                    cboSaleEmployeeId.Enabled = true;

                    colForeignDiscountAmount.OptionsColumn.ReadOnly = false;
                    colForeignDiscountAmount.OptionsColumn.AllowEdit = true;
                    colForeignVATAmount.OptionsColumn.ReadOnly = false;
                    colForeignVATAmount.OptionsColumn.AllowEdit = true;
                }

                if (methodId == 2 || methodId == 24 || methodId == 25 || methodId == 26
                    || methodId == 7 || methodId == 36 || methodId == 37 || methodId == 38
                    || methodId == 1 || methodId == 21 || methodId == 22 || methodId == 23)
                {
                    colForeignFeeAmount.Visible = true;
                }
                else
                {
                    colForeignFeeAmount.Visible = false;
                }
            }
        }
        /// <summary>
        /// Copies the selected contact's name into txtContactName. An id not found in contacts
        /// leaves the text unchanged, and a null value clears it.
        /// </summary>
        private void cboContactId_EditValueChanged(object sender, EventArgs e)
        {
            var contactId = cboContactId.EditValue as int?;
            var methodId = cboMethodId.SelectedValue as byte?;

            if(contactId.HasValue)
            {
                var contact = contacts.FirstOrDefault(c => c.Id == contactId.Value);
                if(contact != null)
                {
                    txtContactName.Text = contact.Name;
                }
            }
            else
            {
                txtContactName.Clear();
            }
        }
        /// <summary>
        /// Enter loads an export bill by its trimmed code through the presenter and turns its lines
        /// into the grid's rows. Other keys skip that block.
        /// </summary>
        private void txtExportBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var exportBillCode = txtExportBill.Text.Trim();
                if (string.IsNullOrEmpty(exportBillCode))
                {
                    MessageHelper.ShowMessage("Bạn chưa nhập mã phiếu xuất.");
                    txtExportBill.Focus();
                    return;
                }

                var exportBill = _presenter.GetExportBill(exportBillCode);
                if (exportBill == null)
                {
                    MessageHelper.ShowMessage("Không tìm thấy phiếu xuất."
                        + "\n Phiếu xuất phải được khóa phiếu và Khách hàng là chi nhánh hiện tại.");
                    txtExportBill.Focus();
                }
                else
                {
                    // The contact becomes the CenterId of the export bill's sub-branch. The
                    // handler is called directly so the name is refreshed even when EditValue did
                    // not change and no event fires.
                    cboContactId.EditValue = exportBill.Acc_General.ERP_SubBranch.CenterId;
                    cboContactId_EditValueChanged(null, null);

                    // A null VAT selects the first entry; otherwise the entry whose value equals
                    // the bill's VAT is selected.
                    if (exportBill.VAT == null)
                        cboVAT.SelectedIndex = 0;
                    else
                        cboVAT.SelectedValue = exportBill.VAT.Value;

                    // The rate comes from the first export line that has one. If no line has one,
                    // the current rate stays.
                    var importTaxRate = exportBill.Acc_StoreBillDetails
                        .FirstOrDefault(c => c.ImportTaxRate != null);
                    if (importTaxRate != null)
                        numImportTaxRate.Value = importTaxRate.ImportTaxRate.Value;

                    // Setting currency and rate may fire RateChanged, which recomputes the rows
                    // still in the old list. The new rows are recomputed by the UpdateAmount call
                    // at the end.
                    foreignCurrency1.CurrencyId = exportBill.Acc_General.CurrencyId;
                    foreignCurrency1.ForeignRate = exportBill.Acc_General.ForeignRate;
                    txtDescription.Text = "Đã nhận hàng";

                    // Each export line becomes a row with the same Id and amounts. InputStoreId is
                    // taken from the line's OutputStoreId, and CommandSave_Click later overwrites
                    // it from cboInputStoreId.
                    var details = exportBill.Acc_StoreBillDetails
                        .Select(c => new StoreBillDetailInfo
                        {
                            Id = c.Id,
                            GeneralId = c.Acc_StoreBill.Id,

                            ProductId = c.ProductId,
                            ProductCode = c.ERP_Product.Shared_Product.Code,
                            ProductName = c.ERP_Product.Shared_Product.Name,

                            UnitId = c.UnitId,
                            UnitName = c.ERP_Unit.Name,

                            IsStock = c.ERP_Product.IsStock,
                            InputStoreId = c.OutputStoreId,
                            Quantity = c.Quantity,

                            Price = c.Price,
                            ForeignPrice = c.ForeignPrice,

                            ProductAmount = c.ProductAmount,
                            ForeignProductAmount = c.ForeignProductAmount,

                            DiscountAmount = c.DiscountAmount,
                            ForeignDiscountAmount = c.ForeignDiscountAmount,

                            UnpaidAmount = c.UnpaidAmount,
                            ForeignUnpaidAmount = c.ForeignUnpaidAmount,

                            ImportTaxRate = c.ImportTaxRate,
                            ImportTaxAmount = c.ImportTaxAmount,
                            ForeignImportTaxAmount = c.ForeignImportTaxAmount,

                            FeeAmount = c.FeeAmount,
                            ForeignFeeAmount = c.ForeignFeeAmount,

                            PaidAmount = c.PaidAmount,
                            ForeignPaidAmount= c.ForeignPaidAmount,

                            ImportCostPrice = c.ImportCostPrice,

                            Amount = c.Amount,
                            ForeignAmount = c.ForeignAmount,

                            VATAmount = c.VATAmount,
                            ForeignVATAmount = c.ForeignVATAmount,

                            FiredImei = c.FiredImei
                        })
                        .ToList();

                    bdlStoreDetail = new BindingList<StoreBillDetailInfo>(details);
                    dradelixGridControlProduct.DataSource = bdlStoreDetail;
                }
            }

            // This call sits outside the Enter check, so every key press in this box recomputes
            // all rows. For loaded rows, it replaces the copied amounts with values that
            // UpdateAmountItem rebuilds from quantity and price under this form's VAT, import tax
            // rate and currency.
            UpdateAmount();
        }
        #endregion

        #region --Events in Menu--
        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports the grid to a file named PhieuNhap.xls, a relative path that resolves
            // against the current working directory.
            dradelixGridControlProduct.ExportToExcel("PhieuNhap.xls");
        }
        /// <summary>
        /// In AddNew, the unsaved bill is dropped and the form returns to an empty, locked Waiting
        /// state. In Edit, DuyetPhieu or View, the bill is reloaded through the presenter and
        /// locked once the load completes. Waiting does nothing.
        /// </summary>
        void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (State == BillState.AddNew)
            {
                State = BillState.Waiting;
                ClearControl();
                LockControl(true);
            }
            else if (State == BillState.Edit
                || State == BillState.DuyetPhieu
                || State == BillState.View)
            {
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });
            }
        }
        void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Print();
        }
        /// <summary>
        /// Runs its checks in order and stops at the first failure, setting e.Cancel. Only when
        /// every check passes does it build the header, the store bill and the lines.
        /// </summary>
        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var general = new Acc_General();
            var storeBill = new Acc_StoreBill();

            // Any row without a product fails here, and the next check fails a grid with no rows
            // at all.
            if(bdlStoreDetail.Any(c=>c.ProductId <= 0))
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
            }
            else if (bdlStoreDetail.Count(c=>c.ProductId > 0) <= 0)
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
            }
            else if (dtpCreateDate.Value == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblCreateDate.Text);
                dtpCreateDate.Focus();
                e.Cancel = true;
            }
            else if (bdlStoreDetail.Any(c=>c.IsStock) && cboInputStoreId.SelectedIndex <= 0)
            {
                // A store is required only when at least one line is a stock item. SelectedIndex 0
                // is the blank entry added in InitData.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblInputStoreId.Text);
                cboInputStoreId.Focus();
                e.Cancel = true;
            }
            else if (
                ((byte)cboMethodId.SelectedValue != 4
                && (byte)cboMethodId.SelectedValue != 5
                && (byte)cboMethodId.SelectedValue != 30
                && (byte)cboMethodId.SelectedValue != 31
                && (byte)cboMethodId.SelectedValue != 32)
                && cboContactId.EditValue == null)
            {
                // The contact is required except for method ids 4, 5, 30, 31 and 32, the ids whose
                // rules in cboMethodId_SelectedValueChanged clear it.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblContactId.Text);
                cboContactId.Focus();
                e.Cancel = true;
            }
            else if (cboMethodId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblMethodId.Text);
                cboMethodId.Focus();
                e.Cancel = true;
            }
            else if (cboVAT.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblVAT.Text);
                cboVAT.Focus();
                e.Cancel = true;
            }
            else if(string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                e.Cancel = true;
            }
            else if (dtpCreateDate.Value.Value.Date > DateTime.Now.Date)
            {
                // Reached when the posting date, compared by date only, is later than today.
                MessageHelper.ShowMessage("Ngày Ghi số nên nhỏ hơn hoặc bằng ngày hiện tại.");
                e.Cancel = true;
                return;
            }
            else if (AccSecurity.IsLockBill(dtpCreateDate.Value.Value))
            {
                // Reached when AccSecurity reports the posting date as falling in a locked period.
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                e.Cancel = true;
                return;
            }
            else if (!BigValue.AllowMoney(bdlStoreDetail.Sum(c => c.Amount)))
            {
                // Reached when the sum of local Amount over all rows fails BigValue.AllowMoney.
                MessageHelper.ShowMessage("Số tiền vượt quá giới hạn cho phép.");
                e.Cancel = true;
            }
            else if (bdlStoreDetail.Any(c=>c.Quantity <= 0
                || c.ForeignPrice < 0
                || c.ForeignDiscountAmount < 0
                || c.ForeignUnpaidAmount < 0
                || c.ForeignFeeAmount < 0))
            {
                // Rows with a quantity of 0 or less, or with a negative price, discount, unpaid
                // amount or fee, are rejected here even if they never passed through the cell
                // validator.
                MessageHelper.ShowMessage("Số tiền hoặc số lượng bị âm.");
                e.Cancel = true;
            }
            else
            {
                general.CreateDate = dtpCreateDate.Value.Value;
                // The term is derived from the posting date.
                general.TermId = AccSecurity.GetTermId(null, general.CreateDate);

                // The branch follows the selected store. With the blank store, BranchId keeps its
                // default, and CenterHelper.CanUpdate decides whether saving to that branch is
                // allowed.
                var inputStore = cboInputStoreId.SelectedItem as ERP_Store;
                if (inputStore != null)
                    general.BranchId = inputStore.BranchId;
                if (!CenterHelper.CanUpdate(general.BranchId))
                {
                    MessageHelper.ShowMessage("Không đủ quyền lưu dữ liệu vào cửa hàng này.");
                    e.Cancel = true;
                    return;
                }

                // The bill type is a fixed value. The creator is the logged-in user, and currency
                // and rate come from foreignCurrency1.
                general.BillTypeId = 3;
                general.CreatedById = SystemConfig.UserLoginId;
                general.Description = txtDescription.Text;
                general.CurrencyId = foreignCurrency1.CurrencyId;
                general.ForeignRate = foreignCurrency1.ForeignRate;

                storeBill.MethodId = (byte)cboMethodId.SelectedValue;
                storeBill.SaleEmployeeId = cboSaleEmployeeId.EditValue as int?;
                storeBill.BillNo = txtBillNo.Text;
                storeBill.SerriNo = txtSeriNo.Text;
                storeBill.BillDate = dtpBillDate.Value;
                storeBill.ContactName = txtContactName.Text;
                storeBill.ContactId = cboContactId.EditValue as int?;
                // VAT is stored as the parsed display text, or as null when the text is not a
                // byte.
                byte vAT = 0;
                if (byte.TryParse(cboVAT.Text, out vAT))
                    storeBill.VAT = vAT;
                else
                    storeBill.VAT = null;
                // Totals are sums over the current rows of the amounts UpdateAmountItem last
                // computed.
                storeBill.TotalAmount = bdlStoreDetail.Sum(c => c.Amount);
                storeBill.ForeignTotalAmount = bdlStoreDetail.Sum(c => c.ForeignAmount);

                storeBill.TotalVATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
                storeBill.TotalForeignVATAmount = bdlStoreDetail.Sum(c => c.ForeignVATAmount);
                // Every line is changed in place before the state check. It gets the selected
                // store as InputStoreId, or null for the blank entry, OutputStoreId null and the
                // form's import tax rate. These values stay on the rows even when the save is
                // refused below.
                foreach (var d in bdlStoreDetail)
                {
                    if (cboInputStoreId.SelectedIndex > 0)
                    {
                        d.InputStoreId = (short)cboInputStoreId.SelectedValue;
                        d.OutputStoreId = null;
                    }
                    else
                    {
                        d.InputStoreId = null;
                        d.OutputStoreId = null;
                    }
                    d.ImportTaxRate = numImportTaxRate.Value;
                }

                // Only new bills are sent to the presenter; the presenter has no update, so a save in
                // other states is refused and the edits stay on the form.
                if (State == BillState.AddNew)
                {
                    _presenter.Insert(general, storeBill, bdlStoreDetail.ToList());
                }
                else
                {
                    MessageHelper.ShowMessage("Phiếu nhận hàng đã lưu không sửa được.");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Requires a loaded bill. The form is cleared and unlocked before GetDataById reloads the
        /// bill.
        /// </summary>
        void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IdCurrent == 0)
            {
                MessageHelper.ShowMessage("Chưa có phiếu để sửa");
                e.Cancel = true;
            }
            else
            {
                State = BillState.Edit;
                ClearControl();
                LockControl(false);
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                });
            }
        }
        /// <summary>
        /// Writes the field rather than IdCurrent, so SetData is not rerun; the form is then
        /// cleared and unlocked for a new bill.
        /// </summary>
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            idCurrent = 0;
            State = BillState.AddNew;
            ClearControl();
            LockControl(false);
        }
        #endregion

        #region --LoadEvent--
        /// <summary>
        /// The presenter is told the view is ready before the base OnLoad runs. isLoad is set only
        /// after InitData, DataDefault, HideControlConfig and SetData, so the change events they
        /// fire do not recompute the grid.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            // The VAT list replaces the designer's items. Text is shown, and Value is what
            // SelectedValue compares with VATDefault and with a bill's VAT.
            cboVAT.DataSource = Entities.VATItem.GetList();
            cboVAT.DisplayMember = "Text";
            cboVAT.ValueMember = "Value";

            AutoTabIndex.Register(this);
            InitData();
            DataDefault();
            HideControlConfig();
            SetData();
            isLoad = true;
        }
        #endregion

        #region -Methods-
        /// <summary>
        /// Recomputes every row, then resets all bindings once so the grid repaints. On an empty
        /// list it only refreshes.
        /// </summary>
        private void UpdateAmount()
        {
            foreach (StoreBillDetailInfo item in bdlStoreDetail)
            {
                UpdateAmountItem(item);
            }
            bdlStoreDetail.ResetBindings();
        }
        /// <summary>
        /// Rebuilds one row's amounts from quantity, foreign price and the form's VAT, import tax
        /// rate and currency rate. At rate 1, foreign and local values are whole units and equal.
        /// At any other rate, foreign values keep 2 decimals, and local values are the foreign
        /// values times the rate, rounded to whole units. All rounding is half away from zero.
        /// </summary>
        private void UpdateAmountItem(StoreBillDetailInfo item)
        {
            byte vat = 0;
            // VAT comes from the combo text; anything that is not a byte counts as 0.
            byte.TryParse(cboVAT.Text, out vat);
            var importRate = numImportTaxRate.Value;
            decimal localForeignRate = foreignCurrency1.ForeignRate;

            decimal total_amount = 0;
            if (localForeignRate == 1)
            {
                // Example: quantity 3 at price 1,250 with import rate 10 gives a product amount of
                // 3,750 and import tax of 375. With a discount of 125 and no fee or unpaid amount,
                // the total before VAT is 4,000.
                item.ForeignProductAmount = Math.Round(item.Quantity * item.ForeignPrice, 0, MidpointRounding.AwayFromZero);
                item.ForeignImportTaxAmount = Math.Round(item.ForeignProductAmount * importRate / 100, 0, MidpointRounding.AwayFromZero);
                item.ForeignFeeAmount = Math.Round(item.ForeignFeeAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                item.ForeignDiscountAmount = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                item.ForeignUnpaidAmount = Math.Round(item.ForeignUnpaidAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                total_amount =
                    item.ForeignProductAmount + item.ForeignImportTaxAmount.GetValueOrDefault()
                    + item.ForeignFeeAmount.GetValueOrDefault()
                    - item.ForeignDiscountAmount.GetValueOrDefault()
                    - item.ForeignUnpaidAmount.GetValueOrDefault();
                // An existing VAT within 9 of the computed value is kept, so a hand-typed VAT
                // survives recalculation. At 10% of 4,000, a VAT of 395 stays and Amount is 4,395,
                // while a VAT of 0 is replaced by 400 and Amount becomes 4,400.
                if (Math.Abs(
                    item.ForeignVATAmount.GetValueOrDefault(0)
                    - Math.Round(total_amount * vat / 100, 0, MidpointRounding.AwayFromZero)
                    ) > 9)
                    item.ForeignVATAmount = Math.Round(total_amount * vat / 100, 2, MidpointRounding.AwayFromZero);
                item.ForeignAmount = Math.Round(total_amount + item.ForeignVATAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                // At rate 1, the local fields are plain copies of the foreign ones.
                item.Price = item.ForeignPrice;
                item.ProductAmount = item.ForeignProductAmount;
                item.ImportTaxAmount = item.ForeignImportTaxAmount;
                item.VATAmount = item.ForeignVATAmount;
                item.Amount = item.ForeignAmount;

                item.FeeAmount = item.ForeignFeeAmount;
                item.DiscountAmount = item.ForeignDiscountAmount;
                item.UnpaidAmount = item.ForeignUnpaidAmount;
            }
            else
            {
                // Example at rate 23,000: quantity 2 at 10.555 gives 21.11, Price becomes 242,765
                // and ProductAmount 485,530. In this branch VAT is always recomputed, so a typed
                // VAT is overwritten.
                item.ForeignProductAmount = Math.Round(item.Quantity * item.ForeignPrice, 2, MidpointRounding.AwayFromZero);
                item.ForeignImportTaxAmount = Math.Round(item.ForeignProductAmount * importRate / 100, 2, MidpointRounding.AwayFromZero);
                item.ForeignFeeAmount = Math.Round(item.ForeignFeeAmount.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

                item.ForeignDiscountAmount = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                item.ForeignUnpaidAmount = Math.Round(item.ForeignUnpaidAmount.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                total_amount =
                    item.ForeignProductAmount + item.ForeignImportTaxAmount.GetValueOrDefault()
                    + item.ForeignFeeAmount.GetValueOrDefault()
                    - item.ForeignDiscountAmount.GetValueOrDefault()
                    - item.ForeignUnpaidAmount.GetValueOrDefault();
                item.ForeignVATAmount = Math.Round(total_amount * vat / 100, 2, MidpointRounding.AwayFromZero);
                item.ForeignAmount = Math.Round(total_amount + item.ForeignVATAmount.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);

                item.Price = Math.Round(item.ForeignPrice * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.ProductAmount = Math.Round(item.ForeignProductAmount * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.ImportTaxAmount = Math.Round(item.ForeignImportTaxAmount.GetValueOrDefault() * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.VATAmount = Math.Round(item.ForeignVATAmount.GetValueOrDefault() * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.Amount = Math.Round(item.ForeignAmount * localForeignRate, 0, MidpointRounding.AwayFromZero);

                item.FeeAmount = Math.Round(item.ForeignFeeAmount.GetValueOrDefault() * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.DiscountAmount = Math.Round(item.ForeignDiscountAmount.GetValueOrDefault() * localForeignRate, 0, MidpointRounding.AwayFromZero);
                item.UnpaidAmount = Math.Round(item.ForeignUnpaidAmount.GetValueOrDefault() * localForeignRate, 0, MidpointRounding.AwayFromZero);
            }

            // Unit cost is the pre-VAT total in local currency divided by quantity, left
            // unrounded. A total of 4,000 at rate 1 over 3 units gives about 1,333.33. A quantity
            // of 0 leaves the previous value.
            if(item.Quantity != 0)
            {
                item.ImportCostPrice = total_amount * localForeignRate / item.Quantity;
            }
        }
        /// <summary>
        /// Loads the lookup lists and binds them. Methods are limited to MethodType 1, and products
        /// and employees are projected into the shapes the search lookups show. A blank store with
        /// Id 0 is put first so that index 0 means no store. The method ends by binding an empty
        /// row list to the grid.
        /// </summary>
        private void InitData()
        {
            foreignCurrency1.Setup();

            stores = SharedData.StoreList(null, IsAdmin);
            var methods = SharedData.MethodList(null);
            contacts = SharedData.ContactList(null, true);
            var productsList = SharedData.ERP_ProductList(null);
            var employees = SharedData.EmployeeList(null);

            methods = methods.Where(c => c.MethodType == 1).ToList();

            products = productsList
                .Select(c => new ProductSearchInfo
                {
                    ProductId = c.Id,
                    ProductCode = c.Shared_Product.Code,
                    ProductName = c.Shared_Product.Name,
                    UnitId = c.Shared_Product.UnitId,
                    UnitName = c.Shared_Product.ERP_Unit.Name,
                    ProductTypeId = c.Shared_Product.ProductTypeId,
                    ProductGroupId = c.Shared_Product.ProductGroupId,
                    ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                    ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                    IsStock = c.IsStock
                })
                .ToList();

            var saleEmployees = employees
                .Select(c => new SaleEmployeeInfo
                {
                    Id = c.Id,
                    Code = c.Shared_Person.Code,
                    Name = c.Shared_Person.FullName
                })
                .ToList();

            stores.Insert(0, new ERP_Store { Id = 0, Name = "" });
            cboInputStoreId.DisplayMember = "Name";
            cboInputStoreId.ValueMember = "Id";
            cboInputStoreId.DataSource = stores;

            cboMethodId.DisplayMember = "Name";
            cboMethodId.ValueMember = "Id";
            cboMethodId.DataSource = methods;

            cboContactId.Properties.DisplayMember = "Code";
            cboContactId.Properties.ValueMember = "Id";
            cboContactId.Properties.DataSource = contacts;

            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            cboSaleEmployeeId.Properties.DataSource = saleEmployees;

            cboProductId.DisplayMember = "ProductCode";
            cboProductId.ValueMember = "ProductId";
            cboProductId.DataSource = products;
            
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = bdlStoreDetail;
        }
        /// <summary>
        /// Sets the first selections after InitData: import rate 0, VAT from
        /// AccSecurity.VATDefault, currency 1, the working date, no bill date and the first store
        /// with StoreTypeId 1. It then selects method 7, whose change event applies that method's
        /// rules.
        /// </summary>
        private void DataDefault()
        {
            numImportTaxRate.Value = 0;
            cboVAT.SelectedValue = AccSecurity.VATDefault;
            foreignCurrency1.CurrencyId = 1;
            dtpCreateDate.Value = SystemConfig.WorkingDate;
            dtpBillDate.Value = null;

            var storeMain = stores.FirstOrDefault(c => c.StoreTypeId == 1);
            if (storeMain != null)
                cboInputStoreId.SelectedValue = storeMain.Id;

            cboMethodId.SelectedValue = (byte)7;
        }
        /// <summary>
        /// Applies State to the form. Waiting and View turn EditMode off, and AddNew and Edit turn
        /// it on. Edit unlocks before the reload, while View locks only after GetDataById
        /// completes. Any other state, such as DuyetPhieu, leaves the form as it is.
        /// </summary>
        private void SetData()
        {
            if (State == BillState.Waiting)
            {
                EditMode = false;
                ClearControl();
                LockControl(true);
            }
            else if (State == BillState.AddNew)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
            }
            else if (State == BillState.Edit)
            {
                EditMode = true;
                ClearControl();
                LockControl(false);
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                });
            }
            else if (State == BillState.View)
            {
                EditMode = false;
                ClearControl();
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {
                    LockControl(true);
                });
            }
        }
        /// <summary>
        /// Locks or unlocks only the direct children of tableLayoutPanel3, chosen by type: text
        /// boxes become read-only, and the other editors are disabled or enabled.
        /// </summary>
        private void LockControl(bool locked)
        {
            // Read before the loop. On unlock, the import tax rate is enabled only for methods 1,
            // 21, 22 and 23; for any other method it keeps its current Enabled state.
            var val = cboMethodId.SelectedValue as byte?;
            cboContactId.Properties.ReadOnly = locked;
            foreach (Control item in tableLayoutPanel3.Controls)
            {
                if (item is TextBox)
                {
                    var txt = item as TextBox;
                    txt.ReadOnly = locked;
                }
                else if (item is CheckBox)
                {
                    var ckb = item as CheckBox;
                    ckb.Enabled = !locked;
                }
                else if (item is ComboBox)
                {
                    var cbo = item as ComboBox;
                    cbo.Enabled = !locked;
                }
                else if (item is NumericUpDown)
                {
                    var num = item as NumericUpDown;
                    if (locked)
                    {
                        num.Enabled = !locked;
                    }
                    else
                    {
                        if (num.Name == "numImportTaxRate")
                        {
                            if (val != null && (val.Value == 1 || val.Value == 21 || val.Value == 22 || val.Value == 23))
                                num.Enabled = !locked;
                        }
                        else
                        {
                            num.Enabled = !locked;
                        }
                    }
                }
                else if (item is HDateTimePicker)
                {
                    var dtp = item as HDateTimePicker;
                    dtp.Enabled = !locked;
                }
                else if (item is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    var cbo = item as DevExpress.XtraEditors.SearchLookUpEdit;
                    cbo.Enabled = !locked;
                }
                else if (item is ForeignCurrency)
                {
                    var cbo = item as ForeignCurrency;
                    cbo.Enabled = !locked;
                }
            }

            // Whatever the argument, the contact lookup stays disabled and the contact name and
            // bill number stay read-only. The contact is therefore only set from code, by the
            // export bill lookup, the method rules or a loaded bill.
            cboContactId.Enabled = false;
            txtContactName.ReadOnly = true;
            txtCode.ReadOnly = true;
        }
        /// <summary>
        /// Resets the header and empties the grid by binding a new list. Each control type gets a
        /// fixed value: empty text, 0, the first entry, DateTime.Now for both date pickers, null
        /// lookups and currency 1. cboMethodId gets method 7 instead of its first entry. These
        /// assignments fire the change handlers, including the method rules.
        /// </summary>
        private void ClearControl()
        {
            bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = bdlStoreDetail;

            foreach (Control item in tableLayoutPanel3.Controls)
            {
                if (item is TextBox)
                {
                    var txt = item as TextBox;
                    txt.Clear();
                }
                else if (item is NumericUpDown)
                {
                    var num = item as NumericUpDown;
                    num.Value = 0;
                }
                else if (item is ComboBox)
                {
                    var cbo = item as ComboBox;
                    if (cbo.Name == "cboMethodId")
                        cboMethodId.SelectedValue = (byte)7;
                    else
                        cbo.SelectedIndex = 0;
                }
                else if (item is HDateTimePicker)
                {
                    var dtp = item as HDateTimePicker;
                    dtp.Value = DateTime.Now;
                }
                else if (item is DevExpress.XtraEditors.SearchLookUpEdit)
                {
                    var cbo = item as DevExpress.XtraEditors.SearchLookUpEdit;
                    cbo.EditValue = null;
                }
                else if (item is ForeignCurrency)
                {
                    var cbo = item as ForeignCurrency;
                    cbo.CurrencyId = 1;
                }
            }

            // VAT and store are set after the loop because the loop put every combo on index 0,
            // which for stores is the blank entry.
            cboVAT.SelectedValue = AccSecurity.VATDefault;
            var storeMain = stores.FirstOrDefault(c => c.StoreTypeId == 1);
            if (storeMain != null)
                cboInputStoreId.SelectedValue = storeMain.Id;
        }

        /// <summary>
        /// Narrows the account panel column to 1 pixel when IsShowClause is false, and sets it to
        /// 300 pixels otherwise.
        /// </summary>
        private void HideControlConfig()
        {
            bool isShowClause = AccSecurity.IsShowClause;
            if (!isShowClause)
            {
                tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.Absolute;
                tableLayoutPanel2.ColumnStyles[1].Width = 1f;
            }
            else
            {
                tableLayoutPanel2.ColumnStyles[1].SizeType = SizeType.Absolute;
                tableLayoutPanel2.ColumnStyles[1].Width = 300f;
            }
        }

        /// <summary>
        /// Prints the loaded bill through a report viewer. It refuses with a message in AddNew, and
        /// returns without one when no bill has been loaded or the grid has no rows.
        /// </summary>
        void Print()
        {
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
            }
            else
            {
                if (generalOld == null)
                    return;
                if (bdlStoreDetail.Count <= 0)
                    return;
                var f = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
                // modelName and dataSource are parallel lists: the value at each position fills
                // the report field named at the same position. A new field must be added to both
                // lists at the same place.
                List<string> modelName = new List<string>();
                modelName.Add("CenterName");
                modelName.Add("CenterAddress");
                modelName.Add("CenterTaxCode");
                modelName.Add("CreateDate");
                modelName.Add("Date");
                modelName.Add("CreatedBy");
                modelName.Add("Accounting");
                modelName.Add("AutoCode");
                modelName.Add("BillNo");
                modelName.Add("ContactName");
                modelName.Add("ContactAddress");
                modelName.Add("ContactTaxCode");
                modelName.Add("InputStoreName");
                modelName.Add("Description");
                modelName.Add("Debit");
                modelName.Add("Credit");
                modelName.Add("VAT");
                modelName.Add("VATAmount");
                modelName.Add("ImportTaxRate");
                modelName.Add("ImportTaxAmount");
                modelName.Add("Amount");
                modelName.Add("TotalAmount");

                List<object> dataSource = new List<object>();
                dataSource.Add(SystemConfig.CompanyName);
                dataSource.Add(SystemConfig.CenterAddress);
                dataSource.Add(SystemConfig.TaxCode);
                // The 0# format pads day and month to two digits, so the 5th of March shows as 05
                // and 03. The same text fills both CreateDate and Date.
                dataSource.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
                dataSource.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
                dataSource.Add(SystemConfig.FullName);
                dataSource.Add(AccSecurity.KeToanTruong);
                dataSource.Add("Số phiếu :" + generalOld.AutoCode);
                // Bill number and contact details come from the saved bill, while the store name
                // is the combo's current text.
                dataSource.Add("Số HĐ :" + storeBillOld.BillNo);
                dataSource.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "");
                dataSource.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "");
                dataSource.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.TaxCode : "");
                dataSource.Add(cboInputStoreId.Text);

                dataSource.Add(generalOld.Description);

                List<string> debitName = new List<string>();
                List<string> creditName = new List<string>();
                string stringDebitName = "";
                string stringCreditName = "";
                var accountList = SharedData.AccountList(null);
                // Collects distinct account codes. A line with no Credit counts as debit, and a
                // line with no Debit counts as credit. Each code is appended once with a trailing
                // comma, which is trimmed below, so accounts AB and CD on debit lines give
                // "AB,CD".
                foreach (var it in generalDetailsOld)
                {
                    var acc = accountList.First(c => c.Id == it.AccountId);

                    if (acc != null)
                    {
                        if (it.Credit == null && !debitName.Contains(acc.Code))
                        {
                            debitName.Add(acc.Code);
                            stringDebitName += acc.Code + ",";
                        }
                        else if (it.Debit == null && !creditName.Contains(acc.Code))
                        {
                            creditName.Add(acc.Code);
                            stringCreditName += acc.Code + ",";
                        }
                    }
                }
                if (stringDebitName.Length > 0)
                    dataSource.Add(stringDebitName.Remove(stringDebitName.Length - 1, 1));
                else
                    dataSource.Add(stringDebitName);

                if (stringCreditName.Length > 0)
                    dataSource.Add(stringCreditName.Remove(stringCreditName.Length - 1, 1));
                else
                    dataSource.Add(stringCreditName);

                // The VAT rate comes from the saved bill, while the VAT, import tax and total
                // amounts are summed from the current grid rows.
                dataSource.Add(storeBillOld.VAT.GetValueOrDefault().ToString() + "%");
                decimal? vatAmount = bdlStoreDetail.Sum(c => c.VATAmount);
                dataSource.Add(vatAmount);
                dataSource.Add(numImportTaxRate.Text + "%");
                decimal? importTaxAmount = bdlStoreDetail.Sum(c => c.ImportTaxAmount);
                dataSource.Add(importTaxAmount);
                decimal totalAmount = bdlStoreDetail.Sum(c => c.Amount);
                dataSource.Add(totalAmount);
                // The TotalAmount slot gets the text ReadMoneyHelper.WriteMoneyVN produces for the
                // total, with đồng and xu as the unit names.
                dataSource.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));

                var detailReports = new List<CR_StoreBillDetail>();
                foreach (var it in bdlStoreDetail)
                {
                    // On the report, the discount includes the unpaid amount in both currencies,
                    // and batch numbers are left blank.
                    detailReports.Add(new CR_StoreBillDetail
                    {
                        Id = it.Id,
                        Amount = it.Amount,
                        BatchNo = "",
                        DiscountAmount = it.DiscountAmount.GetValueOrDefault() + it.UnpaidAmount.GetValueOrDefault(),
                        FeeAmount = it.FeeAmount.GetValueOrDefault(),
                        FiredImei = it.FiredImei.GetValueOrDefault(),
                        ForeignAmount = it.ForeignAmount,
                        ForeignDiscountAmount = it.ForeignDiscountAmount.GetValueOrDefault() + it.ForeignUnpaidAmount.GetValueOrDefault(),
                        ForeignFeeAmount = it.ForeignFeeAmount.GetValueOrDefault(),
                        ForeignImportTaxAmount = it.ForeignImportTaxAmount.GetValueOrDefault(),
                        ForeignPaidAmount = it.ForeignPaidAmount.GetValueOrDefault(),
                        ForeignPrice = it.ForeignPrice,
                        ForeignProductAmount = it.ForeignProductAmount,
                        ForeignVATAmount = it.ForeignVATAmount.GetValueOrDefault(),
                        GeneralId = it.GeneralId,
                        ImportCostPrice = it.ImportCostPrice.GetValueOrDefault(),
                        ImportTaxAmount = it.ImportTaxAmount.GetValueOrDefault(),
                        ImportTaxRate = it.ImportTaxRate.GetValueOrDefault(),
                        IsStock = it.IsStock,
                        PaidAmount = it.PaidAmount.GetValueOrDefault(),
                        Price = it.Price,
                        ProductAmount = it.ProductAmount,
                        ProductCode = it.ProductCode,
                        ProductId = it.ProductId,
                        ProductName = it.ProductName,
                        ProductTypeId = it.ProductTypeId,
                        Quantity = it.Quantity,
                        UnitId = it.UnitId,
                        VATAmount = it.VATAmount.GetValueOrDefault(),
                        UnitName = it.UnitName
                    });

                }
                // The report document is closed and disposed as soon as Show returns.
                ReportDocument rpt = null;
                rpt = f.Instance.SetupReport("ReportDocuments\\rpt_KeToanPhieuNhapHang.rpt", detailReports, modelName, dataSource);
                f.IsMaximum = true;
                f.Show("In báo cáo");
                if (rpt != null)
                {
                    rpt.Close();
                    rpt.Dispose();
                }
            }
        }
        #endregion

        #region --Công khai--
        /// <summary>
        /// Called after a successful insert. On a loaded form, assigning IdCurrent already runs
        /// SetData for View, which clears, reloads and locks. The LockControl and GetDataById calls
        /// that follow repeat that work before the success message appears.
        /// </summary>
        public void Show_Insert(int idResult)
        {
            IsSave = true;
            State = BillState.View;
            IdCurrent = idResult;
            LockControl(true);
            _presenter.GetDataById(idResult).RunWithFinaly(() =>
            {
            });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }
        /// <summary>
        /// Turns EditMode back on and leaves the form's values and rows as they were.
        /// </summary>
        public void Show_Error()
        {
            EditMode = true;
        }
        /// <summary>
        /// Fills the form from a bill, or shows a message when it is null. A bill with ReplaceById
        /// set is locked first.
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            if (storeBill != null)
            {
                if(storeBill.Acc_General.ReplaceById != null)
                {
                    LockControl(true);
                }
                
                var general = storeBill.Acc_General;
                // The general detail lines are copied into new objects that hold only ids,
                // accounts and amounts. These copies feed the account panel and Print.
                var generalDetails = new List<Acc_GeneralDetail>();
                foreach (var item in general.Acc_GeneralDetails)
                {
                    generalDetails.Add(new Acc_GeneralDetail
                    {
                        Id = item.Id,
                        GeneralId = item.GeneralId,
                        AccountId = item.AccountId,
                        ContactId = item.ContactId,
                        Credit = item.Credit,
                        Debit = item.Debit,
                        ForeignCredit = item.ForeignCredit,
                        ForeignDebit = item.ForeignDebit
                    });
                }

                var detail = storeBill.Acc_StoreBillDetails.ToList();

                // Kept for Print, which reads the header, the bill and the account lines from
                // these fields.
                generalOld = general;
                storeBillOld = storeBill;
                generalDetailsOld = generalDetails;
                storeBillDetailsOld = detail;

                #region --Set data to control--
                txtCode.Text = general.AutoCode;
                dtpCreateDate.Value = general.CreateDate;
                dtpBillDate.Value = storeBill.BillDate;

                txtBillNo.Text = storeBill.BillNo;
                txtSeriNo.Text = storeBill.SerriNo;

                // The store comes from the first line that has an InputStoreId. If no line has
                // one, the combo keeps its value.
                var storeDetail = detail.FirstOrDefault(c => c.InputStoreId != null);
                if (storeDetail != null && storeDetail.InputStoreId != null)
                    cboInputStoreId.SelectedValue = storeDetail.InputStoreId;

                // Setting the method runs its rules, which for some ids empty the grid and clear
                // the contact and employee. Because the employee and contact are set right after
                // and the rows are bound at the end, none of these are lost.
                cboMethodId.SelectedValue = storeBill.MethodId;
                cboSaleEmployeeId.EditValue = storeBill.SaleEmployeeId;
                cboContactId.EditValue = storeBill.ContactId;

                if (storeBill.VAT == null)
                    cboVAT.SelectedIndex = 0;
                else
                    cboVAT.SelectedValue = storeBill.VAT;

                var importTaxRate = detail.FirstOrDefault(c => c.ImportTaxRate != null);
                if (importTaxRate != null)
                    numImportTaxRate.Value = importTaxRate.ImportTaxRate.Value;

                foreignCurrency1.CurrencyId = general.CurrencyId;
                foreignCurrency1.ForeignRate = general.ForeignRate;

                // The description box gets fixed text rather than the saved description; Print
                // uses generalOld.Description instead.
                txtDescription.Text = "Đã nhận hàng";
                // Each saved line becomes a grid row. Every row gets the combo's current store as
                // InputStoreId. ForeignPriceAfterTax adds the bill's VAT to the price, so 100 at
                // VAT 10 gives 110. CareServiceCode is empty when the line has no care service.
                var details = detail
                    .Select(c => new StoreBillDetailInfo
                    {
                        Id = c.Id,
                        GeneralId = c.Acc_StoreBill.Id,

                        ProductId = c.ProductId,
                        ProductCode = c.ERP_Product.Shared_Product.Code,
                        ProductName = c.ERP_Product.Shared_Product.Name,

                        UnitId = c.UnitId,
                        UnitName = c.ERP_Unit.Name,

                        IsStock = c.ERP_Product.IsStock,
                        InputStoreId = (short)cboInputStoreId.SelectedValue,
                        Quantity = c.Quantity,

                        Price = c.Price,
                        ForeignPrice = c.ForeignPrice,
                        ForeignPriceAfterTax = c.ForeignPrice * (1 + (decimal)(storeBill.VAT.GetValueOrDefault()) / 100),

                        ProductAmount = c.ProductAmount,
                        ForeignProductAmount = c.ForeignProductAmount,

                        DiscountAmount = c.DiscountAmount,
                        ForeignDiscountAmount = c.ForeignDiscountAmount,

                        UnpaidAmount = c.UnpaidAmount,
                        ForeignUnpaidAmount = c.ForeignUnpaidAmount,

                        ForeignCostAmount = c.ForeignCostAmount.GetValueOrDefault(),

                        ImportTaxRate = c.ImportTaxRate,
                        ImportTaxAmount = c.ImportTaxAmount,
                        ForeignImportTaxAmount = c.ForeignImportTaxAmount,

                        FeeAmount = c.FeeAmount,
                        ForeignFeeAmount = c.ForeignFeeAmount,

                        PaidAmount = c.PaidAmount,
                        ForeignPaidAmount= c.ForeignPaidAmount,

                        ImportCostPrice = c.ImportCostPrice,

                        Amount = c.Amount,
                        ForeignAmount = c.ForeignAmount,

                        VATAmount = c.VATAmount,
                        ForeignVATAmount = c.ForeignVATAmount,

                        FiredImei = c.FiredImei,
                        CareServiceId = c.CareServiceId,
                        CareServiceCode = c.CareServiceId == null ? "" : c.Care_Service.AutoCode
                    })
                    .ToList();

                // The rows are bound last, after the VAT, rate and currency controls have fired
                // their handlers on the old list, so the loaded amounts show as saved instead of
                // being recomputed.
                accountPanel1.SetDataSource(generalDetails);
                bdlStoreDetail = new BindingList<StoreBillDetailInfo>(details);
                dradelixGridControlProduct.DataSource = bdlStoreDetail;

                #endregion
            }
            else
            {
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }
        #endregion
    }
}
