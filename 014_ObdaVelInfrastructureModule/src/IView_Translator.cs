/*
 * View contract that exposes a read-only Name and receives CaptionTranslatorInfo rows, plus
 * parameterless notifications after save and after delete.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_Translator
    {
        string Name { get; }
        void ShowData(List<CaptionTranslatorInfo> result);
        void ShowSave();
        void ShowDelete();
    }
}
