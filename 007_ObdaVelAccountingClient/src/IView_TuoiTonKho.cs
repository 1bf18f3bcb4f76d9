/*
 * Contract for a screen that displays its results as an untyped DataTable.
 */
using System.Data;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TuoiTonKho
    {
        void ShowData(DataTable table);
    }
}
