/*
 * View contract for a user-group editing screen: callbacks deliver centers, departments and
 * selectable employees, the group's users with their ALCInfo entries, and a save confirmation.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_CapNhatNhomTaiKhoan
    {
        void ShowSave();
        void Show_Config(List<ERP_Center> Centers, List<DepartmentInfo> Departments, List<UserInGroupSelectItem> Employees);
        void Show_UserGroupItems(List<UserGroupItem> users, List<ALCInfo> alcs);
    }
}
