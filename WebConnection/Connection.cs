namespace WebConnection
{
    /// <summary>Database kinds as the upgrade steps switch on SpineGlobal.GDatabaseType.</summary>
    public class Connection
    {
        /// <summary>
        /// SQL Server and Oracle take the numbers of SpineGlobal.DatabaseType; a local SQL Server (Express) is a
        /// kind of its own that GDatabaseType never holds on this site.
        /// </summary>
        public enum Databases
        {
            MSSQL_Database = (int)SpineGlobal.DatabaseType.SqlServer,
            LocalMSSQL_Database = (int)SpineGlobal.DatabaseType.MS_EXPRESS,
            Oracle_Database = (int)SpineGlobal.DatabaseType.Oracle
        }
    }
}
