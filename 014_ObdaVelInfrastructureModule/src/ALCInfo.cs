using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Một dòng phân quyền: chức năng (ERP_Access) với quyền được gán và quyền của người đang đăng nhập.
    /// </summary>
    public class ALCInfo
    {
        public int AccessId { get; set; }
        public string CommandName { get; set; }
        public string Text { get; set; }
        public string Path { get; set; }
        public string ParentName { get; set; }
        public string ParentText { get; set; }
        public string Description { get; set; }
        /// <summary>Quyền được gán.</summary>
        public Permission UserPermision { get; set; }
        /// <summary>Quyền của người đang đăng nhập (giới hạn những gì được gán).</summary>
        public Permission LoginPermision { get; set; }

        /// <summary>Quyền được gán dạng số (cột ERP_ALC.Permission).</summary>
        public int iPermission
        {
            get { return (int)UserPermision; }
        }

        /// <summary>Nhận quyền từ giá trị số đã lưu.</summary>
        public void Setup(int permission)
        {
            UserPermision = (Permission)permission;
        }
    }
}
