/*
 * Builds approver-side leave queries and checks which leave transactions sit next to a requested
 * leave. GetAdminSqlForHRMobiNew writes a SELECT over LeaveTrans and the workflow tables into the
 * caller's SqlDataSource. It appends each positional "?" placeholder together with its
 * SelectParameter, so the two lists stay in the same order. ValidateSL, PrePostLeaves and
 * CheckPrePostLeaves reuse the class members mCmd1 and objDB: each prepares mCmd1 through
 * SpineGlobal.GetCommand, fills its text and parameters, and hands both to objDB. PrePostLeaves
 * first moves its two check dates for half days, weekly offs and holidays, and only then queries
 * the neighbouring leaves.
 */
#region Using 
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using SpineDBCommon.Interface;
using SpineCommon;
using SpineAttendance;
using System.Web;
using SpineWorkFlow;
using BridaFen;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WebConnection;
using System.Web.UI;


#endregion //Using 
namespace HRLeave
{
    public partial class EmpLeaveApp
    {

        /// <summary>
        /// Placeholders are positional "?" marks, so every SelectParameters.Add must happen in the
        /// same order as its "?" is appended to sb. SelectParameters is cleared in both branches
        /// before the first Add, so parameters from an earlier call on the same data source do not
        /// carry over.
        /// </summary>
        public void GetAdminSqlForHRMobiNew(ref SqlDataSource mSqlDataSource, string reportType, int ParaNo=0, string LeaveAppType="", string OtType="")
        {

            string FilterFromDate = "";
            // LeaveMnthYear is read as a year-month number. For example, 202403 gives Right 2 =
            // "03" and Left 4 = "2024", so FilterFromDate becomes "03/01/2024" (month/day/year). A
            // zero value leaves it empty and skips the month filter near the end.
            if (ESSDataFilter.LeaveMnthYear != 0) FilterFromDate = Strings.Right(ESSDataFilter.LeaveMnthYear.ToString(), 2) + "/" + "01" + "/" + Strings.Left(ESSDataFilter.LeaveMnthYear.ToString(), 4);

            byte Apr_stage = 0;
            Parameter ParaFromDate1 = new Parameter();
            Parameter ParaFromDate2 = new Parameter();
            Parameter ParaToDate = new Parameter();
            StringBuilder sb = new StringBuilder();
            

            // "Recent Applications" reaches the approver through workflowempinfo and
            // WorkFlow_Rule, matching on workflow stage and approval level. Every other report
            // type instead matches the approver stored on the WorkFlow_Log row itself.
            if (reportType == "Recent Applications")
            {
                sb.Append(" SELECT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
                sb.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
                sb.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.Appday*SLmode AS Days,");
                sb.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
                sb.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2, WorkFlow_Log.Feedback_Apr ");

                sb.Append(" FROM empinfo, LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                sb.Append(" Where empinfo.emp_code = LeaveTrans.Emp_Code  ");

                sb.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                sb.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                sb.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                sb.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");

                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
                sb.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                mSqlDataSource.SelectParameters.Clear();
                // WorkModule_ID is fixed at 1 here. The approver code comes from mEmpCode.
                mSqlDataSource.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, (1).ToString());
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, mEmpCode.ToString());
            }
            else
            {
                sb.Append(" SELECT empinfo.emp_t_code AS Emp_Code, empinfo.emp_name AS Emp_Name,");
                sb.Append(" LeaveTrans.Appdate as Apply_Date,LeaveTrans.FromDate AS From_Date,");
                sb.Append(" LeaveTrans.ToDate AS To_Date,LeaveTrans.Remarks,LeaveTrans.Appday*SLmode AS Days,");
                sb.Append(" LeaveTrans.TransNo,halftype1,halftype2,'1' as Iseditable,RefTransNo ");
                sb.Append(",UserAppType as LeaveType,LeaveTrans.Emp_Code AS Empid,type1,type2, WorkFlow_Log.Feedback_Apr ");

                sb.Append(" FROM empinfo, LeaveTrans, WorkFlow_Log ");
                sb.Append(" Where LeaveTrans.Emp_Code = empinfo.emp_code ");
                sb.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");

                sb.Append(" And WorkFlow_Log.WorkModule_ID=? ");
                // One condition accepts either the assigned or the actual approver, which is why
                // mEmpCode is bound twice: each "?" consumes its own parameter.
                sb.Append(" And (WorkFlow_Log.Apr_Emp_Code=? or WorkFlow_Log.Apr_Emp_Code_Actual=?)  ");
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, (1).ToString());
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, mEmpCode.ToString());
                mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code_Actual", TypeCode.Int32, mEmpCode.ToString());
            }

            // "History" adds no Action_ID condition, so rows in every action state are returned.
            if (reportType == "History")
            {
            }
            else
            {
                // Report types map to action codes: Recent 0, Approved 2, Rejected 3, Lapsed 4.
                // Any other text keeps the initial 0, so it filters the same way as Recent.
                if (reportType == "Recent Applications") Apr_stage = 0;
                else if (reportType == "Approved Applications") Apr_stage = 2;
                else if (reportType == "Rejected Applications") Apr_stage = 3;
                else if (reportType == "Lapsed Applications") Apr_stage = 4;
                sb.Append(" And Action_ID=? ");
                mSqlDataSource.SelectParameters.Add("@Action_ID", TypeCode.Int32, Apr_stage.ToString());
            }

            // With ParaNo 2, rows must fall inside a window of ten days either side of mFromDate.
            // For example, mFromDate 15 March gives FromDate >= 5 March and ToDate <= 25 March.
            if (ParaNo == 2)
            {
                sb.Append(" And FromDate>=? AND ToDate<=?  ");
                ParaFromDate1 = new Parameter("@FromDate1", TypeCode.DateTime, DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Day, -10, mFromDate).ToString());
                ParaFromDate2 = new Parameter("@FromDate2", TypeCode.DateTime, DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Day, 10, mFromDate).ToString());
                mSqlDataSource.SelectParameters.Add(ParaFromDate1);
                mSqlDataSource.SelectParameters.Add(ParaFromDate2);
            }

            // An empty LeaveAppType adds no leave-type condition.
            if (LeaveAppType != "")
            {
                sb.Append(" And LeaveType = ? ");
                mSqlDataSource.SelectParameters.Add("@LeaveType", TypeCode.String, LeaveAppType);
            }

            // For type "O" the rows are narrowed further by AppType. An empty OtType matches blank
            // or null AppType and adds no parameter, so the placeholder count stays in step.
            if (LeaveAppType == "O")
            {
                if (OtType == "") sb.Append(" And (AppType ='' or AppType is null) ");
                else
                {
                    sb.Append(" And AppType = ? "); mSqlDataSource.SelectParameters.Add("@AppType", TypeCode.String, OtType);
                }
            }

                if (FilterFromDate != "")
                {
                    // This is the last "?" in the statement, so its parameter must be the last one
                    // added.
                    sb.Append(" And LeaveTrans.FromDate >= ? "); mSqlDataSource.SelectParameters.Add("@FilterFromDate", DbType.Date, FilterFromDate);
                }
           
            // Newest transaction numbers come first, with application date as the tie-break.
            sb.Append(" Order by LeaveTrans.TransNo desc, LeaveTrans.Appdate desc ");

            mSqlDataSource.SelectCommand = sb.ToString();
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            // The command text, provider and connection string must be set before the data source
            // is passed to objDB.GetSqlDataSource.
            objDB.GetSqlDataSource(ref mSqlDataSource);
        }

        /// <summary>
        /// Returns false when the employee has a leave transaction ending on mDate with PL above
        /// zero, and true when no such row exists. Any exception also yields false.
        /// </summary>
        public bool ValidateSL(DateTime mDate, int mEmpcode)
        {
            DbDataReader mRead = null;
            bool ret;
            StringBuilder CmdStr = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // PL > 0 is already in the WHERE clause, so any row found here leads to false at
                // the check below.
                CmdStr.Append("Select type1,type2,PL from LeaveTrans Where ToDate=? and emp_code=? and PL > 0 ");
                mCmd1.CommandText = CmdStr.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@ToDate"].Value = mDate;
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;


                mRead = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mRead.HasRows)
                {
                    mRead.Read();
                    // Appending "" lets a null PL pass through Conversion.Val as zero. Only the
                    // first returned row is examined.
                    if (Conversion.Val(mRead["PL"] + "") > 0) ret = false;
                    else
                    {
                        ret = true;
                    }
                    mRead.Close();
                }
                else
                {

                    ret = true;

                }

            }
            catch (Exception ex)
            {
                ret = false;
            }
            finally
            {
                // The finally block closes the reader only if it is still open. This covers the
                // exception path, where the Close call inside the try was never reached.
                if (mRead != null)
                    if (!mRead.IsClosed) mRead.Close();
            }
            return ret;
        }

        public DataSet PrePostLeaves(DateTime mToDate, DateTime mFromDate, int pEmpCode, bool IgnoreWO, bool IgnorePH, string WeeklyOffList, string PHList, string lvFrmDayType, string lvFrmDayHalfType, string lvToDayType, string lvToDayHalfType, int pTransNo)
        {
            DataSet ret = default(DataSet);
            StringBuilder CmdStr = new StringBuilder();
            Boolean isFullPre = false;
            Boolean isFullPost = false;

            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                if (lvFrmDayType != string.Empty)
                {
                    if (lvFrmDayType == "H")
                    {
                        // When the from-day is a second-half ('S') half day, mToDate moves forward
                        // one day. isFullPre then limits Prev rows to leaves that have a
                        // first-half ('F') half day in type1 or type2.
                        if (lvFrmDayHalfType == "S")
                        {
                            mToDate = mToDate.AddDays(1);
                            isFullPre = true;
                        }
                        // A first-half from-day with no to-day type or half moves mFromDate back
                        // one day. isFullPost then limits Post rows to leaves that start with a
                        // second half.
                        if ((lvFrmDayHalfType == "F" & lvToDayType == string.Empty & lvToDayHalfType == string.Empty))
                        {
                            mFromDate = mFromDate.AddDays(-1);
                            isFullPost = true;
                        }

                    }
                    // This check runs only inside the non-empty from-day block. It needs
                    // lvToDayType "H", while the earlier branch needs it empty, so mFromDate is
                    // moved back at most once.
                    if (lvToDayType == "H")
                        if (lvToDayHalfType == "F")
                        {
                            mFromDate = mFromDate.AddDays(-1);
                            isFullPost = true;
                        }
                }

                // Skipping runs only when a flag is set and at least one of the two lists is
                // non-empty.
                if (IgnoreWO | IgnorePH)
                    if (WeeklyOffList.Trim() != string.Empty | PHList.Trim() != string.Empty)
                    {
                            // mToDate steps back one day at a time while it is a weekly off or
                            // holiday. The loop stops at the first day that is neither. Only the
                            // list whose flag is set is checked.
                            while (true)
                            {
                                // A weekly off is found by searching WeeklyOffList for a key. The
                                // key is the weekday (Sunday = 1) followed by WeekNumber of the
                                // day of month, or followed by "8" in even or "7" in odd weeks of
                                // the year. For example, a Saturday is 7, so the keys are "7" plus
                                // the WeekNumber result and "78" or "77".
                                if ((IgnoreWO && (Strings.InStr(1, WeeklyOffList, Conversions.ToString(DateAndTime.Weekday(mToDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Conversions.ToString(SpineCommon.GlobalFunctions.WeekNumber(mToDate.Day)), CompareMethod.Binary) > 0 | Strings.InStr(1, WeeklyOffList, Conversions.ToString(DateAndTime.Weekday(mToDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Conversions.ToString(Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, mToDate) % 2 == 0, "8", "7"))) > 0)))
                                //if WO and date is weekoff then 
                                {
                                    mToDate = mToDate.AddDays(-1);
                                }
                                else if (IgnorePH && PHList.Contains("," + SpineCommon.GlobalFunctions.FormatDate(mToDate, SpineCommon.GlobalFunctions.FormaDateOption.DateOnlySmall) + ","))
                                //else if PH and is holiday then
                                {
                                    mToDate = mToDate.AddDays(-1);
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // mFromDate uses the same tests as mToDate but steps forward instead
                            // of back.
                            while (true)
                            {
                                if ((IgnoreWO && (Strings.InStr(1, WeeklyOffList, Conversions.ToString(DateAndTime.Weekday(mFromDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Conversions.ToString(SpineCommon.GlobalFunctions.WeekNumber(mFromDate.Day)), CompareMethod.Binary) > 0 | Strings.InStr(1, WeeklyOffList, Conversions.ToString(DateAndTime.Weekday(mFromDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + Conversions.ToString(Interaction.IIf(DateAndTime.DatePart(DateInterval.WeekOfYear, mFromDate) % 2 == 0, "8", "7"))) > 0)))
                                //if WO and date is weekoff then 
                                {
                                    mFromDate = mFromDate.AddDays(1);
                                }
                                else if (IgnorePH && PHList.Contains("," + SpineCommon.GlobalFunctions.FormatDate(mFromDate, SpineCommon.GlobalFunctions.FormaDateOption.DateOnlySmall) + ","))
                                //else if PH and is holiday then
                                {
                                    mFromDate = mFromDate.AddDays(1);
                                }

                                else
                                {
                                    break;
                                }
                            }
                    }


                CmdStr.Clear();
                
                CmdStr.Append(" SELECT type1,type2,PL,CL,SL*SLmode as SL,OTH,CO,LWP,COPLUS,L1,L2,L3,L4,L5,'Prev' as leaveType from LeaveTrans ");
                CmdStr.Append(" WHERE FromDate<=? And ToDate>=? AND emp_code=?  AND leaveType='---' AND AppStatus In ('I','A')  AND RefTransNo IS NULL ");
                // By default a Prev leave must be a full day on its first day or start with a
                // second half.
                if (isFullPre) CmdStr.Append(" AND ((type1 = 'H' AND halftype1 = 'F') OR (type2 = 'H' AND halftype2 = 'F')) ");
                else
                {
                    CmdStr.Append(" AND (type1 = 'F' OR (type1 = 'H' AND halftype1 = 'S')) ");
                }
                // A non-zero pTransNo excludes that transaction from both halves of the UNION.
                if (pTransNo != 0) CmdStr.Append(" AND LeaveTrans.Transno <> ? ");
                CmdStr.Append(" UNION ALL ");
                CmdStr.Append(" SELECT type1,type2,PL,CL,SL*SLmode as SL ,OTH,CO,LWP,COPLUS,L1,L2,L3,L4,L5,'Post' as leaveType from LeaveTrans ");
                CmdStr.Append(" WHERE FromDate<=? And ToDate>=? AND emp_code=?  and leaveType='---'  AND AppStatus In ('I','A')  AND RefTransNo IS NULL ");
                // By default a Post leave must be a full day on its first day or start with a
                // first half.
                if (isFullPost) CmdStr.Append(" AND (type1 = 'H' AND halftype1 = 'S') ");
                else
                {
                    CmdStr.Append(" AND (type1 = 'F' OR (type1 = 'H' AND halftype1 = 'F')) ");
                }
                if (pTransNo != 0) CmdStr.Append(" AND LeaveTrans.Transno <> ? ");

                mCmd1.CommandText = CmdStr.ToString();
                // Parameter order must match the placeholders: ToDate, ToDate1, emp_code, the
                // optional Transno, then FromDate1, FromDate2, emp_code1 and the optional
                // Transno1. Both date pairs get the same value because each query compares one
                // date against both FromDate and ToDate.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                if (pTransNo != 0) mCmd1.Parameters.Add("@Transno", OleDbType.Integer).Value = pTransNo;
                mCmd1.Parameters["@Todate"].Value = mToDate;
                mCmd1.Parameters["@Todate1"].Value = mToDate;
                mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                if (pTransNo != 0) mCmd1.Parameters.Add("@Transno1", OleDbType.Integer).Value = pTransNo;
                mCmd1.Parameters["@FromDate1"].Value = mFromDate;
                mCmd1.Parameters["@FromDate2"].Value = mFromDate;
                mCmd1.Parameters["@emp_code1"].Value = pEmpCode;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // ret ends up as ds either way. It stays null only when an exception skips these
                // lines.
                if (!Information.IsNothing(ds)) ret = ds;
                ret = ds;

            }
            catch (Exception ex)
            {



            }
            finally
            {
            }

            return ret;
        }

        /// <summary>
        /// Prev rows are LeaveTrans rows whose FROMDATE equals the employee's latest FROMDATE on or
        /// before mFromDate. Post rows are those whose FROMDATE equals the latest FROMDATE among
        /// that employee's leaves ending on or after mToDate. Only FROMDATE and APPTYPE are
        /// returned, and the method returns null on an exception.
        /// </summary>
        public DataSet CheckPrePostLeaves(DateTime mToDate, DateTime mFromDate, int pEmpCode)
        {
            DataSet ret = default(DataSet);
            StringBuilder CmdStr = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                CmdStr.Append(" SELECT FROMDATE, APPTYPE,'Prev' as leaveType from LeaveTrans ");
                CmdStr.Append(" WHERE FROMDATE IN( ");
                CmdStr.Append(" SELECT MAX(FROMDATE) from LeaveTrans ");
                CmdStr.Append(" WHERE FROMDATE<=? ");
                CmdStr.Append(" AND EMP_CODE=? ) ");
                CmdStr.Append(" UNION ALL ");
                CmdStr.Append(" SELECT FROMDATE, APPTYPE,'Post' as leaveType from LeaveTrans ");
                CmdStr.Append(" WHERE FROMDATE IN( ");
                CmdStr.Append(" SELECT MAX(FROMDATE) from LeaveTrans ");
                CmdStr.Append(" WHERE TODATE>=? ");
                CmdStr.Append(" AND EMP_CODE=? ) ");

                mCmd1.CommandText = CmdStr.ToString();
                mCmd1.Parameters.Clear();
                // The Add order gives FromDate, emp_code, ToDate, emp_code1, matching the four
                // placeholders in the order they appear in the text.
                mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                mCmd1.Parameters["@FromDate"].Value = mFromDate;
                mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                mCmd1.Parameters["@ToDate"].Value = mToDate;
                mCmd1.Parameters["@emp_code1"].Value = pEmpCode;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (!Information.IsNothing(ds)) ret = ds;
                ret = ds;

            }
            catch (Exception ex)
            {
            }
            finally
            {
            }

            return ret;
        }
    }
}
