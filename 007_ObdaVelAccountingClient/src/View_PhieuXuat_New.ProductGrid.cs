/*
 * Handles editing of the StoreBillDetailInfo rows in the product grid. Each edited cell is checked
 * before it is committed, and a row whose ProductId is 0 cannot be committed. After each change
 * the row's amounts are rebuilt through UpdateAmountItem, the row is refreshed in bdlStoreDetail
 * and the grid totals are updated. Changing the output store reloads the products for that store,
 * writes price-list prices into them and resets the deadline and debt fields from the selected
 * contact. The VAT, currency and method selections trigger recalculation, and two handlers open a
 * service search and attach the chosen service to a grid row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New :
        IXSATORUserControl,
        IView_PhieuXuat_New
    {
        #region Support

        #region Event Validate

        /// <summary>
        /// Runs before the grid commits an edited cell; a null value skips every check. Only the
        /// focused column of the focused row is examined. Setting e.Valid to false rejects the
        /// value and shows ErrorText, so the row keeps its old data until the user corrects or
        /// cancels the edit.
        /// </summary>
        private void tqcGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            object value = e.Value;
            if (value != null)
            {
                GridColumn col = tqcGridViewProduct.FocusedColumn;
                // If the focused row is not a StoreBillDetailInfo, no column is checked at all.
                StoreBillDetailInfo StoreDetail = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                if (StoreDetail == null)
                    return;

                if (col == colProductId)
                {
                    // Once FiredImei is above zero, the product on the row can no longer be
                    // swapped and the new product is rejected.
                    if (StoreDetail.FiredImei > 0)
                    {
                        e.ErrorText = "Vật tư này đã được bắn IMEI.\nBạn không thể đổi Vật tư khác.\nVui lòng liên hệ bên kho.\nNhấn phím Esc để trở lại trạng thái ban đầu.";
                        e.Valid = false;
                    }
                }
                else if (col == this.colCareServiceCode)
                {
                    //--Check Code-S.O
                    if (string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        // A blank service code clears both CareServiceId and CareServiceCode on
                        // the row without any lookup.
                        StoreDetail.CareServiceId = null;
                        StoreDetail.CareServiceCode = null;
                    }
                    else
                    {
                        // A non-blank code is looked up through the presenter. On a match, the row
                        // takes the service's Id and its AutoCode, so the stored code comes from
                        // the service record rather than from the typed text.
                        Care_Service CareService = _presenter.GetServiceByCode(value.ToString());
                        if (CareService != null)
                        {
                            StoreDetail.CareServiceId = CareService.Id;
                            StoreDetail.CareServiceCode = CareService.AutoCode;
                        }
                        else
                        {
                            e.ErrorText = "Mã S.O không đúng.";
                            e.Valid = false;
                        }
                    }
                }
                else if (col == colQuantity)
                {
                    int n = 0;
                    // The quantity must parse as a whole number above zero, so values such as "0",
                    // "-2" or "1.5" are rejected.
                    if (!int.TryParse(value.ToString(), out n) || n <= 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                    else
                    {
                        // The quantity cannot fall below the number of IMEIs already fired; with
                        // FiredImei 3, entering 2 fails and entering 3 passes.
                        if(n < StoreDetail.FiredImei)
                        {
                            e.ErrorText = "Bạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có.\nNhấn phím Esc để trở lại trạng thái ban đầu.";
                            e.Valid = false;
                        }
                    }
                }
                else if (col == colForeignPrice)
                {
                    decimal n = 0;
                    // Each money column below accepts any value that parses as a decimal in the
                    // current culture and is zero or more. The checks for price, after-tax price,
                    // product amount, discount, amount and VAT amount are identical.
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (col == colForeignPriceAfterTax)
                {
                    decimal n = 0;
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (col == colForeignProductAmount)
                {
                    decimal n = 0;
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (col == colForeignDiscountAmount)
                {
                    decimal n = 0;
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (col == colForeignAmount)
                {
                    decimal n = 0;
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
                else if (col == colForeignVATAmount)
                {
                    decimal n = 0;
                    if (!decimal.TryParse(value.ToString(), out n) || n < 0)
                    {
                        e.ErrorText = "Dữ liệu không hợp lệ.";
                        e.Valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user leaves a row. ProductId 0 means no product has been chosen, so the
        /// row is marked invalid and cannot be committed.
        /// </summary>
        private void tqcGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            StoreBillDetailInfo row = e.Row as StoreBillDetailInfo;
            if (row != null)
            {
                if (row.ProductId == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Bạn phải nhập vật tư.\n";
                }
            }
        }

        #endregion Event Validate

        #region FilData
        /// <summary>
        /// The order matters here: FilDataProduct replaces products first, so that UpdatePriceList
        /// writes its prices into the new store's list and not into the old one.
        /// </summary>
        private void cboOutputStoreId_SelectedValueChanged(object sender, EventArgs e)
        {
            FilDataProduct();
            UpdatePriceList();
            UpdateDebt();
        }

        /// <summary>
        /// The deadline is reset to the create date and both limit boxes are cleared first. A
        /// contact with no Acc_Contact data, or no contact at all, therefore shows no limits left
        /// over from a previous selection.
        /// </summary>
        private void UpdateDebt()
        {
            dtpDeadline.Value = dtpCreateDate.Value;
            txtMaxDeadline.Text = string.Empty;
            txtMaxDebtAmount.Text = string.Empty;

            int? contactId = cboContactId.ContactId;
            short? storeid = cboOutputStoreId.SelectedValue as short?;

            if (contacts != null)
            {
                // When contactId is null, no contact matches and the fields keep their reset
                // values.
                var contact = contacts.FirstOrDefault(c => c.Id == contactId);
                if(contact != null && contact.Acc_Contact != null)
                {
                    // The deadline is the create date plus MaxDeadline days, so a MaxDeadline of
                    // 30 gives 30 days after the create date. A null MaxDeadline counts as 0 here
                    // and in both text boxes.
                    dtpDeadline.Value = dtpCreateDate.Value.AddDays(contact.Acc_Contact.MaxDeadline ?? 0);
                    txtMaxDeadline.Text = (contact.Acc_Contact.MaxDeadline ?? 0).ToString("N0");
                    txtMaxDebtAmount.Text = (contact.Acc_Contact.MaxDebtAmount??0).ToString("N0");
                }
                 
            }

            List<Acc_Account> accountsList = SharedData.AccountList();
            List<short> tk131 = accountsList.Where(c => c.Code.StartsWith("131") ||
                            c.Code.StartsWith("331")).Select(c => c.Id).ToList();
            // The branch step runs only when a contact is chosen and the selected store appears in
            // stores. A store whose BranchId is 0 or less is skipped.
            if (contactId.HasValue && stores != null && stores.Any(c => c.Id == storeid))
            {
                int BranchId = stores.First(c => c.Id == storeid).BranchId;
                if (BranchId > 0)
                {
                    #region get Debt
                    new ActionItem((object)null, delegate
                    {
                        
                    }).Run();
                    #endregion
                }
            }
        }

        /// <summary>
        /// For an existing bill, the ProductIds of its earlier detail rows (storeBillDetailsOld)
        /// are sent to GetProducts along with the store. For a new bill that list is empty. A null
        /// store selection is sent as store 0.
        /// </summary>
        private void FilDataProduct()
        {
            short? StoreId = cboOutputStoreId.SelectedValue as short?;
            List<int> productId = new List<int>();
            if (storeBillDetailsOld != null)
                productId = storeBillDetailsOld.Select(c => c.ProductId).ToList();

            products = _presenter.GetProducts(StoreId.GetValueOrDefault(), productId);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds showing
            // ProductCode with ProductId as its value. btnProductName shares the same products
            // list and store.
            cboProductId.DisplayMember = "ProductCode";
            cboProductId.ValueMember = "ProductId";
            cboProductId.DataSource = products;

            btnProductName.DataSource = products;
            btnProductName.StoreId = StoreId.GetValueOrDefault(0);
        }

        private void UpdatePriceList()
        {
            short? contactGroupId = null;
            if (cboContactId.SelectedItem != null)
                contactGroupId = cboContactId.SelectedItem.ContactGroupId;
            DateTime d = DateTime.Now;
            // The price date is the create date picker, or the saved bill's CreateDate when
            // generalOld exists. Prices are read for SystemConfig.SubBranchId and the selected
            // contact and contact group.
            d = dtpCreateDate.Value;
            if (generalOld != null)
                d = generalOld.CreateDate;

            List<SO_PriceDetail> priceDetailList = RetailHelper.GetPriceList(SystemConfig.SubBranchId, d, true, cboContactId.ContactId, contactGroupId);
            // Only products that have a matching price detail are changed; all others keep their
            // current Price.
            foreach(var p in products)
            {
                var item = priceDetailList.FirstOrDefault(c => c.ProductId == p.ProductId);
                if(item != null)
                {
                    // With a ForeignRate above 1, the price list value is divided by that rate;
                    // for example, 230000 at a rate of 23000 gives 10. A rate of 1 or less uses
                    // the price as it is.
                    if (foreignCurrency1.ForeignRate > 1)
                        p.Price = item.Price / foreignCurrency1.ForeignRate;
                    else
                        p.Price = item.Price;
                }
            }
        }
        #endregion FilData

        #endregion Support
       
        /// <summary>
        /// Runs after a cell is committed. Each column branch rebuilds the row through
        /// UpdateAmountItem and, in most branches, calls ResetItem so the binding source repaints
        /// that row. The footer totals are then refreshed for every column.
        /// </summary>
        private void tqcGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == this.colProductId)
            {
                object value = e.Value;
                if (value != null)
                {
                    // The new value is cast to int and matched against products. If no product
                    // matches, the row is left unchanged.
                    var product = products.FirstOrDefault(i => i.ProductId == (int)value);
                    if (product != null)
                    {
                        decimal vat = 0;
                        // The VAT rate comes from cboVAT's selected value; a value that does not
                        // parse gives 0.
                        decimal.TryParse(string.Format("{0}", cboVAT.SelectedValue), out vat);
                        var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                        if (storeBillDetail != null)
                        {
                            // Id is reset to 0, so the row no longer carries the id of the detail
                            // it held before the product changed.
                            storeBillDetail.Id = 0;
                            storeBillDetail.ProductName = product.ProductName;
                            storeBillDetail.Description = product.ProductName;
                            storeBillDetail.UnitId = product.UnitId;
                            storeBillDetail.UnitName = product.UnitName;
                            storeBillDetail.IsStock = product.IsStock;
                            storeBillDetail.Inventory = product.Quantity.GetValueOrDefault(0);
                            // A quantity of 0 or less becomes 1, so a newly chosen product starts
                            // with one unit.
                            if(storeBillDetail.Quantity <= 0)
                                storeBillDetail.Quantity = 1;
                            // The product price is treated as VAT-inclusive and converted to a
                            // pre-tax price; for example, 110 at a VAT rate of 10 gives 110 / 1.1
                            // = 100.
                            storeBillDetail.ForeignPrice = product.Price.GetValueOrDefault()/ (1 + vat / 100);
                            #region Set Care Service
                            // A product picked on the new-item row copies the service from the
                            // item at Count - 2, which is the row just above the new one. Count >
                            // 1 ensures that such a row exists.
                            if (tqcGridViewProduct.IsNewItemRow(e.RowHandle) && bdlStoreDetail.Count > 1)
                            {
                                StoreBillDetailInfo _ = this.bdlStoreDetail[this.bdlStoreDetail.Count - 2];
                                storeBillDetail.CareServiceId = _.CareServiceId;
                                storeBillDetail.CareServiceCode = _.CareServiceCode;
                            }
                            #endregion Set Care Service

                            UpdateAmountItem(storeBillDetail, false, chkIsVAT.Checked);
                            bdlStoreDetail.ResetItem(e.RowHandle);
                        }

                    }
                }
            }
            else if (e.Column == this.colQuantity)
            {
                object value = e.Value;//Quantity
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // Amounts are rebuilt twice: once with PercentDiscount set to 0, then
                        // again with the saved percentage restored. The row therefore ends up with
                        // the original percentage applied to the new quantity.
                        decimal PercentDiscount = storeBillDetail.PercentDiscount;
                        storeBillDetail.PercentDiscount = 0;
                        UpdateAmountItem(storeBillDetail, false, chkIsVAT.Checked);
                        storeBillDetail.PercentDiscount = PercentDiscount;
                        UpdateAmountItem(storeBillDetail, false, chkIsVAT.Checked);
                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == this.colForeignPrice)
            {
                object value = e.Value;//Price
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // A pre-tax price edit passes false as the third argument, whereas most
                        // other branches pass chkIsVAT.Checked.
                        UpdateAmountItem(storeBillDetail, false, false);

                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == this.colForeignPriceAfterTax)
            {
                object value = e.Value;//Price
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // The pre-tax price is derived from the after-tax price using cboVAT's
                        // text; for example, 220 at a rate of 10 gives 200. Text that does not
                        // parse as a byte makes vat 0, so both prices end up equal.
                        byte vat = 0;
                        byte.TryParse(cboVAT.Text, out vat);
                        storeBillDetail.ForeignPrice = storeBillDetail.ForeignPriceAfterTax / (1 + (decimal)vat / 100);
                        UpdateAmountItem(storeBillDetail, false, true);

                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == this.colForeignVATAmount)
            {
                object value = e.Value;
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // This is the only branch that passes true as the second argument of
                        // UpdateAmountItem.
                        UpdateAmountItem(storeBillDetail, true, chkIsVAT.Checked);

                        bdlStoreDetail.ResetItem(e.RowHandle);
                    }
                }
            }
            else if (e.Column == this.colForeignProductAmount)
            {
                object value = e.Value;//ProductAmount
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // The unit price is taken back from the product amount; for example, 500
                        // over a quantity of 4 gives 125. Rows with no product are left unchanged.
                        if(storeBillDetail.ProductId > 0)
                        {
                            storeBillDetail.ForeignPrice = storeBillDetail.ForeignProductAmount / storeBillDetail.Quantity;
                            UpdateAmountItem(storeBillDetail, false, chkIsVAT.Checked);
                            bdlStoreDetail.ResetItem(e.RowHandle);
                        }
                        
                    }
                }
            }
            else if (e.Column == this.colForeignDiscountAmount)
            {
                object value = e.Value;//DiscountAmount
                if (value != null)
                {
                    var storeBillDetail = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail != null)
                    {
                        // A discount larger than the product amount is reduced to it, so 700
                        // against 500 becomes 500. Rows with a quantity of 0 or less are not
                        // recalculated.
                        if (storeBillDetail.Quantity > 0)
                        {
                            if (storeBillDetail.ForeignDiscountAmount > storeBillDetail.ForeignProductAmount)
                                storeBillDetail.ForeignDiscountAmount = storeBillDetail.ForeignProductAmount;
                            UpdateAmountItem(storeBillDetail, false, chkIsVAT.Checked);

                            bdlStoreDetail.ResetItem(e.RowHandle);
                        }
                    }
                }
            }
            else
            {
                // Any other edited column rebuilds the row with the arguments (false, true).
                StoreBillDetailInfo row = tqcGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                if (row != null)
                    UpdateAmountItem(row, false, true);
            }
            this.tqcGridViewProduct.UpdateTotalSummary();

            UpdateDK();
        }

        private void UpdateDK()
        {
            try
            {
                bool isValid = true;
            }
            catch (Exception ex)
            {
                MessageHelper.ShowMessage(ex.Message);                
            }
        }
        /// <summary>
        /// The VAT amount column is shown only for a nonzero rate. Text that does not parse counts
        /// as 0 and hides the column.
        /// </summary>
        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte vat = 0;
            byte.TryParse(cboVAT.Text, out vat);
            if (vat == 0)
            {
                this.colForeignVATAmount.Visible = false;
            }
            else
            {
                this.colForeignVATAmount.Visible = true;             
            }
            // Amounts for the whole bill are recalculated only while isLoad is true.
            if (isLoad)
            {
                UpdateAmount(false, true);
            }
            UpdateDK();
        }

        private void CurrencyChanged()
        {
            // Amounts and prices are refreshed only while isLoad is true. UpdatePriceList runs
            // after UpdateAmount, so the product prices are divided by the new ForeignRate.
            if (isLoad)
            {
                UpdateAmount(false, true);
                UpdatePriceList();
            }
        }

        private void cboMethodId_SelectedValueChanged(object sender, EventArgs e)
        {
            byte? methodid = cboMethodId.SelectedValue as byte?;

            if (methodid.HasValue)
            {
                // For any method id outside the listed set, VAT is set to AccSecurity.VATDefault.
                // For the listed ids, the VAT combo moves to its first entry. Nothing changes when
                // no method is selected.
                if (methodid != (byte)13
                    && methodid != (byte)53 && methodid != (byte)54 && methodid != (byte)55
                    && methodid != (byte)15
                    && methodid != (byte)61 && methodid != (byte)62 && methodid != 63
                    && methodid != (byte)11
                    && methodid != (byte)47 && methodid != (byte)48 && methodid != (byte)49
                    )
                {
                    cboVAT.SelectedValue = AccSecurity.VATDefault;
                }
                else
                    cboVAT.SelectedIndex = 0;
                UpdateDK();
            }
        }

        /// <summary>
        /// Pressing F2 opens the service list only when AccSecurity.IsSO is true. For a bill that
        /// is not in the AddNew state, the search receives the saved bill's BranchId. The selected
        /// contact is always passed.
        /// </summary>
        private void btnSO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && AccSecurity.IsSO)
            {
                Viewer<View_SearchServiceSO> ssoBox = new Viewer<View_SearchServiceSO>("View_SearchServiceSO", "ModalWindows");
                if (this.State != BillState.AddNew)
                    ssoBox.Instance.BranchId = generalOld.BranchId;
                ssoBox.Instance.ContactId = cboContactId.ContactId;
                ssoBox.Show("Danh sách Dịch vụ");
                // A non-null Service after Show returns is written onto the focused row.
                if (ssoBox.Instance.Service != null)
                {
                    StoreBillDetailInfo storeBillDetail = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail == null)
                    {
                        // When no row is focused, a new StoreBillDetailInfo is appended, so the
                        // chosen service still lands on a row.
                        storeBillDetail = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(storeBillDetail);
                    }
                    storeBillDetail.CareServiceId = ssoBox.Instance.Service.Id;
                    storeBillDetail.CareServiceCode = ssoBox.Instance.Service.AutoCode;
                    int rowHandle = this.bdlStoreDetail.IndexOf(storeBillDetail);
                    // MoveBy takes a relative offset, so the difference between the row's index
                    // and the focused handle moves focus onto the edited row; for example, index 4
                    // with focus at 1 moves by 3. ResetBindings then refreshes every row.
                    this.tqcGridViewProduct.MoveBy(rowHandle - tqcGridViewProduct.FocusedRowHandle);
                    bdlStoreDetail.ResetBindings();
                }
            }
        }
        
        /// <summary>
        /// Does the same as the F2 handler, but runs from the editor's button, with no key check.
        /// </summary>
        private void btnSO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ObdaVel.Accounting.Shared.AccSecurity.IsSO)
            {
                Viewer<View_SearchServiceSO> ssoBox = new Viewer<View_SearchServiceSO>("View_SearchServiceSO", "ModalWindows");
                if (this.State != BillState.AddNew)
                    ssoBox.Instance.BranchId = generalOld.BranchId;
                ssoBox.Instance.ContactId = cboContactId.ContactId;
                ssoBox.Show("Danh sách Dịch vụ");
                if (ssoBox.Instance.Service != null)
                {
                    StoreBillDetailInfo storeBillDetail = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    if (storeBillDetail == null)
                    {
                        storeBillDetail = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(storeBillDetail);
                    }
                    storeBillDetail.CareServiceId = ssoBox.Instance.Service.Id;
                    storeBillDetail.CareServiceCode = ssoBox.Instance.Service.AutoCode;
                    int rowHandle = this.bdlStoreDetail.IndexOf(storeBillDetail);
                    this.tqcGridViewProduct.MoveBy(rowHandle - tqcGridViewProduct.FocusedRowHandle);
                    bdlStoreDetail.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Sends the print request to printGTGT_SymeTec.
        /// </summary>
        private void btn_GTGTCao_Click(object sender, EventArgs e)
        {            
            printGTGT_SymeTec();
        }      
    }
}
