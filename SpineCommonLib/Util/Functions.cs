using System.Diagnostics;

namespace SpineCommonLib.Util
{
    /// <summary>
    /// Helper functions of long-running jobs (data upgrade, import). SendProgress reports how far a user's job has got;
    /// the site pushes no live messages here (its SignalR is a stand-in), so the step goes to the trace log.
    /// Not static, so that other namespaces can name the same class by deriving from it. Partial for further members.
    /// </summary>
    public partial class Functions
    {
        /// <summary>Reports step <paramref name="step"/> of <paramref name="total"/> of the job of user <paramref name="userName"/>.</summary>
        public static void SendProgress(string userName, string message, int step, int total)
        {
            Trace.TraceInformation("{0}: {1} ({2}/{3})", userName, message, step, total);
        }
    }
}
