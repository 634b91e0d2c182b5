using System.Diagnostics;

namespace SpineCommonLib
{
    /// <summary>
    /// Writes an error entry (message, stack trace) under a category to the trace listeners.
    /// Called from controller catch blocks: LogHelper.LogEntry(ex.StackTrace, TraceEventType.Error, ex.Message, "category").
    /// </summary>
    public static class LogHelper
    {
        public static void LogEntry(string stackTrace, TraceEventType eventType, string message, string category)
        {
            Trace.WriteLine(string.Format("{0}: {1}{2}{3}", eventType, message, System.Environment.NewLine, stackTrace), category);
        }
    }
}
