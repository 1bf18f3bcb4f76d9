/*
 * Builds a one-day stock report for a chosen shift, giving each product's opening quantity,
 * imports and exports. GetDataConfig loads the filter lists and active shifts in the background
 * and hands them to the view. GetData then runs the report with the chosen filters. It reads the
 * day's store-bill lines, limits products to those assigned to the login user or a chosen
 * employee, and gets the day's opening stock from the remote proxy. It adds the net movement of
 * earlier shifts to that opening stock and returns sorted rows to the view on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Holds no state of its own: each call reads what it needs from SystemConfig, SharedData, the
    /// database or the proxy, and reports back only through the View.
    /// </summary>
    public class View_NhapXuatTonTheoCaPresenter : Presenter<IView_NhapXuatTonTheoCa>
    {
        #region Method
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            CloseView();
        }
        #endregion
        #region GetDataConfig
        /// <summary>
        /// Returns the ActionItem without starting it, so the caller decides when it runs. Only the
        /// final ShowDataConfig call is marshalled to the UI thread. IsAdmin affects only which
        /// stores are offered.
        /// </summary>
        internal ActionItem GetDataConfig(bool IsAdmin)
        {
            return new ActionItem(this.View, () =>
                                      {
                                          var ProductGroupList = SharedData.ProductGroupList(null);
                                          var ProductList = SharedData.ProductList(null);
                                          var ProductTypeList = SharedData.ProductTypeList(null);
                                          var StoreList = SharedData.StoreList(null, IsAdmin);
                                          var BranchByList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Inventory);
                                          List<ERP_Shift> Shifts;
                                          // The shift list is materialised with ToList inside the
                                          // using block because a deferred LINQ to SQL query
                                          // cannot run once its DataContext is disposed.
                                          using (var db = ERPSystemHelper.CreateInstance())
                                          {
                                              Shifts =
                                                  db.ERP_Shifts.Where(c => c.Inactive == false).ToList();
                                          }

                                          ActionItem.UIThreadCall(() =>
                                                                      View.ShowDataConfig(BranchByList,
                                                                                          StoreList, ProductGroupList,
                                                                                          ProductTypeList, ProductList,
                                                                                          Shifts));
                                      });
        }

        #endregion
        #region Get Data
        /// <summary>
        /// Unlike GetDataConfig, this starts its own ActionItem with Run and returns at once; the
        /// result reaches the view only through ShowData. An empty BranchIdList, StoreIdList,
        /// ProductGroupIdList or ProductTypeIdList means no filter on that field in the store-bill
        /// query.
        /// </summary>
        internal void GetData(int CenterId, DateTime dateTime, short shiftId, List<short> BranchIdList,
                              List<short> StoreIdList,
                              List<int> ProductGroupIdList, List<short> ProductTypeIdList, int? EmployeeId,bool IsAdmin)
        {
            new ActionItem(this.View, () =>
                                          {

                                              // Declared outside the database block because the
                                              // final filtering step reads it after the context is
                                              // disposed.
                                              List<int> AllowProductIds = new List<int>();

                                              #region Nhập xuất
                                              List<NhapXuatTheoCa> list;
                                              List<ERP_Shift> shifts;
                                              using (var db = ERPSystemHelper.CreateInstance())
                                              {
                                                  List<int> AllowProductIdDefault = new List<int>();
                                                  // Starting from an always-true predicate lets each
                                                  // optional filter below be added with And, so every
                                                  // filter only narrows the set.
                                                  var predicate =
                                                      PredicateBuilder.True<Acc_StoreBillDetail>();
                                                  // Keeps only the lines that match all of these:
                                                  // bills of the configured center, created on the
                                                  // report day, not replaced by a later bill, and for
                                                  // stock-tracked products.
                                                  predicate = predicate.And(
                                                      c => (c.Acc_StoreBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                                      && c.Acc_StoreBill.Acc_General.CreateDate.Date == dateTime.Date)
                                                      && c.Acc_StoreBill.Acc_General.ReplaceById == null
                                                      && c.ERP_Product.IsStock);
                                                  if (BranchIdList.Count > 0)
                                                  {
                                                      predicate = predicate.And(
                                                          c => BranchIdList.Contains(c.Acc_StoreBill.Acc_General.BranchId));
                                                  }
                                                  if (StoreIdList.Count > 0)
                                                  {
                                                      // A line matches when either its input store or its
                                                      // output store is in the list, so a transfer
                                                      // touching a selected store is kept.
                                                      predicate = predicate.And(
                                                          c => (c.InputStoreId.HasValue && StoreIdList.Contains(c.InputStoreId.Value))
                                                               || (c.OutputStoreId.HasValue && StoreIdList.Contains(c.OutputStoreId.Value)));
                                                  }
                                                  if (ProductGroupIdList.Count > 0)
                                                  {
                                                      predicate = predicate.And(
                                                          c => ProductGroupIdList.Contains(c.ERP_Product.Shared_Product.ProductGroupId));
                                                  }
                                                  if (ProductTypeIdList.Count > 0)
                                                  {
                                                      predicate = predicate.And(
                                                          c => ProductTypeIdList.Contains(c.ERP_Product.Shared_Product.ProductTypeId));
                                                  }
                                                
                                                  shifts =
                                                      db.ERP_Shifts.Where(c => c.Inactive == false).OrderBy(
                                                          c => c.Name).OrderBy(c => c.OrderInDay).ToList();

                                                  // The projection runs in the database. A line with
                                                  // both an input and an output store counts as an
                                                  // import and an export of the same quantity. A bill
                                                  // with no shift gets ShiftId 0, which matches no
                                                  // real shift in the comparisons below.
                                                  list = db.Acc_StoreBillDetails.Where(predicate)
                                                      .Select(
                                                          c =>
                                                          new NhapXuatTheoCa()
                                                              {
                                                                  ProductId = c.ProductId,
                                                                  Import = c.InputStoreId.HasValue ? c.Quantity : 0,
                                                                  Export = c.OutputStoreId.HasValue ? c.Quantity : 0,
                                                                  ShiftId = c.Acc_StoreBill.Acc_General.ShiftId ?? 0
                                                              }).ToList();
                                              
                                                  AllowProductIdDefault = new List<int>();
                                                  // Loaded once into memory and reused below for both
                                                  // the login user and the chosen employee, so the
                                                  // type-based assignments cost a single query.
                                                  var source = db.SO_BusinessSpecialByTypes.Where(
                                                      c => c.ERP_Employee.Shared_Person.ERP_SubBranch.CenterId == SystemConfig.CenterId)
                                                      .ToList();

                                                  if (!IsAdmin)
                                                  {
                                                      // Same rule as for the chosen employee, but for the
                                                      // logged-in user. The result narrows
                                                      // AllowProductIds further down, or replaces it
                                                      // when no employee was chosen.
                                                      AllowProductIdDefault =
                                                          db.SO_BusinessSpecialDetails.Where(
                                                              c => c.SO_BusinessSpecial.EmployeeId == SystemConfig.UserLoginId).Select(c => c.ProductId).Distinct().ToList();
                                                      var sourceLocal =
                                                          source.Where(
                                                              c => c.EmployeeId == SystemConfig.UserLoginId).Select(
                                                                  c => c.ProductTypeId).ToList();
                                                      // Product-type assignments are expanded to every
                                                      // product of those types. AddRange can add IDs
                                                      // already present; later code only tests membership,
                                                      // so duplicates do no harm.
                                                      if (sourceLocal.Count > 0)
                                                      {
                                                          AllowProductIdDefault.AddRange(
                                                              db.ERP_Products.Where(
                                                                  s => sourceLocal.Contains(
                                                                      s.Shared_Product.ProductTypeId)).Select(
                                                                          c => c.Id));
                                                      }

                                                  }
                                                  // Builds the chosen employee's allowed products the
                                                  // same way: directly assigned products plus every
                                                  // product of an assigned type.
                                                  if (EmployeeId.HasValue && EmployeeId > 0)
                                                  {
                                                      AllowProductIds =
                                                         db.SO_BusinessSpecialDetails.Where(
                                                             c => c.SO_BusinessSpecial.EmployeeId == EmployeeId).Select(c => c.ProductId).Distinct().ToList();
                                                      var sourceLocal =
                                                          source.Where(
                                                              c => c.EmployeeId == EmployeeId).Select(
                                                                  c => c.ProductTypeId).ToList();
                                                      if(sourceLocal.Count>0)
                                                      {
                                                          AllowProductIds.AddRange(
                                                              db.ERP_Products.Where(
                                                                  s => sourceLocal.Contains(
                                                                      s.Shared_Product.ProductTypeId)).Select(
                                                                          c => c.Id));
                                                      }
                                                  }
                                                  // When the login user's own product list is not
                                                  // empty, the chosen employee's products are cut down
                                                  // to those also in it. If no employee was chosen,
                                                  // the login user's own product list is used.
                                                  if (AllowProductIdDefault.Count>0)
                                                  {
                                                      // Example: if employee 7 may see products {1,2,3}
                                                      // and the login user may see {2,3,4}, the result is
                                                      // {2,3}. With no employee chosen, the result is
                                                      // {2,3,4}.
                                                      AllowProductIds = (EmployeeId.HasValue && EmployeeId > 0)
                                                          ? AllowProductIds.Where(s => AllowProductIdDefault.Contains(s)).ToList()
                                                          : AllowProductIdDefault;
                                                  }


                                              }
                                              #endregion
                                              #region Tồn
                                              // Gets opening-stock rows for the report day, using
                                              // the same date for both range ends. Note that the
                                              // CenterId parameter is used here, while the
                                              // store-bill query uses SystemConfig.CenterId.
                                              var inventoryDatas = AccClient.Proxy.NXTByQuantity(SystemConfig.CustomerCode,
                                                              Synchronization.SessionId, CenterId, StoreIdList, ProductGroupIdList, ProductTypeIdList,
                                                              dateTime, dateTime);

                                              #endregion
                                              #region Nhập Xuất theo ca
                                              var result = new List<NhapXuatTheoCa>();
                                              // If shiftId is not among the active shifts,
                                              // lastShifts stays empty and the opening quantity is
                                              // the day's opening stock alone.
                                              var currentShift = 
                                                  shifts.FirstOrDefault(c => c.Id == shiftId);
                                              var lastShifts = new List<Int16>();
                                              if(currentShift!=null)
                                                  lastShifts = shifts.Where(c => c.OrderInDay < currentShift.OrderInDay).Select(c => c.Id).ToList();
                                              // Rows come from the shared product catalogue, not
                                              // from the bill lines, so a product absent from the
                                              // catalogue never appears even if it moved.
                                              foreach (var item in SharedData.ProductList(null))
                                              {
                                                  NhapXuatTheoCa x = new NhapXuatTheoCa();
                                                  x.ProductId = item.Id;
                                                  x.ProductCode = item.Code;
                                                  x.ProductName = item.Name;
                                                  x.ProductGroupName = item.ProductGroupName;
                                                  x.ProductTypeName = item.ProductTypeName;
                                                  x.UnitName = item.UnitName;
                                                  var data = inventoryDatas.Where(c => c.PI == item.Id).ToList();
                                                  if (data != null)
                                                      x.Begin = data.Sum(s => s.TQ);
                                                  if(lastShifts.Count>0)
                                                    x.Begin += list.Where(c => c.ProductId == item.Id && lastShifts.Contains(c.ShiftId)).Sum(c => c.Import - c.Export);
                                                  // Import and Export count only movements recorded
                                                  // under the selected shift.
                                                  x.Import = list.Where(c => c.ProductId == item.Id && c.ShiftId == shiftId).Sum(c => c.Import);
                                                  x.Export = list.Where(c => c.ProductId == item.Id && c.ShiftId == shiftId).Sum(c => c.Export);

                                                  result.Add(x);
                                              }

                                              // Removes products with no opening stock, no
                                              // movement in the shift and a zero End, so the view
                                              // lists only relevant products.
                                              result.RemoveAll(c => c.Begin == 0 && c.Import == 0 && c.Export == 0 && c.End == 0);
                                              // Applies the product limit to non-admins, and to
                                              // admins who chose an employee. If a non-admin has
                                              // no assignments and chose no employee,
                                              // AllowProductIds is empty and every row is removed.
                                              if (!IsAdmin || (EmployeeId.HasValue && EmployeeId > 0))
                                              {
                                                  if (AllowProductIds != null)
                                                      result.RemoveAll(c => !AllowProductIds.Contains(c.ProductId));

                                              }
                                              // Enumerable.OrderBy is a stable sort, so each later
                                              // OrderBy becomes the primary key. Rows end up
                                              // sorted by type name, then group name, then product
                                              // name.
                                              result =
                                                  result.OrderBy(c => c.ProductName).OrderBy(c => c.ProductGroupName).
                                                      OrderBy(c => c.ProductTypeName).ToList();
                                              #endregion
                                              // The list is built on the worker thread and passed
                                              // to the view only through the UI-thread call.
                                              ActionItem.UIThreadCall(() => View.ShowData(result));
                                          }
                                          ).Run();
        }
        #endregion
    }
}
