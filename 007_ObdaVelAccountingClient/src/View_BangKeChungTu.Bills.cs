using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    public partial class View_BangKeChungTu
    {
        /// <summary>
        /// Mở chứng từ trong màn hình của loại phiếu; lưu xong thì nạp lại bảng kê.
        /// </summary>
        partial void OpenBill(int generalId)
        {
            if (AccountUtility.ShowBill(generalId, false))
                CommandReload.Run(null, null);
        }
    }
}
