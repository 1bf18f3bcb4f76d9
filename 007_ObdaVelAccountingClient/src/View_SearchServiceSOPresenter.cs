/*
 * Loads the service jobs that have no FinishDate and shows them in the service job picker. GetData
 * runs the query inside an ActionItem and passes the rows to Show_Data on the UI thread. A
 * branchId of 0 widens the search to every sub-branch of SystemConfig.CenterId, and a contactId of
 * 0 drops the customer filter.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the service job picker.
    /// </summary>
    public class View_SearchServiceSOPresenter : Presenter<IView_SearchServiceSO>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // Closing the view calls CloseView.
            CloseView();
        }

        /// <summary>
        /// The unfinished service jobs of the branch (all branches of the center when 0), of the
        /// customer when one is given, newest first.
        /// </summary>
        internal void GetData(short branchId, int contactId)
        {
            // The query runs inside the ActionItem, and only Show_Data is marshalled to the UI
            // thread.
            new ActionItem(View, () =>
            {
                List<DSDichVuInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs the query while the data context is still open. Jobs are sorted
                    // by CreatedDate, newest first, and mapped to DSDichVuInfo with only the
                    // fields the picker uses.
                    result = db.Care_Services
                        .Where(c => !c.FinishDate.HasValue && (branchId == 0 ? c.ERP_SubBranch.CenterId == SystemConfig.CenterId : c.BranchId == branchId)
                                    && (contactId == 0 || c.ContactId == contactId))
                        .OrderByDescending(c => c.CreatedDate)
                        .Select(c => new DSDichVuInfo
                        {
                            Id = c.Id,
                            AutoCode = c.AutoCode,
                            CreatedDate = c.CreatedDate,
                            ContactName = c.ContactName,
                            ContactPerson = c.ContactPerson,
                            LastStateId = c.LastStateId,
                            ProductId = c.ProductId,
                            DeadLine = c.Deadline,
                            Description = c.Description
                        }).ToList();
                }
                // Show_Data receives the list on the UI thread, even when it is empty.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}
