using System;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace DraroTro
{
    /// <summary>
    /// An employee's row of empinfo as the exit request classes read it: CallFillempinfo loads the grade and birth date,
    /// GetSetupValue reads a grade's setting (e.g. "Age", the retirement age) from the setup table.
    /// </summary>
    public partial class empinfo
    {
        private readonly IDatabase objDB;

        public empinfo(string mProvider)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        public int emp_code { get; set; }
        public string gr_code { get; set; } = "";
        public DateTime do_birth { get; set; }

        /// <summary>Loads the employee with the given code; when no row matches, gr_code is empty and do_birth the default date.</summary>
        public void CallFillempinfo(int pEmpCode)
        {
            emp_code = 0;
            gr_code = "";
            do_birth = default(DateTime);
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "Select emp_code, gr_code, do_birth from empinfo where emp_code = ?";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DbDataReader dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
            try
            {
                if (dr.Read())
                {
                    emp_code = Convert.ToInt32(dr["emp_code"]);
                    gr_code = Convert.ToString(dr["gr_code"]);
                    if (dr["do_birth"] != DBNull.Value)
                        do_birth = Convert.ToDateTime(dr["do_birth"]);
                }
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>The value (setup.code) of the grade's setting of that name; "0" when the grade has none.</summary>
        public string GetSetupValue(string pGrCode, string pName)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "Select code from setup where gr_code = ? and name = ?";
            cmd.Parameters.Add("@gr_code", OleDbType.VarChar).Value = pGrCode ?? "";
            cmd.Parameters.Add("@name", OleDbType.VarChar).Value = pName;
            DbDataReader dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
            try
            {
                if (dr.Read() && dr["code"] != DBNull.Value && Convert.ToString(dr["code"]).Trim() != "")
                    return Convert.ToString(dr["code"]).Trim();
                return "0";
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>As GetSetupValue(pGrCode, pName); the flag of the callers that pass one changes nothing here.</summary>
        public string GetSetupValue(string pGrCode, string pName, bool flag)
        {
            return GetSetupValue(pGrCode, pName);
        }
    }
}
