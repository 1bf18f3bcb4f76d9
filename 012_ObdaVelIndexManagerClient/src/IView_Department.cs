/*
 * View contract that receives a DepartmentInfo list and can be told to refresh its grid.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
  public  interface IView_Department
    {
      void RefreshGrid();
      void Show_DataById(List<DepartmentInfo> list);
    }
}
