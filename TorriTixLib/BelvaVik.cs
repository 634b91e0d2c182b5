using System;
using System.Diagnostics;

namespace TorriTixLib
{
    /// <summary>
    /// Exception logging as the classes under TorriTixLib name it (the same job as SpineCommonLib.SpineException):
    /// ExceptionLog writes the message, the class that caught the exception, the kind of error and the exception
    /// to the trace log; the caller carries on. It derives from SpineException for the members both names share (LogErrorInFile).
    /// </summary>
    public class BelvaVik : SpineCommonLib.SpineException
    {
        /// <summary>The kind of error, as the callers name it (it is written with the entry only).</summary>
        public enum BelvaVikType
        {
            ApplicationLevelException,
            BLL,
            BLLException,
            CriticalLow,
            DAL,
            DATA,
            DataAccessError,
            ExceptionLog,
            FILE,
            FatalException,
            Fetching,
            LOG,
            LibraryException,
            MinorException,
            Normal,
            SQL,
            Saving,
            Server_Exception,
        }

        /// <summary>Further kinds of error, under the second name some callers use.</summary>
        public enum TelroRio
        {
            DataAccessLayerException,
        }

        /// <summary>Logs an exception with the message, the class that caught it and the kind of error.</summary>
        public static void ExceptionLog(string message, Exception ex, Type type, TelroRio exceptionType)
        {
            Write(message, ex, type, exceptionType.ToString());
        }

        /// <summary>Logs an exception with the message, the class that caught it and the kind of error.</summary>
        public static void ExceptionLog(string message, Exception ex, Type type, BelvaVikType exceptionType)
        {
            Write(message, ex, type, exceptionType.ToString());
        }

        private static void Write(string message, Exception ex, Type type, string exceptionType)
        {
            string source = type != null ? type.FullName : string.Empty;
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", DateTime.Now, exceptionType, source, message);
            if (ex != null)
            {
                text += Environment.NewLine + ex.ToString();
            }
            Trace.TraceError(text);
        }
    }
}
