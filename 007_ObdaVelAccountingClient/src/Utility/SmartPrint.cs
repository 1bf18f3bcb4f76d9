/*
 * Builds Crystal Reports documents for accounting vouchers and can show a finished report in a
 * viewer window. Each Print method takes a list of ids and opens a short-lived data context with
 * eager load options. It fetches the matching bills, stamps PrintDate and PrintbyUser on the
 * general records with those ids, saves, and closes the context. It then walks the fetched bills
 * and pairs a list of parameter names with a parallel list of values. It returns one report per
 * bill, most of them loaded from an .rpt layout under the application folder. ShowReport binds or
 * displays a report and then closes and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Client.ReportClass;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Holds no state. Every method creates its own data context, lists and reports, so calls do
    /// not affect each other. The returned ReportDocument objects belong to the caller, except
    /// those passed to ShowReport, which closes and disposes them itself.
    /// </summary>
    public static class SmartPrint
    {
        /// <summary>
        /// Hàm tạo một tờ phiếu nhập xuất kho dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu xuất kho</param>
        /// <param name="isAdmin"> là Admin hay không</param>
        public static List<ReportDocument> PrintExport_TheCao_ZallaDex(List<int> generalIds, bool isAdmin, bool IsFromStore)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            // Reassigned at the top of each loop pass, so the parameter code below always reads
            // the bill currently being printed.
            Acc_StoreBill storeBill;
            //Danh sách phiếu xuất kho chính
            List<Acc_StoreBill> storeBillList = new List<Acc_StoreBill>();
            //Danh sách các kho
            var storeList = SharedData.StoreList(null, true);
            // Searched below by the bill's SaleEmployeeId to print the sales employee's name and
            // phone.
            var employeeList = SharedData.EmployeeList();
            //Lấy danh sách chi tiết phiếu xuất kho
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // These LoadWith options make the context fetch each bill's general record and
                // detail lines together with the bills, along with each detail's product, stores,
                // shared product and unit. They are needed because the context is disposed when
                // the using block ends, and the loop below reads these navigation properties after
                // that point, when LINQ to SQL can no longer load them on demand.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                options.LoadWith<ERP_Product>(c => c.Shared_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                // The options have to be assigned before the first query runs, because LINQ to SQL
                // does not allow LoadOptions to change once the context has returned results.
                db.LoadOptions = options;
                // generalIds.Contains is translated into an SQL IN filter, and ToList runs the
                // query while the context is still open. The same id list selects both store bills
                // and general records. An empty list fetches nothing, so the method returns an
                // empty report list.
                storeBillList = db.Acc_StoreBills.Where(c => generalIds.Contains(c.Id)).ToList();

                // Every general record whose id is in the list is stamped with the current time
                // and user name. This happens even when no store bill matches that id.
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                // The stamps are saved before any report is built. A later failure in this method,
                // such as the count check throwing, still leaves the records marked as printed.
                db.SubmitChanges();
            }
            // Produces one report per bill, in the order the query returned the bills.
            foreach (var item in storeBillList)
            {
                //Class chứa dữ liệu xuất ra
                storeBill = item;
                Acc_General general = storeBill.Acc_General;
                // The detail collection is copied to a list so it can be searched for the store id
                // and then projected.
                List<Acc_StoreBillDetail> storeBillDetail = storeBill.Acc_StoreBillDetails.ToList();
                // Takes the store of the first detail that has an OutputStoreId. At least one
                // detail must carry one, and that id must exist in storeList. Otherwise
                // FirstOrDefault returns null, and reading OutputStoreId here or CompanyName below
                // throws NullReferenceException.
                var outputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.OutputStoreId != null).OutputStoreId);
                // result is a deferred LINQ to Objects query. It runs again each time it is
                // enumerated, here by Sum and by SetDataSource, and creates fresh
                // CR_StoreBillDetail rows each time.
                var result = from c
                             in storeBillDetail
                             select new CR_StoreBillDetail
                             {
                                 // DiscountAmount adds the unpaid amount to the discount, counting
                                 // each null as 0, so a discount of 5,000 with 2,000 unpaid shows
                                 // 7,000. The foreign pair is combined the same way. Price is
                                 // Amount divided by Quantity, rounded to 2 places with midpoints
                                 // away from zero, so 0.05 over 2 gives 0.03 rather than 0.02. A
                                 // Quantity of 0 throws DivideByZeroException. ProductAmount
                                 // repeats Amount.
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
                                 GeneralId = c.Acc_StoreBill.Id,
                                 ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                                 ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                                 ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                                 IsStock = c.ERP_Product.IsStock,
                                 PaidAmount = c.PaidAmount.GetValueOrDefault(),
                                 Price = Math.Round(c.Amount / c.Quantity, 2, MidpointRounding.AwayFromZero),
                                 ProductAmount = c.Amount,
                                 ProductCode = c.ERP_Product.Shared_Product.Code,
                                 ProductId = c.ProductId,
                                 ProductName = c.ERP_Product.Shared_Product.Name,
                                 ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                 Quantity = c.Quantity,
                                 UnitId = c.UnitId,
                                 VATAmount = c.VATAmount.GetValueOrDefault(),
                                 UnitName = c.ERP_Unit.Name,
                             };
                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // Names and values are parallel lists matched by position: the n-th name receives
                // the n-th value. Any parameter that is added, removed or moved must change both
                // lists at the same place. Otherwise the count check below throws, or values land
                // on the wrong report parameter.
                paraNames.Add("Title");
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("OutputStoreName");
                paraNames.Add("SaleEmployeeName");
                paraNames.Add("ContactName");
                paraNames.Add("ContactAddress");
                paraNames.Add("DeliveryAddress");
                paraNames.Add("Description");
                paraNames.Add("SeriNo");
                paraNames.Add("CreateDate");
                paraNames.Add("AutoCode");
                paraNames.Add("BillNo");
                paraNames.Add("BillDate");
                paraNames.Add("Dealine");
                paraNames.Add("TotalAmount");

                List<object> paraValues = new List<object>();

                // Fixed title text, placed first to match the Title name.
                paraValues.Add("BIÊN BẢN GIAO HÀNG KIÊM PHIẾU XUẤT KHO");
                // string.Format with "{0}" turns a null field into an empty string, so a missing
                // store or contact value prints blank instead of passing null to the report.
                paraValues.Add(string.Format("{0}", outputStore.CompanyName));
                paraValues.Add(string.Format("{0}", outputStore.Address));
                paraValues.Add(string.Format("{0}", outputStore.Address));
                // A null SaleEmployeeId becomes 0 and so matches only an employee with id 0. When
                // nothing matches, the name stays an empty string but is still added, so the value
                // count does not change.
                var employee = employeeList.FirstOrDefault(c => c.Id == storeBill.SaleEmployeeId.GetValueOrDefault());
                string employeeFullName = "";
                if (employee != null)
                    employeeFullName = string.Format("{0} ({1})", employee.Shared_Person.FullName, employee.WorkingPhone);
                paraValues.Add(employeeFullName);
                paraValues.Add(string.Format("{0}", storeBill.ContactName));
                paraValues.Add(string.Format("{0}", storeBill.ContactAddress));
                paraValues.Add(string.Format("{0}", storeBill.DeliveryAddress));
                paraValues.Add(general.Description);
                paraValues.Add(storeBill.SerriNo);
                // The fixed dd/MM/yyyy pattern pads the day and month, so day 5 of month 3 prints
                // as 05/03 followed by the four-digit year.
                paraValues.Add(general.CreateDate.ToString("dd/MM/yyyy"));
                paraValues.Add(general.AutoCode);
                paraValues.Add(storeBill.BillNo);
                // BillDate is optional. An empty string is added when it is missing, so the
                // position of every later value stays aligned with its name.
                if (storeBill.BillDate.HasValue)
                    paraValues.Add(storeBill.BillDate.Value.ToString("dd/MM/yyyy"));
                else
                    paraValues.Add("");
                paraValues.Add(general.CreateDate.ToString("dd/MM/yyyy"));
                // Sums ProductAmount, which equals Amount for every row of this projection.
                // WriteMoneyVN then turns the total into words with the given currency unit words,
                // and those words fill the TotalAmount parameter.
                decimal totalAmount = result.Sum(c => c.ProductAmount);
                paraValues.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));
                /******************************************/
                string reportPath = "ReportDocuments\\RPT_PhieuXuatKho_TheCao_ZallaDex.rpt";

                // IsFromStore switches to the alternate layout file. Both layouts receive the same
                // rows and the same parameter names, so each must declare all of them.
                if (IsFromStore)
                    reportPath = "ReportDocuments\\rpt_PhieuXuatKho_TheCao_ZallaDex_EpsonA5.rpt";

                // Tạo báo cáo
                ReportDocument doc_index = new ReportDocument();
                doc_index.UriIsUserEditable = false;
                // The layout path is relative to the application's base directory, so the
                // ReportDocuments folder has to sit beside the running program.
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);
                if (result != null)
                    doc_index.SetDataSource(result);

                if (paraNames != null && paraValues != null)
                {
                    // The length check runs before any parameter is set. A mismatch throws a plain
                    // Exception that aborts the whole call, and reports already built for earlier
                    // bills are not returned.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            // Parameters are set by name, so each entry in paraNames must match a
                            // parameter field declared in the .rpt layout.
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The report is added still open. The caller owns it and is responsible for
                // closing it.
                outputReport.Add(doc_index);
            }
            // Holds one report per fetched bill. Ids with no matching store bill produce no entry.
            return outputReport;
        }

        /// <summary>
        /// Hàm tạo một tờ phiếu nhập xuất kho dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu xuất kho</param>
        /// <param name="isAdmin"> là Admin hay không</param>
        public static List<ReportDocument> PrintExport_ZallaDex(List<int> generalIds, bool isAdmin, bool IsFromStore)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            // Plays the same role as in the first export method: it is reassigned each pass and
            // read by the parameter code.
            Acc_StoreBill storeBill;
            //Danh sách phiếu xuất kho chính
            List<Acc_StoreBill> storeBillList = new List<Acc_StoreBill>();
            //Danh sách các kho
            var storeList = SharedData.StoreList(null, true);
            // Used only to find the bill's sales employee by SaleEmployeeId.
            var employeeList = SharedData.EmployeeList();
            //Lấy danh sách chi tiết phiếu xuất kho
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Uses the same eager loading as the first export method, because the loop reads
                // these navigation properties after the context is disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                options.LoadWith<ERP_Product>(c => c.Shared_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                db.LoadOptions = options;
                // Runs inside the using block so the bills and their loaded relations are
                // materialised before the context closes.
                storeBillList = db.Acc_StoreBills.Where(c => generalIds.Contains(c.Id)).ToList();

                // Stamps the print time and user on all general records with the requested ids,
                // and saves them before any layout is loaded.
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                db.SubmitChanges();
            }
            // Builds one report per bill, in query order.
            foreach (var item in storeBillList)
            {
                //Class chứa dữ liệu xuất ra
                storeBill = item;
                Acc_General general = storeBill.Acc_General;
                List<Acc_StoreBillDetail> storeBillDetail = storeBill.Acc_StoreBillDetails.ToList();
                // Has the same precondition as the first export method. A detail with an
                // OutputStoreId found in storeList must exist, or a NullReferenceException is
                // thrown here or at CompanyName.
                var outputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.OutputStoreId != null).OutputStoreId);
                var result = from c
                             in storeBillDetail
                             select new CR_StoreBillDetail
                             {
                                 // Unlike the first export method, DiscountAmount and
                                 // ForeignDiscountAmount hold the discount alone, with no unpaid
                                 // amount added. Price is still Amount divided by Quantity,
                                 // rounded to 2 places away from zero, and it still needs a
                                 // nonzero Quantity.
                                 Id = c.Id,
                                 Amount = c.Amount,
                                 DiscountAmount = c.DiscountAmount.GetValueOrDefault(),
                                 FeeAmount = c.FeeAmount.GetValueOrDefault(),
                                 FiredImei = c.FiredImei.GetValueOrDefault(),
                                 ForeignAmount = c.ForeignAmount,
                                 ForeignDiscountAmount = c.ForeignDiscountAmount.GetValueOrDefault(),
                                 ForeignFeeAmount = c.ForeignFeeAmount.GetValueOrDefault(),
                                 ForeignImportTaxAmount = c.ForeignImportTaxAmount.GetValueOrDefault(),
                                 ForeignPaidAmount = c.ForeignPaidAmount.GetValueOrDefault(),
                                 ForeignPrice = c.ForeignPrice,
                                 ForeignProductAmount = c.ForeignProductAmount,
                                 ForeignVATAmount = c.ForeignVATAmount.GetValueOrDefault(),
                                 GeneralId = c.Acc_StoreBill.Id,
                                 ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                                 ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                                 ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                                 IsStock = c.ERP_Product.IsStock,
                                 PaidAmount = c.PaidAmount.GetValueOrDefault(),
                                 Price = Math.Round(c.Amount / c.Quantity, 2, MidpointRounding.AwayFromZero),
                                 ProductAmount = c.Amount,
                                 ProductCode = c.ERP_Product.Shared_Product.Code,
                                 ProductId = c.ProductId,
                                 ProductName = c.ERP_Product.Shared_Product.Name,
                                 ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                 Quantity = c.Quantity,
                                 UnitId = c.UnitId,
                                 VATAmount = c.VATAmount.GetValueOrDefault(),
                                 UnitName = c.ERP_Unit.Name,
                             };
                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // This list has no Title. DiscountAmount and Amount come before TotalAmount,
                // making 17 names in all, and they are matched by exactly 17 values added below in
                // the same order.
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("OutputStoreName");
                paraNames.Add("SaleEmployeeName");
                paraNames.Add("ContactName");
                paraNames.Add("ContactAddress");
                paraNames.Add("DeliveryAddress");
                paraNames.Add("Description");
                paraNames.Add("SeriNo");
                paraNames.Add("CreateDate");
                paraNames.Add("AutoCode");
                paraNames.Add("BillNo");
                paraNames.Add("BillDate");
                paraNames.Add("Dealine");
                paraNames.Add("DiscountAmount");
                paraNames.Add("Amount");
                paraNames.Add("TotalAmount");

                List<object> paraValues = new List<object>();

                // Store fields are wrapped in string.Format so a null prints as an empty string.
                paraValues.Add(string.Format("{0}", outputStore.CompanyName));
                paraValues.Add(string.Format("{0}", outputStore.Address));
                paraValues.Add(string.Format("{0}", outputStore.Address));
                var employee = employeeList.FirstOrDefault(c => c.Id == storeBill.SaleEmployeeId.GetValueOrDefault());
                string employeeFullName = "";
                if (employee != null)
                    employeeFullName = string.Format("{0} ({1})", employee.Shared_Person.FullName, employee.WorkingPhone);
                paraValues.Add(employeeFullName);
                // ContactName is added unformatted, so here a null value reaches the report as
                // null, while the formatted fields around it become empty strings.
                paraValues.Add(storeBill.ContactName);
                paraValues.Add(string.Format("{0}", storeBill.ContactAddress));
                paraValues.Add(string.Format("{0}", storeBill.DeliveryAddress));
                paraValues.Add(general.Description);
                paraValues.Add(storeBill.SerriNo);
                // Creation date in the fixed dd/MM/yyyy form for the CreateDate parameter.
                paraValues.Add(general.CreateDate.ToString("dd/MM/yyyy"));
                paraValues.Add(general.AutoCode);
                paraValues.Add(storeBill.BillNo);
                // A missing BillDate still adds an empty string, keeping later values at the
                // positions of their names.
                if (storeBill.BillDate.HasValue)
                    paraValues.Add(storeBill.BillDate.Value.ToString("dd/MM/yyyy"));
                else
                    paraValues.Add("");
                paraValues.Add(general.CreateDate.ToString("dd/MM/yyyy"));
                // Adds up the row discounts, with each null already counted as 0 by the
                // projection. For example, rows discounted 1,000 and 0 give 1,000.
                decimal DiscountAmount = result.Sum(c => c.DiscountAmount);
                // Each line's Amount is already net of its discount.
                decimal totalAmount = result.Sum(c => c.Amount);
                // DiscountAmount and the total are passed as decimal values rather than text, so
                // any number formatting is left to the layout.
                paraValues.Add(DiscountAmount);
                paraValues.Add(totalAmount);
                // The amount in words is built from the second value, totalAmount.
                paraValues.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));
                /******************************************/
                string reportPath = "ReportDocuments\\RPT_PhieuXuatKho_KeToan_ZallaDex.rpt";

                // IsFromStore selects the alternate layout. Both layouts must declare the same 17
                // parameters.
                if (IsFromStore)
                    reportPath = "ReportDocuments\\rpt_PhieuXuatKho_KeToan_ZallaDex_EpsonA5.rpt";

                // Tạo báo cáo
                ReportDocument doc_index = new ReportDocument();
                doc_index.UriIsUserEditable = false;
                // Loaded from the application base directory, like the other layouts.
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);
                if (result != null)
                    doc_index.SetDataSource(result);

                if (paraNames != null && paraValues != null)
                {
                    // Throws before any parameter is set if the two lists differ in length.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The caller receives the open report and owns it from here on.
                outputReport.Add(doc_index);
            }
            return outputReport;
        }

        /// <summary>
        /// Builds one report per store bill, naming both the store on the detail's OutputStoreId
        /// and the store on its InputStoreId. Like the other Print methods, it stamps the print
        /// time and user and saves them before building anything, then returns the open reports in
        /// query order.
        /// </summary>
        public static List<ReportDocument> PrintTransfer(List<int> generalIds, bool isAdmin)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            //Danh sách phiếu xuất kho chính
            List<Acc_StoreBill> storeBillList = new List<Acc_StoreBill>();
            //Danh sách các kho
            var storeList = SharedData.StoreList(null, true);
            // The store list is fetched once and searched twice per bill, once for each store id.
            var employeeList = SharedData.EmployeeList();
            //Lấy danh sách chi tiết phiếu xuất kho
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Eager loading is needed because details, products, units and the general record
                // are read after the context is disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                options.LoadWith<ERP_Product>(c => c.Shared_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                db.LoadOptions = options;
                // The same id list selects the bills here and the general records in the next
                // query.
                storeBillList = db.Acc_StoreBills.Where(c => generalIds.Contains(c.Id)).ToList();

                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                // The stamps are written before the loop, so they persist even if a report below
                // fails to build.
                db.SubmitChanges();
            }
            foreach (var item in storeBillList)
            {
                //Class chứa dữ liệu xuất ra
                Acc_General g = item.Acc_General;
                List<Acc_StoreBillDetail> storeBillDetail = item.Acc_StoreBillDetails.ToList();
                // Both stores come from the first detail that carries each id. Both lookups have
                // to succeed, because Name is read from each of them below without a null check.
                var outputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.OutputStoreId != null).OutputStoreId);
                var inputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.InputStoreId != null).InputStoreId);
                var result = from c
                             in storeBillDetail
                             select new CR_StoreBillDetail
                             {
                                 // Price and ProductAmount are taken as stored on the detail, with
                                 // no division, so a Quantity of 0 causes no error here. Discounts
                                 // are taken alone, without unpaid amounts.
                                 Id = c.Id,
                                 Amount = c.Amount,
                                 DiscountAmount = c.DiscountAmount.GetValueOrDefault(),
                                 FeeAmount = c.FeeAmount.GetValueOrDefault(),
                                 FiredImei = c.FiredImei.GetValueOrDefault(),
                                 ForeignAmount = c.ForeignAmount,
                                 ForeignDiscountAmount = c.ForeignDiscountAmount.GetValueOrDefault(),
                                 ForeignFeeAmount = c.ForeignFeeAmount.GetValueOrDefault(),
                                 ForeignImportTaxAmount = c.ForeignImportTaxAmount.GetValueOrDefault(),
                                 ForeignPaidAmount = c.ForeignPaidAmount.GetValueOrDefault(),
                                 ForeignPrice = c.ForeignPrice,
                                 ForeignProductAmount = c.ForeignProductAmount,
                                 ForeignVATAmount = c.ForeignVATAmount.GetValueOrDefault(),
                                 GeneralId = c.Acc_StoreBill.Id,
                                 ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                                 ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                                 ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                                 IsStock = c.ERP_Product.IsStock,
                                 PaidAmount = c.PaidAmount.GetValueOrDefault(),
                                 Price = c.Price,
                                 ProductAmount = c.ProductAmount,
                                 ProductCode = c.ERP_Product.Shared_Product.Code,
                                 ProductId = c.ProductId,
                                 ProductName = c.ERP_Product.Shared_Product.Name,
                                 ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                 Quantity = c.Quantity,
                                 UnitId = c.UnitId,
                                 VATAmount = c.VATAmount.GetValueOrDefault(),
                                 UnitName = c.ERP_Unit.Name,
                             };
                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // Nine names, matched by the nine values below in the same order.
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("CenterTaxCode");
                paraNames.Add("CreateDate");
                paraNames.Add("Date");
                paraNames.Add("AutoCode");
                paraNames.Add("OutputStoreName");
                paraNames.Add("InputStoreName");
                paraNames.Add("Description");

                List<object> paraValues = new List<object>();

                // Concatenating with an empty string turns a null configuration value into an
                // empty string.
                paraValues.Add("" + SystemConfig.CompanyName);
                paraValues.Add("" + SystemConfig.CenterAddress);
                paraValues.Add("" + SystemConfig.TaxCode);
                // Builds the date in Vietnamese words. The "0#" format pads the day and month to
                // two digits, so day 5 prints as 05 and day 12 as 12. The Date parameter receives
                // the same text.
                paraValues.Add("Ngày " + g.CreateDate.Day.ToString("0#") + " tháng " + g.CreateDate.Month.ToString("0#") + " năm " + g.CreateDate.Year.ToString());
                paraValues.Add("Ngày " + g.CreateDate.Day.ToString("0#") + " tháng " + g.CreateDate.Month.ToString("0#") + " năm " + g.CreateDate.Year.ToString());
                paraValues.Add(g.AutoCode);
                // Store names are read directly, which is why both lookups above must find a
                // store.
                paraValues.Add(outputStore.Name);
                paraValues.Add(inputStore.Name);
                paraValues.Add(g.Description);

                /******************************************/
                string reportPath = "ReportDocuments\\RPT_PhieuChuyenKho.rpt";

                // Tạo báo cáo
                ReportDocument doc_index = new ReportDocument();
                // A new report object is created for each bill, so each bill's parameters stay
                // separate.
                doc_index.UriIsUserEditable = false;
                // The layout file is resolved against the application base directory.
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);
                if (result != null)
                    doc_index.SetDataSource(result);

                if (paraNames != null && paraValues != null)
                {
                    // Rejects the whole call with an exception if the parallel lists differ in
                    // length.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The report stays open and is handed to the caller with the others.
                outputReport.Add(doc_index);
            }
            // May be empty when no store bill matches the ids, even though the general records
            // were stamped.
            return outputReport;
        }

        #region Phiếu nhập
        /// <summary>
        /// Hàm tạo một tờ phiếu nhập kho dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu nhập kho</param>
        /// <param name="isAdmin"> có phải là Admin hay không</param>
        public static List<ReportDocument> PrintImport(List<int> generalIds, bool isAdmin)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            //Danh sách phiếu nhập
            List<Acc_StoreBill> storeBillList = new List<Acc_StoreBill>();
            //Danh sách các kho
            var storeList = SharedData.StoreList(null, true);
            // The employee list is fetched here alongside the store list.
            var employeeList = SharedData.EmployeeList();
            //Lấy danh sách chi tiết phiếu nhập
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Besides the usual relations, this loads the bill's linked contact, the shared
                // product's unit and the general record's ledger lines. All of them are read after
                // the context is disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                options.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                options.LoadWith<ERP_Product>(c => c.Shared_Product);
                options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                options.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                db.LoadOptions = options;
                // Bills are materialised while the context is open, so the loaded relations are
                // available in the loop.
                storeBillList = db.Acc_StoreBills.Where(c => generalIds.Contains(c.Id)).ToList();

                // Every general record for the ids is stamped with the current time and user.
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                // The stamps are saved before the loop, independent of whether the reports build.
                db.SubmitChanges();
            }
            foreach (var item in storeBillList)
            {
                //Class chứa dữ liệu xuất ra
                Acc_General g = item.Acc_General;
                List<Acc_StoreBillDetail> storeBillDetail = item.Acc_StoreBillDetails.ToList();
                // The ledger lines of the general record are used below only to collect debit and
                // credit account codes.
                List<Acc_GeneralDetail> generalDetail = item.Acc_General.Acc_GeneralDetails.ToList();
                // Despite its name, outputStore is looked up by InputStoreId. The first detail
                // carrying one must exist and match a store, because Name is read below for the
                // InputStoreName parameter.
                var outputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.InputStoreId != null).InputStoreId);
                var result = from c
                             in storeBillDetail
                             select new CR_StoreBillDetail
                             {
                                 // ProductAmount is the amount net of VAT, and Price divides it by
                                 // Quantity without rounding. Amount 110,000 with VAT 10,000 over
                                 // 4 units gives a ProductAmount of 100,000 and a Price of 25,000.
                                 // A Quantity of 0 or below keeps the stored Price instead of
                                 // dividing. DiscountAmount includes the unpaid amount, as in the
                                 // first export method.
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
                                 ForeignVATAmount = c.ForeignVATAmount.GetValueOrDefault(),
                                 GeneralId = c.Acc_StoreBill.Id,
                                 ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                                 ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                                 ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                                 IsStock = c.ERP_Product.IsStock,
                                 PaidAmount = c.PaidAmount.GetValueOrDefault(),
                                 ProductAmount = c.Amount - c.VATAmount.GetValueOrDefault(),
                                 Price = c.Quantity > 0 ? ((c.Amount - c.VATAmount.GetValueOrDefault()) / c.Quantity) : c.Price,
                                 ProductCode = c.ERP_Product.Shared_Product.Code,
                                 ProductId = c.ProductId,
                                 ProductName = c.ERP_Product.Shared_Product.Name,
                                 ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                 Quantity = c.Quantity,
                                 UnitId = c.UnitId,
                                 VATAmount = c.VATAmount.GetValueOrDefault(),
                                 UnitName = c.ERP_Unit.Name,
                             };
                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // Twenty-three names, matched in order by twenty-three values below. The Debit and
                // Credit values come from the account code loop.
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("CenterTaxCode");
                paraNames.Add("CreateDate");
                paraNames.Add("Date");
                paraNames.Add("CreatedBy");
                paraNames.Add("Accounting");
                paraNames.Add("AutoCode");
                paraNames.Add("BillNo");
                paraNames.Add("SeriNo");
                paraNames.Add("ContactName");
                paraNames.Add("ContactAddress");
                paraNames.Add("ContactTaxCode");
                paraNames.Add("InputStoreName");
                paraNames.Add("Description");
                paraNames.Add("Debit");
                paraNames.Add("Credit");
                paraNames.Add("VAT");
                paraNames.Add("VATAmount");
                paraNames.Add("ImportTaxRate");
                paraNames.Add("ImportTaxAmount");
                paraNames.Add("Amount");
                paraNames.Add("TotalAmount");

                List<object> paraValues = new List<object>();

                // Company name, address and tax code come from SystemConfig, and concatenation
                // with an empty string turns null into an empty string.
                paraValues.Add("" + SystemConfig.CompanyName);
                paraValues.Add("" + SystemConfig.CenterAddress);
                paraValues.Add("" + SystemConfig.TaxCode);
                // Day and month are padded to two digits. The CreateDate and Date parameters
                // receive identical text.
                paraValues.Add("Ngày " + g.CreateDate.Day.ToString("0#") + " tháng " + g.CreateDate.Month.ToString("0#") + " năm " + g.CreateDate.Year.ToString());
                paraValues.Add("Ngày " + g.CreateDate.Day.ToString("0#") + " tháng " + g.CreateDate.Month.ToString("0#") + " năm " + g.CreateDate.Year.ToString());
                // CreatedBy receives SystemConfig.FullName, the name of the signed-in user, not a
                // value read from the record.
                paraValues.Add("" + SystemConfig.FullName);
                paraValues.Add("" + AccSecurity.KeToanTruong);
                // The label is part of the value, so a null AutoCode, BillNo or SerriNo prints as
                // the bare label.
                paraValues.Add("Số phiếu :" + g.AutoCode);
                paraValues.Add("Số HĐ :" + item.BillNo);
                paraValues.Add("Số Seri :" + item.SerriNo);
                // Name, address and tax code come from the linked contact when the bill has one,
                // and otherwise from the bill's own text fields. The formatting turns null into an
                // empty string.
                paraValues.Add(string.Format("{0}", (item.Shared_Contact != null ? item.Shared_Contact.Name : item.ContactName)));
                paraValues.Add(string.Format("{0}", (item.Shared_Contact != null ? item.Shared_Contact.Address : item.ContactAddress)));
                paraValues.Add(string.Format("{0}", (item.Shared_Contact != null ? item.Shared_Contact.TaxCode : item.ContactTaxCode)));
                paraValues.Add(outputStore.Name);
                paraValues.Add(g.Description);
                // Collects the distinct account codes of the ledger lines. A line with no Credit
                // value adds its code to the debit list; otherwise a line with no Debit value adds
                // it to the credit list. Each code appears once per list, in line order. A line
                // with both values set adds nothing.
                List<string> allowedDebitAccountCode = new List<string>();
                List<string> allowedCreditAccountCode = new List<string>();
                string directCreditAccountCodes = "";
                string directDebitAccountCodes = "";
                // The account list is requested once per bill, inside the loop, and searched by
                // each ledger line's AccountId.
                var accountList = SharedData.AccountList();
                foreach (var gl in generalDetail)
                {
                    Acc_Account acc = accountList.FirstOrDefault(c => c.Id == gl.AccountId);
                    // Ledger lines whose AccountId is not in the account list contribute no code.
                    if (acc != null)
                    {
                        if (gl.Credit == null && !allowedDebitAccountCode.Contains(acc.Code))
                        {
                            allowedDebitAccountCode.Add(acc.Code);
                            directDebitAccountCodes += acc.Code + ",";
                        }
                        else if (gl.Debit == null && !allowedCreditAccountCode.Contains(acc.Code))
                        {
                            allowedCreditAccountCode.Add(acc.Code);
                            directCreditAccountCodes += acc.Code + ",";
                        }
                    }
                }
                // Drops the trailing comma, so codes A and B build "A,B," and print as "A,B". An
                // empty string is passed unchanged, because calling Remove on it with index -1
                // would throw ArgumentOutOfRangeException.
                if (directDebitAccountCodes.Length > 0)
                    paraValues.Add(directDebitAccountCodes.Remove(directDebitAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directDebitAccountCodes);

                if (directCreditAccountCodes.Length > 0)
                    paraValues.Add(directCreditAccountCodes.Remove(directCreditAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directCreditAccountCodes);

                // The VAT rate prints with a percent sign: 10 gives "10%" and a null rate gives
                // "0%".
                paraValues.Add(item.VAT.GetValueOrDefault() + "%");
                // Sums the per-row VAT, with each null already counted as 0 by the projection.
                decimal vatAmount = result.Sum(c => c.VATAmount);
                paraValues.Add(vatAmount);
                // The import tax rate comes from the first detail only, and concatenating a null
                // rate yields just "%". The store lookup above already requires at least one
                // detail, so FirstOrDefault does not return null at this point.
                paraValues.Add(storeBillDetail.FirstOrDefault().ImportTaxRate + "%");
                // Total import tax across all rows, passed as a decimal.
                decimal importTaxAmount = result.Sum(c => c.ImportTaxAmount);
                paraValues.Add(importTaxAmount);
                // The total uses Amount rather than the VAT-free ProductAmount. For the single row
                // in the example above, that is 110,000.
                decimal totalAmount = result.Sum(c => c.Amount);
                paraValues.Add(totalAmount);
                paraValues.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));
                /******************************************/
                // Tạo báo cáo
                string reportPath = "ReportDocuments\\rpt_KeToanPhieuNhapHang.rpt";
                // A separate report is created per bill, loaded from the application folder.
                ReportDocument doc_index = new ReportDocument();
                doc_index.UriIsUserEditable = false;
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);
                if (result != null)
                    doc_index.SetDataSource(result);

                if (paraNames != null && paraValues != null)
                {
                    // Throws before setting any parameter if the name and value counts differ.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The open report goes to the caller, who owns it.
                outputReport.Add(doc_index);
            }
            return outputReport;
        }
        #endregion

        #region Phiếu Thu, Chi

        /// <summary>
        /// Hàm tạo một tờ phiếu thu, chi dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu thu, chi</param>
        /// <param name="BillTypeId"> loại phiếu</param>
        public static List<ReportDocument> PrintCash(List<int> generalIds, byte BillTypeId)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            //Danh sách phiếu chi
            List<Acc_CashBill> _CashBills = new List<Acc_CashBill>();
            // The account list used for ledger codes here comes from AccountEditingList, not the
            // AccountList used by the import voucher.
            var accountList = SharedData.AccountEditingList();
            // The contact list is used only to fill in a blank address from the bill's linked
            // contact.
            var contactList = SharedData.ContactList(null, true);
            //Lấy danh sách chi tiết phiếu chi
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Eager loading fetches cash lines, the general record, its ledger lines and each
                // line's department, all read after the context is disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_CashBill>(c => c.Acc_CashBillDetails);
                options.LoadWith<Acc_CashBill>(c => c.Acc_General);
                options.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                options.LoadWith<Acc_CashBillDetail>(c => c.Shared_Department);

                db.LoadOptions = options;
                // Cash bills are selected by the same ids as the general records stamped next.
                _CashBills = db.Acc_CashBills.Where(c => generalIds.Contains(c.Id)).ToList();
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                // The print stamps are saved before any report is built.
                db.SubmitChanges();
            }

            // One report per cash bill. This report receives parameters only; no data source is
            // bound.
            foreach (Acc_CashBill cashBill in _CashBills)
            {
                //Class chứa dữ liệu xuất ra

                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // Twenty-two names. The values below must add up to the same count, which depends
                // on BillTypeId being one of the four handled types.
                paraNames.Add("Title");
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("CenterTaxCode");
                paraNames.Add("CreateDate");
                paraNames.Add("Date");
                paraNames.Add("AutoCode");
                paraNames.Add("CreatedBy");
                paraNames.Add("Accounting");
                paraNames.Add("Director");
                paraNames.Add("CashName");
                paraNames.Add("UserName");
                paraNames.Add("NguoiThuNhanTien");
                paraNames.Add("MauPhieu");
                paraNames.Add("ContactName");
                paraNames.Add("ContactAddress");
                paraNames.Add("Description");
                paraNames.Add("Debit");
                paraNames.Add("Credit");
                paraNames.Add("ChungTu");
                paraNames.Add("Amount");
                paraNames.Add("TotalAmount");

                List<object> paraValues = new List<object>();
                // The title depends on BillTypeId: the two expense types get PHIẾU CHI and the two
                // receipt types get PHIẾU THU. Any other value adds no title here and none of the
                // three labels below, so the values fall four short and the count check throws.
                if (BillTypeId == (byte)BillTypeEnum.CashExpenses || BillTypeId == (byte)BillTypeEnum.BankExpenses)
                {
                    paraValues.Add("PHIẾU CHI");
                }
                else if (BillTypeId == (byte)BillTypeEnum.CashReceipt || BillTypeId == (byte)BillTypeEnum.BankReceipt)
                {
                    paraValues.Add("PHIẾU THU");
                }
                // Company details come from SystemConfig, and concatenation turns null into an
                // empty string.
                paraValues.Add("" + SystemConfig.CompanyName);
                paraValues.Add("" + SystemConfig.CenterAddress);
                paraValues.Add("" + SystemConfig.TaxCode);
                // Both date parameters get the same text, with the day and month padded to two
                // digits.
                paraValues.Add("Ngày " + cashBill.Acc_General.CreateDate.Day.ToString("0#") + " tháng " + cashBill.Acc_General.CreateDate.Month.ToString("0#") + " năm " + cashBill.Acc_General.CreateDate.Year.ToString());
                paraValues.Add("Ngày " + cashBill.Acc_General.CreateDate.Day.ToString("0#") + " tháng " + cashBill.Acc_General.CreateDate.Month.ToString("0#") + " năm " + cashBill.Acc_General.CreateDate.Year.ToString());
                paraValues.Add(cashBill.Acc_General.AutoCode);
                string employeeFullName = "";
                // The creator is looked up by CreatedById in EmployeeAllList rather than
                // EmployeeList. When nothing matches, the name stays empty.
                var employee = SharedData.EmployeeAllList().FirstOrDefault(c => c.Id == cashBill.Acc_General.CreatedById);
                if (employee != null)
                    employeeFullName = employee.Shared_Person.FullName;
                paraValues.Add(employeeFullName);
                // The values for Accounting and Director come from AccSecurity as they stand.
                paraValues.Add(AccSecurity.KeToanTruong);
                paraValues.Add(AccSecurity.GiamDoc);
                // UserName receives the signed-in user's full name from SystemConfig.
                paraValues.Add("" + SystemConfig.FullName);
                // The caption for the contact line, the signature caption and the form number are
                // chosen by the same type test as the title.
                if (BillTypeId == (byte)BillTypeEnum.CashExpenses || BillTypeId == (byte)BillTypeEnum.BankExpenses)
                {
                    paraValues.Add("Họ tên người nhận tiền:");
                    paraValues.Add("Người nhận tiền");
                    paraValues.Add("Mẫu số: 02-TT");
                }
                else if (BillTypeId == (byte)BillTypeEnum.CashReceipt || BillTypeId == (byte)BillTypeEnum.BankReceipt)
                {
                    paraValues.Add("Họ tên người nộp tiền:");
                    paraValues.Add("Người nộp tiền");
                    paraValues.Add("Mẫu số: 01-TT");
                }
                // ContactName is passed as is, so a null stays null.
                paraValues.Add(cashBill.ContactName);
                // A blank address falls back to the address of the linked contact in contactList.
                // First throws InvalidOperationException if the ContactId is not in that list.
                // Without a ContactId, an empty string is added.
                if (string.IsNullOrWhiteSpace(cashBill.ContactAddress))
                {
                    if (cashBill.ContactId != null)
                    {
                        var item = contactList.First(c => c.Id == cashBill.ContactId);
                        paraValues.Add(string.Format("{0}", item.Address));
                    }
                    else
                    {
                        paraValues.Add("");
                    }

                }
                else
                    paraValues.Add(cashBill.ContactAddress);
                paraValues.Add(cashBill.Acc_General.Description);

                // Uses the same collection as the import voucher, but the list names are swapped.
                // A line with no Credit value goes into directCreditAccountCodes, which is added
                // first and therefore fills the Debit parameter. So, as in the import voucher,
                // Debit holds the codes of lines that have no Credit value.
                List<string> allowedDebitAccountCode = new List<string>();
                List<string> allowedCreditAccountCode = new List<string>();
                string directCreditAccountCodes = "";
                string directDebitAccountCodes = "";
                foreach (var gl in cashBill.Acc_General.Acc_GeneralDetails.ToList())
                {
                    Acc_Account acc = accountList.FirstOrDefault(c => c.Id == gl.AccountId);
                    if (acc != null)
                    {
                        if (gl.Credit == null && !allowedCreditAccountCode.Contains(acc.Code))
                        {
                            allowedCreditAccountCode.Add(acc.Code);
                            directCreditAccountCodes += acc.Code + ",";
                        }
                        else if (gl.Debit == null && !allowedDebitAccountCode.Contains(acc.Code))
                        {
                            allowedDebitAccountCode.Add(acc.Code);
                            directDebitAccountCodes += acc.Code + ",";
                        }
                    }
                }
                // Trailing comma removed; an empty list passes an empty string unchanged.
                if (directCreditAccountCodes.Length > 0)
                    paraValues.Add(directCreditAccountCodes.Remove(directCreditAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directCreditAccountCodes);

                if (directDebitAccountCodes.Length > 0)
                    paraValues.Add(directDebitAccountCodes.Remove(directDebitAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directDebitAccountCodes);

                // Wraps each cash line in a CashBillDetailEx. The list feeds only the total below,
                // since this layout gets no data source.
                List<CashBillDetailEx> detail = new List<CashBillDetailEx>();
                foreach (var item in cashBill.Acc_CashBillDetails)
                {
                    CashBillDetailEx newCashBillDetail = new CashBillDetailEx(item);
                    // For the two receipt types, the VAT property on each wrapper is cleared
                    // before the amounts are recomputed.
                    if (BillTypeId == (byte)BillTypeEnum.CashReceipt || BillTypeId == (byte)BillTypeEnum.BankReceipt)
                        newCashBillDetail.VAT = null;
                    detail.Add(newCashBillDetail);
                }
                foreach (var item in detail)
                {
                    // Amounts are recomputed from the foreign amounts at the voucher rate. A
                    // ForeignAmount of 100 at a rate of 25 becomes 2500, and VATAmount is
                    // ForeignVATAmount at the same rate.
                    item.Amount = item.ForeignAmount * cashBill.Acc_General.ForeignRate;
                    item.VATAmount = item.ForeignVATAmount * cashBill.Acc_General.ForeignRate;
                }

                // The total adds each line's recomputed Amount and VATAmount, counting a null
                // VATAmount as 0. Amount 2,500 with a VATAmount of 250 gives 2,750.
                decimal totalAmount = detail.Sum(c => c.Amount + c.VATAmount.GetValueOrDefault());
                // ChungTu takes AttachDocument1, formatted so that a null prints blank. It sits
                // after the account codes and before the amounts, matching the order of the names.
                paraValues.Add(string.Format("{0}", cashBill.Acc_General.AttachDocument1));
                paraValues.Add(totalAmount);
                paraValues.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));
                /******************************************/
                string reportPath = "ReportDocuments\\rpt_PhieuTienMat.rpt";

                // Tạo báo cáo
                ReportDocument doc_index = new ReportDocument();
                // Only the layout is loaded and parameters are set; the layout receives no rows.
                doc_index.UriIsUserEditable = false;
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);

                if (paraNames != null && paraValues != null)
                {
                    // A count mismatch, such as from an unhandled BillTypeId, throws here.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The open report goes back to the caller.
                outputReport.Add(doc_index);
            }
            return outputReport;
        }
        #endregion

        #region Phiếu hạch toán
        /// <summary>
        /// Hàm tạo một tờ phiếu hạch toán dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu hạch toán</param>
        internal static List<ReportDocument> PrintAccount(List<int> generalIds)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            //Danh sách phiếu hạch toán
            List<Acc_AccountBill> accountBillList = new List<Acc_AccountBill>();
            //Lấy danh sách chi tiết phiếu hạch toán
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Loads each bill's details with their ledger line and its account, plus the
                // bill's general record, so that the row projection works after the context
                // closes.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_AccountBill>(c => c.Acc_AccountBillDetails);
                options.LoadWith<Acc_AccountBillDetail>(c => c.Acc_GeneralDetail);
                options.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                options.LoadWith<Acc_AccountBill>(c => c.Acc_General);

                db.LoadOptions = options;

                // Stamps are saved first, and the account bills are queried afterwards on the same
                // context.
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                db.SubmitChanges();

                // Selected by the same ids as the stamped general records and materialised while
                // the context is open.
                accountBillList = db.Acc_AccountBills.Where(c => generalIds.Contains(c.Id)).ToList();
            }
            // Each account bill becomes one report.
            foreach (Acc_AccountBill item in accountBillList)
            {
                // Six names paired by position with six values.
                List<object> paraValues = new List<object>();
                List<string> paraNames = new List<string>();
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("CenterTaxCode");
                paraNames.Add("Date");
                paraNames.Add("Description");
                paraNames.Add("AutoCode");

                // Company details come from SystemConfig, and concatenation turns null into an
                // empty string.
                paraValues.Add("" + SystemConfig.CompanyName);
                paraValues.Add("" + SystemConfig.CenterAddress);
                paraValues.Add("" + SystemConfig.TaxCode);
                // Date in the fixed dd/MM/yyyy form.
                paraValues.Add(item.Acc_General.CreateDate.ToString("dd/MM/yyyy"));
                paraValues.Add(item.Acc_General.Description);
                paraValues.Add(item.Acc_General.AutoCode);

                // Each bill detail becomes a row with the account code of its ledger line and its
                // amounts as text. N0 adds group separators and rounds away the decimals, so
                // 1234567.6 prints as 1,234,568 under a culture that uses commas. A null side
                // prints empty. Every detail needs a ledger line with an account, or a
                // NullReferenceException is thrown.
                List<RPT_PhieuHachToanInfo> result = item.Acc_AccountBillDetails.Select
                    (
                    c => new RPT_PhieuHachToanInfo
                    {
                        AccountCode = c.Acc_GeneralDetail.Acc_Account.Code,
                        ContactName = c.ContactName,
                        Debit = (c.Acc_GeneralDetail.Debit != null) ? (c.Acc_GeneralDetail.Debit.Value.ToString("N0")) : ("")
                        ,
                        Credit = (c.Acc_GeneralDetail.Credit != null) ? (c.Acc_GeneralDetail.Credit.Value.ToString("N0")) : (""),
                    }).ToList();

                // Rows, names and values are handed with the layout path to View_ShowReport.Setup,
                // which returns the report added to the list.
                ReportDocument doc_generalInfo = View_ShowReport.Setup("ReportDocuments\\rpt_PhieuHachToan.rpt", result, paraNames, paraValues, null);
                outputReport.Add(doc_generalInfo);

            }


            // One report per fetched account bill, open and owned by the caller.
            return outputReport;
        }
        #endregion

        /// <summary>
        /// Hàm tạo một tờ phiếu nhập xuất kho dựa trên code và autocode
        /// </summary>
        /// <param name="generalIds"> danh sách code phiếu xuất kho</param>
        /// <param name="isAdmin"> là Admin hay không</param>
        public static List<ReportDocument> PrintExport_TheCao_ZallaDex_PhieuThu(List<int> generalIds, bool isAdmin, bool IsFromStore)
        {
            //Khởi tạo danh sách trả về
            List<ReportDocument> outputReport = new List<ReportDocument>();
            // The account list from AccountEditingList is used to map ledger lines to codes, as in
            // PrintCash.
            var accountList = SharedData.AccountEditingList();
            Acc_StoreBill storeBill;
            //Danh sách phiếu xuất kho chính
            List<Acc_StoreBill> storeBillList = new List<Acc_StoreBill>();
            //Danh sách các kho
            var storeList = SharedData.StoreList(null, true);
            // The employee list is fetched here alongside the store list.
            var employeeList = SharedData.EmployeeList();
            //Lấy danh sách chi tiết phiếu xuất kho
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Also loads the general record's ledger lines, which this method reads for the
                // Debit and Credit codes.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                options.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                options.LoadWith<ERP_Product>(c => c.Shared_Product);
                options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                db.LoadOptions = options;
                // Bills are selected by the same ids as the general records stamped next.
                storeBillList = db.Acc_StoreBills.Where(c => generalIds.Contains(c.Id)).ToList();
                var generalList = db.Acc_Generals.Where(c => generalIds.Contains(c.Id)).ToList();
                foreach (var item in generalList)
                {
                    item.PrintDate = DateTime.Now;
                    item.PrintbyUser = SystemConfig.UserName;
                }
                // The print stamps are saved before any report is built.
                db.SubmitChanges();
            }
            foreach (var item in storeBillList)
            {
                //Class chứa dữ liệu xuất ra
                storeBill = item;
                // general supplies the dates, voucher code and creator id for the cash-style
                // parameters.
                Acc_General general = storeBill.Acc_General;
                List<Acc_StoreBillDetail> storeBillDetail = storeBill.Acc_StoreBillDetails.ToList();
                var outputStore = storeList.FirstOrDefault(c => c.Id == storeBillDetail.FirstOrDefault(d => d.OutputStoreId != null).OutputStoreId);
                var result = from c
                             in storeBillDetail
                             select new CR_StoreBillDetail
                             {
                                 // The projection matches the first export method: discounts
                                 // include unpaid amounts, and Price is Amount divided by Quantity
                                 // rounded to 2 places away from zero, which throws on a Quantity
                                 // of 0.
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
                                 GeneralId = c.Acc_StoreBill.Id,
                                 ImportCostPrice = c.ImportCostPrice.GetValueOrDefault(),
                                 ImportTaxAmount = c.ImportTaxAmount.GetValueOrDefault(),
                                 ImportTaxRate = c.ImportTaxRate.GetValueOrDefault(),
                                 IsStock = c.ERP_Product.IsStock,
                                 PaidAmount = c.PaidAmount.GetValueOrDefault(),
                                 Price = Math.Round(c.Amount / c.Quantity, 2, MidpointRounding.AwayFromZero),
                                 ProductAmount = c.Amount,
                                 ProductCode = c.ERP_Product.Shared_Product.Code,
                                 ProductId = c.ProductId,
                                 ProductName = c.ERP_Product.Shared_Product.Name,
                                 ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                 Quantity = c.Quantity,
                                 UnitId = c.UnitId,
                                 VATAmount = c.VATAmount.GetValueOrDefault(),
                                 UnitName = c.ERP_Unit.Name,
                             };
                /******* Khởi tạo tham số *********/
                List<string> paraNames = new List<string>();
                // The same 22 names as PrintCash, because this method uses the same cash voucher
                // layout.
                paraNames.Add("Title");
                paraNames.Add("CenterName");
                paraNames.Add("CenterAddress");
                paraNames.Add("CenterTaxCode");
                paraNames.Add("CreateDate");
                paraNames.Add("Date");
                paraNames.Add("AutoCode");
                paraNames.Add("CreatedBy");
                paraNames.Add("Accounting");
                paraNames.Add("Director");
                paraNames.Add("CashName");
                paraNames.Add("UserName");
                paraNames.Add("NguoiThuNhanTien");
                paraNames.Add("MauPhieu");
                paraNames.Add("ContactName");
                paraNames.Add("ContactAddress");
                paraNames.Add("Description");
                paraNames.Add("Debit");
                paraNames.Add("Credit");
                paraNames.Add("ChungTu");
                paraNames.Add("Amount");
                paraNames.Add("TotalAmount");

                List<object> paraValues = new List<object>();
                // The title and the three labels below are fixed to the receipt wording, so no
                // bill type test is needed and the count always matches.
                paraValues.Add("PHIẾU THU");
                paraValues.Add("" + SystemConfig.CompanyName);
                paraValues.Add("" + SystemConfig.CenterAddress);
                paraValues.Add("" + SystemConfig.TaxCode);
                // Both date parameters get identical text, with the day and month padded to two
                // digits.
                paraValues.Add("Ngày " + general.CreateDate.Day.ToString("0#") + " tháng " + general.CreateDate.Month.ToString("0#") + " năm " + general.CreateDate.Year.ToString());
                paraValues.Add("Ngày " + general.CreateDate.Day.ToString("0#") + " tháng " + general.CreateDate.Month.ToString("0#") + " năm " + general.CreateDate.Year.ToString());
                paraValues.Add(general.AutoCode);
                string employeeFullName = "";
                // The creator is looked up by CreatedById in EmployeeAllList, and the name stays
                // empty when nothing matches.
                var employee = SharedData.EmployeeAllList().FirstOrDefault(c => c.Id == general.CreatedById);
                if (employee != null)
                    employeeFullName = employee.Shared_Person.FullName;
                paraValues.Add(employeeFullName);
                paraValues.Add(AccSecurity.KeToanTruong);
                paraValues.Add(AccSecurity.GiamDoc);
                // UserName receives the signed-in user's full name.
                paraValues.Add("" + SystemConfig.FullName);
                paraValues.Add("Họ tên người nộp tiền:");
                paraValues.Add("Người nộp tiền");
                paraValues.Add("Mẫu số: 01-TT");
                // ContactName is passed as is, so a null stays null.
                paraValues.Add(storeBill.ContactName);
                // A blank address becomes an empty string. Unlike PrintCash, there is no fallback
                // to a contact record.
                if (string.IsNullOrWhiteSpace(storeBill.ContactAddress))
                {
                    paraValues.Add("");
                }
                else
                    paraValues.Add(storeBill.ContactAddress);
                paraValues.Add(storeBill.Acc_General.Description);
                // Same code collection as PrintCash. Lines with no Credit value fill the list
                // added first, which becomes the Debit parameter.
                List<string> allowedDebitAccountCode = new List<string>();
                List<string> allowedCreditAccountCode = new List<string>();
                string directCreditAccountCodes = "";
                string directDebitAccountCodes = "";
                // The ledger lines are read from the eagerly loaded general record.
                var generalDetail = storeBill.Acc_General.Acc_GeneralDetails.ToList();
                foreach (var gl in generalDetail)
                {
                    Acc_Account acc = accountList.FirstOrDefault(c => c.Id == gl.AccountId);
                    if (acc != null)
                    {
                        if (gl.Credit == null && !allowedCreditAccountCode.Contains(acc.Code))
                        {
                            allowedCreditAccountCode.Add(acc.Code);
                            directCreditAccountCodes += acc.Code + ",";
                        }
                        else if (gl.Debit == null && !allowedDebitAccountCode.Contains(acc.Code))
                        {
                            allowedDebitAccountCode.Add(acc.Code);
                            directDebitAccountCodes += acc.Code + ",";
                        }
                    }
                }
                // Trailing comma removed, and an empty list passes an empty string.
                if (directCreditAccountCodes.Length > 0)
                    paraValues.Add(directCreditAccountCodes.Remove(directCreditAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directCreditAccountCodes);

                if (directDebitAccountCodes.Length > 0)
                    paraValues.Add(directDebitAccountCodes.Remove(directDebitAccountCodes.Length - 1, 1));
                else
                    paraValues.Add(directDebitAccountCodes);

                // ChungTu is always empty for this voucher.
                paraValues.Add("");
                // The total is the sum of the row Amounts, and the same figure is written out in
                // words below.
                decimal totalAmount = result.Sum(c => c.Amount);
                paraValues.Add(totalAmount);
                paraValues.Add(ReadMoneyHelper.WriteMoneyVN(totalAmount, "đồng", "xu"));

                /******************************************/
                string reportPath = "ReportDocuments\\rpt_PhieuTienMat.rpt";

                // Tạo báo cáo
                ReportDocument doc_index = new ReportDocument();
                doc_index.UriIsUserEditable = false;
                doc_index.Load(AppDomain.CurrentDomain.BaseDirectory + reportPath);
                // Unlike PrintCash, the store detail rows are bound as the data source of the cash
                // layout.
                if (result != null)
                    doc_index.SetDataSource(result);

                if (paraNames != null && paraValues != null)
                {
                    // The count check passes here by construction, 22 names for 22 values.
                    if (paraNames.Count == paraValues.Count)
                    {
                        for (int i = 0; i < paraValues.Count; i++)
                        {
                            doc_index.SetParameterValue(paraNames[i], paraValues[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("paraNames.Count != paraValues.Count");
                    }
                }
                // The open report goes to the caller.
                outputReport.Add(doc_index);
            }
            return outputReport;
        }

        /// <summary>
        /// In báo cáo của một màn hình: gán dữ liệu và tham số (tên, giá trị theo cùng vị trí) rồi
        /// hiện trong View_ShowReport như lệnh In phiếu; đóng báo cáo khi cửa sổ đóng.
        /// </summary>
        public static void ShowReport(ReportDocument report, System.Collections.IEnumerable data, string[] names, params object[] values)
        {
            // The data is bound first, then names[i] is paired with values[i]. values must hold at
            // least as many items as names, or IndexOutOfRangeException is thrown, and any extra
            // values are ignored.
            report.SetDataSource(data);
            for (int i = 0; i < names.Length; i++)
                report.SetParameterValue(names[i], values[i]);
            // Delegates to the overload below with a fixed title, so the report is closed and
            // disposed before this method returns.
            ShowReport(report, "In báo cáo");
        }

        /// <summary>
        /// Hiện báo cáo đã sẵn dữ liệu trong View_ShowReport (cửa sổ modal phóng to) với tiêu đề
        /// title; đóng báo cáo khi cửa sổ đóng.
        /// </summary>
        public static void ShowReport(ReportDocument report, string title)
        {
            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // The viewer receives the report through its ReportSouce property and opens maximised
            // with the given title.
            viewer.Instance.ReportSouce = report;
            viewer.IsMaximum = true;
            viewer.Show(title);
            // Close and Dispose run as soon as Show returns, so the caller must not use the report
            // after this call.
            report.Close();
            report.Dispose();
        }
    }
}
