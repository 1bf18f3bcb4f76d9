/*
 * View contract for one account: Show_Data delivers the employee, two ALCInfo lists and
 * SessionItem rows, while Show_Save reports two bool flags, IsExitUser and IsExitMAC.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_ThongTinTaiKhoan
    {
        void Show_Data(ERP_Employee employee, List<ALCInfo> alcs, List<ALCInfo> currentAlcs, List<SessionItem> SessionList);
        void Show_Save(bool IsExitUser, bool IsExitMAC);
    }
}
