using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the period-end cost update.
    /// </summary>
    public class View_CapNhatGiaVonCuoiKyPresenter : Presenter<IView_CapNhatGiaVonCuoiKy>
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
        /// The accounting service recalculates the term's stock and cost, the same step the
        /// average cost screen runs before reading prices.
        /// </summary>
        internal void Update(short termId)
        {
            new ActionItem(View, () =>
            {
                AccClient.Proxy.InventoryCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
                ActionItem.UIThreadCall(() => View.Show_Save());
            }).Run();
        }
    }
}
