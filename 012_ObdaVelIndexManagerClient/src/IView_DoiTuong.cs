/*
 * Single-method view contract whose only member, ShowSave, takes no arguments.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_DoiTuong
    {
        void ShowSave();
    }
}
