using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Presenter về giao diện About
    /// </summary>
    public class View_AboutPresenter : Infrastructure.Interface.Presenter<IView_About>
    {

        /// <summary>
        /// overrideview
        /// </summary>
        public override void OnViewReady()
        {
            // Only the base presenter's ready handling runs; the About screen needs no extra setup
            // here.
            base.OnViewReady();
            
        }
        /// <summary>
        /// overridecloseview
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }
    }
}
