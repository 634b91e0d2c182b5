// Stand-in for the SQL Server host (not the real database engine): a command parameter.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    public sealed class SqlStandInParameter : DbParameter
    {
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public SqlStandInParameter()
        {
            DbType = DbType.String;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? string.Empty; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        /// <summary>
        /// ResetDbType always puts DbType back to String in this stub, whereas SqlParameter's
        /// ResetDbType lets the type be inferred from Value again.
        /// </summary>
        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }
}
