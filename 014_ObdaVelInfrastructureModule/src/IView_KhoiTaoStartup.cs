/*
 * View contract that receives ERP_Startup rows to display and a parameterless save notification.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_KhoiTaoStartup
    {
        void Show_Data(List<ERP_Startup> list);
        void Show_Save();
    }
}
