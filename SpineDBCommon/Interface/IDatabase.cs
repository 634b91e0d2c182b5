using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;

namespace SpineDBCommon.Interface
{
    /// <summary>
    /// The data layer's door to the database server. Callers build an OleDbCommand and hand over its
    /// CommandText and Parameters; the implementation copies both into a command of the provider that
    /// the connection string's providerName names.
    /// </summary>
    public interface IDatabase
    {
        /// <summary>Invariant name of the provider the connection string names.</summary>
        string ProviderName { get; }

        /// <summary>Name of the database (Initial Catalog / Database) of the connection string.</summary>
        string db_Name { get; }

        /// <summary>Runs a query on its own connection; the connection closes with the reader.</summary>
        DbDataReader ExecReader(string commandText, DbParameterCollection parameters);

        /// <summary>Runs a write on its own connection and returns the rows affected.</summary>
        int ExecNonQuery(string commandText, DbParameterCollection parameters);

        /// <summary>Runs a query and returns its result as a DataSet.</summary>
        DataSet ExecDataSet(string commandText, DbParameterCollection parameters);

        /// <summary>Runs a write inside the transaction opened by BeginTrans and returns the rows affected.</summary>
        int ExecTrans(string commandText, DbParameterCollection parameters);

        /// <summary>Runs a query inside the transaction opened by BeginTrans.</summary>
        DbDataReader TransReader(string commandText, DbParameterCollection parameters);

        /// <summary>Runs a query inside the transaction opened by BeginTrans and returns a DataSet.</summary>
        DataSet TransDataSet(string commandText, DbParameterCollection parameters);

        /// <summary>Returns the columns of a query's result without rows.</summary>
        DataTable FillSchema(string commandText, DbParameterCollection parameters);

        void BeginTrans();

        /// <summary>Commits the open transaction; closeConnection also closes its connection.</summary>
        void CommitTrans(bool closeConnection = true);

        /// <summary>Rolls back the open transaction, if any; closeConnection also closes its connection.</summary>
        void RollbackTrans(bool closeConnection = true);

        /// <summary>Points a SqlDataSource at this connection string and provider.</summary>
        void GetSqlDataSource(ref SqlDataSource sqlDataSource);

        /// <summary>Gives the caller a new, empty command to fill with text and parameters.</summary>
        void GetCommand(ref System.Data.OleDb.OleDbCommand cmd);
    }
}
