// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
// An OLE DB connection string for SQL Server (Provider=SQLOLEDB, SQLNCLI*, MSOLEDBSQL) is handed on, without its
// Provider part, to the ADO.NET provider that the site's connection strings name (providerName); other OLE DB
// providers (Jet/ACE for Excel and Access files) are not on this machine and refuse to open.
using System.Configuration;
using System.Data.Common;
using System.Linq;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        private DbConnection inner;
        private string connectionString = "";

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get => connectionString; set => connectionString = value ?? ""; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => inner == null ? ConnectionState.Closed : inner.State;
        public string Provider => new DbConnectionStringBuilder { ConnectionString = connectionString }.TryGetValue("Provider", out object p) ? Convert.ToString(p) : "";

        internal DbConnection Inner
        {
            get
            {
                if (inner != null) return inner;
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string provider = Provider;
                if (provider.Length > 0 && !new[] { "SQLOLEDB", "SQLNCLI", "MSOLEDBSQL" }.Any(s => provider.StartsWith(s, StringComparison.OrdinalIgnoreCase)))
                    throw new NotSupportedException("The OLE DB provider '" + provider + "' is not on this machine.");
                builder.Remove("Provider");
                string invariant = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>()
                    .Select(c => c.ProviderName).FirstOrDefault(n => !string.IsNullOrEmpty(n)) ?? "System.Data.SqlClient";
                inner = DbProviderFactories.GetFactory(invariant).CreateConnection();
                inner.ConnectionString = builder.ConnectionString;
                return inner;
            }
        }

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() { inner?.Close(); }
        public override void Open() => Inner.Open();
        public new OleDbTransaction BeginTransaction() => new OleDbTransaction(this, Inner.BeginTransaction());
        public new OleDbTransaction BeginTransaction(IsolationLevel level) => new OleDbTransaction(this, Inner.BeginTransaction(level));
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);
        public new OleDbCommand CreateCommand() => new OleDbCommand("", this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        public object Clone() => new OleDbConnection(connectionString);

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner?.Dispose();
            base.Dispose(disposing);
        }
    }
}
