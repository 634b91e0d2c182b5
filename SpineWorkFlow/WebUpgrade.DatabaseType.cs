using WebConnection;

namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        /// <summary>
        /// Database kinds as numbers for the upgrade steps' case labels on SpineGlobal.GDatabaseType: the .NET
        /// clients of this site take the numbers of SpineGlobal.DatabaseType (1 Access, 2 SQL Server); the older
        /// SQL Server client is a kind of its own that GDatabaseType never holds here.
        /// </summary>
        private static class DatabaseType
        {
            public const int SQLSERVERDOTNET = (int)SpineGlobal.DatabaseType.SqlServer;
            public const int MSACCESSDOTNET = (int)SpineGlobal.DatabaseType.Access;
            public const int SQLSERVER = (int)SpineGlobal.DatabaseType.MSSQLODBC;
        }
    }
}
