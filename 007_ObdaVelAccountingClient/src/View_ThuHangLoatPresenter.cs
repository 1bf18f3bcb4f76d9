/*
 * Loads a filtered list of store bills for the bulk-collection view and hands it to the view.
 * GetData builds an optional filter from the caller's selections and applies it in memory to the
 * store-bill procedure's rows. It then mixes in bills from a second procedure, skipping any whose
 * GeneralId is already present. After sorting, the list is passed to View.Show_Data through
 * ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Library.InterLinq;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter bound to an IView_ThuHangLoat view; its only data entry point is GetData.
    /// </summary>
    public class View_ThuHangLoatPresenter : Presenter<IView_ThuHangLoat>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing the view is delegated to the base class's CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        #region Methods

        /// <summary>
        /// Empty lists and a contactId of 0 mean "no restriction" for that filter. billType,
        /// fromDate, toDate and storeId go straight to the procedures instead.
        /// </summary>
        public void GetData(List<short> branchIds, short storeId
            , List<byte> methodIds, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, DateTime fromDate, DateTime toDate, byte billType, bool IsAdmin)
        {
            // The query and mapping run inside an ActionItem created here and started by Run at
            // the end of the method.
            var ad = new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Starts from an always-true predicate so that each selected filter can be
                    // ANDed on, and no filters at all keeps every row.
                    Expression<Func<sp_StoreBillListResult, bool>> predicate = PredicateBuilder.True<sp_StoreBillListResult>();


                    if (branchIds.Count > 0)
                    {
                        // BranchId is cast to short to match the element type of branchIds.
                        predicate = PredicateBuilder.And<sp_StoreBillListResult>(predicate, c => branchIds.Contains((short)c.BranchId));
                    }
                    if (methodIds.Count > 0)
                    {
                        predicate = PredicateBuilder.And<sp_StoreBillListResult>(predicate, c => methodIds.Contains(c.MethodId));
                    }
                    if (contactGroupIds.Count > 0)
                    {
                        // A null ContactGroupId is treated as 0, so a 0 in contactGroupIds also
                        // matches rows with no group; ContactType below works the same way.
                        predicate = PredicateBuilder.And<sp_StoreBillListResult>(predicate, c => contactGroupIds.Contains(c.ContactGroupId ?? 0));
                    }
                    if (contactTypeIds.Count > 0)
                    {
                        predicate = PredicateBuilder.And<sp_StoreBillListResult>(predicate, c => contactTypeIds.Contains(c.ContactType ?? 0));
                    }
                    if (contactId != 0)
                    {
                        predicate = PredicateBuilder.And<sp_StoreBillListResult>(predicate, c => c.ContactId == contactId);
                    }
                    // ToList materialises the rows, so the predicate is compiled and run in
                    // memory, not sent to the database.
                    var storeBills1 = db.sp_StoreBillList(billType,fromDate,toDate,SystemConfig.CenterId,storeId).ToList();

                    // Maps each filtered row to StoreImportInfo. Null amounts and quantities
                    // become 0, FireCompleted defaults to false, and CreateDate keeps only the
                    // date part.
                    var storeBills = (from c in storeBills1.Where(predicate.Compile())
                                      select new StoreImportInfo
                                      {
                                          GeneralId = c.GeneralId,
                                          AutoCode = c.AutoCode,
                                          CreateDate = c.CreateDate.Date,
                                          BillDate = c.BillDate,
                                          BillNo = c.BillNo,
                                          ContactId = c.ContactId,
                                          ContactName = c.ContactName,
                                          ContactAddress = c.ContactAddress,
                                          ContactTaxCode = c.ContactTaxCode,
                                          BranchId = c.BranchId,
                                          BranchName = c.BranchName,
                                          CreatedById =c.CreatedById,
                                          CreatedByName = c.CreatedByName ,
                                          SaleEmployeeName = c.SaleEmployeeName,
                                          Description = c.Description,
                                          InputStoreName = c.InputStoreName,
                                          OutputStoreName = c.OutputStoreName,
                                          Quantity = (int)(c.Quantity ?? 0),
                                          ProductAmount = c.ProductAmount ?? 0,
                                          VAT = (short?)c.VAT ,
                                          VATAmount = c.VATAmount,
                                          ImportTaxAmount = c.ImportTaxAmount,
                                          FeeAmount = c.FeeAmount ?? 0,
                                          DiscountAmount = c.DiscountAmount,
                                          UnpaidAmount = c.UnpaidAmount,
                                          Amount = c.Amount ?? 0,
                                          FireCompleted =  c.FireCompleted ?? false,
                                          Timestamp = c.Timestamp,
                                          FiredImei = c.FiredImei ?? 0,
                                          MethodName = c.MethodName,
                                          PrintDate = c.PrintDate,
                                          PrintbyUser = c.PrintbyUser
                                      }).ToList();


                    // Rows from the empty-list procedure are not run through the predicate, and
                    // storeId is not passed (null is sent). Every amount and quantity is set to 0.
                    var storeBills3 = db.sp_GetStoreBillEmptyList(SystemConfig.CenterId,fromDate,toDate,billType,null).ToList()
                        .Select(c => new StoreImportInfo(
                        )
                        {
                            GeneralId = c.GeneralId,
                            AutoCode = c.AutoCode,
                            CreateDate = c.CreateDate.Date,
                            BillNo = c.BillNo,
                            BillDate = c.BillDate,
                            ContactName = c.ContactName,
                            ContactAddress = c.ContactAddress,
                            ContactTaxCode = c.ContactTaxCode,
                            CreatedByName = c.CreatedByName,
                            SaleEmployeeName = c.SaleEmployeeName,
                            Quantity = 0,
                            ProductAmount = 0,
                            VATAmount = 0,
                            ImportTaxAmount = 0,
                            FeeAmount = 0,
                            DiscountAmount = 0,
                            UnpaidAmount = 0,
                            Amount = 0,
                            FireCompleted = false,
                            Timestamp = c.Timestamp,
                        }).ToList();
                    if (storeBills3 != null)
                    {
                        if (storeBills3.Count > 0)
                        {
                            // Collects the ids already loaded so the second source cannot add a
                            // bill twice.
                            var GeneralIdList = storeBills.Select(c => c.GeneralId).ToList();
                            // Appends only bills with new ids. For example, existing ids {5, 7}
                            // and empty-list ids {7, 9} add only bill 9.
                            storeBills.AddRange(storeBills3.Where(c => GeneralIdList.Contains(c.GeneralId) == false));

                        }
                    }
                    // The second OrderByDescending replaces the first as the main key, and LINQ
                    // sorting is stable. So the list is ordered by CreateDate (date only), newest
                    // first, and bills from the same day stay in descending AutoCode order.
                    storeBills = storeBills.OrderByDescending(c => c.AutoCode).OrderByDescending(c => c.CreateDate).ToList();
                    // Show_Data is called through UIThreadCall instead of directly from the action
                    // body.
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Data(storeBills);
                    });
                }
            });
            // Nothing is loaded until Run is called.
            ad.Run();
        }
        #endregion

    }
}
