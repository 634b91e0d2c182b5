// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection) { SelectCommand = new OleDbCommand(selectCommandText, connection); }
        public OleDbDataAdapter(string selectCommandText, string connectionString) : this(selectCommandText, new OleDbConnection(connectionString)) { }

        public new OleDbCommand SelectCommand { get; set; }

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            if (!(command is OleDbCommand ole)) return base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
            bool open = ole.Connection.State == ConnectionState.Open;
            if (!open) ole.Connection.Open();
            try { return base.Fill(dataSet, startRecord, maxRecords, srcTable, ole.Inner(), behavior); }
            finally { if (!open) ole.Connection.Close(); }
        }

        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior)
        {
            if (!(command is OleDbCommand ole)) return base.Fill(dataTables, startRecord, maxRecords, command, behavior);
            bool open = ole.Connection.State == ConnectionState.Open;
            if (!open) ole.Connection.Open();
            try { return base.Fill(dataTables, startRecord, maxRecords, ole.Inner(), behavior); }
            finally { if (!open) ole.Connection.Close(); }
        }

        public new int Fill(DataSet dataSet) { base.SelectCommand = SelectCommand; return base.Fill(dataSet); }
        public new int Fill(DataTable dataTable) { base.SelectCommand = SelectCommand; return base.Fill(dataTable); }
        public new int Fill(DataSet dataSet, string srcTable) { base.SelectCommand = SelectCommand; return base.Fill(dataSet, srcTable); }
    }
}
