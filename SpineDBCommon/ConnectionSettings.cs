using System;
using System.Configuration;
using System.Data.Common;

namespace SpineDBCommon
{
    /// <summary>
    /// Finds the connectionStrings entry a data class was given (by name, by connection string or by the
    /// connection string as GlobalFunctions.EncodeData returns it) and maps provider names to the
    /// database type numbers the code uses (1 MS Access, 2 SQL Server, 3 Oracle, 4 MySQL, 5 PostgreSQL).
    /// </summary>
    public static class ConnectionSettings
    {
        /// <summary>Canonical form of a connection string (keys and values as DbConnectionStringBuilder writes them).</summary>
        public static string Encode(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return connectionString;
            try
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                return b.ConnectionString;
            }
            catch (ArgumentException)
            {
                return connectionString;
            }
        }

        /// <summary>Database type number for a provider invariant name.</summary>
        public static int DatabaseTypeOf(string providerName)
        {
            string p = (providerName ?? "").Trim().ToUpperInvariant();
            if (p.Contains("ORACLE"))
                return 3;
            if (p.Contains("MYSQL"))
                return 4;
            if (p.Contains("NPGSQL") || p.Contains("POSTGRE"))
                return 5;
            if (p.Contains("ACCESS") || p.Contains("JET"))
                return 1;
            return 2;
        }

        /// <summary>Provider invariant name used when only a database type is known.</summary>
        public static string DefaultProviderOf(int dbType)
        {
            switch (dbType)
            {
                case 1: return "System.Data.OleDb";
                case 3: return "System.Data.OracleClient";
                case 4: return "MySql.Data.MySqlClient";
                case 5: return "Npgsql";
                default: return "System.Data.SqlClient";
            }
        }

        /// <summary>
        /// The connectionStrings entry for a name, connection string or encoded connection string. Text
        /// that names no entry is taken as a connection string itself, with the provider of the last
        /// entry of the same database type, SQL Server when none is given (entries of the site's Web.config come after machine.config's).
        /// </summary>
        public static ConnectionStringSettings Resolve(string key, int dbType)
        {
            key = key ?? "";
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
            foreach (ConnectionStringSettings cs in all)
            {
                if (string.IsNullOrEmpty(cs.ConnectionString))
                    continue;
                if (key == cs.Name || key == cs.ConnectionString || key == Encode(cs.ConnectionString))
                    return cs;
            }
            if (dbType <= 0)
                dbType = 2;
            string provider = null;
            for (int i = all.Count - 1; i >= 0; i--)
            {
                if (!string.IsNullOrEmpty(all[i].ProviderName) && DatabaseTypeOf(all[i].ProviderName) == dbType)
                {
                    provider = all[i].ProviderName;
                    break;
                }
            }
            return new ConnectionStringSettings("", key, provider ?? DefaultProviderOf(dbType));
        }
    }
}
