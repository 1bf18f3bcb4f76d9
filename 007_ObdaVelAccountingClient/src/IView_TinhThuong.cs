/*
 * Contract for a screen that displays a list of ChiTietThuong results.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TinhThuong
    {
        void ShowData(List<ChiTietThuong> result);
    }
}
