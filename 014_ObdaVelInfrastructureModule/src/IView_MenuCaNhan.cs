/*
 * View contract that receives a CommandInfo menu root, a list of ERP_UserLogin users, and a
 * parameterless save notification.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_MenuCaNhan
    {
        void Show_Menu(CommandInfo root);
        void Show_Save();
        void Show_USer(List<ERP_UserLogin> userList);
    }
}
