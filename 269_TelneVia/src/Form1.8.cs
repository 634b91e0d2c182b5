/*
 * Sends scheduled HR notification emails from the main form, driven by flags and day counts read
 * from a PayslipUserSetUp settings object that every method reloads for itself. SendWorkFlowEmails
 * runs up to six notification jobs, each chosen by a "Y" flag and, for the absence jobs, by a day
 * count. The other three methods build their own recipient lists and messages: exit-clearance
 * reminders to the employee and the approvers, today's absence and leave tables plus future
 * planned leave sent to each manager, and confirmation-due notices to stage-1 approvers. They
 * share the form-level sender address AdminfromEmail and the workflow object objWork, which the
 * exit-clearance and confirmation methods create again on each call. Message bodies are HTML
 * strings passed to SpineCommon.GlobalFunctions for templating and sending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using VisualBasic = Microsoft.VisualBasic;

namespace TelneVia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the configured daily workflow mail jobs in a fixed order. The settings load once,
        /// and each flag is read from that single snapshot. Every step sits inside one try with an
        /// empty catch, so an exception in any step skips all the steps after it and the caller is
        /// not told.
        /// </summary>
        private void SendWorkFlowEmails(string mProvider, string mMailLoginURL)
        {
            try
            {
                // Nothing below uses settings until GetAdminStdSendEmailToHrSettings has filled
                // the object, so that call must come straight after construction.
                HRUserSetup.PayslipUserSetUp mPayLastSetup = null;

                mPayLastSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                mPayLastSetup.GetAdminStdSendEmailToHrSettings();

                // Each flag is coalesced to "" and compared by exact, case-sensitive equality, so
                // only an uppercase "Y" turns a job on; null, "", "y" and "N" all leave it off.
                if (Convert.ToString(mPayLastSetup.DialyPendingAppsMailHOD ?? "") == "Y")
                {
                    SendPendingAppsEmailToHOD(mProvider, mMailLoginURL);
                }

                // Runs on its own flag, whatever happened in the HOD pending-apps step above,
                // unless that step threw.
                if (Convert.ToString(mPayLastSetup.AppMovementMailEmp ?? "") == "Y")
                {
                    SendAppMovementEmailToEmp(mProvider, mMailLoginURL);
                }

                // The ABS day count picks one of two mutually exclusive jobs. Val reads the
                // leading number of the string and Convert.ToInt32 rounds it, so "1" calls the
                // yesterday mail and "3" calls SendPreviousABSEmailToHOD with 3. A count of 0 or
                // less, or text with no leading number (Val gives 0), sends neither mail even when
                // the flag is "Y".
                if (Convert.ToString(mPayLastSetup.YesterdayABSMailHOD ?? "") == "Y" && Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysABSMailHOD))) == 1)
                {
                    SendYesterdayABSEmailToHOD(mProvider, mMailLoginURL);
                }
                else if (Convert.ToString(mPayLastSetup.YesterdayABSMailHOD ?? "") == "Y" && Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysABSMailHOD))) > 1)
                {
                    SendPreviousABSEmailToHOD(mProvider, mMailLoginURL, Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysABSMailHOD))));
                }

                // The HOD and HR variants share one sender and differ in the trailing "HOD"/"HR"
                // argument. Each needs its own flag set to "Y" and its own day count above zero,
                // so a count of "0" switches that variant off even when the flag is on.
                if (Convert.ToString(mPayLastSetup.SendMailEmpMarkedABSToHOD ?? "") == "Y" && Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysEmpMarkedABSToHOD))) > 0)
                {
                    SendXNoOfDaysABSEmailToHODHR(mProvider, mMailLoginURL, Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysEmpMarkedABSToHOD))), "HOD");
                }

                // Checked on its own, so a company can send the HR copy, the HOD copy, both, or
                // neither; with both on, the HOD call runs first.
                if (Convert.ToString(mPayLastSetup.SendMailEmpMarkedABSToHR ?? "") == "Y" && Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysEmpMarkedABSToHR))) > 0)
                {
                    SendXNoOfDaysABSEmailToHODHR(mProvider, mMailLoginURL, Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(mPayLastSetup.NoOfDaysEmpMarkedABSToHR))), "HR");
                }

                // NoOfDaysCOplusExpiry is passed through as read, with no Val conversion or range
                // check here, unlike the absence counts above.
                if (Convert.ToString(mPayLastSetup.COplusExpiryMailEmp ?? "") == "Y")
                {
                    SendCOplusExpiryMailToEmp(mProvider, mMailLoginURL, mPayLastSetup.NoOfDaysCOplusExpiry);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing this form ends the whole application, so any other open forms and their message
        /// loops close too.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Sends exit-clearance reminders for employees whose approved clearance falls a configured
        /// number of days from today. The employee gets a last-working-date notice, and the
        /// approvers from the workflow approver list get a clearance request. Errors are swallowed
        /// at two levels: an inner catch around each approver send loop and an outer catch around
        /// the whole method.
        /// </summary>
        private void SendRemindersToExitClearanceHOD(string mProvider)
        {
            try
            {
                DataSet data = null;
                DataSet data1 = null;
                HRUserSetup.PayslipUserSetUp mPayLastSetup = null;
                BrasaRo.ResignRequest mHREss = null;
                string mEmpName = string.Empty;
                string mEmp_T_Code = string.Empty;
                string mEmpDepartment = string.Empty;
                string mLastWorkDt = string.Empty;
                string mApproveDt = string.Empty;
                string mSubject = string.Empty;
                string mBody = string.Empty;
                string mTemplate = string.Empty;
                int mDaysBefore = 0;
                int mEmp_code = 0;

                // Both setup loaders are called because this method reads flags from the HR-mail
                // settings and also the MailUrl passed into every template below.
                mPayLastSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                mPayLastSetup.GetAdminStdSendEmailToHrSettings();
                mPayLastSetup.GetOtherWebUserSetup();
                // The job runs if either audience is switched on; each audience is checked again
                // per row, so with only the EMP flag set no approver list is fetched.
                if (Convert.ToString(mPayLastSetup.ExitClearanceNotificationEmailHOD ?? "") == "Y" || Convert.ToString(mPayLastSetup.ExitClearanceNotificationEmailEMP ?? "") == "Y")
                {
                    mHREss = new BrasaRo.ResignRequest(mProvider);
                    // Assigns the form-level objWork, replacing whatever instance an earlier job
                    // left there.
                    objWork = new SpineWorkFlow.WorkFlowRules(mProvider);

                    // The lead time is added to today to find the target date, e.g. a setting of
                    // "2" on the 10th queries the 12th. An empty or non-numeric setting becomes 0,
                    // which queries today.
                    mDaysBefore = Convert.ToInt32(VisualBasic.Conversion.Val(mPayLastSetup.ExitClearanceNotificationEmailDayBefore ?? ""));
                    DateTime dt = default(DateTime);
                    dt = DateTime.Today.Date;
                    dt = dt.AddDays(mDaysBefore);
                    // The returned table must carry Emp_Code, Emp_Name, Emp_T_Code, dept,
                    // LastWorkingDt, ApprovedDt and Email columns, because every row below reads
                    // them by name.
                    data = mHREss.GetExitClearanceApprovedEmpList(dt);

                    if (data != null)
                    {
                        if (data.Tables.Count > 0)
                        {
                            // One pass per employee. The per-row strings are reset at the top so
                            // that values from the previous employee can never leak into this
                            // one's mails.
                            for (int i = 0; i <= data.Tables[0].Rows.Count - 1; i++)
                            {
                                // Val plus Convert.ToInt32 turns a blank or non-numeric code into
                                // 0 rather than throwing; that value is what the approver lookup
                                // receives.
                                mEmp_code = Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(data.Tables[0].Rows[i]["Emp_Code"])));
                                mEmpName = string.Empty;
                                mEmp_T_Code = string.Empty;
                                mEmpDepartment = string.Empty;
                                mLastWorkDt = string.Empty;
                                mApproveDt = string.Empty;
                                mSubject = string.Empty;
                                mBody = string.Empty;
                                mTemplate = string.Empty;
                                mEmpName = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["Emp_Name"]));
                                mEmp_T_Code = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["Emp_T_Code"]));
                                mEmpDepartment = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["dept"]));
                                mLastWorkDt = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["LastWorkingDt"]));
                                mApproveDt = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["ApprovedDt"]));
                                // The employee notice must be built before mLastWorkDt is
                                // rewritten a few lines down: at this point it still holds the raw
                                // date, which FormatDate turns into the display form.
                                if (Convert.ToString(mPayLastSetup.ExitClearanceNotificationEmailEMP ?? "") == "Y")
                                {
                                    mSubject = "Re : Resignation Request";
                                    mBody = " Your Last Working Date Will be " + SpineCommon.GlobalFunctions.FormatDate(mLastWorkDt, 133) + ".<br/><br/>You are requested to complete last day formalities.";
                                    mTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Request", "", mBody, mPayLastSetup.MailUrl, "", "", "", "");
                                    SpineCommon.GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["Email"])), mSubject, mTemplate, bShowErrorMsgBox: true);
                                }
                                // The dates are rewritten in place into labelled HTML lines for
                                // the approver mail. Any code after this point sees the labelled
                                // text, not a raw date, so formatting it again would not work.
                                mLastWorkDt = "<br/>Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(mLastWorkDt, 133);
                                mApproveDt = "<br/>Approved Date : " + SpineCommon.GlobalFunctions.FormatDate(mApproveDt, 133);

                                if (Convert.ToString(mPayLastSetup.ExitClearanceNotificationEmailHOD ?? "") == "Y")
                                {
                                    // Fetches the approvers for this employee under workflow rule
                                    // 22 with no extra filter. A null result, no tables, or an
                                    // empty first table sends no approver mail for this employee.
                                    data1 = objWork.GetApproverList(22, mEmp_code, "", true);
                                    if (data1 != null)
                                    {
                                        if (data1.Tables.Count > 0)
                                        {
                                            if (data1.Tables[0].Rows.Count > 0)
                                            {
                                                mSubject = string.Empty;
                                                mBody = string.Empty;
                                                mTemplate = string.Empty;
                                                mSubject = "Resignation Clearance Request for " + mEmpName + " - " + mEmp_T_Code;
                                                // The body starts mid-sentence, while the employee
                                                // name and code go into the template call as its
                                                // second argument, so the two parts have to be
                                                // changed together.
                                                mBody = " has made Resignation [Clearance] Request from the department " + mEmpDepartment + "<br/><br/>" + mLastWorkDt + mApproveDt + "<br/><br/>Kindly Give Your Clearance for same ";
                                                mTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Resignation Clearance Request", mEmpName + " - " + mEmp_T_Code, mBody, mPayLastSetup.MailUrl, "", "", "", "");

                                                // The view is taken over the original table before
                                                // it is removed from the set, and ToTable(true, ...)
                                                // then builds a new table holding only distinct
                                                // combinations of the four named columns. An
                                                // approver who appears on several rule rows with the
                                                // same name, phone, email and code therefore gets
                                                // one mail.
                                                DataView view = new DataView(data1.Tables[0]);
                                                // The original table is dropped before the distinct
                                                // copy is added, so the set does not hold both
                                                // tables under the same name, and the send loop
                                                // below reads the copy as Tables[0].
                                                data1.Tables.RemoveAt(0);
                                                data1.Tables.Add(view.ToTable(true, "emp_name", "mob_tel", "Email", "emp_t_code"));

                                                // This catch covers only this employee's approver
                                                // loop: a failed send stops mail to the remaining
                                                // approvers of this employee, but the outer loop
                                                // goes on to the next employee.
                                                try
                                                {
                                                    for (int r = 0; r < data1.Tables[0].Rows.Count; r++)
                                                    {
                                                        SpineCommon.GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(Convert.ToString(data1.Tables[0].Rows[r]["Email"])), mSubject, mTemplate, bShowErrorMsgBox: true);
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds, for each manager in role list "5", a report of today's absentees and leave/OD
        /// entries plus a separate report of future planned leave, and emails each non-empty report
        /// to that manager. Rows are filtered by the manager's role rights when both rights strings
        /// are set. The StringBuilders and counters are reused across managers, so each pass starts
        /// by clearing them.
        /// </summary>
        private void SendLeaveDetailEmailToLeaveHR(string mProvider)
        {
            try
            {
                DataSet table = new DataSet();
                DataSet dataSet = new DataSet();


                DataTable dtFromDailyAtten = new DataTable();
                DataTable dtFromLeaveTrans = new DataTable();
                DataTable dtFuture = new DataTable();
                // Serial number shared by the absent rows and the leave rows, so the second group
                // continues the numbering of the first; the future report resets it to 1.
                int ItemSr = 1;
                StringBuilder html = new StringBuilder();
                StringBuilder OnGoing = new StringBuilder();
                StringBuilder FuturePlane = new StringBuilder();
                SpineAttendance.DailyAttenInfo mDailyAttenInfo = null;
                BridaFen.HomePageComp mobj = null;
                mDailyAttenInfo = new SpineAttendance.DailyAttenInfo(mProvider);

                // The second constructor argument is passed as given; SetRoleWiseRights below
                // fills Allow_role_ALL and Restrict_role_ALL on this one shared instance for each
                // manager in turn.
                HRLeave.EmpLogin objEmp = new HRLeave.EmpLogin(mProvider, true);
                mobj = new BridaFen.HomePageComp(mProvider);
                // The returned first table must hold emp_code and email columns: emp_code drives
                // the role filter and email is both the recipient and the fallback sender.
                dataSet = mobj.ManagerRoleListWithEmail("", "5");

                if (dataSet != null)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            // Reset per manager so that one manager's rights filter is never
                            // applied to the next manager's query.
                            string Condition = string.Empty;

                            // Clearing all three builders and the counter is needed because they
                            // live outside the loop; without it a manager's mail would also carry
                            // the rows built for earlier managers.
                            OnGoing.Clear();
                            html.Clear();
                            FuturePlane.Clear();
                            ItemSr = 1;
                            // Loads this manager's rights into objEmp; the two properties read on
                            // the next line hold whatever this call left there.
                            objEmp.SetRoleWiseRights(Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(dataSet.Tables[0].Rows[i]["emp_code"]))));

                            // The filter is applied only when both clauses are non-blank, e.g.
                            // clauses "A" and "B" give " AND A AND B". If either is blank,
                            // Condition stays empty and the queries run with no role filter at
                            // all.
                            if (!string.IsNullOrWhiteSpace(objEmp.Allow_role_ALL) && !string.IsNullOrWhiteSpace(objEmp.Restrict_role_ALL))
                            {
                                Condition = " AND " + objEmp.Allow_role_ALL + " AND " + objEmp.Restrict_role_ALL;
                            }

                            // The result is read through the table names "DTFromDailyAtten" and
                            // "DTFromLeaveTrans", so those names must match what this query
                            // returns.
                            table = mDailyAttenInfo.GetEmployeeDetailsForUtility(DateTime.Now.Date, Condition);
                            if (table != null)
                            {
                                if (table.Tables.Count > 0)
                                {
                                    dtFromDailyAtten = table.Tables["DTFromDailyAtten"];
                                    dtFromLeaveTrans = table.Tables["DTFromLeaveTrans"];
                                }
                            }

                            // Future leave comes from a separate query with the same date and
                            // filter, converted to a DataTable so it can be walked row by row like
                            // the two tables above.
                            dtFuture = SpineCommon.GlobalFunctions.getDataTable(mDailyAttenInfo.GetEmpLeaveDetailsForFutureDaysForUtility(DateTime.Now.Date, Condition));


                            // Each absent row writes the same 15 cells as the header: ten employee
                            // attributes, three dashes where dates and day count would go,
                            // "Absent" as the day type, and "-" for status.
                            if (dtFromDailyAtten != null)
                            {
                                for (int j = 0; j < dtFromDailyAtten.Rows.Count; j++)
                                {
                                    OnGoing.Append("<tr>");
                                    OnGoing.Append("<td>");
                                    // The post-increment writes the current number and then
                                    // advances it, e.g. the first row shows 1 and leaves ItemSr at
                                    // 2.
                                    OnGoing.Append(ItemSr++);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(dtFromDailyAtten.Rows[j]["emp_t_code"]);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(dtFromDailyAtten.Rows[j]["emp_name"]);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    // Blank or whitespace-only cells get &nbsp; so the bordered
                                    // HTML cell still renders.
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["br_code"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["br_code"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["gr_code"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["gr_code"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["dept"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["dept"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["DesigName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["DesigName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["divisionName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["divisionName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["UnitName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["UnitName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromDailyAtten.Rows[j]["categoryname"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromDailyAtten.Rows[j]["categoryname"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    // The from, to and total-days columns have no values for an
                                    // absence row, so dashes fill them to keep the cells lined up
                                    // with the 15 header columns.
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(" - ");
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(" - ");
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(" - ");
                                    OnGoing.Append("</td>");
                                    // The literal "Absent" fills the Day Type column; the leave
                                    // rows below put their application type there instead.
                                    OnGoing.Append("<td>");
                                    OnGoing.Append("Absent");
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append("-");
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("</tr>");
                                }
                            }
                            // Leave rows go into the same OnGoing builder right after the absent
                            // rows, so both groups share one table and one run of serial numbers.
                            if (dtFromLeaveTrans != null)
                            {
                                for (int j = 0; j < dtFromLeaveTrans.Rows.Count; j++)
                                {
                                    OnGoing.Append("<tr>");
                                    OnGoing.Append("<td>");
                                    // Continues from the absent rows: with three absentees, the
                                    // first leave row is numbered 4.
                                    OnGoing.Append(ItemSr++);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(dtFromLeaveTrans.Rows[j]["emp_t_code"]);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    OnGoing.Append(dtFromLeaveTrans.Rows[j]["emp_name"]);
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["br_code"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["br_code"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["gr_code"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["gr_code"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["dept"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["dept"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["DesigName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["DesigName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["divisionName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["divisionName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["UnitName"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["UnitName"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["categoryname"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["categoryname"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    // Blank dates give a &nbsp; cell instead of calling
                                    // FormatDate; non-blank values are formatted with the same
                                    // code 6 used for the report date in the header.
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["fromdate"]).Trim() != "")
                                    {

                                        OnGoing.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtFromLeaveTrans.Rows[j]["fromdate"]), 6));
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["todate"]).Trim() != "")
                                    {
                                        OnGoing.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtFromLeaveTrans.Rows[j]["todate"]), 6));
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["AppDay"]).Trim() != "")
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["AppDay"]);
                                    }
                                    else
                                    {
                                        OnGoing.Append("&nbsp;");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    // An entry whose leaveType is "O" but whose AppType is blank
                                    // is labelled "OD"; any other entry shows AppType as stored,
                                    // which may also be empty.
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["leaveType"]).Trim() == "O" && Convert.ToString(dtFromLeaveTrans.Rows[j]["AppType"]).Trim() == string.Empty)
                                    {
                                        OnGoing.Append("OD");
                                    }
                                    else
                                    {
                                        OnGoing.Append(dtFromLeaveTrans.Rows[j]["AppType"]);
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("<td>");
                                    // Only an exact "I" shows as "In Process"; every other status,
                                    // including blank or null, is shown as "Approved".
                                    if (Convert.ToString(dtFromLeaveTrans.Rows[j]["AppStatus"]) == "I")
                                    {
                                        OnGoing.Append("In Process");
                                    }
                                    else
                                    {
                                        OnGoing.Append("Approved");
                                    }
                                    OnGoing.Append("</td>");
                                    OnGoing.Append("</tr>");
                                }
                            }
                            // The HTML page is built only when at least one absent or leave row
                            // exists; with none, html stays empty and the send step below skips
                            // this report.
                            if (OnGoing.Length > 0)
                            {
                                html.Append("<html>");
                                html.Append("<body>");
                                // The title and date rows span 15 columns to match the 15 cells in
                                // the header row and in each data row.
                                html.Append("<table border=1 cellspacing=1 width=100%>");
                                html.Append("<tr>");
                                html.Append("<td colspan=15>");
                                html.Append("<center><b>Daily Absenteeism/OD Report/ON GOING LEAVE Report</b></center>");
                                html.Append("</td>");
                                html.Append("</tr>");
                                html.Append("<tr>");
                                html.Append("<td colspan=15><center><b>");
                                // The report date is today's date from DateTime.Today, formatted
                                // with the same code 6 used for the leave dates in the rows.
                                html.Append(SpineCommon.GlobalFunctions.FormatDate(DateTime.Today, 6));
                                html.Append("</b></center> </td>");
                                html.Append("</tr>");
                                html.Append("<tr>");
                                //Sr No., Employee Code, Employee Name, Location, Grade, Department, Designation, Division, Unit, Category, From Date, To Date, Total Days, Day Type, Status (-).

                                html.Append("<td width=5%><b>Sr No.</b></td>");
                                html.Append("<td width=10%><b>Employee Code</b></td>");
                                html.Append("<td width=10%><b>Employee Name</b></td>");
                                html.Append("<td width=5%><b>Location</b></td>");
                                html.Append("<td width=5%><b>Grade</b></td>");
                                html.Append("<td width=10%><b>Department</b></td>");
                                html.Append("<td width=10%><b>Designation</b></td>");
                                html.Append("<td width=5%><b>Division</b></td>");
                                html.Append("<td width=10%><b>Unit</b></td>");
                                html.Append("<td width=10%><b>Category</b></td>");
                                html.Append("<td width=10%><b>From Date</b></td>");
                                html.Append("<td width=10%><b>To Date</b></td>");
                                html.Append("<td width=10%><b>Total Days</b></td>");
                                html.Append("<td width=15%><b>Day Type</b></td>");
                                html.Append("<td width=10%><b>Status (Approved/In Process)</b></td>");
                                html.Append("</tr>");

                                // The data rows are placed after the header so the column order
                                // matches the one used when each row was built above.
                                html.Append(OnGoing.ToString());
                                html.Append("</table>");
                                html.Append("</body>");
                                html.Append("</html>");
                            }

                            #region Future Leave Report
                            // The future report is self-contained: it has its own page, title and
                            // header, and exists only if the future query returned rows.
                            if (dtFuture != null)
                            {
                                if (dtFuture.Rows.Count > 0)
                                {
                                    // Numbering restarts at 1 because this report goes out as its
                                    // own email.
                                    ItemSr = 1;

                                    FuturePlane.Append("<html>");
                                    FuturePlane.Append("<body>");
                                    // This table has 14 columns: it has no Division column, and
                                    // the title row spans 14 to match.
                                    FuturePlane.Append("<table border=1 cellspacing=1 width=100%>");
                                    FuturePlane.Append("<tr>");
                                    FuturePlane.Append("<td colspan=14>");
                                    FuturePlane.Append("<center><b> FUTURE PLANNED </b></center>");
                                    FuturePlane.Append("</td>");
                                    FuturePlane.Append("</tr>");
                                    FuturePlane.Append("<tr>");
                                    FuturePlane.Append("<td width=5%><b>Sr No.</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Employee Code</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Employee Name</b></td>");
                                    FuturePlane.Append("<td width=5%><b>Location</b></td>");
                                    FuturePlane.Append("<td width=5%><b>Grade</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Department</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Designation</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Unit</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Category</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Leave From</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Leave To</b></td>");
                                    FuturePlane.Append("<td width=10%><b>Total Days</b></td>");
                                    FuturePlane.Append("<td width=25%><b>Leave Type</b></td>");
                                    FuturePlane.Append("<td width=15%><b>Status</b></td>");


                                    FuturePlane.Append("</tr>");

                                    // Cells follow the 14-column header order; blank attribute and
                                    // date cells get &nbsp;, the same as in the ongoing report.
                                    for (int j = 0; j < dtFuture.Rows.Count; j++)
                                    {
                                        FuturePlane.Append("<tr>");
                                        FuturePlane.Append("<td>");
                                        FuturePlane.Append(ItemSr++);
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        FuturePlane.Append(dtFuture.Rows[j]["emp_t_code"]);
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        FuturePlane.Append(dtFuture.Rows[j]["emp_name"]);
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["br_code"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["br_code"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["gr_code"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["gr_code"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["dept"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["dept"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["DesigName"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["DesigName"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["UnitName"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["UnitName"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["categoryname"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["categoryname"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["fromdate"]).Trim() != "")
                                        {

                                            FuturePlane.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtFuture.Rows[j]["fromdate"]), 6));
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["todate"]).Trim() != "")
                                        {
                                            FuturePlane.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtFuture.Rows[j]["todate"]), 6));
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["AppDay"]).Trim() != "")
                                        {
                                            FuturePlane.Append(dtFuture.Rows[j]["AppDay"]);
                                        }
                                        else
                                        {
                                            FuturePlane.Append("&nbsp;");
                                        }
                                        FuturePlane.Append("</td>");

                                        // The same OD rule and status mapping as in the ongoing
                                        // report: leaveType "O" with a blank AppType shows "OD",
                                        // and only "I" reads "In Process".
                                        if (Convert.ToString(dtFuture.Rows[j]["leaveType"]).Trim() == "O" && Convert.ToString(dtFuture.Rows[j]["AppType"]).Trim() == string.Empty)
                                        {
                                            FuturePlane.Append("<td>");
                                            FuturePlane.Append("OD");
                                        }
                                        else
                                        {
                                            FuturePlane.Append("<td>");
                                            FuturePlane.Append(dtFuture.Rows[j]["AppType"]);
                                        }
                                        FuturePlane.Append("</td>");
                                        FuturePlane.Append("<td>");
                                        if (Convert.ToString(dtFuture.Rows[j]["AppStatus"]) == "I")
                                        {
                                            FuturePlane.Append("In Process");
                                        }
                                        else
                                        {
                                            FuturePlane.Append("Approved");
                                        }
                                        FuturePlane.Append("</td>");

                                        FuturePlane.Append("</tr>");
                                    }
                                    FuturePlane.Append("</table>");
                                    FuturePlane.Append("</body>");
                                    FuturePlane.Append("</html>");
                                }
                            }
                            #endregion
                            // AdminfromEmail is a form-level field. When it is empty, the first
                            // manager's own address becomes the sender, and that value then stays
                            // in place for later managers and for later calls that use the field.
                            if (AdminfromEmail == "")
                            {
                                AdminfromEmail = Convert.ToString(dataSet.Tables[0].Rows[i]["email"]);
                            }
                            // The two reports go out as separate asynchronous mails to the same
                            // manager address. Either one is skipped when its builder is empty, so
                            // a manager with no matching rows gets no mail.
                            if (OnGoing.Length > 0)
                            {
                                SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dataSet.Tables[0].Rows[i]["email"]), "Daily Absenteeism/OD List Report/ON GOING LEAVE Report", html.ToString(), bShowErrorMsgBox: true);
                            }
                            if (FuturePlane.Length > 0)
                            {
                                SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dataSet.Tables[0].Rows[i]["email"]), "Future Planned Leave List report", FuturePlane.ToString(), bShowErrorMsgBox: true);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Emails stage-1 workflow approvers about employees whose confirmation falls due a
        /// configured number of days ahead. Unlike the other jobs here, there is no outer try, so
        /// an exception outside the inner send loop, such as one from a settings or list lookup,
        /// reaches the caller.
        /// </summary>
        private void SendEmailToImmediateHOD_ConfirmRequest(string mProvider)
        {
            DataSet data = null;
            DataSet data1 = null;
            HRUserSetup.PayslipUserSetUp mPayLastSetup = null;
            BridaFen.EmpInfo objHREss = null;
            string mEmpName = string.Empty;
            string mEmp_T_Code = string.Empty;

            // Only the HR-mail settings are loaded; they supply the flag, the days-before value
            // and the MailUrl used in the template.
            mPayLastSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
            mPayLastSetup.GetAdminStdSendEmailToHrSettings();
            // A plain string comparison, so a null flag simply fails the check; only an exact
            // uppercase "Y" runs the job.
            if (mPayLastSetup.ConfirmEmailHOD == "Y")
            {


                objHREss = new BridaFen.EmpInfo(mProvider);
                objWork = new SpineWorkFlow.WorkFlowRules(mProvider);
                // The lead time from Val is rounded to an int, e.g. "7" lists employees whose
                // confirmation is 7 days away. mEmp_T_Code is still empty at this point, so no
                // single employee code is passed.
                data = objHREss.GetReminderEmpList("CONFIRM", Convert.ToInt32(VisualBasic.Conversion.Val(mPayLastSetup.ConfirmEmailDayBefore ?? "")), mEmp_T_Code);

                string mEmpName1 = string.Empty;
                string mEmpcode1 = string.Empty;
                string mConfirmdate = string.Empty;
                string mSubject = string.Empty;
                string mBody = string.Empty;
                string mTemplate = string.Empty;



                if (data != null)
                {
                    if (data.Tables.Count > 0)
                    {
                        int mEmp_code;

                        // The per-row strings are reset at the top of each pass so that nothing
                        // from the previous employee carries into this one's mail.
                        for (int i = 0; i <= data.Tables[0].Rows.Count - 1; i++)
                        {
                            mEmp_code = Convert.ToInt32(VisualBasic.Conversion.Val(Convert.ToString(data.Tables[0].Rows[i]["Emp_Code"])));
                            mEmpName1 = string.Empty;
                            mEmpcode1 = string.Empty;
                            mConfirmdate = string.Empty;
                            mSubject = string.Empty;
                            mBody = string.Empty;
                            mTemplate = string.Empty;
                            mEmpName1 = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["Emp_Name"]));
                            mEmpcode1 = Convert.ToString(Convert.ToString(data.Tables[0].Rows[i]["Emp_T_Code"]));
                            // The row must carry Emp_Code, Emp_Name, Emp_T_Code and DispDate
                            // columns, which are read by name here.
                            mConfirmdate = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(data.Tables[0].Rows[i]["DispDate"]), 133);
                            // The extra clause limits the approver rows to workflow stage 1 of
                            // rule 19, so later-stage approvers are not mailed. No rows means no
                            // mail for this employee.
                            data1 = objWork.GetApproverList(19, mEmp_code, " AND WorkFlow_Rule.w_stage=1 ", true);
                            if (data1 != null)
                            {
                                if (data1.Tables.Count > 0)
                                {
                                    if (data1.Tables[0].Rows.Count > 0)
                                    {
                                        mSubject = "Confirmation due for " + mEmpName1 + " - " + mEmpcode1;
                                        // The due date in the body is recomputed as today plus the
                                        // configured days, e.g. "7" on the 1st shows the 8th,
                                        // matching the offset used to pick the list.
                                        mBody = " For Employee " + mEmpName1 + " - " + mEmpcode1 + " Confirmation is due on " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.AddDays(VisualBasic.Conversion.Val(mPayLastSetup.ConfirmEmailDayBefore ?? "")), 133);
                                        mTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Confirmation due for " + mEmpName1 + " - " + mEmpcode1, "", mBody, mPayLastSetup.MailUrl, "", "", "", "");

                                        // A send failure stops mail to this employee's remaining
                                        // approvers; the catch keeps the outer loop going to the
                                        // next employee.
                                        try
                                        {
                                            for (int r = 0; r < data1.Tables[0].Rows.Count; r++)
                                            {
                                                SpineCommon.GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(Convert.ToString(data1.Tables[0].Rows[r]["Email"])), mSubject, mTemplate, bShowErrorMsgBox: true);

                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
