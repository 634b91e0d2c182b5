// Written for the build: WorkFlowRules.getAppRequestDetails, which WF/AppRequestDetails.aspx calls and no
// shipped file holds. Worked out from the page: its grid reads the columns App_ID, Action_ID, WorkModule_id,
// emp_code, ECode, EName, Apr_emp_code, ACode, AName, App_Date, WorkLogDate, WorkLogTime, Feedback_Apr
// (in that order); its filters name the WorkflowSummary table.
using System;
using System.Data;
using System.Text;
using SpineCommon;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>
        /// Sets the data source to the applications of the module with the status (action) given:
        /// mFilter (beginning " AND ") narrows the rows, the dates bound the application date, mApproverCode
        /// (when given) keeps the applications that approver acted on, mEmpStatus the employee status.
        /// </summary>
        public void getAppRequestDetails(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mActionId, string mModuleId, string mFilter, string mFromDate, string mToDate, string mApproverCode, string mEmpStatus)
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT WorkflowSummary.App_ID, WorkflowSummary.Action_ID, WorkflowSummary.WorkModule_id, ");
                sb.Append(" empinfo.emp_code, empinfo.emp_t_code AS ECode, empinfo.emp_name AS EName, ");
                sb.Append(" WorkflowSummary.Apr_emp_code_actual AS Apr_emp_code, AprEmpinfo.emp_t_code AS ACode, AprEmpinfo.emp_name AS AName, ");
                sb.Append(" WorkflowSummary.App_Date, WorkflowSummary.WorkLogDate, WorkflowSummary.WorkLogTime, WorkflowSummary.Feedback_Apr ");
                sb.Append(" FROM WorkflowSummary ");
                sb.Append(" INNER JOIN empinfo ON WorkflowSummary.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT JOIN empinfo AprEmpinfo ON WorkflowSummary.Apr_emp_code_actual = AprEmpinfo.emp_code ");
                sb.Append(" WHERE WorkflowSummary.WorkModule_id = ? AND WorkflowSummary.Action_ID = ? ");
                mSqlDataSource1.SelectParameters.Add("@ModuleId", TypeCode.Int32, mModuleId);
                mSqlDataSource1.SelectParameters.Add("@ActionId", TypeCode.Int32, mActionId);
                if (mApproverCode.Trim() != string.Empty)
                {
                    sb.Append(" AND WorkflowSummary.Apr_emp_code_actual = ? ");
                    mSqlDataSource1.SelectParameters.Add("@AprEmpCode", TypeCode.Int32, mApproverCode);
                }
                if (mFromDate.Trim() != string.Empty && mToDate.Trim() != string.Empty)
                {
                    sb.Append(" AND WorkflowSummary.App_Date >= ? AND WorkflowSummary.App_Date <= ? ");
                    mSqlDataSource1.SelectParameters.Add("@FromDate", TypeCode.DateTime, mFromDate);
                    mSqlDataSource1.SelectParameters.Add("@ToDate", TypeCode.DateTime, mToDate);
                }
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, mEmpStatus);
                sb.Append(mFilter);
                sb.Append(" ORDER BY WorkflowSummary.App_Date ");

                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
