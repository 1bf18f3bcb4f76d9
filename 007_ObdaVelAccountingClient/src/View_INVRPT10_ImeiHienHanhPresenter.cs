using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the serials in stock of one product.
    /// </summary>
    public class View_INVRPT10_ImeiHienHanhPresenter : Presenter<IView_INVRPT10_ImeiHienHanh>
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
        /// The serials last recorded for the product in the center and not yet issued.
        /// </summary>
        internal void GetData(int productId, int centerId)
        {
            new ActionItem(View, () =>
            {
                List<ImeiHienHanhInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    result = db.Store_Imeis.Where(c => c.LastProductId == productId && c.LastCenterId == centerId && !c.IsExported)
                        .Select(c => c.Id).ToList().Select(c => new ImeiHienHanhInfo { Imei = c.ToString() }).ToList();
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}
