using System;
using System.Linq;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Report queries over one data context; the rows are read while the service is open.
    /// </summary>
    public class ReportService : IDisposable
    {
        private readonly ERPSystemDataContext db = ERPSystemHelper.CreateInstance();

        /// <summary>
        /// Sale lines (bill type 2, not replaced) created in the date range, of the contact when one is given,
        /// and holding the IMEI when one is typed, for choosing the sale a return is made against.
        /// </summary>
        public IQueryable<StoreBillReportInfo> GetListDataFor_View_ChonPhieuXuatTra(DateTime fromDate, DateTime toDate, int? contactId, string IMEI)
        {
            DateTime endDate = toDate.Date.AddDays(1);
            bool byImei = !string.IsNullOrWhiteSpace(IMEI);
            long imei;
            long.TryParse(byImei ? IMEI.Trim() : "", out imei);
            return from d in db.Acc_StoreBillDetails
                   join b in db.Acc_StoreBills on d.StoreBillId equals b.Id
                   join g in db.Acc_Generals on b.Id equals g.Id
                   join p in db.Shared_Products on d.ProductId equals p.Id
                   where g.BillTypeId == 2 && !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate
                         && (!contactId.HasValue || b.ContactId == contactId)
                         && (!byImei || db.Store_LogImeis.Any(l => l.BillDetailId == d.Id && l.ImeiId == imei))
                   select new StoreBillReportInfo
                   {
                       GeneralId = g.Id, AutoCode = g.AutoCode, CreateDate = g.CreateDate, BillDate = b.BillDate, BillNo = b.BillNo,
                       ContactId = b.ContactId, ContactName = b.ContactName, BrachId = g.BranchId,
                       ProductId = d.ProductId, ProductCode = p.Code, ProductName = p.Name, UnitId = d.UnitId,
                       Quantity = d.Quantity, Price = d.Price, Amount = d.Amount, OutputStoreId = d.OutputStoreId
                   };
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }
}
