using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the stock detail by IMEI of one product.
    /// </summary>
    public class View_ChiTietTonTheoIMEIPresenter : Presenter<IView_ChiTietTonTheoIMEI>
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
        /// The serials of the product still in stock in this center, with the loan rate of the
        /// settings for their holding cost.
        /// </summary>
        internal void GetData(int productId)
        {
            new ActionItem(View, () =>
            {
                List<sp_DetailInventoryByImEIResult> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    result = db.sp_DetailInventoryByImEI(SystemConfig.CenterId, null, productId, AccSecurity.LoadRate).ToList();
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        /// <summary>
        /// The id of the bill with this voucher number, 0 when there is none.
        /// </summary>
        internal int GetGeneralId(string autoCode)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                return db.Acc_Generals.Where(c => c.AutoCode == autoCode && !c.ReplaceById.HasValue).Select(c => c.Id).FirstOrDefault();
        }
    }
}
