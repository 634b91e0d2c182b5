using System;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace WebConnection
{
    /// <summary>Id and lookup helpers of the older data classes.</summary>
    public partial class DbCommon
    {
        /// <summary>The next id of a table: the column's highest value plus one, 1 for an empty table.</summary>
        public static int GetMaxID(string tableName, string columnName, string mProvider)
        {
            return SpineDBCommon.DBCommon.GetMaxID(tableName, columnName, mProvider);
        }

        /// <summary>The next id of a table; the flag of the callers that pass one changes nothing here.</summary>
        public static int GetMaxID(string tableName, string columnName, bool flag, string mProvider)
        {
            return SpineDBCommon.DBCommon.GetMaxID(tableName, columnName, mProvider);
        }

        /// <summary>Whether a row of the table refers to the value in the column; a failed lookup sets errMsg and counts as referenced.</summary>
        public static bool CheckRecordReference(string tableName, string columnName, object value, IDatabase objDB, ref string errMsg)
        {
            try
            {
                return Count(objDB, "Select count(*) as mCount from " + tableName + " where " + columnName + " = ?", value, null, null) > 0;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return true;
            }
        }

        /// <summary>
        /// Whether another row (its key column not equal to keyValue) holds the value in the column,
        /// compared in upper case; a failed lookup sets errMsg and counts as a duplicate.
        /// </summary>
        public static bool CheckDuplicateRecord(string tableName, string columnName, object value, IDatabase objDB, ref string errMsg, string keyColumn, object keyValue)
        {
            try
            {
                return Count(objDB, "Select count(*) as mCount from " + tableName + " where Upper(" + columnName + ") = ? and " + keyColumn + " <> ?", value, "@" + keyColumn, keyValue) > 0;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return true;
            }
        }

        private static int Count(IDatabase objDB, string sql, object value, string keyName, object keyValue)
        {
            OleDbCommand cmd = null;
            SpineDBCommon.DBCommon.GetCommand(ref cmd);
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@Value", value ?? DBNull.Value);
            if (keyName != null)
                cmd.Parameters.AddWithValue(keyName, keyValue ?? DBNull.Value);
            DbDataReader dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
            try
            {
                if (dr.Read() && !dr.IsDBNull(0))
                    return Convert.ToInt32(dr.GetValue(0));
                return 0;
            }
            finally
            {
                dr.Close();
            }
        }
    }
}
