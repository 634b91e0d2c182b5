/*
 * Data-access methods for the appraisal (PMS) module. Each query method builds SQL text in the
 * shared sb builder and binds OleDb "?" parameters on mCmd1 in the same order their placeholders
 * appear, because OleDb binds by position rather than by name. The DataTable-returning methods
 * give null on any exception. ProcessAutoEmpAppraisal files appraisals for a whole PMS category:
 * it reads the employee and goal lists, inserts AppraisalValues and AppraisalSubmit rows in one
 * objDB transaction using commands prepared by two private helpers, then optionally emails or
 * texts each employee's approver. GetPMSResubmissionEmp configures a SqlDataSource passed by
 * reference instead of returning data.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineDBCommon;
using WebConnection;
using System.Data.Common;
using System.Linq;
using System.Data.SqlClient;
using SpineCommon;
using HRUserSetup;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns promotion details per AppraisalSubmit row, with the proposed new designation,
        /// division, group, unit and category names and the promoting HOD's name and code. Each
        /// filter is optional: zero ids and a blank promotion flag add no clause. ISHOD "Y" limits
        /// rows to employees for whom pEmpCode is a PMS workflow approver. Rows come back in no
        /// fixed order because no ORDER BY is added.
        /// </summary>
        public DataTable getPromotionInfoRpt(int mPeriodId, string mPromoted, int mPmsCategoryId, 
            string mFilterCond, string ISHOD, int pEmpCode = 0, string strEmpStatus = "")
        {
            DataTable mTable1 = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("SELECT AppraisalSubmit.PeriodId, AppraisalPeriod.PeriodAlias, ");
                sb.Append(" AppraisalSubmit.emp_code, empinfo.emp_name, empinfo.emp_t_code, ");
                sb.Append(" PromoHODEmp_Code, hod.emp_name as hod_name, hod.emp_t_code as hod_t_code, ");
                sb.Append(" PromoFlag, PromoRemark, ");
                sb.Append(" AppraisalSubmit.gr_code_new, AppraisalSubmit.br_code_new, AppraisalSubmit.dept_new, ");
                sb.Append(" DesigMaster.DesigName,DivisionMaster.DivisionName, EmpGroup.GroupName,  ");
                sb.Append(" EmpUnit.UnitName,  EmpCategory.CategoryName  ");
                sb.Append(" FROM AppraisalSubmit INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalSubmit.PeriodId = AppraisalPeriod.PeriodId INNER JOIN empinfo ");
                // The HOD and the master tables are LEFT joins, so a submission with no HOD or no
                // proposed designation, division and so on still appears, with nulls in those
                // columns.
                sb.Append(" ON AppraisalSubmit.emp_code = empinfo.emp_code LEFT JOIN empinfo hod ");
                sb.Append(" ON AppraisalSubmit.PromoHODEmp_Code = hod.emp_code ");
                sb.Append(" LEFT JOIN DesigMaster  ");
                sb.Append(" ON AppraisalSubmit.DesigId_New = DesigMaster.DesigId LEFT JOIN DivisionMaster   ");
                sb.Append(" ON AppraisalSubmit.DivisionId_New = DivisionMaster.DivisionId LEFT JOIN EmpGroup  ");
                sb.Append(" ON AppraisalSubmit.GroupId_New = EmpGroup.GroupID LEFT JOIN EmpUnit  ");
                sb.Append(" ON AppraisalSubmit.UnitId_New = EmpUnit.UnitID LEFT JOIN EmpCategory  ");
                sb.Append(" ON AppraisalSubmit.CategoryId_New = EmpCategory.CategoryID  ");
                // "1=1" lets every optional clause below start with AND, whichever of them are
                // present.
                sb.Append(" WHERE 1=1 ");

                if (ISHOD == "Y")
                {
                    sb.Append(" AND AppraisalSubmit.emp_code in ( SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    // pEmpCode is an int, so its digits go straight into the text without a
                    // parameter. The placeholder count stays equal to the number of parameters
                    // added below.
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Emp_Code = "); sb.Append(pEmpCode);
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = "); sb.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS));
                    // Level ids above 1 restrict the list to employees for whom pEmpCode approves
                    // at a workflow level other than the first.
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 ) ");
                }

                // Parameters are cleared before any are added, so none left on mCmd1 by an earlier
                // call can shift the positional binding.
                mCmd1.Parameters.Clear();
                // A period id of 0 means all periods; the parameter is added only when its
                // placeholder is appended, so the counts stay matched.
                if (mPeriodId != 0)
                {
                    sb.Append(" AND AppraisalSubmit.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                }
                // A null mPromoted throws here, and the catch then returns null instead of a
                // table.
                if (mPromoted.Trim() != "")
                {
                    sb.Append(" AND PromoFlag = ? ");
                    mCmd1.Parameters.Add("@PromoFlag", OleDbType.TinyInt);
                    mCmd1.Parameters["@PromoFlag"].Value = mPromoted;
                }
                if (mPmsCategoryId != 0)
                {
                    sb.Append(" AND empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPmsCategoryId;
                }

                // mFilterCond is appended as raw text after the WHERE clauses, so it must be empty
                // or begin with a conjunction such as AND.
                sb.Append(mFilterCond);

                // SetEmployeeStatus receives both the command and the builder by reference, so any
                // status clause it adds follows the period, flag and category placeholders.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                mCmd1.CommandText = sb.ToString();
                
                mTable1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mTable1;
            }
            catch (Exception)
            {
                mTable1 = null;
                return null;
            }
        }


        /// <summary>
        /// Builds one of three reports for a period, chosen by mReportFor: "successor" pairs each
        /// employee with their named successor, "keyemployee" lists key employees still in service,
        /// and "gradechange" lists employees with a proposed new grade. Results are sorted by
        /// employee code.
        /// </summary>
        public DataTable GetSucessor_Key_GradeChangeListRpt(int mPeriodId, int mPMSCategoryId, 
            string mFilter, string mReportFor, string strEmpStatus)
        {

            DataTable mTable1 = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Parameters are cleared before the branch because the "keyemployee" branch adds
                // its own parameter ahead of the shared period parameter.
                mCmd1.Parameters.Clear();
                // Only the exact lowercase strings are matched. Any other value leaves the builder
                // without a SELECT, and only the trailing clauses are appended.
                if (mReportFor == "successor")
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.DesigId, DesigMaster.DesigName, ");
                    sb.Append(" SuccessorEmpinfo.emp_code SuccEmp_code, SuccessorEmpinfo.emp_t_code SuccEmp_t_code, SuccessorEmpinfo.emp_name SuccEmp_name, ");
                    sb.Append(" SuccessorEmpinfo.DesigId SuccDesigId, SuccessorDesigmaster.DesigName SuccDesigName ");
                    sb.Append(" FROM empinfo INNER JOIN AppraisalSubmit ");
                    sb.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code Left JOIN DesigMaster ");
                    // The successor join is INNER, so employees whose appraisal names no successor
                    // (emp_code_sucr with no matching empinfo row) are left out.
                    sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId INNER JOIN empinfo SuccessorEmpinfo ");
                    sb.Append(" ON AppraisalSubmit.emp_code_sucr = SuccessorEmpinfo.emp_code Left JOIN DesigMaster SuccessorDesigmaster ");
                    sb.Append(" ON SuccessorEmpinfo.DesigId = SuccessorDesigmaster.DesigId ");
                    sb.Append(" WHERE 1=1 ");
                }
                if (mReportFor == "keyemployee")
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.DesigId, DesigMaster.DesigName, empinfo.do_join, empinfo.do_left ");
                    sb.Append(" FROM empinfo INNER JOIN AppraisalSubmit ");
                    sb.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code left JOIN DesigMaster ");
                    sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                    // do_left must be later than the current time, so people whose leaving date
                    // has passed drop out. A NULL do_left also fails the comparison under SQL
                    // rules, so such rows are excluded too.
                    sb.Append(" WHERE AppraisalSubmit.IsKeyEmp = 1 AND empinfo.do_left > ? ");
                    // This is the first placeholder in this branch's text, so it is added before
                    // the @PeriodId parameter below.
                    mCmd1.Parameters.Add("@do_left", OleDbType.Date);
                    mCmd1.Parameters["@do_left"].Value = GlobalFunctions.getDateTimeNow();
                }
                if (mReportFor == "gradechange")
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.gr_code, AppraisalSubmit.gr_code_new ");
                    sb.Append(" FROM empinfo INNER JOIN AppraisalSubmit ");
                    sb.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code ");
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL:
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQLNew:
                            // On SQL Server both an empty string and NULL mean "no new grade". For
                            // example, gr_code_new = '' is excluded here but would pass the Access
                            // clause below.
                            sb.Append(" WHERE (AppraisalSubmit.gr_code_new <> '' AND AppraisalSubmit.gr_code_new IS NOT NULL) ");
                            break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.ACCESS:
                            sb.Append(" WHERE (AppraisalSubmit.gr_code_new IS NOT NULL) ");
                            break;
                    }
                }
                // Unlike getPromotionInfoRpt, the period filter is always applied. A period id of
                // 0 is bound as-is, not treated as "all periods".
                sb.Append(" AND AppraisalSubmit.PeriodId = ? ");
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                if (mPMSCategoryId != 0)
                {
                    sb.Append(" And empinfo.PMSCategoryId =? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                }
                // A null mFilter passes this test, and StringBuilder.Append(null) adds nothing.
                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by empinfo.emp_t_code ");
                mCmd1.CommandText = sb.ToString();
                mTable1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mTable1;
            }
            catch (Exception)
            {
                mTable1 = null;
                return null;
            }
        }

        
        /// <summary>
        /// Lists active employees (EmpStatus 'A') of one PMS category, narrowed further by the
        /// clause SetEmpCheckerFilter returns. ProcessAutoEmpAppraisal uses this list as the set of
        /// employees to process.
        /// </summary>
        public DataTable GetEmpList_PMSAutoEmpAppraisal(int mPMSCategoryId)
        {
            DataTable mTable1 = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT emp_code, emp_t_code, emp_name, Email, PMSCategoryId ");
                sb.Append(" FROM empinfo WHERE EmpStatus = 'A' AND PMSCategoryId = ? ");
                // The checker filter is appended as plain text after the category placeholder and
                // adds no parameter here. The single @PMSCategoryId parameter therefore binds to
                // the only "?".
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                
                mTable1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return mTable1;
            }
            catch (Exception)
            {
                mTable1 = null;
                return null;
            }
        }

       
        /// <summary>
        /// Files the goal values and a submission row for every employee returned by
        /// GetEmpList_PMSAutoEmpAppraisal for the category. It then notifies approvers if the PMS
        /// settings ask for it. The result is a user-facing status string, never an exception:
        /// refusals, success and failure are all reported through the text.
        /// </summary>
        public string ProcessAutoEmpAppraisal(int mEmpCode, int mPeriodId, int EmpWStage, int mPMSCategoryId, string mFilterCond)
        {
            string mReturnVal = string.Empty;

            string mSelfDesc = "[Auto Self Appraisal By HR]";
                        
            string mAdminEmailAdd = string.Empty;
            string mToEmail = string.Empty;
            string mMobNo = string.Empty;

            string mMessageBody = string.Empty;

            string mEmpName = string.Empty;
            string mEmpTCode = string.Empty;
            string mEmpNameTCode = string.Empty;

            string mEmailTitle = string.Empty;

            StringBuilder mMessage = null;

            DataTable dtAllData = null;
           
            DataTable dtValue = null;
            DataTable dtValue1 = null;
            DataTable dtEmp = null;

            DataSet mHODDs = null;

            OleDbCommand mSaveCmd = null;
            OleDbCommand mSubmitCmd = null;
            
            try
            { 
                dtEmp = new DataTable();
                dtEmp = GetEmpList_PMSAutoEmpAppraisal(mPMSCategoryId);
                
                dtAllData = new DataTable();
                // AppraisalValueList supplies the goal rows used as templates below. The process
                // needs its RecordType, GoalType, AppId, emp_code, GoalBaseVal, ForHODOnly and
                // GoalGraceVal columns.
                dtAllData = AppraisalValueList(mEmpCode, mPeriodId, EmpWStage, mPMSCategoryId, mFilterCond);

                if (dtAllData != null && dtEmp != null)
                {
                    // The process stops only when both tables are empty. With goal rows but no
                    // employees it still runs, inserting just the GoalType 2/4 rows and no
                    // submissions.
                    if (dtAllData.Rows.Count == 0 && dtEmp.Rows.Count == 0)
                    {
                        mReturnVal = "Can not process as data not found!!";
                    }
                    else
                    {
                        dtAllData.DefaultView.RowFilter = "";                                                
                        // Any row with RecordType 'U' blocks the whole run, so nothing is inserted
                        // if even one employee has already entered their appraisal.
                        dtAllData.DefaultView.RowFilter = "RecordType = 'U'";
                        if (dtAllData.DefaultView.Count > 0)
                        {
                            mReturnVal = "Can not process as employees have done their appraisal";
                        }
                        else
                        {
                            dtAllData.DefaultView.RowFilter = "";
                            // GoalType 0 and 1 rows are common templates, copied for every
                            // employee. DefaultView.ToTable copies only the rows the current
                            // RowFilter shows.
                            dtAllData.DefaultView.RowFilter = "GoalType in (0,1)";
                            dtValue = dtAllData.DefaultView.ToTable();

                            dtAllData.DefaultView.RowFilter = "";
                            // GoalType 2 and 4 rows already carry their own emp_code and are
                            // inserted once each, as they stand.
                            dtAllData.DefaultView.RowFilter = "GoalType in (2,4)";                            
                            dtValue1 = dtAllData.DefaultView.ToTable();

                            // sb must be allocated before the two helpers run, because both call
                            // sb.Clear() and read their command text back from it.
                            sb = new StringBuilder();
                            mSaveCmd = new OleDbCommand();
                            AppraisalValuesTransCmd(mSaveCmd);

                            mSubmitCmd = new OleDbCommand();
                            AppraisalSubmitTransCmd(mSubmitCmd);

                            // The transaction starts only after both commands are fully prepared.
                            // Every insert from here to CommitTrans succeeds or is rolled back
                            // together by the catch.
                            objDB.BeginTrans();
                            if (dtValue1 != null)
                            {
                                for (int j = 0; j < dtValue1.Rows.Count; j++)
                                {
                                    // Val reads the leading number of the text and gives 0 for
                                    // text that is not a number. A DBNull cell becomes "" through
                                    // Convert.ToString and so is stored as 0.
                                    mSaveCmd.Parameters["@AppId"].Value = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue1.Rows[j]["AppId"]))));
                                    mSaveCmd.Parameters["@Emp_Code"].Value = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue1.Rows[j]["emp_code"]))));
                                    mSaveCmd.Parameters["@SelfDesc"].Value = mSelfDesc;
                                    mSaveCmd.Parameters["@GoalBaseVal"].Value = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue1.Rows[j]["GoalBaseVal"])));
                                    // Convert.ToByte throws for values outside 0–255. That
                                    // exception reaches the catch and rolls back the whole batch.
                                    mSaveCmd.Parameters["@ForHODOnly"].Value = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue1.Rows[j]["ForHODOnly"])));
                                    mSaveCmd.Parameters["@GoalGraceVal"].Value = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue1.Rows[j]["GoalGraceVal"])));

                                    objDB.ExecTrans(mSaveCmd.CommandText, mSaveCmd.Parameters);
                                }
                            }
                            if (dtValue != null)
                            {
                                // This is a cross product of employees and template rows. For
                                // example, 3 employees and 4 rows of GoalType 0/1 give 12 inserts,
                                // each using the template's AppId and values under the employee's
                                // own code.
                                for (int i = 0; i < dtEmp.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dtValue.Rows.Count; j++)
                                    {
                                        mSaveCmd.Parameters["@AppId"].Value = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue.Rows[j]["AppId"]))));
                                        mSaveCmd.Parameters["@Emp_Code"].Value = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtEmp.Rows[i]["emp_code"]))));
                                        mSaveCmd.Parameters["@SelfDesc"].Value = mSelfDesc;
                                        mSaveCmd.Parameters["@GoalBaseVal"].Value = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue.Rows[j]["GoalBaseVal"])));
                                        mSaveCmd.Parameters["@ForHODOnly"].Value = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue.Rows[j]["ForHODOnly"])));
                                        mSaveCmd.Parameters["@GoalGraceVal"].Value = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtValue.Rows[j]["GoalGraceVal"])));

                                        objDB.ExecTrans(mSaveCmd.CommandText, mSaveCmd.Parameters);
                                    }
                                }
                            }
                            if (dtEmp != null)
                            {
                                for (int p = 0; p < dtEmp.Rows.Count; p++)
                                {
                                    mSubmitCmd.Parameters["@emp_code"].Value = Convert.ToInt32(dtEmp.Rows[p]["emp_code"]);
                                    mSubmitCmd.Parameters["@PeriodId"].Value = mPeriodId;
                                    // SubmitHODFlag1 = 1 marks each form as already passed to the
                                    // first approval stage. SubmitEmpDt is set to the time of
                                    // processing.
                                    mSubmitCmd.Parameters["@SubmitHODFlag1"].Value = 1;
                                    mSubmitCmd.Parameters["@SubmitEmpDt"].Value = GlobalFunctions.getDateTimeNow();

                                    objDB.ExecTrans(mSubmitCmd.CommandText, mSubmitCmd.Parameters);
                                }
                            }

                            // The data is final from this point. Anything after it only sends
                            // notifications and cannot undo the inserts.
                            objDB.CommitTrans(true);

                            objsetup = new PayslipUserSetUp(mProvider);
                            objsetup.GetPMSSettings();
                            
                            // Notifications are skipped entirely unless email or SMS to the HOD is
                            // turned on in the PMS settings.
                            if (objsetup.EmailToHODPMS == "Y" || objsetup.SMSToHODPMS == "Y")
                            {
                                objsetup.GetOtherWebUserSetup();
                                objsetup.WebUserSetup();
                                mAdminEmailAdd = objsetup.AdminEmailAdd;
                                // A blank admin address returns at once, after the commit. In that
                                // case no SMS is sent either, even when SMS is turned on.
                                if (mAdminEmailAdd == string.Empty)
                                {
                                    mReturnVal = "Process completed successfully.<br/>Email not send because Administrator Email was blank.";
                                    return mReturnVal;
                                }

                                AppraisalPeriod ap = new AppraisalPeriod(mProvider);
                                ap.fillAppraisalPeriod(mPeriodId);

                                // The period text is built once and shared by every employee's
                                // message. The employee's name and code are passed to the template
                                // separately.
                                mMessage = new StringBuilder();
                                mMessage.Append(" has submitted appraisal form for the period (");
                                mMessage.Append(ap.PeriodAlias);
                                mMessage.Append(") from the date ");
                                mMessage.Append(GlobalFunctions.FormatDate(ap.FromDt));
                                mMessage.Append(" to ");
                                mMessage.Append(GlobalFunctions.FormatDate(ap.ToDt));
                                               
                                for (int p = 0; p < dtEmp.Rows.Count; p++)
                                {
                                    mEmpName = Convert.ToString(dtEmp.Rows[p]["emp_name"]);
                                    mEmpTCode = Convert.ToString(dtEmp.Rows[p]["emp_t_code"]);

                                    mEmpNameTCode = mEmpName + " - " + mEmpTCode;

                                    mMessageBody = GlobalFunctions.GetEmailTemplate("Appraisal Submission", 
                                                    mEmpNameTCode, mMessage.ToString(), objsetup.MailUrl, "", "", mEmailTitle, "");

                                    mToEmail = string.Empty;
                                    mMobNo = string.Empty;
                                    // Only the first row of the approver lookup is used. The email
                                    // and mobile are reset above, so one employee's recipient
                                    // never carries over to the next.
                                    mHODDs = HRApproverDetails(Convert.ToInt32(dtEmp.Rows[p]["emp_code"]), 1, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS));
                                    if (mHODDs != null)
                                    {
                                        if (mHODDs.Tables[0].Rows.Count > 0)
                                        {
                                            mToEmail = Convert.ToString(mHODDs.Tables[0].Rows[0]["Email"]);
                                            mMobNo = Convert.ToString(mHODDs.Tables[0].Rows[0]["mob_tel"]);
                                        }
                                    }

                                    if (mToEmail != string.Empty && mAdminEmailAdd != string.Empty 
                                        && objsetup.EmailToHODPMS == "Y")
                                    {
                                        GlobalFunctions.SendEMail(mAdminEmailAdd, mToEmail, "Appraisal submitted by : " + mEmpName + "-[" + mEmpTCode + "] ", mMessageBody, true);
                                    }
                                    
                                    // SMS goes out independently of email. An approver with a
                                    // mobile number but no email still gets the text when SMS is
                                    // enabled.
                                    if (mMobNo != string.Empty && objsetup.SMSToHODPMS == "Y")
                                    {
                                        string mSMSBody = " Appraisal submitted by  the employee " + mEmpName + "-[" + mEmpTCode + "] ";

                                        // A null MailUrl becomes "" before trimming, so the
                                        // template call always receives a string.
                                        mSMSBody = GlobalFunctions.GetSMSTemplate((objsetup.MailUrl ?? "").Trim(), mSMSBody);

                                        GlobalFunctions.SendSMS(objsetup.SMSUrl, objsetup.SMSSender, objsetup.SMSUserId, objsetup.SMSPassword, mMobNo, mSMSBody);
                                    }
                                }
                            }

                            mReturnVal = "Process completed successfully.";
                        }
                    }
                }
                else
                    mReturnVal = "Details not available.";

                return mReturnVal;
            }
            catch (Exception)
            {
                // Any exception inside the try reaches this point, including one thrown while
                // notifying after CommitTrans. In that case the caller sees the error text
                // although the inserts were already committed.
                objDB.RollbackTrans(true);
                return mReturnVal = "Process not completed, some error occurred.";
            }
            finally
            { }
        }


        /// <summary>
        /// Prepares, but does not run, the INSERT that creates one AppraisalSubmit row per
        /// employee. The caller fills the four values for each row. The text is taken from the
        /// shared sb field, which must already be allocated.
        /// </summary>
        private void AppraisalSubmitTransCmd(OleDbCommand mSubmitCmd)
        {
            sb.Clear();
            sb.Append(" INSERT INTO AppraisalSubmit(");
            sb.Append(" emp_code, PeriodId, SubmitHODFlag1, SubmitEmpDt) ");
            sb.Append(" VALUES(?, ?, ?, ?) ");

            mSubmitCmd.Parameters.Clear();
            // Parameters are declared in the same order as the column list and the four "?"
            // markers, because OleDb binds them by position.
            mSubmitCmd.Parameters.Add("@emp_code", OleDbType.Integer);
            mSubmitCmd.Parameters.Add("@PeriodId", OleDbType.Integer);
            mSubmitCmd.Parameters.Add("@SubmitHODFlag1", OleDbType.SmallInt);
            mSubmitCmd.Parameters.Add("@SubmitEmpDt", SpineGlobal.OleDbDateTime());
            
            mSubmitCmd.CommandText = sb.ToString();
        }


        /// <summary>
        /// Prepares, but does not run, the INSERT for one AppraisalValues row.
        /// ProcessAutoEmpAppraisal reuses it for every goal row by changing only the parameter
        /// values.
        /// </summary>
        private void AppraisalValuesTransCmd(OleDbCommand mSaveCmd)
        {
            sb.Clear();
            sb.Append("INSERT INTO AppraisalValues(");
            sb.Append(" AppId, Emp_Code, SelfDesc, GoalBaseVal, ForHODOnly, GoalGraceVal) ");
            sb.Append(" VALUES (?, ?, ?, ?, ?, ?)");
            
            // Clearing first means a command reused across calls still ends up with exactly six
            // parameters in column order.
            mSaveCmd.Parameters.Clear();
            mSaveCmd.Parameters.Add("@AppId", OleDbType.Integer);
            mSaveCmd.Parameters.Add("@Emp_Code", OleDbType.Integer);
            mSaveCmd.Parameters.Add("@SelfDesc", OleDbType.VarChar);
            mSaveCmd.Parameters.Add("@GoalBaseVal", OleDbType.Double);
            mSaveCmd.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
            mSaveCmd.Parameters.Add("@GoalGraceVal", OleDbType.Double);
            mSaveCmd.CommandText = sb.ToString();
        }


        /// <summary>
        /// Sets the employee sign-off flag on the AppraisalSubmit row for one employee and period,
        /// with 1 as the default value. No row is inserted if none exists.
        /// </summary>
        public bool SetSignOffByEmp(int mEmpCode, int mPeriodId, byte mSignOffByEmp = 1)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append("UPDATE AppraisalSubmit SET SignOffByEmp = ?");
                sb.Append(" WHERE emp_code=? AND PeriodId=?");
                
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SignOffByEmp", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@SignOffByEmp"].Value = mSignOffByEmp;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                
                // True means only that no exception was raised. An UPDATE that matches no row
                // still returns true.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            { }
        }


        /// <summary>
        /// Lists employees whose appraisal for the period has been submitted and completed by HR,
        /// with their sign-off state. A null mSignOff lists everyone. A value of 0 lists those not
        /// yet signed off, including rows whose flag was never set. Any other value matches that
        /// flag exactly. Results are ordered by employee name.
        /// </summary>
        public DataTable GetSignOffByEmpRpt(int mPeriodId, byte? mSignOff, string mFilterCond, string strEmpStatus = "")
        {
            DataTable mTable1 = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, ");
                sb.Append(" empinfo.emp_name, empinfo.PMSCategoryId, ");
                sb.Append(" PMSCategory.PMSCategoryName, AppraisalSubmit.SignOffByEmp ");
                sb.Append(" FROM empinfo INNER JOIN AppraisalSubmit ");
                // PMSCategory is an INNER join, so employees whose category id has no PMSCategory
                // row are dropped.
                sb.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code INNER JOIN PMSCategory ");
                sb.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                sb.Append(" WHERE AppraisalSubmit.SubmitHRFlag=1 AND AppraisalSubmit.CompletedByHRFlag=1 ");
                sb.Append(" AND AppraisalSubmit.PeriodId = ? ");
                // mFilterCond is raw text placed after the period placeholder. It must be empty or
                // start with a conjunction.
                sb.Append(mFilterCond);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                if (mSignOff.HasValue)
                {
                    // Treating NULL like 0 counts rows where SignOffByEmp was never written as not
                    // signed off. The clause still has one placeholder, so one parameter serves
                    // both branches.
                    if (mSignOff == 0)
                    {
                        sb.Append(" AND (AppraisalSubmit.SignOffByEmp = ? OR AppraisalSubmit.SignOffByEmp IS NULL) ");
                    }
                    else
                    {
                        sb.Append(" AND AppraisalSubmit.SignOffByEmp = ? ");
                    }
                }
                sb.Append(" ORDER BY empinfo.emp_name");
                mCmd1.CommandText = sb.ToString();
                // The sign-off parameter is added after SetEmployeeStatus has run, matching where
                // its placeholder sits in the text, since OleDb binds by position.
                if (mSignOff.HasValue)
                {
                    mCmd1.Parameters.Add("@SignOffByEmp", OleDbType.TinyInt);
                    mCmd1.Parameters["@SignOffByEmp"].Value = mSignOff;
                }
                mTable1 = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mTable1;
            }
            catch (Exception)
            {
                mTable1 = null;
                return null;
            }
        }


        /// <summary>
        /// Configures the caller's SqlDataSource to list the period's AppraisalSubmit rows with
        /// every approval-stage flag, approver and date, ordered by employee submission date.
        /// pCalfrom "HOD" limits the list to employees that pAprEmpCode approves in the PMS
        /// workflow at a level other than 1.
        /// </summary>
        public void GetPMSResubmissionEmp(ref SqlDataSource SqlDataSource1, int pPeriodId, string mFilter, string pCalfrom, string pAprEmpCode, string strEmpStatus)
        {
            // Any exception is swallowed. The data source may then be left with a partial select
            // command or with parameters from this or an earlier call.
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT AppraisalSubmit.emp_code,  empinfo.emp_name, empinfo.emp_t_code, ");
                sb.Append(" AppraisalPeriod.PeriodAlias, AppraisalSubmit.PeriodId, AppraisalSubmit.SubmitEmpDt, ");

                sb.Append(" AppraisalSubmit.SubmitHODFlag1, AppraisalSubmit.HeadEmp_Code1, AppraisalSubmit.SubmitDtHOD1, ");
                sb.Append(" AppraisalSubmit.SubmitHODFlag2, AppraisalSubmit.HeadEmp_Code2, AppraisalSubmit.SubmitDtHOD2, ");
                sb.Append(" AppraisalSubmit.SubmitHODFlag3, AppraisalSubmit.HeadEmp_Code3, AppraisalSubmit.SubmitDtHOD3, ");
                sb.Append(" AppraisalSubmit.SubmitHODFlag4, AppraisalSubmit.HeadEmp_Code4, AppraisalSubmit.SubmitDtHOD4, ");
                sb.Append(" AppraisalSubmit.SubmitHODFlag5, AppraisalSubmit.HeadEmp_Code5, AppraisalSubmit.SubmitDtHOD5, ");

                sb.Append(" AppraisalSubmit.SubmitHRFlag, AppraisalSubmit.CompletedByHRFlag, AppraisalSubmit.HREmp_Code, ");
                sb.Append(" AppraisalSubmit.SubmitDtHR, AppraisalSubmit.SignOffByEmp ");

                sb.Append(" FROM AppraisalSubmit INNER JOIN empinfo ");
                sb.Append(" ON AppraisalSubmit.emp_code = empinfo.emp_code INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalSubmit.PeriodId = AppraisalPeriod.PeriodId ");

                sb.Append(" WHERE AppraisalSubmit.PeriodId = ? ");
                // mFilter and the checker filter follow the period placeholder as raw text. They
                // must be empty or start with a conjunction.
                sb.Append(mFilter);

                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                if (pCalfrom == "HOD")
                {
                    sb.Append(" and empinfo.emp_code in ( ");
                    sb.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                    sb.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    // Val turns a non-numeric pAprEmpCode into 0, so the subquery then looks for
                    // approver code 0.
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code= "); sb.Append(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(pAprEmpCode)));
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID= "); sb.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS));
                    sb.Append(" and WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                    sb.Append(" ) ");
                }

                // Select parameters are cleared so that ones from a previous use of the same data
                // source do not remain in front of @PeriodId.
                SqlDataSource1.SelectParameters.Clear();

                // The period id is passed as a string and typed Int32, so the data source converts
                // it when the select runs.
                SqlDataSource1.SelectParameters.Add("@PeriodId", System.Data.DbType.Int32, Convert.ToString(pPeriodId));

                // Any status clause is added before ORDER BY is appended, so it stays inside the
                // WHERE part.
                GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER BY AppraisalSubmit.SubmitEmpDt ");
                SqlDataSource1.ProviderName = objDB.ProviderName;
                SqlDataSource1.ConnectionString = mProvider;
                SqlDataSource1.SelectCommand = sb.ToString();
                // Provider, connection string and command text are all set before
                // objDB.GetSqlDataSource receives the data source.
                objDB.GetSqlDataSource(ref SqlDataSource1);

            }
            catch (Exception)
            {

            }
            finally
            { }
        }

    }
}
