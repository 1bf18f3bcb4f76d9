/*
 * Loads data for a sales-listing view and passes it back to that view. One method finds the child
 * centers of the configured center and shows each with its tax code and address. The other builds
 * a list of sold items for one center and date range. It draws on two stored procedures and a
 * direct query of return bills, then merges, sorts and rounds the rows. Both methods do their
 * database work inside an ActionItem, open and dispose their own data context, and hand results to
 * the view through ActionItem.UIThreadCall.
 */
namespace ObdaVel.Accounting
{
    using Microsoft.Practices.CompositeUI;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows.Forms;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Utilities;

    /// <summary>
    /// Presenter bound to IView_BangKeHangBanRa; View is cast to IXSATORUserControl so each load
    /// can run as an ActionItem on that control.
    /// </summary>
    public class View_BangKeHangBanRaPresenter : Presenter<IView_BangKeHangBanRa>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The center ids are read before the ActionItem starts, and the lambda captures them; only
        /// centers in that id list are queried.
        /// </summary>
        internal void GetAndDisplay_CenterAndBranch()
        {
            List<ObdaVel.Accounting.Shared.ERP_Center> centerList = new List<ObdaVel.Accounting.Shared.ERP_Center>();

            //From UIThread - Get Data
            centerList = CenterHelper.GetChildList(SystemConfig.CenterId);
            List<int> centerIDList = centerList.Select(c => c.Id).ToList();
            //From Action Thread - Update UI
            new ActionItem((IXSATORUserControl)View, () =>
            {
                List<CenterAndBranchList> cbranchList = new List<CenterAndBranchList>();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs the query while the data context is still open; a deferred query
                    // would fail once the using block disposes it.
                    cbranchList = db.ERP_Centers
                        .Where(c => centerIDList.Contains(c.Id))
                        .Select(c => new CenterAndBranchList
                        {
                            Id = c.Id,
                            Name = c.Name,
                            TaxCode = c.Shared_Contact.TaxCode,
                            Address = c.Address
                        }).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowCenterAndBranchList(cbranchList));
            }).Run();
        }

        /// <summary>
        /// The VAT argument selects rows three ways: null keeps only rows with no VAT, -10 keeps
        /// every row that has a VAT, and any other value keeps rows whose VAT equals it.
        /// </summary>
        internal void GetAndDisplay_ServiceSoldList(DateTime? fromDate, DateTime? toDate, int centerId, short? VAT, bool? HasBill)
        {
            //From action Thread - Update UI
            new ActionItem((IXSATORUserControl)View, () =>
            {
                List<ServiceSoldList> serviceSoldList = new List<ServiceSoldList>();
                List<ServiceSoldList> z = new List<ServiceSoldList>();
                // fromDate and toDate must have values here, since .Value on a null throws
                // InvalidOperationException before any filtering runs.
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Hóa đơn bán hàng
                    List<sp_StoreBillListResult> bb = db.sp_StoreBillList((byte)2, fromDate.Value.Date, toDate.Value.Date, centerId, (short)0).ToList();
                    // The empty-bill list is queried for the centerId argument, so its rows are
                    // limited to the chosen branch.
                    var gg = db.sp_GetStoreBillEmptyList(centerId, fromDate, toDate, (byte)2, null).ToList();
                    // Empty-bill rows are reshaped into sp_StoreBillListResult so they can join
                    // the same list and filter as the regular bill rows; CreateDate is cut to its
                    // date part.
                    List<sp_StoreBillListResult> emptyList = gg.Select(c => new sp_StoreBillListResult
                    {
                        ReportTaxCode = c.ReportTaxCode,
                        GeneralId = c.GeneralId,
                        AutoCode = c.AutoCode,
                        CreateDate = c.CreateDate.Date,
                        BillNo = c.BillNo,
                        SerriNo = c.SerriNo,
                        VAT = c.VAT,
                        BillDate = c.BillDate,
                        MethodId = c.MethodId,
                        ContactName = c.ContactName,
                        ContactAddress = c.ContactAddress,
                        ContactTaxCode = c.ContactTaxCode,
                        Description = c.Description
                    }).ToList();
                    // An empty bill is added only when its GeneralId is not already among the
                    // regular bills. For example, regular ids {5, 7} and empty ids {7, 9} add only
                    // 9.
                    if (emptyList != null && emptyList.Count > 0)
                    {
                        List<int> GeneralIdList = bb.Select(c => c.GeneralId).ToList();
                        bb.AddRange(emptyList.Where(c => !GeneralIdList.Contains(c.GeneralId)));
                    }
                    // Rows are kept when their CreateDate falls within the range, their VAT
                    // matches the rule above, and their MethodId is in the fixed list. The query
                    // is deferred and runs again on each enumeration.
                    var saleRows = from e in bb
                              where (fromDate == null || e.CreateDate.Date >= fromDate.Value.Date)
                              && (toDate == null || e.CreateDate.Date <= toDate.Value.Date)
                              && (VAT == null ? e.VAT.HasValue == false : VAT == -10 ? e.VAT.HasValue == true : e.VAT.HasValue == true && e.VAT == VAT)
                              && (e.MethodId == 10
                              || e.MethodId == 42
                              || e.MethodId == 43
                              || e.MethodId == 44
                              || e.MethodId == 45
                              || e.MethodId == 46

                              || e.MethodId == 16
                              || e.MethodId == 64
                              || e.MethodId == 65
                              || e.MethodId == 66

                              || e.MethodId == 19
                              || e.MethodId == 73
                              || e.MethodId == 74
                              || e.MethodId == 75

                              || e.MethodId == 18
                              || e.MethodId == 70
                              || e.MethodId == 71
                              || e.MethodId == 72

                              || e.MethodId == 14
                              || e.MethodId == 56
                              || e.MethodId == 57
                              || e.MethodId == 58)

                              select e;
                    // If nothing matches, serviceSoldList stays the empty list created above.
                    // Discount adds the unpaid amount to the discount amount, and missing amounts
                    // count as 0.
                    if (saleRows.Count() > 0)
                    {

                        serviceSoldList = (from s in saleRows.ToList()
                                           select new ServiceSoldList
                                           {
                                               // Date uses BillDate when it has a value and
                                               // otherwise falls back to CreateDate.
                                               GeneralId = s.GeneralId,
                                               Symboll = s.SerriNo,
                                               BillNo = s.BillNo,
                                               Date = s.BillDate.HasValue == true ? s.BillDate.Value.Date : s.CreateDate.Date,
                                               BuyerName = s.ContactName,
                                               TaxCode = s.ContactTaxCode,
                                               ItemName = s.Description,
                                               TotalAmount = s.ProductAmount,
                                               AmountTax = s.VATAmount.GetValueOrDefault(0),
                                               Discount = s.DiscountAmount.GetValueOrDefault(0) + s.UnpaidAmount.GetValueOrDefault(0),
                                               VAT = s.VAT.GetValueOrDefault(0),
                                               Note = "",
                                               BillDescription = s.Description,
                                               ReportTaxCode = s.ReportTaxCode
                                           }).OrderBy(s => s.BillNo).ThenBy(s1 => s1.Date).ToList();
                    }
                    // Return bills come straight from Acc_StoreBills for this center, limited to
                    // bills with no ReplaceById and to four MethodIds. The query is deferred and
                    // is run by the ToList below, inside the open context.
                    var hh = db.Acc_StoreBills.Where(c => (fromDate == null || c.Acc_General.CreateDate.Date.Date >= fromDate.Value.Date)
                        && (toDate == null || c.Acc_General.CreateDate.Date.Date <= toDate.Value.Date)
                        && (VAT == null ? c.VAT.HasValue == false : VAT == -10 ? c.VAT.HasValue == true : c.VAT.HasValue == true && c.VAT == VAT)
                        && c.Acc_General.ERP_SubBranch.CenterId == centerId
                        && c.Acc_General.ReplaceById == null
                        && (c.MethodId == 3
                        || c.MethodId == 27
                        || c.MethodId == 28
                        || c.MethodId == 29)
                        );
                    // Amounts are negated so returns offset sales. For example, one detail with
                    // Amount 110 and VATAmount 10 gives TotalAmount -100 and AmountTax -10; a bill
                    // with no details gets TotalAmount 0.
                    z = hh.Select(s => new ServiceSoldList
                    {
                        ReportTaxCode = s.ReportTaxCode,
                        GeneralId = s.Id,
                        Symboll = s.SerriNo,
                        BillNo = s.BillNo,
                        Date = (s.BillDate == null ? (s.Acc_General.CreateDate.Date) : s.BillDate.Value),
                        BuyerName = s.ContactName,
                        TaxCode = s.ContactTaxCode,
                        ItemName = s.Acc_General.Description,
                        TotalAmount = -(s.Acc_StoreBillDetails.Any() ? s.Acc_StoreBillDetails.Sum(t => t.Amount - (t.VATAmount ?? 0)) : 0),
                        AmountTax = -s.Acc_StoreBillDetails.Sum(t => t.VATAmount ?? 0),
                        VAT = s.VAT ?? 0,
                        Note = "Phiếu trả",
                    }).OrderBy(s => s.BillNo).ThenBy(s1 => s1.Date).ToList();

                    // Each OrderBy replaces the earlier key but keeps it for ties, because LINQ's
                    // sort is stable. The result is ordered by VAT, then Date, then BillNo.
                    serviceSoldList = serviceSoldList.OrderBy(c => c.BillNo).OrderBy(c => c.Date).OrderBy(c => c.VAT).ToList();
                    // Return rows go after all sales rows and keep their own BillNo and Date
                    // order; they are not mixed into the VAT sort.
                    serviceSoldList.AddRange(z);
                }
                // Every amount is rounded to a whole number, with halves going away from zero, so
                // 12.5 becomes 13 and -12.5 becomes -13; a null amount becomes 0.
                foreach (var se in serviceSoldList)
                {
                    se.AmountTax = Math.Round(se.AmountTax.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                    se.TotalAmount = Math.Round(se.TotalAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                    se.Discount = Math.Round(se.Discount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                }
                // The view is filled only after rounding, and the call goes through UIThreadCall
                // because this code runs inside the ActionItem.
                ActionItem.UIThreadCall(() => View.ShowServiceSoldList(serviceSoldList));
            }).Run();
        }
    }
}
