using System.Configuration;
using SpineDBCommon.Interface;

namespace SpineDBCommon.Factory
{
    /// <summary>
    /// Makes the IDatabase for a connection: mProvider is a connectionStrings entry's name, its
    /// connection string, or that string as GlobalFunctions.EncodeData returns it; the entry's
    /// providerName picks the ADO.NET provider.
    /// </summary>
    public class SpineDatabaseFactory
    {
        /// <summary>Database type used by the one-argument CreateFactory (1 Access, 2 SQL Server, 3 Oracle, 4 MySQL).</summary>
        public static int dbType { get; set; }

        public static IDatabase CreateFactory(string mProvider, int dbType)
        {
            ConnectionStringSettings settings = ConnectionSettings.Resolve(mProvider, dbType);
            return new SpineDatabase(settings);
        }

        public static IDatabase CreateFactory(string mProvider)
        {
            return CreateFactory(mProvider, SpineDatabaseFactory.dbType);
        }
    }
}
