// Written for the build (HRUserSetup was not shipped): reads setting rows into the properties of a
// settings object. Settings are stored one a row (SetupType = the setting's name, SetupValue), as the
// standard-settings pages save them; a table of columns (one row a grade) maps column = property.
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using SpineDBCommon.Interface;

namespace HRUserSetup
{
    internal static class SetupReader
    {
        /// <summary>Reads SetupType/SetupValue rows of the table for the named settings into the target's properties.</summary>
        public static DataTable ReadSetupRows(IDatabase objDB, string tableName, object target, params string[] setupTypes)
        {
            OleDbCommand mCmd1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT SetupType, SetupValue FROM " + tableName + " WHERE SetupType IN (");
            mCmd1.Parameters.Clear();
            for (int i = 0; i < setupTypes.Length; i++)
            {
                sb.Append(i == 0 ? "?" : ", ?");
                mCmd1.Parameters.Add("@SetupType" + i, OleDbType.VarChar).Value = setupTypes[i];
            }
            sb.Append(") ");
            mCmd1.CommandText = sb.ToString();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
                SetValue(target, Convert.ToString(dr["SetupType"]).Trim(), dr["SetupValue"]);
            return ds.Tables[0];
        }

        /// <summary>Copies each column of the row into the target's property of the same name.</summary>
        public static void ReadColumns(DataRow dr, object target)
        {
            foreach (DataColumn col in dr.Table.Columns)
                SetValue(target, col.ColumnName, dr[col]);
        }

        private static void SetValue(object target, string name, object value)
        {
            PropertyInfo prop = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop == null || !prop.CanWrite) return;
            if (value == null || value == DBNull.Value)
            {
                prop.SetValue(target, prop.PropertyType == typeof(string) ? null : Activator.CreateInstance(prop.PropertyType), null);
                return;
            }
            if (prop.PropertyType == typeof(string))
                prop.SetValue(target, Convert.ToString(value), null);
            else
                prop.SetValue(target, Convert.ChangeType(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value)), prop.PropertyType), null);
        }
    }
}
