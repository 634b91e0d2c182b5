// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        internal DbTransaction Inner { get; }

        internal OleDbTransaction(OleDbConnection connection, DbTransaction inner) { this.connection = connection; Inner = inner; }

        public new OleDbConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
    }
}
