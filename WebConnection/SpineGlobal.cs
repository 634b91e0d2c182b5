using System.Configuration;
using System.Data.OleDb;

namespace WebConnection
{
    /// <summary>Site-wide database settings and helpers of the older data classes.</summary>
    public class SpineGlobal
    {
        /// <summary>Database kinds as the older classes switch on them (numbers as GDatabaseType holds them).</summary>
        public enum DatabaseType
        {
            OLEDB = 1,
            MSSQL = 2,
            MySql = 4,
            FoxPro = 6
        }

        /// <summary>Database types by number, as GlobalFunctions.SetDatabaseType returns them.</summary>
        public enum GetDatabaseType
        {
            MsAccess = 1,
            SQLOleDb = 2,
            OracleDatabase = 3,
            MySql = 4,
            PostgreSQL = 5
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
