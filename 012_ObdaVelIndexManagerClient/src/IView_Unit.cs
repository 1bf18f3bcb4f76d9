/*
 * View contract receiving a UnitInfo list through Show_Unit, plus a grid-refresh request.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_Unit
    {
        void Show_Unit(List<UnitInfo> unit);
        void RefreshGrid();
    }
}
