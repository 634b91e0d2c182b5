// Stand-in for the OLE DB data provider (System.Data.OleDb), a Windows component that Mono does not implement.
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        private OleDbType oleDbType = OleDbType.VarWChar;

        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }

        public OleDbType OleDbType
        {
            get => oleDbType;
            set { oleDbType = value; DbType = ToDbType(value); }
        }

        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }

        public override void ResetDbType() { OleDbType = OleDbType.VarWChar; }

        public object Clone() => MemberwiseClone();

        static DbType ToDbType(OleDbType t)
        {
            switch (t)
            {
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.TinyInt: return DbType.Byte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Decimal:
                case OleDbType.Numeric: return DbType.Decimal;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp: return DbType.DateTime;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Char:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                default: return DbType.String;
            }
        }
    }
}
