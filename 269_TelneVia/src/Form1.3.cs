/*
 * Builds HTML reminder emails about missing timesheets and attendance exceptions, sends them
 * asynchronously, and in one path also sends SMS. SendDefaulterListEmail takes the latest
 * defaulter period and mails a single list of all defaulters to every employee returned by a
 * role-based lookup. SendDefaulterListEmailForEmployee reduces the bulk defaulter rows to one row
 * per employee. It merges that employee's not-submitted sheets with not-filled sheets found
 * through per-sheet queries, and mails only when at least one row exists. The two absentee
 * reminders mail each employee in a summary their day-by-day absent and late details; the newer
 * one adds serial numbers and optional SMS. Every path shares AdminfromEmail: when it is empty,
 * the first recipient's address becomes the sender and is kept for later sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each nested null or row-count check that fails ends the method silently, so an empty
        /// period or an empty defaulter report sends nothing. mProvider is handed to every data
        /// object it creates. A non-empty RestrictGeneralHRIds switches the recipient lookup to its
        /// restricted form. The same subject and body go to every recipient.
        /// </summary>
        private void SendDefaulterListEmail(String mProvider,String RestrictGeneralHRIds)
		{
			StringBuilder mMailBuff = new StringBuilder();
			StringBuilder mSubjectSB = new StringBuilder();
			SpineAttendance.TimeSheet mTimeSheet = new SpineAttendance.TimeSheet(mProvider);
			int i = 0;
			DataSet mDefaulterDS=null;
			DataSet mDsEmp=null;
			DataSet mDS=null;
			string mDefRestrictGeneralHRIds = RestrictGeneralHRIds;
			
			//retrieve last timesheet period
			mDS=mTimeSheet.DefaulterPeriod();

            // Only the first row of the period table is used, both for the sheet id and for the
            // dates and description shown in the heading and subject.
            if (mDS != null)
			{
				if (mDS.Tables[0].Rows.Count > 0)
				{
					//retrieve list of defaulter for the given period
					mDefaulterDS= mTimeSheet.TSDefaultersReport(Convert.ToString(mDS.Tables[0].Rows[0]["SheetId"]), "", 0, 0,"");
					
					// The report is keyed by that first row's SheetId, with its other filters
					// passed as empty strings and zeros.
					if (mDefaulterDS != null)
					{
						if (mDefaulterDS.Tables[0].Rows.Count > 0)
						{
							// The body is finished before any recipient is looked up. If the
							// recipient list turns out to be null, the built body is discarded.
							mMailBuff.Append("<html><body>");
							mMailBuff.Append(" <table border='1' width='100%' cellspacing='0' cellpadding='0'> ");
							mMailBuff.Append(" <tr> ");
							mMailBuff.Append(" <td width='100%' colspan='2'><b>Following Are the list of employee not ");
							mMailBuff.Append(" entered their time sheet for the period ");
							// Both dates go through FormatDate with code 6. The subject uses the
							// same calls, so the heading and the subject show identical date text.
							mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mDS.Tables[0].Rows[0]["fromDt"]),6));
							mMailBuff.Append(" to ");
							mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mDS.Tables[0].Rows[0]["todt"]),6));
							mMailBuff.Append(" [ ");
							mMailBuff.Append(Convert.ToString(mDS.Tables[0].Rows[0]["SheetDesc"]));
							mMailBuff.Append(" ] ");
							mMailBuff.Append(" <br></b></td> ");
							mMailBuff.Append(" </tr> ");
							mMailBuff.Append(" <tr> ");
							mMailBuff.Append(" <td width='11%' bgcolor='#003399'><font color='#FFFFFF'><b>Emp Code</b></font></td> ");
							mMailBuff.Append(" <td width='55%' bgcolor='#003399'><font color='#FFFFFF'><b>Employee Name</b></font></td> ");
							mMailBuff.Append(" </tr> ");

							// Adds one table row per defaulter holding the code and name exactly
							// as returned by the report.
							for (i = 0; i < mDefaulterDS.Tables[0].Rows.Count; i++)
							{
								mMailBuff.Append(" <tr> ");
								mMailBuff.Append(" <td width='11%'> ");
								mMailBuff.Append(Convert.ToString(mDefaulterDS.Tables[0].Rows[i]["emp_t_code"]));
								mMailBuff.Append(" </td> ");
								mMailBuff.Append(" <td width='55%'> ");
								mMailBuff.Append(Convert.ToString(mDefaulterDS.Tables[0].Rows[i]["emp_name"]));
								mMailBuff.Append(" </td> ");
								mMailBuff.Append(" </tr> ");
							}

							mMailBuff.Append(" </table> ");
							mMailBuff.Append("</body></html>");
							
							//retrieve admin users to whom email has to be sent
							BridaFen.EmpInfo mEmpinfo = new BridaFen.EmpInfo(mProvider);
							// Only a value equal to "" takes the unrestricted branch. A null
							// argument is not equal to "", so it goes to the restricted call.
							if(RestrictGeneralHRIds != "") 
							{
								// The restricted call passes both flags true plus the id list. The
								// other branch passes false and an empty list with the same role
								// argument.
								mDsEmp = mEmpinfo.RoleBasedEmpList("3",true,true,RestrictGeneralHRIds);
							}
							else
							{
								mDsEmp = mEmpinfo.RoleBasedEmpList("3",true,false,"");
							}
							
							// A null recipient set skips sending, even though the body has already
							// been built.
							if (mDsEmp != null)
							{
								// The subject repeats the period and sheet description from the
								// body heading.
								mSubjectSB.Append("Defaulter List for the period ");

								mSubjectSB.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mDS.Tables[0].Rows[0]["fromDt"]), 6));
								mSubjectSB.Append(" to ");
								mSubjectSB.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mDS.Tables[0].Rows[0]["todt"]), 6));
								mSubjectSB.Append(" [ ");
								mSubjectSB.Append(Convert.ToString(mDS.Tables[0].Rows[0]["SheetDesc"]));
								mSubjectSB.Append(" ] ");
								
								BridaFen.EmpInfo mEmpinfo1 = new BridaFen.EmpInfo(mProvider);

								// Reuses i, which this loop resets to 0. The bound Count - 1 with
								// <= visits every recipient row once.
								for (i = 0; i <= (mDsEmp.Tables[0].Rows.Count - 1); i++)
								{
									// The try is inside the loop, so an exception while sending to
									// one recipient is caught and the next recipient is still
									// processed.
									try
									{
											bool sendEmailbl = true;
											// AdminfromEmail is not a local. Once the first
											// recipient's address fills it, it stays set, and that
											// address is the sender for this and every later send.
											if (AdminfromEmail == "")
											{
												AdminfromEmail = Convert.ToString(mDsEmp.Tables[0].Rows[i]["Email"]);
											}
											// The same subject and body strings are sent to each
											// address in the Email column, and true is passed as
											// the final argument.
											SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(mDsEmp.Tables[0].Rows[i]["Email"]), mSubjectSB.ToString(), mMailBuff.ToString(),sendEmailbl);
									}
									catch (Exception err)
									{
										
									}
								}
							}
						}
					}
				}
			}
		}
        /// <summary>
        /// One email per distinct employee row, addressed to that row's email column. It is sent
        /// only when the not-submitted or the not-filled table has rows. The user-setup object must
        /// be loaded before the loop because its MailUrl is passed into the email template.
        /// </summary>
        private void SendDefaulterListEmailForEmployee(String mProvider)
        {
            HRUserSetup.PayslipUserSetUp mUserSetup = null;
            StringBuilder mMailBuff = new StringBuilder();
            StringBuilder mSubjectSB = new StringBuilder();
            mUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
            // Loads the setup values. The code reads only MailUrl from them, at the template call.
            mUserSetup.GetAdminStdSendEmailToHrSettings();
            mUserSetup.GetOtherWebUserSetup();

            SpineAttendance.TimeSheet mTimeSheet = new SpineAttendance.TimeSheet(mProvider);
            int i = 0;
            int emp_Code = 0;
            bool sendEmailbl = false;
            DataSet mEmpSheetDS = null;

            //retrieve list of defaulter timesheets
            DataSet mDefaulterDS = mTimeSheet.TSDefaulterSheetDtlForEmail(false, 0, "");
            DataTable mNotSubmittedDT = null;
            DataTable dt = null;
            DataTable mNotFilledDT = null;
            DataTable distinctValues = null;
            string reportingToEmail = "";
            string empTCode = "";
            string empName = "";
            string mEmailBody = "";
            string joinDate = "";
            string fromDt = "";
            string toDt = "";
            string sheetDesc = "";
            int sheetId = 0;

            // The bulk call passes false, 0 and "" for all employees. The per-employee call inside
            // the loop passes true, the employee code and the join date.
            if (mDefaulterDS != null)
            {
                if (mDefaulterDS.Tables[0].Rows.Count > 0)
                {
                    // dt keeps every defaulter row. It is filtered again per employee for
                    // not-submitted sheets.
                    dt = SpineCommon.GlobalFunctions.getDataTable(mDefaulterDS);
                    DataView view = new DataView(dt);
                    // ToTable with distinct true keeps one row per unique combination of these
                    // five columns. For example, three rows for employee 101 with identical email,
                    // code, name and join date collapse to one row and one email. If the same
                    // employee appeared with two different email values, two rows and two emails
                    // would result.
                    distinctValues = view.ToTable(true, "emp_code", "email", "emp_t_code", "emp_name", "do_join");

                    for (i = 0; i < distinctValues.Rows.Count; i++)
                    {
                        // These resets make sure one employee's tables and flag never carry into
                        // the next employee's email.
                        sendEmailbl = false;
                        mEmailBody = "";
                        mNotSubmittedDT = null;
                        mEmpSheetDS = null;
                        mNotFilledDT = null;
                        // The code is kept as an int for the per-employee query and the defaulter
                        // check. It is also placed into the Select filter text.
                        emp_Code = Convert.ToInt32(distinctValues.Rows[i]["emp_code"]);
                        reportingToEmail = Convert.ToString(distinctValues.Rows[i]["email"]);
                        empTCode = Convert.ToString(distinctValues.Rows[i]["emp_t_code"]);
                        empName = Convert.ToString(distinctValues.Rows[i]["emp_name"]);
                        joinDate = Convert.ToString(distinctValues.Rows[i]["do_join"]);

                        // Fresh builders per employee, so each subject and body starts empty.
                        mSubjectSB = new StringBuilder();
                        mSubjectSB.Append("Defaulter List for ");
                        mSubjectSB.Append(empName);
                        mSubjectSB.Append(" - ");
                        mSubjectSB.Append(empTCode);

                        mMailBuff = new StringBuilder();
                        mMailBuff.Append("<html><body>");
                        mMailBuff.Append(" Dear <b> ");
                        mMailBuff.Append(empName);
                        mMailBuff.Append(" - ");
                        mMailBuff.Append(empTCode);
                        mMailBuff.Append("</b> <br> <br> ");
                        mMailBuff.Append(" Please be noted that following are the list of timesheet(s) which you have not been submitted/filled. ");

                        // timesheets entered but not submitted
                        DataRow[] mNotSubmittedRows = dt.Select("TStatus = 'NotSubmitted' AND emp_code = '" + emp_Code + "'");
                        // CopyToDataTable throws when the row array is empty. The length check
                        // leaves mNotSubmittedDT null instead. The filter compares emp_code
                        // against the code written as a quoted string.
                        if (mNotSubmittedRows.Length > 0)
                        {
                            mNotSubmittedDT = mNotSubmittedRows.CopyToDataTable();
                        }

                        // timesheets not filled at all
                        mEmpSheetDS = mTimeSheet.TSDefaulterSheetDtlForEmail(true, emp_Code, joinDate);
                        // Returns candidate sheets for this employee and join date. Each candidate
                        // is checked separately below before it counts as not filled.
                        if (mEmpSheetDS != null)
                        {
                            if (mEmpSheetDS.Tables[0].Rows.Count > 0)
                            {
                                // Clone copies only the schema. New rows therefore have the same
                                // columns as the query result, and the table starts empty.
                                mNotFilledDT = mEmpSheetDS.Tables[0].Clone();
                                for (int j = 0; j < mEmpSheetDS.Tables[0].Rows.Count; j++)
                                {
                                    fromDt = Convert.ToString(mEmpSheetDS.Tables[0].Rows[j]["FromDt"]);
                                    toDt = Convert.ToString(mEmpSheetDS.Tables[0].Rows[j]["ToDt"]);
                                    sheetId = Convert.ToInt32(mEmpSheetDS.Tables[0].Rows[j]["SheetId"]);
                                    sheetDesc = Convert.ToString(mEmpSheetDS.Tables[0].Rows[j]["SheetDesc"]);

                                    // A sheet is listed only when this check returns at least one
                                    // row. For example, four candidate sheets where two checks
                                    // return rows give two NotFilled rows.
                                    DataTable mEmpDefaulterDT = mTimeSheet.EmployeeTSDefaulter(fromDt, toDt, sheetId, emp_Code).Tables[0];
                                    if (mEmpDefaulterDT != null)
                                    {
                                        if (mEmpDefaulterDT.Rows.Count > 0)
                                        {
                                            // Only SheetId, FromDt, ToDt, SheetDesc and TStatus
                                            // are filled. Any other cloned columns keep their
                                            // defaults.
                                            DataRow mNewRow = mNotFilledDT.NewRow();
                                            mNewRow["SheetId"] = sheetId;
                                            mNewRow["FromDt"] = fromDt;
                                            mNewRow["ToDt"] = toDt;
                                            mNewRow["SheetDesc"] = sheetDesc;
                                            mNewRow["TStatus"] = "NotFilled";
                                            mNotFilledDT.Rows.Add(mNewRow);
                                        }
                                    }
                                }
                            }
                        }

                        // Not-submitted sheets are rendered as the first table and not-filled
                        // sheets as the second. Each table appears only when it has rows.
                        if (mNotSubmittedDT != null)
                        {
                            if (mNotSubmittedDT.Rows.Count > 0)
                            {
                                // Any not-submitted row is enough to make this employee's email go
                                // out.
                                sendEmailbl = true;
                                mMailBuff.Append(" <br> <br> ");
                                mMailBuff.Append(" <table border='1' width='100%' cellspacing='0' cellpadding='0' style='font-family:Verdana'> ");
                                mMailBuff.Append(" <tr> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Timesheet Week</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>From Date</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>To Date</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Status</b></font></td> ");
                                mMailBuff.Append(" </tr> ");

                                for (int j = 0; j < mNotSubmittedDT.Rows.Count; j++)
                                {
                                    mMailBuff.Append(" <tr> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    // Rows are read with fromDt and todt while the columns may be
                                    // named FromDt and ToDt. DataRow lookup by name falls back to
                                    // a case-insensitive match, so either spelling finds the
                                    // column.
                                    mMailBuff.Append(Convert.ToString(mNotSubmittedDT.Rows[j]["SheetDesc"]));
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mNotSubmittedDT.Rows[j]["fromDt"]), 6));
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mNotSubmittedDT.Rows[j]["todt"]), 6));
                                    mMailBuff.Append(" </td> ");
                                    // The status cell colour differs between the two tables, so
                                    // the two kinds of row can be told apart.
                                    mMailBuff.Append(" <td style='background-color:#ff7f50;color:#FFFFFF;padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append("Not Submitted");
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" </tr> ");
                                }

                                mMailBuff.Append(" </table> ");
                            }
                        }

                        // The second table uses the same header layout as the first. Its rows come
                        // from the per-sheet checks instead of the bulk table.
                        if (mNotFilledDT != null)
                        {
                            if (mNotFilledDT.Rows.Count > 0)
                            {
                                mMailBuff.Append(" <br> <br> ");
                                mMailBuff.Append(" <table border='1' width='100%' cellspacing='0' cellpadding='0' style='font-family:Verdana'> ");
                                mMailBuff.Append(" <tr> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Timesheet Week</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>From Date</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>To Date</b></font></td> ");
                                mMailBuff.Append(" <td style='width:30%;background-color:#009688;padding:10px;font-size:15px;'><font color='#FFFFFF'><b>Status</b></font></td> ");
                                mMailBuff.Append(" </tr> ");

                                for (int j = 0; j < mNotFilledDT.Rows.Count; j++)
                                {
                                    // Set inside the row loop. Any not-filled row also causes a
                                    // send.
                                    sendEmailbl = true;
                                    mMailBuff.Append(" <tr> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append(Convert.ToString(mNotFilledDT.Rows[j]["SheetDesc"]));
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    // The FromDt and ToDt stored at row creation are read back
                                    // here through the case-insensitive name lookup and formatted
                                    // with code 6.
                                    mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mNotFilledDT.Rows[j]["fromDt"]), 6));
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" <td style='padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(mNotFilledDT.Rows[j]["todt"]), 6));
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" <td style = 'background-color:#cd5c5c;color:#FFFFFF;padding:5px;font-size:13px;'> ");
                                    mMailBuff.Append("Not Filled");
                                    mMailBuff.Append(" </td> ");
                                    mMailBuff.Append(" </tr> ");
                                }

                                mMailBuff.Append(" </table> ");
                            }
                        }

                        // The closing text is always appended. When neither table had rows, the
                        // flag below stops the send, so a body holding only this text is never
                        // mailed.
                        mMailBuff.Append(" <br> ");
                        mMailBuff.Append(" Kindly take appropriate action. ");
                        mMailBuff.Append("</body></html>");

                        // Seeds the shared sender from the first employee's email value if it is
                        // still empty. Later employees reuse that sender.
                        if (AdminfromEmail == "")
                        {
                            AdminfromEmail = reportingToEmail;
                        }
                        if (sendEmailbl)
                        {
                            // The HTML is wrapped in the template with a title and MailUrl, and
                            // the wrapped text is sent instead of the raw buffer.
                            mEmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("List of Defaulter Timesheet(s)", "", mMailBuff.ToString(), mUserSetup.MailUrl, "", "", "", "");
                            SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(reportingToEmail), mSubjectSB.ToString(), mEmailBody, true);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Days is a string count of days. Blank or whitespace becomes 7, and any other value must
        /// convert to an integer. One email per summary row lists that employee's absent and late
        /// entries for the same window. MailUrl is loaded before the loop and adds a login link
        /// when it is set.
        /// </summary>
        private void SendAbsenteesReminderOld(String mProvider, string Days)
		{
			StringBuilder mMailBuff = new StringBuilder();

            SpineAttendance.DailyAttendance mDailyAtt = new SpineAttendance.DailyAttendance(mProvider);
            HRUserSetup.PayslipUserSetUp mUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);

            // Trim makes a value of spaces count as blank, so it also becomes "7".
            if (Days.Trim() == "")
                Days = "7";
			int 
				i = 0,
				j = 0;
			DataSet 
				dsAbsentees = null,
				dsAbsentDtls = null;
            
            // The summary supplies the employee name, code and Email for each recipient. The same
            // Days value bounds the detail query.
            dsAbsentees = mDailyAtt.LastWeekAbsenteeSummary(Convert.ToInt32(Days));
            // Loads the setup whose MailUrl decides whether the login link is added.
            mUserSetup.GetOtherWebUserSetup();
            
			if (dsAbsentees != null)
			{
				// The builder is emptied at the top of each pass, so each employee's email starts
				// from an empty buffer.
				for(i = 0; i < dsAbsentees.Tables[0].Rows.Count; i++)
				{
					// clear mail buffer for a new user
					mMailBuff.Remove(0, mMailBuff.Length);
					
					mMailBuff.Append("<html><body>");
					mMailBuff.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
					mMailBuff.Append("  <tr>");
					mMailBuff.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>HR Alert</font></td>");
					mMailBuff.Append("    <td width='50%' bgcolor='#EFEFEF'>");
					mMailBuff.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
					mMailBuff.Append("  </tr>");
					mMailBuff.Append("  <tr>");
					mMailBuff.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
					mMailBuff.Append("      <font size='2' color='#6C6C6C'>");
					mMailBuff.Append("      Dear&nbsp;<b>");
					mMailBuff.Append(Convert.ToString(dsAbsentees.Tables[0].Rows[i]["emp_name"]));
					mMailBuff.Append("      </b><br/><br/>");
					mMailBuff.Append("      Please be noted that following is the list of ABS / Late mark in your attendance sheet.&nbsp;<br><br>");
					mMailBuff.Append("      </font>");

					mMailBuff.Append("<font face='Verdana' size='2' color='#6C6C6C'>");
					mMailBuff.Append("<table  width='100%' border='1' width='300' cellspacing='0' cellpadding='3' bordercolordark='#FFFFFF'>");
					mMailBuff.Append("<tr bgcolor='#EFEFEF' style='font-size:small;font-family:Verdana;' >");
					
					mMailBuff.Append("<td>Dates</td>");
					mMailBuff.Append("<td>Type</td>");
					mMailBuff.Append("<td>InLate Mark Count</td>");
					mMailBuff.Append("<td>Early Going Count</td>");
					mMailBuff.Append("<td>Total Count</td>");

					mMailBuff.Append("</tr>");
					// Detail rows for this employee over the same number of days. A null result
					// leaves only the header row in the table.
					dsAbsentDtls = mDailyAtt.LastWeekAbsenteeList(Convert.ToInt32(dsAbsentees.Tables[0].Rows[i]["emp_code"]),Convert.ToInt32(Days));
					
					if (dsAbsentDtls != null)
					{
						for (j = 0; j < dsAbsentDtls.Tables[0].Rows.Count; j++)
						{	
							mMailBuff.Append("<tr bgcolor='#EFEFEF' style='font-size:small;font-family:Verdana;' >");

							mMailBuff.Append("<td>");
							mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["dt"]),6));
							// Weekday Name
							mMailBuff.Append(" ");
							// The date formatted with code 6 is parsed back into a DateTime, so
							// that text must be parseable by Convert.ToDateTime. Weekday with
							// Sunday as first day returns 1 to 7, and WeekdayName with the same
							// first day and abbreviate true maps it back. For example, a Monday
							// gives 2, then the abbreviated "Mon".
							mMailBuff.Append(Microsoft.VisualBasic.DateAndTime.WeekdayName(Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["dt"]),6)), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday));
							mMailBuff.Append("</td>");

							mMailBuff.Append("<td>");
							mMailBuff.Append(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType1"]));
							
							// The second type is appended after a slash only when, once trimmed,
							// it is not "---". With first type X and second type "---", the cell
							// reads just X.
							if (Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType2"]).Trim() != "---")
							{
								mMailBuff.Append(" / ");
								mMailBuff.Append(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType2"]));
							}
							mMailBuff.Append("</td>");


							mMailBuff.Append("<td>");
							// Conversion.Val reads the leading numeric part of its input. The two
							// columns below are converted to strings first, so an empty value
							// shows as 0.
							mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(dsAbsentDtls.Tables[0].Rows[j]["InLateMark"])));
							mMailBuff.Append("</td>");
							mMailBuff.Append("<td>");
							mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["OutLateMark"]))));

							mMailBuff.Append("</td>");
							mMailBuff.Append("<td>");
							mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["TotalLateMark"]))));
							mMailBuff.Append("</td>");
							
							mMailBuff.Append("</tr>");
						}
					}
					mMailBuff.Append("      </table></font>");

					mMailBuff.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
					mMailBuff.Append("      In case you have executed duties on any of the above day(s) please login to");
					mMailBuff.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request.<br>");
					mMailBuff.Append("      </font>");
					mMailBuff.Append("      </b>");
                    // The login link is added only when MailUrl is non-empty. Otherwise the
                    // paragraph after it follows directly.
                    if (mUserSetup.MailUrl != "")
					{
						mMailBuff.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
						mMailBuff.Append("<a style='color: #808080; font-weight: bold' href='");
						mMailBuff.Append(mUserSetup.MailUrl);
						mMailBuff.Append("' target='_blank'>Click here</a> ");
					}					
					mMailBuff.Append("      <p><font face='Verdana'>&nbsp;</font>");
					mMailBuff.Append("    </td>");
					mMailBuff.Append("  </tr>");
					mMailBuff.Append("  <tr>");
					mMailBuff.Append("    <td width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;</td>");
					mMailBuff.Append("  </tr>");
					mMailBuff.Append("</table>");
					mMailBuff.Append("</body></html>");
								
					if (AdminfromEmail == "")
					{
						AdminfromEmail = Convert.ToString(dsAbsentees.Tables[0].Rows[i]["Email"]);
					}
					// Every employee gets the same fixed subject. The address comes from the
					// summary row's Email column.
					SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsAbsentees.Tables[0].Rows[i]["Email"]), "Alert : Your List of Absent / Late Mark", mMailBuff.ToString(),true);
				}
			}
        }


        /// <summary>
        /// Follows the same per-employee absent and late email flow as the older reminder, with a
        /// serial-number column and different wording. After each email it may send an SMS. SMS
        /// settings are read once, before the loop, through a separate component. Blank Days
        /// becomes 7. Any other Days value must convert to an integer.
        /// </summary>
        private void SendAbsenteesReminder(String mProvider, string Days)
        {
            StringBuilder mMailBuff = new StringBuilder();

            SpineAttendance.DailyAttendance mDailyAtt = new SpineAttendance.DailyAttendance(mProvider);
            HRUserSetup.PayslipUserSetUp mUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);

            if (Days.Trim() == "")
                Days = "7";
            int
                i = 0,
                j = 0;
            DataSet
                dsAbsentees = null,
                dsAbsentDtls = null;

            dsAbsentees = mDailyAtt.LastWeekAbsenteeSummary(Convert.ToInt32(Days));
            mUserSetup.GetOtherWebUserSetup();
            // Three setup loads run before the loop. The code reads MailUrl and
            // R2sendsmstoemployee from them.
            mUserSetup.WebUserSetup();
            mUserSetup.GetAdminStdSendEmailToHrSettings();

            // The SMS configuration comes through the global admin provider, not through the
            // mProvider passed in.
            BridaFen.HomePageComp ObjComp = new BridaFen.HomePageComp(WebConnection.SpineGlobal.GAdminProvider);

            DataTable dtSms = new DataTable();
            dtSms = ObjComp.GetSMSConfig();

            string mSMSURL = "";
            string mSenderIdPar = "";
            string mSenderId = "";
            string mUserIdPar = "";
            string mUserId = "";
            string mPassPar = "";
            string mPass = "";
            string mMobPar = "";
            string mMsgPar = "";
            string mMobNoPre = "";
            string EnableTLS12 = "NO";

            // Only the first configuration row is used. With no rows, every SMS parameter stays an
            // empty string and EnableTLS12 stays NO.
            if (dtSms != null && dtSms.Rows.Count > 0)
            {
                mSMSURL = Convert.ToString(dtSms.Rows[0]["SMSUrl"]);
                mSenderIdPar = Convert.ToString(dtSms.Rows[0]["SenderIdPar"]);
                mSenderId = Convert.ToString(dtSms.Rows[0]["SenderIdVal"]);
                mUserIdPar = Convert.ToString(dtSms.Rows[0]["UserIdPar"]);
                mUserId = Convert.ToString(dtSms.Rows[0]["UserIdVal"]);
                mPassPar = Convert.ToString(dtSms.Rows[0]["PassPar"]);
                mPass = Convert.ToString(dtSms.Rows[0]["PassVal"]);
                mMobPar = Convert.ToString(dtSms.Rows[0]["MobPar"]);
                mMsgPar = Convert.ToString(dtSms.Rows[0]["MsgPar"]);
                mMobNoPre = Convert.ToString(dtSms.Rows[0]["MobNoPrePar"]);
                // Reading a column that does not exist throws. This separate try lets a table
                // without EnableTLS12 keep NO while the other values already read are kept.
                try
                {
                    EnableTLS12 = Convert.ToString(dtSms.Rows[0]["EnableTLS12"]);
                }
                catch (Exception ex)
                { }

            }

            if (dsAbsentees != null)
            {
                // The buffer is cleared per employee, so each email contains only that employee's
                // rows.
                for (i = 0; i < dsAbsentees.Tables[0].Rows.Count; i++)
                {
                    // clear mail buffer for a new user
                    mMailBuff.Remove(0, mMailBuff.Length);

                    mMailBuff.Append("<html><body>");
                    mMailBuff.Append("<table border='1' width='100%' cellspacing='0' cellpadding='0' bordercolordark='#FFFFFF'>");
                    mMailBuff.Append("  <tr>");
                    mMailBuff.Append("    <td width='50%' bgcolor='#EFEFEF'><font color='#336699' size='5' face='Verdana'>Attendance</font></td>");
                    mMailBuff.Append("    <td width='50%' bgcolor='#EFEFEF'>");
                    mMailBuff.Append("      <p align='right'><font color='#808080' size='1' face='Verdana'>(Auto Generated @spinehr)</font></td>");
                    mMailBuff.Append("  </tr>");
                    mMailBuff.Append("  <tr>");
                    mMailBuff.Append("    <td width='100%' colspan='2'><font face='Verdana'>&nbsp;<br>");
                    mMailBuff.Append("      <font size='2' color='#6C6C6C'>");
                    mMailBuff.Append("      Dear&nbsp;<b>");
                    mMailBuff.Append(Convert.ToString(dsAbsentees.Tables[0].Rows[i]["emp_name"]));
                    mMailBuff.Append("      </b><br/><br/>");
                    mMailBuff.Append("      Please be noted that following is the list of Absent / Late mark in your attendance.&nbsp;<br><br>");
                    mMailBuff.Append("      </font>");

                    mMailBuff.Append("<font face='Verdana' size='2' color='#6C6C6C'>");
                    mMailBuff.Append("<table  width='100%' border='1' width='300' cellspacing='0' cellpadding='3' bordercolordark='#FFFFFF'>");
                    mMailBuff.Append("<tr bgcolor='#EFEFEF' style='font-size:small;font-family:Verdana;' >");

                    mMailBuff.Append("<td>SrNo</td>");
                    mMailBuff.Append("<td>Dates</td>");
                    mMailBuff.Append("<td>Status</td>");
                    mMailBuff.Append("<td>InLate Mark Count</td>");
                    mMailBuff.Append("<td>Early Going Count</td>");
                    mMailBuff.Append("<td>Total Count</td>");

                    mMailBuff.Append("</tr>");
                    dsAbsentDtls = mDailyAtt.LastWeekAbsenteeList(Convert.ToInt32(dsAbsentees.Tables[0].Rows[i]["emp_code"]), Convert.ToInt32(Days));

                    if (dsAbsentDtls != null)
                    {
                        for (j = 0; j < dsAbsentDtls.Tables[0].Rows.Count; j++)
                        {
                            mMailBuff.Append("<tr bgcolor='#EFEFEF' style='font-size:small;font-family:Verdana;' >");

                            mMailBuff.Append("<td>");
                            // Serial numbers start at 1 for the first detail row and restart for
                            // each employee.
                            mMailBuff.Append(j + 1);
                            mMailBuff.Append("</td>");
                            mMailBuff.Append("<td>");
                            mMailBuff.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["dt"]), 6));
                            // Weekday Name
                            mMailBuff.Append(" ");
                            // Same weekday derivation as the older reminder: a Friday gives
                            // Weekday 6 and the abbreviated name "Fri".
                            mMailBuff.Append(Microsoft.VisualBasic.DateAndTime.WeekdayName(Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["dt"]), 6)), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday));
                            mMailBuff.Append("</td>");

                            mMailBuff.Append("<td>");
                            mMailBuff.Append(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType1"]));

                            // As before, the second type is shown after a slash unless it is "---"
                            // after trimming.
                            if (Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType2"]).Trim() != "---")
                            {
                                mMailBuff.Append(" / ");
                                mMailBuff.Append(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["UDAType2"]));
                            }
                            mMailBuff.Append("</td>");


                            mMailBuff.Append("<td>");
                            // Val on the converted strings turns an empty value into 0, so blank
                            // late counts display as 0.
                            mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(dsAbsentDtls.Tables[0].Rows[j]["InLateMark"])));
                            mMailBuff.Append("</td>");
                            mMailBuff.Append("<td>");
                            mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["OutLateMark"]))));

                            mMailBuff.Append("</td>");
                            mMailBuff.Append("<td>");
                            mMailBuff.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsAbsentDtls.Tables[0].Rows[j]["TotalLateMark"]))));
                            mMailBuff.Append("</td>");

                            mMailBuff.Append("</tr>");
                        }
                    }
                    mMailBuff.Append("      </table></font>");

                    mMailBuff.Append("      <b><font face='Verdana' size='2' color='#6C6C6C'><br>");
                    mMailBuff.Append("      In case you have attented office on any of the above day(s) please login to");
                    mMailBuff.Append("      hr portal and apply for either Out door duty (OD) / Missing swipe request / Leave as needed.<br>");
                    mMailBuff.Append("      </font>");
                    mMailBuff.Append("      </b>");
                    if (mUserSetup.MailUrl != "")
                    {
                        mMailBuff.Append("      <p><font face='Verdana' size='2' color='#6C6C6C'>Login URL :&nbsp;</font>");
                        mMailBuff.Append("<a style='color: #808080; font-weight: bold' href='");
                        mMailBuff.Append(mUserSetup.MailUrl);
                        mMailBuff.Append("' target='_blank'>Click here</a> ");
                    }
                    mMailBuff.Append("      <p><font face='Verdana'>&nbsp;</font>");
                    mMailBuff.Append("    </td>");
                    mMailBuff.Append("  </tr>");
                    mMailBuff.Append("  <tr>");
                    // The footer row carries the no-reply notice instead of an empty cell.
                    mMailBuff.Append("    <td style='font-size: 0.7em;' width='100%' colspan='2' bgcolor='#F4F4F4'>&nbsp;This is a system generated Email. Please do not reply.</td>");
                    mMailBuff.Append("  </tr>");
                    mMailBuff.Append("</table>");
                    mMailBuff.Append("</body></html>");

                    if (AdminfromEmail == "")
                    {
                        AdminfromEmail = Convert.ToString(dsAbsentees.Tables[0].Rows[i]["Email"]);
                    }
                    // The email is sent before the SMS step and outside its try, so the SMS block
                    // runs only after the email call returns.
                    SpineCommon.GlobalFunctions.SendEMailAsyncro(AdminfromEmail, Convert.ToString(dsAbsentees.Tables[0].Rows[i]["Email"]), "Alert : Your List of Absent / Late Mark", mMailBuff.ToString(), true);

                    // Anything thrown while building or sending the SMS is caught here, and the
                    // loop moves on to the next employee.
                    try
                    {

                        // SMS is attempted only when the flag equals exactly Y.
                        if (mUserSetup.R2sendsmstoemployee == "Y")
                        {
                            string txtSmsMsg = "";
                            // The name and code text is used only in the log lines below.
                            string EmployeeInfo = Convert.ToString(dsAbsentees.Tables[0].Rows[i]["emp_name"]) + " - " + Convert.ToString(dsAbsentees.Tables[0].Rows[i]["emp_t_code"]);

                            // An empty mobile number skips the send and writes a log entry
                            // instead.
                            if (Convert.ToString(dsAbsentees.Tables[0].Rows[i]["mob_tel"]) != "")
                            {
                                // The message combines the company name, the employee name and the
                                // Days value as entered or defaulted to 7.
                                txtSmsMsg = Convert.ToString(dsAbsentees.Tables[0].Rows[i]["com_name"]) + " - " +
                                            "Dear " + Convert.ToString(dsAbsentees.Tables[0].Rows[i]["emp_name"]) +
                                            ", Please be noted you have been marked ABSENT or LATEMARK in your";
                                txtSmsMsg = txtSmsMsg + " attendance in past " + Convert.ToString(Days) + " Days." +
                                            "Please check and initiate action immediately to regularized your attendance.";
                                // The null-coalescing and trim checks keep a null or blank MailUrl
                                // from adding the login sentence.
                                if ((mUserSetup.MailUrl ?? "").Trim() != "")
                                {
                                    txtSmsMsg = txtSmsMsg + " Please do login with this link " + mUserSetup.MailUrl ?? "";
                                }
                                // The shared error text is cleared first, so anything found in it
                                // after the call comes from this send.
                                SpineCommon.GlobalFunctions.ErrMessage = "";
                                SpineCommon.GlobalFunctions.SendSMSAsyncroForUtility(mSMSURL, mMobPar, mMobNoPre, mMsgPar,
                                                            mSenderIdPar, mSenderId, mUserIdPar, mUserId, mPassPar, mPass,
                                                            Convert.ToString(dsAbsentees.Tables[0].Rows[i]["mob_tel"]), txtSmsMsg, EnableTLS12);
                                // A non-empty error text after the call is logged with the
                                // employee's name and code.
                                if ((SpineCommon.GlobalFunctions.ErrMessage ?? "") != "")
                                {
                                    WriteLog("R2 Utility : For Employee : " + EmployeeInfo + " " + SpineCommon.GlobalFunctions.ErrMessage ?? "");
                                }
                            }
                            else
                            {
                                WriteLog("R2 Utility : For Employee : " + EmployeeInfo + " Mobile No. not Found ");
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

    }
}
