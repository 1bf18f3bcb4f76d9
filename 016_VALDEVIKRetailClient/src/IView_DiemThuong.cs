using System.Collections.Generic;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Mức thưởng từng vật tư theo bảng giá bán lẻ đang áp dụng.
    /// </summary>
    public interface IView_DiemThuong
    {
        void ShowData(List<AnalysPriceInfo> source);
    }
}
