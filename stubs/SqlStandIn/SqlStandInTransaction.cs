// Stand-in for the SQL Server host (not the real database engine): a transaction that only logs its commit or rollback.
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    public sealed class SqlStandInTransaction : DbTransaction
    {
        private SqlStandInConnection connection;
        private readonly IsolationLevel isolationLevel;

        public SqlStandInTransaction(SqlStandInConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
        }

        public override IsolationLevel IsolationLevel
        {
            get { return isolationLevel; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override void Commit()
        {
            SqlStandInLog.Line("COMMIT");
            connection = null;
        }

        public override void Rollback()
        {
            SqlStandInLog.Line("ROLLBACK");
            connection = null;
        }
    }
}
