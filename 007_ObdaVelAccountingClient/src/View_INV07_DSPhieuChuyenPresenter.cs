/*
 * Loads a filtered list of store bills into the view and deletes a single bill. GetData builds a
 * LINQ predicate from the caller's filters and runs the query inside an ActionItem. It projects
 * each bill into a StoreImportInfo row, sorts the rows, and hands them to View.Show_Data through
 * ActionItem.UIThreadCall. Delete passes the bill id, timestamp and reason to
 * AccountUtility.DeleteBill, then calls View.Show_Delete on success or logs the exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library.InterLinq;
using System.Linq.Expressions;

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV07_DSPhieuChuyenPresenter : Presenter<IView_INV07_DSPhieuChuyen>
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
        /// A zero or negative store or employee id, or an empty branchIds list, turns that filter
        /// off, while the date range always applies.
        /// </summary>
        public void GetData(List<short> branchIds, short inputStoreId, short outputStoreId
            , int saleEmployeeId, DateTime fromDate, DateTime toDate,bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                using (var context = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                {
                    // Starting from an always-true expression lets each optional condition be
                    // appended with And, so with no optional filters only the date, replacement,
                    // type and center conditions remain.
                    Expression<Func<Acc_StoreBill, bool>> predicate = PredicateBuilder.True<Acc_StoreBill>();

                    if (branchIds.Count > 0)
                        predicate = predicate.And(c => branchIds.Contains(c.Acc_General.BranchId)
                            || branchIds.Contains(c.Acc_General.BranchId));

                    // A bill matches if any one of its detail rows uses the given input store,
                    // even when other rows use different stores.
                    if (inputStoreId > 0)
                        predicate = predicate.And(c => c.Acc_StoreBillDetails.Select(d => d.InputStoreId).Contains(inputStoreId));

                    if (outputStoreId > 0)
                        predicate = predicate.And(c => c.Acc_StoreBillDetails.Select(d => d.OutputStoreId).Contains(outputStoreId));

                    if (saleEmployeeId > 0)
                        predicate = predicate.And(c => c.SaleEmployeeId == saleEmployeeId);

                    // Only the date parts are compared, so both bounds include whole days: with
                    // fromDate at 17:00 on the 5th, a bill created at 08:00 on the 5th still
                    // matches.
                    predicate = predicate.And(c => c.Acc_General.CreateDate.Date >= fromDate.Date)
                        .And(c => c.Acc_General.CreateDate.Date <= toDate.Date);

                    //Không hiển thị những phiếu thay thế và Phiếu không phải là PHIEU CHUYEN
                    predicate = predicate.And(c => c.Acc_General.ReplaceById == null)
                        .And(c => c.Acc_General.BillTypeId == 1)
                        .And(c => c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);

                    // ToList runs the query while the context from the using block is still open,
                    // and it is disposed when the block exits.
                    var storeBills = (from c in context.Acc_StoreBills.Where(predicate)
                                      select new StoreImportInfo()
                                      {
                                          GeneralId = c.Id,
                                          AutoCode = c.Acc_General.AutoCode,
                                          CreateDate = c.Acc_General.CreateDate.Date,
                                          BillDate = c.BillDate,
                                          BillNo = c.BillNo,
                                          SaleEmployeeName = c.ERP_Employee.Shared_Person.FullName,
                                          ContactId = c.ContactId,
                                          ContactName = c.ContactName,
                                          ContactAddress = c.Shared_Contact.Address,
                                          ContactTaxCode = c.ContactTaxCode,
                                          BranchId = c.Acc_General.BranchId,
                                          BranchName = c.Acc_General.ERP_SubBranch.Name,
                                          CreatedById = c.Acc_General.CreatedById,
                                          CreatedByName = c.Acc_General.ERP_Employee.Shared_Person.FullName,
                                          Description = c.Acc_General.Description,
                                          Quantity = c.Acc_StoreBillDetails.Count > 0 ? c.Acc_StoreBillDetails.Sum(d => d.Quantity) : 0,
                                          FiredImei = c.Acc_StoreBillDetails.Count > 0 ? c.Acc_StoreBillDetails.Sum(d => d.FiredImei.GetValueOrDefault(0)) : 0,
                                          ProductAmount = c.Acc_StoreBillDetails.Count > 0 ? c.Acc_StoreBillDetails.Sum(d => d.ProductAmount) : 0,
                                          InputStoreName = c.Acc_StoreBillDetails.Count > 0 ? c.Acc_StoreBillDetails.FirstOrDefault().ERP_Store.Name : "",
                                          OutputStoreName = c.Acc_StoreBillDetails.Count > 0 ? c.Acc_StoreBillDetails.FirstOrDefault().ERP_Store1.Name : "",
                                          FireCompleted = c.FireCompleted.GetValueOrDefault(),
                                          Timestamp = c.Acc_General.Timestamp,
                                      }).ToList();

                    // The second OrderByDescending becomes the primary sort and, being stable,
                    // keeps the AutoCode order within equal dates, so bills dated the 6th come
                    // before the 5th and same-day bills are in descending AutoCode.
                    var storeBills1 = storeBills.OrderByDescending(c => c.AutoCode).OrderByDescending(c => c.CreateDate).ToList();

                    ActionItem.UIThreadCall(() => View.Show_Data(storeBills1));
                }
            }).Run();
        }

        internal void Delete(int id, System.Data.Linq.Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    // The 1 matches the BillTypeId the list is filtered on, and timestamp is the
                    // Timestamp value each row carries from GetData.
                    AccountUtility.DeleteBill(id, 1, timestamp, reason);

                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    // On failure Show_Delete is skipped, so the view is not told the delete
                    // finished.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
    }
}
