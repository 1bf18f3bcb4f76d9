using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Một bảng giá: đầu bảng giá (SO_Price) và giá từng vật tư (AnalysPriceInfo).
    /// </summary>
    public interface IView_LamGia
    {
        void ShowData(SO_Price source);
        void ShowAnalys(List<AnalysPriceInfo> source);
        void ShowSave();
    }
}
