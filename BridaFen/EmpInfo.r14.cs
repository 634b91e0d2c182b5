// Written for the build (BridaFen was not shipped): members the leave pages read, from their callers.
using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>Confirmation date of the employee loaded by CallFill_EmpInfo (EmpInfo.ConfirmDate); null when not recorded.</summary>
        public DateTime? ConfirmDate
        {
            get
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = "Select ConfirmDate from EmpInfo where emp_code = ?";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                    return null;
                return Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
            }
        }
    }
}
