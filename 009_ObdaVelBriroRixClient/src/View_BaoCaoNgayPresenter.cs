/*
 * Builds a daily service report: it queries service records matching the caller's filters, fills
 * in display names from lookups and cached shared data, and passes the sorted rows to the view.
 * get_list runs its work inside an ActionItem. All database reads happen first, inside one data
 * context. The enrichment loop then runs in memory against dictionaries and the preloaded error
 * and solution rows. get_combo separately loads the active contacts for the view's combo. Both
 * methods hand their results to the view through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Text;
using System.Data.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Presenter for IView_BaoCaoNgay; data loading is started by the view calling get_combo and
    /// get_list.
    /// </summary>
    public class View_BaoCaoNgayPresenter : Presenter<IView_BaoCaoNgay>
    {
        #region Methods

        #region Presenter Members

        /// <summary>
        /// Adds nothing beyond the base presenter's view-ready handling.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion

        #region Screen Members

        /// <summary>
        /// Closing the screen just delegates to CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #endregion

        #region Members

        #endregion

        #region Service
        /// <summary>
        /// Loads contacts whose Inactive flag is false. ToList materializes them before the data
        /// context is disposed, so the view receives plain objects.
        /// </summary>
        internal void get_combo()
        {
            new ActionItem(View, () =>
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        List<Shared_Contact> list_contact = db.Shared_Contacts.Where(c => c.Inactive == false).ToList();

                        ActionItem.UIThreadCall(() =>
                            {
                                View.show_combo(list_contact);
                            });

                    }

                }).Run();
        }

        /// <summary>
        /// Each nullable filter is skipped when null, ContactId is skipped when not positive, and
        /// kythuatvienIds and stateIds are skipped when empty. The branchIds filter is always
        /// applied, so an empty branchIds list yields no rows.
        /// </summary>
        internal void get_list(DateTime? tungay, DateTime? denngay, DateTime? returnfrom, DateTime? returnto, List<int> factoryids, List<int> kythuatvienIds, int ContactId, bool? cobaohanh, List<int> stateIds, bool? phukien, List<short> branchIds)
        {
            new ActionItem((Infrastructure.Library.IXSATORUserControl)View, () =>
            {
                // Start time for the elapsed-seconds Debug output written once the queries finish.
                TimeSpan timer_tostring = new TimeSpan(DateTime.Now.Ticks);

                List<ServiceBaoCaoNgayInfo> list_result = new List<ServiceBaoCaoNgayInfo>();
                Dictionary<int, ERP_SubBranch> LookupSubBranch;
                List<Care_ServiceSolution> e;
                List<Care_ServiceError> s;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Eager-loads ERP_Center with each sub-branch, because
                    // subBranch.ERP_Center.Name is read in the loop after this data context has
                    // been disposed.
                    DataLoadOptions dl = new DataLoadOptions();
                    dl.LoadWith<ERP_SubBranch>(c => c.ERP_Center);

                    db.LoadOptions = dl;

                    // Starts from an always-true predicate; each And below narrows it.
                    var p = PredicateBuilder.True<Care_Service>();


                    // Excludes records with a DeleteByName value and keeps only the requested
                    // branches.
                    p = p.And(c => c.DeleteByName == null && branchIds.Contains(c.BranchId));

                    if (tungay.HasValue)
                    {
                        // Both sides are compared by Date, so the bounds cover whole days. For
                        // example, denngay of the 10th at 08:00 still includes a record created on
                        // the 10th at 23:00.
                        p = p.And(c => c.CreatedDate.Date >= tungay.Value.Date);
                    }

                    if (denngay.HasValue)
                    {
                        p = p.And(c => c.CreatedDate.Date <= denngay.Value.Date);
                    }

                    if (returnfrom.HasValue)
                    {
                        // Once either return bound is given, records without a FinishDate drop
                        // out.
                        p = p.And(c => c.FinishDate.HasValue && c.FinishDate.Value.Date >= returnfrom.Value.Date);
                    }

                    if (returnto.HasValue)
                    {
                        p = p.And(c => c.FinishDate.HasValue && c.FinishDate.Value.Date <= returnto.Value.Date);
                    }
                    if (cobaohanh.HasValue)
                    {
                        p = p.And(c => c.IsCare == cobaohanh.Value);
                    }
                    if (phukien.HasValue)
                    {
                        p = p.And(c => c.IsMainboardCare == phukien.Value);
                    }

                    // A ContactId of zero or less means every contact.
                    if (ContactId > 0)
                    {
                        p = p.And(c => c.ContactId == ContactId);
                    }

                    if (kythuatvienIds.Count > 0)
                    {
                        // Keeps only services that have a technician matching one of the given
                        // ids.
                        p = p.And(c => c.TechnicalId.HasValue && kythuatvienIds.Contains(c.TechnicalId.Value));
                    }

                    if (stateIds.Count > 0)
                    {
                        p = p.And(c => stateIds.Contains(c.LastStateId));
                    }

                    // CreatedDate is truncated to midnight here, which the same-day completion
                    // check below relies on.
                    list_result = (from c in db.Care_Services
                                 .Where(p)
                                   select new ServiceBaoCaoNgayInfo()
                                   {
                                       Id = c.Id,
                                       SN = c.SN,
                                       SoftwareVersion = c.SoftwareVersion,
                                       CreatedDate = c.CreatedDate.Date,
                                       ServiceCode = c.AutoCode,
                                       BranchId = c.BranchId,
                                       ContactId = c.ContactId,
                                       Description = c.Description,
                                       IsCare = c.IsCare,
                                       DFinishDate = c.FinishDate,
                                       ReceptionCount = c.ReceptionCount,
                                       ProductId = c.ProductId,
                                       IMEI = c.IMEI,
                                       RegionName = c.ForeignCenterName,
                                       LevelId = c.LevelId,
                                       TechnicalId = c.TechnicalId,
                                       Solution = c.Solution
                                   }).ToList();

                    // Every sub-branch is loaded and keyed by Id for the per-row branch and center
                    // lookup.
                    List<ERP_SubBranch> subbranch = db.ERP_SubBranches.ToList();

                    LookupSubBranch = new Dictionary<int, ERP_SubBranch>();
                    subbranch.ForEach(c => LookupSubBranch.Add(c.Id, c));

                    // Solution and error rows for all services in the requested branches are
                    // loaded once. The loop then filters them per service in memory instead of
                    // querying per row.
                    e = db.Care_ServiceSolutions.Where(c => branchIds.Contains(c.Care_Service.BranchId)).ToList();
                    s = db.Care_ServiceErrors.Where(c=>branchIds.Contains(c.Care_Service.BranchId)).ToList();

                    Debug.WriteLine(new TimeSpan(DateTime.Now.Ticks).Subtract(timer_tostring).TotalSeconds);
                }


                // The cached product list is narrowed to the products referenced by the result
                // rows.
                List<int> productids = list_result.Select(c => c.ProductId).ToList();
                List<Caches_ProductFull> products = SharedData.ProductList(null);
                products = products.Where(c => productids.Contains(c.Id)).ToList();

                Dictionary<int, Caches_ProductFull> LookupProduct = new Dictionary<int, Caches_ProductFull>();
                products.ForEach(c => LookupProduct.Add(c.Id, c));

                // ContainsKey keeps only the first contact for an Id, so a repeated Id in the
                // cached list does not break the Add.
                List<Shared_Contact> contacts = SharedData.ContactList(null, true);
                List<int> contactids = list_result.Select(c => c.ContactId).ToList();
                contacts = contacts.Where(c => contactids.Contains(c.Id)).ToList();

                Dictionary<int, Shared_Contact> LookupContact = new Dictionary<int, Shared_Contact>();
                contacts.ForEach(c =>
                {
                    if (!LookupContact.ContainsKey(c.Id))
                        LookupContact.Add(c.Id, c);
                });

                // Shared lookups for technicians, solutions, errors and levels, each indexed
                // directly by id in the loop.
                Dictionary<int, Shared_Person> LookupTechnical = SharedData.LookupEmployee(null);
                Dictionary<int, Care_Solution> LookupSolution = SharedData.LookupSolution(null);
                Dictionary<int, Care_Error> LookupError = SharedData.LookupError(null);
                Dictionary<int, Care_Level> LookupLevel = SharedData.LookupLevel(null);

                // The two builders are reused for every row and cleared before each error and
                // solution section.
                StringBuilder loilog = new StringBuilder();
                StringBuilder errcode = new StringBuilder();

                foreach (ServiceBaoCaoNgayInfo service in list_result)
                {
                    // Each row's BranchId must exist in the sub-branch table; the indexer has no
                    // fallback.
                    ERP_SubBranch subBranch = LookupSubBranch[service.BranchId];

                    // A product missing from the cache gets the placeholder "Unknow" for both name
                    // and code.
                    if (LookupProduct.ContainsKey(service.ProductId))
                    {
                        Caches_ProductFull p = LookupProduct[service.ProductId];
                        service.Name = p.Name;
                        service.Code = p.Code;
                    }
                    else
                    {
                        service.Name = "Unknow";
                        service.Code = "Unknow";
                    }

                    service.BranchName = subBranch.Code;

                    service.CenterId = subBranch.CenterId;
                    service.CenterName = subBranch.ERP_Center.Name;

                    // The contact must be present in the cached list, since this indexer has no
                    // fallback.
                    service.ContactName = LookupContact[service.ContactId].Name;

                    // Newlines are replaced with spaces so the description stays on one line in
                    // the report.
                    if (!String.IsNullOrEmpty(service.Description))
                        service.Description = service.Description.Replace(Environment.NewLine, " ");


                    // Format "d" gives the current culture's short date.
                    if (service.DFinishDate.HasValue)
                        service.FinishDate = service.DFinishDate.Value.ToString("d");

                    // A row with no finish date is marked as still pending repair.
                    service.MayTonChuaSua = !service.DFinishDate.HasValue;

                    if (service.IMEI.HasValue)
                        service.Imei = service.IMEI.Value.ToString();

                    // Level and technician names are looked up only when an id is set; a set id
                    // must exist in its lookup.
                    if (service.LevelId.HasValue)
                        service.LevelName = LookupLevel[service.LevelId.Value].Name;

                    if (service.TechnicalId.HasValue)
                    {
                        service.TechnicalName = LookupTechnical[service.TechnicalId.Value].FullName;
                    }

                    if (service.DFinishDate.HasValue)
                    {
                        // CreatedDate is midnight of the creation day. For a record created on the
                        // 10th, finishing on the 10th at 17:00 gives 17 hours, so Days is 0 and
                        // the row counts as same-day. Finishing on the 11th at 01:00 gives 25
                        // hours, so Days is 1 and it does not.
                        if (service.DFinishDate.Value.Subtract(service.CreatedDate).Days != 0)
                            service.HoanThanhTrongNgay = false;
                        else
                            service.HoanThanhTrongNgay = true;
                    }
                    else
                    {
                        service.HoanThanhTrongNgay = false;
                    }

                    errcode.Clear();
                    loilog.Clear();

                    // Errors for this row. When there are none, LoiDauVao and LoiDauVao_Code are
                    // not assigned here.
                    List<Care_ServiceError> errors = s.Where(c => c.ServiceId == service.Id).ToList();

                    if (errors != null && errors.Count > 0)
                    {
                        foreach (Care_ServiceError item in errors)
                        {
                            var error = LookupError[item.ErrorId];
                            if (error != null)
                            {
                                // Each entry is followed by ", ", and the last two characters are
                                // trimmed below. For example, "A, B, " becomes "A, B".
                                loilog.AppendFormat("{0}, ", error.Name);
                                errcode.AppendFormat("{0}, ", error.Code);
                            }
                        }

                        // A length of two or less can only be a lone separator or nothing, so it
                        // becomes an empty string.
                        if (loilog.Length > 2)
                        {
                            service.LoiDauVao = loilog.ToString().Substring(0, loilog.Length - 2);
                        }
                        else
                        {
                            service.LoiDauVao = "";
                        }

                        if (errcode.Length > 2)
                        {
                            service.LoiDauVao_Code = errcode.ToString().Substring(0, errcode.Length - 2);
                        }
                        else
                        {
                            service.LoiDauVao_Code = "";
                        }
                    }

                    // Cleared again so that error text does not leak into the solution columns.
                    loilog.Clear();
                    errcode.Clear();

                    // Solutions for this row, joined into names and codes the same way as the
                    // errors.
                    List<Care_ServiceSolution> solutions = e.Where(c => c.ServiceId == service.Id).ToList();

                    if (solutions != null && solutions.Count > 0)
                    {
                        foreach (Care_ServiceSolution item in solutions)
                        {
                            var error = LookupSolution[item.SolutionId];
                            if (error != null)
                            {
                                loilog.AppendFormat("{0}, ", error.Name);
                                errcode.AppendFormat("{0}, ", error.Code);
                            }
                        }
                    }

                    // The free-text solution is added to the names only, so LoiDaSua can contain
                    // text that has no matching entry in LoiDaSua_Code.
                    if (!String.IsNullOrEmpty(service.Solution))
                    {
                        loilog.AppendFormat("{0}, ", service.Solution);
                    }

                    // Unlike the error columns, both solution columns are always assigned, as an
                    // empty string when nothing was collected.
                    if (loilog.Length > 2)
                    {
                        service.LoiDaSua = loilog.ToString().Substring(0, loilog.Length - 2);
                    }
                    else
                    {
                        service.LoiDaSua = "";
                    }

                    if (errcode.Length > 2)
                    {
                        service.LoiDaSua_Code = errcode.ToString().Substring(0, errcode.Length - 2);
                    }
                    else
                    {
                        service.LoiDaSua_Code = "";
                    }

                }

                // Rows are ordered by center, then branch. OrderBy is stable, so rows within a
                // branch keep their query order.
                if (list_result.Count > 0)
                    list_result = list_result.OrderBy(c => c.CenterId).ThenBy(c => c.BranchId).ToList();

                // The finished list reaches the view through ActionItem.UIThreadCall, as in
                // get_combo.
                ActionItem.UIThreadCall(() =>
                    {
                        View.show_result(list_result);
                    });
            }).Run(); 
        }
        #endregion
    }
}
