/*
 * Contract for a screen that displays a list of ledger detail rows.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_SoChiTietTaiKhoan
    {
        void ShowData(List<LegerDetailInfo> result);
    }
}
