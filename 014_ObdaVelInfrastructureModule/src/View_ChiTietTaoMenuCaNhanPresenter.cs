using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Presenter của màn hình thêm/sửa một lệnh trong menu cá nhân.
    /// </summary>
    public class View_ChiTietTaoMenuCaNhanPresenter : Presenter<IView_ChiTietTaoMenuCaNhan>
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
