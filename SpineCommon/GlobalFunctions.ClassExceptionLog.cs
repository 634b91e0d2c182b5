using System;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>
        /// Writes a note of a library step to the exception log: the message, and the exception when one was
        /// caught (null for a plain progress note).
        /// </summary>
        public static void ClassExceptionLog(string message, Exception ex)
        {
            SpineCommonLib.SpineException.ExceptionLog(message, ex, typeof(GlobalFunctions));
        }
    }
}
