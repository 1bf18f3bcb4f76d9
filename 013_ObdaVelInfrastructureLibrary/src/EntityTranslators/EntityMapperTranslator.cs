/*
 * Base for a two-way translator tied to one business type and one service type. Subclasses write
 * the two conversions, and CanTranslate accepts either direction of the pair. Translate picks a
 * conversion from the target type and hands the service on, so a conversion can translate nested
 * values through it.
 */
using System;
using ObdaVel.Infrastructure.Interface.Services;

namespace ObdaVel.Infrastructure.Library.EntityTranslators {
    /// <remarks>
    /// * Instance for each triple of (TBusinessEntity, TServiceEntity, MapperClass).
    /// * Chi thich hop tren BusinessEntities & ServiceEntities don gian.
    /// </remarks>
    public abstract class EntityMapperTranslator<TBusinessEntity, TServiceEntity> : BaseTranslator {
        protected abstract TServiceEntity BusinessToService(IEntityTranslatorService service, TBusinessEntity value);
        protected abstract TBusinessEntity ServiceToBusiness(IEntityTranslatorService service, TServiceEntity value);
        
        #region EntityTranslatorService members
        public override bool CanTranslate(Type targetType, Type sourceType) {
            return
                targetType == typeof(TBusinessEntity) && sourceType == typeof(TServiceEntity) ||
                targetType == typeof(TServiceEntity) && sourceType == typeof(TBusinessEntity);
        }

        public override object Translate(IEntityTranslatorService service, Type targetType, object source) {
            // The target type is tested first, so if both type arguments are the same type, the
            // service-to-business conversion is the one used.
            if(targetType == typeof(TBusinessEntity)) return ServiceToBusiness(service, (TServiceEntity) source);
            else if(targetType == typeof(TServiceEntity)) return BusinessToService(service, (TBusinessEntity) source);
            throw new EntityTranslatorException();
        } 
        #endregion
    }
}
