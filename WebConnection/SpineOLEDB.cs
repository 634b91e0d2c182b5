using System.Configuration;

namespace WebConnection
{
    /// <summary>
    /// A database connection as the login classes look it up: with no argument the control (admin)
    /// database, with a company code that company's database (the connectionStrings entry named by
    /// the code). Provider is "" when none is configured.
    /// </summary>
    public class SpineOLEDB
    {
        public SpineOLEDB()
        {
            Provider = SpineGlobal.GAdminProvider ?? "";
            ComapnyName = "";
            DatabaseType = SpineGlobal.GDatabaseType;
        }

        public SpineOLEDB(string pCompCode)
        {
            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings[(pCompCode ?? "").Trim()];
            Provider = entry == null ? "" : entry.Name;
            ComapnyName = "";
            DatabaseType = entry == null || string.IsNullOrEmpty(entry.ProviderName)
                ? SpineGlobal.GDatabaseType
                : SpineDBCommon.ConnectionSettings.DatabaseTypeOf(entry.ProviderName);
        }

        /// <summary>The control (admin) database, of the database type given (1 Access, 2 SQL Server, 3 Oracle, 4 MySQL).</summary>
        public SpineOLEDB(int pDatabaseType)
        {
            Provider = SpineGlobal.GAdminProvider ?? "";
            ComapnyName = "";
            DatabaseType = pDatabaseType;
        }

        /// <summary>
        /// A company's database as SpineOLEDB(pCompCode); pAdminProvider names the control database whose company
        /// list the code comes from (each company's connection is its own connectionStrings entry, so it is not read).
        /// </summary>
        public SpineOLEDB(string pCompCode, string pAdminProvider) : this(pCompCode)
        {
        }

        /// <summary>The connection (a connectionStrings entry name) the data classes are given.</summary>
        public string Provider { get; set; }

        /// <summary>The company's name where the configuration gives one; "" otherwise.</summary>
        public string ComapnyName { get; set; }

        /// <summary>The database type number of the connection (1 Access, 2 SQL Server, 3 Oracle, 4 MySQL, 5 PostgreSQL).</summary>
        public int DatabaseType { get; set; }
    }
}
