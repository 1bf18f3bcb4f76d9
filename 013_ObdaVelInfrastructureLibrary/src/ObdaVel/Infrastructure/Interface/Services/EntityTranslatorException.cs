using System;

namespace ObdaVel.Infrastructure.Interface.Services
{
    /// <summary>
    /// Raised when no translator converts between the asked types.
    /// </summary>
    public class EntityTranslatorException : Exception
    {
        public EntityTranslatorException()
        {
        }

        public EntityTranslatorException(string message)
            : base(message)
        {
        }
    }
}
