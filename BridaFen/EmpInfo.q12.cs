// Written for the build (q12): members of BridaFen.EmpInfo that the page setup, detail and fund group pages call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>
        /// The display names a module's controls are given in ControlMast (ModuleID, ControlName, DisplayName),
        /// keyed by the control name in lower case, as the pages look them up.
        /// </summary>
        public Dictionary<string, string> GetControlMastDisplayName(int pModuleId)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select ControlName, DisplayName From ControlMast Where ModuleID = ? ";
            cmd.Parameters.Add("@ModuleID", OleDbType.Integer).Value = pModuleId;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string key = Convert.ToString(r["ControlName"]).Trim().ToLower();
                    if (key != "" && !names.ContainsKey(key))
                        names.Add(key, Convert.ToString(r["DisplayName"]));
                }
            }
            return names;
        }

        /// <summary>
        /// The employee code (emp_code) of the ticket code (emp_t_code), 0 when no employee has it; pCallFrom names the
        /// calling import (e.g. "fundgrpimp") and does not change the lookup.
        /// </summary>
        public int GetEmpCode(string pTicketCode, string pCallFrom)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select emp_code From empinfo Where emp_t_code = ? ";
            cmd.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = Convert.ToString(pTicketCode).Trim();
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToInt32(ds.Tables[0].Rows[0]["emp_code"]);
        }
    }
}
