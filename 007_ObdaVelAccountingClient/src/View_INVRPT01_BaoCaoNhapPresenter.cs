/*
 * Backs the import/export report and its delete actions. GetRows reads the lines of one bill type,
 * period and set of branches in a single joined query, then adds product, store and employee names
 * from the shared caches. Filter then narrows those rows in memory by the pickers, and GetData
 * also filters by method before it hands the result to the view. DeleteImportBill and
 * DeleteExportBill pass the header's timestamp and the reason to AccountUtility.DeleteBill;
 * GetTimestamp reads that timestamp.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the import/export sheet (BillType 3 import, 2 export): one row per bill line
    /// of the period, filtered by the pickers of the view.
    /// </summary>
    public class View_INVRPT01_BaoCaoNhapPresenter : Presenter<IView_INVRPT01_BaoCaoNhap>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // Closing the view only calls CloseView.
            CloseView();
        }

        #region function

        /// <summary>
        /// Null when no general record has this id.
        /// </summary>
        internal Binary GetTimestamp(int generalId)
        {
            // Each call opens its own context and disposes it before returning.
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                Acc_General data = db.Acc_Generals.FirstOrDefault(c => c.Id == generalId);
                return data != null ? data.Timestamp : null;
            }
        }

        /// <summary>
        /// Empty lists and zero ids add no condition; IsStock null does not filter on stock goods.
        /// The stores are the receiving ones for an import and the issuing ones for an export.
        /// </summary>
        public void GetData(List<short> branchIds, List<short> storeIds, List<byte> methodIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? IsStock, DateTime fromDate, DateTime toDate, byte billType, bool IsAdmin, bool IsStore)
        {
            new ActionItem(View, () =>
            {
                // All rows of the branches and period come from the database, and the pickers
                // apply in memory; an empty methodIds keeps every method.
                List<StoreBillReportInfo> result = Filter(GetRows(branchIds, billType, fromDate, toDate, IsAdmin), billType, storeIds, productGroupIds, productTypeIds, productId,
                        contactGroupIds, contactTypeIds, contactId, IsStock)
                    .Where(c => methodIds.Count == 0 || methodIds.Contains(c.MethodId))
                    .Select(c => c.Row).ToList();
                // The result goes to the view on the UI thread.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        internal void DeleteImportBill(int id, Binary timestamp, string reason)
        {
            // 3 and 2 are the same bill type numbers GetData takes for import and export.
            Delete(id, 3, timestamp, reason);
        }

        internal void DeleteExportBill(int id, Binary timestamp, string reason)
        {
            Delete(id, 2, timestamp, reason);
        }

        private void Delete(int id, byte billType, Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    // The timestamp and reason go with the id to DeleteBill.
                    AccountUtility.DeleteBill(id, billType, timestamp, reason);
                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and Show_Delete is not called, so the view is
                    // told nothing of a delete.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }

        /// <summary>
        /// A bill line of the report with the keys it is filtered on.
        /// </summary>
        public class ReportRow
        {
            /// <summary>
            /// What the view shows; the fields below are the keys Filter tests.
            /// </summary>
            public StoreBillReportInfo Row;
            public short? InputStoreId;
            public short? OutputStoreId;
            public byte MethodId;
            /// <summary>
            /// Zero when the product is not in the cache, so such lines pass a product group or
            /// type filter only when that list is empty.
            /// </summary>
            public int ProductGroupId;
            public short ProductTypeId;
            /// <summary>
            /// Zero when the bill has no contact, as GetRows fills it.
            /// </summary>
            public short ContactGroupId;
            public short ContactTypeId;
            public string ContactCode;
            public string ContactGroupName;
            public int? DepartmentId;
            public string SeriNo;
            public int DetailId;
        }

        /// <summary>
        /// The rows the pickers keep: empty lists and zero ids add no condition; isStock null does not
        /// filter on stock goods. The stores are the receiving ones for an import (billType 3) and the
        /// issuing ones for an export.
        /// </summary>
        internal static IEnumerable<ReportRow> Filter(IEnumerable<ReportRow> rows, byte billType, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock)
        {
            return rows
                .Where(c => storeIds.Count == 0 || storeIds.Contains((billType == 3 ? c.InputStoreId : c.OutputStoreId).GetValueOrDefault()))
                .Where(c => productGroupIds.Count == 0 || productGroupIds.Contains(c.ProductGroupId))
                .Where(c => productTypeIds.Count == 0 || productTypeIds.Contains(c.ProductTypeId))
                .Where(c => productId == 0 || c.Row.ProductId == productId)
                .Where(c => contactGroupIds.Count == 0 || contactGroupIds.Contains(c.ContactGroupId))
                .Where(c => contactTypeIds.Count == 0 || contactTypeIds.Contains(c.ContactTypeId))
                .Where(c => contactId == 0 || c.Row.ContactId == contactId)
                .Where(c => !isStock.HasValue || c.Row.IsStock == isStock.Value);
        }

        /// <summary>
        /// The lines of the bills of one type created in the period in the given branches, bills
        /// replaced by a later version left out. Product and store names come from the caches.
        /// </summary>
        internal static List<ReportRow> GetRows(List<short> branchIds, byte billType, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            // Midnight after toDate is the exclusive end, so toDate 31st at 15:00 gives the 1st at
            // 00:00 and a line created at 23:59 on the 31st still counts.
            DateTime endDate = toDate.Date.AddDays(1);
            // Grouping by Id first keeps one entry per Id, since ToDictionary throws on a
            // duplicate key.
            Dictionary<int, Caches_ProductFull> products = SharedData.ProductList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
            Dictionary<short, string> stores = SharedData.StoreListAll(null, IsAdmin).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().Name);
            Dictionary<int, string> employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().FullName);
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Left join on contacts keeps bills without a contact, with null contact fields.
                // Unlike Filter, an empty branch list matches no rows.
                var lines = (from d in db.Acc_StoreBillDetails
                             join b in db.Acc_StoreBills on d.StoreBillId equals b.Id
                             join g in db.Acc_Generals on b.Id equals g.Id
                             join ct in db.Shared_Contacts on b.ContactId equals ct.Id into cts
                             from ct in cts.DefaultIfEmpty()
                             where g.BillTypeId == billType && !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate
                                   && branchIds.Contains(g.BranchId)
                             select new { d, b, g, ContactGroupId = ct == null ? null : ct.ContactGroupId, ContactType = ct == null ? 0 : ct.ContactType,
                                     ContactCode = ct == null ? null : ct.Code, ContactGroupName = ct == null ? null : ct.Shared_ContactGroup.Name }).ToList();
                var result = new List<ReportRow>();
                foreach (var l in lines)
                {
                    Caches_ProductFull p;
                    // A product missing from the cache leaves p null, so names stay null and
                    // IsStock is false.
                    products.TryGetValue(l.d.ProductId, out p);
                    string inputStore, outputStore, saleEmployee = null, createdBy;
                    // A null store is looked up as 0; an id not in the cache leaves the name null.
                    stores.TryGetValue(l.d.InputStoreId.GetValueOrDefault(), out inputStore);
                    stores.TryGetValue(l.d.OutputStoreId.GetValueOrDefault(), out outputStore);
                    // The sale employee is looked up only when the bill has one.
                    if (l.b.SaleEmployeeId.HasValue) employees.TryGetValue(l.b.SaleEmployeeId.Value, out saleEmployee);
                    employees.TryGetValue(l.g.CreatedById, out createdBy);
                    result.Add(new ReportRow
                    {
                        InputStoreId = l.d.InputStoreId,
                        OutputStoreId = l.d.OutputStoreId,
                        MethodId = l.b.MethodId,
                        ProductGroupId = p != null ? p.ProductGroupId : 0,
                        ProductTypeId = p != null ? p.ProductTypeId : (short)0,
                        ContactGroupId = l.ContactGroupId.GetValueOrDefault(),
                        ContactTypeId = (short)l.ContactType,
                        ContactCode = l.ContactCode,
                        ContactGroupName = l.ContactGroupName,
                        DepartmentId = l.g.DepartmentId,
                        SeriNo = l.b.SerriNo,
                        DetailId = l.d.Id,
                        Row = new StoreBillReportInfo
                        {
                            GeneralId = l.g.Id,
                            AutoCode = l.g.AutoCode,
                            CreateDate = l.g.CreateDate,
                            BillDate = l.b.BillDate,
                            BillNo = l.b.BillNo,
                            ContactId = l.b.ContactId,
                            ContactName = l.b.ContactName,
                            ContactAddress = l.b.ContactAddress,
                            ContactTaxCode = l.b.ContactTaxCode,
                            BrachId = l.g.BranchId,
                            CreatedByName = createdBy,
                            SaleEmployeeId = l.b.SaleEmployeeId,
                            SaleEmployeeName = saleEmployee,
                            ProductId = l.d.ProductId,
                            ProductCode = p != null ? p.Code : null,
                            ProductName = p != null ? p.Name : null,
                            UnitName = p != null ? p.UnitName : null,
                            ProductGroupName = p != null ? p.ProductGroupName : null,
                            ProductTypeName = p != null ? p.ProductTypeName : null,
                            IsStock = p != null && p.IsStock,
                            UnitId = l.d.UnitId,
                            Quantity = l.d.Quantity,
                            Price = l.d.Price,
                            ProductAmount = l.d.ProductAmount,
                            VATAmount = l.d.VATAmount,
                            ImportTaxAmount = l.d.ImportTaxAmount,
                            FeeAmount = l.d.FeeAmount,
                            UnpaidAmount = l.d.UnpaidAmount,
                            DiscountAmount = l.d.DiscountAmount,
                            PaidAmount = l.d.PaidAmount,
                            Amount = l.d.Amount,
                            ForeignPrice = l.d.ForeignPrice,
                            ForeignProductAmount = l.d.ForeignProductAmount,
                            ForeignDiscountAmount = l.d.ForeignDiscountAmount,
                            ForeignUnpaidAmount = l.d.ForeignUnpaidAmount,
                            ForeignPaidAmount = l.d.ForeignPaidAmount,
                            ForeignAmount = l.d.ForeignAmount,
                            ForeignVATAmount = l.d.ForeignVATAmount,
                            FireCompleted = l.b.FireCompleted.GetValueOrDefault(),
                            InputStoreId = l.d.InputStoreId,
                            OutputStoreId = l.d.OutputStoreId,
                            InputStoreName = inputStore,
                            OutputStoreName = outputStore,
                            VAT = l.d.VAT,
                            Timestamp = l.g.Timestamp
                        }
                    });
                }
                // Lines of one bill share date and code, so they stay together; OrderBy is stable,
                // so they keep their query order.
                return result.OrderBy(c => c.Row.CreateDate).ThenBy(c => c.Row.AutoCode).ToList();
            }
        }

        #endregion
    }
}
