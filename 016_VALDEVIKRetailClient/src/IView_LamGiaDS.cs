using System.Collections.Generic;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Danh sách bảng giá bán lẻ hoặc bán sỉ của chi nhánh.
    /// </summary>
    public interface IView_LamGiaDS
    {
        void ShowData(List<PriceInfo> source);
        void ShowDelete();
    }
}
