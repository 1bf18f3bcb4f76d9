/*
 * Builds and shows printable stock-issue slips for the saved bill through a Crystal Reports
 * viewer. Each print path first checks the same form state: the bill is not in AddNew state,
 * generalOld is loaded, bdlStoreDetail has rows and an output store is chosen. It then copies
 * every detail row into a CR_StoreBillDetail and builds two parallel lists of parameter names and
 * values from generalOld, storeBillOld, SystemConfig and the store combo. These go with a report
 * file name to View_ShowReport.SetupReport, the viewer is shown maximized, and the returned
 * ReportDocument is then closed and disposed. The paths differ in where company details come from,
 * whether unit prices are recomputed with VAT and exchange rate, and whether account codes are
 * printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using DevExpress.XtraGrid.Views.Layout;
using System.Linq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.Entities;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Accounting.Client.ReportClass;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        #region Events
        /// <summary>
        /// Handles the print command and prints the fixed Garvevia report. Unlike Print_Garvevia,
        /// it takes company details from the store of the first detail row and falls back to
        /// SystemConfig. It never sets e.Cancel, so every early return leaves the command
        /// uncancelled.
        /// </summary>
        private void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            // The full store list is loaded before the guards run, so a failing guard still pays
            // for this call.
            var stores = SharedData.StoreListAll();
            // An unsaved bill has no stored header to print from, so the user is told to save
            // first. The next two guards return without any message.
            if (State == BillState.AddNew)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (generalOld == null)
                return;
            if (bdlStoreDetail.Count <= 0)
                return;
            // SelectedIndex is -1 when no store is chosen. Focus moves to the combo so the user
            // can pick one, and its Text is later printed as the store name.
            if (cboOutputStoreId.SelectedIndex < 0)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Cần chọn kho để in.");
                cboOutputStoreId.Focus();
                return;
            }
            // All four start empty so the fallback test below works when no store matches.
            string CompanyName = "", Address = "", CompanyTax = "", CompanyPhone = "";
            if (bdlStoreDetail != null && bdlStoreDetail.Count > 0)
            {
                // Only the first row's OutputStoreId is looked up, so a bill whose rows use
                // several stores prints the first row's company. The null check on bdlStoreDetail
                // comes after Count was already read by the guard above.
                var _first = stores.FirstOrDefault(c => c.Id == bdlStoreDetail[0].OutputStoreId);
                if (_first != null)
                {
                    CompanyName = string.Format("{0}", _first.CompanyName);
                    Address = string.Format("{0}", _first.Address);
                    CompanyTax = string.Format("{0}", _first.CompanyTax);
                    CompanyPhone = string.Format("{0}", _first.CompanyPhone);
                }
            }
            // Only CompanyName is tested. If the matched store has no company name, all four
            // values are replaced by the SystemConfig ones, even a store address or tax code that
            // was set.
            if (string.IsNullOrEmpty(CompanyName))
            {
                CompanyName = string.Format("{0}", SystemConfig.CompanyName);
                Address = string.Format("{0}", SystemConfig.CenterAddress);
                CompanyTax = string.Format("{0}", SystemConfig.TaxCode);
                CompanyPhone = string.Format("{0}", SystemConfig.CenterPhone);
            }
            // These rows feed the report's table section; the header fields come from nameList and
            // valueList below.
            List<CR_StoreBillDetail> details = new List<CR_StoreBillDetail>();
            foreach (var item in bdlStoreDetail)
            {
                // Recomputes a VAT-inclusive unit price in local currency instead of using the
                // stored Price. For example, ForeignPrice 10, VAT 8 and ForeignRate 23500 give 10
                // × 1.08 × 23500 = 253800.00. Dividing by (decimal)100 keeps the step in decimal
                // arithmetic, and a null VAT counts as 0.
                decimal Price = Math.Round(item.ForeignPrice * (1 + storeBillOld.VAT.GetValueOrDefault(0) / (decimal)100) * generalOld.ForeignRate, 2, MidpointRounding.AwayFromZero);
                // DiscountAmount folds the unpaid amount into the discount. ProductAmount is Price
                // × Quantity rounded to whole units away from zero: Price 1.50 and Quantity 3 give
                // 4.5, printed as 5 where banker's rounding would give 4. ProductCode prefers
                // CareServiceCode when it is not empty.
                details.Add(new CR_StoreBillDetail
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    DiscountAmount = (item.DiscountAmount.GetValueOrDefault() + item.UnpaidAmount.GetValueOrDefault()),
                    FeeAmount = item.FeeAmount.GetValueOrDefault(),
                    FiredImei = item.FiredImei.GetValueOrDefault(),
                    ForeignAmount = item.ForeignAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount.GetValueOrDefault() + item.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = item.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = item.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = item.ForeignPrice,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ForeignVATAmount = item.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = item.GeneralId,
                    ImportCostPrice = item.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = item.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = item.ImportTaxRate.GetValueOrDefault(),
                    IsStock = item.IsStock,
                    PaidAmount = item.PaidAmount.GetValueOrDefault(),
                    VATAmount = item.VATAmount.GetValueOrDefault(),
                    Price = Price,
                    ProductAmount = Math.Round(Price * item.Quantity, 0, MidpointRounding.AwayFromZero),
                    ProductCode = !string.IsNullOrEmpty(item.CareServiceCode) ? item.CareServiceCode : item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    UnitName = item.UnitName

                });
            }
            // Opens View_ShowReport in the workspace named "ModalWindows"; SetupReport on its
            // Instance loads the report and binds the data.
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Names are matched to valueList purely by position, so both lists must keep the same
            // count (20 here) and order. Adding a parameter means inserting in both at the same
            // index.
            List<string> nameList = new List<string>();
            nameList.Add("CenterName");
            nameList.Add("CenterAddress");
            nameList.Add("CenterTaxCode");
            nameList.Add("CreateDate");
            nameList.Add("Date");
            nameList.Add("CreatedBy");
            nameList.Add("Accounting");
            nameList.Add("AutoCode");
            nameList.Add("BillNo");
            nameList.Add("SeriNo");
            nameList.Add("ContactName");
            nameList.Add("ContactAddress");
            nameList.Add("DeliveryAddress");
            nameList.Add("OutputStoreName");
            nameList.Add("Description");
            nameList.Add("VAT");
            nameList.Add("VATAmount");
            nameList.Add("DiscountAmount");
            nameList.Add("Amount");
            nameList.Add("TotalAmount");
            // The first two values fill CenterName and CenterAddress with the company details
            // chosen above.
            List<object> valueList = new List<object>();
            valueList.Add(CompanyName);
            valueList.Add(Address);

            // The CenterTaxCode slot receives tax code, phone and fax combined, each part followed
            // by a space and each omitted when blank. For example, tax "0101" and phone "0909"
            // give "MST: 0101 SĐT: 0909 ". Fax is always read from SystemConfig, even when the
            // store supplied the other values.
            string centerInfo = "";
            if (!string.IsNullOrWhiteSpace(CompanyTax))
            {
                centerInfo = "MST: " + CompanyTax + " ";
            }
            if (!string.IsNullOrWhiteSpace(CompanyPhone))
            {
                centerInfo += "SĐT: " + CompanyPhone + " ";
            }
            if (!string.IsNullOrWhiteSpace(SystemConfig.CenterFax))
            {
                centerInfo += "FAX: " + SystemConfig.CenterFax + " ";
            }
            valueList.Add(centerInfo);
            // Day and month are zero-padded by "0#", so 5 March becomes "Ngày 05 tháng 03 năm …".
            // The same creation-date text fills both CreateDate and Date.
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            // These fill CreatedBy with the logged-in user's full name and Accounting with
            // AccSecurity.KeToanTruong.
            valueList.Add(SystemConfig.FullName);
            valueList.Add(AccSecurity.KeToanTruong);
            valueList.Add(generalOld.AutoCode);
            valueList.Add(string.Format("{0}", storeBillOld.BillNo));
            valueList.Add(string.Format("{0}", storeBillOld.SerriNo));
            valueList.Add(string.Format("{0}", storeBillOld.ContactName));
            valueList.Add(string.Format("{0}", storeBillOld.ContactAddress));
            valueList.Add(string.Format("{0}", storeBillOld.DeliveryAddress));
            valueList.Add(cboOutputStoreId.Text);
            valueList.Add(generalOld.Description);
            valueList.Add(storeBillOld.VAT.GetValueOrDefault().ToString() + "%");
            // Totals are summed over the rebuilt rows, so VATAmount uses the stored row VAT while
            // PreTotal uses the recomputed ProductAmount.
            decimal VATAmount = details.Sum(c => c.VATAmount);
            decimal Benefit = details.Sum(c => c.Amount);
            decimal PreTotal = details.Sum(c => c.ProductAmount);
            // The printed discount is the gap between recomputed gross and stored net. For
            // example, PreTotal 1,000,000 and Benefit 950,000 give 50,000. The figure can be
            // negative if the stored Amount exceeds the recomputed gross.
            decimal DiscountAmount = PreTotal - Benefit;

            // In order, these fill VATAmount, DiscountAmount and Amount.
            valueList.Add(VATAmount);
            valueList.Add(DiscountAmount);
            valueList.Add(Benefit);
            // Benefit spelled out in Vietnamese words fills the TotalAmount slot, with "đồng" and
            // "xu" as the units.
            valueList.Add(ReadMoneyHelper.WriteMoneyVN(Benefit, "đồng", "xu"));
            // The path is relative, so it resolves against the process's current directory.
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhieuXuatKho_Garvevia.rpt", details, nameList, valueList);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // SetupReport may return null. Otherwise the document is closed and disposed once Show
            // returns, which releases the Crystal engine's resources for this print.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Delegates all work to Print_ZallaDex.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print_ZallaDex();
        }

        /// <summary>
        /// Delegates all work to Print_TheCao_ZallaDex.
        /// </summary>
        private void btnCardPrint_Click(object sender, EventArgs e)
        {
            Print_TheCao_ZallaDex();
        }

        /// <summary>
        /// Prints the report file named by reportname with the stored row prices, the contact from
        /// Shared_Contact and the debit and credit account codes. Company details always come from
        /// SystemConfig.
        /// </summary>
        private void Print(string reportname)
        {
            // These guards match CommandPrint_Click: an unsaved bill shows a message, while a
            // missing header or empty detail list returns silently.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (generalOld == null)
                return;
            if (bdlStoreDetail.Count <= 0)
                return;
            if (cboOutputStoreId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage("Cần chọn kho để in.");
                cboOutputStoreId.Focus();
                return;
            }
            // This list has 22 names, adding ContactTaxCode, Debit and Credit and dropping
            // DeliveryAddress. valueList below must follow the same order.
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> nameList = new List<string>();
            nameList.Add("CenterName");
            nameList.Add("CenterAddress");
            nameList.Add("CenterTaxCode");
            nameList.Add("CreateDate");
            nameList.Add("Date");
            nameList.Add("CreatedBy");
            nameList.Add("Accounting");
            nameList.Add("AutoCode");
            nameList.Add("BillNo");
            nameList.Add("SeriNo");
            nameList.Add("ContactName");
            nameList.Add("ContactAddress");
            nameList.Add("ContactTaxCode");
            nameList.Add("OutputStoreName");
            nameList.Add("Description");
            nameList.Add("Debit");
            nameList.Add("Credit");
            nameList.Add("VAT");
            nameList.Add("VATAmount");
            nameList.Add("DiscountAmount");
            nameList.Add("Amount");
            nameList.Add("TotalAmount");
            List<object> valueList = new List<object>();
            valueList.Add(SystemConfig.CompanyName);
            valueList.Add(SystemConfig.CenterAddress);
            // Built like the other path, but without a trailing space after the fax part.
            string centerInfo = "";
            if (!string.IsNullOrWhiteSpace(SystemConfig.TaxCode))
            {
                centerInfo = "MST: " + SystemConfig.TaxCode + " ";
            }
            if (!string.IsNullOrWhiteSpace(SystemConfig.CenterPhone))
            {
                centerInfo += "SĐT: " + SystemConfig.CenterPhone + " ";
            }
            if (!string.IsNullOrWhiteSpace(SystemConfig.CenterFax))
            {
                centerInfo += "FAX: " + SystemConfig.CenterFax;
            }
            valueList.Add(centerInfo);
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            valueList.Add(SystemConfig.FullName);
            valueList.Add(AccSecurity.KeToanTruong);
            valueList.Add(generalOld.AutoCode);
            valueList.Add(storeBillOld.BillNo);
            valueList.Add(storeBillOld.SerriNo);
            // Each contact field falls back to an empty string when the bill has no linked
            // contact.
            valueList.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "");
            valueList.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "");
            valueList.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.TaxCode : "");
            valueList.Add(cboOutputStoreId.Text);
            valueList.Add(generalOld.Description);

            // The lists only remove duplicate codes; the strings hold the comma-joined output.
            List<string> DebitList = new List<string>();
            List<string> CreditList = new List<string>();
            string DebitName = "";
            string CreditName = "";
            var accounts = SharedData.AccountList();
            // Classifies each general-ledger line of the bill by which side is filled. A line with
            // no matching account in SharedData.AccountList is skipped.
            foreach(var gd in generalDetailsOld)
            {
                var acc = accounts.FirstOrDefault(c => c.Id == gd.AccountId);
                if (acc != null)
                {
                    // A line with no Credit value counts as debit. The else branch also runs when
                    // that debit code was already listed, so a line with neither value and a
                    // repeated debit code can end up in the credit list.
                    if (!gd.Credit.HasValue && !DebitList.Contains(acc.Code))
                    {
                        DebitList.Add(acc.Code);
                        DebitName += acc.Code + ",";
                    }
                    else if (!gd.Debit.HasValue && !CreditList.Contains(acc.Code))
                    {
                        CreditList.Add(acc.Code);
                        CreditName += acc.Code + ",";
                    }
                }                
            }
            // Removes the trailing comma, so codes 632 and 1561 print as "632,1561". When nothing
            // was collected, the empty string is passed as is.
            if (DebitName.Length>0)
                valueList.Add(DebitName.Remove(DebitName.Length-1,1));
            else
                valueList.Add(DebitName);

            if (CreditName.Length>0)
                valueList.Add(CreditName.Remove(CreditName.Length-1,1));
            else
                valueList.Add(CreditName);

            valueList.Add(storeBillOld.VAT.GetValueOrDefault().ToString() + "%");
            // Nullable row values are summed, and LINQ's nullable Sum skips nulls.
            decimal? VATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
            // This sum fills the DiscountAmount slot, counting discount plus unpaid amount per
            // row, consistent with the per-row DiscountAmount below.
            decimal TotalAmount = bdlStoreDetail.Sum(c => (c.DiscountAmount.GetValueOrDefault(0) + c.UnpaidAmount.GetValueOrDefault(0)));
            decimal Benefit = bdlStoreDetail.Sum(c => c.Amount);

            // In order, these fill VATAmount, DiscountAmount and Amount; the words version of
            // Benefit fills TotalAmount.
            valueList.Add(VATAmount);
            valueList.Add(TotalAmount);
            valueList.Add(Benefit);
            valueList.Add(ReadMoneyHelper.WriteMoneyVN(Benefit, "đồng", "xu"));
            // Rows are built after the parameters here, the reverse of the other two paths, but
            // SetupReport receives both together.
            List<CR_StoreBillDetail> details = new List<CR_StoreBillDetail>();
            foreach (var item in bdlStoreDetail)
            {
                // Price and ProductAmount are copied unchanged from the stored row, with no VAT or
                // rate recalculation. A non-blank row Description replaces the product name on the
                // slip.
                details.Add(new CR_StoreBillDetail
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    DiscountAmount = item.DiscountAmount.GetValueOrDefault() + item.UnpaidAmount.GetValueOrDefault(),
                    FeeAmount = item.FeeAmount.GetValueOrDefault(),
                    FiredImei = item.FiredImei.GetValueOrDefault(),
                    ForeignAmount = item.ForeignAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount.GetValueOrDefault() + item.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = item.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = item.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = item.ForeignPrice,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ForeignVATAmount = item.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = item.GeneralId,
                    ImportCostPrice = item.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = item.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = item.ImportTaxRate.GetValueOrDefault(),
                    IsStock = item.IsStock,
                    PaidAmount = item.PaidAmount.GetValueOrDefault(),
                    Price = item.Price,
                    ProductAmount = item.ProductAmount,
                    ProductCode = item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = string.IsNullOrWhiteSpace(item.Description) ? item.ProductName : item.Description,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    VATAmount = item.VATAmount.GetValueOrDefault(),
                    UnitName = item.UnitName

                });
            }
            // reportname is appended to the ReportDocuments folder, so the caller decides the
            // layout while the parameter names stay fixed.
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\" + reportname, details, nameList, valueList);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // The returned document is closed and disposed after Show, as in the other paths.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
        
        /// <summary>
        /// Prints the same Garvevia report as CommandPrint_Click, with the same recomputed prices
        /// and totals. Company details always come from SystemConfig, the tax code is printed
        /// alone, and ProductCode never switches to CareServiceCode.
        /// </summary>
        private void Print_Garvevia()
        {
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (generalOld == null)
                return;
            if (bdlStoreDetail.Count <= 0)
                return;
            if (cboOutputStoreId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage("Cần chọn kho để in.");
                cboOutputStoreId.Focus();
                return;
            }
            // Rows are rebuilt before the header because the discount total below depends on their
            // recomputed ProductAmount.
            List<CR_StoreBillDetail> details = new List<CR_StoreBillDetail>();
            foreach (var item in bdlStoreDetail)
            {
                // Uses the same VAT-inclusive, rate-converted price as CommandPrint_Click, rounded
                // to two decimals away from zero.
                decimal Price = Math.Round(item.ForeignPrice * (1 + storeBillOld.VAT.GetValueOrDefault(0) / (decimal)100) * generalOld.ForeignRate, 2, MidpointRounding.AwayFromZero);
                // DiscountAmount includes the unpaid amount, and ProductAmount is Price × Quantity
                // rounded to whole units away from zero.
                details.Add(new CR_StoreBillDetail
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    DiscountAmount = (item.DiscountAmount.GetValueOrDefault() + item.UnpaidAmount.GetValueOrDefault()),
                    FeeAmount = item.FeeAmount.GetValueOrDefault(),
                    FiredImei = item.FiredImei.GetValueOrDefault(),
                    ForeignAmount = item.ForeignAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount.GetValueOrDefault() + item.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = item.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = item.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = item.ForeignPrice,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ForeignVATAmount = item.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = item.GeneralId,
                    ImportCostPrice = item.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = item.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = item.ImportTaxRate.GetValueOrDefault(),
                    IsStock = item.IsStock,
                    PaidAmount = item.PaidAmount.GetValueOrDefault(),
                    VATAmount = item.VATAmount.GetValueOrDefault(),
                    Price = Price,
                    ProductAmount = Math.Round(Price * item.Quantity, 0, MidpointRounding.AwayFromZero),
                    ProductCode = item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    UnitName = item.UnitName

                });
            }
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> nameList = new List<string>();
            nameList.Add("CenterName");
            nameList.Add("CenterAddress");
            nameList.Add("CenterTaxCode");
            nameList.Add("CreateDate");
            nameList.Add("Date");
            nameList.Add("CreatedBy");
            nameList.Add("Accounting");
            nameList.Add("AutoCode");
            nameList.Add("BillNo");
            nameList.Add("SeriNo");
            nameList.Add("ContactName");
            nameList.Add("ContactAddress");
            nameList.Add("DeliveryAddress");
            nameList.Add("OutputStoreName");
            nameList.Add("Description");
            nameList.Add("VAT");
            nameList.Add("VATAmount");
            nameList.Add("DiscountAmount");
            nameList.Add("Amount");
            nameList.Add("TotalAmount");
            List<object> valueList = new List<object>();
            // The CenterTaxCode slot gets the bare tax code here, with no MST/SĐT/FAX labels.
            valueList.Add(SystemConfig.CompanyName);
            valueList.Add(SystemConfig.CenterAddress);
            valueList.Add(SystemConfig.TaxCode);
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            valueList.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            valueList.Add(SystemConfig.FullName);
            valueList.Add(AccSecurity.KeToanTruong);
            // string.Format turns a null AutoCode or bill field into an empty string instead of
            // passing null to the report.
            valueList.Add(string.Format("{0}", generalOld.AutoCode));
            valueList.Add(string.Format("{0}", storeBillOld.BillNo));
            valueList.Add(string.Format("{0}", storeBillOld.SerriNo));
            valueList.Add(string.Format("{0}", storeBillOld.ContactName));
            valueList.Add(string.Format("{0}", storeBillOld.ContactAddress));
            valueList.Add(string.Format("{0}", storeBillOld.DeliveryAddress));
            valueList.Add(cboOutputStoreId.Text);
            valueList.Add(generalOld.Description);
            valueList.Add(storeBillOld.VAT.GetValueOrDefault().ToString() + "%");
            // As in CommandPrint_Click, the discount is recomputed gross minus stored Amount,
            // summed over all rows.
            decimal VATAmount = details.Sum(c => c.VATAmount);
            decimal Benefit = details.Sum(c => c.Amount);
            decimal PreTotal = details.Sum(c => c.ProductAmount);
            decimal DiscountAmount = PreTotal - Benefit;

            valueList.Add(VATAmount);
            valueList.Add(DiscountAmount);
            valueList.Add(Benefit);
            valueList.Add(ReadMoneyHelper.WriteMoneyVN(Benefit, "đồng", "xu"));
            // The layout file is fixed, so this path and CommandPrint_Click fill the same 20
            // parameters in the same order.
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhieuXuatKho_Garvevia.rpt", details, nameList, valueList);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // The document is released after the viewer is shown; SetupReport may return null,
            // hence the check.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
    }
}
