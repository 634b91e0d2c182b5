namespace SpineCommonLib
{
    /// <summary>Names of the database tables that field lists refer to.</summary>
    public static class TabNames
    {
        /// <summary>The employee master table.</summary>
        public const string Empinfo = "empinfo";
    }
}
