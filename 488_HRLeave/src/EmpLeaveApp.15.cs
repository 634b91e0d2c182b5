/*
 * Builds and runs one parameterised report query over leave applications, joining each LeaveTrans
 * row to the applicant's employee record and to the grade, branch, department, designation,
 * category, division, unit and group names. EmpLeaveApplicationReport grows the SQL text in a
 * StringBuilder and adds the matching values to the shared mCmd1 command. Most optional filters
 * are added only when their argument is non-empty or their flag is set. The same filters can be
 * copied into side builders that feed a per-employee application-count subquery and a
 * consecutive-leave subquery. When approver feedback is requested, they also go into a second
 * UNION ALL branch for leaves that have no module-1 workflow log entry. JoinEmpCodeList normalises
 * the comma-separated approver codes before they are written into IN lists, and any exception
 * makes the method return null instead of a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebConnection;
using SpineEssData;
using SpineAttendance;
using SpineCommon;

namespace HRLeave
{
    /// <summary>
    /// Leave Details of employees
    /// </summary>
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns the leave applications that match every supplied filter; an empty string or a
        /// false flag turns that filter off. Date pairs act only when both ends are given, while
        /// AppDaysFrom/AppDaysTo and LvAppCountFrom/LvAppCountTo act when either end is given.
        /// mFilter is appended to the WHERE text as it stands, so it must begin with its own And.
        /// IsCancel switches from rows with a null RefTransNo to rows that refer to another
        /// transaction.
        /// </summary>
        public DataSet EmpLeaveApplicationReport(Int32 mApproverEmpCode = 0, string mFilter = "", string approveFromDt = "", string approvetoDt = "", string appFromDt = "", string apptoDt = ""
        , string appStatus = "", string mOrderby = "", string LeaveFromDt = "", string LeavetoDt = "", string LeaveType = "", string LeaveTypeMod = "", bool IsCancel = false
        , string IsHOD = "N", string pApproverEmpCode = "", bool ShowTeamMemberAsAprDetails = false, bool ShowOnlyLeaveAppliedAfter = false, bool ShowFeedbackofApprover = false
        , string AppDaysFrom = "", string AppDaysTo = "", string LvAppCountFrom = "", string LvAppCountTo = "", bool CheckContLv = false, string strEmpStatus = ""
        , string LastWrkingFromDt = "", string LastWrkingToDt = "", string ResumptionFromDt = "", string ResumptionToDt = "", string drpReportType = "")
        {
            DataSet ldsCoApp = new System.Data.DataSet();
            StringBuilder mSqlQry = new StringBuilder();
            // strLvApp collects the WHERE conditions of the application-count subquery. It is
            // written to only when LvAppCountFrom or LvAppCountTo is non-empty, and it is merged
            // into mSqlQry near the end.
            StringBuilder strLvApp = new StringBuilder();
            // strContLv1 to strContLv4 hold the conditions of the consecutive-leave subquery.
            // Builders 1 and 4 filter l1 and l2 in its first branch, and builders 3 and 2 filter
            // l1 and l2 in its second, so both leaves of a pair pass the same tests in each
            // branch.
            StringBuilder strContLv1 = new StringBuilder();
            StringBuilder strContLv2 = new StringBuilder();
            StringBuilder strContLv3 = new StringBuilder();
            StringBuilder strContLv4 = new StringBuilder();

            try
            {
                // Prepares the class-level mCmd1, which is reused from call to call; its parameter
                // collection is cleared further down before any value is added.
                SpineGlobal.GetCommand(ref mCmd1);
                // A new Page object is created only to reach Session, from which ModuleKey is read
                // for ValidateEssKey before any SQL is built; objEss is consulted again later for
                // UAE_version.
                System.Web.UI.Page webPage = new System.Web.UI.Page();

                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(Convert.ToString(webPage.Session["ModuleKey"]));

                // Turns a list such as " 12, 7 " into "12,7" before it is written into the IN
                // lists of the approver filters. A blank or non-numeric entry throws, and the
                // method then returns null from the catch.
                if (pApproverEmpCode != "") pApproverEmpCode = JoinEmpCodeList(pApproverEmpCode);

                mSqlQry.Remove(0, mSqlQry.Length);
                // Column positions in this SELECT matter when ShowFeedbackofApprover is on,
                // because the second UNION ALL branch lists its columns in the same order.
                mSqlQry.Append(" SELECT empinfo.Photo, LeaveTrans.TransNo, LeaveTrans.Emp_Code, empinfo.emp_name, empinfo.emp_t_code, LeaveTrans.Appdate, ");
                // AppDay and SL are returned multiplied by the row's SLMode, so a row with AppDay
                // 1 and SLMode 2 reports 2. The AppDays filters further down compare the stored
                // AppDay column, not this product.
                mSqlQry.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppDay * SLMode as AppDay, LeaveTrans.Remarks,");
                mSqlQry.Append(" LeaveTrans.AppStatus, LeaveTrans.Adminfeedback, LeaveTrans.ApprovedDate, LeaveApprover.emp_name as ApproverName  ");
                mSqlQry.Append(" ,PL,CL, SL*SLmode as SL, OTH,LWP,CO, COPLUS, L1,L2,L3,L4,L5,AppType,UserAppType, LeaveReasons.Remark AS Leave_Reason ");
                mSqlQry.Append(" ,type1,halftype1,type2,halftype2, ");

                // The team approver label joins code and name with the concatenation syntax of the
                // configured database: + for Access, concat() for MySQL, || for Oracle. For any
                // other GDatabaseType value no TeamApr column is written, but the Alt columns
                // below still are.
                if (ShowTeamMemberAsAprDetails)
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                            mSqlQry.Append("  TeamAppr.emp_t_code + ' - ' + TeamAppr.emp_name As TeamApr,");
                            break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
                            mSqlQry.Append("  concat(TeamAppr.emp_t_code ,' - ' , TeamAppr.emp_name) As TeamApr,");
                            break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                            mSqlQry.Append("  TeamAppr.emp_t_code || ' - ' || TeamAppr.emp_name As TeamApr,");
                            break;
                    }
                    mSqlQry.Append(" LeaveTrans.AltStatus,LeaveTrans.AltRemark,LeaveTrans.AltActionDate, ");
                }

                // Every path above leaves the text ending in a comma, either after halftype2 or
                // after AltActionDate, which is why COAdjDate is appended without one.
                mSqlQry.Append("COAdjDate ");

                mSqlQry.Append(", LeaveTrans.AppDocs ");
                mSqlQry.Append(" ,empgrade.grade, empbranch.branch, empdept.dept as deptName, DesigMaster.DesigName, ");
                mSqlQry.Append(" EmpCategory.CategoryName, DivisionMaster.DivisionName,EmpUnit.UnitName, EmpGroup.GroupName ");

                // With approver feedback on, each joined workflow_log entry of a leave becomes its
                // own row, carrying its stage, action, feedback and log time; the tables these
                // columns come from are joined further down.
                if (ShowFeedbackofApprover)
                {
                    mSqlQry.Append(", workflow_log.w_Stage,LeaveApprover.emp_name as ApproverName,workflow_emp.Emp_t_Code As Apr_emp_code, ");
                    mSqlQry.Append(" workflow_log.Action_Id,workflow_log.Feedback_Apr,workflow_log.WorkLogTime");
                }
                // The GCC last-working and resumption dates are selected only outside the utility
                // path and when the ESS object reports UAE_version; the matching date filters use
                // the same two checks.
                if (!IsCallfromUtility)
                {
                    if (objEss.UAE_version)
                    {
                        mSqlQry.Append(" ,LeaveTrans.GCC_LastWrkDate, LeaveTrans.GCC_ResumpDate ");
                    }
                }

                // Report type "1" on non-cancelled rows adds the name of the employee stored in
                // HODEmpCode. The left join below uses the same condition, so the column and the
                // join must change together.
                if (drpReportType == "1" && !IsCancel)
                    mSqlQry.Append(", AppliedBy.emp_name as Appliedby ");

                mSqlQry.Append(" From LeaveTrans inner join empinfo ");
                mSqlQry.Append(" on LeaveTrans.emp_code = empinfo.emp_code ");

                // Being an inner join, this keeps only leaves whose AltEmp_code matches an
                // employee once team-member details are requested.
                if (ShowTeamMemberAsAprDetails) mSqlQry.Append("  Inner join empinfo TeamAppr ON LeaveTrans.AltEmp_code=TeamAppr.emp_code ");

                // Without feedback mode, ApproverName comes from AdminId1. workflow_log is joined
                // only when an approver list is given, because the Apr_Emp_Code_Actual filter
                // further down refers to it; the join yields one row for each log entry that
                // passes that filter.
                if (!ShowFeedbackofApprover)
                {
                    if (pApproverEmpCode != "") mSqlQry.Append(" INNER JOIN workflow_log ON workflow_log.App_Id=LeaveTrans.Transno ");
                    mSqlQry.Append(" LEFT JOIN empinfo LeaveApprover ON LeaveTrans.AdminId1 = LeaveApprover.emp_code ");
                }

                if (drpReportType == "1" && !IsCancel)
                    mSqlQry.Append(" left join empinfo as AppliedBy on leavetrans.HODEmpCode = AppliedBy.emp_code ");

                // These left joins keep the leave row when no reason or master record matches; the
                // name columns then come back null.
                mSqlQry.Append(" LEFT JOIN LeaveReasons ");
                mSqlQry.Append(" ON LeaveTrans.ReasonId = LeaveReasons.ReasonId ");

                mSqlQry.Append(" LEFT JOIN DivisionMaster ");
                mSqlQry.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpGroup ");
                mSqlQry.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpCategory ");
                mSqlQry.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpUnit ");
                mSqlQry.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster ");
                mSqlQry.Append(" ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN empdept ");
                mSqlQry.Append(" ON empinfo.dept  = empdept.dept  LEFT JOIN empgrade ");
                mSqlQry.Append(" ON empinfo.gr_code = empgrade.grade  LEFT JOIN empbranch ");
                mSqlQry.Append(" ON empinfo.br_code = empbranch.branch ");

                // In feedback mode workflow_log is left-joined. ApproverName comes from the log's
                // Apr_Emp_Code_Actual and Apr_emp_code from its Apr_emp_code. The WorkModule_ID =
                // 1 condition added later then drops, from this branch, any leave with no module-1
                // log entry.
                if (ShowFeedbackofApprover)
                {
                    mSqlQry.Append(" LEFT JOIN workflow_log ON workflow_log.App_Id=LeaveTrans.Transno ");
                    mSqlQry.Append(" LEFT JOIN empinfo LeaveApprover  ON workflow_log.Apr_Emp_Code_actual = LeaveApprover.emp_code ");
                    mSqlQry.Append(" LEFT JOIN empinfo workflow_emp on  workflow_log.Apr_emp_code=workflow_emp.emp_code ");
                }

                // 1=1 lets each following condition begin with And, whichever of them are present.
                mSqlQry.Append(" Where 1=1 ");


                // From here on, each filter is written to mSqlQry and, when the count or
                // consecutive-leave subqueries are active, repeated into their builders with the
                // right table alias, so those subqueries look at the same kind of applications.
                if (!IsCancel)
                {
                    mSqlQry.Append(" And RefTransNo is null ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" And RefTransNo is null ");

                    // The RefTransNo test on both l1 and l2 keeps both leaves of a pair in the
                    // same cancelled or uncancelled state.
                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.RefTransNo is null ");
                        strContLv2.Append(" And l2.RefTransNo is null ");
                        strContLv3.Append(" And l1.RefTransNo is null ");
                        strContLv4.Append(" And l2.RefTransNo is null ");
                    }
                }
                else
                {
                    mSqlQry.Append(" And RefTransNo is not null ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" And RefTransNo is not null ");
                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.RefTransNo is not null ");
                        strContLv2.Append(" And l2.RefTransNo is not null ");
                        strContLv3.Append(" And l1.RefTransNo is not null ");
                        strContLv4.Append(" And l2.RefTransNo is not null ");
                    }
                }

                // LeaveTypeMod picks one application class. L excludes LeaveType 'O', and SL
                // requires SLmode 2. OD requires LeaveType 'O' with an empty or null AppType, and
                // CO+ requires LeaveType 'O' with AppType 'CO+'. Any other value adds no
                // condition.
                if (LeaveTypeMod == "L")
                {
                    mSqlQry.Append(" And LeaveType<>'O' ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" And LeaveType<>'O' ");

                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.LeaveType<>'O' ");
                        strContLv2.Append(" And l2.LeaveType<>'O' ");
                        strContLv3.Append(" And l1.LeaveType<>'O' ");
                        strContLv4.Append(" And l2.LeaveType<>'O' ");
                    }
                }
                else if (LeaveTypeMod == "SL")
                {
                    mSqlQry.Append(" AND SLmode = 2 ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" AND SLmode = 2 ");

                    if (CheckContLv)
                    {
                        strContLv1.Append(" AND l1.SLmode = 2 ");
                        strContLv2.Append(" AND l2.SLmode = 2 ");
                        strContLv3.Append(" AND l1.SLmode = 2 ");
                        strContLv4.Append(" AND l2.SLmode = 2 ");
                    }
                }
                else if (LeaveTypeMod == "OD")
                {
                    mSqlQry.Append(" And LeaveType='O' And (AppType ='' or AppType is null) ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" And LeaveType='O' And (AppType ='' or AppType is null) ");

                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.LeaveType='O' And (l1.AppType ='' or l1.AppType is null) ");
                        strContLv2.Append(" And l2.LeaveType='O' And (l2.AppType ='' or l2.AppType is null) ");
                        strContLv3.Append(" And l1.LeaveType='O' And (l1.AppType ='' or l1.AppType is null) ");
                        strContLv4.Append(" And l2.LeaveType='O' And (l2.AppType ='' or l2.AppType is null) ");
                    }
                }
                else if (LeaveTypeMod == "CO+")
                {
                    mSqlQry.Append(" And LeaveType='O' AND AppType='CO+'");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" And LeaveType='O' AND AppType='CO+'");

                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.LeaveType='O' AND l1.AppType='CO+'");
                        strContLv2.Append(" And l2.LeaveType='O' AND l2.AppType='CO+'");
                        strContLv3.Append(" And l1.LeaveType='O' AND l1.AppType='CO+'");
                        strContLv4.Append(" And l2.LeaveType='O' AND l2.AppType='CO+'");
                    }
                }

                // Because mCmd1 is shared, values left from an earlier call would otherwise stay
                // in the collection. OleDb binds each ? by position rather than by name, and the
                // names serve the Parameters[...] lookups below. A name repeated within one call
                // would make the lookup set the earlier parameter's value.
                mCmd1.Parameters.Clear();

                // Approval dates filter only when both ends are given; a single bound is ignored.
                // Both bounds are inclusive and are parsed with Convert.ToDateTime, so an
                // unparsable string throws and the method returns null.
                if (approveFromDt != "" && approvetoDt != "")
                {
                    mSqlQry.Append(" And LeaveTrans.ApprovedDate >= ? ");
                    mSqlQry.Append(" And LeaveTrans.ApprovedDate <= ? ");

                    mCmd1.Parameters.Add("@fromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDt", OleDbType.DBDate);

                    mCmd1.Parameters["@fromDt"].Value = Convert.ToDateTime(approveFromDt);
                    mCmd1.Parameters["@toDt"].Value = Convert.ToDateTime(approvetoDt);

                    // The same approval range is copied to the count subquery with its own
                    // parameter pair, @fromDt1 and @toDt1.
                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" And LeaveTrans.ApprovedDate >= ? ");
                        strLvApp.Append(" And LeaveTrans.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDt1", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDt1", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDt1"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDt1"].Value = Convert.ToDateTime(approvetoDt);
                    }

                    // Each of the four consecutive-leave builders gets its own copy of the range
                    // and its own parameter pair, numbered 2 to 5.
                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.ApprovedDate >= ? ");
                        strContLv1.Append(" And l1.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDt2", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDt2", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDt2"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDt2"].Value = Convert.ToDateTime(approvetoDt);

                        strContLv2.Append(" And l2.ApprovedDate >= ? ");
                        strContLv2.Append(" And l2.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDt3", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDt3", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDt3"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDt3"].Value = Convert.ToDateTime(approvetoDt);

                        strContLv3.Append(" And l1.ApprovedDate >= ? ");
                        strContLv3.Append(" And l1.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDt4", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDt4", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDt4"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDt4"].Value = Convert.ToDateTime(approvetoDt);

                        strContLv4.Append(" And l2.ApprovedDate >= ? ");
                        strContLv4.Append(" And l2.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDt5", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDt5", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDt5"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDt5"].Value = Convert.ToDateTime(approvetoDt);
                    }
                }
                // The GCC date ranges apply under the same two checks that selected their columns,
                // and each applies only when both of its ends are present.
                if (!IsCallfromUtility)
                {
                    if (objEss.UAE_version)
                    {
                        if (LastWrkingFromDt != "" && LastWrkingToDt != "")
                        {
                            mSqlQry.Append(" And (LeaveTrans.GCC_LastWrkDate >= ? ");
                            mSqlQry.Append(" And LeaveTrans.GCC_LastWrkDate <= ?) ");

                            mCmd1.Parameters.Add("@GCC_LastWrkDate1", OleDbType.DBDate);
                            mCmd1.Parameters.Add("@GCC_LastWrkDate2", OleDbType.DBDate);

                            mCmd1.Parameters["@GCC_LastWrkDate1"].Value = Convert.ToDateTime(LastWrkingFromDt);
                            mCmd1.Parameters["@GCC_LastWrkDate2"].Value = Convert.ToDateTime(LastWrkingToDt);
                        }

                        if (ResumptionFromDt != "" && ResumptionToDt != "")
                        {
                            mSqlQry.Append(" And (LeaveTrans.GCC_ResumpDate >= ? ");
                            mSqlQry.Append(" And LeaveTrans.GCC_ResumpDate <= ?) ");

                            mCmd1.Parameters.Add("@GCC_ResumpDate1", OleDbType.DBDate);
                            mCmd1.Parameters.Add("@GCC_ResumpDate2", OleDbType.DBDate);

                            mCmd1.Parameters["@GCC_ResumpDate1"].Value = Convert.ToDateTime(ResumptionFromDt);
                            mCmd1.Parameters["@GCC_ResumpDate2"].Value = Convert.ToDateTime(ResumptionToDt);
                        }
                    }
                }
                // The application date range is handled like the approval range. Both ends are
                // needed and both are inclusive. The range is copied to the count subquery as
                // @afromDt1/@atoDt1 and to each consecutive-leave builder as @afromDt2 to
                // @afromDt5.
                if (appFromDt != "" && apptoDt != "")
                {
                    mSqlQry.Append(" And LeaveTrans.Appdate >= ? ");
                    mSqlQry.Append(" And LeaveTrans.Appdate <= ? ");

                    mCmd1.Parameters.Add("@afromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@atoDt", OleDbType.DBDate);

                    mCmd1.Parameters["@afromDt"].Value = Convert.ToDateTime(appFromDt);
                    mCmd1.Parameters["@atoDt"].Value = Convert.ToDateTime(apptoDt);

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" And LeaveTrans.Appdate >= ? ");
                        strLvApp.Append(" And LeaveTrans.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDt1", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDt1", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDt1"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDt1"].Value = Convert.ToDateTime(apptoDt);
                    }

                    if (CheckContLv)
                    {
                        strContLv1.Append(" And l1.Appdate >= ? ");
                        strContLv1.Append(" And l1.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDt2", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDt2", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDt2"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDt2"].Value = Convert.ToDateTime(apptoDt);


                        strContLv2.Append(" And l2.Appdate >= ? ");
                        strContLv2.Append(" And l2.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDt3", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDt3", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDt3"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDt3"].Value = Convert.ToDateTime(apptoDt);

                        strContLv3.Append(" And l1.Appdate >= ? ");
                        strContLv3.Append(" And l1.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDt4", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDt4", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDt4"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDt4"].Value = Convert.ToDateTime(apptoDt);


                        strContLv4.Append(" And l2.Appdate >= ? ");
                        strContLv4.Append(" And l2.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDt5", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDt5", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDt5"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDt5"].Value = Convert.ToDateTime(apptoDt);
                    }
                }

                // Only the first character of appStatus is used, so "Xabc" and "X" give the same
                // filter.
                if (appStatus != "")
                {
                    if (appStatus.Substring(0, 1) == "A") //To include "C"ancelled leaves for "A"pproved status also
                    {
                        mSqlQry.Append(" And (LeaveTrans.AppStatus = ? OR LeaveTrans.AppStatus = ?) ");
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@AppStatus1", OleDbType.VarChar);
                        mCmd1.Parameters["@AppStatus"].Value = "A";
                        mCmd1.Parameters["@AppStatus1"].Value = "C";

                        if (LvAppCountFrom != "" || LvAppCountTo != "")
                        {
                            strLvApp.Append(" And (LeaveTrans.AppStatus = ? OR LeaveTrans.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatus2", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus3", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus2"].Value = "A";
                            mCmd1.Parameters["@AppStatus3"].Value = "C";
                        }

                        if (CheckContLv)
                        {
                            strContLv1.Append(" And (l1.AppStatus = ? OR l1.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatus4", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus5", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus4"].Value = "A";
                            mCmd1.Parameters["@AppStatus5"].Value = "C";

                            strContLv2.Append(" And (l2.AppStatus = ? OR l2.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatus6", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus7", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus6"].Value = "A";
                            mCmd1.Parameters["@AppStatus7"].Value = "C";

                            strContLv3.Append(" And (l1.AppStatus = ? OR l1.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatus8", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus9", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus8"].Value = "A";
                            mCmd1.Parameters["@AppStatus9"].Value = "C";

                            strContLv4.Append(" And (l2.AppStatus = ? OR l2.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatus10", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus11", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus10"].Value = "A";
                            mCmd1.Parameters["@AppStatus11"].Value = "C";
                        }
                    }
                    else
                    {
                        mSqlQry.Append(" And LeaveTrans.AppStatus = ? ");
                        mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                        // For any other status the single letter is bound, then repeated with its
                        // own parameter into each active subquery builder.
                        mCmd1.Parameters["@AppStatus"].Value = appStatus.Substring(0, 1);
                        if (LvAppCountFrom != "" || LvAppCountTo != "")
                        {
                            strLvApp.Append(" And LeaveTrans.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatus1", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus1"].Value = appStatus.Substring(0, 1);
                        }

                        if (CheckContLv)
                        {
                            strContLv1.Append(" And l1.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatus2", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus2"].Value = appStatus.Substring(0, 1);

                            strContLv2.Append(" And l2.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatus3", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus3"].Value = appStatus.Substring(0, 1);


                            strContLv3.Append(" And l1.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatus4", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus4"].Value = appStatus.Substring(0, 1);

                            strContLv4.Append(" And l2.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatus5", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatus5"].Value = appStatus.Substring(0, 1);
                        }
                    }
                }

                // The day range acts when either end is set, but its lower bound is always
                // written. AppDaysFrom must therefore hold a number whenever either end is set; an
                // empty or unparsable value throws and leads to the null return.
                if (AppDaysFrom != "" || AppDaysTo != "")
                {
                    mSqlQry.Append(" AND AppDay >= ? ");
                    mCmd1.Parameters.Add("@AppDayFrom", OleDbType.Double);
                    mCmd1.Parameters["@AppDayFrom"].Value = Convert.ToDouble(AppDaysFrom);
                    // The upper bound is added only when AppDaysTo has a value; with AppDaysFrom
                    // "2" and AppDaysTo empty, the filter is AppDay >= 2.
                    if (AppDaysTo != "")
                    {
                        mSqlQry.Append(" AND AppDay <= ? ");
                        mCmd1.Parameters.Add("@AppDayto", OleDbType.Double);
                        mCmd1.Parameters["@AppDayto"].Value = Convert.ToDouble(AppDaysTo);
                    }

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" AND AppDay >= ? ");
                        mCmd1.Parameters.Add("@AppDayFrom1", OleDbType.Double);
                        mCmd1.Parameters["@AppDayFrom1"].Value = Convert.ToDouble(AppDaysFrom);
                        if (AppDaysTo != "")
                        {
                            strLvApp.Append(" AND AppDay <= ? ");
                            mCmd1.Parameters.Add("@AppDayto1", OleDbType.Double);
                            mCmd1.Parameters["@AppDayto1"].Value = Convert.ToDouble(AppDaysTo);
                        }
                    }
                }

                // mFilter is caller-built SQL text. It is appended unchanged, with no parameters,
                // to the main WHERE and to every active subquery builder, so its column names have
                // to resolve in each of those places.
                if (mFilter != "")
                {
                    mSqlQry.Append(mFilter);
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(mFilter);
                    if (CheckContLv)
                    {
                        strContLv1.Append(mFilter);
                        strContLv2.Append(mFilter);
                        strContLv3.Append(mFilter);
                        strContLv4.Append(mFilter);
                    }
                }

                // LeaveType filters on UserAppType, not on the LeaveType column tested by
                // LeaveTypeMod.
                if (LeaveType != "")
                {
                    mSqlQry.Append(" and LeaveTrans.UserAppType = ? ");
                    mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
                    mCmd1.Parameters["@UserAppType"].Value = LeaveType;

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" and LeaveTrans.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppType1", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppType1"].Value = LeaveType;
                    }

                    if (CheckContLv)
                    {
                        strContLv1.Append(" and l1.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppType2", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppType2"].Value = LeaveType;

                        strContLv2.Append(" and l2.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppType3", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppType3"].Value = LeaveType;

                        strContLv3.Append(" and l1.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppType4", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppType4"].Value = LeaveType;

                        strContLv4.Append(" and l2.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppType5", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppType5"].Value = LeaveType;
                    }
                }

                // A leave matches when its FromDate or its ToDate lies inside the inclusive range.
                // With a range from the 10th to the 20th, a leave from the 18th to the 25th
                // matches through FromDate, and one from the 5th to the 12th matches through
                // ToDate. One from the 5th to the 25th passes neither test and is left out.
                if (LeaveFromDt != "" && LeavetoDt != "")
                {
                    mSqlQry.Append(" And ((LeaveTrans.FromDate >= ? ");
                    mSqlQry.Append(" And LeaveTrans.FromDate <= ?) ");
                    mSqlQry.Append(" Or (LeaveTrans.ToDate >= ? ");
                    mSqlQry.Append(" And LeaveTrans.ToDate <= ?)) ");

                    // Four parameters bind the range twice, once for the FromDate test and once
                    // for the ToDate test, in the order of the four ? marks above.
                    mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate3", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate4", OleDbType.DBDate);

                    mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(LeaveFromDt);
                    mCmd1.Parameters["@FromDate2"].Value = Convert.ToDateTime(LeavetoDt);
                    mCmd1.Parameters["@FromDate3"].Value = Convert.ToDateTime(LeaveFromDt);
                    mCmd1.Parameters["@FromDate4"].Value = Convert.ToDateTime(LeavetoDt);

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" And ((LeaveTrans.FromDate >= ? ");
                        strLvApp.Append(" And LeaveTrans.FromDate <= ?) ");
                        strLvApp.Append(" Or (LeaveTrans.ToDate >= ? ");
                        strLvApp.Append(" And LeaveTrans.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate5", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate6", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate7", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate8", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate5"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate6"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate7"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate8"].Value = Convert.ToDateTime(LeavetoDt);
                    }

                    if (CheckContLv)
                    {
                        strContLv1.Append(" And ((l1.FromDate >= ? ");
                        strContLv1.Append(" And l1.FromDate <= ?) ");
                        strContLv1.Append(" Or (l1.ToDate >= ? ");
                        strContLv1.Append(" And l1.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate9", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate10", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate11", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate12", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate9"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate10"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate11"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate12"].Value = Convert.ToDateTime(LeavetoDt);



                        strContLv2.Append(" And ((l2.FromDate >= ? ");
                        strContLv2.Append(" And l2.FromDate <= ?) ");
                        strContLv2.Append(" Or (l2.ToDate >= ? ");
                        strContLv2.Append(" And l2.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate13", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate14", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate15", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate16", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate13"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate14"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate15"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate16"].Value = Convert.ToDateTime(LeavetoDt);




                        strContLv3.Append(" And ((l1.FromDate >= ? ");
                        strContLv3.Append(" And l1.FromDate <= ?) ");
                        strContLv3.Append(" Or (l1.ToDate >= ? ");
                        strContLv3.Append(" And l1.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate17", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate18", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate19", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate20", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate17"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate18"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate19"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate20"].Value = Convert.ToDateTime(LeavetoDt);


                        strContLv4.Append(" And ((l2.FromDate >= ? ");
                        strContLv4.Append(" And l2.FromDate <= ?) ");
                        strContLv4.Append(" Or (l2.ToDate >= ? ");
                        strContLv4.Append(" And l2.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate21", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate22", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate23", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate24", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate21"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate22"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate23"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate24"].Value = Convert.ToDateTime(LeavetoDt);

                    }
                }

                // For an HOD view, only employees for whom mApproverEmpCode is the approver at a
                // level above 1 in workflow module 1 are kept. The code is an Int32 written
                // straight into the text, so with the default 0 the subquery looks for approver
                // code 0.
                if (IsHOD == "Y")
                {
                    mSqlQry.Append(" and LeaveTrans.emp_code in (");
                    mSqlQry.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    mSqlQry.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    mSqlQry.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    mSqlQry.Append(" And WorkFlow_Rule.WorkModule_ID = 1 ");
                    mSqlQry.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    mSqlQry.Append(mApproverEmpCode);
                    mSqlQry.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" and LeaveTrans.emp_code in (");
                        strLvApp.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                        strLvApp.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        strLvApp.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        strLvApp.Append(" And WorkFlow_Rule.WorkModule_ID = 1 ");
                        strLvApp.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                        strLvApp.Append(mApproverEmpCode);
                        strLvApp.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                    }
                }
                // In the main query the approver list filters the joined workflow_log rows
                // directly, which is why workflow_log is joined whenever the list is present. The
                // subquery builders have no such join, so they test emp_code membership in a
                // WorkFlow_log subquery instead.
                if (pApproverEmpCode != "")
                {
                    mSqlQry.Append(" And WorkFlow_log.WorkModule_ID = 1 ");
                    mSqlQry.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                    mSqlQry.Append(pApproverEmpCode);
                    mSqlQry.Append(")");

                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                    {
                        strLvApp.Append(" and LeaveTrans.emp_code in (");
                        strLvApp.Append(" SELECT WorkFlow_log.emp_code ");
                        strLvApp.Append(" FROM WorkFlow_log ");
                        strLvApp.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        strLvApp.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        strLvApp.Append(pApproverEmpCode);
                        strLvApp.Append("))");
                    }

                    if (CheckContLv)
                    {
                        strContLv1.Append(" and l1.emp_code in (");
                        strContLv1.Append(" SELECT WorkFlow_log.emp_code ");
                        strContLv1.Append(" FROM WorkFlow_log ");
                        strContLv1.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        strContLv1.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        strContLv1.Append(pApproverEmpCode);
                        strContLv1.Append("))");

                        strContLv2.Append(" and l2.emp_code in (");
                        strContLv2.Append(" SELECT WorkFlow_log.emp_code ");
                        strContLv2.Append(" FROM WorkFlow_log ");
                        strContLv2.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        strContLv2.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        strContLv2.Append(pApproverEmpCode);
                        strContLv2.Append("))");

                        strContLv3.Append(" and l1.emp_code in (");
                        strContLv3.Append(" SELECT WorkFlow_log.emp_code ");
                        strContLv3.Append(" FROM WorkFlow_log ");
                        strContLv3.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        strContLv3.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        strContLv3.Append(pApproverEmpCode);
                        strContLv3.Append("))");

                        strContLv4.Append(" and l2.emp_code in (");
                        strContLv4.Append(" SELECT WorkFlow_log.emp_code ");
                        strContLv4.Append(" FROM WorkFlow_log ");
                        strContLv4.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        strContLv4.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        strContLv4.Append(pApproverEmpCode);
                        strContLv4.Append("))");
                    }
                }
                // Keeps applications whose leave began before the application date, such as a
                // leave from the 3rd applied for on the 5th. A leave applied for on its first day
                // is excluded, because the test is strict.
                if (ShowOnlyLeaveAppliedAfter)
                {
                    mSqlQry.Append(" AND LeaveTrans.FromDate < LeaveTrans.Appdate ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "")
                        strLvApp.Append(" AND LeaveTrans.FromDate < LeaveTrans.Appdate ");
                    if (CheckContLv)
                    {
                        strContLv1.Append(" AND l1.FromDate < l1.Appdate ");
                        strContLv2.Append(" AND l2.FromDate < l2.Appdate ");
                        strContLv3.Append(" AND l1.FromDate < l1.Appdate ");
                        strContLv4.Append(" AND l2.FromDate < l2.Appdate ");
                    }
                }

                // Restricts the joined log rows to module 1. Because workflow_log is left-joined
                // in this mode, leaves without a module-1 log entry also drop out here; the UNION
                // ALL branch below supplies them.
                if (ShowFeedbackofApprover)
                {
                    mSqlQry.Append(" and workflow_log.WorkModule_ID=1 ");
                    if (LvAppCountFrom != "" || LvAppCountTo != "") strLvApp.Append(" and workflow_log.WorkModule_ID=1 ");
                    if (CheckContLv)
                    {
                        strContLv1.Append(" and WorkModule_ID=1 ");
                        strContLv2.Append(" and WorkModule_ID=1 ");
                        strContLv3.Append(" and WorkModule_ID=1 ");
                        strContLv4.Append(" and WorkModule_ID=1 ");
                    }
                }

                // Keeps employees whose number of applications meeting the filters gathered in
                // strLvApp lies in the given range. With LvAppCountFrom 3 and LvAppCountTo 5, an
                // employee with 4 matching applications is kept and one with 6 is dropped. The
                // lower bound is always bound, so LvAppCountFrom must parse as an integer whenever
                // either end is set.
                if (LvAppCountFrom != "" || LvAppCountTo != "")
                {
                    mSqlQry.Append(" AND LeaveTrans.Emp_Code in (Select emp_code from LeaveTrans WHERE 1=1 ");
                    mSqlQry.Append(strLvApp.ToString());
                    mSqlQry.Append(" GROUP BY emp_code ");
                    mSqlQry.Append(" HAVING COUNT(emp_code) >= ? ");

                    mCmd1.Parameters.Add("@lvAppCountFrom", OleDbType.Integer);
                    mCmd1.Parameters["@lvAppCountFrom"].Value = Convert.ToInt32(LvAppCountFrom);

                    // The upper bound joins the HAVING clause as an extra AND term, and the
                    // closing parenthesis of the IN subquery follows it.
                    if (LvAppCountTo != "")
                    {
                        mSqlQry.Append(" AND COUNT(emp_code) <= ?  ");
                        mCmd1.Parameters.Add("@lvAppCountTo", OleDbType.Integer);
                        mCmd1.Parameters["@lvAppCountTo"].Value = Convert.ToInt32(LvAppCountTo);
                    }
                    mSqlQry.Append(")");
                }


                // Keeps leaves that adjoin another leave of the same employee, where l1 ends the
                // day before l2 begins. The first branch returns the earlier leave and the second
                // returns the later one. For leaves on the 1st to 3rd and the 4th to 6th, both
                // TransNo values therefore qualify.
                if (CheckContLv)
                {
                    mSqlQry.Append(" AND LeaveTrans.TransNo in (SELECT l1.transno ");

                    mSqlQry.Append(" from leavetrans l1 INNER JOIN leavetrans l2 ");
                    // todate + 1 relies on the database's date arithmetic to add one day. Two
                    // leaves with an unrequested day between them, such as a Friday end and a
                    // Monday start, do not meet this test.
                    mSqlQry.Append(" on l1.todate + 1 = l2.fromdate and l1.emp_Code = l2.emp_Code ");
                    mSqlQry.Append(" INNER JOIN empinfo on empinfo.emp_code = l1.Emp_code ");
                    // In feedback mode each branch also joins the log of the leave it returns: l1
                    // in this branch and l2 in the next.
                    if (ShowFeedbackofApprover) mSqlQry.Append(" Inner join WorkFlow_Log on WorkFlow_Log.App_ID = l1.Transno ");

                    mSqlQry.Append(" WHERE 1=1 ");
                    mSqlQry.Append(strContLv1.ToString());
                    mSqlQry.Append(strContLv4.ToString());
                    // UNION ALL keeps duplicates. A leave that is the later half of one pair and
                    // the earlier half of another is listed twice, which the IN test treats as
                    // once.
                    mSqlQry.Append(" union All ");
                    mSqlQry.Append("  select l2.transno ");
                    mSqlQry.Append(" from leavetrans l1 inner join leavetrans l2 ");
                    mSqlQry.Append(" on l1.todate + 1 = l2.fromdate and l1.emp_Code = l2.emp_Code ");
                    mSqlQry.Append(" INNER JOIN empinfo on empinfo.emp_code = l2.Emp_code ");
                    if (ShowFeedbackofApprover) mSqlQry.Append(" Inner join WorkFlow_Log on WorkFlow_Log.App_ID = l2.Transno ");
                    mSqlQry.Append(" WHERE 1=1  ");
                    mSqlQry.Append(strContLv2.ToString());
                    mSqlQry.Append(strContLv3.ToString());

                    mSqlQry.Append(" ) ");
                }

                // This second branch adds leaves that have no module-1 log entry and so were
                // dropped from the first. It keeps the first SELECT's column positions and fills
                // the log columns from the leave itself: w_Stage 0, Action_Id 2, the AdminId1
                // employee as approver, Adminfeedback as Feedback_Apr and ApprovedDate as
                // WorkLogTime. A column added to the first SELECT in this mode needs a partner
                // here in the same place.
                if (ShowFeedbackofApprover)
                {
                    mSqlQry.Append(" UNION ALL");
                    mSqlQry.Append(" SELECT empinfo.Photo, LeaveTrans.TransNo, LeaveTrans.Emp_Code, empinfo.emp_name, empinfo.emp_t_code, LeaveTrans.Appdate, ");
                    mSqlQry.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppDay * SLMode as AppDay, LeaveTrans.Remarks,");
                    mSqlQry.Append(" LeaveTrans.AppStatus, LeaveTrans.Adminfeedback, LeaveTrans.ApprovedDate, LeaveApprover.emp_name as ApproverName  ");
                    mSqlQry.Append(" ,PL,CL, SL*SLmode as SL, OTH,LWP,CO, COPLUS, L1,L2,L3,L4,L5,AppType,UserAppType, LeaveReasons.Remark AS Leave_Reason ");
                    mSqlQry.Append(" ,type1,halftype1,type2,halftype2, ");


                    mSqlQry.Append("COAdjDate ");

                    mSqlQry.Append(", LeaveTrans.AppDocs ");
                    mSqlQry.Append(" ,empgrade.grade, empbranch.branch, empdept.dept as deptName, DesigMaster.DesigName, EmpCategory.CategoryName, ");
                    mSqlQry.Append(" DivisionMaster.DivisionName,EmpUnit.UnitName, EmpGroup.GroupName ");
                    mSqlQry.Append(", 0 AS w_Stage,LeaveApprover.emp_name AS ApproverName,workflow_emp.Emp_t_Code As Apr_emp_code, ");
                    mSqlQry.Append(" 2 as Action_Id,LeaveTrans.Adminfeedback AS Feedback_Apr,LeaveTrans.ApprovedDate AS WorkLogTime ");
                    if (!IsCallfromUtility)
                    {
                        if (objEss.UAE_version)
                        {
                            mSqlQry.Append(" ,LeaveTrans.GCC_LastWrkDate, LeaveTrans.GCC_ResumpDate ");
                        }
                    }
                    if (drpReportType == "1" && !IsCancel)
                        mSqlQry.Append(", AppliedBy.emp_name as Appliedby ");

                    // These joins follow the first branch but leave out workflow_log; both
                    // LeaveApprover and workflow_emp are resolved from AdminId1.
                    mSqlQry.Append(" From LeaveTrans inner join empinfo ON LeaveTrans.emp_code = empinfo.emp_code ");
                    mSqlQry.Append(" LEFT JOIN LeaveReasons ON LeaveTrans.ReasonId = LeaveReasons.ReasonId ");
                    if (drpReportType == "1" && !IsCancel)
                        mSqlQry.Append(" left join empinfo as AppliedBy on leavetrans.HODEmpCode = AppliedBy.emp_code ");
                    mSqlQry.Append(" LEFT JOIN empinfo LeaveApprover  ON LeaveTrans.AdminId1 = LeaveApprover.emp_code  ");
                    mSqlQry.Append(" LEFT JOIN empinfo workflow_emp on  LeaveTrans.AdminId1=workflow_emp.emp_code ");

                    mSqlQry.Append(" LEFT JOIN DivisionMaster  ON empinfo.DivisionId = DivisionMaster.DivisionId ");
                    mSqlQry.Append(" LEFT JOIN EmpGroup  ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpCategory  ON empinfo.CategoryID = EmpCategory.CategoryID ");
                    mSqlQry.Append(" LEFT JOIN EmpUnit  ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster  ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN ");
                    mSqlQry.Append(" empdept  ON empinfo.dept  = empdept.dept  LEFT JOIN empgrade  ON empinfo.gr_code = empgrade.grade  LEFT JOIN empbranch");
                    mSqlQry.Append(" ON empinfo.br_code = empbranch.branch ");
                    mSqlQry.Append(" Where 1=1 ");

                    // This branch repeats the cancellation, type, date, status, mFilter, leave
                    // type, GCC, HOD and approver filters. Their parameters are added after every
                    // first-branch parameter, since this text follows all of the first branch.
                    if (!IsCancel)
                        mSqlQry.Append(" And RefTransNo is null ");
                    else
                    {
                        mSqlQry.Append(" And RefTransNo is not null ");
                    }

                    if (LeaveTypeMod == "L")
                        mSqlQry.Append(" And LeaveType<>'O' ");
                    else if (LeaveTypeMod == "SL")
                        mSqlQry.Append(" AND SLmode = 2 ");
                    else if (LeaveTypeMod == "OD")
                        mSqlQry.Append(" And LeaveType='O' And (AppType ='' or AppType is null) ");
                    else if (LeaveTypeMod == "CO+")
                        mSqlQry.Append(" And LeaveType='O' AND AppType='CO+'");



                    // Parameters here carry a U suffix so their names differ from the first
                    // branch's, which the name-based value lookups need.
                    if (approveFromDt != "" && approvetoDt != "")
                    {
                        mSqlQry.Append(" And LeaveTrans.ApprovedDate >= ? ");
                        mSqlQry.Append(" And LeaveTrans.ApprovedDate <= ? ");

                        mCmd1.Parameters.Add("@fromDtU", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@toDtU", OleDbType.DBDate);

                        mCmd1.Parameters["@fromDtU"].Value = Convert.ToDateTime(approveFromDt);
                        mCmd1.Parameters["@toDtU"].Value = Convert.ToDateTime(approvetoDt);


                    }

                    if (appFromDt != "" && apptoDt != "")
                    {
                        mSqlQry.Append(" And LeaveTrans.Appdate >= ? ");
                        mSqlQry.Append(" And LeaveTrans.Appdate <= ? ");

                        mCmd1.Parameters.Add("@afromDtU", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@atoDtU", OleDbType.DBDate);

                        mCmd1.Parameters["@afromDtU"].Value = Convert.ToDateTime(appFromDt);
                        mCmd1.Parameters["@atoDtU"].Value = Convert.ToDateTime(apptoDt);


                    }

                    if (appStatus != "")
                    {
                        if (appStatus.Substring(0, 1) == "A") //To include "C"ancelled leaves for "A"pproved status also
                        {
                            mSqlQry.Append(" And (LeaveTrans.AppStatus = ? OR LeaveTrans.AppStatus = ?) ");
                            mCmd1.Parameters.Add("@AppStatusU", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AppStatus1U", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatusU"].Value = "A";
                            mCmd1.Parameters["@AppStatus1U"].Value = "C";
                        }
                        else
                        {
                            mSqlQry.Append(" And LeaveTrans.AppStatus = ? ");
                            mCmd1.Parameters.Add("@AppStatusU", OleDbType.VarChar);
                            mCmd1.Parameters["@AppStatusU"].Value = appStatus.Substring(0, 1);
                        }

                    }

                    // mFilter also goes into this branch unchanged.
                    if (mFilter != "") mSqlQry.Append(mFilter);

                    if (LeaveType != "")
                    {
                        mSqlQry.Append(" and LeaveTrans.UserAppType = ? ");
                        mCmd1.Parameters.Add("@UserAppTypeU", OleDbType.VarChar);
                        mCmd1.Parameters["@UserAppTypeU"].Value = LeaveType;

                    }

                    if (LeaveFromDt != "" && LeavetoDt != "")
                    {

                        mSqlQry.Append(" And ((LeaveTrans.FromDate >= ? ");
                        mSqlQry.Append(" And LeaveTrans.FromDate <= ?) ");
                        mSqlQry.Append(" Or (LeaveTrans.ToDate >= ? ");
                        mSqlQry.Append(" And LeaveTrans.ToDate <= ?)) ");

                        mCmd1.Parameters.Add("@FromDate1U", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate2U", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate3U", OleDbType.DBDate);
                        mCmd1.Parameters.Add("@FromDate4U", OleDbType.DBDate);

                        mCmd1.Parameters["@FromDate1U"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate2U"].Value = Convert.ToDateTime(LeavetoDt);
                        mCmd1.Parameters["@FromDate3U"].Value = Convert.ToDateTime(LeaveFromDt);
                        mCmd1.Parameters["@FromDate4U"].Value = Convert.ToDateTime(LeavetoDt);
                    }
                    if (!IsCallfromUtility)
                    {
                        if (objEss.UAE_version)
                        {
                            if (LastWrkingFromDt != "" && LastWrkingToDt != "")
                            {
                                mSqlQry.Append(" And (LeaveTrans.GCC_LastWrkDate >= ? ");
                                mSqlQry.Append(" And LeaveTrans.GCC_LastWrkDate <= ?) ");

                                mCmd1.Parameters.Add("@GCC_LastWrkDate3", OleDbType.DBDate);
                                mCmd1.Parameters.Add("@GCC_LastWrkDate4", OleDbType.DBDate);

                                mCmd1.Parameters["@GCC_LastWrkDate3"].Value = Convert.ToDateTime(LastWrkingFromDt);
                                mCmd1.Parameters["@GCC_LastWrkDate4"].Value = Convert.ToDateTime(LastWrkingToDt);
                            }

                            if (ResumptionFromDt != "" && ResumptionToDt != "")
                            {
                                mSqlQry.Append(" And (LeaveTrans.GCC_ResumpDate >= ? ");
                                mSqlQry.Append(" And LeaveTrans.GCC_ResumpDate <= ?) ");

                                mCmd1.Parameters.Add("@GCC_ResumpDate3", OleDbType.DBDate);
                                mCmd1.Parameters.Add("@GCC_ResumpDate4", OleDbType.DBDate);

                                mCmd1.Parameters["@GCC_ResumpDate3"].Value = Convert.ToDateTime(ResumptionFromDt);
                                mCmd1.Parameters["@GCC_ResumpDate4"].Value = Convert.ToDateTime(ResumptionToDt);
                            }
                        }
                    }
                    // The HOD condition is repeated word for word, with the approver code again
                    // written in as text.
                    if (IsHOD == "Y")
                    {
                        mSqlQry.Append(" and LeaveTrans.emp_code in (");
                        mSqlQry.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                        mSqlQry.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                        mSqlQry.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        mSqlQry.Append(" And WorkFlow_Rule.WorkModule_ID = 1 ");
                        mSqlQry.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                        mSqlQry.Append(mApproverEmpCode);
                        mSqlQry.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                    }
                    // Here the approver list is tested through an emp_code subquery on
                    // WorkFlow_log, because this branch has no workflow_log join.
                    if (pApproverEmpCode != "")
                    {
                        mSqlQry.Append(" and LeaveTrans.emp_code in (");
                        mSqlQry.Append(" SELECT WorkFlow_log.emp_code ");
                        mSqlQry.Append(" FROM WorkFlow_log ");
                        mSqlQry.Append(" Where WorkFlow_log.WorkModule_ID = 1 ");
                        mSqlQry.Append(" And WorkFlow_log.Apr_Emp_Code_Actual in (");
                        mSqlQry.Append(pApproverEmpCode);
                        mSqlQry.Append("))");
                    }


                    // Keeps only leaves with no module-1 log entry. A leave that has such entries
                    // can therefore come only from the first branch, and a leave without them only
                    // from this one.
                    mSqlQry.Append(" and transno not in(select app_id from WorkFlow_Log where WorkModule_ID  = 1)  ");
                }

                // Runs after every branch is written and before ORDER BY. It passes the command
                // and the builder by ref so it can extend both for strEmpStatus, using the empinfo
                // alias.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSqlQry, strEmpStatus, "empinfo");


                // ORDER BY is written once at the end, so it sorts the whole result across both
                // UNION branches. The default is newest application first, with TransNo descending
                // as tie-breaker and FromDate descending ahead of both in feedback mode. Any
                // mOrderby text other than the three named choices adds no ORDER BY.
                if (mOrderby == "")
                {
                    mSqlQry.Append(" Order by ");
                    if (ShowFeedbackofApprover) mSqlQry.Append(" FromDate desc,");
                    mSqlQry.Append("Appdate desc, ");
                    mSqlQry.Append(" TransNo desc");

                }
                else if (mOrderby == "Employee Code")
                    mSqlQry.Append(" Order by Emp_Code,Appdate ");
                else if (mOrderby == "Employee Name")
                    mSqlQry.Append(" Order by emp_name,Appdate ");
                else if (mOrderby == "Approved Date")
                    mSqlQry.Append(" Order by ApprovedDate desc,Appdate ");

                // The finished text is stored on mCmd1 and passed together with mCmd1.Parameters
                // to objDB.ExecDataSet, which returns the DataSet; mCmd1 is not executed directly
                // here.
                mCmd1.CommandText = mSqlQry.ToString();
                ldsCoApp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ldsCoApp;

            }
            catch (Exception ex)
            {
                // Any exception from parsing inputs or from the calls above ends here, and the
                // method returns null without using the exception. Callers must check the result
                // for null before reading tables.
                return null;

            }
        }

        /// <summary>
        /// Trims each comma-separated entry, parses it as an integer and rejoins the results with
        /// commas, so " 12, 7 ,30" becomes "12,7,30". An empty entry, as in "12,,7", or a
        /// non-numeric one makes Convert.ToInt32 throw to the caller.
        /// </summary>
        private static string JoinEmpCodeList(string empCodes)
        {
            return string.Join(",", empCodes.Split(',').Select(c => Convert.ToInt32(c.Trim())));
        }
    }
}
