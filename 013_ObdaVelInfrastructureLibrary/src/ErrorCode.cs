/*
 * Pairs an error code string with its message, both read-only from outside once set.
 */
using System;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Library
{
    public class ErrorCode
    {
        /// <summary>
        /// Stores both arguments as given, including null, without validation.
        /// </summary>
        public ErrorCode(String Code,String Message)
        {
            this.Code = Code;
            this.Message = Message;
        }

        #region shell
        public String Code
        {
            get;
            private set;
        }

        public String Message
        {
            get;
            private set;
        }
        #endregion
    }

}
