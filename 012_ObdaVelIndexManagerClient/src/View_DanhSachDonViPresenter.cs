using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_DanhSachDonViPresenter : Presenter<IView_DanhSachDonVi>
    {
        /// <summary>
        /// Màn hình chọn đối tượng mở với Source do nơi gọi đưa vào; không có thì lấy danh sách đối
        /// tượng dùng chung (người không phải quản trị chỉ thấy đối tượng mình phụ trách).
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            if (View.Source == null)
                View.Source = SharedData.ContactList(null, SystemConfig.IsAdmin).Where(c => !c.Inactive).ToList();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
    }
}
