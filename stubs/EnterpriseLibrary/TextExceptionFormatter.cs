// Stand-in for Enterprise Library's exception formatter (Microsoft.Practices.EnterpriseLibrary.ExceptionHandling):
// writes an exception, and its inner exceptions, as plain text to a TextWriter.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>Formats an exception as text on the given writer.</summary>
    public class TextExceptionFormatter
    {
        private int depth;

        public TextExceptionFormatter(TextWriter writer, Exception exception)
        {
            if (writer == null) throw new ArgumentNullException("writer");
            if (exception == null) throw new ArgumentNullException("exception");
            Writer = writer;
        }

        public TextWriter Writer { get; }

        /// <summary>Writes one exception, then its inner exception one level deeper.</summary>
        protected virtual void WriteException(Exception exceptionToFormat, Exception outerException)
        {
            string indent = new string('\t', depth);
            if (outerException != null)
            {
                Writer.WriteLine(indent + "Inner Exception");
                Writer.WriteLine(indent + "---------------");
            }
            Writer.WriteLine(indent + "Type : " + exceptionToFormat.GetType().AssemblyQualifiedName);
            Writer.WriteLine(indent + "Message : " + exceptionToFormat.Message);
            Writer.WriteLine(indent + "Source : " + exceptionToFormat.Source);
            Writer.WriteLine(indent + "Stack Trace : " + exceptionToFormat.StackTrace);
            if (exceptionToFormat.InnerException != null)
            {
                depth++;
                WriteException(exceptionToFormat.InnerException, exceptionToFormat);
                depth--;
            }
        }
    }
}
