using SpineDBCommon.Interface;

namespace WebConnection
{
    public partial class DbCommon
    {
        /// <summary>The next id of a table read through the caller's database (inside its transaction when one is open).</summary>
        public static int GetMaxID(string tableName, string columnName, IDatabase objDB)
        {
            return SpineDBCommon.DBCommon.GetMaxID(tableName, columnName, null, objDB);
        }

        /// <summary>1 when a row of the table holds the value in the column (compared in upper case), else 0.</summary>
        public static int CheckDuplicateRecord(string tableName, string columnName, object value, IDatabase objDB)
        {
            return Count(objDB, "Select count(*) as mCount from " + tableName + " where Upper(" + columnName + ") = Upper(?)", value, null, null) > 0 ? 1 : 0;
        }
    }
}
