/*
 * View contract that receives TranslationInfo rows to display and a parameterless save
 * notification.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_DichThuat
    {
        void Show_Data(List<TranslationInfo> sources);
        void Show_Save();
    }
}
