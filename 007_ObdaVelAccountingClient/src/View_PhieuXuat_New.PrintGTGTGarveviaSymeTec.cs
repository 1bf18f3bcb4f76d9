/*
 * Builds and previews printed VAT invoice forms for a saved stock-issue bill, and exports the
 * product grid to Excel. Each of the three print methods runs the same steps. It checks the saved
 * bill, asks for confirmation when the date differs from today, the VAT is zero or there are too
 * many rows, then builds two parallel lists of header names and values plus a list of per-line
 * report rows, and hands them with a report file to SetupReport. The methods share form state:
 * storeBillOld and generalOld for the saved bill, bdlStoreDetail for its lines, products for stock
 * flags, and several input controls. They differ only in the report file and in which header
 * fields they send, such as the delivery address and the payment deadline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        #region Cac mau in phieu xuat kho

        #region Phieu xuat GTGT Garvevia

        /// <summary>
        /// In phiếu xuất cho GTGT Garvevia
        /// </summary>
        private void printGTGT_Garvevia()
        {
            // Printing needs the bill as saved, so a bill still being added gets a notice to save
            // first; the guards that follow stop silently instead.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            // generalOld supplies the fallback creation date below, so the print stops without it.
            if (generalOld == null)
                return;

            if (bdlStoreDetail.Count <= 0)
                return;

            // The selected store is not read again; the print only requires that some output store
            // is chosen.
            var store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null)
                return;

            //Ngay in hoa don
            DateTime createdDate = new DateTime(); // xử lý CreateDate
            // The bill date wins when it is set; otherwise the general record's creation date is
            // used, so the initial default DateTime never reaches the report.
            if (storeBillOld.BillDate != null)
            {
                createdDate = storeBillOld.BillDate.Value;
            }
            else
                createdDate = generalOld.CreateDate;


            // Only the date parts are compared, so a bill dated earlier today prints without a
            // question; answering no cancels the whole print.
            if (createdDate.Date != DateTime.Now.Date && !MessageHelper.ShowQuestion("Ngày in hóa đơn khác với ngày hiện tại.\nBạn có muốn in không?"))
                return;

            // A null VAT rate counts as zero and raises the same no-tax confirmation as an
            // explicit zero.
            if (storeBillOld.VAT.GetValueOrDefault() == 0 && !MessageHelper.ShowQuestion("Hóa đơn chưa có thuế.\nBạn có muốn in không?"))
                return;


            #region Setup report

            // The viewer is created here, before the row-count question further down, so
            // cancelling at that question returns without showing it.
            Viewer<View_ShowReport> document = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            // Header names and fieldData values are matched by position, so any field added here
            // needs its value added at the same index below; the names, spelling included, are
            // what the report file receives.
            List<string> fieldHeader = new List<string>()
            {
                "Day", "Month", "Year", "ContactPersionName", "Contactname", "ContactAddress",
                "ContactTaxCode", 
                "PaymentType", "AccountNumber", "DiscountAmount", "ShowDiscountAmount", "Total", "VAT", "VATAmount", "Amount", 
                "TotalAmount", 
                "CreatedBy", "DiscountDescription"
            };
            List<object> fieldData = new List<object>();
            // Format "0#" pads to two digits, so day 5 becomes "05"; month follows the same rule
            // and the year is written in full.
            fieldData.Add(createdDate.Day.ToString("0#")); // Ngay
            fieldData.Add(createdDate.Month.ToString("0#")); // Thang
            fieldData.Add(createdDate.Year.ToString()); // Nam
            // string.Format turns a null customer name into an empty string, unlike the contact
            // fields that follow, which are passed as they are.
            fieldData.Add(string.Format("{0}", storeBillOld.CustomerName)); // ContactPersonName
            fieldData.Add(storeBillOld.ContactName); // ContactName
            fieldData.Add(storeBillOld.ContactAddress); // ContactAddress
            fieldData.Add(storeBillOld.ContactTaxCode); // ContactTaxCode
            fieldData.Add(txtPaymentType.Text); // PaymentType, labelhinhthucthanhtoan
            fieldData.Add(string.Format("{0}", storeBillOld.ContactBankAcountCode)); // AccountNumber

            //Giam gia
            var paidAmount = bdlStoreDetail.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault()); // Giam gia
            // The discount sent to the report adds each line's DiscountAmount and UnpaidAmount,
            // null counted as 0: one line with 10,000 and 5,000 and another with both null give
            // 15,000.
            fieldData.Add(paidAmount); // DiscountAmount            
            bool _ShowDiscountAmount = false;
            // The discount block is flagged for display only when that sum is positive; a zero or
            // negative sum hides it.
            if (paidAmount > 0) {
                _ShowDiscountAmount = true;
            }
            fieldData.Add(_ShowDiscountAmount); // ShowDiscountAmount 

            //Tong tien
            var total = bdlStoreDetail.Sum(c => c.ProductAmount);
            // Total is the goods value after discount: ProductAmounts of 200,000 and 100,000 less
            // a discount of 15,000 give 285,000.
            fieldData.Add(total - paidAmount);
            //VAT
            fieldData.Add(storeBillOld.VAT.GetValueOrDefault());

            // Lines whose VATAmount is null are skipped by the nullable Sum, so the field gets 0
            // when no line has a value.
            var sumVatAmount = bdlStoreDetail.Sum(c => c.VATAmount); //VATAmount
            fieldData.Add(sumVatAmount.GetValueOrDefault());
            // Amount is summed per line as stored, without subtracting the header discount, and
            // the same figure feeds the TotalAmount text.
            var amount = bdlStoreDetail.Sum(c => c.Amount);
            fieldData.Add(amount);

            // WriteMoneyVN receives the summed amount with the unit words "đồng" and "xu"; its
            // result fills TotalAmount.
            fieldData.Add(ObdaVel.Infrastructure.Module.Utilities.ReadMoneyHelper.WriteMoneyVN(amount, "đồng", "xu")); //TotalAmount

            // CreatedBy comes from SystemConfig.FullName at print time, not from a field of the
            // saved bill.
            fieldData.Add(SystemConfig.FullName); //Người lập

            // Text of only spaces passes the length test and is sent as an empty string after
            // Trim; an empty box sends the default label "Chiết khấu thương mại" (commercial
            // discount).
            if(txtDiscountDescription.Text.Length > 0)
                fieldData.Add(txtDiscountDescription.Text.Trim());
            else
                fieldData.Add("Chiết khấu thương mại");
            
            // Each bill line is copied into a new report row. Discounts merge DiscountAmount with
            // UnpaidAmount as in the header, so row and header figures agree, and foreign
            // discounts merge the same way. Nullable amounts become 0, and a non-blank Description
            // replaces the product name.
            List<CR_StoreBillDetail> reportSource = bdlStoreDetail.Select(c =>
                new CR_StoreBillDetail()
                {
                    Id = c.Id,
                    Amount = c.Amount,
                    DiscountAmount = c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault(0),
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
                }
            ).ToList();
            
            //Ẩn đơn giá, đơn vị tính và số lượng với các sản phẩm không trong kho.
            if (products != null)
            {
                // The rows are new objects, so blanking fields here changes only the printout, not
                // the bound bill lines.
                foreach (CR_StoreBillDetail pro in reportSource)
                {
                    // A product matches on trimmed code and on the same IsStock flag as the row,
                    // so a row is blanked only when both it and its product are non-stock; when
                    // codes repeat, the first match wins.
                    var p = products.FirstOrDefault(x => x.ProductCode.Trim() == pro.ProductCode.Trim() && x.IsStock == pro.IsStock);
                    if (p != null)
                        if (!p.IsStock)
                        {
                            // Unit, quantity and price are cleared for non-stock items while the
                            // row's amounts stay, so the line value still prints.
                            pro.UnitName = "";
                            pro.Quantity = 0;
                            pro.Price = 0;
                        }
                }
            }

            // The check runs after every value is built: more than 17 rows raises the warning that
            // the data exceeds the invoice form's line count, and answering no cancels.
            if (reportSource.Count > 17 && !MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                return;

            // SetupReport gets the report file path, the rows and the two parallel lists; the
            // returned report object is kept so it can be released after viewing.
            var report = document.Instance.SetupReport(@"ReportDocuments\rpt_PhieuXuatKho_GTGT_Garvevia.rpt", reportSource, fieldHeader, fieldData, null);
            document.IsMaximum = true;
            document.Show("Xem báo cáo");

            // The report is closed and disposed only after Show returns; the null check covers
            // SetupReport returning nothing.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            #endregion


        }
        #endregion

        #region Phieu xuat GTGT Garvevia

        /// <summary>
        /// In phiếu xuất cho GTGT Garvevia
        /// </summary>
        private void printGTGT_Garvevia_NEW()
        {
            // Same guards, prompts and sums as the first print method; this one adds
            // DeliveryAddress and uses the _New report file.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            if (generalOld == null)
                return;

            if (bdlStoreDetail.Count <= 0)
                return;

            var store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null)
                return;

            //Ngay in hoa don
            DateTime createdDate = new DateTime(); // xử lý CreateDate
            // The bill date is used when present, otherwise the general creation date, exactly as
            // in the first method.
            if (storeBillOld.BillDate != null)
            {
                createdDate = storeBillOld.BillDate.Value;
            }
            else
                createdDate = generalOld.CreateDate;


            // Cancelling at this prompt or the VAT prompt returns before the viewer below is
            // created.
            if (createdDate.Date != DateTime.Now.Date && !MessageHelper.ShowQuestion("Ngày in hóa đơn khác với ngày hiện tại.\nBạn có muốn in không?"))
                return;

            if (storeBillOld.VAT.GetValueOrDefault() == 0 && !MessageHelper.ShowQuestion("Hóa đơn chưa có thuế.\nBạn có muốn in không?"))
                return;


            #region Setup report

            Viewer<View_ShowReport> document = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            List<string> fieldHeader = new List<string>()
            {
                "Day", "Month", "Year", "ContactPersionName", "Contactname", "ContactAddress",
                "ContactTaxCode", 
                "PaymentType", "AccountNumber", "DiscountAmount", "ShowDiscountAmount", "Total", "VAT", "VATAmount", "Amount", 
                "TotalAmount", 
                "CreatedBy", "DiscountDescription"
            };
            List<object> fieldData = new List<object>();
            fieldData.Add(createdDate.Day.ToString("0#")); // Ngay
            fieldData.Add(createdDate.Month.ToString("0#")); // Thang
            fieldData.Add(createdDate.Year.ToString()); // Nam
            fieldData.Add(string.Format("{0}", storeBillOld.CustomerName)); // ContactPersonName
            fieldData.Add(storeBillOld.ContactName); // ContactName
            fieldData.Add(storeBillOld.ContactAddress); // ContactAddress
            fieldData.Add(storeBillOld.ContactTaxCode); // ContactTaxCode
            fieldData.Add(txtPaymentType.Text); // PaymentType, labelhinhthucthanhtoan
            fieldData.Add(string.Format("{0}", storeBillOld.ContactBankAcountCode)); // AccountNumber

            //Giam gia
            var paidAmount = bdlStoreDetail.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault()); // Giam gia
            // The same discount sum feeds both DiscountAmount and the subtraction that produces
            // Total.
            fieldData.Add(paidAmount); // DiscountAmount            
            bool _ShowDiscountAmount = false;
            if (paidAmount > 0)
            {
                _ShowDiscountAmount = true;
            }
            fieldData.Add(_ShowDiscountAmount); // ShowDiscountAmount 

            //Tong tien
            var total = bdlStoreDetail.Sum(c => c.ProductAmount);
            fieldData.Add(total - paidAmount);
            //VAT
            fieldData.Add(storeBillOld.VAT.GetValueOrDefault());

            var sumVatAmount = bdlStoreDetail.Sum(c => c.VATAmount); //VATAmount
            fieldData.Add(sumVatAmount.GetValueOrDefault());
            var amount = bdlStoreDetail.Sum(c => c.Amount);
            fieldData.Add(amount);

            fieldData.Add(ObdaVel.Infrastructure.Module.Utilities.ReadMoneyHelper.WriteMoneyVN(amount, "đồng", "xu")); //TotalAmount

            fieldData.Add(SystemConfig.FullName); //Người lập

            if (txtDiscountDescription.Text.Length > 0)
                fieldData.Add(txtDiscountDescription.Text.Trim());
            else
                fieldData.Add("Chiết khấu thương mại");

            // The rows have the same shape as in the first method, since both report files read
            // CR_StoreBillDetail rows built this way.
            List<CR_StoreBillDetail> reportSource = bdlStoreDetail.Select(c =>
                new CR_StoreBillDetail()
                {
                    Id = c.Id,
                    Amount = c.Amount,
                    DiscountAmount = c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault(0),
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
                }
            ).ToList();

            //Ẩn đơn giá, đơn vị tính và số lượng với các sản phẩm không trong kho.
            if (products != null)
            {
                foreach (CR_StoreBillDetail pro in reportSource)
                {
                    // Code and IsStock must both agree, so only non-stock rows with a non-stock
                    // product get blanked.
                    var p = products.FirstOrDefault(x => x.ProductCode.Trim() == pro.ProductCode.Trim() && x.IsStock == pro.IsStock);
                    if (p != null)
                        if (!p.IsStock)
                        {
                            pro.UnitName = "";
                            pro.Quantity = 0;
                            pro.Price = 0;
                        }
                }
            }

            // Same 17-row limit; the viewer already exists here, but a no answer returns without
            // showing it.
            if (reportSource.Count > 17 && !MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                return;

            //Thêm home address vào bill printout
            fieldHeader.Add("DeliveryAddress");
            // DeliveryAddress is appended to the end of both lists after the row check, so the
            // earlier positions match the first method and names and values stay aligned.
            fieldData.Add(storeBillOld.DeliveryAddress);
         
            // The _New report file is the only one of these that receives DeliveryAddress as its
            // last field.
            var report = document.Instance.SetupReport(@"ReportDocuments\rpt_PhieuXuatKho_GTGT_Garvevia_New.rpt", reportSource, fieldHeader, fieldData, null);
            document.IsMaximum = true;
            document.Show("Xem báo cáo");

            // Closed and disposed once the viewer's Show call has returned, as in the first
            // method.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            #endregion


        }
        #endregion

        #region Phieu xuat GTGT SymeTec

        /// <summary>
        /// In phiếu xuất cho GTGT SymeTec
        /// </summary>
        private void printGTGT_SymeTec()
        {
            // Same guards and prompts as the other print methods; this form places DeliveryAddress
            // and Deadline inside the header list rather than at the end.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }

            if (generalOld == null)
                return;

            if (bdlStoreDetail.Count <= 0)
                return;

            var store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null)
                return;

            //Ngay in hoa don
            DateTime createdDate = new DateTime(); // xử lý CreateDate
            if (storeBillOld.BillDate != null)
            {
                createdDate = storeBillOld.BillDate.Value;
            }
            else
                createdDate = generalOld.CreateDate;


            if (createdDate.Date != DateTime.Now.Date && !MessageHelper.ShowQuestion("Ngày in hóa đơn khác với ngày hiện tại.\nBạn có muốn in không?"))
                return;

            if (storeBillOld.VAT.GetValueOrDefault() == 0 && !MessageHelper.ShowQuestion("Hóa đơn chưa có thuế.\nBạn có muốn in không?"))
                return;


            #region Setup report

            Viewer<View_ShowReport> document = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            // DeliveryAddress follows ContactAddress and Deadline follows PaymentType, so every
            // value from DeliveryAddress onward sits one or two slots later than in the other
            // methods and must follow this order.
            List<string> fieldHeader = new List<string>()
            {
                "Day", "Month", "Year", "ContactPersionName", "Contactname", "ContactAddress",
                "DeliveryAddress", "ContactTaxCode", 
                "PaymentType", "Deadline", "AccountNumber", "DiscountAmount", "ShowDiscountAmount", "Total", "VAT", "VATAmount", "Amount", 
                "TotalAmount", 
                "CreatedBy", "DiscountDescription"
            };
            List<object> fieldData = new List<object>();
            fieldData.Add(createdDate.Day.ToString("0#")); // Ngay
            fieldData.Add(createdDate.Month.ToString("0#")); // Thang
            fieldData.Add(createdDate.Year.ToString()); // Nam
            fieldData.Add(string.Format("{0}", storeBillOld.CustomerName)); // ContactPersonName
            fieldData.Add(storeBillOld.ContactName); // ContactName
            fieldData.Add(storeBillOld.ContactAddress); // ContactAddress
            // Added seventh to match its header position, between ContactAddress and
            // ContactTaxCode.
            fieldData.Add(storeBillOld.DeliveryAddress); // DeliveryAddress
            fieldData.Add(storeBillOld.ContactTaxCode); // ContactTaxCode

            fieldData.Add(txtPaymentType.Text); // PaymentType, labelhinhthucthanhtoan
            // Deadline comes from the date picker, not from the saved bill, written as two-digit
            // day and month and a four-digit year, separated by slashes.
            fieldData.Add(dtpDeadline.Value.ToString("dd/MM/yyyy")); // Deadline

            // AccountNumber follows Deadline here, two slots later than in the other templates
            // because of the two inserted fields.
            fieldData.Add(string.Format("{0}", storeBillOld.ContactBankAcountCode)); // AccountNumber

            //Giam gia
            var paidAmount = bdlStoreDetail.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault()); // Giam gia
            fieldData.Add(paidAmount); // DiscountAmount            
            bool _ShowDiscountAmount = false;
            if (paidAmount > 0) {
                _ShowDiscountAmount = true;
            }
            fieldData.Add(_ShowDiscountAmount); // ShowDiscountAmount 

            //Tong tien
            var total = bdlStoreDetail.Sum(c => c.ProductAmount);
            // Total after discount, computed with the same rule as the other methods.
            fieldData.Add(total - paidAmount);
            //VAT
            fieldData.Add(storeBillOld.VAT.GetValueOrDefault());
           
            var sumVatAmount = bdlStoreDetail.Sum(c => c.VATAmount); //VATAmount
            fieldData.Add(sumVatAmount.GetValueOrDefault());
            var amount = bdlStoreDetail.Sum(c => c.Amount);
            fieldData.Add(amount);
            
            fieldData.Add(ObdaVel.Infrastructure.Module.Utilities.ReadMoneyHelper.WriteMoneyVN(amount, "đồng", "xu")); //TotalAmount
            
            fieldData.Add(SystemConfig.FullName); //Người lập

            if(txtDiscountDescription.Text.Length > 0)
                fieldData.Add(txtDiscountDescription.Text.Trim());
            else
                fieldData.Add("Chiết khấu thương mại");

            #region ProductList
            // Rows are projected the same way as in the other methods: merged discounts, nulls as
            // 0, and Description preferred over ProductName.
            List<CR_StoreBillDetail> reportSource = bdlStoreDetail.Select(c =>
                new CR_StoreBillDetail()
                {
                    Id = c.Id,
                    Amount = c.Amount,
                    DiscountAmount = c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault(0),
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
                }
            ).ToList();

            //Ẩn đơn giá, đơn vị tính và số lượng với các sản phẩm không trong kho.
            if (products != null)
            {
                foreach (CR_StoreBillDetail pro in reportSource)
                {
                    // Matching requires the same trimmed code and IsStock flag, so stock rows are
                    // never blanked.
                    var p = products.FirstOrDefault(x => x.ProductCode.Trim() == pro.ProductCode.Trim() && x.IsStock == pro.IsStock);
                    if (p != null)
                        if (!p.IsStock)
                        {
                            pro.UnitName = "";
                            pro.Quantity = 0;
                            pro.Price = 0;
                        }
                }
            }
            #endregion

            // The row-limit question comes last, after non-stock rows are blanked and just before
            // the report is set up.
            if (reportSource.Count > 17 && !MessageHelper.ShowQuestion("Số dòng dữ liệu lớn hơn số dòng cho phép của hóa đơn.\nBạn có muốn in không?"))
                return;
            // The report file for this form receives the longer header list with DeliveryAddress
            // and Deadline.
            var report = document.Instance.SetupReport(@"ReportDocuments\rpt_PhieuXuatKho_GTGT_SymeTec.rpt", reportSource, fieldHeader, fieldData, null);
            document.IsMaximum = true;
            document.Show("Xem báo cáo");

            // Released only after Show returns; a null result from SetupReport skips the cleanup.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            #endregion
            
        }
        #endregion

        #endregion

        #region Xuat Excel
        /// <summary>
        /// Xuất file Excel
        /// </summary>
        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports the product grid to a file named PhieuXuat.xls; the name is given without a
            // folder, and the cancel argument of the event is not read.
            tqcGridControlProduct.ExportToExcel("PhieuXuat.xls");
        }

        #endregion


    }

}
