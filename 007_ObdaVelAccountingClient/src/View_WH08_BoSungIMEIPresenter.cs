/*
 * Saves hand-added serials. Save runs inside an ActionItem, inserts only the serials not already
 * in Store_Imeis, and then calls the view's Show_Save through UIThreadCall.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the hand-added serials.
    /// </summary>
    public class View_WH08_BoSungIMEIPresenter : Presenter<IView_WH08_BoSungIMEI>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Records the serials not known yet as added by the user for the product in this center.
        /// </summary>
        internal void Save(int productId, List<long> imeis)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Finds which of the given serials already exist, so they are neither inserted
                    // again nor changed.
                    List<long> known = db.Store_Imeis.Where(c => imeis.Contains(c.Id)).Select(c => c.Id).ToList();
                    // Except also removes duplicates. With [1, 2, 3] given and [2] known, only 1
                    // and 3 are inserted, tagged with this center and marked as added by a user.
                    db.Store_Imeis.InsertAllOnSubmit(imeis.Except(known).Select(c => new Store_Imei
                    {
                        Id = c,
                        LastProductId = productId,
                        LastCenterId = SystemConfig.CenterId,
                        AddByUser = true,
                        IsExported = false
                    }));
                    // Every new row is submitted in a single SubmitChanges call.
                    db.SubmitChanges();
                }
                // The confirmation is reached only after the submit succeeds, and it runs on the
                // UI thread.
                ActionItem.UIThreadCall(() => View.Show_Save());
            }).Run();
        }
    }
}
