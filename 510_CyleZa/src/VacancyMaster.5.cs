/*
 * Data-access members of VacancyMaster for recruitment. They read and change a designation's
 * job-description attachment, assign a vacancy to an HR employee and mail them its details, and
 * save, list, load and delete recruitment budgets. They also build report tables for replacement,
 * budgeted, raised and HOD-submitted vacancies. Every query goes through the instance's shared
 * mCmd1 command and sb builder, so each method refreshes mCmd1 through SpineGlobal.GetCommand and
 * starts a new builder before adding its own text. Results come back as DataTables or DataSets, or
 * land in instance fields such as the Budget* and *_Attach values. The '?' markers are OleDb
 * positional placeholders, so parameters are added in the same order as their markers in the SQL.
 */
#region Imports
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Web;
using System.Web.Security; 
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Interface;
using BridaFen;
using WebConnection;
#endregion

namespace CyleZa
{
    public partial class VacancyMaster
    {
        /// <summary>
        /// Loads one designation's id, name and JDDoc attachment into DesigId_Attach,
        /// DesigName_Attach and JDDoc_Attach. When no row matches, those fields keep whatever they
        /// held before, and any exception is caught without being reported.
        /// </summary>
        public void GetDesigMaster_Attachment(int mDesigId)
        {
            try
            {
                #region S
                SpineGlobal.GetCommand(ref mCmd1);
                DbDataReader mDR = null;
                sb = new StringBuilder();
                sb.Append("SELECT DesigId, DesigName, JDDoc ");
                sb.Append("FROM DesigMaster ");
                sb.Append("WHERE DesigId = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters["@DesigId"].Value = mDesigId;

                mDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDR.HasRows)
                {
                    // HasRows means at least one row exists, so a single Read positions on the
                    // first match and any further rows are ignored.
                    mDR.Read();
                    DesigId_Attach = Convert.ToInt32(mDR["DesigId"]);
                    DesigName_Attach = Convert.ToString(mDR["DesigName"]);
                    JDDoc_Attach = Convert.ToString(mDR["JDDoc"]);
                }

                mDR.Close();

                #endregion
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets or clears the JDDoc attachment of one designation and returns true once the UPDATE
        /// has run. Actions are compared after trimming and are case-sensitive. A blank action
        /// returns false, and "save" with a blank document name returns false before any database
        /// work, so a save never writes an empty name. "delete" writes DBNull to clear the column.
        /// </summary>
        public bool UpdateDesigMaster_Attachment(int mDesigId, string mJDDoc = "", string mAction = "save")
        {
            try
            {
                if (mAction.Trim() == string.Empty)
                {
                    return false;
                }
                if (mAction.Trim() == "save" && mJDDoc.Trim() == string.Empty)
                {
                    return false;
                }
                #region For 
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("UPDATE DesigMaster SET JDDoc = ? ");
                sb.Append("WHERE DesigId = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // @JDDoc is added before @DesigId so the positional markers match the
                // SET-then-WHERE order of the text.
                mCmd1.Parameters.Add("@JDDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                if (mAction.Trim() == "save")
                {
                    mCmd1.Parameters["@JDDoc"].Value = mJDDoc;
                }
                else if (mAction.Trim() == "delete")
                {
                    mCmd1.Parameters["@JDDoc"].Value = System.DBNull.Value;
                }
                mCmd1.Parameters["@DesigId"].Value = mDesigId;

                // The affected-row count is not checked, so an id that matches no row still yields
                // true.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
                #endregion
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the replacement-vacancy report (VacancyType 2). Each vacancy is joined to its
        /// requesting employee (alias ReqEmpinfo) and to the employee being replaced (empinfo).
        /// Left joins then add candidates for the same JobCode and their joining records. Returns
        /// null on any exception.
        /// </summary>
        public DataTable GetVacancyReplacementReport(string mForDate, String mToDate, int mVacancyId, String mReplaceType, int pHREmpCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The recruitment settings supply CTCVariableOldEmpRecr, a column expression on
                // emppay that is reported as the replaced employee's old CTC.
                HRUserSetup.PayslipUserSetUp pUserSetUp = new HRUserSetup.PayslipUserSetUp();
                pUserSetUp.GetRecrSett();
                string mCtcVariable = pUserSetUp.CTCVariableOldEmpRecr;

                SpineGlobal.GetCommand(ref mCmd1);
                // The configured expression is probed with a query for emp_code 0. If the database
                // rejects it, the expression is cleared, so the report falls back to a constant 0
                // CTCOld and leaves out the emppay join. An empty setting skips the probe.
                if (mCtcVariable.Trim() != string.Empty)
                {
                    mCmd1.CommandText = "SELECT " + mCtcVariable + " FROM emppay WHERE emp_code = 0";
                    mCmd1.Parameters.Clear();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception)
                    {
                        mCtcVariable = string.Empty;
                    }
                }
                sb = new StringBuilder();
                sb.Append("SELECT VacancyMaster.ReplaceEmp_code, empinfo.emp_t_code, ");
                sb.Append("empinfo.emp_name, empinfo.do_resign, ");

                if (mCtcVariable.Trim() == string.Empty)
                {
                    sb.Append("0 ");
                }
                else
                {
                    sb.Append(mCtcVariable);
                }


                sb.Append(" CTCOld, VacancyMaster.VacancyId, VacancyMaster.JobCode, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                sb.Append("CanEmpInfo.CandidateID, CanEmpInfo.Emp_t_code CanCode, CandidateMaster.CanTitle, CandidateMaster.CanName, ");
                sb.Append("CandidateMaster.CanMiddleName, CandidateMaster.CanLastName, ");
                sb.Append("CanEmpInfo.do_join CanDo_join, VacancyMaster.JobSalary CTCNew, 0 DaysDiff ");
                sb.Append("FROM VacancyMaster inner join empinfo ReqEmpinfo ");
                sb.Append("ON VacancyMaster.ReqEmp_code = ReqEmpinfo.emp_code ");
                sb.Append("INNER JOIN empinfo ");
                sb.Append("ON empinfo.emp_code = VacancyMaster.ReplaceEmp_code ");
                sb.Append("LEFT JOIN CandidateMaster ");
                sb.Append("ON CandidateMaster.JobCode = VacancyMaster.JobCode ");
                sb.Append("LEFT JOIN CanEmpInfo ");
                sb.Append("ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                // emppay is joined only while the CTC expression survives the probe, because that
                // expression reads emppay columns; the constant 0 needs no join.
                if (mCtcVariable.Trim() != string.Empty)
                {
                    sb.Append("LEFT JOIN emppay ");
                    sb.Append("ON empinfo.emp_code = emppay.emp_code ");
                }
                sb.Append("WHERE VacancyMaster.VacancyType = 2 ");
                // The IS NULL branch keeps vacancies whose left joins found no candidate, or whose
                // candidate has no CanEmpInfo row.
                sb.Append("AND ( CanEmpInfo.IsJoined = 1 or CanEmpInfo.IsJoined IS NULL ) ");
                mCmd1.Parameters.Clear();
                // The range applies only when both dates are non-blank; a single date is ignored.
                // The two date parameters are added before @VacancyId to keep marker order.
                if (mForDate.Trim() != string.Empty && mToDate.Trim() != string.Empty)
                {
                    sb.Append("AND VacancyMaster.DatePosted >= ? AND VacancyMaster.DatePosted <= ? ");
                    mCmd1.Parameters.Add("@DatePostedFrom", OleDbType.Date);
                    mCmd1.Parameters.Add("@DatePostedTo", OleDbType.Date);
                    mCmd1.Parameters["@DatePostedFrom"].Value = mForDate;
                    mCmd1.Parameters["@DatePostedTo"].Value = mToDate;
                }

                if (mVacancyId != 0)
                {
                    sb.Append("AND VacancyMaster.VacancyId = ? ");
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                }

                // "1" keeps rows whose candidate has no joining date and "2" keeps rows that have
                // one. Any other value applies neither filter.
                if (mReplaceType == "1")
                {
                    sb.Append("AND CanEmpInfo.do_join is null ");
                }
                else if (mReplaceType == "2")
                {
                    sb.Append("AND CanEmpInfo.do_join is not null ");
                }

                // The HR code is appended as literal int text, not as a marker, so it does not
                // shift the positional parameters. A value of 0 or less means no HR restriction.
                if (pHREmpCode > 0)
                {
                    sb.Append(" And VacancyMaster.Emp_CodeHR= ");
                    sb.Append(pHREmpCode);
                }
                // The checker condition for the ReqEmpinfo alias is appended after every
                // marker-bearing condition and before the ORDER BY.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("ReqEmpinfo"));
                sb.Append(" ORDER BY VacancyMaster.DatePosted DESC");

                mCmd1.CommandText = sb.ToString();
                // getDataTable turns the DataSet returned by ExecDataSet into the DataTable that
                // is returned.
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dt;
            }
            catch (Exception)
            {
                dt = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the budgeted-vacancy report (VacancyType 3) for vacancies tied to an
        /// EmpRecrBudget row. For each vacancy it shows the budget's EmpCount, the vacancy's NoPost
        /// and SelectedCount, which counts shortlisted candidates per vacancy under the GROUP BY
        /// below. Returns null on any exception.
        /// </summary>
        public DataTable GetVacancyBudgetedReport(string mForDate, String mToDate, int mVacancyId, int pHREmpCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append("SELECT VacancyMaster.VacancyId, VacancyMaster.JobCode, VacancyMaster.JobHead, ");
                sb.Append(" EmpRecrBudget.EmpCount, VacancyMaster.NoPost, Count(SortListedCan.CandidateID) SelectedCount, ");
                sb.Append(" VacancyMaster.DatePosted ");
                sb.Append("FROM VacancyMaster INNER JOIN EmpRecrBudget ");
                sb.Append("ON VacancyMaster.BudgetId = EmpRecrBudget.BudgetId LEFT JOIN SortListedCan ");
                sb.Append("ON VacancyMaster.VacancyId = SortListedCan.VacancyId LEFT JOIN CandidateMaster ");
                sb.Append("ON SortListedCan.CandidateID = CandidateMaster.CandidateID LEFT JOIN CanEmpInfo ");
                sb.Append("ON CandidateMaster.CandidateID = CanEmpInfo.CandidateID ");
                sb.Append("WHERE VacancyMaster.VacancyType = 3 AND ");
                // These conditions test left-joined tables, so the IS NULL branches keep vacancies
                // that have no candidate or no joining record. COUNT skips null CandidateIDs, so a
                // vacancy with no shortlisted candidate shows 0. For example, three shortlisted
                // candidates with status S, one of them with IsJoined 2, give SelectedCount 2.
                sb.Append("(CandidateMaster.Status='S' OR CandidateMaster.Status IS NULL) ");
                sb.Append("AND (CanEmpInfo.IsJoined <> 2 OR CanEmpInfo.IsJoined IS NULL) ");
                mCmd1.Parameters.Clear();
                // Both dates must be non-blank for the range to apply, and they are added before
                // @VacancyId to match marker order.
                if (mForDate.Trim() != string.Empty && mToDate.Trim() != string.Empty)
                {
                    sb.Append("AND VacancyMaster.DatePosted >= ? AND VacancyMaster.DatePosted <= ? ");
                    mCmd1.Parameters.Add("@DatePostedFrom", OleDbType.Date);
                    mCmd1.Parameters.Add("@DatePostedTo", OleDbType.Date);
                    mCmd1.Parameters["@DatePostedFrom"].Value = mForDate;
                    mCmd1.Parameters["@DatePostedTo"].Value = mToDate;
                }

                if (mVacancyId != 0)
                {
                    sb.Append("AND VacancyMaster.VacancyId = ? ");
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                }
                // Appended as a literal int, so the positional parameters are unaffected. A value
                // of 0 or less skips the HR filter.
                if (pHREmpCode > 0)
                {
                    sb.Append(" AND VacancyMaster.Emp_CodeHR=");
                    sb.Append(pHREmpCode);
                }
                // Every non-aggregated selected column appears in the GROUP BY, as the COUNT
                // requires.
                sb.Append(" GROUP BY VacancyMaster.VacancyId, VacancyMaster.JobCode, VacancyMaster.JobHead, ");
                sb.Append("  EmpRecrBudget.EmpCount, VacancyMaster.NoPost, VacancyMaster.DatePosted ");
                sb.Append("ORDER BY VacancyMaster.DatePosted DESC");

                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dt;
            }
            catch (Exception)
            {
                dt = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lists vacancies raised by requesting employees whose resignation date is already past.
        /// The list can be narrowed by whether a replacement employee is set and by one exact
        /// resignation date. Returns null on any exception.
        /// </summary>
        public DataTable GetVacancyRaisedReport(string mDo_resign, String mVacancyReplaced, string mFilterCond, int pHREmpCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append("SELECT Reqempinfo.do_resign, Reqempinfo.checker, Reqempinfo.emp_code, Reqempinfo.emp_t_code, Reqempinfo.emp_name, Reqempinfo.do_resign, ");
                sb.Append(" VacancyMaster.VacancyId, VacancyMaster.JobCode, VacancyMaster.JobHead, VacancyMaster.DatePosted, ");
                sb.Append("VacancyMaster.ReplaceEmp_code ");
                
                sb.Append("FROM empinfo Reqempinfo  inner join VacancyMaster  ");
                sb.Append("ON Reqempinfo.emp_code = VacancyMaster.ReqEmp_code ");
                sb.Append("LEFT JOIN VacancyMaster ReqVacancyMaster ");
                sb.Append("ON Reqempinfo.emp_code = ReqVacancyMaster.ReplaceEmp_code ");

                // The first marker is always bound to the current time from getDateTimeNow, so
                // only resignations dated before now qualify.
                sb.Append("WHERE Reqempinfo.do_resign < ? ");
                mCmd1.Parameters.Add("@do_resign1", OleDbType.Date).Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                // "1" keeps vacancies that name a replacement employee and "2" keeps those that do
                // not. Any other value keeps both.
                if (mVacancyReplaced == "1")
                {
                    sb.Append("AND VacancyMaster.ReplaceEmp_code is not null ");
                }
                else if (mVacancyReplaced == "2")
                {
                    sb.Append("AND VacancyMaster.ReplaceEmp_code is null ");
                }
                // This parameter is added after @do_resign1, matching the marker order. Together
                // with the earlier condition, rows appear only if the given date is also before
                // now.
                if (mDo_resign.Trim() != string.Empty)
                {
                    sb.Append("AND Reqempinfo.do_resign = ? ");
                    mCmd1.Parameters.Add("@do_resign", OleDbType.Date);
                    mCmd1.Parameters["@do_resign"].Value = mDo_resign;
                }

                if (pHREmpCode > 0)
                {
                    sb.Append(" And VacancyMaster.Emp_CodeHR=");
                    sb.Append(pHREmpCode);
                }
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("Reqempinfo"));
                sb.Append(" ORDER BY Reqempinfo.do_resign DESC ");

                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dt;
            }
            catch (Exception)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Assigns a vacancy to an HR employee, stores today's date as the assignment date, then
        /// mails that employee the vacancy details. Returns false with no database work when either
        /// id is 0. A mail error is caught separately, so the method still returns true. Any other
        /// exception after the UPDATE returns false, even though the row has already changed.
        /// </summary>
        public bool AssignVacancy(int mVacancyId, int mHREmp_code)
        {
            try
            {
                bool blnResult = false;
                if (mVacancyId == 0 || mHREmp_code == 0)
                {
                    return blnResult;
                }
                #region Process

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("UPDATE VacancyMaster SET emp_CodeHR = ?, HRAssignDate = ? ");
                sb.Append("WHERE VacancyId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_CodeHR", OleDbType.Integer);
                mCmd1.Parameters.Add("@HRAssignDate", OleDbType.Date);
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@emp_CodeHR"].Value = mHREmp_code;
                // DateTime.Now.Date drops the time of day, so the stored assignment date carries
                // midnight.
                mCmd1.Parameters["@HRAssignDate"].Value = DateTime.Now.Date;
                mCmd1.Parameters["@VacancyId"].Value = mVacancyId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                blnResult = true;



                #region Send Email
                string strMsg = "";
                string strMsgTime = "";

                DataTable dt = new DataTable();
                string strBody = string.Empty;

                // The HR employee's record supplies the recipient address, and the web user setup
                // supplies the sender address and the mail link.
                objEmpInfo = new EmpInfo(mProvider);
                objEmpInfo.CallFill_EmpInfo(mHREmp_code);

                HRUserSetup.PayslipUserSetUp pUserSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                pUserSetUp.GetOtherWebUserSetup();

                // Only the first row of the details table is used. If the lookup gives null or no
                // rows, strBody stays empty and the mail below is still sent with that empty body.
                dt = GetVacancyDtlsToSendEmail(mVacancyId);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        strMsg = "Following Vacancy is allocated to you </br> </br> Job Title : " + dt.Rows[0]["JobHead"].ToString() + " </br>";
                        // The description line is added only when JobDesc is non-empty; the other
                        // lines appear even when blank. For example, ReqExpYears 2 and ReqExpMonth
                        // 6 give "Total Exp. : 2 Year(s) 6 Month(s)".
                        if (dt.Rows[0]["JobDesc"].ToString()!= "")
                        {
                            strMsg = strMsg + "Description : " + dt.Rows[0]["JobDesc"].ToString() + " </br>";
                        }
                        strMsg = strMsg + "Location : " + dt.Rows[0]["Location"].ToString() + " </br>";
                        strMsg = strMsg + "NO of Post : " + dt.Rows[0]["NoPost"].ToString() + " </br>";
                        strMsg = strMsg + "Designation : " + dt.Rows[0]["DesigName"].ToString() + " </br>";
                        strMsg = strMsg + "Total Exp. : " + dt.Rows[0]["ReqExpYears"].ToString() + " Year(s) " + dt.Rows[0]["ReqExpMonth"].ToString() + " Month(s)";

                        strBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Assign Vacancy", "", strMsg, pUserSetUp.MailUrl, "", "", strMsgTime, "");
                    }
                }

                #endregion

                #region Process
                // This inner try stops a mail error from reaching the outer catch, so the
                // blnResult already set to true is returned.
                try
                {
                    SpineCommon.GlobalFunctions.SendEMail(pUserSetUp.AdminEmailAdd, objEmpInfo.EmailAdd, "Re : Assign Vacancy", strBody, true);
                }
                catch (Exception)
                {
                }
                #endregion


                #endregion
                return blnResult;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts a budget when BudgetId is 0; otherwise it updates the row with that id. Either
        /// way it writes the Budget* fields, returning true after the command and false on any
        /// exception.
        /// </summary>
        public bool SaveEmpRecrBudget()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (BudgetId == 0)
                {
                    sb.Append("INSERT INTO EmpRecrBudget(BudgetDate, Remark, DesigId, ");
                    sb.Append(" EmpCount, BudgetAmt, BudgetId) VALUES(");
                    sb.Append("?, ?, ?, ");
                    sb.Append("?, ?, ? )");
                    // The id from GetMaxID is stored in BudgetId before binding, so the insert
                    // uses it and the field keeps it. A later call on the same instance therefore
                    // takes the UPDATE branch.
                    BudgetId = DbCommon.GetMaxID("EmpRecrBudget", "BudgetId", mProvider);
                }
                else
                {
                    sb.Append("UPDATE EmpRecrBudget SET BudgetDate=?, Remark=?, DesigId=?, ");
                    sb.Append("EmpCount=?, BudgetAmt=? WHERE BudgetId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BudgetDate", OleDbType.Date);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer);
                mCmd1.Parameters.Add("@EmpCount", OleDbType.Integer);
                mCmd1.Parameters.Add("@BudgetAmt", OleDbType.Double);
                // @BudgetId comes last because it is the last INSERT column and also the WHERE
                // value of the UPDATE. That lets one positional parameter list serve both
                // statements.
                mCmd1.Parameters.Add("@BudgetId", OleDbType.Integer);
                mCmd1.Parameters["@BudgetDate"].Value = BudgetDate;
                mCmd1.Parameters["@Remark"].Value = BudgetRemark;
                mCmd1.Parameters["@DesigId"].Value = BudgetDesigId;
                mCmd1.Parameters["@EmpCount"].Value = BudgetEmpCount;
                mCmd1.Parameters["@BudgetAmt"].Value = BudgetAmt;
                mCmd1.Parameters["@BudgetId"].Value = BudgetId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Points the given SqlDataSource at a budget list with designation names, newest budget
        /// first. It uses the OleDb provider and the instance's connection string, then hands the
        /// source to objDB.GetSqlDataSource.
        /// </summary>
        public void GetEmpRecrBudgetList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mFilterCond)
        {
            sb = new StringBuilder();
            sb.Append("SELECT EmpRecrBudget.BudgetId, EmpRecrBudget.BudgetDate, EmpRecrBudget.Remark, ");
            sb.Append("EmpRecrBudget.DesigId, DesigMaster.DesigName, EmpRecrBudget.EmpCount, EmpRecrBudget.BudgetAmt ");
            sb.Append("FROM EmpRecrBudget INNER JOIN DesigMaster ");
            sb.Append("ON EmpRecrBudget.DesigId = DesigMaster.DesigId ");
            // WHERE 1=1 lets mFilterCond be appended unchanged. An empty filter lists every
            // budget, and a non-empty one has to start with AND.
            sb.Append("WHERE 1=1 ");
            sb.Append(mFilterCond);
            sb.Append(" ORDER BY EmpRecrBudget.BudgetDate DESC ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Loads one budget and its designation name into the Budget* fields. When no row matches,
        /// those fields keep their previous values.
        /// </summary>
        public void GetEmpRecrBudgetRecord(int mBudgetId)
        {
            DbDataReader mDR = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("SELECT EmpRecrBudget.BudgetId, EmpRecrBudget.BudgetDate, EmpRecrBudget.Remark, ");
                sb.Append(" EmpRecrBudget.DesigId, DesigMaster.DesigName, EmpRecrBudget.EmpCount, EmpRecrBudget.BudgetAmt ");
                sb.Append("FROM EmpRecrBudget INNER JOIN DesigMaster ");
                sb.Append("ON EmpRecrBudget.DesigId = DesigMaster.DesigId ");
                sb.Append("WHERE EmpRecrBudget.BudgetId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BudgetId", OleDbType.Integer);
                mCmd1.Parameters["@BudgetId"].Value = mBudgetId;

                mDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDR.HasRows)
                {
                    mDR.Read();
                    // Conversion.Val takes the numeric value of each numeric column before Convert
                    // casts it. A null BudgetDate makes Convert.ToDateTime throw, and after the
                    // catch the fields following BudgetId keep their old values.
                    BudgetId = Convert.ToInt32(Conversion.Val(mDR["BudgetId"]));
                    BudgetDate = Convert.ToDateTime(mDR["BudgetDate"]);
                    BudgetRemark = Convert.ToString(mDR["Remark"]);
                    BudgetDesigId = Convert.ToInt32(Conversion.Val(mDR["DesigId"]));
                    BudgetDesigName = Convert.ToString(mDR["DesigName"]);
                    BudgetEmpCount = Convert.ToInt32(Conversion.Val(mDR["EmpCount"]));
                    BudgetAmt = Convert.ToDouble(Conversion.Val(mDR["BudgetAmt"]));

                }
                mDR.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the reader if an exception skipped the Close in the try block.
                if (mDR != null)
                {
                    if (!mDR.IsClosed)
                        mDR.Close();
                }
            }
        }
        /// <summary>
        /// Deletes a budget only when no vacancy refers to it; the BudgetId used here is the
        /// argument, not the field. Returns true after the DELETE. Returns false with a message in
        /// DelMsg when a vacancy still references the budget, or when any exception occurs.
        /// </summary>
        public bool DeleteEmpRecrBudget(int BudgetId, ref string DelMsg)
        {
            DbDataReader mDR = null;
            try
            {
                DelMsg = string.Empty;
                bool blnResult = false;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("SELECT VacancyId FROM VacancyMaster WHERE BudgetId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BudgetId", OleDbType.Integer);
                mCmd1.Parameters["@BudgetId"].Value = BudgetId;

                mDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDR.HasRows)
                {
                    blnResult = false;
                    DelMsg = "* Can not delete, as this record is refrenced to another record.";
                    mDR.Close();
                }
                else
                {
                    // The reader is closed before the DELETE runs on the same command. Parameters
                    // are not cleared, so the @BudgetId bound for the SELECT also fills the
                    // DELETE's single marker.
                    mDR.Close();
                    sb.Clear();
                    sb.Append("DELETE FROM EmpRecrBudget WHERE BudgetId = ? ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    blnResult = true;
                }

                return blnResult;
            }
            catch (Exception)
            {
                DelMsg = "Record not deleted";
                return false;
            }
            finally
            {
                if (mDR != null)
                {
                    if (!mDR.IsClosed)
                        mDR.Close();
                }
            }
        }

        /// <summary>
        /// Returns the vacancies submitted to the HOD, with the requester's code and name and the
        /// designation name. Optional filters are HRFilterCond, posting-date and approval-date
        /// ranges, and status. On an exception it keeps the error in this.ex and returns null.
        /// </summary>
        public DataSet GetHRSql_Recruitment(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, int VacancyStatus)
        {
         
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                DataSet ds = new DataSet();

                sb.Append(" Select empinfo.emp_t_code, empinfo.emp_name, DatePosted, NoPost");
                sb.Append(" ,Location, JobHead, JobDesc, ReqExpMonth, ReqExpYears, ");
                sb.Append(" VisibleOnDesk, DesigMaster.DesigName, ");
                sb.Append(" ReqEmp_code,VacancyId,VacancyMaster.DesigID , VacancyMaster.Remark, ");
                sb.Append(" Apr_remark, VacancyStatus, SubmitToHod ");
                // The comma-separated FROM with WHERE equalities acts as an inner join, so a
                // vacancy with no matching employee or designation is left out.
                sb.Append(" from VacancyMaster, EmpInfo, DesigMaster ");
                sb.Append(" Where VacancyMaster.ReqEmp_code=EmpInfo.emp_code ");
                sb.Append(" And VacancyMaster.DesigId = DesigMaster.DesigId ");
                sb.Append(" AND SubmitToHOD = 1 ");

                // HRFilterCond is appended only when isHR is true. Because it follows the
                // SubmitToHOD condition, it must start with AND.
                if (isHR)
                {
                    sb.Append(HRFilterCond);
                }

                // Each range applies only when both of its strings are non-empty.
                // Convert.ToDateTime throws on unparseable text, which leads to the null return.
                // Parameters follow marker order: posting dates, approval dates, then status.
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" And VacancyMaster.DatePosted >= ? And VacancyMaster.DatePosted <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }

                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" And VacancyMaster.AprDt >= ? And VacancyMaster.AprDt <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }

                // A VacancyStatus of -1 means any status.
                if (VacancyStatus != -1)
                {
                    sb.Append(" and VacancyStatus = ? ");
                    mCmd1.Parameters.Add("@VacancyStatus", OleDbType.Integer).Value = VacancyStatus;
                }

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        /// <summary>
        /// Builds label-to-value pairs that describe the current vacancy from its instance fields.
        /// It also replaces dFilter with a new dictionary that maps "Post Date" to "Frdt". Returns
        /// null on any exception, and dFilter then keeps the caller's value if the failure came
        /// before its reassignment.
        /// </summary>
        private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
        {
            string str = string.Empty;
            try
            {
                Dictionary<string, string> dApprovalDtls = new Dictionary<string, string>();
                dApprovalDtls.Add("Post Date", SpineCommon.GlobalFunctions.FormatDate(this.DatePosted, 6));
                dApprovalDtls.Add("Location /Post", Convert.ToString(this.Location ?? ""));
                dApprovalDtls.Add("Job Title/Description", Convert.ToString(this.JobHead ?? ""));
                // Total Exp. joins the non-zero parts. Years 2 and months 6 give "2 Year(s) 6
                // Month(s)"; years 0 and months 6 give " 6 Month(s)" with a leading space; both 0
                // give an empty string. The int cast drops any fractional part of the years.
                if (this.ReqExpYears != 0)
                {
                    str = Convert.ToString((int)this.ReqExpYears) + " Year(s)";
                }
                if (this.ReqExpMonth != 0)
                {
                    str = str + " " + this.ReqExpMonth.ToString() + " Month(s)";
                }
                dApprovalDtls.Add("Total Exp.", Convert.ToString(str ?? ""));
                // Only VisibleOnDesk 1 shows Yes and only VacancyStatus 1 shows Closed; every
                // other value shows No and Open.
                dApprovalDtls.Add("Visible", this.VisibleOnDesk == 1 ? "Yes" : "No");
                // GetDesigName runs its own query and rebuilds the shared mCmd1 and sb.
                dApprovalDtls.Add("Desig", this.GetDesigName(this.DesigID));
                dApprovalDtls.Add("Vacancy Status", this.VacancyStatus == 1 ? "Closed" : "Open");

                dFilter = new Dictionary<string, string>();
                dFilter.Add("Post Date", "Frdt");

                return dApprovalDtls;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the name of one designation. It gives an empty string when no row matches or
        /// when an exception occurs, keeping the exception in this.ex.
        /// </summary>
        private string GetDesigName(int pDesigID)
        {
            DbDataReader mDR = null;
            try
            {
                string strResult = string.Empty;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                
                sb.Clear();
                sb.Append(" SELECT DesigName FROM DesigMaster ");
                sb.Append(" WHERE DesigID= ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DesigID", OleDbType.Integer).Value = pDesigID;
                mCmd1.CommandText = sb.ToString();

                mDR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDR != null)
                {
                    if (mDR.HasRows)
                    {
                        mDR.Read();
                        strResult = Convert.ToString(mDR["DesigName"]);
                    }

                    mDR.Close();
                }

                return strResult;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return "";
            }
            finally
            {
                if (mDR != null)
                {
                    if (!mDR.IsClosed)
                        mDR.Close();
                }
            }
        }

        #region "UploadDocuments"
        /// <summary>
        /// Writes all five VacancyDoc fields to the row named by VacancyId, so a field left unset
        /// also overwrites its column. Returns true after the command runs and false on any
        /// exception.
        /// </summary>
        public bool UploadDocuments()
        {
            try
            {
                #region
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Update VacancyMaster Set ");
                sb.Append("VacancyDoc1=?, VacancyDoc2=?, VacancyDoc3=?, VacancyDoc4=?, VacancyDoc5=? ");
                sb.Append("Where VacancyId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyDoc1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VacancyDoc2", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VacancyDoc3", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VacancyDoc4", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VacancyDoc5", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@VacancyDoc1"].Value = VacancyDoc1;
                mCmd1.Parameters["@VacancyDoc2"].Value = VacancyDoc2;
                mCmd1.Parameters["@VacancyDoc3"].Value = VacancyDoc3;
                mCmd1.Parameters["@VacancyDoc4"].Value = VacancyDoc4;
                mCmd1.Parameters["@VacancyDoc5"].Value = VacancyDoc5;
                mCmd1.Parameters["@VacancyId"].Value = VacancyId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
                #endregion
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
