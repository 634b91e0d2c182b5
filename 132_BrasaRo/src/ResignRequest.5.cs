/*
 * Reads resignation (exit) requests and their approval workflow from the database and hands the
 * results to pages: some methods return DataTables, one fills this object's fields and two
 * configure an SqlDataSource for a grid. Each query is built as text in the shared StringBuilder
 * sb; the database-backed methods run it through the shared command mCmd1 and objDB, so these
 * methods must not run at the same time on one instance. The "?" placeholders are positional OleDb
 * parameters, so parameters must be added in the same order their placeholders appear in the text.
 * Failures are swallowed: methods return null or 0, or store the exception in the ex field.
 */
using System;
using WebConnection;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineDBCommon;
using SpineWorkFlow;
using SpineCommon;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using System.Data.Common;

namespace BrasaRo
{
    public partial class ResignRequest : SpineWorkFlow.IEmail
    {
        /// <summary>
        /// Builds the approver history for one application (mapp_id) of employee memp_code in one
        /// work module, as display rows. Returns a table with fixed string columns, which has no
        /// rows when nothing matches, or null if anything throws. With mClearanceCall false only
        /// one row is produced; with true every matching log row is copied.
        /// </summary>
        public DataTable getApprovalStatus_Actual(int mWorkModule_ID, int memp_code, int mApr_Emp_Code, int mapp_id, bool mClearanceCall = false)
        {
            // The builder is recreated and then cleared again below, so leftover text from an
            // earlier call cannot leak into this query.
            sb = new System.Text.StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                DataTable dt = new DataTable();
                // dt2 is the result shape handed back, and every value in it is stored as a
                // string.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("Emp_Code");
                dt2.Columns.Add("Apr_Emp_Code");
                dt2.Columns.Add("Apr_Level_Name");
                dt2.Columns.Add("Emp_Name");
                dt2.Columns.Add("Feedback_Apr");
                dt2.Columns.Add("Action_ID");
                dt2.Columns.Add("w_Stage");
                dt2.Columns.Add("WorkLogDate");
                dt2.Columns.Add("WorkLogTime");
                dt2.Columns.Add("QSheet_Id");
                dt2.Columns.Add("emp_t_code");

                sb.Remove(0, sb.Length);
                sb.Append(" Select WorkFlow_Log.Emp_Code, WorkFlow_Log.Apr_Emp_Code,  Aprlevel_Mast.Apr_level_id, ");
                sb.Append(" Apr_Level_Name, Emp_Name, Feedback_Apr, WorkLogDate, WorkLogTime, ");
                sb.Append(" Action_ID, WorkFlow_Log.w_Stage,  WorkFlow_Log.QSheet_Id, emp_t_code ");
                sb.Append(" from WorkFlow_Log Inner Join EmpInfo ");
                sb.Append(" on WorkFlow_Log.Apr_Emp_Code= EmpInfo.Emp_Code  left Join WorkFlow_Rule ");
                sb.Append(" on WorkFlow_Log.WorkModule_ID= WorkFlow_Rule.WorkModule_ID and WorkFlow_Log.w_stage= WorkFlow_Rule.w_stage ");
                sb.Append(" inner join Aprlevel_Mast on  WorkFlow_Rule.Apr_level_id = Aprlevel_Mast.Apr_level_id ");
                // Approval level 1 is excluded here, so only higher approval levels appear in the
                // history.
                sb.Append(" Where Aprlevel_Mast.Apr_level_id<>1 and WorkFlow_Log.Emp_Code =? and WorkFlow_Rule.WorkModule_ID =? ");

                // The extra filter excludes one approver; 0 means "exclude nobody", and the
                // matching parameter below is added only in the same case, keeping placeholder
                // count and order aligned.
                if (mApr_Emp_Code != 0)
                {
                    sb.Append(" and WorkFlow_Log.Apr_Emp_Code <> ? ");
                }
                sb.Append(" and WorkFlow_Log.app_id = ? ");

                // Parameters are added in the order emp_code, WorkModule_ID, optional
                // Apr_Emp_Code, then app_id, which is the order of the "?" marks in the SQL text;
                // adding app_id earlier would bind values to the wrong columns.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                if (mApr_Emp_Code != 0)
                {
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = mApr_Emp_Code;
                }
                mCmd1.Parameters["@emp_code"].Value = memp_code;
                mCmd1.Parameters["@WorkModule_ID"].Value = mWorkModule_ID;

                mCmd1.Parameters.Add("@app_id", OleDbType.Integer);
                mCmd1.Parameters["@app_id"].Value = mapp_id;

                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // Used only on the non-clearance path, to work out the stage from the approver
                // rather than take the logged stage.
                WorkFlowRules objWorkFlowRules = new WorkFlowRules(mProvider);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["Emp_Code"] = Convert.ToString(dt.Rows[i]["Emp_Code"]);
                        dr["Apr_Emp_Code"] = Convert.ToString(dt.Rows[i]["Apr_Emp_Code"]);
                        dr["Apr_Level_Name"] = Convert.ToString(dt.Rows[i]["Apr_Level_Name"]);
                        dr["Emp_Name"] = Convert.ToString(dt.Rows[i]["Emp_Name"]);
                        // Clearance calls keep the stage recorded in the log row; other calls ask
                        // WorkFlowRules for the approver's stage. Conversion.Val turns a null or
                        // non-numeric approver code into 0 before it is passed on.
                        if (mClearanceCall)
                        {
                            dr["w_Stage"] = Convert.ToString(dt.Rows[i]["w_Stage"]);
                        }
                        else
                        {
                            dr["w_Stage"] = objWorkFlowRules.GetEmployeeStage(mWorkModule_ID, Convert.ToInt32(Conversion.Val(dt.Rows[i]["Apr_Emp_Code"] + "")), memp_code, "");
                        }
                        dr["Feedback_Apr"] = "N.A";
                        dr["Action_ID"] = "Not yet done.";
                        dr["QSheet_Id"] = Convert.ToString(dt.Rows[i]["QSheet_Id"]);
                        dr["emp_t_code"] = Convert.ToString(dt.Rows[i]["emp_t_code"]);
                        // Action codes map to display text: "0" or "3" become "No", "2" becomes
                        // "Yes", and any other code stays "Not yet done.".
                        if (Convert.ToString(dt.Rows[i]["Action_ID"]) == "0" || Convert.ToString(dt.Rows[i]["Action_ID"]) == "3")
                        {
                            dr["Action_ID"] = "No";
                        }
                        else if (Convert.ToString(dt.Rows[i]["Action_ID"]) == "2")
                        {
                            dr["Action_ID"] = "Yes";  // Approved
                        }
                        dr["Feedback_Apr"] = Convert.ToString(dt.Rows[i]["Feedback_Apr"]);
                        // An empty feedback overrides the mapping above. For example, Action_ID 2
                        // with empty Feedback_Apr ends as "Not yet done." even though it would
                        // otherwise read "Yes".
                        if (Convert.ToString(dt.Rows[i]["Feedback_Apr"]) == "")
                        {
                            dr["Action_ID"] = "Not yet done.";
                        }
                        dr["WorkLogDate"] = Convert.ToString(dt.Rows[i]["WorkLogDate"]);
                        dr["WorkLogTime"] = Convert.ToString(dt.Rows[i]["WorkLogTime"]);

                        // Outside a clearance call the loop stops after the first row. The query
                        // has no ORDER BY, so that row is whichever the database returns first.
                        if (mClearanceCall == false)
                        {
                            dt2.Rows.Add(dr);
                            break;
                        }
                        dt2.Rows.Add(dr);
                    }
                }
                return dt2;
            }
            catch (Exception)
            {
                // Callers must handle null here, which is different from the empty table returned
                // when no rows match.
                return null;
            }
        }

        /// <summary>
        /// Lists the configured approvers (approval level above 1) for an employee in one work
        /// module, with level name, stage and question sheet. Returns null on any failure.
        /// </summary>
        public DataTable getClearanceApprover(int mWorkModule_ID, int memp_code)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select WorkFlow_EmpInfo.Emp_Code, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id, Apr_Level_Name, Emp_Name, ");
                sb.Append(" WorkFlow_Rule.w_Stage, WorkFlow_Rule.QSheet_Id, emp_t_code ");
                sb.Append(" FROM WorkFlow_EmpInfo inner join Aprlevel_Mast on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id = Aprlevel_Mast.Apr_level_id ");
                sb.Append(" Inner Join WorkFlow_Rule on ");
                // WorkFlow_Rule is matched only by approval level, and the module filter below
                // narrows it to one module's rules.
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id= WorkFlow_Rule.Apr_level_id ");
                sb.Append(" Inner Join EmpInfo on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Emp_Code= EmpInfo.Emp_Code ");
                sb.Append(" where WorkFlow_EmpInfo.Apr_level_id<>1 ");
                sb.Append(" and WorkFlow_EmpInfo.Emp_Code = ? ");
                sb.Append(" and WorkFlow_Rule.WorkModule_ID = ? ");
                // Rows come back highest stage first, so row 0 belongs to the last stage of the
                // chain.
                sb.Append(" Order by WorkFlow_Rule.w_Stage desc");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = memp_code;
                mCmd1.Parameters["@WorkModule_ID"].Value = mWorkModule_ID;
                DataTable dt1 = new DataTable();
                dt1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt1;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the notice period in days for an employee, taken from the grade joined through
        /// empinfo.gr_code. It returns 0 when the employee or grade is not found, and also when the
        /// read fails, in which case the exception is kept in ex.
        /// </summary>
        public int NoticePeriodDays(int _empCode)
        {
            sb = new System.Text.StringBuilder();

            DbDataReader oDr = null;
            int noticeDays = 0;
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // Uses comma-join syntax with the join condition in WHERE, which reads the same
                // way on each supported database type.
                sb.Append(" SELECT NoticePeriod FROM empinfo, empgrade ");
                sb.Append(" Where empinfo.gr_code = empgrade.grade And emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = _empCode;
                oDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first matching row is read. A NULL NoticePeriod makes Convert.ToInt32
                // throw, which lands in the catch and yields 0.
                if (oDr.HasRows)
                {
                    oDr.Read();
                    noticeDays = Convert.ToInt32(oDr["NoticePeriod"]);
                }
                oDr.Close();
                return noticeDays;

            }
            catch (Exception e)
            {
                ex = e;
                return noticeDays;
            }
            finally
            {
                // The finally block closes the reader when an exception skipped the Close in the
                // try; on the normal path it is already closed and is left alone.
                if (oDr != null)
                {
                    if (!oDr.IsClosed)
                    {
                        oDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Loads one resignation request (by SrNo) into this object's fields, optionally overlaying
        /// one approver's decision from the workflow log. mApr_Emp_Code is used only as a switch:
        /// any non-empty value turns on the workflow joins, and its value never enters the query.
        /// If no row is found the fields keep their previous values; errors are stored in ex.
        /// </summary>
        public void CallfillResignRequest(int _SrNo, string mApr_Emp_Code, int mWorkmodule_Id, int mW_Stage)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            try
            {
                // The employee table is joined three times under different aliases: for the
                // requester, the head (empinfoHead) and the person who revoked (empinfoRevoke).
                sb.Append(" Select distinct EmpExitReq.emp_code,ResigPropDt,");
                sb.Append(" LastWorkingDt,RasonOfLeave,NewOrgName,");
                sb.Append(" NewOrgDesig,NewSal,ApproveFlag,EmpExitReq.HeadEmp_code,");
                sb.Append(" ApprovedDt,Hrcomments,SrNo,empinfo.Emp_name,");
                sb.Append(" empinfoHead.emp_name as HeadEmpName,ExitInterview,JoinCompetitor, ");
                sb.Append(" RasonOfLeave1,RasonOfLeave2,EmpExitReq.Qsheet_id,QASCompleted, ReasonId, ");
                sb.Append(" IsRevoke, RevokeDt, Revoke_empcode, Revoke_remark, ");
                sb.Append(" empinfoRevoke.emp_name AS revokeEmp_name, ");
                sb.Append(" empinfoRevoke.emp_t_code AS revokeEmp_t_Code, ResigDoc, EmpExitReq.PostQsheet_id ");
                sb.Append(" ,EIComments ");
                sb.Append(" ,EmpExitReq.ExitAppStatus");
                // These log columns exist only when the workflow tables are joined, so the same
                // non-empty check guards both the select list and the joins.
                if (mApr_Emp_Code != "")
                {
                    sb.Append(" ,WorkFlow_Log.Action_ID, WorkFlow_Log.Feedback_Apr, WorkFlow_Log.WorkLogDate");
                }

                // The join syntax depends on the global database type: types 1, 2 and 4 use ANSI
                // JOINs, while type 3 lists tables with commas and marks the head and revoke joins
                // as outer joins with "(+)". Only these four values add a FROM clause.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1: case 2: case 4:
                        {
                            sb.Append(" FROM EmpExitReq INNER JOIN ");
                            sb.Append(" empinfo ON EmpExitReq.emp_code = empinfo.emp_code LEFT JOIN ");
                            sb.Append(" empinfo AS empinfoHead ON EmpExitReq.HeadEmp_code = empinfoHead.emp_code ");
                            sb.Append(" LEFT JOIN empinfo AS empinfoRevoke ON EmpExitReq.Revoke_empcode = empinfoRevoke.emp_code ");

                            if (mApr_Emp_Code != "")
                            {
                                sb.Append(" INNER JOIN WorkFlow_Log ");
                                sb.Append(" ON WorkFlow_Log.App_ID = EmpExitReq.SrNo INNER JOIN WorkflowEmpinfo ");
                                sb.Append(" ON WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code INNER JOIN WorkFlow_Rule ");
                                sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage AND ");
                                sb.Append(" WorkflowEmpinfo.apr_level_id = WorkFlow_Rule.Apr_level_Id ");
                                sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                            }
                            // "Where 1=1" lets every later condition start with AND no matter
                            // which branch ran.
                            sb.Append(" Where 1=1 ");
                            break;
                        }
                    case 3:
                        {
                            // Head and revoke details are optional, so in this syntax their joins
                            // carry "(+)" further down; the requester join is a plain inner match.
                            sb.Append(" from EmpExitReq ,empInfo, empInfo empinfoHead, empinfo empinfoRevoke ");
                            if (mApr_Emp_Code != "")
                            {
                                sb.Append(" , WorkFlow_Log, WorkflowEmpinfo, WorkFlow_Rule ");
                            }
                            sb.Append(" Where 1=1 ");
                            if (mApr_Emp_Code != "")
                            {
                                sb.Append(" and WorkFlow_Log.App_ID = EmpExitReq.SrNo ");
                                sb.Append(" AND WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code ");
                                sb.Append(" AND WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage AND ");
                                sb.Append(" WorkflowEmpinfo.apr_level_id = WorkFlow_Rule.Apr_level_Id ");
                                sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                            }
                            sb.Append(" and EmpExitReq.emp_code = empInfo.emp_code ");
                            sb.Append(" And  EmpExitReq.HeadEmp_code = empinfoHead.emp_code(+)");
                            sb.Append(" AND EmpExitReq.Revoke_empcode = empinfoRevoke.emp_code(+) ");
                            break;
                        }
                }
                // The placeholder order is SrNo, WorkModule_ID, then w_Stage, and the parameters
                // below are added in the same order and under the same conditions.
                sb.Append(" AND SrNo = ? ");
                if (mApr_Emp_Code != "")
                {
                    sb.Append(" AND WorkFlow_Log.WorkModule_ID = ? ");
                    // A stage of 0 means no stage filter, so every stage of the module can match
                    // and only the first row read is used.
                    if (mW_Stage != 0)
                    {
                        sb.Append(" AND WorkFlow_Log.w_Stage = ? ");
                    }
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = _SrNo;
                if (mApr_Emp_Code != "")
                {
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                    mCmd1.Parameters["@WorkModule_ID"].Value = mWorkmodule_Id;
                    if (mW_Stage != 0)
                    {
                        mCmd1.Parameters.Add("@w_Stage", OleDbType.Integer);
                        mCmd1.Parameters["@w_Stage"].Value = mW_Stage;
                    }
                }
                // Only the first row is read. With the workflow joins and no stage filter, several
                // log rows can match one request.
                DbDataReader oDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (oDr.HasRows)
                {
                    oDr.Read();
                    _emp_code = Convert.ToInt32(oDr["emp_code"]);
                    _emp_name = oDr["Emp_name"].ToString();
                    _Heademp_name = oDr["HeadEmpName"].ToString();
                    _ResigPropDt = Convert.ToDateTime(oDr["ResigPropDt"]);
                    _LastWorkingDt = Convert.ToDateTime(oDr["LastWorkingDt"]);
                    _RasonOfLeave = Convert.ToString(oDr["RasonOfLeave"]);
                    _NewOrgName = Convert.ToString(oDr["NewOrgName"]);
                    _NewOrgDesig = Convert.ToString(oDr["NewOrgDesig"]);
                    // Conversion.Val turns a NULL or empty salary into 0 instead of throwing. For
                    // example, DBNull concatenated with "" gives "", and Val("") is 0.
                    _NewSal = Conversion.Val(oDr["NewSal"] + "");
                    _ApproveFlag = Convert.ToByte(oDr["ApproveFlag"]);
                    _HeadEmp_code = Convert.ToInt32(Conversion.Val(oDr["HeadEmp_code"] + ""));
                    // A NULL approval date becomes null, which is why _ApprovedDt must be
                    // nullable.
                    if (oDr["ApprovedDt"] != DBNull.Value)
                    {
                        _ApprovedDt = Convert.ToDateTime(oDr["ApprovedDt"]);
                    }
                    else
                    {
                        _ApprovedDt = null;
                    }
                    _Hrcomments = Convert.ToString(oDr["Hrcomments"]);
                    // When an approver is given, that approver's log entry replaces the
                    // request-level values: the feedback replaces the HR comments, the action code
                    // becomes the approve flag, and the log date becomes the approval date unless
                    // the action is still "0".
                    if (mApr_Emp_Code != "")
                    {
                        _Hrcomments = Convert.ToString(oDr["Feedback_Apr"]);
                        // Convert.ToByte on the string form fails for a non-numeric or empty
                        // Action_ID, which ends in the catch with the remaining fields left unset.
                        _ApproveFlag = Convert.ToByte(Convert.ToString(oDr["Action_ID"]));
                        if (Convert.ToString(oDr["Action_ID"]) != "0")
                        {
                            _ApprovedDt = Convert.ToDateTime(Convert.ToString(oDr["WorkLogDate"]));
                        }
                    }
                    // These two flags are converted directly, so a NULL value throws; the fields
                    // that follow check for DBNull first and fall back to "", 0 or null.
                    _ExitInterview = Convert.ToByte(oDr["ExitInterview"]);
                    _JoinCompetitor = Convert.ToByte(oDr["JoinCompetitor"]);
                    if (oDr["RasonOfLeave1"] != DBNull.Value)
                    {
                        _RasonOfLeave1 = Convert.ToString(oDr["RasonOfLeave1"]);
                    }
                    else
                    {
                        _RasonOfLeave1 = "";
                    }
                    if (oDr["RasonOfLeave2"] != DBNull.Value)
                    {
                        _RasonOfLeave2 = Convert.ToString(oDr["RasonOfLeave2"]);
                    }
                    else
                    {
                        _RasonOfLeave2 = "";
                    }
                    if (oDr["Qsheet_id"] != DBNull.Value)
                    {
                        _QsheetId = Convert.ToInt32(oDr["Qsheet_id"]);
                    }
                    else
                    {
                        _QsheetId = 0;
                    }

                    if (oDr["QASCompleted"] != DBNull.Value)
                    {
                        _QASCompleted = Convert.ToByte(oDr["QASCompleted"]);
                    }
                    else
                    {
                        _QASCompleted = 0;
                    }

                    if (oDr["ReasonId"] != DBNull.Value)
                    {
                        ExitReasonId = Convert.ToInt32(oDr["ReasonId"]);
                    }
                    else
                    {
                        ExitReasonId = null;
                    }
                    // IsRevoke goes through Conversion.Val, so NULL reads as 0 (not revoked).
                    IsRevoke = Convert.ToByte(Conversion.Val(oDr["IsRevoke"] + ""));
                    if (oDr["RevokeDt"] != DBNull.Value)
                    {
                        RevokeDt = Convert.ToDateTime(Convert.ToString(oDr["RevokeDt"]));
                    }
                    else
                    {
                        RevokeDt = null;
                    }
                    if (oDr["Revoke_empcode"] != DBNull.Value)
                    {
                        Revoke_empcode = Convert.ToInt32(oDr["Revoke_empcode"]);
                    }
                    else
                    {
                        Revoke_empcode = null;
                    }
                    Revoke_remark = Convert.ToString(oDr["Revoke_remark"]);
                    // The revoker's name and t-code are joined with a space. When nobody has
                    // revoked, both are empty and the result is a single space.
                    Revoke_EmpName = Convert.ToString(oDr["revokeEmp_name"]) + " " + Convert.ToString(oDr["revokeEmp_t_Code"]);

                    // The document name is trimmed, so surrounding blanks stored in the column are
                    // not kept.
                    ResigDoc = Convert.ToString(oDr["ResigDoc"]).Trim();

                    if (oDr["PostQsheet_id"] != DBNull.Value)
                    {
                        _PostQsheetId = Convert.ToInt32(oDr["PostQsheet_id"]);
                    }
                    else
                    {
                        _PostQsheetId = 0;
                    }

                    EIComments = Convert.ToString(oDr["EIComments"]);
                    _ExitAppStatus = Convert.ToString(oDr["ExitAppStatus"]);
                    // This stores into the method parameter, not a field, so the caller does not
                    // see the value read here.
                    _SrNo = Convert.ToInt32(oDr["SrNo"]);
                }
                oDr.Close();

            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Sets up an SqlDataSource listing resignation requests that the approver _HeadEmp_code
        /// can act on or has approved, across both the Separation and Settlement modules.
        /// _ApproveFlag selects the part: "0" pending and "3" rejected (first part only), "1"
        /// approved (second part only), and "" both parts joined by UNION. Nothing runs here; the
        /// data source runs the query when it is bound.
        /// </summary>
        public void AdminResignRequestNew(SqlDataSource SqlDataSource1, int _HeadEmp_code, string _ApproveFlag)
        {
            sb = new System.Text.StringBuilder();

            SqlDataSource1.SelectParameters.Clear();

            // In the first part the approver must be the configured WorkflowEmpinfo approver and
            // also appear in the log's available approver list. With "" there is no Action_ID
            // filter in this part.
            if (_ApproveFlag == "" || _ApproveFlag == "0" || _ApproveFlag == "3") //for Saved/Pending and Rejected
            {
                sb.Append(" SELECT empinfo." + WebConnection.SpineGlobal.GConWGroup);
                sb.Append(" emp_name, EmpExitReq.ResigPropDt,EmpExitReq.LastWorkingDt, ");
                sb.Append(" EmpExitReq.RasonOfLeave, EmpExitReq.ApproveFlag, WorkFlow_Log.WorkLogDate, ");
                sb.Append(" EmpExitReq.SrNo,EmpExitReq.HeadEmp_code, EmpExitReq.emp_code, WorkFlow_Log.Action_ID, ");
                sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, EmpExitReq.Revoke_remark, ");
                sb.Append(" WorkFlow_Log.WorkModule_ID, WorkFlow_Log.w_Stage, Aprlevel_Mast.Apr_level_Name ");
                sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code = EmpExitReq.emp_code INNER JOIN WorkFlow_Log ");
                sb.Append(" ON EmpExitReq.SrNo = WorkFlow_Log.App_ID INNER JOIN WorkflowEmpinfo ");
                sb.Append(" ON WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                sb.Append(" AND WorkflowEmpinfo.apr_level_id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID INNER JOIN Aprlevel_Mast ");
                sb.Append(" ON WorkflowEmpinfo.apr_level_id = Aprlevel_Mast.apr_level_id ");
                sb.Append(" WHERE (WorkFlow_Log.WorkModule_ID = ? OR WorkFlow_Log.WorkModule_ID = ?) ");
                sb.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                if (_ApproveFlag == "0")
                {
                    sb.Append(" AND WorkFlow_Log.Action_ID = 0 ");
                }
                else if (_ApproveFlag == "3")
                {
                    sb.Append(" AND WorkFlow_Log.Action_ID =3 ");
                }
                // The approver code is written into the LIKE pattern with commas on both sides, so
                // the list is expected to be comma-delimited with a comma at each end. For
                // example, code 105 gives '%,105,%', which matches ",12,105,7," but not ",1105,".
                sb.Append(" AND WorkFlow_Log.AvlbApproverList ");
                sb.Append(" LIKE ");
                sb.Append(" '%,");
                sb.Append(Convert.ToString(_HeadEmp_code));
                sb.Append(",%' ");
                // Revoked requests are left out of the pending/rejected part only; the approved
                // part below has no revoke filter.
                sb.Append(" AND IsRevoke=0 ");

                // The filter text is appended to each part separately, so each half of a UNION
                // carries its own copy.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                // Three values are bound here, matching the three "?" marks of this part: module,
                // module, approver. Parameter names differ between the parts so that both sets can
                // sit in the same collection when the parts are combined.
                SqlDataSource1.SelectParameters.Add("@WorkModule_ID1", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Separation).ToString());
                SqlDataSource1.SelectParameters.Add("@WorkModule_ID11", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Settlement).ToString());
                SqlDataSource1.SelectParameters.Add("@apr_emp_code1", System.TypeCode.Int32, _HeadEmp_code.ToString());
            }

            if (_ApproveFlag == "" || _ApproveFlag == "1") //for Approved
            {
                if (_ApproveFlag == "")
                {
                    // UNION (rather than UNION ALL) also removes duplicate rows across the two
                    // parts, and both parts select the same columns in the same order, as UNION
                    // requires.
                    sb.Append(" UNION ");
                }
                sb.Append(" SELECT DISTINCT empinfo." + WebConnection.SpineGlobal.GConWGroup);
                sb.Append(" emp_name, EmpExitReq.ResigPropDt,EmpExitReq.LastWorkingDt, ");
                sb.Append(" EmpExitReq.RasonOfLeave, EmpExitReq.ApproveFlag, WorkFlow_Log.WorkLogDate, ");
                sb.Append(" EmpExitReq.SrNo,EmpExitReq.HeadEmp_code, EmpExitReq.emp_code, WorkFlow_Log.Action_ID, ");
                sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, EmpExitReq.Revoke_remark, ");
                sb.Append(" WorkFlow_Log.WorkModule_ID, WorkFlow_Log.w_Stage, Aprlevel_Mast.Apr_level_Name ");
                sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code = EmpExitReq.emp_code INNER JOIN WorkFlow_Log ");
                sb.Append(" ON EmpExitReq.SrNo = WorkFlow_Log.App_ID INNER JOIN WorkflowEmpinfo ");
                sb.Append(" ON WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                sb.Append(" AND WorkflowEmpinfo.apr_level_id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID INNER JOIN Aprlevel_Mast ");
                sb.Append(" ON WorkflowEmpinfo.apr_level_id = Aprlevel_Mast.apr_level_id ");
                sb.Append(" WHERE (WorkFlow_Log.WorkModule_ID = ? OR WorkFlow_Log.WorkModule_ID = ?) ");
                // The approved part matches either the assigned approver or the approver who
                // actually acted, so an approval made by someone else on the head's behalf still
                // appears.
                sb.Append(" AND (WorkFlow_Log.Apr_Emp_Code = ? OR WorkFlow_Log.Apr_Emp_Code_Actual = ?) ");
                sb.Append(" AND WorkFlow_Log.Action_ID = 2 ");

                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                // Four values are bound here: module, module, approver and actual approver. With
                // "" they follow the first part's three, giving seven values in the same order as
                // the seven placeholders.
                SqlDataSource1.SelectParameters.Add("@WorkModule_ID2", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Separation).ToString());
                SqlDataSource1.SelectParameters.Add("@WorkModule_ID22", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Settlement).ToString());
                SqlDataSource1.SelectParameters.Add("@apr_emp_code2", System.TypeCode.Int32, _HeadEmp_code.ToString());
                SqlDataSource1.SelectParameters.Add("@Apr_Emp_Code_Actual2", System.TypeCode.Int32, _HeadEmp_code.ToString());
            }
            // The connection details are set on the control before it is handed to objDB, and the
            // same ref is passed back in.
            SqlDataSource1.SelectCommand = sb.ToString();
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref SqlDataSource1);
        }
        /// <summary>
        /// Sets up an SqlDataSource of resignation requests logged against approver _HeadEmp_code
        /// in the Separation module only, without the level, rule or approver-list checks of
        /// AdminResignRequestNew. An empty _ApproveFlag adds no action filter, "0" selects action
        /// codes 0 or 3, and "1" selects code 2.
        /// </summary>
        public void AdminResignRequest(SqlDataSource SqlDataSource1, int _HeadEmp_code, string _ApproveFlag)
        {
            sb = new System.Text.StringBuilder();
            sb.Append(" SELECT empinfo." + WebConnection.SpineGlobal.GConWGroup);
            sb.Append(" emp_name, EmpExitReq.ResigPropDt,EmpExitReq.LastWorkingDt, ");
            sb.Append(" EmpExitReq.RasonOfLeave, EmpExitReq.ApproveFlag, WorkFlow_Log.WorkLogDate, ");
            sb.Append(" EmpExitReq.SrNo,EmpExitReq.HeadEmp_code, EmpExitReq.emp_code, WorkFlow_Log.Action_ID, ");
            sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, EmpExitReq.Revoke_remark ");
            sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
            sb.Append(" ON empinfo.emp_code = EmpExitReq.emp_code INNER JOIN WorkFlow_Log ");
            sb.Append(" ON EmpExitReq.SrNo = WorkFlow_Log.App_ID ");
            sb.Append(" WHERE WorkFlow_Log.WorkModule_ID = ? ");
            sb.Append(" And WorkFlow_Log.Apr_Emp_Code = ? ");
            // The two base parameters are added right after clearing, matching the first two "?"
            // marks; the optional action parameters follow in the order their placeholders are
            // appended.
            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("@WorkModule_ID", System.TypeCode.Int32, Convert.ToInt32(WorkFlowRules.Modules.Separation).ToString());
            SqlDataSource1.SelectParameters.Add("@apr_emp_code", System.TypeCode.Int32, _HeadEmp_code.ToString());
            if (_ApproveFlag != "")
            {
                // Here "0" covers both pending (0) and rejected (3) entries in one list, unlike
                // AdminResignRequestNew, where "0" and "3" are separate choices.
                if (_ApproveFlag == "0")
                {
                    sb.Append(" And (WorkFlow_Log.Action_ID=? or WorkFlow_Log.Action_ID=?) ");
                    SqlDataSource1.SelectParameters.Add("@Action_ID1", System.TypeCode.Byte, "0");
                    SqlDataSource1.SelectParameters.Add("@Action_ID2", System.TypeCode.Byte, "3");
                }
                else if (_ApproveFlag == "1")
                {
                    sb.Append(" And WorkFlow_Log.Action_ID=? ");
                    SqlDataSource1.SelectParameters.Add("@Action_ID", System.TypeCode.Byte, "2");
                }
            }
            SqlDataSource1.SelectCommand = sb.ToString();
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref SqlDataSource1);
        }
    }
}
