using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Presenter của trang "New Tab": cây chức năng, các chức năng hay dùng và dùng gần đây.
    /// </summary>
    public class View_ChromeStartupPresenter : Presenter<IView_ChromeStartup>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
    }
}
