// Written for the build: the members of SpineWorkFlow.WorkFlowRules that only the TelneVia tool (269_TelneVia) calls,
// worked out from its calls: the applications whose approval time has lapsed, which the tool settles (lapses or
// approves, as the admin's ActionOnLapse setting says), and the approvers' list of employees absent on consecutive days.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>
        /// The applications of the module still waiting at a stage (WorkFlow_Log.Action_ID 0) whose stage has a lapse
        /// period (WorkFlow_Rule.LapseDays) that has run out by pOnDate: App_ID, emp_code, Apr_Emp_Code (the pending
        /// approver) and w_Stage, oldest first.
        /// </summary>
        public DataSet PendingApplication(int pModuleId, DateTime pOnDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT WorkFlow_Log.App_ID, WorkFlow_Log.emp_code, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Log.w_Stage, WorkFlow_Log.WorkLogDate ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_EmpInfo ON WorkFlow_Log.emp_code = WorkFlow_EmpInfo.emp_code ");
                sb.Append(" AND WorkFlow_Log.Apr_Emp_Code = WorkFlow_EmpInfo.Apr_Emp_Code ");
                sb.Append(" INNER JOIN WorkFlow_Rule ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" AND WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID AND WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                sb.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? AND WorkFlow_Log.Action_ID = 0 ");
                sb.Append(" AND ISNULL(WorkFlow_Rule.LapseDays, 0) > 0 ");
                sb.Append(" AND DATEADD(day, WorkFlow_Rule.LapseDays, WorkFlow_Log.WorkLogDate) <= ? ");
                sb.Append(" ORDER BY WorkFlow_Log.WorkLogDate, WorkFlow_Log.App_ID ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pModuleId;
                mCmd1.Parameters.Add("@OnDate", OleDbType.Date).Value = pOnDate;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        /// <summary>
        /// The employees marked absent between FromDt and ToDt with their approvers (the approver-wise form of
        /// GetPreviousDayABSEmpList: Emp_Code, emp_t_code, emp_name, Apr_Emp_Code, HODemp_t_code, HODemp_name, Email,
        /// mob_tel, DAType, dt). With pConsecutive only the employees absent on at least NoOfdays different days of the
        /// range are kept, i.e. on every day of a NoOfdays-day range.
        /// </summary>
        public DataTable GetPreviousDayABSEmpList(string FromDt, string ToDt, int NoOfdays, bool pConsecutive)
        {
            DataTable dtbl = GetPreviousDayABSEmpList(FromDt, ToDt, NoOfdays, "HOD", "");
            if (dtbl == null || !pConsecutive)
                return dtbl;
            Dictionary<string, HashSet<string>> days = new Dictionary<string, HashSet<string>>();
            foreach (DataRow dr in dtbl.Rows)
            {
                string emp = Convert.ToString(dr["Emp_Code"]);
                if (!days.ContainsKey(emp))
                    days[emp] = new HashSet<string>();
                days[emp].Add(Convert.ToString(dr["dt"]));
            }
            DataTable result = dtbl.Clone();
            foreach (DataRow dr in dtbl.Rows)
            {
                if (days[Convert.ToString(dr["Emp_Code"])].Count >= NoOfdays)
                    result.ImportRow(dr);
            }
            return result;
        }
        /// <summary>The highest stage logged for the application in the module's workflow log (0 when there is none).</summary>
        public int GetMaxStage(int pModuleId, int pAppId)
        {
            return GetMaxStage(pModuleId, pAppId, "Workflow_Log");
        }
    }
}
