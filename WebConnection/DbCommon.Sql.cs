using System.Configuration;

namespace WebConnection
{
    public partial class DbCommon
    {
        /// <summary>Database kinds as the module queries switch on SpineGlobal.GDatabaseType (numbers of SpineGlobal.DatabaseType).</summary>
        public enum DbType
        {
            MSSQL = (int)SpineGlobal.DatabaseType.SqlServer,
            Oracle = (int)SpineGlobal.DatabaseType.Oracle,
            MySQL = (int)SpineGlobal.DatabaseType.MySql
        }

        /// <summary>
        /// The quote put on both sides of a table or column name in the module queries: a backtick on MySQL,
        /// none on SQL Server and Oracle (whose names the queries also use bare, as in "QuestionSheet.Qsheet_id").
        /// </summary>
        public static string SQLBT
        {
            get { return SpineGlobal.GDatabaseType == (int)DbType.MySQL ? "`" : ""; }
        }

        /// <summary>
        /// The prefix put before a table name of the ESS database when it is reached through another server
        /// (e.g. "LinkServer.SpineEss.dbo."): the appSetting SpineEssDBLinkServer, empty when the tables are local.
        /// </summary>
        public static string SpineEssDBLinkServer
        {
            get { return ConfigurationManager.AppSettings["SpineEssDBLinkServer"] ?? ""; }
        }
    }
}
