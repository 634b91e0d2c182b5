namespace PribeFenCommon.Factory
{
    /// <summary>Makes the IDatabase for a connection, as SpineDBCommon.Factory.SpineDatabaseFactory does.</summary>
    public class WelteLinFactory
    {
        public static PribeFenCommon.Interface.IDatabase CreateFactory(string mProvider, int dbType)
        {
            return (PribeFenCommon.Interface.IDatabase)SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
    }
}
