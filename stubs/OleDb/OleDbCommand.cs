// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
// The data layer uses OleDbCommand to carry a command's text and parameters to IDatabase, which runs them through
// the provider that the connection string names; executing an OleDbCommand itself needs an OleDbConnection.
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    [DesignerCategory("")]
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText) { Connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters => parameters;

        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (OleDbTransaction)value; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OleDbParameter();
        public new OleDbParameter CreateParameter() => new OleDbParameter();

        public override int ExecuteNonQuery() => Inner().ExecuteNonQuery();
        public override object ExecuteScalar() => Inner().ExecuteScalar();
        public new OleDbDataReader ExecuteReader() => new OleDbDataReader(Inner().ExecuteReader());
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(Inner().ExecuteReader(behavior));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        /// <summary>The same command on the connection's underlying provider.</summary>
        internal DbCommand Inner()
        {
            if (Connection == null) throw new InvalidOperationException("ExecuteNonQuery: Connection property has not been initialized.");
            DbCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = CommandText;
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            foreach (OleDbParameter p in parameters)
            {
                DbParameter q = cmd.CreateParameter();
                q.ParameterName = p.ParameterName;
                q.Value = p.Value ?? DBNull.Value;
                q.Direction = p.Direction;
                q.DbType = p.DbType;
                cmd.Parameters.Add(q);
            }
            return cmd;
        }

        public object Clone()
        {
            var c = new OleDbCommand(CommandText, Connection, Transaction) { CommandType = CommandType, CommandTimeout = CommandTimeout };
            foreach (OleDbParameter p in parameters) c.Parameters.Add(new OleDbParameter(p.ParameterName, p.OleDbType) { Value = p.Value, Direction = p.Direction, Size = p.Size });
            return c;
        }
    }
}
