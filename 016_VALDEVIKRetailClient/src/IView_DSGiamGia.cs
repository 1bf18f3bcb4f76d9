using System.Collections.Generic;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Danh sách chương trình giảm giá, quà tặng của các chi nhánh.
    /// </summary>
    public interface IView_DSGiamGia
    {
        void ShowData(List<DiscountInfo> source);
        void ShowDelete();
    }
}
