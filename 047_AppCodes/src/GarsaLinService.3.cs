/*
 * Builds HTML fragments for session-enabled web methods: a month attendance calendar for the
 * signed-in employee and a list of company policy documents. Both methods assign new objects to
 * the class fields sb1, objComp and objWebsetup, append markup to sb1 and return its text, so each
 * call replaces whatever an earlier call left in those fields. The calendar loads attendance,
 * holidays and, if enabled, shifts into DataViews. It then walks a six-by-seven grid, filtering
 * each view by the cell's date to decorate that day. addCalenderEvents is a small helper that
 * packs values into a CalenderEvents object and appends it to a caller's list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Text;

public partial class GarsaLinService : System.Web.Services.WebService
{

    /// <summary>
    /// Copies each argument into the matching property of a new CalenderEvents and appends it to
    /// the caller's list. intEventDate is stored in Edate unchanged, so the caller decides what the
    /// number encodes. The list must already exist because Add is called on it directly. Nothing
    /// here removes duplicates, so passing the same values twice adds two entries.
    /// </summary>
    private void addCalenderEvents(string strCalender, int intEventDate, string strEventName, string strDotColor, ref List<CalenderEvents> lstCalenderEvents, string strEventType)
    {
        CalenderEvents calenderEvents = new CalenderEvents();
        calenderEvents.calendar = strCalender;
        calenderEvents.Edate = intEventDate;
        calenderEvents.eventName = strEventName;
        calenderEvents.color = strDotColor;
        calenderEvents.EventType = strEventType;
        lstCalenderEvents.Add(calenderEvents);
    }




    /// <summary>
    /// Returns the HTML for one month's calendar of the current employee. EnableSession is required
    /// because the method reads Provider, ModuleKey and PayrollUser from the session. mMnth and mYr
    /// arrive as text and are later parsed with Convert.ToInt32 and Convert.ToDateTime, so they
    /// must be numeric text or blank.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillCalendar_OLD(string mMnth, string mYr)
    {
        // If either value is blank, both month and year fall back to today's, so a caller cannot
        // supply only one of them. The fallback month is zero-padded, so month 3 becomes "03".
        if (mMnth.Trim() == "" || mYr == "")
        {
            mMnth = string.Format("{0:00}", DateTime.Now.Month);
            mYr = Convert.ToString(DateTime.Now.Year);
        }
        mMnth = string.Format("{0:00}", mMnth);
        // dvall will hold holiday rows and dvall1 shift rows. Each starts with no table and gets
        // one only when its query runs and returns a first table.
        DataView dvall = new DataView();
        DataView dvall1 = new DataView();




        // These are class-level fields, not locals, so this assignment replaces any earlier
        // values. GetAttenSett has to run before FutureDateSwipeReqAllow is read further down.
        sb1 = new StringBuilder();
        objComp = new BridaFen.HomePageComp();
        objWebsetup = new HRUserSetup.WebSetUp();
        objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetup.GetAttenSett();


        DataSet ds2 = null;
        DataSet dsHol = null;
        DataSet dsShift = null;







        // dtm_CurDate starts on the first of the month and moves forward one day per rendered day
        // cell. dtm_ToDt is the month's last day and bounds the data queries.
        DateTime dtm_CurDate, dtm_ToDt, dtm_CurSunday;

        DataView dv = new DataView();
        int empid = 0;
        string Att_User = "";
        // Att_User collects CSS class names that are later written onto every day cell's
        // container. It starts as clsApplyLeave only when the module key check sets ObjDb.leave.
        SpineEssData.SpineEssData ObjDb = new SpineEssData.SpineEssData();

        ObjDb.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        if (ObjDb.leave)
        {
            Att_User = "clsApplyLeave";
        }
        else
        {
            Att_User = "";
        }
        if (Session["PayrollUser"] == "1") Att_User = "";

        // Each page-access check that returns true appends one space-prefixed marker class, so
        // several can build up, for example "clsApplyLeave noLeave noSwipe".
        if (General.ValidateLeavePageAccess("~/Leave/LeaveList.aspx?mnusr=menu__9201".ToLower()))
            Att_User += " noLeave";
        if (General.ValidateLeavePageAccess("~/Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData(Convert.ToString("OD")) + "&mnusr=menu__9301".ToLower()))
            Att_User += " noOD";
        if (General.ValidateLeavePageAccess("~/Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData(Convert.ToString("CO+")) + "&mnusr=menu__9401".ToLower()))
            Att_User += " noCO";

        if (General.ValidateLeavePageAccess("~/Atten/SwipeRequestList.aspx?mnusr=menu__10201".ToLower()))
            Att_User += " noSwipe";

        // This marker depends on the attendance settings loaded by GetAttenSett, not on page
        // access.
        if (objUserSetup.FutureDateSwipeReqAllow == "N")
        {
            Att_User += " noFutureSwipe ";
        }

        // The date strings are built month first and parsed with Convert.ToDateTime, so they are
        // read under the current culture's date format. dtm_ToDt takes its day from DaysInMonth;
        // month 02 of a leap year gives day 29.
        empid = General.GetCurrentEmp();
        dtm_CurDate = Convert.ToDateTime(mMnth + "/01/" + mYr);
        dtm_ToDt = Convert.ToDateTime(mMnth + "/" + (DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth))) + "/" + mYr);


        // Attendance rows for the range go into dv only when the session's PayrollUser value is
        // not "1". Later, each day filters dv by its date.
        if (Convert.ToString(Session["PayrollUser"]) != "1")
        {
            ds2 = objComp.DailyAttendenceDashboard(empid, dtm_CurDate.ToString(), dtm_ToDt.ToString(), "", false);
            dv.Table = ds2.Tables[0];
        }



        // holiday comp off optional holiday
        objDailyAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));


        if (Convert.ToString(Session["PayrollUser"]) != "1")
        {
            // Holidays go into dvall only when the call returns a data set with a non-null first
            // table; otherwise dvall keeps no table.
            dsHol = objDailyAtten.Fill_Holidays("", dtm_CurDate, dtm_ToDt, empid);
            if (dsHol != null)
            {
                if (dsHol.Tables[0] != null)
                {
                    dvall.Table = dsHol.Tables[0];
                }
            }
        }

        // ReturnWebSetup loads the display switches. CalShowShift decides both whether shifts are
        // queried here and whether each cell draws a shift badge. CalShowLateMark is read per cell
        // later.
        objWebsetup.ReturnWebSetup();
        if (objWebsetup.CalShowShift == "Y")
        {
            // Shift Details
            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));


            if (Convert.ToString(Session["PayrollUser"]) != "1")
            {

                // The employee filter is passed as a condition fragment on empinfo.emp_code, with
                // the numeric employee id appended as text.
                dsShift = objShifts.ShiftAllocationFillForCal(" AND empinfo.emp_code = " + empid, dtm_CurDate, dtm_ToDt);
                if (dsShift != null)
                {
                    if (dsShift.Tables[0] != null)
                    {
                        dvall1.Table = dsShift.Tables[0];
                    }
                }
            }


        }

        int rowct = 0;

        sb1.Append("");
        // The outer table has a header row with the previous and next buttons and the month title,
        // then a second row holding the day grid.
        sb1.Append("<table border='0' style='border-collapse: collapse; width:100%;' cellspacing='0' cellpadding='0'>");
        sb1.Append("<tr><td style='height:24px'>");
        sb1.Append("<table style='width: 97%; background-color: #F0F8FF;height:50px; border-collapse: collapse' cellpadding='0'>");
        sb1.Append("<tr>");
        sb1.Append("<td align='left' style='padding-left: 0px'>");
        // The buttons call the client function showCalendar. The hidden inputs next to them carry
        // the neighbouring month as "month|year" without zero padding. AddMonths rolls the year,
        // so month 1 gives a previous value of 12 with the year before.
        sb1.Append("<input type='button' title='Previous Month' onmouseover='this.style.cursor=\"pointer\"' id='btnprev' style='background-color:#C8E5FD; color:#234669; font-size: 15pt; padding: 0px 15px;margin: 0px;' value='<' onclick='showCalendar(\"prev\")' />");
        sb1.Append("<input type='hidden' id='hdnshowprevmnth' value='");
        sb1.Append(dtm_CurDate.AddMonths(-1).Month + "|" + dtm_CurDate.AddMonths(-1).Year);
        sb1.Append("' />");
        sb1.Append("</td>");
        sb1.Append("<td align='center' style='font-size:14pt; font-variant: small-caps;'>");
        // The Visual Basic MonthName call turns the month number into its name for the title.
        sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(mMnth)) + "&nbsp;" + mYr);
        sb1.Append("</td>");
        sb1.Append("<td align='right'>");
        sb1.Append("<input type='button' title='Next Month' onmouseover='this.style.cursor=\"pointer\"' id='btnnext' style='background-color:#C8E5FD; color:#234669; font-size: 15pt; padding: 0px 15px;margin: 0px;' value='>' onclick='showCalendar(\"next\")' />");
        sb1.Append("<input type='hidden' id='hdnshownextmnth' value='");
        sb1.Append(dtm_CurDate.AddMonths(1).Month + "|" + dtm_CurDate.AddMonths(1).Year);
        sb1.Append("' />");
        sb1.Append("</td>");
        sb1.Append("</tr>");
        sb1.Append("</table>");
        sb1.Append("</td></tr><tr><td>");

        // The columns start on Sunday, matching DayOfWeek numbering where Sunday is 0, so a day's
        // column index equals its DayOfWeek value.
        sb1.Append("<table style='border-collapse: collapse; border-color:#EEE;' border='1' width='97%' >");
        sb1.Append("<tr>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>SUN</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>MON</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>TUE</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>WED</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>THU</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;border-right-color: white;'>FRI</td>");
        sb1.Append("<td style='width:14%; height:40px; background-color:#428bca; border-color:#428bca;border-style:solid;color: white;'>SAT</td>");
        sb1.Append("</tr>");







        // dtm_CurSunday is the inclusive upper bound for rendered days. Once dtm_CurDate passes
        // it, no more td elements are written, which leaves later rows as empty tr elements. Six
        // rows of seven give 42 slots, enough for any month that starts late in the first week.
        dtm_CurSunday = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mMnth), Convert.ToInt32(mYr));
        for (int iRow = 0; iRow < 6; iRow++)
        {
            sb1.Append("  <tr>");
            for (int iCol = 0; iCol < 7; iCol++)
            {
                if (dtm_CurDate <= dtm_CurSunday)
                {
                    // In the first row, each column before the first day's weekday gets a blank
                    // cell. A month starting on a Wednesday (DayOfWeek 3) gets blanks in columns 0
                    // to 2 and day 1 in column 3. Blank cells do not advance dtm_CurDate.
                    if (iRow == 0)
                    {
                        if (iCol >= Convert.ToInt16(dtm_CurDate.DayOfWeek))
                        {
                            // The style attribute is left open so a holiday match can add a pink
                            // background and close the quote with a title holding the holiday
                            // remarks. Each branch closes the quote exactly once before the tag
                            // ends.
                            sb1.Append("<td style='width:14%; height:34px; background-color:#ffffff;border-color: #ddd;border-style:solid;");
                            if (dvall != null)
                            {
                                // RowFilter compares the Dt column with the date's default string
                                // form, so a match depends on Dt comparing equal to that text.
                                // Setting RowFilter again for each cell replaces the previous
                                // day's filter.
                                dvall.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";
                                if (dvall.Count > 0)
                                {
                                    sb1.Append("background-color: #FFEAEE;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvall[0]["Remarks"])));
                                    sb1.Append("'");
                                }
                                else
                                    sb1.Append("'");
                            }
                            else
                                sb1.Append("'");

                            sb1.Append(">");

                            // The container carries Att_User's marker classes and a data-Dt
                            // attribute holding the date formatted by FormatDate with mode 6.
                            // Client script reads both when the cell is used.
                            sb1.Append("<div class='calcontainer " + Att_User + "' style='width:100%' data-Dt='");
                            sb1.Append(SpineCommon.GlobalFunctions.FormatDate(dtm_CurDate, 6));
                            sb1.Append("'>");
                            sb1.Append("<div class='caltable-row2'>");
                            sb1.Append("<div class='calcol2' style='vertical-align:middle'>");
                            sb1.Append("<div class='calcontainer'>");
                            sb1.Append("<div class='caltable-row'>");
                            sb1.Append("<div class='calcol' style='width:18px;height: 40px;vertical-align: middle'>");

                            // dtm_CurDate has no time part, so it equals DateTime.Today.Date only
                            // in today's cell, whose day number is wrapped in bold tags.
                            if (DateTime.Today.Date == dtm_CurDate)
                            {

                                sb1.Append("<b>");

                            }
                            sb1.Append(dtm_CurDate.Day);
                            if (DateTime.Today.Date == dtm_CurDate)
                            {

                                sb1.Append("</b>");

                            }
                            sb1.Append("</div>");
                            // Only the first attendance row for the date is used; any further rows
                            // for the same date are ignored.
                            dv.RowFilter = "dt='" + dtm_CurDate.ToString() + "'";
                            if (dv.Count > 0)
                            {

                                // The hidden span sets data-leaveValid to "0" when either day type
                                // is WO or PH and to "1" otherwise. Days with no attendance row
                                // get no span at all.
                                sb1.Append("<span style='display:none' data-leaveValid='");
                                if (
                                        (Convert.ToString(dv[0]["DAType1"]) == "WO") ||
                                    (Convert.ToString(dv[0]["DAType2"]) == "WO") ||
                                    (Convert.ToString(dv[0]["DAType1"]) == "PH") ||
                                    (Convert.ToString(dv[0]["DAType2"]) == "PH")
                                    )
                                    sb1.Append("0");
                                else
                                    sb1.Append("1");

                                sb1.Append("'></span>");
                                // A matched day always gets the first colour bar. Its colour and
                                // its "type-description" tooltip come from the row and are
                                // HTML-encoded so their values stay inside the attribute.
                                sb1.Append("<div class='calcol'>");
                                sb1.Append("<div style='background-color:");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["ColourValue1"])));
                                sb1.Append(";height:6px;width:20px;margin-left: -22px;' title='");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["UserAttenType1"])));
                                sb1.Append("-");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["TypeDesc1"])));
                                sb1.Append("'></div></div>");
                                // A second bar is drawn only when UDAType2 is not "---" and
                                // UserAttenType2 is still non-blank after trimming.
                                if (Convert.ToString(dv[0]["UDAType2"]) != "---" && Convert.ToString(dv[0]["UserAttenType2"]).Trim() != "")
                                {
                                    sb1.Append("<div style='width:0px'></div>");
                                    sb1.Append("<div class='calcol'>");
                                    sb1.Append("<div style='background-color:");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["ColourValue2"])));
                                    sb1.Append(";height:6px;width:20px;margin-left: -22px;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["UserAttenType2"])));
                                    sb1.Append("-");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["TypeDesc2"])));
                                    sb1.Append("'></div></div>");
                                }

                            }

                            sb1.Append("</div>");
                            sb1.Append("</div>");
                            sb1.Append("</div>");



                            // The right-hand column holds the shift badge. When shifts are enabled
                            // and a shift row matches the date, a round badge shows ShiftCode,
                            // with a tooltip of in and out times formatted by FormatDate mode 106.
                            sb1.Append("<div class='calcol2' style='vertical-align:top; float:right; color:Maroon'>");

                            // Shift
                            if (objWebsetup.CalShowShift == "Y")
                            {
                                if (dvall1 != null)
                                {
                                    dvall1.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";
                                    if (dvall1.Count > 0)
                                    {
                                        sb1.Append("<div style='background-color:#7096E9;border-radius: 50px;font-size: 10px;padding: 2px;margin-top: 2px; color:#FFFFFF' title='");
                                        sb1.Append("In : ");
                                        sb1.Append(HttpUtility.HtmlEncode(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvall1[0]["InTime"]), 106)));
                                        sb1.Append(" - Out : ");
                                        sb1.Append(HttpUtility.HtmlEncode(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvall1[0]["OutTime"]), 106)));
                                        sb1.Append("'>");
                                        sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvall1[0]["ShiftCode"])));
                                        sb1.Append("</div>");
                                    }
                                }
                            }
                            sb1.Append("</div>");

                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            // The late-mark dot appears only when CalShowLateMark is "Y", the day
                            // has an attendance row and at least one of InLateMark, OutLateMark or
                            // LateMark is above zero. The shift step did not change dv's filter,
                            // so filtering again here selects the same row.
                            if (objWebsetup.CalShowLateMark == "Y")
                            {
                                if (dv != null)
                                {
                                    dv.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";

                                    if (dv.Count > 0)
                                    {
                                        if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 || Convert.ToDouble(dv[0]["OutLateMark"]) > 0 || Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                        {
                                            sb1.Append("<div style='vertical-align:bottom; float:right;margin-top: -10px'>");
                                            sb1.Append("<div style='background-color:#f16081");
                                            sb1.Append(";height:5px;width:5px;border-radius: 50%;' title='");
                                            // The tooltip takes the first case that applies. If
                                            // both in and out marks are positive it shows three
                                            // lines with their sum: 0.5 and 0.25 give "In Late
                                            // Mark=0.50", "Out Late Mark=0.25" and "Total=0.75".
                                            // Otherwise it shows the first positive value among
                                            // in, out and LateMark.
                                            if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 && Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                                sb1.Append("\n"); sb1.Append("Out Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Total="); sb1.Append(string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"]) + Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"]))));

                                            }
                                            else if (Convert.ToDouble(dv[0]["InLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("Out Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                            {
                                                sb1.Append("Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["LateMark"])));
                                            }

                                            sb1.Append("'></div>");
                                            sb1.Append("<div style='width:2px'></div>");
                                            sb1.Append("</div>");
                                        }
                                    }
                                }
                            }



                            sb1.Append("</td>");

                            // The date advances only after a real day cell, so the next column
                            // shows the following day. This step is what carries the grid through
                            // the month toward the bound.
                            dtm_CurDate = dtm_CurDate.AddDays(1);
                        }
                        else
                        {
                            // Blank cell for a weekday before the first of the month.
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid' >&nbsp;</td>");
                        }

                    }
                    else
                    {
                        // Rows after the first render days in every column, using the same markup
                        // as the first row. The one difference is that the late-mark dot's inner
                        // div also floats right.
                        if (rowct < DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month))
                        {
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid;");
                            if (dvall != null)
                            {
                                dvall.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";
                                if (dvall.Count > 0)
                                {
                                    sb1.Append("background-color: #FFEAEE;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvall[0]["Remarks"])));
                                    sb1.Append("'");
                                }
                                else
                                    sb1.Append("'");
                            }
                            else
                                sb1.Append("'");

                            sb1.Append(">");
                            sb1.Append("<div class='calcontainer " + Att_User + "' style='width:100%' data-Dt='");
                            sb1.Append(SpineCommon.GlobalFunctions.FormatDate(dtm_CurDate, 6));
                            sb1.Append("'>");
                            sb1.Append("<div class='caltable-row2'>");
                            sb1.Append("<div class='calcol2' style='vertical-align:middle'>");
                            sb1.Append("<div class='calcontainer'>");
                            sb1.Append("<div class='caltable-row'>");
                            sb1.Append("<div class='calcol' style='width:18px;height: 40px;vertical-align: middle'>");
                            if (DateTime.Today.Date == dtm_CurDate)
                            {
                                sb1.Append("<b>");
                            }
                            sb1.Append(dtm_CurDate.Day);
                            if (DateTime.Today.Date == dtm_CurDate)
                            {
                                sb1.Append("</b>");
                            }
                            sb1.Append("</div>");
                            // As in the first row, only the first matching attendance row counts.
                            // dv has a table only when the attendance query ran for a non-payroll
                            // user.
                            dv.RowFilter = "dt='" + dtm_CurDate.ToString() + "'";
                            if (dv.Count > 0)
                            {

                                sb1.Append("<span style='display:none' data-leaveValid='");
                                if (
                                        (Convert.ToString(dv[0]["DAType1"]) == "WO") ||
                                      (Convert.ToString(dv[0]["DAType2"]) == "WO") ||
                                      (Convert.ToString(dv[0]["DAType1"]) == "PH") ||
                                      (Convert.ToString(dv[0]["DAType2"]) == "PH")
                                    )
                                    sb1.Append("0");
                                else
                                    sb1.Append("1");

                                sb1.Append("'></span>");


                                sb1.Append("<div class='calcol'>");
                                sb1.Append("<div style='background-color:");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["ColourValue1"])));
                                sb1.Append(";height:6px;width:20px;margin-left: -22px;' title='");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["UserAttenType1"])));
                                sb1.Append("-");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["TypeDesc1"])));
                                sb1.Append("'></div></div>");

                                // The second bar follows the same rule as in the first row:
                                // UDAType2 other than "---" and a non-blank UserAttenType2.
                                if (Convert.ToString(dv[0]["UDAType2"]) != "---" && Convert.ToString(dv[0]["UserAttenType2"]).Trim() != "")
                                {
                                    sb1.Append("<div style='width:0px'></div>");
                                    sb1.Append("<div class='calcol'>");
                                    sb1.Append("<div style='background-color:");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["ColourValue2"])));
                                    sb1.Append(";height:6px;width:20px;margin-left: -22px;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["UserAttenType2"])));
                                    sb1.Append("-");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[0]["TypeDesc2"])));
                                    sb1.Append("'></div></div>");
                                }

                            }


                            sb1.Append("</div>");
                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            sb1.Append("<div class='calcol2' style='vertical-align:top; float:right; color:Maroon'>");

                            // Shift
                            if (objWebsetup.CalShowShift == "Y")
                            {
                                if (dvall1 != null)
                                {
                                    // The shift lookup here matches the first-row logic, using the
                                    // first shift row for the date.
                                    dvall1.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";
                                    if (dvall1.Count > 0)
                                    {
                                        sb1.Append("<div style='background-color:#7096E9;border-radius: 50px;font-size: 10px;padding: 2px;margin-top: 2px; color:#FFFFFF' title='");
                                        sb1.Append("In : ");
                                        sb1.Append(HttpUtility.HtmlEncode(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvall1[0]["InTime"]), 106)));
                                        sb1.Append(" - Out : ");
                                        sb1.Append(HttpUtility.HtmlEncode(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dvall1[0]["OutTime"]), 106)));
                                        sb1.Append("'>");
                                        sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvall1[0]["ShiftCode"])));
                                        sb1.Append("</div>");

                                    }
                                }
                            }
                            sb1.Append("</div>");

                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            if (objWebsetup.CalShowLateMark == "Y")
                            {
                                if (dv != null)
                                {
                                    dv.RowFilter = "Dt='" + dtm_CurDate.ToString() + "'";

                                    if (dv.Count > 0)
                                    {
                                        if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 || Convert.ToDouble(dv[0]["OutLateMark"]) > 0 || Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                        {
                                            sb1.Append("<div  style='vertical-align:bottom; float:right;margin-top: -10px'>");
                                            sb1.Append("<div style='background-color:#f16081");
                                            sb1.Append(";height:5px;width:5px;border-radius: 50%;vertical-align:bottom; float:right;' title='");
                                            // The same order of tooltip cases applies: both in and
                                            // out with a total, then only in, then only out, then
                                            // LateMark.
                                            if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 && Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Out Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Total="); sb1.Append(string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"]) + Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"]))));

                                            }
                                            else if (Convert.ToDouble(dv[0]["InLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("Out Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                            {
                                                sb1.Append("Late Mark="); sb1.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["LateMark"])));
                                            }

                                            sb1.Append("'></div>");
                                            sb1.Append("<div style='width:2px'></div>");
                                            sb1.Append("</div>");
                                        }
                                    }
                                }
                            }



                            sb1.Append("</td>");
                            // Advancing here eventually moves dtm_CurDate past the bound. From
                            // then on, the outer date check stops writing cells for the rest of
                            // the grid.
                            dtm_CurDate = dtm_CurDate.AddDays(1);
                        }
                        else
                        {
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid;' >&nbsp;</td>");
                        }

                    }
                }
            }

            sb1.Append("  </tr>");
        }
        sb1.Append("</table>");
        sb1.Append("</td></tr>");



        sb1.Append("</table>");
        // The caller gets the whole calendar as one HTML string. sb1 keeps it until the next call
        // assigns a new builder.
        return sb1.ToString();
    }

    /// <summary>
    /// Returns HTML listing company policy documents for the current employee, capped at MaxCount
    /// rendered entries. The list is followed by an Other Documents link and, when the cap is
    /// reached, a More link. If the query returns null or an empty first table, the result is an
    /// empty string.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillPolicyDocs()
    {
        sb1 = new StringBuilder();
        DataSet ds;
        // i walks every row of the result, while k counts only documents actually written;
        // MaxCount caps k at 11. IsCheckLink records whether the current row has already written
        // its title row.
        int MaxCount = 11;
        int i = 0, k = 0;
        bool IsMoreDocs = false;
        bool IsCheckLink = false;

        objComp = new BridaFen.HomePageComp();

        // The query receives the current employee id along with two fixed arguments.
        ds = objComp.CompanyPolicyDocs("C", "",General.GetCurrentEmp());
        
        objWebsetup = new HRUserSetup.WebSetUp();
        objWebsetup.ReturnWebSetup();
        sb1.Append("");

        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                sb1.Append("<table id='policyDoc' style='width: 100%'>");

                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Rows whose IsVisible text is exactly "1" are skipped and do not count toward
                    // MaxCount. Every other value is rendered, including an empty one.
                    if (ds.Tables[0].Rows[i]["IsVisible"].ToString() != "1")
                    {
                        // The i == 0 test looks at the table's first row, not the first visible
                        // one, so if row 0 is skipped the first shown document goes through the
                        // else-if branch. The first row always gets a title row: a link when
                        // DocUrl is non-blank after trimming, grey text otherwise.
                        if (i == 0)
                        {
                            sb1.Append("<tr style='border: solid 1px #eee;height: 30px;background-color: #f9f9f9;'>");
                            sb1.Append("<td colspan=2 width='84%' style='border-bottom: dotted 1px #ddd;word-break: break-all;'>");
                            if (Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"]).Trim() != string.Empty)
                            {
                                // The link opens fdm.aspx in a new tab with two values, each
                                // passed through General.EncodeData: the path (Spn_Docs joined to
                                // DocUrl) and the bare DocUrl as file name.
                                sb1.Append("<a class='linkc' href='fdm.aspx?fpath=");
                                sb1.Append(General.EncodeData(Spn_Docs + Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                                sb1.Append("&fname=");
                                sb1.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                                sb1.Append("' target='_blank' >");
                                sb1.Append("<b><span style='color: #4c78b5;font-size: 10pt;text-transform: uppercase;'>");
                            }
                            else
                            {
                                sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: uppercase;'>");
                            }

                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"])));
                            sb1.Append("</span></b></a>");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");
                            IsCheckLink = true;
                        }
                        else if (Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"]) != "")
                        {
                            sb1.Append("<tr style='border: solid 1px #eee;height: 30px;background-color: #f9f9f9;'>");
                            sb1.Append("<td colspan=2 width='100%'  style='border-bottom: dotted 1px #ddd;word-break: break-all;'>");
                            sb1.Append("<a class='linkc' href='fdm.aspx?fpath=");
                            sb1.Append(General.EncodeData(Spn_Docs + Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                            sb1.Append("&fname=");
                            sb1.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"])));
                            sb1.Append("' target='_blank' >");
                            sb1.Append("<b><span style='color: #4c78b5;font-size: 10pt;text-transform: uppercase;'>");
                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"])));
                            sb1.Append("</span></b></a>");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");
                            IsCheckLink = true;
                        }

                        // If no title row was written, a grey, unlinked title is added when
                        // DocTitle is non-empty. A row with neither URL nor title shows only its
                        // description.
                        if (!IsCheckLink)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"]) != "")
                            {
                                sb1.Append("<tr style='border: solid 1px #eee;height: 30px;background-color: #f9f9f9;'>");
                                sb1.Append("<td colspan=2 width='100%' style='border-bottom: dotted 1px #ddd;word-break: break-all;'>");
                                sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: uppercase;'>");
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"])));
                                sb1.Append("</span></b>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                            }
                        }

                        // Each rendered document gets a description row under its title,
                        // HTML-encoded like the title.
                        sb1.Append("<tr >");
                        sb1.Append("<td colspan=2 width='100%' style='height:14px; font-size:11px;padding-bottom: 20px;padding-top:3px;word-break: break-all;'>");
                        sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DocDesc"])));
                        sb1.Append("</td>");
                        sb1.Append("</tr>");

                        // Resetting the flag makes the next row start with no title row written.
                        IsCheckLink = false;

                        // IsMoreDocs is set as soon as the eleventh document is written, whether
                        // or not more rows remain in the table.
                        k += 1;
                        if (k >= MaxCount)
                        {
                            IsMoreDocs = true;
                            break;
                        }
                    }

                }
                // The Other Documents cell always contains a link to MultiDocs.aspx. When
                // HideOtherDocs is "Y" its text is empty, so the link has no visible label.
                sb1.Append("<td colspan=2 width='100%' style='height:14px;text-align: Left'>");
                sb1.Append("<a href='MultiDocs.aspx?ReqDoc=101'>");
                sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: uppercase;'>");
                if (objWebsetup.HideOtherDocs == "Y")
                {
                    sb1.Append("");
                }
                else
                {
                    sb1.Append("Other Documents");
                }
                sb1.Append("</span></b></a>");
                sb1.Append("</td>");
                // The More... cell linking to CompPolicyDoc.aspx appears only when the loop
                // stopped at MaxCount.
                if (IsMoreDocs)
                {
                    sb1.Append("<td colspan=2 width='100%' style='height:14px;text-align: right'>");
                    sb1.Append("<a href='CompPolicyDoc.aspx'>");
                    sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: uppercase;'>");
                    sb1.Append("More...");
                    sb1.Append("</span></b></a>");
                    sb1.Append("</td>");

                }
                sb1.Append("</table>");
            }
        }

        // If the data set was null or had no rows, only the initial empty append happened, so this
        // returns an empty string.
        return sb1.ToString();
    }
}
