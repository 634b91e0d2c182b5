/*
 * Reads the constant list items stored for one TabName and FieldName pair from constmast and
 * returns them as ConstantMaster objects. It uses a database handle that is made once per instance
 * from the company code.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using DraroTro.BO.Salary;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL
{
    /// <summary>
    /// Data access for the constant lists (table constmast: TabName, FieldName, ItemText, ItemVal).
    /// </summary>
    public class ConstantMasterDB
    {
        private readonly IDatabase objDB;

        public ConstantMasterDB(string mCompanyCode)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The items of one table's field, in stored order.</summary>
        public List<ConstantMaster> GetList(string TabName, string FieldName)
        {
            // The command only carries the SQL text and parameters, and ExecReader runs them. The
            // placeholders are positional "?" marks, so the TabName parameter must be added before
            // FieldName.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT TabName, FieldName, ItemText, ItemVal FROM constmast WHERE TabName = ? AND FieldName = ? ";
            cmd.Parameters.Add("@TabName", OleDbType.VarChar).Value = TabName;
            cmd.Parameters.Add("@FieldName", OleDbType.VarChar).Value = FieldName;
            List<ConstantMaster> lst = new List<ConstantMaster>();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                // When no rows match, or the reader is null, the result is an empty list, not
                // null. DBNull columns become empty strings through Convert.ToString.
                while (dr != null && dr.Read())
                {
                    ConstantMaster obj = new ConstantMaster();
                    obj.TabName = Convert.ToString(dr["TabName"]);
                    obj.FieldName = Convert.ToString(dr["FieldName"]);
                    obj.ItemText = Convert.ToString(dr["ItemText"]);
                    obj.ItemVal = Convert.ToString(dr["ItemVal"]);
                    lst.Add(obj);
                }
            }
            finally
            {
                // Closing the reader in finally releases it even when a conversion or the read
                // throws.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return lst;
        }
    }
}
