using SpineDBCommon;

namespace SpineCommonLib
{
    /// <summary>Connection-string handling of GlobalFunctions: the database type of a provider and the form in which a connection string reaches the data factories.</summary>
    public partial class GlobalFunctions
    {
        /// <summary>Database types by number, as SetDatabaseType returns them.</summary>
        public enum GetDatabaseType
        {
            MsAccess = 1,
            SQLOleDb = 2,
            OracleDatabase = 3,
            MySql = 4,
            PostgreSQL = 5
        }

        /// <summary>Database type of a connectionStrings entry's providerName: 1 MS Access, 2 SQL Server, 3 Oracle, 4 MySQL, 5 PostgreSQL.</summary>
        public static int SetDatabaseType(string providerName)
        {
            return ConnectionSettings.DatabaseTypeOf(providerName);
        }

        /// <summary>The connection string in the form the data factories look it up by.</summary>
        public static string EncodeData(string connectionString)
        {
            return ConnectionSettings.Encode(connectionString);
        }
    }
}
