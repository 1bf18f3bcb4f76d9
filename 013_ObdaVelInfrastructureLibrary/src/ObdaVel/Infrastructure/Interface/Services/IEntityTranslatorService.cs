using System;

namespace ObdaVel.Infrastructure.Interface.Services
{
    /// <summary>
    /// Converts entities between two shapes (service and business) with the translators
    /// registered to it.
    /// </summary>
    public interface IEntityTranslatorService
    {
        void RegisterEntityTranslator(IEntityTranslator translator);
        bool CanTranslate(Type targetType, Type sourceType);
        object Translate(Type targetType, object source);
        TTarget Translate<TTarget>(object source);
    }
}
