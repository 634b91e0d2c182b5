// Written for the build: WorkFlowRules.GetWorkModuleNames and getAppRequestCount, which the application request
// report (WF/ApplicationRequestRpt.aspx) calls and no shipped file holds. Worked out from the page: the module
// list binds WorkModule_ID / WorkModule_Name; the count rows give WorkModule_id, WorkModule_Name, Action_ID
// (0 pending, 2 approved, 3 rejected, 4 lapsed) and AppCount; the filters name WorkflowSummary and empinfo.
using System;
using System.Data;
using System.Text;
using SpineCommon;
using WebConnection;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>The work modules (WorkModule_ID, WorkModule_Name) by name; mFilter (beginning " AND ") narrows them.</summary>
        public DataTable GetWorkModuleNames(string mFilter)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT WorkModule_Mast.WorkModule_ID, WorkModule_Mast.WorkModule_Name FROM WorkModule_Mast WHERE 1 = 1 ");
                sb.Append(mFilter);
                sb.Append(" ORDER BY WorkModule_Mast.WorkModule_Name ");
                DataSet ds = objDB.ExecDataSet(sb.ToString(), mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The number of applications of each module and status: mFilter (beginning " and ") narrows the employees,
        /// the dates bound the application date, mApproverCode (when given) keeps the applications that approver acted
        /// on, mEmpStatus the employee status; mNonRestrictedAppIds (when given) are the appraisal targets (module 15)
        /// that may be counted.
        /// </summary>
        public DataTable getAppRequestCount(string mFilter, string mFromDate, string mToDate, string mApproverCode, string mEmpStatus, string mNonRestrictedAppIds)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT WorkflowSummary.WorkModule_id, WorkModule_Mast.WorkModule_Name, WorkflowSummary.Action_ID, COUNT(WorkflowSummary.App_ID) AS AppCount ");
                sb.Append(" FROM WorkflowSummary ");
                sb.Append(" INNER JOIN empinfo ON WorkflowSummary.emp_code = empinfo.emp_code ");
                sb.Append(" INNER JOIN WorkModule_Mast ON WorkflowSummary.WorkModule_id = WorkModule_Mast.WorkModule_ID ");
                sb.Append(" WHERE 1 = 1 ");
                if (mApproverCode.Trim() != string.Empty)
                {
                    sb.Append(" AND WorkflowSummary.Apr_emp_code_actual = ? ");
                    mCmd1.Parameters.AddWithValue("@AprEmpCode", Convert.ToInt32(mApproverCode));
                }
                if (mFromDate.Trim() != string.Empty && mToDate.Trim() != string.Empty)
                {
                    sb.Append(" AND WorkflowSummary.App_Date >= ? AND WorkflowSummary.App_Date <= ? ");
                    mCmd1.Parameters.AddWithValue("@FromDate", Convert.ToDateTime(mFromDate));
                    mCmd1.Parameters.AddWithValue("@ToDate", Convert.ToDateTime(mToDate));
                }
                if (mNonRestrictedAppIds.Trim() != string.Empty)
                {
                    string[] ids = mNonRestrictedAppIds.Split(',');
                    sb.Append(" AND (WorkflowSummary.WorkModule_id <> 15 OR WorkflowSummary.App_ID IN (");
                    for (int i = 0; i < ids.Length; i++)
                    {
                        sb.Append(i == 0 ? "?" : ", ?");
                        mCmd1.Parameters.AddWithValue("@AppId" + i, ids[i].Trim());
                    }
                    sb.Append(")) ");
                }
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, mEmpStatus);
                sb.Append(mFilter);
                sb.Append(" GROUP BY WorkflowSummary.WorkModule_id, WorkModule_Mast.WorkModule_Name, WorkflowSummary.Action_ID ");
                sb.Append(" ORDER BY WorkflowSummary.WorkModule_id, WorkflowSummary.Action_ID ");
                DataSet ds = objDB.ExecDataSet(sb.ToString(), mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
