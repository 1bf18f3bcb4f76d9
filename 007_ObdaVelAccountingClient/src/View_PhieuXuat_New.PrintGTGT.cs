/*
 * Prints a value-added-tax invoice for the saved export bill through a report viewer. Each of the
 * three methods checks that the bill is saved and has detail rows, builds a list of parameter
 * names and a list of values matched by position, maps the bound detail rows into
 * CR_StoreBillDetail rows, asks before printing more than 17 rows, then hands everything to
 * SetupReport and shows the viewer. They read shared view state: State, generalOld, storeBillOld,
 * bdlStoreDetail, products and several text boxes. printGTGT takes the report file from its
 * caller, while the other two use fixed report files and also confirm a bill date other than today
 * and a zero VAT rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinChart;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Shared.ClientClass;
using C1.Win.C1FlexGrid;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Entities;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        /// <summary>
        /// The report file is looked up under the ReportDocuments folder by the name passed in. Any
        /// exception raised in the body is caught and written through ExceptionHelper.WriteMess, so
        /// it never reaches the caller.
        /// </summary>
        private void printGTGT(string reportname)
        {
            try
            {
                // A bill still being added has no saved storeBillOld or generalOld to print from,
                // so the user is told to save first.
                if (State == BillState.AddNew)
                {
                    MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                    return;
                }
                // With no saved general record or no detail rows, the method returns without any
                // message.
                if (generalOld == null)
                    return;
                if (!(bdlStoreDetail.Count > 0))
                    return;

                // The viewer is created before the row-count question, but it is only shown if the
                // user does not cancel there.
                Viewer<View_ShowReport> ctlReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
                List<string> infoNames = new List<string>();
                List<object> infoValues = new List<object>();
                // Names and values are paired by position, so the order of the infoValues.Add
                // calls below must follow this list exactly. There are 17 names and 17 values;
                // adding a name needs a value added at the same index.
                infoNames = new List<string>()
            {   "Day",  //0
                "Month",  //1
                "Year",  //2
                "ContactPersionName",  //3
                "Contactname",  //4
                "ContactAddress",  //5
                "ContactTaxCode",  //6
                "PaymentType",  //7
                "AccountNumber",  //8
                "DiscountAmount", //9
                "ShowDiscountAmount",
                "Total", //11
                "VAT", //12
                "VATAmount", //13
                "Amount", //14
                "TotalAmount", //15
                "CreatedBy",
            };
                // When the bill has no BillDate, the creation date of the general record is
                // printed instead.
                DateTime date = new DateTime();
                if (storeBillOld.BillDate.HasValue)
                    date = storeBillOld.BillDate.Value;
                else
                    date = generalOld.CreateDate;

                // The "0#" format pads to two digits, so day 5 prints as "05".
                infoValues.Add(date.Day.ToString("0#")); //0
                infoValues.Add(date.Month.ToString("0#")); //1
                infoValues.Add(date.Year.ToString()); //2
                // ContactPersionName, and AccountNumber at index 8, are sent empty in this layout.
                infoValues.Add("");
                // Each contact field prefers the value stored on the bill and falls back to the
                // linked Shared_Contact when the bill value is null or empty.
                infoValues.Add(!string.IsNullOrEmpty(storeBillOld.ContactName) ? storeBillOld.ContactName : storeBillOld.Shared_Contact.Name); //4
                infoValues.Add(!string.IsNullOrEmpty(storeBillOld.ContactAddress) ? storeBillOld.ContactAddress : storeBillOld.Shared_Contact.Address); //5
                infoValues.Add(!string.IsNullOrEmpty(storeBillOld.ContactTaxCode) ? storeBillOld.ContactTaxCode : storeBillOld.Shared_Contact.TaxCode); //6
                // PaymentType is a fixed text here, unlike printGTGT_ZallaDex, which reads it from
                // txtPaymentType.
                infoValues.Add("TM/CK"); //7
                infoValues.Add("");
                // This discount sums each line's DiscountAmount plus UnpaidAmount, the same
                // fields the per-line detail below uses.
                decimal discountAmount = bdlStoreDetail.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault());
                // The discount is passed negated, so a summed discount of 50,000 reaches the
                // report as -50,000.
                infoValues.Add(-discountAmount);

                // ShowDiscountAmount is true only for a strictly positive summed discount; zero or
                // negative sums hide it.
                bool showDiscountAmount = false;
                if (discountAmount > 0)
                {
                    showDiscountAmount = true;
                }
                infoValues.Add(showDiscountAmount);

                // Total is the sum of ProductAmount less the discount, e.g. 1,000,000 of products
                // with 50,000 discount gives 950,000.
                decimal total = bdlStoreDetail.Sum(c => c.ProductAmount);
                infoValues.Add(total - discountAmount);//11
                // The VAT rate comes from the bill and is 0 when it has no value.
                infoValues.Add(storeBillOld.VAT.GetValueOrDefault()); //12
                // Lines with a null VATAmount are skipped by the sum.
                var VATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
                infoValues.Add(VATAmount); //13
                // The same summed Amount is sent as a number and, at index 15, written out in
                // words by WriteMoneyVN with the two unit words given.
                var amount = bdlStoreDetail.Sum(c => c.Amount);
                infoValues.Add(amount); //14
                infoValues.Add(amount.WriteMoneyVN("đồng", "xu")); //15
                // CreatedBy is filled from SystemConfig.FullName.
                infoValues.Add(SystemConfig.FullName);
                // Each bound row becomes a report row: nullable amounts become 0, discount and
                // unpaid amounts are merged into DiscountAmount as in the header total, and a
                // non-blank Description replaces ProductName.
                List<CR_StoreBillDetail> details = bdlStoreDetail.Select(c => new CR_StoreBillDetail()
                {
                    Id = c.Id,
                    Amount = c.Amount,
                    DiscountAmount = c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault(),
                    FeeAmount = c.FeeAmount.GetValueOrDefault(),
                    FiredImei = c.FiredImei.GetValueOrDefault(),
                    ForeignAmount = c.ForeignAmount,
                    ForeignDiscountAmount = c.ForeignDiscountAmount.GetValueOrDefault() + c.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = c.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = c.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = c.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = c.ForeignPrice,
                    ForeignProductAmount = c.ForeignProductAmount,
                    ForeignVATAmount = c.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = c.GeneralId,
                    ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                    IsStock = c.IsStock,
                    PaidAmount = c.PaidAmount.GetValueOrDefault(),
                    Price = c.Price,
                    ProductAmount = c.ProductAmount,
                    ProductCode = c.ProductCode,
                    ProductId = c.ProductId,
                    ProductName = string.IsNullOrWhiteSpace(c.Description) ? c.ProductName : c.Description,
                    ProductTypeId = c.ProductTypeId,
                    Quantity = c.Quantity,
                    UnitId = c.UnitId,
                    VATAmount = c.VATAmount.GetValueOrDefault(),
                    UnitName = c.UnitName
                }).ToList();
                // For a product whose first matching entry in products has IsStock false, unit,
                // quantity and price are cleared so that only the amounts print. Rows with no
                // match are left as they are, and the whole step is skipped when products is null.
                if (products != null)
                {
                    foreach (var pro in details)
                    {
                        var p = products.FirstOrDefault(o => o.ProductId == pro.ProductId);
                        if (p != null && !p.IsStock)
                        {
                            pro.UnitName = "";
                            pro.Quantity = 0;
                            pro.Price = 0;
                        }
                    }
                }
                // More than 17 rows asks the user first, and declining returns before the viewer
                // is shown.
                if (details.Count > 17)
                {
                    if (!MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                        return;
                }
                // After Show returns, the document from SetupReport is closed and disposed; a null
                // result is skipped.
                ReportDocument report = ctlReport.Instance.SetupReport(@"ReportDocuments\" + reportname, details, infoNames, infoValues, null);
                ctlReport.IsMaximum = true;
                ctlReport.Show("Xem báo cáo");
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The full exception text is written, including the stack trace from ToString.
                ExceptionHelper.WriteMess(ex.ToString());
            }
        }
        /// <summary>
        /// In hóa đơn GTGT sau khi giảm
        /// </summary>
        private void printGTGT_SauGiam()
        {
            // This uses the same guards as printGTGT plus a selected output store. The method has
            // no try/catch, so exceptions propagate to its caller.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (generalOld == null)
                return;
            if (!(bdlStoreDetail.Count > 0))
                return;
            // If no ERP_Store is selected in cboOutputStoreId, the method returns without a
            // message.
            ERP_Store outputStoreInfo = cboOutputStoreId.SelectedItem as ERP_Store;
            if (outputStoreInfo == null)
                return;

            DateTime date = new DateTime();
            if (storeBillOld.BillDate.HasValue)
                date = storeBillOld.BillDate.Value;
            else
                date = generalOld.CreateDate;
            // Only the date parts are compared, so a bill dated the previous day asks for
            // confirmation and the time of day is ignored.
            if (date.Date != DateTime.Now.Date)
            {
                if (!MessageHelper.ShowQuestion("Ngày in hóa đơn khác với ngày hiện tại.\nBạn có muốn in không?"))
                    return;
            }
            // A null or zero VAT rate on the bill asks for confirmation before printing.
            if (storeBillOld.VAT.GetValueOrDefault() == 0)
            {
                if (!MessageHelper.ShowQuestion("Hóa đơn chưa có thuế.\nBạn có muốn in không?"))
                    return;
            }
            Viewer<View_ShowReport> ctlReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> infoNames = new List<string>();
            List<object> infoValues = new List<object>();
            // There are 19 names here. The value for the last name, OtherDescription, is only
            // added after the details are built, so that Add must stay after the
            // DiscountDescription value.
            infoNames = new List<string>()
            {   
                "Day",  //0
                "Month",  //1
                "Year",  //2
                "ContactPersionName",  //3
                "Contactname",  //4
                "ContactAddress",  //5
                "ContactTaxCode",  //6
                "PaymentType",  //7
                "AccountNumber",  //8
                "DiscountAmount", //9
                "ShowDiscountAmount",
                "Total", //11
                "VAT", //12
                "VATAmount", //13
                "Amount", //14
                "TotalAmount", //15
                "CreatedBy",
                "DiscountDescription",
                "OtherDescription",
            };

            infoValues.Add(date.Day.ToString("0#")); //0
            infoValues.Add(date.Month.ToString("0#")); //1
            infoValues.Add(date.Year.ToString()); //2
            // string.Format turns a null CustomerName into an empty string, while the contact
            // fields below are passed straight from the bill with no fallback to Shared_Contact.
            infoValues.Add(string.Format("{0}", storeBillOld.CustomerName));//3
            infoValues.Add(storeBillOld.ContactName);//4
            infoValues.Add(storeBillOld.ContactAddress); //5
            infoValues.Add(storeBillOld.ContactTaxCode); //6
            infoValues.Add(""); //7
            infoValues.Add(string.Format("{0}", storeBillOld.ContactBankAcountCode)); //8
            // The discount is sent as 0 and hidden, because the totals here are derived from each
            // line's Amount, which already reflects the discount.
            infoValues.Add(0 ); //9
            infoValues.Add(false);//10
            // Total is the pre-tax amount, Amount minus VAT per line, so a line of 1,100,000
            // carrying 100,000 VAT adds 1,000,000.
            infoValues.Add(bdlStoreDetail.Sum(c => c.Amount - c.VATAmount.GetValueOrDefault()));//11
            infoValues.Add(storeBillOld.VAT.GetValueOrDefault()); //12
            var VATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
            infoValues.Add(VATAmount.GetValueOrDefault()); //13
            var amount = bdlStoreDetail.Sum(c => c.Amount);
            infoValues.Add(amount); //14
            infoValues.Add(amount.WriteMoneyVN("đồng", "xu")); //15
            infoValues.Add(SystemConfig.FullName);//16
            // The length is tested before trimming, so text made only of spaces is sent as an
            // empty string rather than as the default label.
            if (txtDiscountDescription.Text.Length > 0)
                infoValues.Add(txtDiscountDescription.Text.Trim());//17
            else
                infoValues.Add("Chiết khấu thương mại");//17
            // Only the listed fields are filled, and the rest keep their defaults. Price is
            // recomputed as (Amount - VAT) / Quantity, e.g. (1,100,000 - 100,000) / 4 = 250,000,
            // and it is 0 when Quantity is 0 so that no division by zero occurs.
            List<CR_StoreBillDetail> details = bdlStoreDetail.Select(c => new CR_StoreBillDetail()
            {
                Id = c.Id,
                Price = c.Quantity != 0 ? (c.Amount - c.VATAmount.GetValueOrDefault()) / c.Quantity : 0,
                ProductAmount = c.Amount - c.VATAmount.GetValueOrDefault(),
                ProductCode = c.ProductCode,
                ProductName = string.IsNullOrWhiteSpace(c.Description) ? c.ProductName : c.Description,
                Quantity = c.Quantity,
                VATAmount = c.VATAmount.GetValueOrDefault(),
                UnitName = c.UnitName
            }).ToList();
            // This is the value for OtherDescription at index 18.
            infoValues.Add("");

            if (details.Count > 17)
            {
                if (!MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                    return;
            }

            // The report file is fixed rather than passed in, and unlike printGTGT, lines for
            // products that are not stock items are not cleared.
            ReportDocument report = ctlReport.Instance.SetupReport(@"ReportDocuments\rpt_PhieuXuatKho_GTGT_ZallaDex_TheCao.rpt", details, infoNames, infoValues, null);
            ctlReport.IsMaximum = true;
            ctlReport.Show("Xem báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
        /// <summary>
        /// In hóa đơn GTGT
        /// </summary>
        private void printGTGT_ZallaDex()
        {
            // The guards are the same as in printGTGT_SauGiam: a saved bill, a general record,
            // detail rows and a selected output store. No try/catch wraps this method either.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (generalOld == null)
                return;
            if (!(bdlStoreDetail.Count > 0))
                return;
            ERP_Store outputStoreInfo = cboOutputStoreId.SelectedItem as ERP_Store;
            if (outputStoreInfo == null)
                return;
            
            DateTime date = new DateTime();
            if (storeBillOld.BillDate.HasValue)
                date = storeBillOld.BillDate.Value;
            else
                date = generalOld.CreateDate;
            // The date and VAT confirmations work as in printGTGT_SauGiam.
            if (date.Date != DateTime.Now.Date)
            {
                if (!MessageHelper.ShowQuestion("Ngày in hóa đơn khác với ngày hiện tại.\nBạn có muốn in không?"))
                    return;
            }
            if (storeBillOld.VAT.GetValueOrDefault() == 0)
            {
                if (!MessageHelper.ShowQuestion("Hóa đơn chưa có thuế.\nBạn có muốn in không?"))
                    return;
            }
            Viewer<View_ShowReport> ctlReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<string> infoNames = new List<string>();
            List<object> infoValues = new List<object>();
            // There are 18 names here, without OtherDescription, so exactly 18 values follow.
            infoNames = new List<string>()
            {   "Day",  //0
                "Month",  //1
                "Year",  //2
                "ContactPersionName",  //3
                "Contactname",  //4
                "ContactAddress",  //5
                "ContactTaxCode",  //6
                "PaymentType",  //7
                "AccountNumber",  //8
                "DiscountAmount", //9
                "ShowDiscountAmount",
                "Total", //11
                "VAT", //12
                "VATAmount", //13
                "Amount", //14
                "TotalAmount", //15
                "CreatedBy",
                "DiscountDescription"
            };

            infoValues.Add(date.Day.ToString("0#")); //0
            infoValues.Add(date.Month.ToString("0#")); //1
            // The "yy" format keeps only the last two digits of the year, unlike the four-digit
            // year in the other two methods.
            infoValues.Add(date.ToString("yy")); //2
            infoValues.Add(string.Format("{0}",storeBillOld.CustomerName));//3
            infoValues.Add(storeBillOld.ContactName);//4
            infoValues.Add(storeBillOld.ContactAddress); //5
            infoValues.Add(storeBillOld.ContactTaxCode); //6
            // PaymentType is read from the txtPaymentType text box as typed.
            infoValues.Add(txtPaymentType.Text); //7
            infoValues.Add(string.Format("{0}" , storeBillOld.ContactBankAcountCode)); //8
            // The summed discount is sent positive here, while printGTGT sends it negated.
            var discountAmount = bdlStoreDetail.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault());
            infoValues.Add(discountAmount); //9

            bool showDiscountAmount = false;
            if (discountAmount > 0)
            {
                showDiscountAmount = true;
            }
            infoValues.Add(showDiscountAmount);//10

            // Total is the product sum less the discount, computed as in printGTGT.
            var total = bdlStoreDetail.Sum(c => c.ProductAmount);
            infoValues.Add(total - discountAmount);//11
            infoValues.Add(storeBillOld.VAT.GetValueOrDefault()); //12
            var VATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
            infoValues.Add(VATAmount.GetValueOrDefault()); //13
            var amount = bdlStoreDetail.Sum(c => c.Amount);
            infoValues.Add(amount); //14
            infoValues.Add(amount.WriteMoneyVN("đồng", "xu")); //15
            infoValues.Add(SystemConfig.FullName);//16
            if (txtDiscountDescription.Text.Length > 0)
                infoValues.Add(txtDiscountDescription.Text.Trim());//17
            else
                infoValues.Add("Chiết khấu thương mại");//17
            // The row mapping matches printGTGT, including the merged discount and unpaid amounts
            // and the Description override.
            List<CR_StoreBillDetail> details = bdlStoreDetail.Select(c => new CR_StoreBillDetail()
            {
                Id = c.Id,
                Amount = c.Amount,
                DiscountAmount = c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault(),
                FeeAmount = c.FeeAmount.GetValueOrDefault(),
                FiredImei = c.FiredImei.GetValueOrDefault(),
                ForeignAmount = c.ForeignAmount,
                ForeignDiscountAmount = c.ForeignDiscountAmount.GetValueOrDefault() + c.ForeignUnpaidAmount.GetValueOrDefault(),
                ForeignFeeAmount = c.ForeignFeeAmount.GetValueOrDefault(),
                ForeignImportTaxAmount = c.ForeignImportTaxAmount.GetValueOrDefault(),
                ForeignPaidAmount = c.ForeignPaidAmount.GetValueOrDefault(),
                ForeignPrice = c.ForeignPrice,
                ForeignProductAmount = c.ForeignProductAmount,
                ForeignVATAmount = c.ForeignVATAmount.GetValueOrDefault(),
                GeneralId = c.GeneralId,
                ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                IsStock = c.IsStock,
                PaidAmount = c.PaidAmount.GetValueOrDefault(),
                Price = c.Price,
                ProductAmount = c.ProductAmount,
                ProductCode = c.ProductCode,
                ProductId = c.ProductId,
                ProductName = string.IsNullOrWhiteSpace(c.Description) ? c.ProductName : c.Description,
                ProductTypeId = c.ProductTypeId,
                Quantity = c.Quantity,
                UnitId = c.UnitId,
                VATAmount = c.VATAmount.GetValueOrDefault(),
                UnitName= c.UnitName
            }).ToList();

            // The same 17-row question applies, and declining returns before the report is built.
            if (details.Count > 17)
            {
                if (!MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                    return;
            }

            // The report file is fixed, and the document is closed and disposed once Show returns.
            ReportDocument report = ctlReport.Instance.SetupReport(@"ReportDocuments\rpt_PhieuXuatKho_GTGT_ZallaDex.rpt", details, infoNames, infoValues, null);
            ctlReport.IsMaximum = true;
            ctlReport.Show("Xem báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
        #region Method
        #endregion
    }
}
