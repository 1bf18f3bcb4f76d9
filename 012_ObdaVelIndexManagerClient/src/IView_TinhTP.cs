/*
 * View contract receiving a ProvinceInfo list and a request to refresh its grid.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_TinhTP
    {
        void RefreshGrid();
        void Show_DataById(List<ProvinceInfo> city_province);
    }
}
