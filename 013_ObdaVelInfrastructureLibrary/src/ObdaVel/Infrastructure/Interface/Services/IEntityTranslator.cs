/*
 * Converts entities between types; EntityTranslatorService picks one through CanTranslate.
 */
using System;

namespace ObdaVel.Infrastructure.Interface.Services
{
    public interface IEntityTranslator
    {
        bool CanTranslate(Type targetType, Type sourceType);
        object Translate(IEntityTranslatorService service, Type targetType, object source);
    }
}
