/*
 * Builds and runs SQL queries over the workflow log, employee, module and attendance tables, for
 * HR review screens and for approver and employee email jobs. Each method assembles its SQL text
 * in the shared StringBuilder field sb, adds OLE DB positional parameters in the same order as the
 * '?' placeholders in that text, and passes the result to objDB. Most methods prepare the shared
 * command field mCmd1 through SpineGlobal.GetCommand, so calls on one instance share sb and mCmd1.
 * Database-specific SQL is chosen by switching on SpineGlobal.GDatabaseType. Caller-supplied
 * filter strings are appended as raw SQL fragments, and exceptions end each method with null,
 * false or no result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web;
using WebConnection;
using SpineCommon;
using SpineDBCommon.Interface;
using HRUserSetup;
using System.Data.Common;
namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>
        /// Configures the passed SqlDataSource so it selects every workflow application whose
        /// current (highest-stage) log row has no action yet, with requester, approver,
        /// first-request date and, for some modules, the request's From/To dates. Filters on
        /// module, approver and employee code lists, first-request date range, employee status, a
        /// raw extra condition and a date read from the HTML-like App_Details text are added only
        /// when the matching argument is non-empty. The finished SQL goes to
        /// objDB.GetSqlDataSource, and nothing is returned.
        /// </summary>
        public void GetPendingAppsForHR(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mModuleId, string mApproverCode, string mEmpCode, string mFrmDt, string mToDt, string mEmpStatus, string mFilterCond, string mAppFrmDt, string mAppToDt, string strAppType)
        {
            try
            {
                // Marker that precedes the date inside App_Details, and its lengths: "data-Frdt>"
                // is 10 characters long, so the date starts 10 characters after the match begins,
                // and the marker without '>' is 9 characters long.
                string _FirstColString = "data-Frdt";
                int _FirstLetterCnt = 10, _TextCnt = 9;
                // LeaveCancellation entries carry their date after "data-ReqDate>" instead, which
                // is 13 characters long with the '>' and 12 without it, so both counts change
                // together.
                if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.LeaveCancellation)
                {
                    _FirstColString = "data-ReqDate";
                    _FirstLetterCnt = 13; _TextCnt = 12;
                }
                // Fetched before the SQL is built because it is appended later in the WHERE
                // clause; an empty or blank result adds nothing.
                string mRejectFilter = getRejectFilterForPendingApplications(mModuleId);

                sb = new StringBuilder();
                // The selected column aliases (Emp_Name, Approver_Code, RequestMadeDate and so on)
                // are the names the bound data source exposes to its consumers.
                sb.Append(" SELECT WorkflowMaxStageList.app_id, empinfo.emp_code, ");
                sb.Append(" empinfo.emp_t_code AS Emp_T_Code, empinfo.emp_name AS Emp_Name, ");
                sb.Append(" empinfo.dept, DesigMaster.DesigName, ");
                sb.Append(" AppoverEmpinfo.emp_code Approver_Code, AppoverEmpinfo.emp_t_code AS Approver_T_Code, ");
                sb.Append(" AppoverEmpinfo.emp_name AS approver_Name, ");
                sb.Append(" WorkflowFirstStageList.FirstApp_date AS RequestMadeDate, ");
                sb.Append(" workflow_log.app_date AS RequestPassOnDate, ");
                sb.Append(" workflow_log.Viewed_flag AS CurrentApproverViewed, ");
                sb.Append(" WorkflowMaxStageList.MaxStage, WorkflowMaxStageList.workmodule_id ");
                sb.Append(" , workflow_log.App_Details ");
                // Only Leave, ChangeShift and ReqforOT get FromDate/ToDate columns, and each takes
                // them from the transaction table joined further down for the same module.
                if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.Leave)
                {
                    sb.Append(" ,LeaveTrans.FromDate As FromDate,LeaveTrans.ToDate As ToDate");
                }
                else if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ChangeShift)
                {
                    sb.Append(" ,Attenswipetrans.FromDate As FromDate,Attenswipetrans.ToDate As ToDate");
                }
                else if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ReqforOT)
                {
                    // Both aliases read the same PC column so OT rows expose the same
                    // FromDate/ToDate names as the other two modules.
                    sb.Append(" ,Ssotapproval.PC As FromDate,Ssotapproval.PC As ToDate");
                }

                // WorkflowMaxStageList gives each application's highest stage; joining
                // workflow_log on app, module and that stage keeps only the current log row of
                // each application.
                sb.Append(" FROM WorkflowMaxStageList ");
                sb.Append(" INNER JOIN workflow_log ");
                sb.Append(" ON WorkflowMaxStageList.app_id = workflow_log.App_ID ");
                sb.Append(" AND WorkflowMaxStageList.workmodule_id = workflow_log.WorkModule_ID ");
                sb.Append(" AND WorkflowMaxStageList.MaxStage = workflow_log.w_Stage ");

                // The first-stage list supplies the date the request was first made.
                sb.Append(" INNER JOIN WorkflowFirstStageList ");
                sb.Append(" ON WorkflowMaxStageList.workmodule_id = WorkflowFirstStageList.workmodule_id ");
                sb.Append(" AND WorkflowMaxStageList.app_id = WorkflowFirstStageList.app_id ");

                // A second alias of workflow_log fetches the first-stage log row of the same
                // employee, and its App_date is what the final ORDER BY sorts on.
                sb.Append(" INNER JOIN workflow_log _workflow_log" +
                          " ON _workflow_log.app_id = WorkflowFirstStageList.App_ID " +
                          " AND _workflow_log.workmodule_id = WorkflowFirstStageList.WorkModule_ID " +
                          " AND _workflow_log.w_Stage = WorkflowFirstStageList.MaxStage " +
                          " AND _workflow_log.emp_code = WorkflowFirstStageList.emp_code " );

                sb.Append(" INNER JOIN empinfo ");
                sb.Append(" ON workflow_log.Emp_Code = empinfo.emp_code INNER JOIN Empinfo AppoverEmpinfo ");
                sb.Append(" ON workflow_log.apr_emp_code = AppoverEmpinfo.emp_code ");
                // LEFT JOIN keeps employees who have no designation record, with a null DesigName.
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                // These INNER JOINs also require a matching transaction row, so an application
                // without one is dropped from the result.
                if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.Leave)
                {
                    sb.Append("  INNER JOIN LeaveTrans ON workflow_log.app_id = LeaveTrans.Transno " +
                        " AND workflow_log.workmodule_id=" + (int)WebConnection.SpineGlobal.GWorkModule.Leave + " ");
                }
                else if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ChangeShift)
                {
                    sb.Append("INNER JOIN Attenswipetrans ON workflow_log.app_id = Attenswipetrans.Transno " +
                        " AND workflow_log.workmodule_id=" + (int)WebConnection.SpineGlobal.GWorkModule.ChangeShift + " ");
                }
                else if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ReqforOT)
                {
                    sb.Append("INNER JOIN Ssotapproval ON workflow_log.app_id = ssotapproval.SrNo " +
                        " AND workflow_log.workmodule_id=" + (int)WebConnection.SpineGlobal.GWorkModule.ReqforOT + " ");
                }
                if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.TrainingRequest)        //For Training Application
                {
                    sb.Append(" INNER JOIN   TrainingRequest  ON TrainingRequest.reqno = workflow_log.app_id   " +
                             " INNER JOIN   TRAININGMAST ON TRAININGMAST.TR_ID = TrainingRequest.TR_ID   ");
                }

                // "1=1" lets every later condition start with AND; Action_id 0 keeps only log rows
                // on which no action has been recorded.
                sb.Append(" WHERE 1=1 AND workflow_log.Action_id = 0 ");
                // strAppType narrows only within its own module: "OD" and "Leave" split Leave rows
                // by leaveType, and the two swipe values split ChangeShift rows on ReqType 2. Any
                // other value adds no condition.
                if (strAppType == "OD" && mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.Leave)
                {
                    sb.Append("   And Leavetrans.leaveType='O' ");
                }
                if (strAppType == "Leave" && mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.Leave)
                {
                    sb.Append("   And Leavetrans.leaveType='---' ");
                }
                if (strAppType == "Swipe Request" && mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ChangeShift)
                {
                    sb.Append("   And AttenSwipeTrans.ReqType <> 2  ");
                }
                if (strAppType == "Shift Change Request" && mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.ChangeShift)
                {
                    sb.Append("  And AttenSwipeTrans.ReqType = 2 ");
                }
                // The reject filter is written against WorkFlow_Log, so its table name is
                // rewritten to point at WorkflowMaxStageList; the replace is case-sensitive, so
                // only that exact spelling changes.
                if (mRejectFilter.Trim() != string.Empty)
                {
                    sb.Append(mRejectFilter.Replace("WorkFlow_Log", "WorkflowMaxStageList"));
                }
                // The data source is passed by ref and may hold parameters from an earlier call;
                // they are cleared before any placeholder is added.
                mSqlDataSource1.SelectParameters.Clear();
                // Module id 0 applies no module filter, and then none of the module-specific joins
                // or columns above are added either.
                if (mModuleId != 0)
                {
                    sb.Append(" AND WorkflowMaxStageList.workmodule_id =  " + mModuleId.ToString());
                }
                // mApproverCode and mEmpCode are inserted as-is inside IN ( ), so each must
                // already be a comma-separated list of values valid in SQL.
                if (mApproverCode.Trim() != string.Empty)
                {
                    sb.Append(" AND AppoverEmpinfo.emp_code IN (");
                    sb.Append(mApproverCode);
                    sb.Append(")");
                }
                if (mEmpCode.Trim() != string.Empty)
                {
                    sb.Append(" AND empinfo.emp_code IN (");
                    sb.Append(mEmpCode);
                    sb.Append(")");
                }

                // The first-request range applies only when both bounds are non-empty; these two
                // parameters must be added before the date-range ones further down, since
                // placeholders bind by position.
                if (mAppFrmDt != string.Empty && mAppToDt != string.Empty)
                {
                    sb.Append(" AND WorkflowFirstStageList.FirstApp_date >= ? ");
                    sb.Append(" AND WorkflowFirstStageList.FirstApp_date <= ? ");
                    mSqlDataSource1.SelectParameters.Add("@mAppFrmDt", DbType.Date, mAppFrmDt);
                    mSqlDataSource1.SelectParameters.Add("@mAppToDt", DbType.Date, mAppToDt);
                }
                //Set Employee Status variable;
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, mEmpStatus);

                // mFilterCond is raw SQL placed between the employee-status condition and the
                // date-range placeholders, so it must start with its own AND and carry no '?' of
                // its own.
                sb.Append(mFilterCond);
                // Both bounds must be non-blank. The request date here is not a column; it is cut
                // out of the App_Details text, so the SQL differs per database.
                if (mFrmDt.Trim() != string.Empty && mToDt.Trim() != string.Empty)
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)SpineGlobal.GDatabaseTypes.SqlServer:
                            {
                                // PATINDEX finds where the marker followed by a DD-Mon-YY style
                                // date starts (1-based); adding _FirstLetterCnt skips the marker,
                                // for example 10 for "data-Frdt>", and the next 9 characters hold
                                // the two digits, hyphen, three letters, hyphen and two digits
                                // that Convert turns into a date.
                                sb.Append(" AND (Convert(date, SUBSTRING(workflow_log.App_Details, PATINDEX('%" + _FirstColString + ">[0-9][0-9]-[A-z][a-z][a-z]-[0-9][0-9]%', workflow_log.App_Details)+" + _FirstLetterCnt + ", 9)) >= ? ");
                                sb.Append(" AND Convert(date, SUBSTRING(workflow_log.App_Details, PATINDEX('%" + _FirstColString + ">[0-9][0-9]-[A-z][a-z][a-z]-[0-9][0-9]%', workflow_log.App_Details)+" + _FirstLetterCnt + ", 9)) <= ? ");
                                // Guards the conversions: when the marker is absent PATINDEX
                                // returns 0, the 9 characters taken from there are not the marker
                                // text, and the row is excluded.
                                sb.Append(" AND SUBSTRING(workflow_log.App_Details, PATINDEX('%" + _FirstColString + "%', workflow_log.App_Details), " + _TextCnt + ") ='" + _FirstColString + "') ");
                                break;
                            }
                        case (int)SpineGlobal.GDatabaseTypes.Oracle:
                            {
                                // Oracle extracts the marker plus date with REGEXP_SUBSTR and
                                // takes the text from position 11, just after the 10-character
                                // "data-Frdt>", parsing it as DD-Mon-YY. This branch and the MySQL
                                // branch use the fixed data-Frdt marker; _FirstColString is used
                                // only in the SQL Server branch.
                                sb.Append(" AND (To_DATE(SUBSTR(REGEXP_SUBSTR(workflow_log.app_details,'data-Frdt>[0-9][0-9]-[A-z][a-z][a-z]-[0-9][0-9]'), 11), 'DD-Mon-YY') >= ? ");
                                sb.Append(" AND To_DATE(SUBSTR(REGEXP_SUBSTR(workflow_log.app_details,'data-Frdt>[0-9][0-9]-[A-z][a-z][a-z]-[0-9][0-9]'), 11), 'DD-Mon-YY') <= ? ");
                                // INSTR keeps only rows whose details contain the marker at all.
                                sb.Append(" AND INSTR(workflow_log.App_details,'data-Frdt>',1) > 0) ");
                                break;
                            }
                        case (int)SpineGlobal.GDatabaseTypes.MySql:
                            {
                                // substring_index with -1 returns the text after the last
                                // "data-Frdt>", and its first 9 characters are parsed with the
                                // format string shown.
                                sb.Append(" AND (STR_TO_DATE(SUBSTRING(substring_index(workflow_log.App_details, 'data-Frdt>',-1),1,9), '%d-%M-%Y') >= ? ");
                                sb.Append(" AND STR_TO_DATE(SUBSTRING(substring_index(workflow_log.App_details, 'data-Frdt>',-1),1,9), '%d-%M-%Y') <= ? ");
                                // When the marker is missing, substring_index returns the whole
                                // string, so this POSITION check drops such rows.
                                sb.Append(" AND POSITION('data-Frdt>' in workflow_log.App_details) > 0) ");
                                break;
                            }
                    }
                    // Added after the app-date parameters so their order matches the order of the
                    // placeholders in the text.
                    mSqlDataSource1.SelectParameters.Add("@frmDate", TypeCode.DateTime, mFrmDt);
                    mSqlDataSource1.SelectParameters.Add("@toDate", TypeCode.DateTime, mToDt);
                }
                // Training requests whose training master row is locked are left out.
                if (mModuleId == (int)WebConnection.SpineGlobal.GWorkModule.TrainingRequest)        //For Training Application
                {
                    sb.Append(" and TRAININGMAST.islocked=0 ");
                }
                // Rows with App_ID 0 or below are excluded.
                sb.Append(" and  workflow_log.App_ID > 0 ");
                // Sorted by the first-stage log date, so the oldest requests come first.
                sb.Append(" ORDER BY _workflow_log.App_date ");

                // The finished text becomes the select command, and objDB.GetSqlDataSource is
                // handed the data source by ref to complete its setup.
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns each work module that appears at least once in WorkFlow_Log, with its name,
        /// sorted by name. There is no WHERE clause, so a non-empty mFilter has to supply its own
        /// WHERE. The result is an empty table when no data set comes back, and null on an
        /// exception.
        /// </summary>
        public DataTable FillModules(string mFilter = "")
        {
            DataTable dtbl = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT WorkFlow_Log.WorkModule_ID, WorkModule_Mast.WorkModule_Name ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN WorkModule_Mast ");
                sb.Append(" ON WorkFlow_Log.WorkModule_ID = WorkModule_Mast.WorkModule_ID ");
                // Placed after the join and before ORDER BY, so it can add WHERE conditions but
                // not change the sort.
                sb.Append(mFilter);
                sb.Append(" ORDER BY WorkModule_Mast.WorkModule_Name ");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // A missing data set or one with no tables leaves the empty table created at the
                // start.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtbl = ds.Tables[0];
                    }
                }
                return dtbl;
            }
            catch (Exception ex)
            {
                // Callers have to handle null, which is distinct from the empty table returned
                // when nothing is found.
                dtbl = null;
                return null;
            }
        }

        /// <summary>
        /// Lists pending items per approver for notification mails, as a UNION of two row sets with
        /// 15 matching columns. The first set is the current unactioned workflow application, as in
        /// GetPendingAppsForHR, across all modules. The second is a swipe entry from Attendence for
        /// employees under a SwipeRequest workflow rule. mFilter narrows only the first set.
        /// </summary>
        public DataTable GetPendingAppsForHODEmail(string mFilter)
        {
            DataTable dtbl = new DataTable();
            try
            {
                // Module id 0 is passed, so the reject filter covers all modules.
                string mRejectFilter = getRejectFilterForPendingApplications(0);
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // Adds approver Email and mob_tel and the module name, which the HR query does not
                // return, and takes the pass-on date from WorkLogDate.
                sb.Append(" SELECT WorkflowMaxStageList.app_id, empinfo.emp_code, empinfo.emp_t_code AS Emp_T_Code, ");
                sb.Append(" empinfo.emp_name AS Emp_Name, AppoverEmpinfo.emp_code Approver_Code, ");
                sb.Append(" AppoverEmpinfo.emp_t_code AS Approver_T_Code, AppoverEmpinfo.emp_name AS approver_Name, ");
                sb.Append(" AppoverEmpinfo.Email, AppoverEmpinfo.mob_tel, WorkflowFirstStageList.FirstApp_date AS RequestMadeDate, ");
                sb.Append(" workflow_log.WorkLogDate AS RequestPassOnDate, ");
                sb.Append(" workflow_log.Viewed_flag AS CurrentApproverViewed, ");
                sb.Append(" WorkflowMaxStageList.MaxStage, WorkflowMaxStageList.workmodule_id, WorkModule_Mast.WorkModule_Name ");
                sb.Append(" FROM WorkflowMaxStageList ");
                sb.Append(" INNER JOIN workflow_log ");
                sb.Append(" ON WorkflowMaxStageList.app_id = workflow_log.App_ID ");
                sb.Append(" AND WorkflowMaxStageList.workmodule_id = workflow_log.WorkModule_ID ");
                sb.Append(" AND WorkflowMaxStageList.MaxStage = workflow_log.w_Stage ");
                sb.Append(" INNER JOIN WorkflowFirstStageList ");
                sb.Append(" ON WorkflowMaxStageList.workmodule_id = WorkflowFirstStageList.workmodule_id ");
                sb.Append(" AND WorkflowMaxStageList.app_id = WorkflowFirstStageList.app_id INNER JOIN empinfo ");
                sb.Append(" ON workflow_log.Emp_Code = empinfo.emp_code INNER JOIN Empinfo AppoverEmpinfo ");
                sb.Append(" ON workflow_log.apr_emp_code = AppoverEmpinfo.emp_code INNER JOIN WorkModule_Mast ");
                sb.Append(" ON WorkflowMaxStageList.workmodule_id = WorkModule_Mast.workmodule_id ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND workflow_log.action_id = 0 ");
                // mFilter is raw SQL that must start with AND; it sits inside the first SELECT, so
                // the swipe rows after UNION are unaffected.
                sb.Append(mFilter);
                if (mRejectFilter.Trim() != string.Empty)
                {
                    sb.Append(mRejectFilter.Replace("WorkFlow_Log", "WorkflowMaxStageList"));
                }
                // Status "1" is applied to both the employee and the approver alias, so rows are
                // kept only when both meet that status.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "AppoverEmpinfo");
                // UNION, not UNION ALL, so identical rows from the two sets appear once.
                sb.Append(" UNION ");
                // The Attendence serial number fills app_id, and the approver comes from
                // WorkFlow_EmpInfo instead of a log row.
                sb.Append(" SELECT Distinct Attendence.SrNo as app_id, empinfo.emp_code, empinfo.emp_t_code AS Emp_T_Code, empinfo.emp_name AS Emp_Name, AppoverEmpinfo.emp_code Approver_Code, ");
                sb.Append(" AppoverEmpinfo.Emp_T_Code As Approver_T_Code, AppoverEmpinfo.Emp_Name As approver_Name,  AppoverEmpinfo.Email, AppoverEmpinfo.mob_tel, ");
                // Supplies the three date/viewed columns for the swipe rows: SQL Server casts the
                // pass-on value to a date, while Oracle returns EntryDateTime for both.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.GDatabaseTypes.SqlServer:
                        {
                            sb.Append(" EntryDateTime AS RequestMadeDate, CONVERT(date, EntryDateTime) AS RequestPassOnDate, NULL AS CurrentApproverViewed, ");
                            break;
                        }
                    case (int)SpineGlobal.GDatabaseTypes.Oracle:
                        {
                            sb.Append(" EntryDateTime AS RequestMadeDate,  EntryDateTime AS RequestPassOnDate, NULL AS CurrentApproverViewed, ");
                            break;
                        }
                }
                // MaxStage is NULL because swipe entries have no workflow stage, and the module id
                // comes from the rule row.
                sb.Append(" NULL as MaxStage, WorkFlow_Rule.WorkModule_ID , WorkModule_Mast.WorkModule_Name ");
                sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo  ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                sb.Append(" INNER JOIN WorkFlow_Rule  ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" INNER JOIN Attendence ON empinfo.emp_code=Attendence.Emp_Code ");
                sb.Append(" INNER JOIN WorkModule_Mast on WorkFlow_Rule.WorkModule_ID=WorkModule_Mast.WorkModule_ID ");
                sb.Append(" INNER JOIN empinfo AppoverEmpinfo ON WorkFlow_EmpInfo.Apr_Emp_Code=AppoverEmpinfo.Emp_Code ");
                // The SwipeRequest module id is written straight into the text, so this half adds
                // no parameter.
                sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ");
                sb.Append((int)SpineGlobal.GWorkModule.SwipeRequest);
                sb.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                // Only entries with In_Out 'Y' are taken, and entries whose UserIPAdd equals the
                // API marker text are skipped.
                sb.Append(" AND Attendence.In_Out='Y' AND Attendence.UserIPAdd <> 'API Data [For approval]' ");
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "AppoverEmpinfo");
                // The ORDER BY applies to the whole UNION; SQL Server's version names the approver
                // code and module id, while Oracle's uses the output column names emp_code and
                // workmodule_id.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.GDatabaseTypes.SqlServer:
                        {
                            sb.Append(" ORDER BY AppoverEmpinfo.emp_code, WorkflowMaxStageList.workmodule_id ");
                            break;
                        }
                    case (int)SpineGlobal.GDatabaseTypes.Oracle:
                        {
                            sb.Append(" ORDER BY emp_code, workmodule_id ");
                            break;
                        }
                }

                mCmd1.CommandText = sb.ToString();
                // GlobalFunctions.getDataTable turns the returned data set into the table that is
                // returned; an exception anywhere yields null.
                dtbl = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtbl;
            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns every workflow log row whose WorkLogDate is yesterday by the server's local
        /// clock, with module, employee and approver details and the action, viewed flag and
        /// Feedback_Apr column, for mails to employees about their requests.
        /// </summary>
        public DataTable GetAppsMovementForEmpEmail()
        {
            DataTable dtbl = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, WorkModule_Mast.WorkModule_Name, ");
                sb.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.App_Date, WorkFlow_Log.WorkLogDate, WorkFlow_Log.WorkLogTime, ");
                sb.Append(" WorkFlow_Log.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Email, empinfo.mob_tel, ");
                sb.Append(" WorkFlow_Log.Apr_Emp_Code, AppoverEmpinfo.emp_t_code AS Approver_T_Code, AppoverEmpinfo.emp_name AS approver_Name, ");
                sb.Append(" WorkFlow_Log.Viewed_Flag, WorkFlow_Log.Action_ID, Feedback_Apr ");
                sb.Append(" FROM WorkFlow_Log INNER JOIN empinfo ");
                sb.Append(" ON WorkFlow_Log.emp_code=empinfo.emp_code INNER JOIN empinfo AppoverEmpinfo ");
                sb.Append(" ON WorkFlow_Log.Apr_Emp_Code = AppoverEmpinfo.emp_code INNER JOIN WorkModule_Mast ");
                sb.Append(" ON WorkFlow_Log.workmodule_id = WorkModule_Mast.workmodule_id ");
                // The one placeholder is bound below; the rows are ordered so that each employee's
                // applications appear module by module, stage by stage.
                sb.Append(" WHERE WorkLogDate = ? ");
                sb.Append(" ORDER BY WorkFlow_Log.emp_code, WorkFlow_Log.WorkModule_ID, WorkFlow_Log.w_Stage ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // DateTime.Now.Date drops the time before subtracting a day, so the value is
                // yesterday at midnight and the comparison is made on the whole date.
                mCmd1.Parameters.Add("@WorkLogDate", OleDbType.Date).Value = DateTime.Now.Date.AddDays(-1);
                DataSet ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtbl = ds.Tables[0];
                    }
                }
                return dtbl;
            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Emails the HOD/approver list for ModuleId and EmpCode from AdminEmail, once per distinct
        /// recipient row, but only when the admin setting FinalAppMailHOD is "Y" or
        /// pSendEmailWithoutSett is "Y". Returns the result of the last send only. With mails sent,
        /// failed, sent in that order, the return is true. It returns false when the setting blocks
        /// sending, inputs are blank, no rows are found, or an exception occurs.
        /// </summary>
        public bool SendMailAllHODFinalAppStatus(string AdminEmail, string Message, string Subject, int ModuleId, int EmpCode,string mfilterCond="", string pSendEmailWithoutSett="N")
        {
            try
            {
                bool mRetval = false;
                DataSet ds = null;
                PayslipUserSetUp mPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                mPayslipUserSetUp.GetAdminStdSendEmailToHrSettings();
                // Convert.ToString turns a null setting into an empty string, so a missing setting
                // counts as not "Y".
                if (Convert.ToString(mPayslipUserSetUp.FinalAppMailHOD) == "Y" || pSendEmailWithoutSett == "Y")
                {
                    // Both sender address and message body must be non-blank, or nothing is sent
                    // and false is returned.
                    if (AdminEmail.Trim() != String.Empty && Message.Trim() != String.Empty)
                    {
                        // GetApproverList supplies the recipient rows; the empty string and true
                        // are passed through as-is.
                        ds = GetApproverList(ModuleId, EmpCode, "", true);
                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                               
                                // The optional mfilterCond is a DataView RowFilter expression, not
                                // SQL, and it narrows the approver rows before de-duplication.
                                DataView dv = new DataView(ds.Tables[0]);
                                if (mfilterCond.Trim() != String.Empty)
                                {
                                    dv.RowFilter = mfilterCond;
                                }
                                // The unfiltered table is removed and replaced by the filtered
                                // one, so index 0 is the only table read below.
                                ds.Tables.RemoveAt(0);

                                // ToTable with true keeps only distinct combinations of name,
                                // mobile, Email and code, so an approver listed several times gets
                                // one mail; two rows that differ only in name would still both be
                                // mailed.
                                ds.Tables.Add(dv.ToTable(true, "emp_name", "mob_tel", "Email", "emp_t_code"));
                               
                                if (ds.Tables.Count > 0)
                                {
                                    // Each iteration overwrites mRetval, so earlier failures are
                                    // not reflected in the result.
                                    for (int rCount = 0; rCount < ds.Tables[0].Rows.Count; rCount++)
                                    {
                                        //Send Mail To HOD Only After Final Approved By Admin In View
                                        mRetval = GlobalFunctions.SendEMail(AdminEmail, Convert.ToString(ds.Tables[0].Rows[rCount]["Email"]), Subject, Message, true);
                                    }
                                }
                            }
                        }
                    }
                }
                return mRetval;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns attendance rows where either half of the day is marked ABS, for employees who
        /// have a SwipeRequest workflow rule, with their approver (HOD alias) contact details. The
        /// date range comes from FromDt and ToDt; if either is blank, no date limit is applied. A
        /// date string Convert.ToDateTime cannot parse throws, and the method returns null.
        /// </summary>
        public DataTable GetYesterDayABSEmpList(string FromDt, string ToDt)
        {
            DataTable dtbl = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT WorkFlow_EmpInfo.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Level_Id, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" HOD_empinfo.emp_t_code HODemp_t_code, HOD_empinfo.emp_name HODemp_name, ");
                sb.Append(" HOD_empinfo.Email, HOD_empinfo.mob_tel, ");
                sb.Append(" DailyAtten.Dt, DailyAtten.ShiftId, DailyAtten.ShiftInTime, DailyAtten.ShiftOutTime, ");
                sb.Append(" DailyAtten.InTime, DailyAtten.OutTime, DailyAtten.TotHrs, DailyAtten.LateHrs, ");
                sb.Append(" DailyAtten.EarlyHrs, DailyAtten.ExtraHrs, DailyAtten.OtHrs, ");
                sb.Append(" DailyAtten.DAType1, DailyAtten.Portion, DailyAtten.DAType2 ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ");
                sb.Append(" ON DailyAtten.emp_code = empinfo.emp_code INNER JOIN WorkFlow_EmpInfo ");
                sb.Append(" ON DailyAtten.emp_code = WorkFlow_EmpInfo.emp_code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id INNER JOIN empinfo HOD_empinfo ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Emp_Code = HOD_empinfo.emp_code ");
                // A day counts when DAType1 or DAType2 is 'ABS', so half-day absences are
                // included.
                sb.Append(" WHERE (DailyAtten.DAType1 = 'ABS' OR DailyAtten.DAType2 = 'ABS') ");
                // This placeholder comes first in the text, so its parameter is added before the
                // date ones.
                sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = (int)SpineGlobal.GWorkModule.SwipeRequest;

                // Both bounds are inclusive, and each is converted to DateTime before binding.
                if (FromDt.Trim() != string.Empty && ToDt.Trim() != string.Empty)
                {
                    sb.Append(" AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                    mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
                    mCmd1.Parameters.Add("@ToDt", OleDbType.Date);
                    mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(FromDt);
                    mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(ToDt);
                    
                }
                // Applied after the date condition; the active-status condition covers the
                // employee only, not the HOD.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtbl = ds.Tables[0];
                    }
                }
                return dtbl;
            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns absent days from DailyAttenView in one of two shapes chosen by IsCalFrom. "HR"
        /// gives a plain distinct list of absent employees and dates. Any other value gives the
        /// list joined to each employee's SwipeRequest approver with contact details. Both are
        /// sorted by employee name, give an empty table when nothing comes back, and return null on
        /// any exception.
        /// </summary>
        public DataTable GetPreviousDayABSEmpList(string FromDt, string ToDt, int NoOfdays, string IsCalFrom, string mFilter = "")
        {
            DataTable dtbl = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                // The comparison is exact and case-sensitive, so only "HR" selects the plain list.
                if (IsCalFrom == "HR")
                {
                    sb.Append(" SELECT DISTINCT empinfo.emp_t_code, empinfo.emp_name, DAType, dt ");
                    sb.Append(" FROM DailyAttenView INNER JOIN empinfo ");
                    sb.Append(" ON DailyAttenView.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE (DailyAttenView.DAType = 'ABS') ");
                    // mFilter is raw SQL that must start with AND; it comes before the date
                    // placeholders and must not add its own '?'.
                    if (mFilter != "")
                    {
                        sb.Append(mFilter);
                    }
                    // Only this path's date placeholders are bound here, so the HR query has
                    // either zero or two parameters before the status condition.
                    if (FromDt.Trim() != string.Empty && ToDt.Trim() != string.Empty)
                    {
                        sb.Append(" AND DailyAttenView.Dt >= ? AND DailyAttenView.Dt <= ? ");
                        mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
                        mCmd1.Parameters.Add("@ToDt", OleDbType.Date);
                        mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(FromDt);
                        mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(ToDt);

                    }
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
                    sb.Append(" ORDER BY empinfo.emp_name ASC ");
                }
                else
                {
                    // DISTINCT removes duplicate rows, for example when the joins repeat the same
                    // employee, approver and date.
                    sb.Append(" SELECT DISTINCT WorkFlow_EmpInfo.Emp_Code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" WorkFlow_EmpInfo.Apr_Emp_Code, ");
                    sb.Append(" HOD_empinfo.emp_t_code HODemp_t_code, HOD_empinfo.emp_name HODemp_name, ");
                    sb.Append(" HOD_empinfo.Email, HOD_empinfo.mob_tel, DAType, dt ");
                    sb.Append(" FROM DailyAttenView INNER JOIN empinfo ");
                    sb.Append(" ON DailyAttenView.emp_code = empinfo.emp_code INNER JOIN WorkFlow_EmpInfo ");
                    sb.Append(" ON DailyAttenView.emp_code = WorkFlow_EmpInfo.emp_code INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id INNER JOIN empinfo HOD_empinfo ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Emp_Code = HOD_empinfo.emp_code ");
                    sb.Append(" WHERE (DailyAttenView.DAType = 'ABS') ");
                    // The module id parameter is added first, matching the first '?' in this
                    // path's text.
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                    mCmd1.Parameters["@WorkModule_ID"].Value = (int)SpineGlobal.GWorkModule.SwipeRequest;

                    if (FromDt.Trim() != string.Empty && ToDt.Trim() != string.Empty)
                    {
                        sb.Append(" AND DailyAttenView.Dt >= ? AND DailyAttenView.Dt <= ? ");
                        mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
                        mCmd1.Parameters.Add("@ToDt", OleDbType.Date);
                        mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(FromDt);
                        mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(ToDt);

                    }
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
                    sb.Append(" ORDER BY empinfo.emp_name ASC ");
                }
                
                // Both paths end with their own ORDER BY, so the text is complete once either
                // branch finishes.
                mCmd1.CommandText = sb.ToString();
                
                DataSet ds = new DataSet();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtbl = ds.Tables[0];
                    }
                }
                
                return dtbl;
            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
            finally
            {
            }
        }


    }
}
