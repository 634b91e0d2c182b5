// Stand-in for the SQL Server host (not the real database engine): a connection that opens without any server.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    /// <summary>
    /// Holds a connection string and an open or closed flag. Open never contacts a server and
    /// cannot fail, unlike SqlConnection.
    /// </summary>
    public sealed class SqlStandInConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private string database = string.Empty;
        private ConnectionState state = ConnectionState.Closed;

        public SqlStandInConnection()
        {
        }

        public SqlStandInConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            // A malformed string is accepted, and its keys then read as empty (see ReadKey), where
            // SqlConnection throws ArgumentException when the string is set.
            set
            {
                connectionString = value ?? string.Empty;
                database = ReadKey("Initial Catalog", "Database");
            }
        }

        public override string Database
        {
            get { return database; }
        }

        public override string DataSource
        {
            get { return ReadKey("Data Source", "Server"); }
        }

        public override string ServerVersion
        {
            // A fixed text, not a version number.
            get { return "SqlStandIn"; }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            database = databaseName;
        }

        public override void Open()
        {
            state = ConnectionState.Open;
        }

        public override void Close()
        {
            state = ConnectionState.Closed;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (state != ConnectionState.Open)
                Open();
            SqlStandInLog.Line("BEGIN TRANSACTION");
            return new SqlStandInTransaction(this, isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlStandInCommand cmd = new SqlStandInCommand();
            cmd.Connection = this;
            return cmd;
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return SqlStandInFactory.Instance; }
        }

        private string ReadKey(string key, string otherKey)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            try
            {
                b.ConnectionString = connectionString;
            }
            catch (System.ArgumentException)
            {
                return string.Empty;
            }
            object v;
            if (b.TryGetValue(key, out v) || b.TryGetValue(otherKey, out v))
                return System.Convert.ToString(v);
            return string.Empty;
        }
    }
}
