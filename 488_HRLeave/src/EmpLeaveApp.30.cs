/*
 * Builds and runs the leave queries in this part of the HR leave class: an attachment report, a
 * first-stage workflow check, an HR cancel list bound to a SqlDataSource, an all-employee leave
 * register, an HTML balance snippet and a check for processed attendance months. Each query is
 * built as SQL text in a StringBuilder with OleDb "?" placeholders. Values are added to the
 * parameter collection in the same order as their placeholders, because OleDb binds by position
 * and not by name. The instance fields mCmd1 and sb are shared by several of these methods, so
 * each method resets them before use. Failures are caught and returned as null, false or an empty
 * string instead of being thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using Microsoft.VisualBasic;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns leave transactions with attached documents, joined to employee name and code,
        /// filtered by any combination of the optional arguments; an empty string or default value
        /// leaves that filter out, and any exception yields null.
        /// </summary>
        public DataSet EmpAttachListReport(int mApproverEmpCode = 0, string mFilter = "", string approveFromDt = "", string approvetoDt = "", string appFromDt = "", string apptoDt = "", string appStatus = "", string mOrderby = "", string LeaveFromDt = "", string LeavetoDt = "", string LeaveType = "", string LeaveTypeMod = "", bool IsCancel = false, string IsHOD = "N", string pApproverEmpCode = "", bool ShowTeamMemberAsAprDetails = false, bool ShowOnlyLeaveAppliedAfter = false, string strEmpStatus = "")
        {
            DataSet functionReturnValue = null;
            DataSet DS = new DataSet();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try
            {
                // Sets up the shared mCmd1 field; its CommandText and Parameters are handed to
                // objDB.ExecDataSet at the end.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT LeaveTrans.Emp_Code, empinfo.emp_name, empinfo.emp_t_code, ");
                // AppDay is scaled by SLMode, so a row with AppDay 1.5 and SLMode 2 reports 3.
                sb.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppDay * SLMode as AppDay, LeaveTrans.Remarks,");
                sb.Append(" LeaveTrans.AppType, LeaveTrans.AppDocs, ");
                sb.Append(" type1, halftype1, type2, halftype2 ");
                sb.Append(" FROM LeaveTrans INNER JOIN empinfo ");
                sb.Append(" ON LeaveTrans.emp_code = empinfo.emp_code ");
                // This inner join drops any leave whose AltEmp_code matches no employee when the
                // option is on.
                if (ShowTeamMemberAsAprDetails)
                    sb.Append(" INNER JOIN empinfo TeamAppr ON LeaveTrans.AltEmp_code=TeamAppr.emp_code ");
                sb.Append(" LEFT JOIN empinfo LeaveApprover ");
                sb.Append(" ON LeaveTrans.AdminId1 = LeaveApprover.emp_code LEFT JOIN LeaveReasons ");
                sb.Append(" ON LeaveTrans.ReasonId = LeaveReasons.ReasonId Where 1=1 ");
                // Only rows with attachments are kept; the leave-type modes below compare
                // LeaveTypeMod case-sensitively, and any value other than L, SL, OD or CO+,
                // including empty, adds no type filter.
                sb.Append(" AND LeaveTrans.AppDocs IS NOT NULL ");
                // IsCancel chooses between original applications without a RefTransNo and rows
                // that reference another transaction.
                if (!IsCancel)
                    sb.Append(" AND RefTransNo IS NULL ");
                else
                {
                    sb.Append(" AND RefTransNo IS NOT NULL ");
                }
                // To filter on the basis of Leave Type (OD and Leave)
                if (String.Compare(LeaveTypeMod, "L", false) == 0)
                    sb.Append(" AND LeaveType<>'O' ");
                else if (String.Compare(LeaveTypeMod, "SL", false) == 0)
                    sb.Append(" AND SLmode = 2 ");
                else if (String.Compare(LeaveTypeMod, "OD", false) == 0)
                    sb.Append(" AND LeaveType='O' AND (AppType ='' OR AppType IS NULL) ");
                else if (String.Compare(LeaveTypeMod, "CO+", false) == 0)
                    sb.Append(" AND LeaveType='O' AND AppType='CO+'");
                // The collection is cleared before the first placeholder is appended; every later
                // Add must follow the order in which its "?" appears in the text.
                mCmd1.Parameters.Clear();
                // A date range applies only when both ends are non-empty; one end alone is
                // ignored. Convert.ToDateTime parses with the current culture and throws on
                // unreadable text, which leads to the catch and a null result.
                if (String.Compare(approveFromDt, "", false) != 0 & String.Compare(approvetoDt, "", false) != 0)
                {
                    sb.Append(" AND LeaveTrans.ApprovedDate >= ? ");
                    sb.Append(" AND LeaveTrans.ApprovedDate <= ? ");
                    mCmd1.Parameters.Add("@fromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDt", OleDbType.DBDate);
                    mCmd1.Parameters["@fromDt"].Value = Convert.ToDateTime(approveFromDt);
                    mCmd1.Parameters["@toDt"].Value = Convert.ToDateTime(approvetoDt);
                }

                if (String.Compare(appFromDt, "", false) != 0 & String.Compare(apptoDt, "", false) != 0)
                {
                    sb.Append(" AND LeaveTrans.Appdate >= ? ");
                    sb.Append(" AND LeaveTrans.Appdate <= ? ");
                    mCmd1.Parameters.Add("@afromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@atoDt", OleDbType.DBDate);
                    mCmd1.Parameters["@afromDt"].Value = Convert.ToDateTime(appFromDt);
                    mCmd1.Parameters["@atoDt"].Value = Convert.ToDateTime(apptoDt);
                }

                // Only the first character of appStatus is used: any value starting with "A"
                // matches status A or C; otherwise that single letter is matched, so "Rejected"
                // filters on "R".
                if (String.Compare(appStatus, "", false) != 0)
                    if (String.Compare(Strings.Left(appStatus, 1), "A", false) == 0)
                    {
                        sb.Append(" AND (LeaveTrans.AppStatus = ? OR LeaveTrans.AppStatus = ?) ");
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@AppStatus1", OleDbType.VarChar);
                        mCmd1.Parameters["@AppStatus"].Value = "A";
                        mCmd1.Parameters["@AppStatus1"].Value = "C";
                    }
                    else
                    {
                        sb.Append(" AND LeaveTrans.AppStatus = ? ");
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters["@AppStatus"].Value = Strings.Left(appStatus, 1);
                    }
                // mFilter is appended as raw SQL with no parameters, so it must start with its own
                // AND and contain no "?", or the positional parameters after it would be bound out
                // of order.
                if (String.Compare(mFilter, "", false) != 0)
                    sb.Append(mFilter);
                if (String.Compare(LeaveType, "", false) != 0)
                {
                    sb.Append(" AND LeaveTrans.UserAppType = ? ");
                    mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
                    mCmd1.Parameters["@UserAppType"].Value = LeaveType;
                }
                // A leave matches when its start or its end falls inside the range; both dates are
                // bound twice because each "?" needs its own parameter. Example: with a range from
                // the 10th to the 20th, a leave from the 8th to the 12th matches through ToDate.
                if (String.Compare(LeaveFromDt, "", false) != 0 & String.Compare(LeavetoDt, "", false) != 0)
                {
                    sb.Append(" AND ((LeaveTrans.FromDate >= ? ");
                    sb.Append(" AND LeaveTrans.FromDate <= ?) ");
                    sb.Append(" OR (LeaveTrans.ToDate >= ? ");
                    sb.Append(" AND LeaveTrans.ToDate <= ?)) ");
                    mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate3", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate4", OleDbType.DBDate);
                    mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(LeaveFromDt);
                    mCmd1.Parameters["@FromDate2"].Value = Convert.ToDateTime(LeavetoDt);
                    mCmd1.Parameters["@FromDate3"].Value = Convert.ToDateTime(LeaveFromDt);
                    mCmd1.Parameters["@FromDate4"].Value = Convert.ToDateTime(LeavetoDt);
                }

                // For HOD
                if (String.Compare(IsHOD, "Y", false) == 0)
                {
                    // With IsHOD "Y", keeps employees for whom mApproverEmpCode is an approver
                    // above level 1 in module 1 workflows; the code is written into the text as a
                    // number, so no parameter is added.
                    sb.Append(" AND LeaveTrans.emp_code IN (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = 1 ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(mApproverEmpCode);
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }


                // For leaves by pending approver
                if (String.Compare(pApproverEmpCode, "", false) != 0)
                {
                    // pApproverEmpCode is a comma-separated list of integer employee codes matched
                    // against WorkFlow_log.Apr_Emp_Code_Actual for module 1.
                    sb.Append(" AND LeaveTrans.emp_code IN (");
                    sb.Append(" SELECT WorkFlow_log.emp_code ");
                    sb.Append(" FROM WorkFlow_log ");
                    sb.Append(" WHERE WorkFlow_log.WorkModule_ID = 1 ");
                    sb.Append(" AND WorkFlow_log.Apr_Emp_Code_Actual in (");
                    // Empty entries are dropped, so "101,,205," yields two codes; each gets one
                    // "?" and one integer parameter in the same order, giving "in (?,?)". A
                    // non-numeric entry throws and the method returns null.
                    string[] aprEmpCodes = pApproverEmpCode.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < aprEmpCodes.Length; i++)
                    {
                        sb.Append(i == 0 ? "?" : ",?");
                        mCmd1.Parameters.Add("@AprEmpCode" + i, OleDbType.Integer).Value = Convert.ToInt32(aprEmpCodes[i].Trim());
                    }
                    sb.Append("))");
                }

                // Keeps leaves whose start date comes before the application date.
                if (ShowOnlyLeaveAppliedAfter)
                    sb.Append(" AND LeaveTrans.FromDate < LeaveTrans.Appdate ");

                // Called after all other placeholders, so any status parameters it adds come last,
                // matching the position of its text.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // An empty mOrderby sorts the newest applications first; an unrecognised value
                // adds no ORDER BY.
                if (String.Compare(mOrderby, "", false) == 0)
                    sb.Append(" ORDER BY LeaveTrans.Appdate desc,LeaveTrans.TransNo desc");
                else if (String.Compare(mOrderby, "Employee Code", false) == 0)
                    sb.Append(" ORDER BY LeaveTrans.Emp_Code,LeaveTrans.Appdate ");
                else if (String.Compare(mOrderby, "Employee Name", false) == 0)
                    sb.Append(" ORDER BY empinfo.emp_name,LeaveTrans.Appdate ");
                else if (String.Compare(mOrderby, "Approved Date", false) == 0)
                    sb.Append(" ORDER BY LeaveTrans.ApprovedDate desc,LeaveTrans.Appdate ");

                mCmd1.CommandText = sb.ToString();
                DS = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return DS;
            }
            catch (Exception ex)
            {
                functionReturnValue = null;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns true when WorkFlow_Log has no module 1 row for pTransNo; otherwise returns true
        /// only if a log row for it sits at the MaxStage listed in WorkFlowFirststageList with
        /// Action_ID 0.
        /// </summary>
        public bool IsLeaveFirstStageInProcess(int pTransNo)
        {
            bool functionReturnValue = false;
            DbDataReader DrCon = null;
            bool mLvFlag = false;
            // A boxed bool; the later Equals(true) is true only if the first query found a row.
            object mFlagCheck = false;
            // Assigns the shared sb field, not a local, replacing whatever builder it held.
            sb = new System.Text.StringBuilder();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                // check first stage using flag
                sb.Clear();
                sb.Append(" SELECT WorkFlow_Log.App_ID ");
                sb.Append(" FROM  WorkFlow_Log ");
                sb.Append(" Where WorkFlow_Log.WorkModule_Id=? AND WorkFlow_Log.App_ID=?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_Id", OleDbType.Integer).Value = Convert.ToInt32(1);
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = pTransNo;
                DrCon = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (DrCon != null)
                {
                    // Only the presence of rows matters; no values are read.
                    if (DrCon.HasRows)
                        mFlagCheck = true;
                    // Closed before DrCon and mCmd1 are reused for the second query.
                    DrCon.Close();
                }
                if (mFlagCheck.Equals(true))
                {
                    sb.Clear();
                    sb.Append(" SELECT LeaveTrans.Transno ");
                    sb.Append(" FROM LeaveTrans INNER JOIN  WorkFlow_Log ");
                    sb.Append(" ON LeaveTrans.Transno=WorkFlow_Log.App_ID INNER JOIN WorkFlowFirststageList    ");
                    sb.Append(" ON WorkFlow_Log.App_ID=WorkFlowFirststageList.App_id AND WorkFlow_Log.WorkModule_Id=WorkFlowFirststageList.WorkModule_Id    ");
                    sb.Append(" AND WorkFlow_Log.w_Stage=WorkFlowFirststageList.MaxStage ");
                    sb.Append(" Where Action_ID=? AND WorkFlow_Log.WorkModule_Id=? AND LeaveTrans.Transno= ?  ");
                    mCmd1.CommandText = sb.ToString();
                    // Re-added in the order of the three "?" marks: Action_ID, WorkModule_Id,
                    // Transno.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = 0;
                    mCmd1.Parameters.Add("@WorkModule_Id", OleDbType.Integer).Value = Convert.ToInt32(1);
                    mCmd1.Parameters.Add("@Transno", OleDbType.Integer).Value = pTransNo;
                    DrCon = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (DrCon != null)
                    {
                        if (DrCon.HasRows)
                            mLvFlag = true;
                        DrCon.Close();
                    }
                }
                else
                {
                    mLvFlag = true; // if transno is not available in 'workflow_log' send true
                }
                functionReturnValue = mLvFlag;
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                // An exception returns whatever mLvFlag held at that point: false unless the
                // second query had already found a row.
                functionReturnValue = mLvFlag;
                return functionReturnValue;
            }
            finally
            {
                // Closes a reader left open when an exception interrupted reading.
                if (DrCon != null)
                {
                    if (DrCon.IsClosed == false)
                        DrCon.Close();
                }
            }
        }

        /// <summary>
        /// Configures the given SqlDataSource to list approved leaves that are not cancelled and
        /// start on or after a floor date, newest first; nothing is returned, and the caller binds
        /// the data source.
        /// </summary>
        public void ApprovedLeavesForHRCancel(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource, bool ShowFutureDateForResignEmpLeaveApp = false)
        {
            try
            {

                string chkDtFilter = "";

                // LeaveMnthYear is a yyyymm number: the last two digits become the month and the
                // first four the year, giving the text "mm/01/yyyy", which Convert.ToDateTime
                // later reads in the current culture. Zero leaves the filter empty.
                if (BridaFen.ESSDataFilter.LeaveMnthYear != 0)
                    chkDtFilter = Convert.ToString(Strings.Right(Convert.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 2)) + "/01/" + Strings.Left(Convert.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 4);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Cleared so that repeated calls on the same data source do not pile up
                // parameters.
                mSqlDataSource.SelectParameters.Clear();

                sb.Append(" SELECT TransNo,EmpInfo.Emp_T_Code, EmpInfo.Emp_Name, FromDate ,ToDate , AppDay * SLmode as App_Days, ");
                sb.Append(" LeaveTrans.Remarks, AdminFeedback,halftype1, halftype2,ApprovedDate,  UserAppType");
                sb.Append(" FROM LeaveTrans INNER JOIN EmpInfo ");
                sb.Append(" ON LeaveTrans.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" WHERE  AppStatus = 'A'  AND FromDate >= ? AND (RefTransNo IS NULL ) ");
                if (String.Compare(chkDtFilter, "", false) != 0)
                {
                    // The floor is the later of the filter month's first day and six months before
                    // today; a filter month older than six months is replaced by the
                    // six-months-ago date.
                    if (DateTime.Compare(Convert.ToDateTime(chkDtFilter), DateTime.Today.Date.AddMonths(-6)) > 0)
                        mSqlDataSource.SelectParameters.Add("@From_Date", DbType.Date, chkDtFilter);
                    else
                        mSqlDataSource.SelectParameters.Add("@From_Date", DbType.Date, DateTime.Today.Date.AddMonths(-6).ToString());
                }
                else
                {
                    mSqlDataSource.SelectParameters.Add("@From_Date", DbType.Date, DateTime.Today.Date.AddMonths(-6).ToString());
                }
                // To not show a cancelled leave in approved leaves
                sb.Append(" AND NOT EXISTS ( SELECT 1 FROM LeaveTrans LT2 WHERE LT2.RefTransNo = LeaveTrans.TransNo ");

                // The NOT EXISTS subquery, which drops approved leaves referenced by another row's
                // RefTransNo, gets its own FromDate floor, computed the same way, only when a
                // filter month is set; its parameter follows @From_Date, matching the order of the
                // two "?" marks.
                if (String.Compare(chkDtFilter, "", false) != 0)
                {
                    sb.Append(" And FromDate >= ? ");
                    if (DateTime.Compare(Convert.ToDateTime(chkDtFilter), DateTime.Today.Date.AddMonths(-6)) > 0)
                        mSqlDataSource.SelectParameters.Add("@FilterFromDate1", DbType.Date, chkDtFilter);
                    else
                        mSqlDataSource.SelectParameters.Add("@FilterFromDate1", DbType.Date, DateTime.Today.Date.AddMonths(-6).ToString());
                }
                // Closes the NOT EXISTS subquery before further outer conditions are added.
                sb.Append(" ) ");

                // When set, keeps only leaves starting after the employee's resignation date.
                if (ShowFutureDateForResignEmpLeaveApp)
                    sb.Append(" And FromDate > empinfo.do_resign  ");

                System.Web.UI.Page Page = new System.Web.UI.Page();

                // Both session entries must be present; each is then appended as raw SQL text
                // after an And.
                if (Page.Session["RestrictALL"] != null & Page.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Page.Session["RestrictALL"] + ""));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(Page.Session["AllowALL"] + ""));
                }
                sb.Append(" ORDER BY FromDate desc");
                mSqlDataSource.SelectCommand = sb.ToString();

                // The provider name comes from objDB and the connection string from mProvider
                // before the data source is passed to objDB.GetSqlDataSource.
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Summarises the leave register for every matching employee: opening balance plus consumed
        /// and credited days, summed from LeaveRegister or, when blIsCallForArchive is true, from
        /// leaveRegisterArchiveList, over whole months from mFromPeriod to mToPeriod, both in
        /// yyyymm form. Returns null on any exception.
        /// </summary>
        public DataSet LeaveRegisterReportAllEmp(int mFromPeriod, int mToPeriod, string mFilter, string mLeaveType, string strEmpStatus, bool blIsCallForArchive = false)
        {
            try
            {
                // The table name is inserted into the SQL text and is one of two fixed names.
                string tableName = "LeaveRegister";

                if (blIsCallForArchive)
                {
                    tableName = "leaveRegisterArchiveList";
                }

                DataSet DS = null;
                OleDbCommand Cmd1 = null;
                WebConnection.SpineGlobal.GetCommand(ref Cmd1);

                Cmd1.Parameters.Clear();

                // Periods are split as yyyymm; a value with fewer than six digits makes Substring
                // throw, and the method returns null. fromDate is the first day of the start
                // month.
                DateTime fromDate = new DateTime(Convert.ToInt32(mFromPeriod.ToString().Substring(0, 4)), Convert.ToInt32(mFromPeriod.ToString().Substring(4, 2)), 1, 0, 0, 0);
                DateTime toDate = new DateTime(Convert.ToInt32(mToPeriod.ToString().Substring(0, 4)), Convert.ToInt32(mToPeriod.ToString().Substring(4, 2)), 1, 0, 0, 0);
                // Moves toDate to the last day of the end month: month 02 in a leap year gives the
                // 29th, and month 12 rolls into January and back one day to 31 December.
                toDate = toDate.AddMonths(1).AddDays(-1);
                // The time is set to 23:59:59 so that a toDt late on the last day still passes
                // "<=".
                toDate = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);
                                
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append(" SELECT LeaveRegisterOpBal.Emp_code, empinfo.Emp_T_Code,empinfo.Emp_name, ");
                sb.Append(" LeaveRegisterOpBal.AttenType,AttenTypeMaster.UserAttenType, ");
                // With SLHalfMode "1", an SL row's opening balance and credit days are doubled, so
                // an opening of 5 reports as 10; consumed days are not doubled, and other leave
                // types are unchanged.
                if (String.Compare(SLHalfMode, "1", false) == 0)
                    sb.Append(" CASE LeaveRegisterOpBal.AttenType WHEN 'SL' THEN LeaveRegisterOpBal.OpeningBal * 2 Else LeaveRegisterOpBal.OpeningBal End OpeningBal, ");
                else
                {
                    sb.Append(" LeaveRegisterOpBal.OpeningBal, ");
                }

                sb.Append(" SUM(" + tableName + ".consumedDays) ConsumedDays , ");

                if (String.Compare(SLHalfMode, "1", false) == 0)
                    sb.Append("CASE LeaveRegisterOpBal.AttenType WHEN 'SL' THEN (SUM(" + tableName + ".creditDays) * 2) Else  SUM(" + tableName + ".creditDays) END CreditDays  ");
                else
                {
                    sb.Append(" SUM(" + tableName + ".creditDays) CreditDays  ");
                }

                // Because the date range sits in the ON clause of a left join, every
                // opening-balance row is kept even when no register rows fall in the range; its
                // sums then come back NULL.
                sb.Append(" From LeaveRegisterOpBal Left Join " + tableName + "  ");
                sb.Append(" ON LeaveRegisterOpBal.Emp_code=" + tableName + ".Emp_Code  ");
                sb.Append(" AND LeaveRegisterOpBal.AttenType=" + tableName + ".AttenType ");
                sb.Append(" AND " + tableName + ".frmDt >= ? AND " + tableName + ".toDt <=?  ");

                sb.Append(" LEFT JOIN AttenTypeMaster ");
                sb.Append(" ON LeaveRegisterOpBal.AttenType = AttenTypeMaster.SpineType And AttenTypeMaster.DefaultFlag ='Y' ");
                sb.Append(" INNER JOIN Empinfo  ");
                sb.Append(" ON LeaveRegisterOpBal.emp_code = empinfo.emp_code  ");

                // year1 and Year2 are compared with mFromPeriod and mToPeriod exactly as given.
                sb.Append(" WHERE LeaveRegisterOpBal.year1 >= ? And LeaveRegisterOpBal.Year2 <= ? ");

                if (String.Compare(mLeaveType, "", false) != 0)
                    sb.Append(" AND LeaveRegisterOpBal.AttenType =? ");

                // mFilter is appended unconditionally and carries no parameters; pass an empty
                // string for no filter.
                sb.Append(mFilter);

                // The first call, with "", runs while the text is built; any parameters it adds
                // are removed by the Clear below.
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref Cmd1, ref sb, strEmpStatus, "empinfo", "");

                sb.Append(" GROUP BY LeaveRegisterOpBal.emp_code, LeaveRegisterOpBal.AttenType,AttenTypeMaster.UserAttenType,LeaveRegisterOpBal.OpeningBal, empinfo.emp_name,  ");
                sb.Append(" EmpInfo.emp_T_code, LeaveRegisterOpBal.DispOrder ");
                sb.Append(" ORDER BY LeaveRegisterOpBal.emp_code,LeaveRegisterOpBal.DispOrder  ");

                Cmd1.CommandText = sb.ToString();

                Cmd1.Parameters.Clear();

                // Added in placeholder order: the two dates in the join, the two periods in WHERE,
                // the optional AttenType, and then whatever the second SetEmployeeStatus_Paramwise
                // call adds.
                Cmd1.Parameters.Add("@frmDt", OleDbType.Date).Value = fromDate;
                Cmd1.Parameters.Add("@toDt", OleDbType.Date).Value = toDate;

                Cmd1.Parameters.Add("@year1", OleDbType.Integer).Value = mFromPeriod;
                Cmd1.Parameters.Add("@year2", OleDbType.Integer).Value = mToPeriod;
                if (String.Compare(mLeaveType, "", false) != 0)
                    Cmd1.Parameters.Add("@AttenType", OleDbType.VarChar).Value = mLeaveType;

                // Called with "1" after the fixed parameters, so anything it adds lands after
                // them.
                SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref Cmd1, ref sb, strEmpStatus, "empinfo", "1");

                DS = objDB.ExecDataSet(Cmd1.CommandText, Cmd1.Parameters);
                return DS;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Renders AvalBalforEmail, LeaveAppliedforEmail and ClosingBalforEmail as three rows of a
        /// small HTML table, each a label cell then a value cell; returns an empty string on
        /// exception.
        /// </summary>
        private string GetLeaveBalance()
        {
            // Assigns the shared sb field, replacing whatever builder it held.
            sb = new System.Text.StringBuilder();
            string functionReturnValue = "";
            try
            {
                sb.Append(" <table border='1' width='20%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'> ");
                sb.Append(" <tr style='color:White;height:30px;'> ");
                sb.Append(" <td width='15%'><font color='#818683' size='2' face='Verdana'>Available Balance</font></td>");
                sb.Append(" <td width='5%' style='color:#336699;font-weight:bold;font-size:15px;' > ");
                sb.Append(AvalBalforEmail);
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr style='color:White;height:30px;'> ");
                sb.Append(" <td width='15%'><font color='#818683' size='2' face='Verdana'>Applied Leaves</font></td>");
                sb.Append(" <td width='5%' style='color:#336699;font-weight:bold;font-size:15px;'> ");
                sb.Append(LeaveAppliedforEmail);
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
                sb.Append(" <tr style='color:White;height:30px;'> ");
                sb.Append(" <td width='15%'><font color='#818683' size='2' face='Verdana'>Closing Balance</font></td>");
                sb.Append(" <td width='5%' style='color:#336699;font-weight:bold;font-size:15px;'> ");
                sb.Append(ClosingBalforEmail);
                sb.Append(" </td> ");
                sb.Append(" </tr> ");
                sb.Append(" </table> ");
                functionReturnValue = sb.ToString();
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                functionReturnValue = "";
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Returns true when atten already has a row for mEmpCode in a month whose DTFrom–DtTo
        /// range contains mleaveFromDate; returns false when none is found or any exception occurs.
        /// </summary>
        public bool MonthProcessed(int mEmpCode, DateTime mleaveFromDate)
        {
            bool functionReturnValue = false;
            DbDataReader DrCon = null;
            bool mProcessFlag = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT mnth_year ");
                sb.Append(" FROM atten ");
                sb.Append(" WHERE emp_code=? AND mnth_year IN ( ");
                // The month key is year * 100 + mnth, so month 3 gives yyyy03, which is compared
                // with atten.mnth_year.
                sb.Append(" SELECT (year * 100) + mnth as  mnth_year FROM month ");
                sb.Append(" WHERE DTFrom <=? AND DtTo>=?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = mEmpCode;

                // The same date fills both placeholders, so DTFrom <= date and DtTo >= date.
                mCmd1.Parameters.Add("@DTFrom", OleDbType.Date).Value = mleaveFromDate;
                mCmd1.Parameters.Add("@DTTo", OleDbType.Date).Value = mleaveFromDate;

                DrCon = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (DrCon.HasRows)
                    mProcessFlag = true;
                DrCon.Close();

                functionReturnValue = mProcessFlag;
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                functionReturnValue = false;
                return functionReturnValue;
            }
            finally
            {
                // Closes the reader if an exception skipped the Close above.
                if (DrCon != null)
                {
                    if (DrCon.IsClosed == false)
                        DrCon.Close();
                }
            }
        }
    }
}
