using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Services;

namespace ObdaVel.Infrastructure.Shared
{
    /// <summary>
    /// ModuleController là lớp đảm nhiệm tất cả thao tác tích hợp module vào ứng dụng chính
    /// </summary>
    public class ModuleController : WorkItemController
    {
        #region WorkItemController Members

        /// <summary>
        /// Nạp module này vào chương trình tổng khi nó được khai báo
        /// </summary>
        public override void Run()
        {
            //Đăng ký các Serivces
            AddServices();
            //Mở rộng menu
            ExtendMenu();
            //Mở rộng thanh toolstrip
            ExtendToolStrip();
            //Đưa các form view vào hệ thống
            AddViews();
        }

        #endregion

        /// <summary>
        /// Thêm các End Point Web Service
        /// </summary>
        private void AddServices()
        {
        }   

        /// <summary>
        /// Mở rộng MenuStrip
        /// </summary>
        private void ExtendMenu()
        {
        }

        /// <summary>
        /// Mở rộng Toolstrip
        /// </summary>
        private void ExtendToolStrip()
        {
        }

        /// <summary>
        /// Thêm Views
        /// </summary>
        private void AddViews()
        {           
        }       
    }
}
