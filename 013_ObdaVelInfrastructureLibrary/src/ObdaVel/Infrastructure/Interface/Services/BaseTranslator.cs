using System;

namespace ObdaVel.Infrastructure.Interface.Services
{
    /// <summary>
    /// Base of the entity translators (EntityMapperTranslator).
    /// </summary>
    public abstract class BaseTranslator : IEntityTranslator
    {
        public abstract bool CanTranslate(Type targetType, Type sourceType);
        public abstract object Translate(IEntityTranslatorService service, Type targetType, object source);
    }
}
