/*
 * Sends attendance alert emails for one data provider. Each section is switched on by a "Y" flag
 * from the web user setup, fetches a list of employees from the attendance layer, and mails the
 * employee, the employee's approvers, or both. It then records the notification against that
 * employee. Sections run in a fixed order inside one try block: late mark today, early going today
 * and yesterday, no punch yesterday and over a configured number of days, late going today and
 * yesterday, then a second early-going-yesterday pass. Approver lists come from the workflow rules
 * object, and a repeated approver code within one employee's list gets only the first mail. Any
 * exception ends the whole run without a message.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using HRUserSetup;
using SpineCommon;
using SpineAttendance;
using SpineWorkFlow;
using Microsoft.VisualBasic;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes the provider string that all three helper objects are built with. Nothing is
        /// returned and nothing is rethrown, so a caller cannot tell from the call itself whether
        /// any mail went out or any section stopped early. The per-employee records written through
        /// SaveAttenNotification are what this method leaves behind in data.
        /// </summary>
        private void SendR7UtilityEmails(string mProvider)
        {
            // Holds the switches that decide which sections run and whether approvers are mailed.
            // Each switch is compared with the exact string "Y", so any other value, including
            // lower-case "y", turns the section off. It also holds the absent-days count and the
            // login link added to mails.
            PayslipUserSetUp objWebUserSetup = null;
            // Attendance data access. It supplies the employee list for every section and records
            // each handled notification, and its boolean result decides whether a section's loop
            // continues.
            DailyAttenInfo objAtten = null;
            // Employee code of the row being processed, kept as text after normalising through an
            // int. It is parsed back to an int for every approver lookup and every save. All
            // sections reuse it, so it holds the code from the most recently read row.
            string mempcode = string.Empty;
            // Notification date passed to SaveAttenNotification, rebuilt for every row from the
            // current date with its time part at midnight. Sections about yesterday, or about
            // several days of absence, still store today's date here, not the date of the event
            // itself.
            string mDt = string.Empty;
            // Decides a single approver's mail. It is set to true at the start of every approver
            // row and turned false only when that approver's code is already in empCodes, so a
            // skip for one approver never carries over to the next.
            bool mSendEmail = true;
            // All sections share this one try, and the catch at the end is empty. The first
            // exception anywhere (a DataSet with no tables, a DBNull code or date, a missing
            // column, or a send that throws) stops every remaining section as well, and the method
            // simply returns.
            try
            {
                // Built from the provider passed in, like the attendance and workflow objects
                // below, so all three work against the same provider value.
                objWebUserSetup = new PayslipUserSetUp(mProvider);
                // Both setup loaders run before any flag, MailUrl or R7UtilityAbsentDays is read.
                // Every value used later in this method is read from the object after these two
                // calls, and nothing reloads them during the run.
                objWebUserSetup.GetAdminStdSendEmailToHrSettings();
                objWebUserSetup.GetOtherWebUserSetup();

                objAtten = new DailyAttenInfo(mProvider);
                // objWork is not declared in this method, so it is a member of the form. This
                // assignment replaces any earlier instance and stays on the form after the method
                // returns. It supplies the approver lists for every section that mails heads of
                // department.
                objWork = new WorkFlowRules(mProvider);

                // Approver codes already handled for the current employee. It is recreated for
                // each employee just before the approver loop, so duplicates are filtered within
                // one employee's approver list only, never across employees or across sections.
                List<int> empCodes = null;


                //Get Emps for Late Mark Today
                if (objWebUserSetup.R7LateMark == "Y")
                {
                    // Late-mark section. It sends no mail to the employee, only to approvers, and
                    // only when R7LateMarkSendHodEmail is also "Y". The notification record is
                    // saved for every listed employee either way.
                    DataSet dsLateMark = objAtten.GetEmployeeWithLateMark("LateMark");
                    // A null DataSet skips the section quietly. A non-null DataSet with no tables
                    // would instead throw on Tables[0] and end the whole run through the empty
                    // catch.
                    if (dsLateMark != null)
                    {
                        // Only the first table of the result is read, and any further tables are
                        // ignored.
                        if (dsLateMark.Tables[0].Rows.Count > 0)
                        {
                            // Rows are handled strictly in the order the query returns them. That
                            // order matters because a failed save breaks out of the loop and
                            // leaves all later rows unhandled for this run.
                            for (int i = 0; i < dsLateMark.Tables[0].Rows.Count; i++)
                            {
                                // Convert.ToInt32 normalises the stored code before it is turned
                                // back into text. For example, a numeric 1042 becomes "1042". A
                                // DBNull code throws InvalidCastException, which ends the run.
                                mempcode = Convert.ToInt32(dsLateMark.Tables[0].Rows[i]["emp_code"]).ToString();
                                // DateAndTime.Now from the Visual Basic library reads the same
                                // local clock as DateTime.Now in later sections. Convert.ToString
                                // formats the midnight value with the current culture, so the
                                // stored text depends on the machine's regional settings.
                                mDt = Convert.ToString(DateAndTime.Now.Date);


                                // Approver mail for late marks is a second switch on top of
                                // R7LateMark. With this switch off, the loop only saves the
                                // notification record.
                                if (objWebUserSetup.R7LateMarkSendHodEmail == "Y")
                                {
                                    DataSet dsHod = new DataSet();
                                    // Returns the approver rows for this employee. Each row must
                                    // carry emp_name (used for the greeting), Email and
                                    // apr_emp_code. The arguments other than the employee code are
                                    // the same in every section that calls it.
                                    dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                    // A null approver result skips the approver mails, but the
                                    // notification save after this block still runs for the
                                    // employee.
                                    if (dsHod != null)
                                    {
                                        if (dsHod.Tables[0].Rows.Count > 0)
                                        {
                                            // A fresh list for each late employee. An approver
                                            // mailed about one employee is mailed again about the
                                            // next employee they approve for.
                                            empCodes = new List<int>();
                                            // One mail body is built per approver row, even when
                                            // the dedupe scan later decides not to send it.
                                            for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                            {
                                                // This reset is needed here. Without it, one skipped
                                                // approver would suppress mail to every approver
                                                // after it in the list.
                                                mSendEmail = true;
                                                //Now send email to HOD
                                                sbEmailContent = new StringBuilder();
                                                sbEmailContent.Append("<html><body>");
                                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                                // Greets the approver by name from the approver row,
                                                // while the employee being reported comes from the
                                                // late-mark row at index i.
                                                sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                sbEmailContent.Append("      </b><br/><br/>");
                                                sbEmailContent.Append("      This is to Inform you that, ");
                                                // Names the employee as emp_name, a hyphen and
                                                // emp_T_Code, so a row with name N and code T2
                                                // renders as "N - T2". Convert.ToString turns a
                                                // DBNull in either column into empty text rather
                                                // than throwing.
                                                sbEmailContent.Append(Convert.ToString(dsLateMark.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(dsLateMark.Tables[0].Rows[i]["emp_T_Code"]));
                                                sbEmailContent.Append(" has been marked late for today");
                                                sbEmailContent.Append(".&nbsp;<br> ");
                                                sbEmailContent.Append("      </font>");
                                                // The login-link paragraph is added only when
                                                // MailUrl differs from the empty string. The
                                                // configured value is placed inside the href
                                                // attribute exactly as stored.
                                                if (objWebUserSetup.MailUrl != "")
                                                {
                                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                }
                                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                sbEmailContent.Append("    </td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("</table>");
                                                sbEmailContent.Append("</body></html>");

                                                // Scans the approvers already handled for this
                                                // employee. Example: approver codes 101, 205, 101 in
                                                // that order mail 101, mail 205, and send nothing
                                                // for the third row because 101 is already listed.
                                                // The Count check only avoids an empty loop, and the
                                                // first approver row is always mailed.
                                                if (empCodes.Count > 0)
                                                {
                                                    for (int j = 0; j < empCodes.Count; j++)
                                                    {
                                                        // The scan keeps going after a match, which does not
                                                        // change the result because the flag only ever turns
                                                        // false inside the loop.
                                                        if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                        {
                                                            mSendEmail = false;
                                                        }
                                                    }
                                                }
                                                // The decision rests on the code alone. Two rows
                                                // with the same apr_emp_code but different Email
                                                // values still produce a single mail, sent to the
                                                // first row's address.
                                                if (mSendEmail)
                                                {
                                                    // Approver mail goes through SendEMail, whereas the
                                                    // employee mails in the other sections use
                                                    // SendEMailAsyncro. AdminfromEmail is not set in
                                                    // this method and is read from the form as the
                                                    // sender.
                                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Late Mark Notification", sbEmailContent.ToString(), true);
                                                }
                                                // The code is added after the send decision whether
                                                // or not the mail went out, so a third or later copy
                                                // of the same code is also skipped.
                                                empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                            }
                                        }

                                    }
                                }

                                // Records the late-mark notification for this employee under the
                                // "mail_sent_latetime" key with value 1. A false return stops this
                                // section's loop at once, leaving later employees unrecorded and,
                                // if approver mail is on, unmailed for this run. The following
                                // sections still run.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_latetime", 1)) break;

                            }
                        }
                    }
                }


                //Get Emp List for Early Going for Today
                if (objWebUserSetup.R7EarlyGoingtoday == "Y")
                {
                    // Early-going-today section. Every listed employee gets a mail, and approvers
                    // get one too when R7EarlyGoingtodaySendHodEmail is "Y".
                    DataSet dsEmpEG = objAtten.GetEmployeesForEarlyGoing("today");
                    if (dsEmpEG != null)
                    {
                        if (dsEmpEG.Tables[0].Rows.Count > 0)
                        {
                            // The order for each employee is fixed: employee mail, optional
                            // approver mails, then the notification save. An exception in any send
                            // skips the save for that employee and ends the run.
                            for (int i = 0; i < dsEmpEG.Tables[0].Rows.Count; i++)
                            {
                                mempcode = Convert.ToInt32(dsEmpEG.Tables[0].Rows[i]["emp_code"]).ToString();
                                // The same midnight-today value as in the late-mark section, read
                                // here through DateTime.Now.
                                mDt = Convert.ToString(DateTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                // Employee version of the shared layout. After the message it adds
                                // a bold paragraph telling the employee to apply on the portal for
                                // outdoor duty or a missing swipe. Approver mails do not carry
                                // this text.
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                // Greets the employee by their own name from the early-going row,
                                // because this mail goes to the employee.
                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                sbEmailContent.Append("      This is to Inform you that, You have used your early going option today, Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                // Adds the same optional login link as the approver mails, under
                                // the same MailUrl check.
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // Sent to the Email column of the employee row with the subject
                                // "Early Going Used Today". This send happens before any approver
                                // lookup, so it does not depend on the HOD switch.
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsEmpEG.Tables[0].Rows[i]["Email"]), "Early Going Used Today", sbEmailContent.ToString(), true);

                                // The approver lookup runs only when this section's own HOD flag
                                // is "Y". Each section has a separate HOD switch, so approver mail
                                // can be on for one alert type and off for another.
                                if (objWebUserSetup.R7EarlyGoingtodaySendHodEmail == "Y")
                                {
                                    DataSet dsHod = new DataSet();
                                    // The same approver query as the late-mark section, keyed by
                                    // this employee's code.
                                    dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                    if (dsHod != null)
                                    {
                                        if (dsHod.Tables[0].Rows.Count > 0)
                                        {
                                            // Reset for each employee, so the dedupe covers this
                                            // employee's approvers only.
                                            empCodes = new List<int>();
                                            for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                            {
                                                mSendEmail = true;
                                                //Now send email to HOD
                                                sbEmailContent = new StringBuilder();
                                                sbEmailContent.Append("<html><body>");
                                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                                sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                sbEmailContent.Append("      </b><br/><br/>");
                                                sbEmailContent.Append("      This is to Inform you that, ");
                                                // The employee being reported is named by name and
                                                // emp_T_Code from the early-going row at index i,
                                                // not from the approver row.
                                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_T_Code"]));
                                                sbEmailContent.Append(" has used early going option today");
                                                sbEmailContent.Append(".&nbsp;<br> ");
                                                sbEmailContent.Append("      </font>");
                                                if (objWebUserSetup.MailUrl != "")
                                                {
                                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                }
                                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                sbEmailContent.Append("    </td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("</table>");
                                                sbEmailContent.Append("</body></html>");

                                                if (empCodes.Count > 0)
                                                {
                                                    for (int j = 0; j < empCodes.Count; j++)
                                                    {
                                                        if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                        {
                                                            mSendEmail = false;
                                                        }
                                                    }
                                                }
                                                // Only approvers whose code was not seen earlier in
                                                // this employee's list receive this mail.
                                                if (mSendEmail)
                                                {
                                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Early Going Used Today", sbEmailContent.ToString(), true);
                                                }
                                                // Recorded after the send, so later rows with the
                                                // same code are filtered out.
                                                empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                            }
                                        }

                                    }
                                }


                                // Recorded under "mail_sent_earlygoing_today". A false return ends
                                // this section's loop, and the yesterday section below still runs.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_earlygoing_today", 1)) break;

                            }
                        }
                    }

                }


                //Get Emp List for Early Going for Yday
                if (objWebUserSetup.R7EarlyGoingYday == "Y")
                {
                    // Yesterday's early-going list. Unlike the today query, its rows must also
                    // carry a dt column, which both the employee and the approver text format.
                    DataSet dsEmpEG = objAtten.GetEmployeesForEarlyGoing("yesterday");
                    if (dsEmpEG != null)
                    {
                        if (dsEmpEG.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsEmpEG.Tables[0].Rows.Count; i++)
                            {
                                // Parses emp_code the same way as the earlier sections. The code
                                // also feeds the approver lookup and the save.
                                mempcode = Convert.ToInt32(dsEmpEG.Tables[0].Rows[i]["emp_code"]).ToString();
                                // Stores today's date, although the mail reports an early going on
                                // the row's dt.
                                mDt = Convert.ToString(DateTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                // dt is converted with Convert.ToDateTime and printed as a
                                // two-digit day, an abbreviated month name and a four-digit year
                                // separated by hyphens. The month name follows the current
                                // culture. A DBNull or unparsable dt throws and ends the run.
                                sbEmailContent.Append("      This is to Inform you that, You have used your early going option on " + Convert.ToString(Convert.ToDateTime(dsEmpEG.Tables[0].Rows[i]["dt"]).ToString("dd-MMM-yyyy")) + " , Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // Sent through SendEMailAsyncro with the subject "Early Going
                                // Used", without the word Today.
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsEmpEG.Tables[0].Rows[i]["Email"]), "Early Going Used", sbEmailContent.ToString(), true);

                                // Approver mail for yesterday's early going has its own switch,
                                // R7EarlyGoingYdaySendHodEmail, which is separate from the today
                                // switch.
                                if (objWebUserSetup.R7EarlyGoingYdaySendHodEmail == "Y")
                                {
                                    DataSet dsHod = new DataSet();
                                    dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                    if (dsHod != null)
                                    {
                                        if (dsHod.Tables[0].Rows.Count > 0)
                                        {
                                            // A new list for this employee; approvers mailed in
                                            // the today section are not remembered here.
                                            empCodes = new List<int>();
                                            for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                            {
                                                mSendEmail = true;
                                                //Now send email to HOD
                                                sbEmailContent = new StringBuilder();
                                                sbEmailContent.Append("<html><body>");
                                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                                sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                sbEmailContent.Append("      </b><br/><br/>");
                                                sbEmailContent.Append("      This is to Inform you that, ");
                                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_T_Code"]));
                                                // Repeats the formatted dt, so the approver sees
                                                // which day the early going happened.
                                                sbEmailContent.Append(" has used early going option on " + Convert.ToString(Convert.ToDateTime(dsEmpEG.Tables[0].Rows[i]["dt"]).ToString("dd-MMM-yyyy")));
                                                sbEmailContent.Append(".&nbsp;<br>");
                                                sbEmailContent.Append("      </font>");
                                                if (objWebUserSetup.MailUrl != "")
                                                {
                                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                }
                                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                sbEmailContent.Append("    </td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("</table>");
                                                sbEmailContent.Append("</body></html>");

                                                if (empCodes.Count > 0)
                                                {
                                                    for (int j = 0; j < empCodes.Count; j++)
                                                    {
                                                        // A match on any earlier entry turns the send off
                                                        // for this approver row.
                                                        if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                        {
                                                            mSendEmail = false;
                                                        }
                                                    }
                                                }
                                                if (mSendEmail)
                                                {
                                                    // Sent synchronously through SendEMail, once per
                                                    // distinct approver code for this employee.
                                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Early Going Used ", sbEmailContent.ToString(), true);
                                                }
                                                empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                            }
                                        }

                                    }
                                }

                                // Stored under "mail_sent_earlygoing_yday" with today's date in
                                // mDt, not the dt shown in the mail. A false return ends this
                                // section's loop.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_earlygoing_yday", 1)) break;

                            }
                        }
                    }

                }


                //Send Mail for No Mark in and Out Yday
                if (objWebUserSetup.R7NoMarkInOutYday == "Y")
                {
                    // No-punch-yesterday section. GetListOfAbsForR7 is called with "yesterday" and
                    // 1; the X-day section below calls it with "x" and the configured day count.
                    DataSet ds = objAtten.GetListOfAbsForR7("yesterday", 1);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Parses the absentee's code; a DBNull here ends the run through
                                // the empty catch.
                                mempcode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]).ToString();
                                // Today's date again, although the mail is about an absence
                                // yesterday.
                                mDt = Convert.ToString(DateTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                sbEmailContent.Append(Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                // The employee text says "yesterday" without a date. No date
                                // column is read from this result.
                                sbEmailContent.Append("      This is to Inform you that, You have been marked absent on yesterday, Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // The employee mail goes out first, before any approver lookup,
                                // through SendEMailAsyncro with the subject "Absent Notification".
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Absent Notification", sbEmailContent.ToString(), true);

                                // R7NoMarkInOutYdaySendHodEmail controls the approver mails only;
                                // the employee mail above is sent regardless.
                                if (objWebUserSetup.R7NoMarkInOutYdaySendHodEmail == "Y")
                                {
                                    DataSet dsHod = new DataSet();
                                    dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                    if (dsHod != null)
                                    {
                                        if (dsHod.Tables[0].Rows.Count > 0)
                                        {
                                            // Rebuilt for each absentee before their approvers are
                                            // walked.
                                            empCodes = new List<int>();
                                            for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                            {
                                                mSendEmail = true;
                                                //Now send email to HOD
                                                sbEmailContent = new StringBuilder();
                                                sbEmailContent.Append("<html><body>");
                                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                                sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                sbEmailContent.Append("      </b><br/><br/>");
                                                sbEmailContent.Append("      This is to Inform you that, ");
                                                // Name and emp_T_Code come from the absentee row at
                                                // index i in ds.
                                                sbEmailContent.Append(Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(ds.Tables[0].Rows[i]["emp_T_Code"]));
                                                sbEmailContent.Append(" has been marked absent on yesterday");
                                                sbEmailContent.Append(".&nbsp;<br> ");
                                                sbEmailContent.Append("      </font>");
                                                if (objWebUserSetup.MailUrl != "")
                                                {
                                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                }
                                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                sbEmailContent.Append("    </td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("</table>");
                                                sbEmailContent.Append("</body></html>");

                                                if (empCodes.Count > 0)
                                                {
                                                    for (int j = 0; j < empCodes.Count; j++)
                                                    {
                                                        // Compares against codes collected for this absentee
                                                        // only.
                                                        if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                        {
                                                            mSendEmail = false;
                                                        }
                                                    }
                                                }
                                                if (mSendEmail)
                                                {
                                                    // Sends one mail per distinct apr_emp_code for this
                                                    // absentee.
                                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Absent Notification ", sbEmailContent.ToString(), true);
                                                }
                                                empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                            }
                                        }

                                    }
                                }

                                // Saved as "mail_sent_nopunch_yday". On a false return, the
                                // remaining absentees from yesterday are not processed in this
                                // run, and the X-day section still runs.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_nopunch_yday", 1)) break;

                            }
                        }
                    }
                }


                //Send Mail for No Mark in and Out Xday days
                if (objWebUserSetup.R7NoMarkInOutXday == "Y")
                {
                    // R7UtilityAbsentDays is turned into text so it can both drive the query and
                    // appear word for word in the mail sentences.
                    string xDays = Convert.ToString(objWebUserSetup.R7UtilityAbsentDays);
                    // When the setting converts to empty text, the X-day section is skipped
                    // without querying.
                    if (xDays != "")
                    {
                        // Conversion.Val reads the leading number of the text and returns a
                        // double: "7" gives 7, "7 days" gives 7, and text with no leading digits
                        // gives 0. Convert.ToInt32 then rounds that double to the nearest integer,
                        // taking halves to the even neighbour, so 2.5 becomes 2.
                        DataSet ds = objAtten.GetListOfAbsForR7("x", Convert.ToInt32(Conversion.Val(xDays)));
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    // Same code parsing as in the other sections.
                                    mempcode = Convert.ToInt32(ds.Tables[0].Rows[i]["emp_code"]).ToString();
                                    // Today's date, used as the record date for the X-day
                                    // notification.
                                    mDt = Convert.ToString(DateTime.Now.Date);

                                    //Now send email here

                                    sbEmailContent = new StringBuilder();
                                    sbEmailContent.Append("<html><body>");
                                    sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                    sbEmailContent.Append("  <tr>");
                                    sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                    sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                    sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                    sbEmailContent.Append("  </tr>");
                                    sbEmailContent.Append("  <tr>");
                                    sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                    sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                    sbEmailContent.Append("      Dear&nbsp;<b>");
                                    sbEmailContent.Append(Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]));
                                    sbEmailContent.Append("      </b><br/><br/>");
                                    // xDays is inserted as configured with no unit word added. A
                                    // setting of "3" reads "absent from last 3,".
                                    sbEmailContent.Append("      This is to Inform you that, You have been marked absent from last " + xDays + ", Please check your attendence");
                                    sbEmailContent.Append(".&nbsp;<br><br> ");
                                    sbEmailContent.Append("      </font>");
                                    sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                    sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                    sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                    sbEmailContent.Append("      </font>");
                                    sbEmailContent.Append("      </b>");
                                    if (objWebUserSetup.MailUrl != "")
                                    {
                                        sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                        sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                        sbEmailContent.Append(objWebUserSetup.MailUrl);
                                        sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                    }
                                    sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                    sbEmailContent.Append("    </td>");
                                    sbEmailContent.Append("  </tr>");
                                    sbEmailContent.Append("  <tr>");
                                    sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                    sbEmailContent.Append("  </tr>");
                                    sbEmailContent.Append("</table>");
                                    sbEmailContent.Append("</body></html>");
                                    // The employee mail goes through SendEMailAsyncro, like every
                                    // other employee mail in this method.
                                    GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Absent Notification", sbEmailContent.ToString(), true);

                                    // The X-day approver switch is separate from the yesterday
                                    // one.
                                    if (objWebUserSetup.R7NoMarkInOutXdaySendHodEmail == "Y")
                                    {
                                        DataSet dsHod = new DataSet();
                                        dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                        if (dsHod != null)
                                        {
                                            if (dsHod.Tables[0].Rows.Count > 0)
                                            {
                                                // A fresh dedupe list for this absentee.
                                                empCodes = new List<int>();
                                                for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                                {
                                                    mSendEmail = true;
                                                    //Now send email to HOD
                                                    sbEmailContent = new StringBuilder();
                                                    sbEmailContent.Append("<html><body>");
                                                    sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                    sbEmailContent.Append("  <tr>");
                                                    sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                    sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                    sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                    sbEmailContent.Append("  </tr>");
                                                    sbEmailContent.Append("  <tr>");
                                                    sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                    sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                    sbEmailContent.Append("      Dear&nbsp;<b>");
                                                    sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                    sbEmailContent.Append("      </b><br/><br/>");
                                                    sbEmailContent.Append("      This is to Inform you that, ");
                                                    sbEmailContent.Append(Convert.ToString(ds.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(ds.Tables[0].Rows[i]["emp_T_Code"]));
                                                    // Uses the same raw xDays text as the employee mail.
                                                    sbEmailContent.Append(" has been marked absent from last " + xDays);
                                                    sbEmailContent.Append(".&nbsp;<br> ");
                                                    sbEmailContent.Append("      </font>");
                                                    if (objWebUserSetup.MailUrl != "")
                                                    {
                                                        sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                        sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                        sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                        sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                    }
                                                    sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                    sbEmailContent.Append("    </td>");
                                                    sbEmailContent.Append("  </tr>");
                                                    sbEmailContent.Append("  <tr>");
                                                    sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                    sbEmailContent.Append("  </tr>");
                                                    sbEmailContent.Append("</table>");
                                                    sbEmailContent.Append("</body></html>");

                                                    if (empCodes.Count > 0)
                                                    {
                                                        for (int j = 0; j < empCodes.Count; j++)
                                                        {
                                                            if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                            {
                                                                mSendEmail = false;
                                                            }
                                                        }
                                                    }
                                                    if (mSendEmail)
                                                    {
                                                        // Sends synchronously to the approver row's Email
                                                        // for codes not seen before.
                                                        GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Absent Notification ", sbEmailContent.ToString(), true);
                                                    }
                                                    empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                                }
                                            }

                                        }
                                    }

                                    // Saved as "mail_sent_nopunch_xday". The break leaves only
                                    // this employee loop, and control continues with the
                                    // late-going sections.
                                    if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_nopunch_xday", 1)) break;

                                }
                            }
                        }
                    }
                }


                //Get Emps for Late Going Today
                if (objWebUserSetup.R7LateComingForday == "Y")
                {
                    // Late-going-today section, switched by R7LateComingForday and queried with
                    // "LateGoing". It mails only the employee and fetches no approver list.
                    DataSet dsLateMark = objAtten.GetEmployeeWithLateMark("LateGoing");
                    if (dsLateMark != null)
                    {
                        if (dsLateMark.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsLateMark.Tables[0].Rows.Count; i++)
                            {
                                // A DBNull emp_code ends the run through the empty catch, as in
                                // the other sections.
                                mempcode = Convert.ToInt32(dsLateMark.Tables[0].Rows[i]["emp_code"]).ToString();
                                // Reads the Visual Basic clock, like the late-mark section; the
                                // value is the same midnight-today date.
                                mDt = Convert.ToString(DateAndTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                sbEmailContent.Append(Convert.ToString(dsLateMark.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                // The text speaks of coming late today. Which employees are listed
                                // is decided by GetEmployeeWithLateMark for the "LateGoing"
                                // argument, not here.
                                sbEmailContent.Append("      This is to Inform you that, it came to our attention that you have been coming late today, Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // Sends the subject "Late Coming Used Today" to the row's Email.
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsLateMark.Tables[0].Rows[i]["Email"]), "Late Coming Used Today", sbEmailContent.ToString(), true);

                                // Recorded under "mail_sent_lategoing_today" right after the
                                // employee mail. A false return stops this loop, and the yesterday
                                // section still runs.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_lategoing_today", 1)) break;

                            }
                        }
                    }
                }
                //Get Emps for Late Going Yesterday
                if (objWebUserSetup.R7LateComingForyest == "Y")
                {
                    // Yesterday's counterpart, switched by R7LateComingForyest and queried with
                    // "latemarkyest". Like the today section, it mails only the employee.
                    DataSet dsLateMark = objAtten.GetEmployeeWithLateMark("latemarkyest");
                    if (dsLateMark != null)
                    {
                        if (dsLateMark.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsLateMark.Tables[0].Rows.Count; i++)
                            {
                                // Same normalising parse of emp_code.
                                mempcode = Convert.ToInt32(dsLateMark.Tables[0].Rows[i]["emp_code"]).ToString();
                                mDt = Convert.ToString(DateAndTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                sbEmailContent.Append(Convert.ToString(dsLateMark.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                // No date column is read; the text simply says "yesterday".
                                sbEmailContent.Append("      This is to Inform you that, it came to our attention that you have been coming late yesterday, Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // Sends the subject "Late Coming Used Yesterday".
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsLateMark.Tables[0].Rows[i]["Email"]), "Late Coming Used Yesterday", sbEmailContent.ToString(), true);

                                // Key "mail_sent_lategoing_yest", stored with today's date.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_lategoing_yest", 1)) break;

                            }
                        }
                    }
                }


                //Get Emp List for Early Going for Yday
                if (objWebUserSetup.R7EarlyGoingYday == "Y")
                {
                    // Guarded by the same R7EarlyGoingYday flag as the earlier yesterday pass.
                    // With that flag on, GetEmployeesForEarlyGoing("yesterday") is queried a
                    // second time in the same run, after the earlier pass has saved its records,
                    // and every row it returns now goes through the employee mail, the approver
                    // mails and the save.
                    DataSet dsEmpEG = objAtten.GetEmployeesForEarlyGoing("yesterday");
                    if (dsEmpEG != null)
                    {
                        if (dsEmpEG.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsEmpEG.Tables[0].Rows.Count; i++)
                            {
                                // The employee code and today's date are set for this pass exactly
                                // as in the earlier yesterday pass.
                                mempcode = Convert.ToInt32(dsEmpEG.Tables[0].Rows[i]["emp_code"]).ToString();
                                mDt = Convert.ToString(DateTime.Now.Date);

                                //Now send email here

                                sbEmailContent = new StringBuilder();
                                sbEmailContent.Append("<html><body>");
                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]));
                                sbEmailContent.Append("      </b><br/><br/>");
                                // The same dt formatting rule as before: an unparsable or DBNull
                                // dt ends the run.
                                sbEmailContent.Append("      This is to Inform you that, You have used your early going option on " + Convert.ToString(Convert.ToDateTime(dsEmpEG.Tables[0].Rows[i]["dt"]).ToString("dd-MMM-yyyy")) + " , Please check your attendence");
                                sbEmailContent.Append(".&nbsp;<br><br> ");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                                sbEmailContent.Append("      In case you have executed duties on any of the above day(s) please login to");
                                sbEmailContent.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
                                sbEmailContent.Append("      </font>");
                                sbEmailContent.Append("      </b>");
                                if (objWebUserSetup.MailUrl != "")
                                {
                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                }
                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                sbEmailContent.Append("    </td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("  <tr>");
                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                sbEmailContent.Append("  </tr>");
                                sbEmailContent.Append("</table>");
                                sbEmailContent.Append("</body></html>");
                                // Employee mail with the subject "Early Going Used", sent through
                                // SendEMailAsyncro.
                                GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsEmpEG.Tables[0].Rows[i]["Email"]), "Early Going Used", sbEmailContent.ToString(), true);

                                // Approver mails again depend on R7EarlyGoingYdaySendHodEmail.
                                if (objWebUserSetup.R7EarlyGoingYdaySendHodEmail == "Y")
                                {
                                    DataSet dsHod = new DataSet();
                                    dsHod = objWork.GetApproverList(4, Convert.ToInt32(mempcode), "", true);
                                    if (dsHod != null)
                                    {
                                        if (dsHod.Tables[0].Rows.Count > 0)
                                        {
                                            // This list is rebuilt for the employee in this pass,
                                            // so it does not include approvers mailed in the
                                            // earlier yesterday pass.
                                            empCodes = new List<int>();
                                            for (int k = 0; k < dsHod.Tables[0].Rows.Count; k++)
                                            {
                                                mSendEmail = true;
                                                //Now send email to HOD
                                                sbEmailContent = new StringBuilder();
                                                sbEmailContent.Append("<html><body>");
                                                sbEmailContent.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
                                                sbEmailContent.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                                                sbEmailContent.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                                                sbEmailContent.Append("      <font size='2' color='#6C6C6C'>");
                                                sbEmailContent.Append("      Dear&nbsp;<b>");
                                                sbEmailContent.Append(Convert.ToString(dsHod.Tables[0].Rows[k]["emp_name"]));
                                                sbEmailContent.Append("      </b><br/><br/>");
                                                sbEmailContent.Append("      This is to Inform you that, ");
                                                sbEmailContent.Append(Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(dsEmpEG.Tables[0].Rows[i]["emp_T_Code"]));
                                                // The approver text names the employee and the
                                                // formatted dt from the row at index i.
                                                sbEmailContent.Append(" has used early going option on " + Convert.ToString(Convert.ToDateTime(dsEmpEG.Tables[0].Rows[i]["dt"]).ToString("dd-MMM-yyyy")));
                                                sbEmailContent.Append(".&nbsp;<br> ");
                                                sbEmailContent.Append("      </font>");
                                                if (objWebUserSetup.MailUrl != "")
                                                {
                                                    sbEmailContent.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                                                    sbEmailContent.Append("<a style='color: #808080; font-weight: bold' href='");
                                                    sbEmailContent.Append(objWebUserSetup.MailUrl);
                                                    sbEmailContent.Append("' target='_blank'>Click here</a> ");

                                                }
                                                sbEmailContent.Append("      <p><font face='Verdana'>&nbsp;</font>");
                                                sbEmailContent.Append("    </td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("  <tr>");
                                                sbEmailContent.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
                                                sbEmailContent.Append("  </tr>");
                                                sbEmailContent.Append("</table>");
                                                sbEmailContent.Append("</body></html>");

                                                if (empCodes.Count > 0)
                                                {
                                                    for (int j = 0; j < empCodes.Count; j++)
                                                    {
                                                        // Filters repeated approver codes within this
                                                        // employee's list only.
                                                        if (empCodes[j] == Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]))
                                                        {
                                                            mSendEmail = false;
                                                        }
                                                    }
                                                }
                                                if (mSendEmail)
                                                {
                                                    // Synchronous approver mail, skipped for repeated
                                                    // codes.
                                                    GlobalFunctions.SendEMail(AdminfromEmail, Convert.ToString(dsHod.Tables[0].Rows[k]["Email"]), "Early Going Used ", sbEmailContent.ToString(), true);
                                                }
                                                empCodes.Add(Convert.ToInt32(dsHod.Tables[0].Rows[k]["apr_emp_code"]));

                                            }
                                        }

                                    }
                                }

                                // Saved again under "mail_sent_earlygoing_yday". A false return
                                // ends this last loop, after which the method returns.
                                if (!objAtten.SaveAttenNotification(Convert.ToInt32(mempcode), mDt, "mail_sent_earlygoing_yday", 1)) break;

                            }
                        }
                    }

                }

            }
            catch (Exception)
            {
            }

        }

    }
}
