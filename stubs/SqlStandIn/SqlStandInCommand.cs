// Stand-in for the SQL Server host (not the real database engine): a command that logs its text and parameters and returns empty results.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    public sealed class SqlStandInCommand : DbCommand
    {
        private readonly SqlStandInParameterCollection parameters = new SqlStandInParameterCollection();
        private string commandText = string.Empty;

        public SqlStandInCommand()
        {
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.None;
            DesignTimeVisible = false;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlStandInParameter();
        }

        /// <summary>A write: logged, and no rows are affected.</summary>
        public override int ExecuteNonQuery()
        {
            SqlStandInLog.Command("NonQuery", commandText, parameters);
            return 0;
        }

        /// <summary>A single value: logged, and there is none.</summary>
        public override object ExecuteScalar()
        {
            SqlStandInLog.Command("Scalar", commandText, parameters);
            return null;
        }

        /// <summary>A query: logged, and the reader has no rows.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqlStandInLog.Command("Reader", commandText, parameters);
            return new SqlStandInDataReader(this, behavior);
        }
    }
}
