using System;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineDBCommon
{
    /// <summary>Helpers the data classes share: a fresh command, the next id of a table, a lookup by value.</summary>
    public class DBCommon
    {
        /// <summary>Gives the caller a new, empty command to fill with text and parameters.</summary>
        public static void GetCommand(ref OleDbCommand cmd)
        {
            cmd = new OleDbCommand();
        }

        /// <summary>The next id of a table: the column's highest value plus one, 1 for an empty table.</summary>
        public static int GetMaxID(string tableName, string columnName, string mProvider)
        {
            IDatabase db = SpineDatabaseFactory.CreateFactory(mProvider);
            DbDataReader dr = db.ExecReader("Select Max(" + columnName + ") as MaxId from " + tableName, null);
            try
            {
                if (dr.Read() && !dr.IsDBNull(0))
                    return Convert.ToInt32(dr.GetValue(0)) + 1;
                return 1;
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>The next id of a table read through the caller's database (inside its transaction when one is open).</summary>
        public static int GetMaxID(string tableName, string columnName, string mProvider, IDatabase objDB)
        {
            if (objDB == null)
                return GetMaxID(tableName, columnName, mProvider);
            DbDataReader dr = objDB.TransReader("Select Max(" + columnName + ") as MaxId from " + tableName, null);
            try
            {
                if (dr.Read() && !dr.IsDBNull(0))
                    return Convert.ToInt32(dr.GetValue(0)) + 1;
                return 1;
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>Whether a row of the table holds the value (of type T) in the column.</summary>
        public static bool IsRecordExist<T>(string tableName, string columnName, string mProvider, T value, OleDbType valueType)
        {
            return IsRecordExist(tableName, columnName, mProvider, (object)value, valueType);
        }

        /// <summary>Whether a row of the table holds the value in the column.</summary>
        public static bool IsRecordExist(string tableName, string columnName, string mProvider, object value, OleDbType valueType)
        {
            OleDbCommand cmd = null;
            GetCommand(ref cmd);
            cmd.CommandText = "Select count(*) as mCount from " + tableName + " where " + columnName + " = ?";
            cmd.Parameters.Add("@" + columnName, valueType).Value = value;
            IDatabase db = SpineDatabaseFactory.CreateFactory(mProvider);
            DbDataReader dr = db.ExecReader(cmd.CommandText, cmd.Parameters);
            try
            {
                if (dr.Read() && !dr.IsDBNull(0))
                    return Convert.ToInt32(dr.GetValue(0)) > 0;
                return false;
            }
            finally
            {
                dr.Close();
            }
        }
    }
}
