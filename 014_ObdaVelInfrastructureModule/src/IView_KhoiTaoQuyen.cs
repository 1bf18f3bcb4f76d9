/*
 * View contract that receives a CommandInfo list and an AccessTree list together, plus a
 * parameterless save notification.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_KhoiTaoQuyen
    {
        void ShowAccess(List<CommandInfo> listNew, List<AccessTree> listOld);
        void Show_Save();
    }
}
