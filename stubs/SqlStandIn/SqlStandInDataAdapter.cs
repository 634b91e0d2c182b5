// Stand-in for the SQL Server host (not the real database engine): a data adapter whose fill logs the select and yields one empty table.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    /// <summary>
    /// Fill runs no query: it logs the command, returns zero and at most adds an empty table,
    /// whereas the real adapter executes the select and loads its rows.
    /// </summary>
    public sealed class SqlStandInDataAdapter : DbDataAdapter
    {
        public SqlStandInDataAdapter()
        {
        }

        public SqlStandInDataAdapter(DbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            Log(command);
            string name = string.IsNullOrEmpty(srcTable) ? "Table" : srcTable;
            if (!dataSet.Tables.Contains(name))
                dataSet.Tables.Add(name);
            return 0;
        }

        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior)
        {
            Log(command);
            return 0;
        }

        protected override DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, IDbCommand command, string srcTable, CommandBehavior behavior)
        {
            Log(command);
            string name = string.IsNullOrEmpty(srcTable) ? "Table" : srcTable;
            if (!dataSet.Tables.Contains(name))
                dataSet.Tables.Add(name);
            return new DataTable[] { dataSet.Tables[name] };
        }

        protected override DataTable FillSchema(DataTable dataTable, SchemaType schemaType, IDbCommand command, CommandBehavior behavior)
        {
            Log(command);
            return dataTable;
        }

        private static void Log(IDbCommand command)
        {
            if (command == null)
                return;
            SqlStandInLog.Command("Fill", command.CommandText, command.Parameters as DbParameterCollection);
        }
    }
}
