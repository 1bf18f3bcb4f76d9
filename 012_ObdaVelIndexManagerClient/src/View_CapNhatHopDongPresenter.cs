/*
 * Loads one sales contract with every contract group for the view, and saves edits back. GetData
 * runs its queries inside an ActionItem and passes the results to View.ShowData through
 * UIThreadCall. GetSave either copies fields onto the stored contract or inserts a new one,
 * submits, then calls View.ShowSave through UIThreadCall. Each method opens and disposes its own
 * data context.
 */
using System.Linq;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.IndexManager.Client
{
    public class View_CapNhatHopDongPresenter : Presenter<IView_CapNhatHopDong>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void GetData(int ContractId)
        {
            ActionItem action = new ActionItem(this.View, () =>
               {
                   using (var context = ERPSystemHelper.CreateInstance())
                   {
                       // FirstOrDefault yields null when no contract has this Id, and that null is
                       // what ShowData receives.
                       var Contracts = context.SO_Contracts.FirstOrDefault(c => c.Id == ContractId);
                       // All groups are loaded whatever the contract, so the view can offer every
                       // group for selection.
                       var groupContracts = context.SO_ContractGroups.ToList();
                       ActionItem.UIThreadCall(() => View.ShowData(Contracts, groupContracts));

                   }
               });
            action.Run();
        }
        internal void GetSave(SO_Contract localContract)
        {
            using (var context = ERPSystemHelper.CreateInstance())
            {
                // A positive Id marks an existing row to update, while zero or a negative Id means
                // a new contract to insert.
                if (localContract.Id > 0)
                {
                    //update
                    var contracts = context.SO_Contracts.FirstOrDefault(c => c.Id == localContract.Id);
                    // Values are copied onto the row the context loaded, so SubmitChanges writes
                    // them as an update; BranhId is not copied, so an existing contract keeps its
                    // branch.
                    contracts.Amount = localContract.Amount;
                    contracts.ContactAddress = localContract.ContactAddress;
                    contracts.ContactFax = localContract.ContactFax;
                    contracts.ContactId = localContract.ContactId;
                    contracts.ContactName = localContract.ContactName;
                    contracts.ContactPersionName = localContract.ContactPersionName;
                    contracts.ContactPersionTitle = localContract.ContactPersionTitle;
                    contracts.ContactPhone = localContract.ContactPhone;
                    contracts.ContactRegisterNo = localContract.ContactRegisterNo;
                    contracts.ContactTaxCode = localContract.ContactTaxCode;
                    contracts.ContractGroupId = localContract.ContractGroupId;
                    contracts.ContractNo = localContract.ContractNo;
                    contracts.DeliveryAddress = localContract.DeliveryAddress;
                    contracts.FromDate = localContract.FromDate;
                    contracts.IsClose = localContract.IsClose;
                    contracts.IsStarted = localContract.IsStarted;
                    contracts.ToDate = localContract.ToDate;

                }
                else
                {
                    // Only new contracts are stamped with the current sub-branch before being
                    // queued for insert.
                    localContract.BranhId = SystemConfig.SubBranchId;
                    context.SO_Contracts.InsertOnSubmit(localContract);

                }
                // One SubmitChanges commits either the update or the insert.
                context.SubmitChanges();
            }
            ActionItem.UIThreadCall(() => View.ShowSave());
        }
        private void ShowSave()
        {
            View.ShowSave();
        }
    }
}
