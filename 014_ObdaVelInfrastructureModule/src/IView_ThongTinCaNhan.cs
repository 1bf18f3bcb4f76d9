/*
 * View contract for editing one employee: Show_Data hands over the current ERP_Employee and twelve
 * lists in a single call, so every lookup arrives at once; Show_Save signals a finished save.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_ThongTinCaNhan
    {
        void Show_Data(ERP_Employee CurrentEmployee, List<ERP_SubBranch> SubBranches, List<DepartmentInfo> Departments, List<Shared_Province> Provinces, List<Shared_Country> Countries, List<ERP_EmployeeTitle> EmployeeTitles, List<ERP_ExpertiseLevel> ExpertiseLevels, List<ERP_MarriedState> MarriedStates, List<ERP_Religion> Religions, List<ERP_CulturalLevel> CulturalLevels, List<Shared_Nation> Nations, List<Shared_Person> Manages, List<ERP_Employee> listEmp);
        void Show_Save();
    }
}
