namespace SpineCommonLib
{
    /// <summary>The state of the database upgrade shared by all requests of the site.</summary>
    public static partial class SpineStdFunctions
    {
        private static volatile bool isUpgradeStarted;

        /// <summary>True while a database upgrade runs (set by the upgrade page; other requests then show the in-progress page).</summary>
        public static bool IsUpgradeStarted
        {
            get { return isUpgradeStarted; }
            set { isUpgradeStarted = value; }
        }
    }
}
