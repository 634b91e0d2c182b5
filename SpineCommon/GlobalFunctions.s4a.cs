// Written for the build (s4a): the application settings MasterPg_New (003_part) reads through GlobalFunctions.
using System.Configuration;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>URL (or folder) the application's downloadable documents (PrivacyPolicy.pdf ...) are under: appSetting ApplicationDownloadPath, "" when unset.</summary>
        public static string ApplicationDownloadPath
        {
            get { return ConfigurationManager.AppSettings["ApplicationDownloadPath"] ?? ""; }
        }

        /// <summary>"Yes" when the site runs live (pages are then sent with no caching): appSetting ApplicationLive, "" when unset.</summary>
        public static string ApplicationLive
        {
            get { return ConfigurationManager.AppSettings["ApplicationLive"] ?? ""; }
        }
    }
}
