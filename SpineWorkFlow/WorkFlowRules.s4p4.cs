// Written for the build (SpineWorkFlow was not shipped): the workflow levels of a module as a table, from the PMS
// resubmission page (214_part PMSResubmission.aspx), which lists them in its level drop-down (w_Stage, Apr_level_Name).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>The module's workflow levels (WorkFlow_Rule: w_Stage, Apr_level_Name), by stage.</summary>
        public DataTable GetWorkFlowLevels(int pModuleId)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            sb.Append(" SELECT DISTINCT WorkFlow_Rule.w_Stage, WorkFlow_Rule.Apr_level_Name FROM WorkFlow_Rule WHERE WorkFlow_Rule.WorkModule_ID = ? ORDER BY WorkFlow_Rule.w_Stage ");
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
            mCmd1.CommandText = sb.ToString();
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
