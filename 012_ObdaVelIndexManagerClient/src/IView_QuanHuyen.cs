/*
 * View contract receiving a DistrictInfo list and a request to refresh its grid.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
   public interface IView_QuanHuyen
    {
       void Show_DataById(List<DistrictInfo> district);
       void RefreshGrid();
    }
}
