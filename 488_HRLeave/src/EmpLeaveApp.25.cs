/*
 * Leave-application checks, a grid query and three reports, all built as SQL text with positional
 * ? markers whose parameters must be added in marker order. The two overlap checks read state held
 * in class fields (mTransNo, Type1, HalfType1, Type2, HalfType2) and the shared mCmd1 command, so
 * those fields must describe the current application before either is called; each returns a bool
 * and stores any exception in the ex field. TeamMemberLeaveApplication configures a caller's
 * SqlDataSource instead of running a query. The three report methods run theirs through
 * objDB.ExecDataSet and return the DataSet, or null on failure. The private mail routine reads the
 * same application fields to notify the substitute or the applicant.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.WebControls;
using SpineDBCommon;
using WebConnection;
using System.Data.Common;
using Microsoft.VisualBasic;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        public bool CheckTeamMemberAvalForLeaveApproval(string pEmp_Code, DateTime pFromDate, DateTime pToDate)
        {
            DbDataReader dtreader = null;
            try
            {
                bool found = false;
                // The builder is assigned to the shared sb field, replacing whatever text another
                // method left there.
                sb = new StringBuilder();
                sb.Append(" SELECT Transno FROM LeaveTrans ");
                // The ? markers are positional, so the six parameters added below must keep the
                // marker order: TransNo, employee, then two from/to pairs.
                sb.Append(" WHERE TransNo<>? ");
                sb.Append(" AND Emp_code = ? ");
                sb.Append(" AND AppStatus  IN ('I','A') AND RefTransNo IS NULL  AND LeaveType ='---' ");
                sb.Append(" AND ((FromDate>=? AND FromDate<=? ) OR ( ToDate>= ? AND ToDate<=? )) ");

                // When the application's first day is a half day, only rows whose first day is
                // full or the same half count as a clash; with HalfType1 "S" the clause reads
                // Type1='F' OR (Type1='H' AND HalfType1='S').
                if (Type1 == "H")
                {
                    sb.Append(" AND (Type1='F' OR  ( Type1='H' ");
                    if (HalfType1 == "F")
                        sb.Append(" AND HalfType1='F' )) ");
                    else if (HalfType1 == "S")
                        sb.Append(" AND HalfType1='S' )) ");
                }

                // Same narrowing for the last day: when HalfType2 is "F", only rows whose last day
                // is full or a first-half day pass.
                if (Type2 == "H")
                {
                    sb.Append(" AND (Type2='F' OR  ( Type2='H' ");
                    if (HalfType2 == "F")
                        sb.Append(" AND HalfType2='F')) ");
                }

                // GetCommand fills the shared mCmd1 field through ref; only its CommandText and
                // Parameters are then handed to objDB.ExecReader.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = mTransNo;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@LeaveFromDate1", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate1", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@LeaveFromDate2", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate2", OleDbType.Date).Value = pToDate;

                dtreader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the existence of a row matters; no column is read.
                if (dtreader.HasRows)
                    found = true;
                // Closed here on success; the finally block closes it on the error path and checks
                // IsClosed so Close is not attempted twice.
                dtreader.Close();
                return found;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (dtreader != null)
                    if (!dtreader.IsClosed)
                        dtreader.Close();
            }
        }

        public bool CheckTeamMemberCommitmentAsLeaveAppr(string pEmp_Code, DateTime pFromDate, DateTime pToDate)
        {
            DbDataReader dtreader = null;
            try
            {
                bool found = false;
                sb = new StringBuilder();
                sb.Append(" SELECT Transno FROM LeaveTrans ");
                sb.Append(" WHERE TransNo<>? ");
                sb.Append(" AND AltEmp_code = ? AND AltStatus IN (1,2) ");
                sb.Append(" AND AppStatus  IN ('I','A')  AND RefTransNo IS NULL  AND LeaveType ='---' ");
                sb.Append(" AND ((FromDate>=? AND FromDate<=? ) OR ( ToDate>= ? AND ToDate<=? ) ");
                // Both enclosure groups are bound to pFromDate then pToDate, so the ten parameters
                // below must keep exactly this order to line up with the markers.
                sb.Append(" OR (fromdate <= ? and todate >= ?) OR (fromdate <= ? and todate >= ?)) ");

                if (Type1 == "H")
                {
                    sb.Append(" AND (Type1='F' OR  ( Type1='H' ");
                    if (HalfType1 == "F")
                        sb.Append(" AND HalfType1='F' ))");
                    else if (HalfType1 == "S")
                        sb.Append(" AND HalfType1='S' )) ");
                }

                // When HalfType2 is "F", rows whose Type2 and HalfType2 are both empty strings or
                // both null also pass, besides full-day and first-half last days.
                if (Type2 == "H")
                {
                    sb.Append(" AND  (Type2='F' OR  (Type2='H' ");
                    if (HalfType2 == "F")
                    {
                        sb.Append(" AND HalfType2='F' )");
                        sb.Append(" OR (Type2='' AND HalfType2='') Or (Type2 is null AND HalfType2 is null)) ");
                    }
                }

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = mTransNo;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@LeaveFromDate1", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate1", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@LeaveFromDate2", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate2", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@LeaveFromDate3", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate3", OleDbType.Date).Value = pToDate;
                mCmd1.Parameters.Add("@LeaveFromDate4", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@LeaveToDate4", OleDbType.Date).Value = pToDate;
                
                dtreader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dtreader.HasRows)
                    found = true;
                dtreader.Close();
                return found;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (dtreader != null)
                    if (!dtreader.IsClosed)
                        dtreader.Close();
            }
        }

        /// <summary>
        /// Points mSqlDataSource1 at a query listing leave rows that name a substitute: applicant
        /// code and name, days as AppDay times SLmode, AltStatus and a TeamApr label built from the
        /// substitute's code and name, newest application date first. mTeamMemberApproverCode and
        /// mAltStatus narrow the list only when non-zero. pFilter is appended as raw SQL and must
        /// begin with its own AND. Errors are kept in ex and leave the data source partly set.
        /// </summary>
        public void TeamMemberLeaveApplication(ref SqlDataSource mSqlDataSource1, int mAltStatus
            , int mTeamMemberApproverCode = 0, string pFilter = "")
        {
            StringBuilder mSb = new StringBuilder();
            try
            {
                mSb.Append(" SELECT LeaveTrans.TransNo,empinfo.emp_t_code ,empinfo.emp_name ,  ");
                mSb.Append(" LeaveTrans.Appdate ,LeaveTrans.FromDate, LeaveTrans.ToDate , ");
                mSb.Append(" LeaveTrans.Remarks, LeaveTrans.AppDay*SLmode AS Days, ");
                mSb.Append(" UserAppType as LeaveType, AltStatus, LeaveTrans.AltEmp_code ,");
                // Concatenation syntax follows GDatabaseType: 4 uses concat(), 2 uses +, 3 uses
                // ||. Any other value adds no TeamApr column, and the text stays valid because the
                // previous fragment already ends with a comma.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 4:
                        mSb.Append("  concat(TeamAppr.emp_t_code , ' - ' ,  TeamAppr.emp_name) as TeamApr,");
                        break;
                    case 2:
                        mSb.Append("  TeamAppr.emp_t_code + ' - ' +  TeamAppr.emp_name as TeamApr,");
                        break;
                    case 3:
                        mSb.Append("  TeamAppr.emp_t_code || ' - ' ||  TeamAppr.emp_name as TeamApr,");
                        break;
                }

                mSb.Append(" LeaveTrans.HalfType1,LeaveTrans.HalfType2 ");
                mSb.Append(" FROM EmpInfo INNER JOIN LeaveTrans ");
                // EmpInfo is joined twice, once for the applicant and once, aliased TeamAppr, for
                // the substitute in AltEmp_code; inner joins drop rows whose substitute code has
                // no EmpInfo match.
                mSb.Append(" ON  EmpInfo.emp_code = LeaveTrans.Emp_Code  Inner join empinfo TeamAppr ");
                mSb.Append(" ON LeaveTrans.AltEmp_code=TeamAppr.emp_code ");
                mSb.Append(" WHERE AltEmp_code Is Not NULL ");
                // Cleared first so parameters from an earlier call on the same data source do not
                // pile up; the optional parameters are then added in the same order as their ?
                // markers, approver before status.
                mSqlDataSource1.SelectParameters.Clear();
                if (mTeamMemberApproverCode != 0)
                {
                    mSb.Append(" And LeaveTrans.AltEmp_code=? ");
                    mSqlDataSource1.SelectParameters.Add("@AltEmp_code", TypeCode.Int32, mTeamMemberApproverCode.ToString());
                }
                if (mAltStatus != 0)
                {
                    mSb.Append(" And LeaveTrans.AltStatus=? ");
                    mSqlDataSource1.SelectParameters.Add("@AltStatus", TypeCode.Int32, mAltStatus.ToString());
                }

                if (pFilter != "")
                    mSb.Append(pFilter);

                // The string returned by SetEmpCheckerFilter is added after the caller's filter
                // and before ORDER BY, so it lands inside the WHERE clause.
                mSb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                mSb.Append(" ORDER BY LeaveTrans.Appdate desc");
                mSqlDataSource1.SelectCommand = mSb.ToString();
                // Provider name comes from objDB and the connection string from the mProvider
                // field; objDB.GetSqlDataSource then works on the same instance by ref.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>
        /// Sends up to two mails about the application held in the class fields: a notice to the
        /// substitute in mAltEmp_code when TeamMemberAsFirstApprover is set, and a rejection notice
        /// to the applicant in mEmpCode when CallByTeamMemberAsAppr is set. Each mail is also gated
        /// by its own setup flag being "Y". Every exception is swallowed, so a failed lookup or
        /// send is silent to the caller.
        /// </summary>
        private void SendEmailForLeaveReqToTeamMember()
        {
            string mDetailMessage, mLink = default;
            try
            {
                objUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                // WebUserSetup must run first to load the two flags tested next;
                // GetOtherWebUserSetup runs only when at least one flag is "Y", and before MailUrl
                // is read.
                objUserSetup.WebUserSetup();

                if (objUserSetup.SendEmailToTeamMemOnLeaveReq == "Y"
                    || objUserSetup.SendEmailToEmpOnLeaveRejByTeam == "Y")
                {
                    StringBuilder mBuilder = new StringBuilder();
                    objUserSetup.GetOtherWebUserSetup();

                    BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                    string mTitle = "Leave application", mTo, mToName,
                        mFrom,
                        mCompanyName = mComapnyName, mBtnCaption, mEmpName;

                    // mLink keeps its default, null, unless MailUrl is non-empty.
                    if (objUserSetup.MailUrl != "")
                        mLink = objUserSetup.MailUrl;

                    if (TeamMemberAsFirstApprover && objUserSetup.SendEmailToTeamMemOnLeaveReq == "Y")
                    {
                        // objEmpInfo is reused: it is filled here with the applicant for the
                        // sender text and upper-cased name, then refilled below with the
                        // substitute, so its EmailAdd at send time is the substitute's address.
                        objEmpInfo.CallFill_EmpInfo(mEmpCode);
                        mFrom = objEmpInfo.EmpName + "-" + objEmpInfo.EmpTCode;

                        mEmpName = objEmpInfo.EmpName.ToUpper();

                        mBuilder.Append(" has applied ");
                        mBuilder.Append("Leave ");
                        mBuilder.Append(" for the period ");
                        mBuilder.Append(SpineCommon.GlobalFunctions.FormatDate(mFromDate, 6));
                        if (mhalftype1 == "F")
                            mBuilder.Append(" (First Half) ");
                        else if (mhalftype1 == "S")
                            mBuilder.Append(" (Second Half) ");
                        mBuilder.Append(" to ");
                        mBuilder.Append(SpineCommon.GlobalFunctions.FormatDate(mToDate, 6));
                        // The end date gets "(First Half)" when mhalftype2 is "F"; otherwise it
                        // repeats the start date's label, so mhalftype1 "S" with mhalftype2 empty
                        // reads "<from> (Second Half) to <to> (Second Half)", and a start with no
                        // half label leaves the end unlabelled too.
                        if (mhalftype2 == "F")
                            mBuilder.Append(" (First Half) ");
                        else
                        {
                            if (mhalftype1 == "F")
                                mBuilder.Append(" (First Half) ");
                            else if (mhalftype1 == "S")
                                mBuilder.Append(" (Second Half) ");
                        }

                        mBuilder.Append(" and selected you as substitute attendee. ");
                        mBuilder.Append("<br/>Leave Type: " + mUserAppType);
                        mBuilder.Append(" for day(s):" + mAppDay);
                        mBuilder.Append("<br/>Reason:" + mRemarks);
                        mBuilder.Append("<br/><br/>Please take appropriate action.");
                        objEmpInfo.CallFill_EmpInfo(mAltEmp_code.Value);
                        mTo = objEmpInfo.EmailAdd;
                        mToName = objEmpInfo.EmpName;
                        mBtnCaption = "FinalApp_Status";

                        mDetailMessage = SpineCommon.GlobalFunctions.GetEmailTemplate(mTitle, mFrom, mBuilder.ToString(),
                            mLink, "", "", mCompanyName, mBtnCaption);

                        // The first argument is AdminEmailAdd when that is non-empty, else mTo;
                        // the second is objEmpInfo.EmailAdd, which here equals mTo. The subject is
                        // the title plus the upper-cased applicant name.
                        SpineCommon.GlobalFunctions.SendEMail(
                            Convert.ToString(Interaction.IIf(objUserSetup.AdminEmailAdd != "", 
                            objUserSetup.AdminEmailAdd, mTo))
                            , objEmpInfo.EmailAdd, mTitle + " : " + mEmpName, mDetailMessage, true);
                    }

                    if (CallByTeamMemberAsAppr && objUserSetup.SendEmailToEmpOnLeaveRejByTeam == "Y")
                    {
                        // Lookup order is reversed from the first branch: the substitute is loaded
                        // first for mTo and the name shown as Substitute Attendee, then the
                        // applicant, so objEmpInfo.EmailAdd at send time is the applicant's
                        // address.
                        objEmpInfo.CallFill_EmpInfo(mAltEmp_code.Value);
                        mTo = objEmpInfo.EmailAdd;
                        mToName = objEmpInfo.EmpName + "-" + objEmpInfo.EmpTCode;
                        objEmpInfo.CallFill_EmpInfo(mEmpCode);
                        mFrom = objEmpInfo.EmpName + "-" + objEmpInfo.EmpTCode;

                        mEmpName = objEmpInfo.EmpName.ToUpper();

                        mBuilder.Append(" Your ");
                        mBuilder.Append("Leave application");
                        mBuilder.Append(" for the period ");
                        mBuilder.Append(SpineCommon.GlobalFunctions.FormatDate(mFromDate, 6));
                        if (mhalftype1 == "F")
                            mBuilder.Append(" (First Half) ");
                        else if (mhalftype1 == "S")
                            mBuilder.Append(" (Second Half) ");
                        mBuilder.Append(" to ");
                        mBuilder.Append(SpineCommon.GlobalFunctions.FormatDate(mToDate, 6));
                        // Same end-date labelling rule as in the first message.
                        if(mhalftype2 == "F")
                            mBuilder.Append(" (First Half) ");
                        else
                        {
                            if (mhalftype1 == "F")
                                mBuilder.Append(" (First Half) ");
                            else if (mhalftype1 == "S")
                                mBuilder.Append(" (Second Half) ");
                        }
                            

                        mBuilder.Append(" has been Rejected");
                        mBuilder.Append("<br/>Substitute Attendee : ");
                        mBuilder.Append(mToName);
                        mBuilder.Append("<br/>Remark: ");
                        // The rejection remark comes from the AltRemark member.
                        mBuilder.Append(AltRemark);
                        mBtnCaption = "FinalApp_Status";

                        mDetailMessage = SpineCommon.GlobalFunctions.GetEmailTemplate(mTitle, mFrom, mBuilder.ToString(),
                            mLink, "", "", mCompanyName, mBtnCaption);

                        // Recipients are chosen as in the first message; the subject is "Re: Leave
                        // application status ".
                        SpineCommon.GlobalFunctions.SendEMail(
                            Convert.ToString(Interaction.IIf(objUserSetup.AdminEmailAdd != "",
                            objUserSetup.AdminEmailAdd, mTo))
                            , objEmpInfo.EmailAdd, "Re: " + mTitle + " status ", mDetailMessage, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds and runs a per-employee leave total over EmpLeaveWiseCount. Each DictLeaveTypes
        /// key is used as a column name: a value of exactly "True" sums that column and adds it to
        /// Total, any other value yields a zero column under the same name, so every key appears in
        /// the result. Returns null on any exception.
        /// </summary>
        public DataSet EmpWiseLeaveCountReport(string mFilter, string FromDt, string ToDt, Dictionary<string, string> DictLeaveTypes, string strEmpStatus = "")
        {
            DataSet mDataSet = new DataSet();
            StringBuilder mSb = new StringBuilder();
            StringBuilder mLeaveSb = new StringBuilder();
            StringBuilder mLeaveCondSb = new StringBuilder();
           
            try
            {
                // Example: {CL:"True", SL:"False", PL:"True"} builds " Sum(CL) AS CL,  Sum(0) AS
                // SL,  Sum(PL) AS PL, " and " Sum(CL) + Sum(PL) +"; the trailing comma of the
                // first list is followed by the Total expression.
                foreach (KeyValuePair<string, string> Types in DictLeaveTypes)
                {
                    
                    if (Types.Value == "True")
                    {
                        mLeaveSb.Append(" Sum("); mLeaveSb.Append(Types.Key); mLeaveSb.Append(") AS ");
                        mLeaveSb.Append(Types.Key); mLeaveSb.Append(", ");

                        mLeaveCondSb.Append(" Sum("); mLeaveCondSb.Append(Types.Key); mLeaveCondSb.Append(") +");
                    }
                    else
                    {
                        mLeaveSb.Append(" Sum(0) AS ");
                        mLeaveSb.Append(Types.Key); mLeaveSb.Append(", ");
                    }
                }
                // Drops the final "+". If no value is "True" this builder is empty, Substring
                // receives -1 and throws, and the method returns null.
                if (mLeaveCondSb.ToString().Substring(checked(mLeaveCondSb.Length - 1)) == "+")
                    mLeaveCondSb = mLeaveCondSb.Remove(checked(mLeaveCondSb.Length - 1), 1);
                // Wraps the chain, giving " ( Sum(CL) + Sum(PL)) AS Total " for the example above.
                mLeaveCondSb = mLeaveCondSb.Insert(0, " (");
                mLeaveCondSb = mLeaveCondSb.Append(") AS Total ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mSb.Remove(0, mSb.Length);
                mSb.Append(" SELECT EmpLeaveWiseCount.emp_code, EmpLeaveWiseCount.emp_t_code,EmpLeaveWiseCount.emp_name,  "); 
                mSb.Append(mLeaveSb.ToString());
                mSb.Append(mLeaveCondSb.ToString());
                mSb.Append(" FROM EmpLeaveWiseCount Inner Join EmpInfo ON EmpLeaveWiseCount.emp_code=EmpInfo.emp_code ");
                mSb.Append(" where 1=1 ");
                mCmd1.Parameters.Clear();
                // The date filter applies only when both strings are non-empty; both bounds on Dt
                // are inclusive, and a string Convert.ToDateTime cannot parse makes the method
                // return null.
                if (FromDt != "" & ToDt != "")
                {
                    mSb.Append(" And EmpLeaveWiseCount.Dt >= ? And EmpLeaveWiseCount.Dt <= ? ");
                    mCmd1.Parameters.Add("@fromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDt", OleDbType.DBDate);
                    mCmd1.Parameters["@fromDt"].Value = Convert.ToDateTime(FromDt);
                    mCmd1.Parameters["@toDt"].Value = Convert.ToDateTime(ToDt);
                }
                // mFilter is raw SQL appended after the date test; the "where 1=1" above lets it
                // and every other optional piece start with AND.
                if (mFilter != "")
                    mSb.Append(mFilter);

                // SetEmployeeStatus receives both the command and the text by ref after the date
                // parameters are added, and whatever it appends sits inside the WHERE clause ahead
                // of GROUP BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSb, strEmpStatus,"empinfo");

                // Grouping by code, display code and name gives one row per employee, each type
                // column summed over the filtered rows.
                mSb.Append(" GROUP BY EmpLeaveWiseCount.emp_code, EmpLeaveWiseCount.emp_t_code,EmpLeaveWiseCount.emp_name ");
                mSb.Append(" ORDER BY  EmpLeaveWiseCount.emp_code,EmpLeaveWiseCount.emp_t_code,EmpLeaveWiseCount.emp_name ");

                mCmd1.CommandText = mSb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Same construction as the count report, over EmpLeaveInstanceCount and filtered on its
        /// FromDate; the same dictionary rules, parameter order and null result on failure apply.
        /// </summary>
        public DataSet EmpWiseLeaveInstanceReport(string mFilter, string FromDt, string ToDt, Dictionary<string, string> DictLeaveTypes, string strEmpStatus = "")
        {
            DataSet mDataSet = new DataSet();
            StringBuilder mSb = new StringBuilder();
            StringBuilder mLeaveSb = new StringBuilder();
            StringBuilder mLeaveCondSb = new StringBuilder();
           
            try
            {
                foreach (KeyValuePair<string, string> Types in DictLeaveTypes)
                {
                    if (Types.Value == "True")
                    {
                        mLeaveSb.Append(" Sum("); mLeaveSb.Append(Types.Key); mLeaveSb.Append(") AS ");
                        mLeaveSb.Append(Types.Key); mLeaveSb.Append(", ");

                        mLeaveCondSb.Append(" Sum("); mLeaveCondSb.Append(Types.Key); mLeaveCondSb.Append(") +");
                    }
                    else
                    {
                        mLeaveSb.Append(" Sum(0) AS ");
                        mLeaveSb.Append(Types.Key); mLeaveSb.Append(", ");
                    }
                }
                // As in the count report, no "True" entry leaves this builder empty and Substring
                // throws, giving null.
                if (mLeaveCondSb.ToString().Substring(checked(mLeaveCondSb.Length - 1)) == "+")
                    mLeaveCondSb = mLeaveCondSb.Remove(checked(mLeaveCondSb.Length - 1), 1);
                mLeaveCondSb = mLeaveCondSb.Insert(0, " (");
                mLeaveCondSb = mLeaveCondSb.Append(") AS Total ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mSb.Remove(0, mSb.Length);
                mSb.Append(" SELECT EmpLeaveInstanceCount.emp_code, EmpLeaveInstanceCount.emp_t_code,EmpLeaveInstanceCount.emp_name, ");
                mSb.Append(mLeaveSb.ToString());
                mSb.Append(mLeaveCondSb.ToString());
                mSb.Append(" FROM EmpLeaveInstanceCount Inner Join EmpInfo ON EmpLeaveInstanceCount.emp_code=EmpInfo.emp_code ");
                mSb.Append(" where 1=1 ");
                mCmd1.Parameters.Clear();
                if (FromDt != "" & ToDt != "")
                {
                    mSb.Append(" And EmpLeaveInstanceCount.FromDate >= ? And EmpLeaveInstanceCount.FromDate <= ? ");
                    mCmd1.Parameters.Add("@fromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDt", OleDbType.DBDate);
                    mCmd1.Parameters["@fromDt"].Value = Convert.ToDateTime(FromDt);
                    mCmd1.Parameters["@toDt"].Value = Convert.ToDateTime(ToDt);
                }
                if (mFilter != "")
                    mSb.Append(mFilter);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSb, strEmpStatus,"empinfo");

                mSb.Append(" GROUP BY EmpLeaveInstanceCount.emp_code, EmpLeaveInstanceCount.emp_t_code,EmpLeaveInstanceCount.emp_name ");
                mSb.Append(" ORDER BY EmpLeaveInstanceCount.emp_code, EmpLeaveInstanceCount.emp_t_code,EmpLeaveInstanceCount.emp_name ");

                mCmd1.CommandText = mSb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Lists approved leaves (AppStatus 'A') that end the day before, cover, or start the day
        /// after a DailyAtten day whose DAType1 or DAType2 is WO or PH, with employee code, name,
        /// dates, type and days. LeaveTypes, the date range and mFilter narrow it further. Returns
        /// null on any exception.
        /// </summary>
        public DataSet LeaveReportBeforAfter_WO_PH(string mFilter, string FromDt, string ToDt, string LeaveTypes, string strEmpStatus = "")
        {
            DataSet mDataSet = new DataSet();
            StringBuilder mSb = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mSb.Clear();
                // Database types 1 to 3 use plain date arithmetic (Dt - 1, Dt + 1); type 4 uses
                // DATE_ADD for the same tests.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 3:
                        mSb.Append(" SELECT  EmpInfo.Emp_Code, EmpInfo.Emp_T_Code, EmpInfo.Emp_Name, ");
                        mSb.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppType, LeaveTrans.AppDay ");
                        mSb.Append(" FROM DailyAtten INNER JOIN LeaveTrans ");
                        mSb.Append(" ON DailyAtten.emp_code=LeaveTrans.emp_code AND ");
                        // Example for an attendance row on the 10th typed WO: a leave from the 8th
                        // to the 9th matches the first test, one from the 5th to the 12th the
                        // second, one from the 11th onward the third. A leave matching several
                        // such days appears once per day, since nothing removes duplicates.
                        mSb.Append(" ((LeaveTrans.FromDate<=DailyAtten.Dt - 1 AND LeaveTrans.ToDate=DailyAtten.Dt - 1)  ");
                        mSb.Append(" OR (LeaveTrans.FromDate<=DailyAtten.Dt  AND LeaveTrans.ToDate>=DailyAtten.Dt )  ");
                        mSb.Append(" OR (LeaveTrans.FromDate=DailyAtten.Dt + 1  AND LeaveTrans.ToDate>=DailyAtten.Dt + 1)) ");
                        mSb.Append(" INNER JOIN EmpInfo  ");
                        mSb.Append(" ON DailyAtten.Emp_Code=EmpInfo.Emp_Code  ");
                        mSb.Append(" Where ( DailyAtten.DAType1 IN ('WO','PH') OR  DailyAtten.DAType2 IN ('WO','PH'))   ");
                        mSb.Append(" AND LeaveTrans.AppStatus='A'  ");
                        break;

                    case 4:
                        mSb.Append(" SELECT  EmpInfo.Emp_Code, EmpInfo.Emp_T_Code, EmpInfo.Emp_Name, ");
                        mSb.Append(" LeaveTrans.FromDate, LeaveTrans.ToDate, LeaveTrans.AppType, LeaveTrans.AppDay ");
                        mSb.Append(" FROM DailyAtten INNER JOIN LeaveTrans ");
                        mSb.Append(" ON DailyAtten.emp_code=LeaveTrans.emp_code ");
                        mSb.Append("  AND ( ( LeaveTrans.FromDate<= DATE_ADD(DailyAtten.Dt, interval - 1 DAY)  AND LeaveTrans.ToDate = DATE_ADD(DailyAtten.Dt , interval - 1 DAY)) ");
                        mSb.Append("  OR ( LeaveTrans.FromDate <= DailyAtten.Dt  AND LeaveTrans.ToDate >= DailyAtten.Dt )  ");
                        mSb.Append(" OR ( LeaveTrans.FromDate = DATE_ADD(DailyAtten.Dt , interval 1 DAY)  AND LeaveTrans.ToDate>=DATE_ADD(DailyAtten.Dt  , interval - 1 DAY) )) ");
                        mSb.Append(" INNER JOIN EmpInfo  ");
                        mSb.Append(" ON DailyAtten.Emp_Code=EmpInfo.Emp_Code  ");
                        mSb.Append(" Where ( DailyAtten.DAType1 IN ('WO','PH') OR  DailyAtten.DAType2 IN ('WO','PH'))   ");
                        mSb.Append(" AND LeaveTrans.AppStatus='A'  ");
                        break;
                }

                // LeaveTypes is inserted verbatim inside IN (...), so the caller passes a
                // ready-made list of quoted codes separated by commas.
                if (LeaveTypes != "")
                {
                    mSb.Append(" AND  LeaveTrans.AppType IN (");
                    mSb.Append(LeaveTypes); mSb.Append(") ");
                }
                // Cleared so the command starts with no parameters; the two dates are the only
                // ones added here, in marker order.
                mCmd1.Parameters.Clear();
                if (FromDt != "" & ToDt != "")
                {
                    // Both bounds apply to LeaveTrans.FromDate inclusively, so a leave starting
                    // before FromDt is excluded even if it runs into the period.
                    mSb.Append(" And LeaveTrans.FromDate >= ? And LeaveTrans.FromDate <= ? ");
                    mCmd1.Parameters.Add("@fromDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@toDt", OleDbType.DBDate);
                    mCmd1.Parameters["@fromDt"].Value = Convert.ToDateTime(FromDt);
                    mCmd1.Parameters["@toDt"].Value = Convert.ToDateTime(ToDt);
                }
                if (mFilter != "")
                    mSb.Append(mFilter);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSb, strEmpStatus,"empinfo");

                // No GROUP BY is used, so each matched leave and attendance day pair is its own
                // row, sorted by display code then name.
                mSb.Append(" ORDER BY EmpInfo.Emp_T_Code, EmpInfo.Emp_Name ");

                mCmd1.CommandText = mSb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
