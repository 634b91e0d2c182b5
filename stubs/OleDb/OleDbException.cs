// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
