using System.Configuration;
using System.Data.OleDb;

namespace WebConnection
{
    /// <summary>Site-wide database settings and helpers of the older data classes.</summary>
    public partial class SpineGlobal
    {
        /// <summary>Database kinds as the older classes switch on them (numbers as GDatabaseType holds them).</summary>
        public enum DatabaseType
        {
            OLEDB = 1,
            MSSQL = 2,
            MySql = 4,
            FoxPro = 6,
            // The same kinds under the other names the module libraries use for them (one enum, the
            // numbers of GDatabaseType: 1 Access, 2 SQL Server, 3 Oracle, 4 MySQL, 5 PostgreSQL).
            Access = 1, ACCESS = 1, AccessClient = 1, MS_ACCESS = 1, AccessDB = 1, MSACCESS = 1, MSAccess = 1, MsAccess = 1, Msaccess = 1, MDB = 1, Oledb = 1, OleDb = 1,
            MSSql = 2, MsSql = 2, SQLSERVER = 2, SQL = 2, MicrosoftSQL = 2, MS_SQLSERVER = 2, clsSQLServer = 2, SqlDB = 2, MSSQLServer = 2, MSSQLSERVER = 2, MSSqlServer = 2, MSSQLDB = 2, SqlServer = 2, SQLServer = 2,
            Sql = 2, Ssql = 2, SQlClient = 2, SQL2000 = 2, DBTypeSQLServer = 2, DBTYPE_SQLSERVER = 2, ms_sql = 2, SpineSQL = 2,
            Oracle = 3, ORACLE = 3, clsOracle = 3, OracleDB = 3, OracleServer = 3, Oracle_Sql = 3, DBTypeOracle = 3, DBTYPE_ORACLE = 3, ORACLE9i = 3,
            MySQL = 4, MYSQL = 4, MYSql = 4, MysqlDB = 4, Mysql = 4, MySQLDB = 4, MySQLServer = 4, My_sql = 4, DBTYPE_MYSQL = 4, SpineMySQL = 4,
            PgSQL = 5, PgSql = 5, PostGreSQL = 5, Postgres = 5, PostgreSQL = 5, PostGre = 5, Posgresql = 5, Postgre_Sql = 5,
            // Kinds this site never runs on: numbers of their own, so no GDatabaseType value selects them.
            DBTYPE_NONE = 0, Sybase = 7, SQL2005 = 8, Firebird = 9, SQLite = 10, MSSQLStar = 11, MSSQLAzure = 12, SQLAzure = 12, AZURE_SQL = 13,
            Corzen = 14, INFORMIX = 15, Spine12 = 16, MSSQLODBC = 17, MSSQL64Bit = 18, OracleIgate = 19, SQlCeIphone = 20, DBTYPE_SINGLE = 21,
            OleDbServer = 22, MS_EXPRESS = 23, SQLNew = 24, RedshiftDB = 26
        }

        /// <summary>Database types by number, as GlobalFunctions.SetDatabaseType returns them.</summary>
        public enum GetDatabaseType
        {
            MsAccess = 1,
            SQLOleDb = 2,
            OracleDatabase = 3,
            MySql = 4,
            PostgreSQL = 5,
            // The same numbers under the names the import classes use.
            MSAccess = 1,
            SQLServer = 2,
            MYSql = 4
        }

        private static int? gDatabaseType;

        /// <summary>
        /// The site's database type (1 Access, 2 SQL Server, 3 Oracle, 4 MySQL): unless set, that of the
        /// providerName of the last connectionStrings entry (the site's Web.config comes after machine.config).
        /// </summary>
        public static int GDatabaseType
        {
            get
            {
                if (gDatabaseType.HasValue)
                    return gDatabaseType.Value;
                ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
                for (int i = all.Count - 1; i >= 0; i--)
                {
                    if (!string.IsNullOrEmpty(all[i].ProviderName))
                        return SpineDBCommon.ConnectionSettings.DatabaseTypeOf(all[i].ProviderName);
                }
                return 0;
            }
            set { gDatabaseType = value; }
        }

        /// <summary>Gives the caller a new, empty command to fill with text and parameters.</summary>
        public static void GetCommand(ref OleDbCommand cmd)
        {
            SpineDBCommon.DBCommon.GetCommand(ref cmd);
        }

        /// <summary>Text as names are stored and compared: upper case.</summary>
        public static string ConvertUpperCase(string value)
        {
            return (value ?? string.Empty).ToUpper();
        }

        /// <summary>Parameter type for a date and time value.</summary>
        public static OleDbType OleDbDateTime()
        {
            return OleDbType.Date;
        }
    }
}
