/*
 * Contract for a screen that shows a price list with an optional decimal, and boolean outcomes for
 * saving and for KetChuyen.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TinhTrungBinhGia
    {
        void Show_PriceList(List<PriceInfo> result, decimal? dachuyen);
        void Show_Save(bool ok);
        void Show_KetChuyen(bool result);
    }
}
