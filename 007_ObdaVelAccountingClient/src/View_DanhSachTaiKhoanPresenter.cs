using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client
{
    public class View_DanhSachTaiKhoanPresenter : Presenter<IView_DanhSachTaiKhoan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Hands the view the active accounts ordered by code (the shared cached list).
        /// </summary>
        internal void getAccountList()
        {
            View.showAccountList(SharedData.AccountList());
        }
    }
}
