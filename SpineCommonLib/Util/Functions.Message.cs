using System.Diagnostics;

namespace SpineCommonLib.Util
{
    public partial class Functions
    {
        /// <summary>Reports a step of a long job that has no user name (master merging): step <paramref name="step"/> of <paramref name="total"/>.
        /// As with SendProgress, no live message is pushed here; the step goes to the trace log.</summary>
        public static void SendMessage(string message, double step, int total)
        {
            Trace.TraceInformation("{0} ({1}/{2})", message, step, total);
        }
    }
}
