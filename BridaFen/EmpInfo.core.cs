// Written for the build: the members of EmpInfo the master page (408_ASP MasterPg.master.cs) calls, from its
// getSocialMediaHandles and the employee master's columns (EmpUserLogin.fb_link, li_link, tw_link, ko_link).
using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class EmpInfo
    {
        public string fb_link { get; set; } = string.Empty;
        public string li_link { get; set; } = string.Empty;
        public string tw_link { get; set; } = string.Empty;
        public string ko_link { get; set; } = string.Empty;

        /// <summary>Reads the employee's (EmpCode) Facebook, LinkedIn, Twitter and Koo links; empty when none are kept.</summary>
        public void GetSocialMediaHandles()
        {
            fb_link = li_link = tw_link = ko_link = string.Empty;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT fb_link, li_link, tw_link, ko_link FROM EmpUserLogin WHERE emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                fb_link = Convert.ToString(dr["fb_link"]);
                li_link = Convert.ToString(dr["li_link"]);
                tw_link = Convert.ToString(dr["tw_link"]);
                ko_link = Convert.ToString(dr["ko_link"]);
            }
        }
    }
}
