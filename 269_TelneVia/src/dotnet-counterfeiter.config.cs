/*
 * Builds HTML e-mails from HR data and hands each one to GlobalFunctions.SendEMailAsyncro. It
 * sends greetings to employees whose birthday, anniversary or work anniversary falls today,
 * reminders to HR role employees when a configured greeting image file is missing, and per-shift
 * attendance tables to each shift's mail address. Both methods are members of the partial Form1
 * and read the form's image path members and the AdminfromEmail sender member. SendBirthDayMail
 * can fill an empty AdminfromEmail with a recipient address, and that value then stays in place
 * for later sends, including those in SendAbsenteesListToShift. Each method reuses one
 * StringBuilder and clears it before every message.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
//-----------------------------------------------------------------
using HRLeave;
using SpineAttendance;
using HRUserSetup;
using BridaFen;
using SpineCommon;
using System.Data;
//-----------------------------------------------------------------

namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Works in three passes, all limited to the mail kinds switched on in the admin settings.
        /// The first warns HR role employees about enabled kinds whose image file is missing. The
        /// second greets today's birthday, anniversary and work anniversary rows. The third greets
        /// work anniversaries found by a month-and-day filter. CompanyName is the signature of
        /// every message, and mProvider is passed to each data component's constructor.
        /// </summary>
        private void SendBirthDayMail(System.String mProvider, System.String CompanyName)
        {
            // The Restrict and R3Utility settings read below come from this object after
            // GetAdminStdSendEmailToHrSettings has been called on it.
            PayslipUserSetUp objPayUsrSetup = new PayslipUserSetUp(mProvider);
            objPayUsrSetup.GetAdminStdSendEmailToHrSettings();
            // A null setting becomes an empty string, which later selects the unrestricted HR
            // list.
            System.String restrictedHRIds = System.Convert.ToString(objPayUsrSetup.RestrictGeneralHRIds ?? "");
            
            System.Boolean isMailSent = false;
            System.String mEntryMode = "";

            System.Text.StringBuilder objBuilder = new System.Text.StringBuilder();
            HomePageComp objHomePageComp = new HomePageComp(mProvider);
            int iBirthDayCount=0;
            // BirthdayToday receives today's day and month as separate numbers; each returned row
            // has an mType column that the second pass tests for B, A or W.
            DataSet dtEmailEmpList = objHomePageComp.BirthdayToday(System.DateTime.Today.Day,
                                                                    System.DateTime.Today.Month,ref mEntryMode);
            // Maps a key for each enabled mail kind to the form's image path for that kind. Only
            // kinds whose setting is exactly Y get an entry, so with all three off the
            // missing-image pass sends nothing. Each key is added at most once, so Add never meets
            // a duplicate here.
            System.Collections.Generic.Dictionary<System.String, System.String> dictCongratsImgType = new  System.Collections.Generic.Dictionary<System.String, System.String>();
            if (System.Convert.ToString(objPayUsrSetup.R3UtilityBirthdayMail ?? "") == "Y")
            {
                dictCongratsImgType.Add("BImg", this.BirthDayImagePath);
            }
            if (System.Convert.ToString(objPayUsrSetup.R3UtilityAnniversaryMail ?? "") == "Y")
            {
                dictCongratsImgType.Add("AImg", this.AnniImagePath);
            }
            if (System.Convert.ToString(objPayUsrSetup.R3UtilityWorkAnniversaryMail ?? "") == "Y")
            {
                dictCongratsImgType.Add("WAImg", this.Work_AnniImagePath);
            }
            EmpInfo objEmpInfo = null;
            DataSet dtRoleEmpListOA = null;
            objEmpInfo = new EmpInfo(mProvider);

            // A non-empty restricted list switches the third argument to true and passes the ids;
            // otherwise the call is made with false and an empty id string.
            if (restrictedHRIds != "")
            {
                dtRoleEmpListOA =
                objEmpInfo.RoleBasedEmpList("3", true, true, restrictedHRIds);
            }
            else
            {
                dtRoleEmpListOA =
                objEmpInfo.RoleBasedEmpList("3", true, false, "");
            }
            // Only Tables[0] is read, so a returned DataSet is expected to hold at least one
            // table.
            if (dtRoleEmpListOA != null)
            {
                if (dtRoleEmpListOA.Tables[0].Rows.Count > 0)
                {
                    // For every HR row, each enabled kind is checked, so one HR employee can
                    // receive up to three reminders, one per missing image. The file check repeats
                    // for each row, so every HR row gets the same outcome for a given path.
                    for (int iTemp = 0; iTemp < dtRoleEmpListOA.Tables[0].Rows.Count; iTemp++)
                    {
                        foreach (var row in dictCongratsImgType)
                        {

                            // A reminder is built only when CheckFileExists reports the enabled
                            // kind's configured path as not existing.
                            if (!GlobalFunctions.CheckFileExists(row.Value))
                            {
                                
                                // Clearing the shared builder keeps text from the previous message
                                // out of this one.
                                objBuilder.Remove(0, objBuilder.Length);
                                objBuilder.Append("<html><body>");
                                objBuilder.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                                objBuilder.Append("<tr><td width='100%'>");
                                objBuilder.Append("<DIV><FONT size=2 face=Verdana>Dear <STRONG>");
                                objBuilder.Append(dtRoleEmpListOA.Tables[0].Rows[iTemp]["emp_name"]);
                                objBuilder.Append("</STRONG></FONT></DIV></td></tr>");
                                objBuilder.Append("<tr><td width='100%'>");
                                
                                // The key picks the sentence naming the missing image; the
                                // surrounding markup and the Team signature are the same for all
                                // three kinds.
                                if (row.Key == "BImg") 
                                {
                                    objBuilder.Append(" Birthday mail not sent due to missing Birthday image. ");
                                    objBuilder.Append("<br/>");
                                    objBuilder.Append(" Please configure the birthday image to send birthday mails. ");
                                }
                                else if (row.Key == "AImg")
                                {
                                    objBuilder.Append(" Happy Anniversary mail not sent due to missing Happy Anniversary image. ");
                                    objBuilder.Append("<br/>");
                                    objBuilder.Append(" Please configure the Anniversary image to send Anniversary mails. ");
                                }
                                else if (row.Key == "WAImg")
                                {
                                    objBuilder.Append(" Happy Work Anniversary mail not sent due to missing Happy Work Anniversary image. ");
                                    objBuilder.Append("<br/>");
                                    objBuilder.Append(" Please configure the Work Anniversary image to send Work Anniversary mails. ");
                                }

                                objBuilder.Append("</td></tr><tr><td width='100%'><font face='Arial Narrow' size='4' color='#808080'>");
                                objBuilder.Append("<b>From Team ");
                                objBuilder.Append(CompanyName.ToString());
                                objBuilder.Append("</b>");
                                objBuilder.Append("</font></td></tr></table></body></html>");

                                // Sent to the HR row's Email column from the current
                                // AdminfromEmail, with the fixed subject Reminder Mail.
                                isMailSent = GlobalFunctions.SendEMailAsyncro(
                                    AdminfromEmail,
                                    System.Convert.ToString(dtRoleEmpListOA.Tables[0].Rows[iTemp]["Email"]),
                                    "Reminder Mail", objBuilder.ToString(), true);

                            }
                        }
                    }
                }
            }
            // Second pass: each row is tested against all three kinds in turn. The checks are
            // separate ifs, but a row has one mType, so at most one applies. A kind whose setting
            // is not Y is skipped even when rows of that type are returned.
            if (dtEmailEmpList != null)
            {
                iBirthDayCount = 0;
                // The index starts at 0 and is advanced once at the end of the loop, whichever
                // branch ran.
                while (iBirthDayCount < dtEmailEmpList.Tables[0].Rows.Count)
                {
                    if (System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["mType"]) == "B" 
                        && System.Convert.ToString(objPayUsrSetup.R3UtilityBirthdayMail ?? "") == "Y")
                    {
                        objBuilder.Remove(0, objBuilder.Length);
                        objBuilder.Append("<html><body>");
                        objBuilder.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                        objBuilder.Append("<tr><td width='100%'>");
                        objBuilder.Append("<DIV><FONT size=2 face=Verdana>Dear <STRONG>");
                        objBuilder.Append(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["emp_name"]);
                        objBuilder.Append("</STRONG></FONT></DIV></td></tr>");
                        objBuilder.Append("<tr><td width='100%'>");
                        // With no image path configured, the cell holds plain text; otherwise it
                        // holds an img tag whose src is the fixed name tempimage. The same path
                        // decides below whether a send happens.
                        if (BirthDayImagePath.Trim() == string.Empty)
                        {
                            objBuilder.Append("Happy Birthday");
                        }
                        else
                        {
                            objBuilder.Append("<img border='0' src='tempimage' width='500' height='375'>");
                        }
                        objBuilder.Append("</td></tr><tr><td width='100%'><font face='Arial Narrow' size='4' color='#808080'>");
                        objBuilder.Append("<b>From Team  ");
                        objBuilder.Append(CompanyName.ToString());
                        objBuilder.Append("</b>");
                        objBuilder.Append("</font></td></tr></table></body></html>");
                        // When no sender is set, the recipient's own address becomes the sender.
                        // Because AdminfromEmail is a member and not a local, that first address
                        // stays the sender for every later mail as well.
                        if (AdminfromEmail == "")
                        {
                            AdminfromEmail = System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]);

                        }
                        // Nothing is sent for a blank path. Otherwise the path is passed as the
                        // last argument to SendEMailAsyncro along with the HTML body.
                        if (BirthDayImagePath.Trim() == string.Empty)
                        {
                        }
                        else
                        {
                            isMailSent = GlobalFunctions.SendEMailAsyncro(AdminfromEmail,
                            System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]),
                            "Birthday Wishes",
                            objBuilder.ToString(), true, false, BirthDayImagePath);
                        }

                    }
                    // Mirrors the birthday branch, using AnniImagePath with its own text and
                    // subject.
                    if (System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["mType"]) == "A"
                        && System.Convert.ToString(objPayUsrSetup.R3UtilityAnniversaryMail ?? "") == "Y")// anniversary
                    {
                        objBuilder.Remove(0, objBuilder.Length);
                        objBuilder.Append("<html><body>");
                        objBuilder.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                        objBuilder.Append("<tr><td width='100%'>");
                        objBuilder.Append("<DIV><FONT size=2 face=Verdana>Dear <STRONG>");
                        objBuilder.Append(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["emp_name"]);
                        objBuilder.Append("</STRONG></FONT></DIV></td></tr>");
                        objBuilder.Append("<tr><td width='100%'>");
                        if (AnniImagePath.Trim() == string.Empty)
                        {
                            objBuilder.Append("Happy Anniversary");
                        }
                        else
                        {
                            objBuilder.Append("<img border='0' src='tempimage' width='500' height='375'>");
                        }
                        objBuilder.Append("</td></tr><tr><td width='100%'><font face='Arial Narrow' size='4' color='#808080'>");
                        objBuilder.Append("<b>From Team  ");
                        objBuilder.Append(CompanyName.ToString());
                        objBuilder.Append("</b>");
                        objBuilder.Append("</font></td></tr></table></body></html>");
                        if (AdminfromEmail == "")
                        {
                            AdminfromEmail = System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]);

                        }
                        if (AnniImagePath.Trim() == string.Empty)
                        {
                        }
                        else
                        {
                            isMailSent = GlobalFunctions.SendEMailAsyncro(AdminfromEmail,
                            System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]),
                            "Anniversary Wishes",
                            objBuilder.ToString(), true, false, AnniImagePath);
                        }

                    }
                    // Mirrors the same layout with Work_AnniImagePath. When this setting is Y, the
                    // third pass below also mails the rows its filter selects, so an employee
                    // present in both sources can get two messages.
                    if (System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["mType"]) == "W"
                        && System.Convert.ToString(objPayUsrSetup.R3UtilityWorkAnniversaryMail ?? "") == "Y")// Work anniversary
                    {
                        objBuilder.Remove(0, objBuilder.Length);
                        objBuilder.Append("<html><body>");
                        objBuilder.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                        objBuilder.Append("<tr><td width='100%'>");
                        objBuilder.Append("<DIV><FONT size=2 face=Verdana>Dear <STRONG>");
                        objBuilder.Append(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["emp_name"]);
                        objBuilder.Append("</STRONG></FONT></DIV></td></tr>");
                        objBuilder.Append("<tr><td width='100%'>");
                        if (Work_AnniImagePath.Trim() == string.Empty)
                        {
                            objBuilder.Append("Happy Work Anniversary!");
                        }
                        else
                        {
                            objBuilder.Append("<img border='0' src='tempimage' width='500' height='375'>");
                        }
                        objBuilder.Append("</td></tr><tr><td width='100%'><font face='Arial Narrow' size='4' color='#808080'>");
                        objBuilder.Append("<b>From Team  ");
                        objBuilder.Append(CompanyName.ToString());
                        objBuilder.Append("</b>");
                        objBuilder.Append("</font></td></tr></table></body></html>");
                        if (AdminfromEmail == "")
                        {
                            AdminfromEmail = System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]);

                        }
                        if (Work_AnniImagePath.Trim() == string.Empty)
                        {
                        }
                        else
                        {
                            isMailSent = GlobalFunctions.SendEMailAsyncro(AdminfromEmail,
                            System.Convert.ToString(dtEmailEmpList.Tables[0].Rows[iBirthDayCount]["Email"]),
                            "Work Anniversary Wish",
                            objBuilder.ToString(), true, false, Work_AnniImagePath);
                        }

                    }

                    iBirthDayCount++;
                }
                
            }
            // Third pass: runs only when work anniversary mail is on. It replaces dtEmailEmpList
            // with the list from EmpAnniversaryDayReminders, called with an empty string.
            if (System.Convert.ToString(objPayUsrSetup.R3UtilityWorkAnniversaryMail ?? "") == "Y")
            {
                dtEmailEmpList = new DataSet();
                dtEmailEmpList = objHomePageComp.EmpAnniversaryDayReminders("");

                DataView dtvAnniversaries=new DataView();
                // The view filters the returned table in memory and leaves the rows themselves
                // unchanged.
                dtvAnniversaries.Table = dtEmailEmpList.Tables[0];

                // Builds a month-day number by joining the month with a two-digit day. For 5 March
                // this gives "3"+"0"+"5" = 305, and for 25 December "12"+"25" = 1225. The month is
                // not padded, so the value equals month*100+day.
                int iCurMonDay = (System.Convert.ToString(System.DateTime.Now.Day).Length == 1
                                     ? System.Convert.ToInt32(System.Convert.ToString(System.DateTime.Now.Month) +
                                                              "0" + System.Convert.ToString(System.DateTime.Now.Day))
                                     : System.Convert.ToInt32(System.Convert.ToString(System.DateTime.Now.Month) +
                                                              System.Convert.ToString(System.DateTime.Now.Day)));

                // Keeps rows with NoOfYear above zero whose mDay, converted to Int32 inside the
                // filter expression, equals that month-day number. A row matches only if mDay
                // holds the same form, such as 1225.
                dtvAnniversaries.RowFilter = "NoOfYear > 0 and Convert(mDay, 'System.Int32') =" + iCurMonDay.ToString();

                if (dtvAnniversaries != null)
                {
                    // Rows are read through the view by index, so only filtered rows are mailed.
                    if (dtvAnniversaries.Count > 0)
                    {
                        for (int iDV = 0; iDV < dtvAnniversaries.Count; iDV++)
                        {
                            objBuilder.Remove(0, objBuilder.Length);
                            objBuilder.Append("<html><body>");
                            objBuilder.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0'>");
                            objBuilder.Append("<tr><td width='100%'>");
                            objBuilder.Append("<DIV><FONT size=2 face=Verdana>Dear <STRONG>");
                            objBuilder.Append(dtvAnniversaries[iDV]["emp_name"]);
                            objBuilder.Append("</STRONG></FONT></DIV></td></tr>");
                            objBuilder.Append("<tr><td width='100%'>");
                            if (Work_AnniImagePath.Trim() == string.Empty)
                            {
                                // The same wording serves as the plain-text cell and, below, as
                                // the subject line.
                                objBuilder.Append("Congratulations for your Work Anniversary");
                            }
                            else
                            {
                                objBuilder.Append("<img border='0' src='tempimage' width='500' height='375'>");
                            }
                            objBuilder.Append("</td></tr><tr><td width='100%'><font face='Arial Narrow' size='4' color='#808080'>");
                            objBuilder.Append("<b>From Team  ");
                            objBuilder.Append(CompanyName.ToString());
                            objBuilder.Append("</b>");
                            objBuilder.Append("</font></td></tr></table></body></html>");
                            if (AdminfromEmail == "")
                            {
                                AdminfromEmail = System.Convert.ToString(dtvAnniversaries[iDV]["Email"]);

                            }
                            if (Work_AnniImagePath == string.Empty)
                            {
                            }
                            else
                            {
                                // The image path is passed to SendEMailAsyncro with the body, as
                                // in the other passes.
                                isMailSent = GlobalFunctions.SendEMailAsyncro(AdminfromEmail,
                                System.Convert.ToString(dtvAnniversaries[iDV]["Email"]),
                                "Congratulations for your Work Anniversary",
                                objBuilder.ToString(), true, false, Work_AnniImagePath);
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Mails one attendance table per shift returned by ReturnShiftIds for the current time and
        /// the IsForInTime flag. Each table goes to the address in that shift's ShiftEmail column,
        /// sent from AdminfromEmail. A shift whose attendance query returns null or no rows gets no
        /// mail.
        /// </summary>
        private void SendAbsenteesListToShift(System.String mProvider, bool IsForInTime)
        {
            int iCount = 0;
            int iShiftCount = 0;

			DataSet dtsetAttenEmpList = null;
			DataSet dtsetShiftList=null;
			System.Text.StringBuilder objBuilder=new System.Text.StringBuilder();
			
			DailyAtten objDailyAtten=new DailyAtten(mProvider); 
			DailyAttendance objDA=new DailyAttendance(mProvider);
			
			// IsForInTime is only handed to ReturnShiftIds; the rest of this method treats both
			// cases alike.
			dtsetShiftList=objDA.ReturnShiftIds(System.DateTime.Now,IsForInTime);
			if(dtsetShiftList!=null)
			{
				iShiftCount=0;
				while(iShiftCount < dtsetShiftList.Tables[0].Rows.Count)
				{
					// Gets attendance for today's date and this shift's ShiftId, with an empty
					// string as the last argument.
					dtsetAttenEmpList =objDailyAtten.Fill_DailyAtten(System.DateTime.Now.Date,System.Convert.ToInt32(dtsetShiftList.Tables[0].Rows[iShiftCount]["ShiftId"])
						,"");
					if(dtsetAttenEmpList!=null)
					{
						// Sorting the default view by department and then in-time sets the order
						// of the rows below, because the row loop reads DefaultView rather than
						// Rows.
						dtsetAttenEmpList.Tables[0].DefaultView.Sort="dept, InTime";
						if(dtsetAttenEmpList.Tables[0].Rows.Count>0)
						{
							// Cleared per shift so each mail holds only its own shift's table.
							objBuilder.Remove(0,objBuilder.Length);
							// The table has nine columns throughout: the title cell spans 9, the
							// date row splits 4 + 5, and the spacer and header rows have nine
							// cells each, in the same widths as the data cells.
							objBuilder.Append(" <table border='1' cellpadding='0' cellspacing='0' style='border: 1px solid #808080; width:100%; font-family:Verdana; font-size:8pt'> ");
							objBuilder.Append(" <tr> ");
							objBuilder.Append(" <td colspan='9' align='center' style='height: 22px; border-width: 1px;font-size: small;background-color: #D3D3D3;' > ");
							objBuilder.Append(" Status Report for Shift Code : ");
							objBuilder.Append(System.Convert.ToString(dtsetShiftList.Tables[0].Rows[iShiftCount]["ShiftCode"]));
							objBuilder.Append(" In Time : ");
							objBuilder.Append(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetShiftList.Tables[0].Rows[iShiftCount]["InTime"]),(int)DTFormat.Time));
							objBuilder.Append(" Out Time : ");
							objBuilder.Append(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetShiftList.Tables[0].Rows[iShiftCount]["OutTime"]),(int)DTFormat.Time));
							objBuilder.Append(" </td> ");
							objBuilder.Append(" </tr> ");
							objBuilder.Append(" <tr> ");
							objBuilder.Append(" <td style='height: 22px; font-size: small;' colspan='4' align='right'> ");
							objBuilder.Append(" <strong>Attendance Details on : </strong> ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='height: 22px' colspan='5'><strong style='color: #666666'> ");
							objBuilder.Append(GlobalFunctions.FormatDate(System.DateTime.Now.Date,(int)DTFormat.ShortDate));
							objBuilder.Append("</strong> </td> ");
							objBuilder.Append(" </tr> ");
							// A row of empty cells fixes the column widths before the header row.
							objBuilder.Append(" <tr> ");
							objBuilder.Append(" <td style='width: 28px; height: 20px;'> ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 50px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 80px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 140px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 120px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 50px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 60px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 60px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" <td style='width: 120px; height: 20px;' > ");
							objBuilder.Append(" </td> ");
							objBuilder.Append(" </tr> ");
							objBuilder.Append(" <tr> ");
							objBuilder.Append(" <td style='width: 28px; height: 30px;' class='style6'> ");
							objBuilder.Append(" &nbsp;</td> ");
							objBuilder.Append(" <td style='width: 50px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>SIn</strong></td> ");
							objBuilder.Append(" <td style='width: 80px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Employee Number</strong></td> ");
							objBuilder.Append(" <td style='width: 140px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Employee Name</strong></td> ");
							objBuilder.Append(" <td style='width: 120px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Designation</strong></td> ");
							objBuilder.Append(" <td style='width: 50px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Status</strong></td> ");
							objBuilder.Append(" <td style='width: 60px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>In-Time</strong></td> ");
							objBuilder.Append(" <td style='width: 60px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Out-Time</strong></td> ");
							objBuilder.Append(" <td style='width: 120px; height: 30px; background-color: #E5E5E5' > ");
							objBuilder.Append(" <strong>Department</strong></td> ");
							objBuilder.Append(" </tr> ");
							// Walks the sorted view. The serial column shows iCount+1, so
							// numbering starts at 1 and follows department and in-time order.
							iCount=0;
							while(iCount < dtsetAttenEmpList.Tables[0].DefaultView.Count)
							{
								objBuilder.Append(" <tr> ");
								objBuilder.Append(" <td style='width: 28px; height: 20px;'> ");
								objBuilder.Append("&nbsp;");
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 50px; height: 20px;' > ");
								objBuilder.Append(iCount+1);
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 80px; height: 20px;' > ");
								objBuilder.Append(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["emp_t_code"]));
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 140px; height: 20px;' > ");
								objBuilder.Append(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["emp_name"]));
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 120px; height: 20px;' > ");
								objBuilder.Append(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["DesigName"]));
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 50px; height: 20px;' > ");
								// Status ABS is shortened to A; any other UDAType1 value is shown
								// as it is.
								if(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["UDAType1"])=="ABS")
								{
									objBuilder.Append("A");
								}
								else
								{
									objBuilder.Append(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["UDAType1"]));
								}
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 60px; height: 20px;' > ");
								// Any value whose formatted time is exactly 12:00 AM, midnight
								// included, shows as N.A. The time is formatted twice, once for
								// the test and once for output.
								if(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["InTime"]),(int) DTFormat.Time)=="12:00 AM")
								{
									objBuilder.Append("N.A.");
								}
								else
								{
									objBuilder.Append(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["InTime"]),(int) DTFormat.Time));
								}
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 60px; height: 20px;' > ");
								// Uses the same 12:00 AM rule for the out-time column.
								if(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["OutTime"]),(int) DTFormat.Time)=="12:00 AM")
								{
									objBuilder.Append("N.A.");
								}
								else
								{
									objBuilder.Append(GlobalFunctions.FormatTime(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["OutTime"]),(int) DTFormat.Time));
								}
								objBuilder.Append(" </td> ");
								objBuilder.Append(" <td style='width: 120px; height: 20px;' > ");
								objBuilder.Append(System.Convert.ToString(dtsetAttenEmpList.Tables[0].DefaultView[iCount]["dept"]));
								objBuilder.Append(" </td> ");
								objBuilder.Append(" </tr> ");

								iCount=iCount+1;
							}
							objBuilder.Append(" </table> ");
							// One mail per shift, sent after the table is closed, to that shift's
							// ShiftEmail with the subject Attendance Reminder.
							GlobalFunctions.SendEMailAsyncro(AdminfromEmail,
                                    System.Convert.ToString(dtsetShiftList.Tables[0].Rows[iShiftCount]["ShiftEmail"]),
                                    "Attendance Reminder",
                                    objBuilder.ToString(),true);
						}
					}
					// Moves to the next shift even when this one produced no mail.
					iShiftCount=iShiftCount+1;
				}
			}
		}
    }
}
