// Stand-in for the SQL Server host (not the real database engine): an ADO.NET provider that logs each command and answers with empty results.
using System.Data.Common;

namespace SqlStandIn
{
    /// <summary>
    /// Provider factory registered in Web.config under the invariant name "SqlStandIn".
    /// Every command run through it is appended to the file named by the appSetting "SqlStandInLog".
    /// </summary>
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public const string InvariantName = "SqlStandIn";

        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();

        private SqlStandInFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new SqlStandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlStandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqlStandInParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new SqlStandInDataAdapter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new DbConnectionStringBuilder();
        }

        public override DbCommandBuilder CreateCommandBuilder()
        {
            return new SqlStandInCommandBuilder();
        }

        public override bool CanCreateDataSourceEnumerator
        {
            get { return false; }
        }
    }
}
