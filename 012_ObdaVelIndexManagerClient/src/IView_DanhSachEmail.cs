/*
 * View contract that receives email lists, email types and employees in a single call, plus a save
 * notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;


namespace ObdaVel.IndexManager.Client
{
    public interface IView_DanhSachEmail
    {
        void ShowData(List<ERP_EMailList> EMailLists, List<ERP_EMailType> EMailTypes, List<Employee> EmployeeList);
        void ShowSave();
    }
}
