/*
 * Passes a provider key, and optionally a dialect number, straight to
 * SpineDBCommon.Factory.SpineDatabaseFactory and casts the result to PelriZa.Interface.IDatabase.
 * An object that lacks that interface makes the cast throw InvalidCastException.
 */
namespace PelriZa.Factory
{
    /// <summary>Makes the IDatabase for a connection, as SpineDBCommon.Factory.SpineDatabaseFactory does.</summary>
    public class SpineDatabaseFactory
    {
        public static PelriZa.Interface.IDatabase CreateFactory(string mProvider, int dbType)
        {
            return (PelriZa.Interface.IDatabase)SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        public static PelriZa.Interface.IDatabase CreateFactory(string mProvider)
        {
            return (PelriZa.Interface.IDatabase)SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }
    }
}
