/*
 * View contract receiving a ProjectInfo list to display, plus a save notice.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_DuAn
    {
        void ShowData(List<ProjectInfo> list);
        void ShowSave();
    }
}
