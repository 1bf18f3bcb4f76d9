/*
 * Handles the control events of a stock-issue bill form: print buttons, contact and payment
 * pickers, a VAT display toggle, product grid editors and an unpaid-amount field. The print
 * handlers read the saved bill from generalOld, storeBillOld and the bdlStoreDetail rows, build a
 * detail list and a parallel pair of parameter-name and parameter-value lists, and pass both to a
 * report viewer. Contact selection fills the contact text boxes and then refreshes the price list,
 * debt and terms through UpdatePriceList, UpdateDebt and UpdateDK. The unpaid-amount handler
 * spreads one amount over the detail rows and then calls UpdateAmount to recompute totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Module.Controls;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        private void btnChiTietCongNo_Click(object sender, EventArgs e)
        {
            // Loads the account list and keeps the Ids of accounts whose codes start with 131 or
            // 331; prefix matching means a sub-account such as "1311" is included too.
            List<Acc_Account> accountTables =  ObdaVel.Accounting.Shared.SharedData.AccountList(null);

            List<short> accountPs = accountTables.Where(c => c.Code.StartsWith("131") || c.Code.StartsWith("331")).Select(c=>c.Id).ToList();
            short? outputStoreId = cboOutputStoreId.SelectedValue as short?;
            int? contactId = cboContactId.ContactId;
            // With no contact selected the button does nothing, with no message shown.
            if (contactId != null)
            {
                var viewer = new Viewer<View_ChiTietCongNo>("ketoan_BangKeThanhToan", "ModalWindows");
                viewer.ShowCommandBar = true;
                // An empty list goes in the second slot, and the period runs from 15 days before
                // now up to now, both taken from the clock at click time.
                viewer.Instance.SetData(SystemConfig.CenterId, new List<short>(), accountPs,  contactId.Value,  DateTime.Now.AddDays(-15), DateTime.Now);
                viewer.Show("Chi tiết công nợ");
            }
        }

        private void btnXuatKhoSL_Click(object sender, EventArgs e)
        {
            Print("RPT_PhieuXuatKho_SL.rpt");
        }

        /// <summary>
        /// Sets the grid up for entry: rows are edited in place, new rows are added through a
        /// new-item row at the bottom, and row deletion is switched off.
        /// </summary>
        private void SetupDefault()
        {
            txtDiscountDescription.Text = "Chiết khấu thương mại";

            tqcGridViewProduct.OptionsBehavior.Editable = true;
            tqcGridViewProduct.OptionsBehavior.ReadOnly = false;
            tqcGridViewProduct.OptionsView.ShowAutoFilterRow = false;
            tqcGridViewProduct.OptionsView.ShowGroupPanel = false;
            tqcGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            tqcGridViewProduct.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            colForeignVATAmount.Visible = false;

            // The care-service code column is shown only when AccSecurity.IsSO is true.
            if (AccSecurity.IsSO)
                colCareServiceCode.Visible = true;
            else
                colCareServiceCode.Visible = false;

            // The foreign price, product amount and after-tax price columns are made editable and
            // reachable by Tab, so the user can type any of the three.
            colForeignPrice.OptionsColumn.AllowEdit = true;
            colForeignPrice.OptionsColumn.ReadOnly = false;
            colForeignPrice.OptionsColumn.TabStop = true;

            colForeignProductAmount.OptionsColumn.AllowEdit = true;
            colForeignProductAmount.OptionsColumn.ReadOnly = false;
            colForeignProductAmount.OptionsColumn.TabStop = true;

            colForeignPriceAfterTax.OptionsColumn.AllowEdit = true;
            colForeignPriceAfterTax.OptionsColumn.ReadOnly = false;
            colForeignPriceAfterTax.OptionsColumn.TabStop = true;
        }

        private void btnSauGiam_Click(object sender, EventArgs e)
        {
            // Printing needs a saved bill (State not AddNew), a loaded bill (generalOld), at least
            // one detail row and a selected output store; each failed check returns before any
            // report work.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            if (generalOld == null) return;

            if (bdlStoreDetail.Count <= 0)
                return;
            if (cboOutputStoreId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage("Cần chọn kho để in.");
                cboOutputStoreId.Focus();
                return;
            }

            var storeList = ObdaVel.Accounting.Shared.SharedData.StoreListAll(null, true);
            string centerName = "";
            string centerAddress = "";
            string centerTaxCode = "";
            string centerPhone = "";
            // The header company details come from the output store of the first detail row only;
            // stores on later rows are not consulted.
            if (bdlStoreDetail != null && bdlStoreDetail.Count > 0)
            {
                var store = storeList.FirstOrDefault(c => c.Id == bdlStoreDetail[0].OutputStoreId);
                if (store != null)
                {
                    centerName = string.Format("{0}", store.CompanyName);
                    centerAddress = string.Format("{0}", store.Address);
                    centerTaxCode = string.Format("{0}", store.CompanyTax);
                    centerPhone = string.Format("{0}", store.CompanyPhone);
                }
            }
            // If the store is missing or has an empty company name, all four header values are
            // replaced by the SystemConfig values, even an address the store did supply.
            if (string.IsNullOrEmpty(centerName))
            {
                centerName = string.Format("{0}", SystemConfig.CompanyName);
                centerAddress = string.Format("{0}", SystemConfig.CenterAddress);
                centerTaxCode = string.Format("{0}", SystemConfig.TaxCode);
                centerPhone = string.Format("{0}", SystemConfig.CenterPhone);
            }

            List<CR_StoreBillDetail> details = new List<CR_StoreBillDetail>();
            foreach (var item in bdlStoreDetail)
            {
                // The printed unit price is the foreign price with VAT added, converted at the
                // bill's rate and rounded to 2 places. For example, ForeignPrice 100, VAT 10 and
                // rate 1 give 110.00; a null VAT counts as 0.
                decimal price = Math.Round(item.ForeignPrice * (1 + (decimal)(storeBillOld.VAT ?? 0) / 100) * generalOld.ForeignRate, 2, MidpointRounding.AwayFromZero);
                // On the printed row the discount is the sum of the discount and unpaid amounts.
                // FinalPrice divides Amount by Quantity, so Quantity must be nonzero here.
                // DiscountPercent is that discount over ProductAmount: ProductAmount 1000 with
                // discount 50 and unpaid 50 gives 10. The care-service code replaces the product
                // code when it is set.
                details.Add(new CR_StoreBillDetail()
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    DiscountAmount =  (item.DiscountAmount ?? 0) + (item.UnpaidAmount ?? 0),
                    FeeAmount = item.FeeAmount ?? 0,
                    ImportTaxAmount = item.ImportTaxAmount ?? 0,
                    ImportTaxRate = item.ImportTaxRate ?? 0,
                    VATAmount = item.VATAmount ?? 0,

                    FinalPrice = Math.Round(item.Amount / (decimal)item.Quantity, 2, MidpointRounding.AwayFromZero),

                    Price = price,
                    ProductAmount = item.ProductAmount,

                    DiscountPercent = item.ProductAmount > 0 ? 100 * (((item.DiscountAmount ?? 0) + (item.UnpaidAmount ?? 0)) / item.ProductAmount) : 0,

                    ProductCode = !string.IsNullOrEmpty(item.CareServiceCode) ? item.CareServiceCode : item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    UnitName = item.UnitName
                });
            }

            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // These 20 names are matched by position to the 20 values added below, so an added or
            // reordered name needs its value at the same index. The "TotalAmount" slot gets the
            // amount in words.
            List<string> parameterFields = new List<string> { "CenterName", "CenterAddress", "CenterTaxCode", "CreateDate", "Date", "CreatedBy", "Accounting", "AutoCode",
                "BillNo", "SeriNo", "ContactName", "ContactAddress", "DeliveryAddress", "OutputStoreName", "Description",
                "VAT", "VATAmount", "DiscountAmount", "Amount", "TotalAmount"};
            List<object> parameterValues = new List<object>();
            parameterValues.Add(centerName);
            parameterValues.Add(centerAddress);
            // The "CenterTaxCode" slot gets one combined contact line, "MST: … SĐT: … FAX: …", and
            // any blank part is left out.
            string centerContactInfo = "";

            if (!string.IsNullOrWhiteSpace(centerTaxCode))
            {
                centerContactInfo = "MST: " + centerTaxCode + " ";
            }
            if (!string.IsNullOrWhiteSpace(centerPhone))
            {
                centerContactInfo += "SĐT: " + centerPhone + " ";
            }
            if (!string.IsNullOrWhiteSpace(SystemConfig.CenterFax))
            {
                centerContactInfo += "FAX: " + SystemConfig.CenterFax;
            }

            parameterValues.Add(centerContactInfo);
            // The "0#" format pads the day and month to two digits: 5 March prints as "Ngày 05
            // tháng 03 năm …". The same text fills both the CreateDate and Date slots.
            parameterValues.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            parameterValues.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            parameterValues.Add(SystemConfig.FullName);
            parameterValues.Add(AccSecurity.KeToanTruong);
            parameterValues.Add(generalOld.AutoCode);
            parameterValues.Add(string.Format("{0}", storeBillOld.BillNo));
            parameterValues.Add(string.Format("{0}", storeBillOld.SerriNo));
            parameterValues.Add(string.Format("{0}", storeBillOld.ContactName));
            parameterValues.Add(string.Format("{0}", storeBillOld.ContactAddress));
            parameterValues.Add(string.Format("{0}", storeBillOld.DeliveryAddress));
            parameterValues.Add(cboOutputStoreId.Text);
            parameterValues.Add(generalOld.Description);
            parameterValues.Add(storeBillOld.VAT.GetValueOrDefault().ToString() + "%");

            decimal VATAmount = details.Sum(c => c.VATAmount);
            parameterValues.Add(VATAmount);

            // The discount total is worked out as total ProductAmount minus total Amount; for
            // example 1000 − 900 gives 100. It is not the sum of the DiscountAmount values built
            // above.
            decimal Amount = details.Sum(c => c.Amount);
            decimal AmountFull = details.Sum(c => c.ProductAmount);
            decimal DiscountAmount = AmountFull - Amount;
            parameterValues.Add(DiscountAmount);

            parameterValues.Add(Amount);
            // The amount is written out in Vietnamese words, with "đồng" and "xu" as the unit
            // names.
            parameterValues.Add(ReadMoneyHelper.WriteMoneyVN(Amount, "đồng", "xu"));

            // SetupReport returns the loaded report document, which is closed and disposed once
            // Show returns.
            var report = viewer.Instance.SetupReport(@"ReportDocuments\RPT_PhieuXuatKho_SauGiam_AV.rpt", details, parameterFields, parameterValues, null);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");

            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        /// <summary>
        /// Any change of payment choice reruns UpdateDK.
        /// </summary>
        private void cboPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDK();
        }

        private void btnGTGT_Click(object sender, EventArgs e)
        {
            printGTGT("RPT_PhieuXuatKho_GTGT_wincall.rpt");
        }

        private void btnGTGT_SauGiam_Click(object sender, EventArgs e)
        {
            printGTGT_SauGiam();
        }
        private void cboContactId_SelectionChanged(object sender, EventArgs e)
        {
            // Changing the contact refreshes the price list first, even when the selection is
            // cleared.
            byte? methodId = cboMethodId.SelectedValue as byte?;

            int? contactId = cboContactId.ContactId;
            UpdatePriceList();
            if (contactId != null)
            {
                // If the id is not in the contacts list, the text boxes keep their old values and
                // the debt is not refreshed.
                Shared_Contact contact = contacts.FirstOrDefault(c => c.Id == contactId.Value);
                if (contact != null)
                {
                    txtContactName.Text = contact.Name;
                    txtContactAddress.Text = contact.Address;
                    txtContactTaxCode.Text = contact.TaxCode;
                    UpdateDebt();
                }
            }
            else
            {
                // Clearing the contact also empties the delivery address, which choosing a contact
                // does not fill.
                txtContactName.Clear();
                txtContactAddress.Clear();
                txtDeliveryAddress.Clear();
                txtContactTaxCode.Clear();
            }
            // UpdateDK runs on every path, after the contact fields are settled.
            UpdateDK();
        }

        private void cboSubContact_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void btn_BanGiaoHangHoa_Click(object sender, EventArgs e)
        {
            // Same guards as the other print buttons, except that the selected item must be an
            // ERP_Store because its company, address and delivery address are read below.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            if (generalOld == null) return;
            if (bdlStoreDetail.Count <= 0) return;
            ERP_Store store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null) return;

            DateTime printDate;
            // The handover date is the bill date when set, otherwise the creation date. If that
            // date is not today, the user must confirm before anything is printed.
            if (storeBillOld.BillDate.HasValue)
                printDate = storeBillOld.BillDate.Value;
            else
                printDate = generalOld.CreateDate;

            if (printDate.Date != DateTime.Now.Date && !MessageHelper.ShowQuestion("Ngày in Biên bản khác với ngày hiện tại.\nBạn có muốn in không?"))
                return;

            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> parameterFields = new List<string> { "ContactName", "ContactAddress",
                "CenterName", "CenterAddress", "CenterTaxCode", "CenterPhone",
                "CurrentDate", "BillNoSerriBillDate", "DeliveryAddress"};
            List<object> parameterValues = new List<object>();
            parameterValues.Add(storeBillOld.ContactName);
            parameterValues.Add(storeBillOld.ContactAddress);

            // Company name and address come from the selected store, but the tax code and phone
            // always come from SystemConfig.
            parameterValues.Add(string.Format("{0}", store.CompanyName));
            parameterValues.Add(string.Format("{0}", store.Address));
            parameterValues.Add(string.Format("{0}", SystemConfig.TaxCode));
            parameterValues.Add(string.Format("{0}", SystemConfig.CenterPhone));

            // Day and month are not padded here, unlike the other report: 5 March prints as "Ngày
            // 5 tháng 3".
            parameterValues.Add(string.Format("TP. Hồ Chí Minh, Ngày {0} tháng {1} năm {2}", printDate.Day, printDate.Month, printDate.Year));
            // Produces "<serial> <number> ngày dd/MM/yyyy" using the same print date as the
            // heading.
            parameterValues.Add(string.Format("{0} {1} ngày {2}", storeBillOld.SerriNo, storeBillOld.BillNo, printDate.ToString("dd/MM/yyyy")));
            // A blank delivery-address box falls back to the store's delivery address.
            if (string.IsNullOrWhiteSpace(txtDeliveryAddress.Text))
                parameterValues.Add(string.Format("{0}", store.DeliveryAddress));
            else
                parameterValues.Add(string.Format("{0}", txtDeliveryAddress.Text));

            // The handover report needs only code, name, quantity and unit. A row's non-blank
            // Description replaces its product name.
            List<CR_StoreBillDetail> details = bdlStoreDetail.Select(c => new CR_StoreBillDetail()
                {
                    Id = c.Id,
                    ProductCode = c.ProductCode,
                    ProductName = string.IsNullOrWhiteSpace(c.Description) ? c.ProductName : c.Description,
                    Quantity = c.Quantity,
                    UnitName = c.UnitName
                }).ToList();

            var report = viewer.Instance.SetupReport(@"ReportDocuments\RTP_BienBanbanGiao.rpt", details, parameterFields, parameterValues, null);
            viewer.IsMaximum = true;
            viewer.Show("Xem báo cáo");

            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }



        private void dtpCreateDate_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the creation date overwrites the bill date, so any bill date set
            // earlier is lost.
            dtpBillDate.Value = dtpCreateDate.Value;
        }

        /// <summary>
        /// The tri-state check picks which price columns show. Checked shows only the VAT-inclusive
        /// price and discount. Unchecked shows the pre-tax set. Indeterminate shows both, ordered
        /// price, price after tax, discount, discount with VAT.
        /// </summary>
        private void chkIsVAT_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkIsVAT.CheckState == CheckState.Checked)
            {
                colForeignPrice.Visible = false;
                colForeignDiscountAmount.Visible = false;
                colForeignDiscountAmount.Visible = false;
                colForeignProductAmount.Visible = false;
                colForeignVATAmount.Visible = false;
                colForeignCostAmount.Visible = false;

                colForeignPriceAfterTax.Visible = true;
                colForeignDiscountAmountWithVAT.Visible = true;

                // The positions are counted from the quantity column and set one by one in
                // ascending order, so the columns end up directly after quantity.
                colForeignPriceAfterTax.VisibleIndex = colQuantity.VisibleIndex + 1;
                colForeignDiscountAmountWithVAT.VisibleIndex = colQuantity.VisibleIndex + 2;
            }
            else if (chkIsVAT.CheckState == CheckState.Unchecked)
            {
                colForeignPrice.Visible = true;
                colForeignDiscountAmount.Visible = true;
                colForeignProductAmount.Visible = true;
                colForeignVATAmount.Visible = true;
                colForeignCostAmount.Visible = true;

                colForeignPriceAfterTax.Visible = false;
                colForeignDiscountAmountWithVAT.Visible = false;

                colForeignPrice.VisibleIndex = colQuantity.VisibleIndex + 1;
                colForeignDiscountAmount.VisibleIndex = colQuantity.VisibleIndex + 2;

                // Product amount and VAT amount are placed after the amount column rather than
                // after quantity.
                colForeignProductAmount.VisibleIndex = colForeignAmount.VisibleIndex + 1;
                colForeignVATAmount.VisibleIndex = colForeignProductAmount.VisibleIndex + 1;
            }
            else
            {
                colForeignPrice.Visible = true;
                colForeignDiscountAmount.Visible = true;
                colForeignPriceAfterTax.Visible = true;
                colForeignDiscountAmountWithVAT.Visible = true;

                colForeignPrice.VisibleIndex = colQuantity.VisibleIndex + 1;
                colForeignPriceAfterTax.VisibleIndex = colQuantity.VisibleIndex + 2;
                colForeignDiscountAmount.VisibleIndex = colQuantity.VisibleIndex + 3;
                colForeignDiscountAmountWithVAT.VisibleIndex = colQuantity.VisibleIndex + 4;

                colForeignProductAmount.VisibleIndex = colForeignAmount.VisibleIndex + 1;
                colForeignVATAmount.VisibleIndex = colForeignProductAmount.VisibleIndex + 1;
            }
        }

        private void btnProductName_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only when the active editor is a ProductEdit holding a product id; clearing the
            // product leaves the cell unchanged.
            ProductEdit editor = tqcGridViewProduct.ActiveEditor as ProductEdit;
            if (editor != null)
            {
                if (editor.ProductId.HasValue)
                {
                    tqcGridViewProduct.SetRowCellValue(tqcGridViewProduct.FocusedRowHandle, colProductId, editor.ProductId.Value);

                    // When the value was picked in the new-item row, the row is committed and
                    // focus is moved on. cboProductId_EditValueChanged uses the same call
                    // sequence.
                    if (tqcGridViewProduct.IsNewItemRow(tqcGridViewProduct.FocusedRowHandle))
                    {
                        tqcGridViewProduct.AddNewRow();
                        tqcGridViewProduct.MoveNext();
                        tqcGridViewProduct.HideEditor();
                        tqcGridViewProduct.CancelUpdateCurrentRow();
                        tqcGridViewProduct.MoveNext();
                    }
                }
            }
        }

        private void cboProductId_EditValueChanged(object sender, EventArgs e)
        {
            if (tqcGridViewProduct.ActiveEditor != null)
            {
                // Unlike the ProductEdit handler, this one writes whatever EditValue the active
                // editor holds, addressing the column by field name.
                tqcGridViewProduct.SetRowCellValue(tqcGridViewProduct.FocusedRowHandle, colProductId.FieldName, tqcGridViewProduct.ActiveEditor.EditValue);

                if (tqcGridViewProduct.IsNewItemRow(tqcGridViewProduct.FocusedRowHandle))
                {
                    tqcGridViewProduct.AddNewRow();
                    tqcGridViewProduct.MoveNext();
                    tqcGridViewProduct.HideEditor();
                    tqcGridViewProduct.CancelUpdateCurrentRow();
                    tqcGridViewProduct.MoveNext();
                }
            }
        }

        private void num_Unpaid_ValueChanged(object sender, EventArgs e)
        {
            byte? vat = cboVAT.SelectedValue as byte?;
            decimal? vatf = vat;
            if (vatf == null) vatf = 0;
            // The entered amount is treated as VAT-inclusive and the VAT is taken out: 110 with
            // VAT 10 gives 100. A null VAT counts as 0. The result is not rounded, so 100 with VAT
            // 10 gives 90.909…
            decimal foreignUnpaidAmount = num_Unpaid.Value / (1 + vatf.Value / 100);

            // The unpaid-with-VAT column is shown only while the net unpaid amount is positive.
            colForeignUnpaidAmountWithVAT.Visible = foreignUnpaidAmount > 0;

            if (bdlStoreDetail != null)
            {
                decimal tg = bdlStoreDetail.Sum(c => c.ForeignProductAmount);
                // The amount is spread only if the line totals can cover it; otherwise the rows
                // keep their old unpaid values, but totals are still recomputed below.
                if (tg >= foreignUnpaidAmount)
                {
                    decimal totalNopTien = 0;
                    decimal bien;
                    foreach (var item in bdlStoreDetail)
                    {
                        // The zero case is handled apart so that tg, which may itself be zero, is
                        // never divided by.
                        if (foreignUnpaidAmount == 0)
                        {
                            bien = 0;
                            totalNopTien += bien;
                        }
                        else
                        {                          
                            bien = Math.Round(item.ForeignProductAmount / tg * foreignUnpaidAmount, 0, MidpointRounding.AwayFromZero);                            
                            totalNopTien += bien;                            
                        }
                        item.ForeignUnpaidAmount = bien;
                    }

                    // Kiểm tra tiền Nộp có = Tổng tiền CK
                    if (bdlStoreDetail.Count > 0 && foreignUnpaidAmount != totalNopTien)
                    {
                        // The rounding remainder goes to the last line with a positive product
                        // amount. With three lines of 100 and unpaid 100 the shares are 33, 33,
                        // 33, so the last becomes 34. A fractional net amount leaves a fractional
                        // value on that line.
                        StoreBillDetailInfo item = bdlStoreDetail.LastOrDefault(c => c.ForeignProductAmount > 0);
                        if (item != null)
                        {
                            item.ForeignUnpaidAmount += foreignUnpaidAmount - totalNopTien;
                        }
                    }
                }

                // Totals are recomputed after the spread, using the current VAT-inclusive display
                // setting.
                UpdateAmount(false, chkIsVAT.Checked);
            }
        }

        private void tqcGridViewProduct_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Setting the mode to Ignore stops the grid from showing its own error prompt when row
            // validation fails.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void tqcGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Only the caption of the grid's invalid-value message is changed; everything else
            // about that message is left as the grid sets it.
            e.WindowCaption = "Lỗi dữ liệu";
        }
    }
}
