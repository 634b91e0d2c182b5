using System.Configuration;
using System.IO;

namespace Tests.DataLayer
{
    /// <summary>The stand-in's log for the in-process tests (Tests.exe.config names it).</summary>
    public static class InProcessLog
    {
        static string Path => ConfigurationManager.AppSettings["SqlStandInLog"];

        public static void Clear() => File.WriteAllText(Path, "");

        public static string Text => File.Exists(Path) ? File.ReadAllText(Path) : "";
    }
}
