/*
 * Loads and saves contact groups for the current center on behalf of the group edit view. Each
 * operation wraps its database work in an ActionItem tied to the view and starts it with Run.
 * Results go back to the view through ActionItem.UIThreadCall. A fresh data context is opened and
 * disposed inside each operation, so no database state is shared between calls.
 */
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.IndexManager.Client
{
    public class View_NhomDonViUpdatePresenter : Presenter<IView_NhomDonViUpdate>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal void GeAllData(int ContactGroupId)
        {
            ActionItem item = new ActionItem(this.View, delegate
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Only active groups of SystemConfig.CenterId are listed. The first ToList
                    // runs the query, and the Select then builds new in-memory objects carrying
                    // just these six fields.
                    var productGroups = db.Shared_ContactGroups.Where(c => c.Inactive == false && c.CenterId==SystemConfig.CenterId).ToList().Select(c => new Shared_ContactGroup
                        {
                            Id = c.Id,
                            Name = c.Name,
                            Code = c.Code,
                            Inactive = c.Inactive,
                            Level = c.Level,
                            ParentId = c.ParentId
                        }).ToList();
                    // This lookup filters on Id alone, not on center or Inactive. It yields null
                    // when no row matches, for example when creating a new group.
                    var current = db.Shared_ContactGroups.FirstOrDefault(c => c.Id == ContactGroupId);
                    ActionItem.UIThreadCall(delegate { View.ShowAllData(productGroups, current); });
                }
            });
            item.Run();
        }

        internal void GetSave(Shared_ContactGroup source)
        {
            ActionItem item = new ActionItem(this.View, delegate
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // The level is derived from the parent. A parent at level 2 gives 3, and a
                    // missing or unmatched ParentId gives 1.
                    byte level = 1;
                    var parent = db.Shared_ContactGroups.FirstOrDefault(c => c.Id == source.ParentId);
                    if (parent != null) level = (byte)(parent.Level + 1);

                    //Cập nhật lại dữ liệu
                    var current = db.Shared_ContactGroups.FirstOrDefault(c => c.Id == source.Id);
                    // A matching Id updates the existing row in place; its CenterId is left as
                    // stored.
                    if (current != null)
                    {
                        current.Code = source.Code;
                        current.Name = source.Name;
                        current.Inactive = source.Inactive;
                        current.ParentId = source.ParentId;
                        current.Level = level;
                        db.SubmitChanges();
                    }
                    else
                    {
                        // With no row matching source.Id, a new group is created under the
                        // configured center.
                        current = new Shared_ContactGroup
                        {
                            CenterId = SystemConfig.CenterId,
                            Code = source.Code,
                            Name = source.Name,
                            Level = level,
                            ParentId = source.ParentId,
                            Inactive=source.Inactive
                        };
                        // InsertOnSubmit only queues the row; it is written by the SubmitChanges
                        // call below.
                        db.Shared_ContactGroups.InsertOnSubmit(current);
                    }

                    db.SubmitChanges();
                }

                // ShowSave runs only after the submit succeeds, because an exception thrown
                // earlier in the delegate skips this call.
                ActionItem.UIThreadCall(delegate { View.ShowSave(); });
            });
            item.Run();
        }
    }

}
