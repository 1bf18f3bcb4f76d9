using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Microsoft.Practices.CompositeUI;
using System.Data.Linq;
namespace ObdaVel.Infrastructure.Module
{
    public class View_CuaHangChiNhanhPresenter : Presenter<IView_CuaHangChiNhanh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void Get_Delete(short subBranchId)
        {
            new ActionItem(View, () =>
                {
                    using (ERPSystemDataContext _db = ERPSystem.CreateInstance())
                    {
                        // Rows are removed child-first (allocations, store allocations, stores,
                        // then the branch) so that no row is left pointing at a deleted parent.
                        // All SubmitChanges run in one transaction, so if a later step throws, the
                        // earlier deletions are rolled back.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            _db.ERP_ALCBranches.DeleteAllOnSubmit(_db.ERP_ALCBranches.Where(c => (int)c.BranchId == (int)subBranchId));
                            _db.SubmitChanges();

                            // Store allocations are matched through their ERP_Store's BranchId, so
                            // this step must run before the stores themselves are deleted.
                            _db.ERP_ALCStores.DeleteAllOnSubmit(_db.ERP_ALCStores.Where(c => (int)c.ERP_Store.BranchId == (int)subBranchId));
                            _db.SubmitChanges();

                            _db.ERP_Stores.DeleteAllOnSubmit(_db.ERP_Stores.Where(c => (int)c.BranchId == (int)subBranchId));
                            _db.SubmitChanges();

                            // First throws if no branch has this Id, which happens only after the
                            // dependent rows are already deleted within the transaction.
                            _db.ERP_SubBranches.DeleteOnSubmit(_db.ERP_SubBranches.First(c => (int)c.Id == (int)subBranchId));
                            _db.SubmitChanges();

                            scope.Complete();
                        }
                       
                    }
                    // The view is told only after all four submits have succeeded.
                    ActionItem.UIThreadCall((Action)(() =>
                    {
                        View.Show_Delete();
                    }));

                }).Run();
        }
        internal List<BranchInfo> GetBranchAll(int CenterId)
        {
            // The given centre and the centres under it, as in CenterHelper.GetBranchAll.
            List<int> centerids = Utilities.CenterHelper.GetChildList(CenterId).Select(c => c.Id).ToList();
            using (ERPSystemDataContext db = ERPSystem.CreateInstance())
            {

                // Only branches of those centres, when their centre is active, are listed, but
                // the branch's own Inactive flag is still returned as is.
                var list_branch = (from c in db.ERP_SubBranches
                                   where c.ERP_Center.Inactive == false && centerids.Contains(c.CenterId)
                                   select new BranchInfo
                                   {
                                       CenterId = c.CenterId,
                                       CenterName = c.ERP_Center.Name,
                                       Code = c.Code,
                                       DisplayAddress = c.DisplayAddress,
                                       DisplayName = c.DisplayName,
                                       DisplayPhones = c.DisplayPhones,
                                       Id = c.Id,
                                       Inactive = c.Inactive,
                                       Name = c.Name
                                   }).ToList();
                return list_branch;
            }


        }
    }
}
