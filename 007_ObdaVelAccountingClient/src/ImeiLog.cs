using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// IMEI writes of the scan screens (WH05, WH10) on the data model: a scanned IMEI is a Store_LogImei
    /// row of the bill line, its Store_Imei is marked in or out of stock, and the line's FiredImei holds
    /// the count. Each call returns 1 when written and 0 when the row it needs is not found.
    /// </summary>
    internal static class ImeiLog
    {
        internal static int Delete(ERPSystemDataContext db, long logImeiId)
        {
            var log = db.Store_LogImeis.FirstOrDefault(c => c.Id == logImeiId);
            if (log == null)
                return 0;
            db.Store_LogImeis.DeleteOnSubmit(log);
            db.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// Direction 1 brings the IMEI into stock (a new one is registered for the product), -1 takes
        /// it out; an IMEI the system does not know cannot leave stock.
        /// </summary>
        internal static int Insert(ERPSystemDataContext db, int billDetailId, ImeiInfo imeiInfo, int direction)
        {
            var imei = db.Store_Imeis.FirstOrDefault(c => c.Id == imeiInfo.Imei);
            if (imei == null)
            {
                if (direction < 0)
                    return 0;
                imei = new Store_Imei { Id = imeiInfo.Imei, LastProductId = imeiInfo.ProductId, LastCenterId = SystemConfig.CenterId };
                db.Store_Imeis.InsertOnSubmit(imei);
            }
            imei.IsExported = direction < 0;
            db.Store_LogImeis.InsertOnSubmit(new Store_LogImei { Store_Imei = imei, BillDetailId = billDetailId, Acc_Index = imeiInfo.Index });
            db.SubmitChanges();
            return 1;
        }

        internal static int SetFired(ERPSystemDataContext db, int billDetailId, int firedImei)
        {
            var detail = db.Acc_StoreBillDetails.FirstOrDefault(c => c.Id == billDetailId);
            if (detail == null)
                return 0;
            detail.FiredImei = firedImei;
            db.SubmitChanges();
            return 1;
        }
    }
}
