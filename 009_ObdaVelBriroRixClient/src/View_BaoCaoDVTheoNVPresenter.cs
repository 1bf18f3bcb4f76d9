/*
 * Builds report rows for completed services: it filters service records in the database by branch,
 * creation date, warranty and accessory flags and technician, then fills in branch, product, state
 * and person names and comma-joined error and solution text from in-memory lookups. After the data
 * context is disposed, it numbers repeat receptions of each IMEI, keeps only rows returned within
 * the return-date range, sorts them and hands them to the view. All work runs inside one
 * ActionItem, and the view is updated through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using System.Text;
using Microsoft.Practices.CompositeUI;

namespace ObdaVel.BriroRix.Client
{
    public class View_BaoCaoDVTheoNVPresenter : Presenter<IView_BaoCaoDVTheoNV>
    {
      
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// beginDate always bounds the creation date from below, and todate_return, when given,
        /// caps both the creation date and the return date, while fromdate_return only bounds the
        /// return date; a null cobaohanh or phukien skips that filter, and an empty kythuatvienids
        /// keeps every technician.
        /// </summary>
        internal void search(DateTime beginDate,
            DateTime? fromdate_return,
            DateTime? todate_return,
            List<int> centerids,
            bool? cobaohanh,
            bool? phukien,
            List<int> kythuatvienids,
            List<int> allchildcenter,
            List<short> branchIds)
        {
            new ActionItem((IXSATORUserControl)this.View, () =>
            {
                // Tick snapshots mark stage boundaries, and each Debug.WriteLine below prints the
                // seconds a stage took, so timing output appears only in debug builds.
                var stopWatch = new TimeSpan(DateTime.Now.Ticks);
                ERPSystemDataContext db = ERPSystemHelper.CreateInstance();
                List<BaoCaoDVTheoNVInfo> list_result;
                List<Care_ServiceSolution> service_solutions;
                List<Care_ServiceError> service_errors;
                try
                {
                    // LINQ to SQL accepts LoadOptions only before the context runs its first
                    // query, so this must stay ahead of every query; it loads each sub-branch's
                    // center together with it, so branch.ERP_Center.Name below needs no extra
                    // round trip per row.
                    var options = new System.Data.Linq.DataLoadOptions();
                    options.LoadWith<ERP_SubBranch>(c => c.ERP_Center);
                    db.LoadOptions = options;
                    #region build lista result
                    var queryFilter = PredicateBuilder.True<Care_Service>();
                    // Base conditions every row must meet: not marked deleted, a technician
                    // assigned, a branch in branchIds, and LastStateId equal to 7.
                    queryFilter = queryFilter.And(c => c.DeleteByName == null && c.TechnicalId != null && branchIds.Contains(c.BranchId) && c.LastStateId == 7);

                    // Comparing .Date on both sides makes the whole begin day count, whatever its
                    // time of day.
                    queryFilter = queryFilter.And(c => c.CreatedDate.Date >= beginDate.Date);
                    
                    if (todate_return != null)
                        queryFilter = queryFilter.And(c => c.CreatedDate.Date <= todate_return.Value.Date);
                   
                    if (cobaohanh != null)
                        queryFilter = queryFilter.And(c => c.IsCare == cobaohanh.Value);
                    if (phukien != null)
                        queryFilter = queryFilter.And(c => c.IsMainboardCare == phukien.Value);
                    if (kythuatvienids.Count > 0)
                        queryFilter = queryFilter.And(c => kythuatvienids.Contains(c.TechnicalId.Value));


                    // The filter and projection run in the database; ToList pulls the rows into
                    // memory so the later lookups and string building work on plain objects.
                    list_result = db.Care_Services.Where(queryFilter).Select
                           (c => new BaoCaoDVTheoNVInfo
                    {
                        Id = c.Id,
                        BranchId = (int)c.BranchId,
                        TechnicalId = c.TechnicalId.GetValueOrDefault(0),
                        CreatedDate = c.CreatedDate.Date,
                        AutoCode = c.AutoCode,
                        Solution = c.Solution,
                        IMEI = c.IMEI,
                        DFinishDate = c.FinishDate,
                        ReturnDate = c.ReturnDate,
                        ProductId = c.ProductId,
                        LastStateId = c.LastStateId,
                        Description = c.Description
                    }).ToList();
                    #endregion
                    #region build service soltions database
                    // Solutions and errors are loaded for every service in the selected branches,
                    // not just the filtered ones, and matched to each row by ServiceId in the
                    // loop.
                    service_solutions = db.Care_ServiceSolutions.Where(c => branchIds.Contains(c.Care_Service.BranchId)).ToList();
                    #endregion

                    #region build service errors database
                    service_errors = db.Care_ServiceErrors.Where(c => branchIds.Contains(c.Care_Service.BranchId)).ToList();
                    #endregion
                    var stopWatch2 = new TimeSpan(DateTime.Now.Ticks);
                    System.Diagnostics.Debug.WriteLine((stopWatch2.Subtract(stopWatch).TotalSeconds).ToString());

                    stopWatch = stopWatch2;

                    #region build lookup
                    
                    var branchs = db.ERP_SubBranches.ToList();
                    Dictionary<int,ERP_SubBranch> LookupSubBranch=new Dictionary<int,ERP_SubBranch>();
                    // Dictionary.Add throws if two sub-branches share an Id.
                    branchs.ForEach(c => LookupSubBranch.Add(c.Id, c));


                    #region Product build
                    var products = SharedData.ProductList().ToList();
                    var productids = list_result.Select(c => c.ProductId).ToList();
                    // Trims the cached product list to the products the result rows reference, so
                    // the dictionary stays small.
                    products = products.Where(c => productids.Contains(c.Id)).ToList();
                    var LookupProduct = new Dictionary<int, Caches_ProductFull>();
                    products.ForEach(c => LookupProduct.Add(c.Id, c));
                    #endregion

                    #region Lookup State
                    var LookupState = SharedData.LookupState();
                    #endregion

                    #region lookup person
                    var LookupPerson = SharedData.LookupEmployee();
                    #endregion

                    #region lookup Solution
                    var LookupSolution = SharedData.LookupSolution();
                    #endregion

                    #region lookup Error
                    var LookupError = SharedData.LookupError();
                    #endregion

                    StringBuilder strings = new StringBuilder();
                    foreach (var service in list_result)
                    {
                        // Placeholder; rows with an IMEI get their real sequence number after the
                        // loop.
                        service.ReceptionCount = 1;//tinh sau, gap group lai dem.

                        // A row whose ProductId is not in the cached product list gets a null
                        // product. The branch lookup below throws KeyNotFoundException on a missing Id.
                        Caches_ProductFull product;
                        LookupProduct.TryGetValue(service.ProductId, out product);
                        var branch = LookupSubBranch[service.BranchId];
                        service.BranchName = branch.Code;
                        service.CenterId = branch.CenterId;
                        service.CenterName = branch.ERP_Center.Name;


                        if (product != null)
                        {
                            service.Name = product.Name;
                            service.Code = product.Code;
                        }
                        service.StateName = LookupState[service.LastStateId].Name;
                        service.TechnicalName = LookupPerson[service.TechnicalId].FullName;
                        // A null IMEI formats to an empty string.
                        service.Imei = string.Format("{0}", service.IMEI);

                        #region problem discover
                        // One StringBuilder is reused for both joined columns, so it is cleared
                        // before each.
                        strings.Clear();
                        var solution = service_errors.Where(c => c.ServiceId == service.Id).ToList();
                        if (solution != null && solution.Count > 0)
                        {
                            foreach (var item in solution)
                            {
                                strings.AppendFormat("{0}, ", LookupError[item.ErrorId].Name);
                            }
                            // Each name is followed by ", ", so errors A and B build "A, B, " and
                            // dropping the last two characters leaves "A, B"; a row with no
                            // matching errors skips this block and keeps its LoiDauVao unchanged.
                            if (strings.Length > 2)
                                service.LoiDauVao = strings.ToString().Substring(0, strings.Length - 2);
                            else
                                service.LoiDauVao = "";
                        }
                        #endregion

                        #region problem correct
                        strings.Clear();
                        var sol = service_solutions.Where(c => c.ServiceId == service.Id).ToList();
                        if (sol != null && sol.Count > 0)
                        {
                            foreach (var item in sol)
                            {
                                strings.AppendFormat("{0}, ", LookupSolution[item.SolutionId].Name);
                            }
                        }
                        // Free-text Solution is appended after the listed solutions and trimmed
                        // the same way, so LoiDaSua is always set, possibly to "".
                        if (!string.IsNullOrEmpty(service.Solution))
                            strings.AppendFormat("{0}, ", service.Solution);
                        if (strings.Length > 2)
                            service.LoiDaSua = strings.ToString().Substring(0, strings.Length - 2);
                        else
                            service.LoiDaSua = "";
                        #endregion
                    }
                    #endregion
                }
                finally
                {
                    // The context is disposed here even when a query or lookup throws; everything
                    // below works only on the materialized list_result.
                    db.Dispose();
                }
                #region tinh so thu tu tiep nhan imei theo ngay
                // Groups rows by IMEI and numbers each group 1, 2, 3 in the order the query
                // returned them, so three receptions of one IMEI get counts 1 to 3; rows without
                // an IMEI keep the placeholder 1.
                var list_imei = list_result.Where(c => c.IMEI != null).GroupBy(c => c.IMEI.Value).ToList();
                foreach (var imeiproduct in list_imei)
                {
                    int ic = 0;
                    foreach (var item in imeiproduct)
                    {
                        item.ReceptionCount = ++ic;
                    }
                }
                #endregion
                var stopWatch3 = new TimeSpan(DateTime.Now.Ticks);
                System.Diagnostics.Debug.WriteLine((stopWatch3.Subtract(stopWatch).TotalSeconds).ToString());
                stopWatch = stopWatch3;
                // With no rows, filtering and sorting are skipped and the empty list goes straight
                // to the view.
                if (list_result.Count > 0)
                {
                    //query
                    var queryFilter1 = PredicateBuilder.True<BaoCaoDVTheoNVInfo>();
                    // Rows with no ReturnDate are always dropped here, even when neither return
                    // date is given.
                    queryFilter1 = queryFilter1.And(c => c.ReturnDate != null);
                    if(fromdate_return!=null)
                        queryFilter1 = queryFilter1.And(c => c.ReturnDate.Value.Date >= fromdate_return.Value.Date);
                    if (todate_return != null)
                        queryFilter1 = queryFilter1.And(c => c.ReturnDate.Value.Date <= todate_return.Value.Date);

                    // Numbering ran before this filter, so ReceptionCount still counts receptions
                    // that this filter removes.
                    list_result = list_result.Where(queryFilter1.Compile()).ToList();
                    // LINQ's OrderBy is stable and each call re-sorts the whole list, so the last
                    // call decides first: rows end up ordered by CenterId, then BranchId, then
                    // Imei, then ReceptionCount.
                    list_result = list_result.OrderBy(c => c.ReceptionCount).OrderBy(c => c.Imei).OrderBy(c => c.BranchId).OrderBy(c=>c.CenterId).ToList();
                }
                var stopWatch4 = new TimeSpan(DateTime.Now.Ticks);
                System.Diagnostics.Debug.WriteLine((stopWatch4.Subtract(stopWatch).TotalSeconds).ToString());

                stopWatch = stopWatch4;

                // The list is handed to the view only through UIThreadCall, after all loading and
                // sorting is done.
                ActionItem.UIThreadCall(() =>
                {
                    View.show_result(list_result);
                });
            }).Run();
        }
    }
}
