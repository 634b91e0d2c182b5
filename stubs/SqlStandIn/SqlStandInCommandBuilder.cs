// Stand-in for the SQL Server host (not the real database engine): a command builder for the stand-in adapter.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    public sealed class SqlStandInCommandBuilder : DbCommandBuilder
    {
        public SqlStandInCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal;
        }

        protected override string GetParameterName(string parameterName)
        {
            return "@" + parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return "@p" + parameterOrdinal;
        }

        /// <summary>
        /// Unlike SqlCommandBuilder, which subscribes to the adapter's RowUpdating event here, this
        /// stub attaches nothing to the adapter.
        /// </summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
        }
    }
}
