/*
 * Wraps one connection string and its provider so that callers who build OleDbCommands can run
 * them on whatever provider the configuration names. The constructor resolves the provider factory
 * once. Every call then builds a new provider command from the caller's text and parameters, and
 * the write calls copy output values back into the caller's collection by position. Only the two
 * fields transConnection and transaction are shared between calls. BeginTrans sets them, the Trans
 * methods read them, and CommitTrans or RollbackTrans clears them, so one instance carries one
 * transaction at a time.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using SpineDBCommon.Interface;

namespace SpineDBCommon
{
    /// <summary>
    /// IDatabase over any ADO.NET provider: the provider comes from DbProviderFactories by the
    /// providerName of the connection string, and each call copies the caller's command text and
    /// parameters into a command of that provider. Calls outside a transaction open and close their
    /// own connection; BeginTrans opens one connection and transaction that ExecTrans, TransReader and
    /// TransDataSet use until CommitTrans or RollbackTrans.
    /// </summary>
    public class SpineDatabase : PribeFenCommon.Interface.IDatabase
    {
        /// <summary>
        /// Resolved once per instance. DbProviderFactories.GetFactory throws for a provider name it
        /// cannot find, so a bad providerName fails when the object is built rather than at the
        /// first query.
        /// </summary>
        private readonly DbProviderFactory factory;
        private readonly string connectionString;
        private readonly string providerName;
        /// <summary>
        /// Both are null outside a transaction. transConnection outlives the transaction when
        /// CommitTrans or RollbackTrans gets closeConnection false, and BeginTrans then reuses it.
        /// </summary>
        private DbConnection transConnection;
        private DbTransaction transaction;

        public SpineDatabase(ConnectionStringSettings settings)
        {
            this.connectionString = settings.ConnectionString;
            this.providerName = settings.ProviderName;
            this.factory = DbProviderFactories.GetFactory(this.providerName);
        }

        public string ProviderName
        {
            get { return providerName; }
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public string db_Name
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                object v;
                // The builder matches keys case-insensitively, so "initial catalog" is found as
                // well. The result is "" when neither key is present.
                if (b.TryGetValue("Initial Catalog", out v) || b.TryGetValue("Database", out v))
                    return Convert.ToString(v);
                return "";
            }
        }

        public DbDataReader ExecReader(string commandText, DbParameterCollection parameters)
        {
            DbConnection con = OpenConnection();
            try
            {
                DbCommand cmd = BuildCommand(con, null, commandText, parameters);
                // CloseConnection ties the connection to the reader, so the caller must close the
                // reader or the connection stays open. If building or executing fails, no reader
                // exists to close it, so the catch closes it.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                con.Close();
                throw;
            }
        }

        public int ExecNonQuery(string commandText, DbParameterCollection parameters)
        {
            using (DbConnection con = OpenConnection())
            {
                DbCommand cmd = BuildCommand(con, null, commandText, parameters);
                int rows = cmd.ExecuteNonQuery();
                // Output values are read back by index, which works because BuildCommand adds its
                // copies in the caller's order.
                CopyOutputValues(cmd, parameters);
                return rows;
            }
        }

        public DataSet ExecDataSet(string commandText, DbParameterCollection parameters)
        {
            using (DbConnection con = OpenConnection())
            {
                return Fill(BuildCommand(con, null, commandText, parameters));
            }
        }

        public int ExecTrans(string commandText, DbParameterCollection parameters)
        {
            // Without BeginTrans this acts as ExecNonQuery: it runs on its own connection and its
            // change is not part of any transaction.
            if (transaction == null)
                return ExecNonQuery(commandText, parameters);
            DbCommand cmd = BuildCommand(transConnection, transaction, commandText, parameters);
            int rows = cmd.ExecuteNonQuery();
            CopyOutputValues(cmd, parameters);
            return rows;
        }

        public DbDataReader TransReader(string commandText, DbParameterCollection parameters)
        {
            if (transaction == null)
                return ExecReader(commandText, parameters);
            // There is no CloseConnection here because the shared connection must stay open for
            // later calls in the transaction. The caller closes only the reader, and should do so
            // before the next command if the provider allows one open reader per connection.
            return BuildCommand(transConnection, transaction, commandText, parameters).ExecuteReader();
        }

        public DataSet TransDataSet(string commandText, DbParameterCollection parameters)
        {
            if (transaction == null)
                return ExecDataSet(commandText, parameters);
            return Fill(BuildCommand(transConnection, transaction, commandText, parameters));
        }

        public DataTable FillSchema(string commandText, DbParameterCollection parameters)
        {
            using (DbConnection con = OpenConnection())
            {
                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = BuildCommand(con, null, commandText, parameters);
                DataTable dt = new DataTable();
                // SchemaType.Source takes the column names and types as the data source reports
                // them, and adds no rows.
                da.FillSchema(dt, SchemaType.Source);
                return dt;
            }
        }

        public void BeginTrans()
        {
            // A second BeginTrans while one is open is ignored. Nested callers therefore share the
            // outer transaction, and the first Commit or Rollback ends it for all of them.
            if (transaction != null)
                return;
            // This reuses a connection left open by a Commit or Rollback that passed
            // closeConnection false.
            if (transConnection == null)
                transConnection = OpenConnection();
            transaction = transConnection.BeginTransaction();
        }

        public void CommitTrans(bool closeConnection = true)
        {
            if (transaction != null)
            {
                // If Commit throws, the transaction field stays set and the connection stays open,
                // so a later RollbackTrans can still clear both.
                transaction.Commit();
                transaction.Dispose();
                transaction = null;
            }
            if (closeConnection)
                CloseTransConnection();
        }

        public void RollbackTrans(bool closeConnection = true)
        {
            if (transaction != null)
            {
                // The finally block clears the field even when Rollback throws, so the instance
                // does not keep a finished transaction.
                try
                {
                    transaction.Rollback();
                }
                finally
                {
                    transaction.Dispose();
                    transaction = null;
                }
            }
            if (closeConnection)
                CloseTransConnection();
        }

        public void GetSqlDataSource(ref SqlDataSource sqlDataSource)
        {
            if (sqlDataSource == null)
                sqlDataSource = new SqlDataSource();
            sqlDataSource.ConnectionString = connectionString;
            sqlDataSource.ProviderName = providerName;
        }

        public void GetCommand(ref System.Data.OleDb.OleDbCommand cmd)
        {
            DBCommon.GetCommand(ref cmd);
        }

        private DbConnection OpenConnection()
        {
            DbConnection con = factory.CreateConnection();
            con.ConnectionString = connectionString;
            con.Open();
            return con;
        }

        private void CloseTransConnection()
        {
            if (transConnection != null)
            {
                transConnection.Close();
                transConnection.Dispose();
                transConnection = null;
            }
        }

        private DataSet Fill(DbCommand cmd)
        {
            DbDataAdapter da = factory.CreateDataAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }

        /// <summary>A command of the configured provider with the caller's text and a copy of each parameter.</summary>
        private static DbCommand BuildCommand(DbConnection con, DbTransaction trans, string commandText, DbParameterCollection parameters)
        {
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = commandText;
            cmd.CommandType = CommandType.Text;
            // The command is enlisted in the open transaction so that it runs within it on the
            // shared connection.
            if (trans != null)
                cmd.Transaction = trans;
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    DbParameter q = cmd.CreateParameter();
                    q.ParameterName = p.ParameterName;
                    // The caller's provider-specific type, such as OleDbType, carries over only
                    // through its DbType mapping.
                    q.DbType = p.DbType;
                    q.Direction = p.Direction;
                    q.IsNullable = p.IsNullable;
                    q.Size = p.Size;
                    q.SourceColumn = p.SourceColumn;
                    q.Value = p.Value;
                    cmd.Parameters.Add(q);
                }
            }
            return cmd;
        }

        /// <summary>Hands output and return values back to the caller's parameters.</summary>
        private static void CopyOutputValues(DbCommand cmd, DbParameterCollection parameters)
        {
            if (parameters == null)
                return;
            // The loop stops at the shorter of the two collections. Only parameters that are not
            // Input-only (Output, InputOutput, ReturnValue) get values copied back.
            for (int i = 0; i < parameters.Count && i < cmd.Parameters.Count; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                    parameters[i].Value = cmd.Parameters[i].Value;
            }
        }
    }
}
