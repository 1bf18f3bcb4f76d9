/*
 * Contract for a screen that displays a list of IntentotyByStaff rows.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TonKhoChuyenTheoNhanVien
    {
        void Show_Data(List<IntentotyByStaff> result);
    }
}
