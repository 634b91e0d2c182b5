// Stand-in for the SQL Server host (not the real database engine): a data reader with no columns and no rows.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace SqlStandIn
{
    /// <summary>
    /// Answers as a reader over a result with no columns and no rows, whatever the command's text.
    /// Read and NextResult return false at once, and the typed getters throw
    /// InvalidOperationException because no row is ever current.
    /// </summary>
    public sealed class SqlStandInDataReader : DbDataReader
    {
        private readonly SqlStandInCommand command;
        private readonly CommandBehavior behavior;
        private bool closed;

        public SqlStandInDataReader(SqlStandInCommand command, CommandBehavior behavior)
        {
            this.command = command;
            this.behavior = behavior;
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return 0; } }
        public override bool HasRows { get { return false; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return 0; } }

        public override object this[int ordinal] { get { throw new IndexOutOfRangeException(Convert.ToString(ordinal)); } }
        public override object this[string name] { get { throw new IndexOutOfRangeException(name); } }

        public override bool Read() { return false; }
        public override bool NextResult() { return false; }

        public override void Close()
        {
            if (closed)
                return;
            closed = true;
            if ((behavior & CommandBehavior.CloseConnection) != 0 && command != null && command.Connection != null)
                command.Connection.Close();
        }

        public override DataTable GetSchemaTable()
        {
            return new DataTable("SchemaTable");
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
        }

        public override bool GetBoolean(int ordinal) { throw NoData(); }
        public override byte GetByte(int ordinal) { throw NoData(); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw NoData(); }
        public override char GetChar(int ordinal) { throw NoData(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw NoData(); }
        public override string GetDataTypeName(int ordinal) { throw NoData(); }
        public override DateTime GetDateTime(int ordinal) { throw NoData(); }
        public override decimal GetDecimal(int ordinal) { throw NoData(); }
        public override double GetDouble(int ordinal) { throw NoData(); }
        public override Type GetFieldType(int ordinal) { throw NoData(); }
        public override float GetFloat(int ordinal) { throw NoData(); }
        public override Guid GetGuid(int ordinal) { throw NoData(); }
        public override short GetInt16(int ordinal) { throw NoData(); }
        public override int GetInt32(int ordinal) { throw NoData(); }
        public override long GetInt64(int ordinal) { throw NoData(); }
        public override string GetName(int ordinal) { throw NoData(); }
        public override int GetOrdinal(string name) { throw new IndexOutOfRangeException(name); }
        public override string GetString(int ordinal) { throw NoData(); }
        public override object GetValue(int ordinal) { throw NoData(); }
        public override int GetValues(object[] values) { return 0; }
        public override bool IsDBNull(int ordinal) { throw NoData(); }

        private static InvalidOperationException NoData()
        {
            return new InvalidOperationException("No data exists for the row/column.");
        }
    }
}
