/*
 * Keeps translators in registration order and answers each request with the first whose
 * CanTranslate accepts the target type and the source object's runtime type. The chosen translator
 * gets this service back, so it can call it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface.Services;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Translates entities with the first registered translator that knows the pair of types.
    /// </summary>
    public class EntityTranslatorService : IEntityTranslatorService
    {
        /// <summary>
        /// Order matters: for the same pair of types, an earlier registered translator wins over a
        /// later one.
        /// </summary>
        private readonly List<IEntityTranslator> _translators = new List<IEntityTranslator>();

        public void RegisterEntityTranslator(IEntityTranslator translator)
        {
            if (translator == null) throw new ArgumentNullException("translator");
            _translators.Add(translator);
        }

        public bool CanTranslate(Type targetType, Type sourceType)
        {
            // This checks the declared source type, while Translate checks the object's runtime
            // type, so a subclass instance can be refused there.
            return _translators.Any(t => t.CanTranslate(targetType, sourceType));
        }

        public object Translate(Type targetType, object source)
        {
            if (source == null) throw new ArgumentNullException("source");
            // Example: a Customer subclass object is matched by its own type, not by Customer.
            IEntityTranslator translator = _translators.FirstOrDefault(t => t.CanTranslate(targetType, source.GetType()));
            // An empty list of translators always ends here.
            if (translator == null)
                throw new EntityTranslatorException("No translator from " + source.GetType().FullName + " to " + targetType.FullName);
            return translator.Translate(this, targetType, source);
        }

        public TTarget Translate<TTarget>(object source)
        {
            // The cast fails when the translator returns an object that isn't a TTarget.
            return (TTarget)Translate(typeof(TTarget), source);
        }
    }
}
