using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;


namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Feedback screen presenter: sends the feedback to the ERPService server (Get_Send) and tells
    /// the view once it is sent.
    /// </summary>
    public class View_GuiPhanHoiPresenter : ObdaVel.Infrastructure.Interface.Presenter<IView_GuiPhanHoi>
    {
        #region << Init Method >>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion

        #region << Send >>
        /// <summary>
        /// Gửi phản hồi của người dùng đang đăng nhập lên máy chủ ERPService.
        /// </summary>
        internal void Get_Send(string title, string body)
        {
            new ActionItem(View, () =>
            {
                ERPClient.Proxy.SenFeedback(SystemConfig.CustomerCode, SystemConfig.UserName, title, body, "");
                ActionItem.UIThreadCall(() => View.Show_Send());
            }).Run();
        }
        #endregion

        #region << Close >>
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
    }
}
