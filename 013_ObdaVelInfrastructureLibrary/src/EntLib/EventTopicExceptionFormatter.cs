using System;
using System.IO;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace ObdaVel.Infrastructure.Library.EntLib
{
    /// <summary>
    /// An exception formatter that can handle nested exceptions raised from event broker topics.
    /// </summary>
    public class EventTopicExceptionFormatter : TextExceptionFormatter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventTopicExceptionFormatter"/> class.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="exception">The exception.</param>
        public EventTopicExceptionFormatter(TextWriter writer, Exception exception)
            : base(writer, exception)
        {
        }

        /// <summary>
        /// Write the given exception
        /// </summary>
        /// <param name="exceptionToFormat">The exception to format.</param>
        /// <param name="outerException">The outer exception.</param>
        protected override void WriteException(Exception exceptionToFormat, Exception outerException)
        {
            // First format the exception
            base.WriteException(exceptionToFormat, outerException);

            // Check if we are an event topic exception
            EventTopicException eventTopicException = exceptionToFormat as EventTopicException;
            // The base call has already written this exception. The code here only appends the
            // exceptions each topic subscriber raised, which are not reached through
            // InnerException.
            if (eventTopicException != null)
            {
                // Add each each exception
                foreach (Exception e in eventTopicException.Exceptions)
                {
                    // Each subscriber exception is written as a top-level one with no outer
                    // exception. They therefore appear as separate entries rather than nested
                    // under the topic exception.
                    base.WriteException(e, null);
                }
            }
        }
    }
}
