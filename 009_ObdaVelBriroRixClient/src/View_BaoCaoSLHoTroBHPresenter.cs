/*
 * Builds a report of returned service records for the chosen branches, with optional date,
 * warranty and mainboard filters, and sends it to the view. The work runs inside an ActionItem
 * delegate. One data context loads the matching services, every sub-branch, the error and solution
 * rows for those branches, and the related bill lines. After the context is closed, each record is
 * filled in from cached lookups. The list is then sorted and handed to the view on the UI thread.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Text;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using System;

namespace ObdaVel.BriroRix.Client
{
    public class View_BaoCaoSLHoTroBHPresenter : Presenter<IView_BaoCaoSLHoTroBH>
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
        /// A null filter argument adds no condition, but branchIds must be non-null because every
        /// query calls Contains on it.
        /// </summary>
        public void get_list(DateTime? tungay, DateTime? denngay, bool? cobaohanh, bool? thanmay, List<short> branchIds)
        {
            // Nothing inside this delegate runs until aItem.Run() at the end of the method.
            ActionItem aItem = new ActionItem(this.View, delegate
            {
                var begin = new TimeSpan(DateTime.Now.Ticks);
                var LookupSolution = SharedData.LookupSolution();
                var LookupError = SharedData.LookupError();
                var LookupState = SharedData.LookupState();
                var LookupLevel = SharedData.LookupLevel();
                var LookupEmployee = SharedData.LookupEmployee();
                List<BaoCaoSLHoTroBHInfo> list_result = new List<BaoCaoSLHoTroBHInfo>();
                Dictionary<int, ERP_SubBranch> LookupSubBranch;
                List<Care_ServiceSolution> ltSolution;
                List<Care_ServiceError> ltError;
                List<ProductPrice> lists;

                #region Service
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var loadOption = new DataLoadOptions();
                    // Eager-loading ERP_Center lets branch.ERP_Center.Name be read later, after
                    // the using block has disposed the context, where deferred loading would fail.
                    loadOption.LoadWith<ERP_SubBranch>(c=>c.ERP_Center);
                    db.LoadOptions = loadOption;
                    var pdService = PredicateBuilder.True<Care_Service>();
                    // The base filter keeps only services that have been returned (ReturnById
                    // set), are not deleted, have a positive ForeignCenterId and belong to one of
                    // the branches.
                    pdService = pdService.And(c => c.ReturnById.HasValue && c.DeleteByName == null && c.ForeignCenterId.HasValue && c.ForeignCenterId.Value > 0 && branchIds.Contains(c.BranchId));
                    if (tungay.HasValue)
                        pdService = pdService.And(c => c.CreatedDate.Date >= tungay.Value.Date);
                    if (denngay.HasValue)
                        pdService = pdService.And(c => c.CreatedDate.Date <= denngay.Value.Date);
                    if (cobaohanh.HasValue)
                        pdService = pdService.And(c => c.IsCare == cobaohanh.Value);
                    if (thanmay.HasValue)
                        pdService = pdService.And(c => c.IsMainboardCare == thanmay.Value);
                    // ThanhTien set here is a placeholder; the price step below always overwrites
                    // it with the sum of bill lines.
                    list_result = (from c in db.Care_Services.Where(pdService)
                                   select new BaoCaoSLHoTroBHInfo
                                   {
                                       Id =c.Id,
                                       BranchId = (int)c.BranchId,
                                       CreatedDate = c.CreatedDate.Date,
                                       IMEI = c.IMEI,
                                       LevelId = c.LevelId,
                                       ProductId=c.ProductId,
                                       RegionId= c.ForeignCenterId,
                                       RegionName = c.ForeignCenterName,
                                       ServiceCode = c.AutoCode,
                                       SN = c.SN,
                                       SoftwareVersion = c.SoftwareVersion,
                                       Solution = c.Solution,
                                       ContactName = c.ContactName,
                                       ThanhTien = c.AmountWhenDone.GetValueOrDefault(0)
                                   }).ToList();
                    // Every sub-branch is loaded, not only the selected ones; Add throws on a
                    // duplicate Id.
                    var subBranches = db.ERP_SubBranches.ToList();
                    LookupSubBranch = new Dictionary<int, ERP_SubBranch>();
                    subBranches.ForEach(c => LookupSubBranch.Add(c.Id, c));
                    // Solutions and errors are fetched for every service in the branches, whatever
                    // its date, and are matched to each report row in memory later.
                    ltSolution = db.Care_ServiceSolutions.Where(c => branchIds.Contains(c.Care_Service.BranchId)).ToList();
                    ltError = db.Care_ServiceErrors.Where(c => branchIds.Contains(c.Care_Service.BranchId)).ToList();
                    System.Diagnostics.Debug.WriteLine(new TimeSpan(DateTime.Now.Ticks).Subtract(begin).TotalSeconds.ToString());
                    var pdBill = PredicateBuilder.True<Acc_StoreBillDetail>();
                    // Bill lines drop those whose general record has been replaced and those with
                    // method ids 20, 76, 77 and 78. They reuse the date filter but not the
                    // warranty or mainboard filters, so extra lines simply find no matching row.
                    pdBill = pdBill.And(c => c.CareServiceId.HasValue && !c.Acc_StoreBill.Acc_General.ReplaceById.HasValue && (int)c.Acc_StoreBill.MethodId != 20 && (int)c.Acc_StoreBill.MethodId != 76 && (int)c.Acc_StoreBill.MethodId != 77 && (int)c.Acc_StoreBill.MethodId != 78 && c.Care_Service.ReturnById.HasValue && branchIds.Contains(c.Care_Service.BranchId));
                    if (tungay.HasValue)
                        pdBill = pdBill.And(c => c.Care_Service.CreatedDate.Date >= tungay.Value.Date);
                    if (denngay.HasValue)
                        pdBill = pdBill.And(c => c.Care_Service.CreatedDate.Date <= denngay.Value.Date);
                    // For method ids 3, 27, 28 and 29 the quantity is negated, so those lines
                    // subtract from the row's total.
                    lists = db.Acc_StoreBillDetails.Where(pdBill).Select(c => new ProductPrice
                    {
                        ServiceId = c.CareServiceId.Value,
                        Code = c.ERP_Product.Shared_Product.Code,
                        Price = c.Price,
                        Quantity = ((int)c.Acc_StoreBill.MethodId == 3 || (int)c.Acc_StoreBill.MethodId == 27 || (int)c.Acc_StoreBill.MethodId == 28 || (int)c.Acc_StoreBill.MethodId == 29 ? -c.Quantity : c.Quantity),
                    }).ToList();
                }
                #endregion

                StringBuilder sb = new StringBuilder();
                // The product cache is cut down to the products that appear in the result before
                // it is indexed by Id.
                var products2 = SharedData.ProductList();
                var productids2 = list_result.Select(c => c.ProductId).ToList();
                products2 = products2.Where(c => productids2.Contains(c.Id)).ToList();
                var LookupProduct2 = new Dictionary<int, Caches_ProductFull>();
                products2.ForEach(c => LookupProduct2.Add(c.Id, c));
                foreach (var service in list_result)
                {                       
                    // Dictionary indexing throws KeyNotFoundException if a service's product or
                    // branch is absent from the loaded data.
                    var product = LookupProduct2[service.ProductId];
                    service.Name = product.Name;
                    service.Code = product.Code;
                    var branch = LookupSubBranch[service.BranchId];
                    service.BranchName = branch.Code;
                    service.CenterId = branch.CenterId;
                    service.CenterName = branch.ERP_Center.Name;
                    // Formatting with "{0}" turns a null IMEI into an empty string.
                    service.Imei = string.Format("{0}", service.IMEI);
                    if(service.LevelId.HasValue)
                        service.LevelName = LookupLevel[service.LevelId.Value].Name;

                    #region Error
                    // Names are joined with ", " and the trailing separator is cut off, so errors
                    // A and B give "A, B, " and then "A, B". With no error rows, LoiDauVao is left
                    // unset.
                    sb.Clear();
                    var errorids = ltError.Where(c => c.ServiceId == service.Id).ToList();
                    if (errorids != null && errorids.Count > 0)
                    {
                        foreach (var solutionid in errorids)
                        {
                            sb.AppendFormat("{0}, ", LookupError[solutionid.ErrorId].Name);
                        }
                        if (sb.Length > 2)
                            service.LoiDauVao = sb.ToString().Substring(0, sb.Length - 2);
                        else
                            service.LoiDauVao = "";
                    }
                    #endregion

                    #region Solution
                    sb.Clear();
                    var solutionids = ltSolution.Where(c => c.ServiceId == service.Id).ToList();
                    if (solutionids != null && solutionids.Count > 0)
                    {
                        foreach (var solutionid in solutionids)
                        {
                            sb.AppendFormat("{0}, ", LookupSolution[solutionid.SolutionId].Name);
                        }
                    }
                    // Free-text solution notes are appended after the catalogue solutions, so
                    // names X and note "reflow" give "X, reflow".
                    if (!string.IsNullOrEmpty(service.Solution))
                        sb.AppendFormat("{0}, ", service.Solution);
                    if (sb.Length > 2)
                        service.LoiDaSua = sb.ToString().Substring(0, sb.Length - 2);
                    else
                        service.LoiDaSua = "";
                    #endregion
    
                    #region Price
                    var prices = lists.Where(c => c.ServiceId == service.Id).ToList();
                    // The total is the sum of the matching lines' Amount values, which is 0 when
                    // the service has no bill lines.
                    service.ThanhTien = prices.Sum(s => s.Amount);
                    sb.Clear();
                    foreach (var item in prices)
                        sb.AppendFormat("{0} ({1}x{2:N0})", item.Code, item.Quantity, item.Price);
                    // Any single entry is longer than two characters, so GhiChu is set whenever at
                    // least one bill line exists.
                    if (sb.Length > 2)
                        service.GhiChu = sb.ToString();
                    #endregion
                }

                // Each OrderBy re-sorts the whole list, but the sort is stable, so the final order
                // is by CenterId, then BranchId, then RegionId.
                list_result = list_result.OrderBy(c => c.RegionId).OrderBy(c=>c.BranchId).OrderBy(c=>c.CenterId).ToList();
                // The view is updated through UIThreadCall because this code runs inside the
                // background action.
                ActionItem.UIThreadCall(delegate
                {
                    View.show_result(list_result);
                });
            });
            aItem.Run();
        }
    }

}
