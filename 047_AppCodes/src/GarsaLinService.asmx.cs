/*
 * Builds one employee's calendar for a requested month. It works out the month from the inputs,
 * then reads attendance, holidays and shifts for the current employee. It renders an HTML month
 * grid into the sb1 builder and collects a flat list of CalenderEvents for the same month. Each
 * source table is copied into the shared Common_ds DataSet under a fixed name, and the event
 * sections after the grid find their input only through those names. Optional sections for actual
 * in/out, interviews, training, visitors, travel and asset bookings run when the matching
 * objWebsetup flag is "Y". The result is the serialized event list, a "$", and a space-separated
 * string of access tokens built from session and menu checks.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

public partial class GarsaLinService  : System.Web.Services.WebService
{
    /// <summary>
    /// EnableSession is needed because the method reads Session["Provider"], Session["ModuleKey"]
    /// and Session["PayrollUser"]. mMnth and mYr arrive as strings and are later joined into a
    /// month-first date string, so they must hold a numeric month and year for the parse to
    /// succeed.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillCalendar(string mMnth, string mYr)
    {
        int DayOfMonth;
        DateTime CustDate;

        // A blank month or an empty year makes both fall back to the current month and year, even
        // if only one was blank; the month is padded to two digits, so month 3 becomes "03".
        if (mMnth.Trim() == "" || mYr == "")
        {
            mMnth = String.Format("{0:00}", DateTime.Now.Month);
            mYr = Convert.ToString(DateTime.Now.Year);
        }

        mMnth = String.Format("{0:00}", mMnth);

        DayOfMonth = 0;
        // dv, dv1 and dv2 begin as views with no table; each gets a table only when its data is
        // fetched below, and the grid filters them per day.
        DataView dv = new DataView();
        DataView dv1 = new DataView();
        DataView dv2 = new DataView();
        // sb1, objComp, objWebsetup and objUserSetup are instance members assigned fresh on each
        // call, so the HTML builder starts empty every time.
        sb1 = new System.Text.StringBuilder();
        objComp = new BridaFen.HomePageComp();
        objWebsetup = new HRUserSetup.WebSetUp();
        objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // GetAttenSett runs here, before FutureDateSwipeReqAllow is read in the swipe check below;
        // keep that order if this setup call is moved.
        objUserSetup.GetAttenSett();
        // common_Ds holds each raw fetch result and is overwritten by every section, while
        // Common_ds, differing only in case, is the shared collection that gathers a renamed copy
        // of every source table.
        DataSet common_Ds = null;
        DataSet ds_Log = null;
        DataSet Common_ds = null;
        DataSet SetUp_Ds = null;
        Common_ds = new DataSet();
        DataTable dt_table = null;
        DataView Myview = new DataView();
        int CurrEmp = 0;

        string ModuleId = "";
        Dictionary<int, int> MenuInfo = new Dictionary<int, int>();
        objHRMenu = new HRLeave.HRMenu();

        // MenuInfo is the lookup that General.getMenuOrderId uses to turn each fixed numeric menu
        // key into the mnusr suffix of a page URL in the access checks.
        MenuInfo = objHRMenu.GetMenuOrderNo();

        SpineEssData.SpineEssData ObjSpineESSData = new SpineEssData.SpineEssData();
        // ValidateEssKey is given the session's ModuleKey before the leave property is read on the
        // next line, so the two calls must stay in this order.
        ObjSpineESSData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        // ModuleId starts as "clsApplyLeave" only when the leave flag is true. It is a
        // space-separated token list that ends up both in each day cell's class attribute and
        // after the "$" in the return value.
        if (ObjSpineESSData.leave == true)
        {
            ModuleId = "clsApplyLeave";
        }
        else
        {
            ModuleId = "";
        }

        // A payroll user ("1") always starts from an empty token list, overriding the leave result
        // above. The same flag later skips the attendance, holiday and shift fetches.
        if (Convert.ToString(Session["PayrollUser"]) == "1")
            ModuleId = "";

        #region Leave/OD/Swipe Validation
        // Each check builds a page URL, lowercases it and appends a token when
        // ValidateLeavePageAccess returns true. With the leave flag set and only the first and
        // fourth checks true, ModuleId becomes "clsApplyLeave noLeave noSwipe"; each token carries
        // a leading space so tokens stay separate.
        if (General.ValidateLeavePageAccess(("~/Leave/LeaveList.aspx?mnusr=menu__" + General.getMenuOrderId(143, MenuInfo)).ToLower()))
        { ModuleId = ModuleId + " noLeave"; }

        // The OD and CO+ checks target the same list page and differ only in the odtype value
        // passed through General.EncodeData and in the menu key.
        if (General.ValidateLeavePageAccess(("~/Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + General.getMenuOrderId(207, MenuInfo)).ToLower()))
        { ModuleId = ModuleId + " noOD"; }

        if (General.ValidateLeavePageAccess(("~/Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + General.getMenuOrderId(359, MenuInfo)).ToLower()))
        { ModuleId = ModuleId + " noCO"; }

        if (General.ValidateLeavePageAccess(("~/Atten/SwipeRequestList.aspx?mnusr=menu__" + General.getMenuOrderId(227, MenuInfo)).ToLower()))
        { ModuleId = ModuleId + " noSwipe"; }

        // Unlike the other tokens, " noFutureSwipe " also carries a trailing space, so any code
        // that splits or compares ModuleId has to tolerate it.
        if (objUserSetup.FutureDateSwipeReqAllow == "N")
        {
            ModuleId = ModuleId + " noFutureSwipe ";
        }
        #endregion

        // CurrEmp is the employee code used for every fetch below, from attendance through asset
        // bookings.
        CurrEmp = General.GetCurrentEmp();

        // StartDt is built as month/01/year and parsed by Convert.ToDateTime under the current
        // culture, so that culture must read the month first. It doubles as the day cursor of the
        // grid loop, which moves it past month end; that is why each later section rebuilds it
        // from mMnth and mYr.
        DateTime StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);

        // EndDt is midnight on the last day of the month. DaysInMonth gives 29 for month 2 of a
        // leap year and 28 otherwise, so the string becomes 02/29/year or 02/28/year.
        DateTime EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);



        //Get Daily attendance
        if (Convert.ToString(Session["PayrollUser"]) != "1")
        {
            // The range reaches DailyAttendenceDashboard as strings from Convert.ToString,
            // formatted by the current culture, not as DateTime values.
            common_Ds = (DataSet)objComp.DailyAttendenceDashboard(CurrEmp, Convert.ToString(StartDt),
                                                         Convert.ToString(EndDt), "", false);
            // The table is copied because a DataTable can belong to only one DataSet. The copy
            // goes into Common_ds as "attendance", while dv views the original table for the
            // per-day filters in the grid.
            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "attendance";
            Common_ds.Tables.Add(dt_table);
            dv.Table = common_Ds.Tables[0];
        }

        //Get Holidays
        objDailyAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));

        if (Convert.ToString(Session["PayrollUser"]) != "1")
        {
            // Holidays are read for the same range and employee. When present, dv1 drives the pink
            // background and tooltip of day cells, and the "holidays" copy feeds both the remarks
            // in attendance events and the standalone holiday events.
            SetUp_Ds = objDailyAtten.Fill_Holidays("", StartDt, EndDt, CurrEmp);
            if (SetUp_Ds != null)
            {
                if (SetUp_Ds.Tables[0] != null)
                {
                    dv1.Table = SetUp_Ds.Tables[0];
                    dt_table = SetUp_Ds.Tables[0].Copy();
                    dt_table.TableName = "holidays";
                    Common_ds.Tables.Add(dt_table);
                }
            }
        }


        //Set up shift events in calender
        objWebsetup.ReturnWebSetup();

        // ReturnWebSetup is called just before the Cal* flags are first read. CalShowShift gates
        // both the shift fetch here and the shift badge inside each day cell.
        if (objWebsetup.CalShowShift == "Y")
        {

            objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            if (Convert.ToString(Session["PayrollUser"]) != "1")
            {
                // The employee filter is passed as a condition string built from the integer
                // CurrEmp, together with the month range.
                ds_Log = objShifts.ShiftAllocationFillForCal(" AND empinfo.emp_code = " + CurrEmp, StartDt, EndDt);
                if (ds_Log != null)
                {
                    if (ds_Log.Tables[0] != null)
                    {
                        // dv2 views the shift rows for per-day badges, and the "shifts" copy feeds
                        // the green shift events after the grid.
                        dv2.Table = ds_Log.Tables[0];
                        dt_table = ds_Log.Tables[0].Copy();
                        dt_table.TableName = "shifts";
                        Common_ds.Tables.Add(dt_table);
                    }
                }
            }
        }

        sb1.Append("");

        // The markup is an outer table with a header row (previous button, month title, next
        // button) and a body row that holds the weekday grid.
        sb1.Append("<table border='0' style='border-collapse: collapse; width:100%;' cellspacing='0' cellpadding='0'>");

        sb1.Append("<tr><td style='height:24px'>");
        sb1.Append("<table style='width: 97%; background-color: #F0F8FF;height:50px; border-collapse: collapse' cellpadding='0'>");
        sb1.Append("<tr>");
        sb1.Append("<td align='left' style='padding-left: 0px'>");
        sb1.Append("<input type='button' title='Previous Month' onmouseover='this.style.cursor=\"pointer\"' id='btnprev' style='background-color:#C8E5FD; color:#234669; font-size: 15pt; padding: 0px 15px;margin: 0px;' value='<' onclick='showCalendar(\"prev\")' />");
        sb1.Append("<input type='hidden' id='hdnshowprevmnth' value='");
        // The hidden field holds "month|year" of the previous month. AddMonths handles the change
        // of year, so month 1 yields "12|" followed by the year minus one.
        sb1.Append(StartDt.AddMonths(-1).Month + "|" + StartDt.AddMonths(-1).Year);
        sb1.Append("' />");
        sb1.Append("</td>");
        sb1.Append("<td align='center' style='font-size:14pt; font-variant: small-caps;'>");
        // MonthName gives the full name of the numeric month, so month 3 shows "March" followed by
        // a non-breaking space and the year.
        sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(mMnth), false) + "&nbsp;" + mYr);
        sb1.Append("</td>");
        sb1.Append("<td align='right'>");
        sb1.Append("<input type='button' title='Next Month' onmouseover='this.style.cursor=\"pointer\"' id='btnnext' style='background-color:#C8E5FD; color:#234669; font-size: 15pt; padding: 0px 15px;margin: 0px;' value='>' onclick='showCalendar(\"next\")' />");
        sb1.Append("<input type='hidden' id='hdnshownextmnth' value='");
        // The next-month field uses the same format; month 12 yields "1|" followed by the year
        // plus one.
        sb1.Append(StartDt.AddMonths(1).Month + "|" + StartDt.AddMonths(1).Year);
        sb1.Append("' />");
        sb1.Append("</td>");
        sb1.Append("</tr>");
        sb1.Append("</table>");
        sb1.Append("</td></tr><tr><td>");

        // The columns run Sunday to Saturday, matching DayOfWeek numbering where Sunday is 0; the
        // leading-blank test in the first row depends on that order.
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

        // dt2 is the last date of the requested month and bounds the day cursor in the loop below.
        DateTime dt2 = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mMnth), Convert.ToInt32(mYr));

        // Six rows of seven cells are always enough: at most six leading blanks plus 31 days is 37
        // cells, below 42.
        for (int i = 0; i < 6; i++)
        {
            sb1.Append("  <tr>");

            for (int j = 0; j < 7; j++)
            {
                // Once StartDt passes dt2, no further cells are written, so the last row can be
                // shorter than seven cells or an empty tr.
                if (StartDt <= dt2)
                {
                    if (i == 0)
                    {
                        // In the first row, columns before the weekday of the 1st are blank. If
                        // the 1st falls on a Wednesday (DayOfWeek 3), columns 0 to 2 are blank and
                        // day 1 sits in column 3. Blank cells do not advance StartDt.
                        if (j < Convert.ToInt16(StartDt.DayOfWeek))
                        {
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid' >&nbsp;</td>");
                        }
                        else
                        {
                            // The style attribute is left open so that a holiday can add its
                            // background colour and a title before the quote is closed.
                            sb1.Append("<td style='width:14%; height:34px; background-color:#ffffff;border-color: #ddd;border-style:solid;");

                            if (dv1 != null)
                            {
                                // dv1 is filtered by the cursor date's string form. A matching
                                // holiday row turns the cell pink and puts its HTML-encoded
                                // Remarks into the tooltip, while no match just closes the style
                                // quote.
                                dv1.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                if (dv1.Count > 0)
                                {
                                    sb1.Append("background-color: #FFEAEE;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[0]["Remarks"])));
                                    sb1.Append("'");
                                }
                                else
                                {
                                    sb1.Append("'");
                                }
                            }
                            else
                            {
                                sb1.Append("'");
                            }
                            sb1.Append(">");

                            // Each day wraps its content in a calcontainer div. Its class carries
                            // the ModuleId tokens, and data-Dt holds the date formatted by
                            // FormatDate with code 6.
                            sb1.Append("<div class='calcontainer " + ModuleId + "' style='width:100%' data-Dt='" + SpineCommon.GlobalFunctions.FormatDate(StartDt, 6) + "'>");
                            sb1.Append("<div class='caltable-row2'>");
                            sb1.Append("<div class='calcol2' style='vertical-align:middle'>");
                            sb1.Append("<div class='calcontainer'>");
                            sb1.Append("<div class='caltable-row'>");
                            sb1.Append("<div class='calcol' style='width:18px;height: 40px;vertical-align: middle'>");
                            // Today's date is shown in bold. The exact comparison works because
                            // StartDt is parsed from a date-only string and moved with AddDays, so
                            // it stays at midnight.
                            if (DateTime.Today.Date == StartDt)
                            {
                                sb1.Append("<b>");
                            }
                            sb1.Append("" + StartDt.Day + "");
                            sb1.Append("</div>");
                            if (DateTime.Today.Date == StartDt)
                            {
                                sb1.Append("</b>");
                            }

                            // Attendance for the day comes from dv filtered on dt; with no
                            // matching row, the cell shows only the day number and the right-hand
                            // column.
                            dv.RowFilter = "dt='" + StartDt.ToString() + "'";
                            if (dv.Count > 0)
                            {
                                // The hidden span's data-leaveValid is "0" when either half of the
                                // day is typed "WO" or "PH", and "1" otherwise. For example,
                                // DAType1 "WO" with any DAType2 gives "0".
                                sb1.Append("<span style='display:none' data-leaveValid='" + ((Convert.ToString(dv[0]["DAType1"]) == "WO" || Convert.ToString(dv[0]["DAType2"]) == "WO"
                                    || Convert.ToString(dv[0]["DAType1"]) == "PH" || Convert.ToString(dv[0]["DAType2"]) == "PH") ? "0" : "1") + "'></span>");
                                sb1.Append("<div class='calcol'>");
                                // The first marker bar takes its colour from ColourValue1 and its
                                // tooltip from UserAttenType1 and TypeDesc1 joined by "-".
                                sb1.Append("<div style='background-color:" + dv[0]["ColourValue1"] + ";height:6px;width:20px;margin-left: -22px;' title='" + dv[0]["UserAttenType1"] + "-" + dv[0]["TypeDesc1"]
                                   + "'></div>"
                                );
                                sb1.Append("</div>");

                                // A second bar is drawn only when UDAType2 is not "---" and
                                // UserAttenType2 is non-blank; otherwise the day shows one bar.
                                if (Convert.ToString(dv[0]["UDAType2"]) != "---" && Convert.ToString(dv[0]["UserAttenType2"]).Trim() != "")
                                {
                                    sb1.Append("<div style='width:0px'></div>");
                                    sb1.Append("<div class='calcol'>");
                                    sb1.Append("<div style='background-color:" + dv[0]["ColourValue2"] + ";height:6px;width:20px;margin-left: -22px;' title='" + dv[0]["UserAttenType2"] + "-" + dv[0]["TypeDesc2"]
                                       + "'></div>"
                                    );
                                    sb1.Append("</div>");
                                }
                            }

                            sb1.Append("</div>");
                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            // The right-hand column holds the shift badge when shifts are enabled
                            // and a shift row exists for the date.
                            sb1.Append("<div class='calcol2' style='vertical-align:top; float:right; color:Maroon'>");

                            if (objWebsetup.CalShowShift == "Y")
                            {
                                if (dv2 != null)
                                {
                                    dv2.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                    if (dv2.Count > 0)
                                    {
                                        sb1.Append("<div style='background-color:#7096E9;border-radius: 50px;font-size: 10px;padding: 2px;margin-top: 2px; color:#FFFFFF' title='");
                                        // The badge tooltip shows InTime and OutTime formatted by
                                        // FormatDate with code 106, and the badge text is the
                                        // ShiftCode.
                                        sb1.Append("In : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dv2[0]["InTime"]), 106)
                                            + " - Out : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dv2[0]["OutTime"]), 106)
                                            + "'>");
                                        sb1.Append((Convert.ToString(dv2[0]["ShiftCode"])));
                                        sb1.Append("</div>");
                                    }
                                }
                            }
                            sb1.Append("</div>");

                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            // Late marks add a small dot when CalShowLateMark is "Y" and any of
                            // InLateMark, OutLateMark or LateMark is above zero.
                            if (objWebsetup.CalShowLateMark == "Y")
                            {
                                if (dv != null)
                                {
                                    dv.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                    if (dv.Count > 0)
                                    {
                                        if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 || Convert.ToDouble(dv[0]["OutLateMark"]) > 0 || Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                        {
                                            sb1.Append("<div style='vertical-align:bottom; float:right;margin-top: -10px'>");
                                            sb1.Append("<div style='background-color:#f16081"
                                            + ";height:5px;width:5px;border-radius: 50%;' title='");
                                            // The tooltip prefers the combined form. InLateMark
                                            // 0.5 with OutLateMark 0.25 gives "In Late Mark=0.50",
                                            // "Out Late Mark=0.25" and "Total=0.75" on separate
                                            // lines. Otherwise only the first positive value among
                                            // in, out and overall is shown.
                                            if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 && Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Total=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"]) + Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["InLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                            {
                                                sb1.Append("Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["LateMark"])));
                                            }
                                            sb1.Append("'></div>");
                                            sb1.Append("<div style='width:2px'></div>");
                                            sb1.Append("</div>");
                                        }
                                    }
                                }
                            }

                            sb1.Append("</td>");
                            // The cursor moves one day only after a real day cell is written,
                            // which keeps columns and dates aligned.
                            StartDt = StartDt.AddDays(1);
                        }
                    }
                    else
                    {
                        if (DayOfMonth < DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month))
                        {
                            // Rows after the first repeat the first row's day-cell markup, so a
                            // change to one branch normally needs the same change in the other.
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid;");

                            if (dv1 != null)
                            {
                                dv1.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                if (dv1.Count > 0)
                                {
                                    sb1.Append("background-color: #FFEAEE;' title='");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[0]["Remarks"])));
                                    sb1.Append("'");
                                }
                                else
                                {
                                    sb1.Append("'");
                                }
                            }
                            else
                            {
                                sb1.Append("'");
                            }
                            sb1.Append(">");

                            sb1.Append("<div class='calcontainer " + ModuleId + "' style='width:100%' data-Dt='" + SpineCommon.GlobalFunctions.FormatDate(StartDt, 6) + "'>");
                            sb1.Append("<div class='caltable-row2'>");
                            sb1.Append("<div class='calcol2' style='vertical-align:middle'>");
                            sb1.Append("<div class='calcontainer'>");
                            sb1.Append("<div class='caltable-row'>");
                            sb1.Append("<div class='calcol' style='width:18px;height: 40px;vertical-align: middle'>");
                            if (DateTime.Today.Date == StartDt)
                            {
                                sb1.Append("<b>");
                            }
                            sb1.Append("" + StartDt.Day + "");
                            if (DateTime.Today.Date == StartDt)
                            {
                                sb1.Append("</b>");
                            }
                            sb1.Append("</div>");

                            // The same per-day attendance lookup as in the first row, again by
                            // resetting the filter on dv to the cursor date.
                            dv.RowFilter = "dt='" + StartDt.ToString() + "'";
                            if (dv.Count > 0)
                            {
                                sb1.Append("<span style='display:none' data-leaveValid='" + ((Convert.ToString(dv[0]["DAType1"]) == "WO" || Convert.ToString(dv[0]["DAType2"]) == "WO"
                                || Convert.ToString(dv[0]["DAType1"]) == "PH" || Convert.ToString(dv[0]["DAType2"]) == "PH") ? "0" : "1") + "'></span>");
                                sb1.Append("<div class='calcol'>");
                                sb1.Append("<div style='background-color:" + dv[0]["ColourValue1"] + ";height:6px;width:20px;margin-left: -22px;' title='" + dv[0]["UserAttenType1"] + "-" + dv[0]["TypeDesc1"]
                                   + "'></div>"
                                );
                                sb1.Append("</div>");

                                if (Convert.ToString(dv[0]["UDAType2"]) != "---" && Convert.ToString(dv[0]["UserAttenType2"]).Trim() != "")
                                {
                                    sb1.Append("<div style='width:0px'></div>");
                                    sb1.Append("<div class='calcol'>");
                                    sb1.Append("<div style='background-color:" + dv[0]["ColourValue2"] + ";height:6px;width:20px;margin-left: -22px;' title='" + dv[0]["UserAttenType2"] + "-" + dv[0]["TypeDesc2"]
                                       + "'></div>"
                                    );
                                    sb1.Append("</div>");
                                }
                            }

                            sb1.Append("</div>");
                            sb1.Append("</div>");
                            sb1.Append("</div>");

                            sb1.Append("<div class='calcol2' style='vertical-align:top; float:right; color:Maroon'>");

                            if (objWebsetup.CalShowShift == "Y")
                            {
                                if (dv2 != null)
                                {
                                    // The shift badge for later rows is built exactly as in the
                                    // first row.
                                    dv2.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                    if (dv2.Count > 0)
                                    {
                                        sb1.Append("<div style='background-color:#7096E9;border-radius: 50px;font-size: 10px;padding: 2px;margin-top: 2px; color:#FFFFFF' title='");
                                        sb1.Append("In : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dv2[0]["InTime"]), 106) + " - Out : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dv2[0]["OutTime"]), 106) + "'>");
                                        sb1.Append((Convert.ToString(dv2[0]["ShiftCode"])));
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
                                    // The late-mark dot for later rows uses the same three columns
                                    // and the same order of preference as the first row.
                                    dv.RowFilter = "Dt='" + StartDt.ToString() + "'";
                                    if (dv.Count > 0)
                                    {
                                        if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 || Convert.ToDouble(dv[0]["OutLateMark"]) > 0 || Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                        {

                                            sb1.Append("<div  style='vertical-align:bottom; float:right;margin-top: -10px'>");
                                            sb1.Append("<div style='background-color:#f16081"
                                            + ";height:5px;width:5px;border-radius: 50%;vertical-align:bottom; float:right;' title='");
                                            if (Convert.ToDouble(dv[0]["InLateMark"]) > 0 && Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                                sb1.Append("\n");
                                                sb1.Append("Total=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"]) + Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["InLateMark"]) > 0)
                                            {
                                                sb1.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["InLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["OutLateMark"]) > 0)
                                            {
                                                sb1.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["OutLateMark"])));
                                            }
                                            else if (Convert.ToDouble(dv[0]["LateMark"]) > 0)
                                            {
                                                sb1.Append("Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dv[0]["LateMark"])));
                                            }
                                            sb1.Append("'></div>");
                                            sb1.Append("<div style='width:2px'></div>");
                                            sb1.Append("</div>");
                                        }
                                    }
                                }
                            }

                            sb1.Append("</td>");
                            // The cursor advances only here and in the first-row branch, so each
                            // date is written exactly once.
                            StartDt = StartDt.AddDays(1);
                        }
                        else
                        {
                            sb1.Append("<td style='width:14%; height:34px;background-color:#ffffff; border-color:#ddd;border-style:solid;' >&nbsp;</td>");
                        }
                    }
                }
            }
            // Every row is closed, even when no cells were written in it.
            sb1.Append("  </tr>");
        }
        sb1.Append("</table>");
        sb1.Append("</td></tr>");

        sb1.Append("</table>");

        //////==============================START CALENDER EVENTS================///////

        CalenderEvents objevent = null;
        string strCalEvents = string.Empty;
        string strCalColor = string.Empty;
        int day = 0;
        CustDate = new DateTime();
        bool myIsLateMark = false;
        // objList collects every event in the order the sections below run: shifts, attendance
        // with late marks, holidays, actual in/out, interviews, training, visitors, travel, then
        // asset bookings.
        List<CalenderEvents> objList = new List<CalenderEvents>();

        if (Common_ds != null)
        {
            if (Common_ds.Tables.Count > 0)
            {
                //Set up shift events in calender
                if (Common_ds.Tables.Contains("shifts"))
                {
                    // Select() with no filter returns all shift rows. Each becomes a green "Shift"
                    // event whose EventType is the ShiftCode and whose text shows the formatted in
                    // and out times.
                    foreach (DataRow dr in (DataRow[])Common_ds.Tables["shifts"].Select())
                    {
                        CustDate = Convert.ToDateTime(dr["dt"]);
                        // Edate holds only the day of the month, so a row dated the 17th gives 17,
                        // and every event depends on the requested month for its full date.
                        day = CustDate.Day;
                        strCalEvents = "Shift : " + dr["ShiftCode"] + " : In Time " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dr["InTime"]), 106)
                                    + " -  Out Time " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dr["OutTime"]), 106);
                        objevent = new CalenderEvents();
                        objevent.eventName = strCalEvents;
                        objevent.calendar = "Shift";
                        objevent.color = "green";
                        objevent.Edate = day;
                        objevent.EventType = Convert.ToString(dr["ShiftCode"]);
                        objList.Add(objevent);
                    }
                }
            }
        }
        if (Common_ds != null)
        {
            if (Common_ds.Tables.Count > 0)
            {
                if (Common_ds.Tables.Contains("attendance"))
                {
                    StringBuilder strAtten = new StringBuilder();
                    StringBuilder strTime = new StringBuilder();

                    // Each attendance row yields one or two attendance events and, when enabled,
                    // one late-mark event. The builders and strings are reset per row so text
                    // never leaks from one day into the next.
                    foreach (DataRow dr in (DataRow[])Common_ds.Tables["attendance"].Select())
                    {
                        //This code is influences the calender display
                        strTime.Clear();
                        strCalEvents = string.Empty;
                        strCalColor = string.Empty;
                        strAtten.Clear();

                        CustDate = Convert.ToDateTime(dr["dt"]);
                        day = CustDate.Day;

                        //Check if holiday fatches after so that taken remark
                        if (Common_ds != null)
                        {
                            if (Common_ds.Tables.Count > 0)
                            {
                                if (Common_ds.Tables.Contains("holidays"))
                                {
                                    // The holiday remark for the same date, if any, is looked up
                                    // in the "holidays" copy. FirstOrDefault gives null when none
                                    // matches, which adds nothing after the space.
                                    strCalColor = (from x in Common_ds.Tables["holidays"].AsEnumerable()
                                                   where CustDate == Convert.ToDateTime(x["Dt"])
                                                   select Convert.ToString(x["Remarks"]).ToString()).FirstOrDefault();
                                }
                            }
                        }

                        // The event text is UserAttenType1, "-", TypeDesc1, a space and the
                        // encoded holiday remark; with no remark, the text ends in that space.
                        strAtten.Append(Convert.ToString(dr["UserAttenType1"]) + "-" + Convert.ToString(dr["TypeDesc1"]) + " " + HttpUtility.HtmlEncode(strCalColor));

                        objevent = new CalenderEvents();
                        objevent.eventName = strAtten.ToString();
                        objevent.calendar = "Attendance";
                        // The colour comes from ColourValue1 with surrounding spaces trimmed,
                        // unlike the grid bar, which writes the value as stored.
                        objevent.color = Convert.ToString(dr["ColourValue1"]).Trim();

                        objevent.Edate = day;
                        objevent.EventType = Convert.ToString(dr["DAType1"]);
                        // EventType becomes "DP" when the first half is "DP" and the second is
                        // "---" or "DP", and "WO" under the same rule for "WO". Any other pairing
                        // gives "", so DAType1 "WO" with DAType2 "DP" gives "".
                        if (Convert.ToString(dr["DAType1"]) == "DP" && (Convert.ToString(dr["DAType2"]) == "---" || Convert.ToString(dr["DAType2"]) == "DP"))
                        {
                            objevent.EventType = "DP";
                        }
                        else if (Convert.ToString(dr["DAType1"]) == "WO" && (Convert.ToString(dr["DAType2"]) == "---" || Convert.ToString(dr["DAType2"]) == "WO"))
                        {
                            objevent.EventType = "WO";
                        }
                        else
                        {
                            objevent.EventType = "";
                        }

                        objList.Add(objevent);

                        // A second attendance event, using ColourValue2 and an empty EventType, is
                        // added only under the same UDAType2 and UserAttenType2 test that draws
                        // the second bar in the grid.
                        if (Convert.ToString(dr["UDAType2"]) != "---" && Convert.ToString(dr["UserAttenType2"]).Trim() != "")
                        {
                            strCalEvents = Convert.ToString(dr["UserAttenType2"]) + "-" + Convert.ToString(dr["TypeDesc2"]);
                            objevent = new CalenderEvents();
                            objevent.eventName = strCalEvents;
                            objevent.calendar = "Attendance";
                            objevent.color = Convert.ToString(dr["ColourValue2"]).Trim();
                            objevent.Edate = day;
                            objevent.EventType = "";
                            objList.Add(objevent);
                        }

                        myIsLateMark = false;
                        if (objWebsetup.CalShowLateMark == "Y")
                        {
                            // A late-mark event exists only when some mark is positive, and
                            // IsLateMark is set true only on that event.
                            if (Convert.ToDouble(dr["InLateMark"]) > 0 || Convert.ToDouble(dr["OutLateMark"]) > 0 || Convert.ToDouble(dr["LateMark"]) > 0)
                            {
                                myIsLateMark = true;
                                // Here the parts are joined by " | " instead of line breaks, so
                                // 0.5 and 0.25 give "In Late Mark=0.50 | Out Late Mark=0.25 |
                                // Total=0.75".
                                if (Convert.ToDouble(dr["InLateMark"]) > 0 && Convert.ToDouble(dr["OutLateMark"]) > 0)
                                {
                                    strTime.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["InLateMark"])));
                                    strTime.Append(" | ");
                                    strTime.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["OutLateMark"])));
                                    strTime.Append(" | ");
                                    strTime.Append("Total=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["InLateMark"]) + Microsoft.VisualBasic.Conversion.Val(dr["OutLateMark"])));
                                }
                                else if (Convert.ToDouble(dr["InLateMark"]) > 0 || Convert.ToDouble(dr["OutLateMark"]) > 0)
                                {

                                    if (strTime.Length > 0)
                                    {
                                        strTime.Append(" | ");
                                    }

                                    if (Convert.ToDouble(dr["InLateMark"]) > 0)
                                    {
                                        strTime.Append("In Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["InLateMark"])));
                                    }
                                    else if (Convert.ToDouble(dr["OutLateMark"]) > 0)
                                    {
                                        strTime.Append("Out Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["OutLateMark"])));
                                    }
                                }
                                else if (Convert.ToDouble(dr["LateMark"]) > 0)
                                {
                                    if (strTime.Length > 0)
                                    {
                                        strTime.Append(" | ");
                                    }
                                    strTime.Append("Late Mark=" + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(dr["LateMark"])));

                                }
                                // Late-mark events use the fixed colour "Red" and the value
                                // "LateMark" for both calendar and EventType, with the same day
                                // number as the attendance event.
                                objevent = new CalenderEvents();
                                objevent.eventName = strTime.ToString();
                                objevent.calendar = "LateMark";
                                objevent.color = "Red";
                                objevent.Edate = day;
                                objevent.EventType = "LateMark";
                                objevent.IsLateMark = myIsLateMark;
                                objList.Add(objevent);
                            }
                        }
                    }
                }

                //Set up holiday events in calender
                if (Common_ds.Tables.Contains("holidays"))
                {
                    // attenDate stays default(DateTime), the earliest possible value, when there
                    // is no attendance table, so every holiday then becomes its own event.
                    DateTime attenDate = default(DateTime);

                    StringBuilder strHoli = new StringBuilder();

                    if (Common_ds.Tables.Contains("attendance"))
                    {
                        // attenDate is the latest Dt in the attendance copy, found by ordering on
                        // ticks descending. An empty attendance table also leaves it at the
                        // default.
                        attenDate = (from p in Common_ds.Tables["attendance"].Columns["Dt"].Table.AsEnumerable() select p.Field<DateTime>("Dt")).OrderByDescending(p => p.Ticks).FirstOrDefault();
                    }

                    foreach (DataRow dr in (DataRow[])Common_ds.Tables["holidays"].Select())
                    {
                        strCalEvents = string.Empty;
                        strCalColor = string.Empty;
                        strHoli.Clear();

                        CustDate = Convert.ToDateTime(dr["Dt"]);
                        day = CustDate.Day;

                        // Only holidays strictly after the last attendance date become separate
                        // events, because dates up to it already carry the remark in their
                        // attendance text. A holiday on that last date is not repeated.
                        if (CustDate > attenDate)
                        {
                            // Holiday events carry the encoded Remarks, a fixed brown colour and
                            // EventType "holiday".
                            strCalEvents = HttpUtility.HtmlEncode(Convert.ToString(dr["Remarks"]));
                            objevent = new CalenderEvents();
                            objevent.eventName = strCalEvents;
                            objevent.calendar = "holidays";
                            objevent.color = "#c5a094";
                            objevent.Edate = day;
                            objevent.EventType = "holiday";
                            objList.Add(objevent);
                        }
                    }

                }
            }
        }

        #region Actual In/out 
        // Actual in/out rows are fetched even for payroll users, since this section checks only
        // CalActualInOut.
        if (objWebsetup.CalActualInOut == "Y")
        {
            string myTInTime = "";
            string myTOutTime = "";

            bool bTIn = false;
            bool bTOut = false;

            // StartDt is rebuilt because the grid loop left it one day past the end of the month.
            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);

            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getActualInOutCalendar(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");

            // The result is copied and added as "ActualInOut". Each section uses its own table
            // name, so no name is added twice to Common_ds in one call.
            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "ActualInOut";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("ActualInOut"))
            {
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["ActualInOut"].Select())
                {
                    myTInTime = myTOutTime = string.Empty;
                    // Both flags are reset to true for every row, so a missing time on one day
                    // does not hide the time on the next.
                    bTIn = bTOut = true;

                    CustDate = Convert.ToDateTime(dr["Dt"]);
                    day = CustDate.Day; //DateOfMonth

                    // A time whose string form contains "12:00:00 AM" is treated as missing. When
                    // both are missing, the row adds no event.
                    if (Convert.ToString(dr["InTime"]).Contains("12:00:00 AM"))
                    {
                        bTIn = false;
                    }
                    if ((Convert.ToString(dr["OutTime"])).Contains("12:00:00 AM"))
                    {
                        bTOut = false;
                    }

                    if (bTIn == true)
                    {
                        myTInTime = Convert.ToString(dr["InTime"]);
                        myTInTime = (myTInTime.Trim() != "" ? "Actual In Time : " + SpineCommon.GlobalFunctions.FormatDate(myTInTime, 106) : "");
                    }
                    if (bTOut == true)
                    {
                        myTOutTime = Convert.ToString(dr["OutTime"]);
                        myTOutTime = (myTOutTime.Trim() != "" ? "Actual Out Time : " + SpineCommon.GlobalFunctions.FormatDate(myTOutTime, 106) : "");
                    }

                    if (bTIn == false && bTOut == false)
                    {

                    }
                    else
                    {
                        // With both times present the text is "Actual In Time : x - Actual Out
                        // Time : y"; with only one, only that part appears.
                        if (myTInTime.Trim().Length > 0 && myTOutTime.Trim().Length > 0)
                        {
                            myTInTime = myTInTime + " - ";
                        }
                        strCalEvents = myTInTime + myTOutTime;
                        // addCalenderEvents receives the event type, day number, text and colour,
                        // with objList passed by reference.
                        addCalenderEvents("ActualInOut", day, strCalEvents, "#ea728c", ref objList, "");
                    }
                }
            }
        }
        #endregion

        #region Interview Schedule 
        // Interview rows can share a date, and distsctdate records the dates already handled so
        // each date yields one combined event.
        if (objWebsetup.CalInterviewerSchedule == "Y")
        {
            string interviewtitle = "";
            string roundTime = "";

            DataTable dtresult = new DataTable();

            List<DateTime> distsctdate = new List<DateTime>();

            List<string> resultevent = new List<string>();

            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);

            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getInterviewerSchedule(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");

            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "InterviewerShedule";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("InterviewerShedule"))
            {
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["InterviewerShedule"].Select())
                {

                    // .Date drops the time part, so rows on the same day compare equal both in
                    // distsctdate and in the query below.
                    CustDate = Convert.ToDateTime(dr["Dt"]).Date;

                    if (distsctdate.Contains(CustDate.Date))
                    {

                    }

                    else
                    {
                        day = CustDate.Day;
                        // dt_table now refers to the interview copy just added, so the query reads
                        // the same rows. The result always holds at least the current row, which
                        // keeps CopyToDataTable from receiving an empty sequence, where it would
                        // throw.
                        var result = from r in dt_table.AsEnumerable()
                                     where r.Field<DateTime>("Dt").Date == CustDate.Date
                                     select r;
                        dtresult = result.CopyToDataTable();

                        strCalEvents = string.Empty;

                        foreach (DataRow res in dtresult.Rows)
                        {
                            interviewtitle = HttpUtility.HtmlEncode(Convert.ToString(res["title"]));
                            interviewtitle = (interviewtitle.Trim() != "" ? "- Title : " + interviewtitle : "");
                            roundTime = Convert.ToString(res["Roundtime"]);
                            // Each entry is the round time formatted with code 106 followed by "-
                            // Title : " and the encoded title; either part is dropped when blank.
                            roundTime = (roundTime.Trim() != "" ? " Interview Schedule Time : " + SpineCommon.GlobalFunctions.FormatDate(roundTime, 106) : "");
                            resultevent.Add(roundTime + "" + interviewtitle);
                        }
                        // Entries for one date are joined with ", </br>", so two interviews on the
                        // 5th give one event listing both.
                        strCalEvents = string.Join(", </br>", resultevent);
                        distsctdate.Add(CustDate);
                        addCalenderEvents("InterviewerShedule", day, strCalEvents, "#3796bf", ref objList, "");
                        // resultevent is cleared after each date so that its entries do not carry
                        // into the next date's event.
                        resultevent.Clear();
                    }
                }
            }
        }
        #endregion

        #region Training Schedule 
        // Training rows span date ranges, so each is first expanded into one row per day in
        // dt_copy and then grouped by date the same way as interviews.
        if (objWebsetup.CalTrainingSchedule == "Y")
        {
            string myTrainingStartTime = "";
            string myTrainingTitle = "";
            DateTime startdate = default(DateTime);
            DateTime enddate = default(DateTime);

            DataTable dtresult = new DataTable();
            DataTable dt_copy = new DataTable();

            List<DateTime> distsctdate = new List<DateTime>();

            List<string> resultevent = new List<string>();

            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);
            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getTrainingSchedule(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");

            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "TrainingShedule";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("TrainingShedule"))
            {
                dt_copy.Columns.Add("dt", typeof(DateTime));
                dt_copy.Columns.Add("Event");
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["TrainingShedule"].Select())
                {
                    startdate = Convert.ToDateTime(dr["tr_startdate"]);
                    enddate = Convert.ToDateTime(dr["TR_ENDDATE"]);

                    // The loop walks from tr_startdate to TR_ENDDATE a day at a time and keeps
                    // only days inside the month. A course running from the 28th of the previous
                    // month to the 3rd adds rows for days 1, 2 and 3.
                    for (; startdate <= enddate; startdate = startdate.AddDays(1))
                    {
                        CustDate = startdate;
                        if (CustDate >= StartDt && CustDate <= EndDt)
                        {
                            day = CustDate.Day;
                            myTrainingTitle = HttpUtility.HtmlEncode(Convert.ToString(dr["TR_NAME"]));
                            myTrainingStartTime = HttpUtility.HtmlEncode(Convert.ToString(dr["TR_TIMING"]));
                            // The time prefix appears only when TR_TIMING is non-empty, while the
                            // "Training Title:" part is always present, even for an empty name.
                            strCalEvents = (myTrainingStartTime != "" ? "Training Time:" + myTrainingStartTime + "  " : "");
                            strCalEvents = strCalEvents + "Training Title:" + myTrainingTitle;

                            DataRow dr1 = dt_copy.NewRow();
                            dr1["dt"] = CustDate;
                            dr1["Event"] = strCalEvents;
                            dt_copy.Rows.Add(dr1);
                        }
                    }

                }
                if (dt_copy != null && dt_copy.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_copy.Rows)
                    {
                        CustDate = Convert.ToDateTime(dr["dt"]).Date;

                        if (distsctdate.Contains(CustDate.Date))
                        {

                        }
                        else
                        {
                            day = CustDate.Day;

                            var result = from r in dt_copy.AsEnumerable()
                                         where r.Field<DateTime>("dt").Date == CustDate.Date
                                         select r;
                            // The grouped rows come from dt_copy, which holds expanded days from
                            // all courses, so two courses on the same day merge into one event.
                            dtresult = result.CopyToDataTable();

                            strCalEvents = string.Empty;
                            foreach (DataRow res in dtresult.Rows)
                            {
                                strCalEvents = Convert.ToString(res["Event"]);
                                resultevent.Add(strCalEvents);
                            }
                            strCalEvents = string.Join(", </br>", resultevent);
                            // Each date is recorded once its event is built, so later dt_copy rows
                            // for the same day are skipped.
                            distsctdate.Add(CustDate.Date);

                            addCalenderEvents("TrainingShedule", day, strCalEvents, "#4a934c", ref objList, "");
                            resultevent.Clear();
                        }
                    }
                }
            }
        }
        #endregion

        #region VISITOR SCHEDULE 
        // Visitor rows are grouped by date like interviews, giving one event per date that lists
        // visit time, visitor name and purpose.
        if (objWebsetup.CalVisitorSchedule == "Y")
        {
            string myVisitorName = "";
            string myVisitStartTime = "";
            string myVisitPurpose = "";
            DataTable dtresult = new DataTable();

            List<DateTime> distsctdate = new List<DateTime>();

            List<string> resultevent = new List<string>();

            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);
            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getVisitorSchedule(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");

            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "VisitorSchedule";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("VisitorSchedule"))
            {
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["VisitorSchedule"].Select())
                {

                    CustDate = Convert.ToDateTime(dr["Dt"]).Date;

                    if (distsctdate.Contains(CustDate.Date))
                    {

                    }
                    else
                    {
                        day = CustDate.Day;

                        // dt_table now refers to the visitor copy, which is why each section's
                        // query has to follow its own Copy and rename.
                        var result = from r in dt_table.AsEnumerable()
                                     where r.Field<DateTime>("Dt").Date == CustDate.Date
                                     select r;
                        dtresult = result.CopyToDataTable();


                        strCalEvents = string.Empty;

                        foreach (DataRow res in dtresult.Rows)
                        {
                            myVisitorName = HttpUtility.HtmlEncode(Convert.ToString(res["VisiterName"]));
                            myVisitorName = (myVisitorName.Trim() != "" ? "- Visitor Name : " + myVisitorName : "");
                            myVisitStartTime = Convert.ToString(res["ExpectedTime"]);
                            // Visit time, name and purpose each drop out when blank. The name and
                            // purpose are HTML-encoded, and the time is formatted with code 106.
                            myVisitStartTime = (myVisitStartTime.Trim() != "" ? "Visit Time : " + SpineCommon.GlobalFunctions.FormatDate(myVisitStartTime, 106) : "");
                            myVisitPurpose = HttpUtility.HtmlEncode(Convert.ToString(res["VisitPurpose"]));
                            myVisitPurpose = (myVisitPurpose.Trim() != "" ? " - Visit Purpose : " + myVisitPurpose : "");
                            resultevent.Add(myVisitStartTime + "" + myVisitorName + "" + myVisitPurpose);
                        }
                        strCalEvents = string.Join(", </br>", resultevent);
                        distsctdate.Add(CustDate);
                        addCalenderEvents("VisitorSchedule", day, strCalEvents, "#a85754", ref objList, "");
                        resultevent.Clear();
                    }
                }
            }
        }
        #endregion

        #region Travel Schedule 
        // Travel rows span FromDate to ToDate and are expanded per day inside the month before
        // grouping, as training rows are.
        if (objWebsetup.CalTravelSchedule == "Y")
        {
            string myTravelCity = "";
            string myTravelcityto = "";
            string locationtag = "";
            string myVisitPurpose = "";
            DateTime startdate = default(DateTime);
            DateTime enddate = default(DateTime);
            DataTable dtresult = new DataTable();
            DataTable dt_copy = new DataTable();

            List<DateTime> distsctdate = new List<DateTime>();

            List<string> resultevent = new List<string>();

            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);
            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getTravelSchedule(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");

            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "TravelSchedule";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("TravelSchedule"))
            {
                dt_copy.Columns.Add("dt", typeof(DateTime));
                dt_copy.Columns.Add("Event");
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["TravelSchedule"].Select())
                {
                    startdate = Convert.ToDateTime(dr["FromDate"]);
                    enddate = Convert.ToDateTime(dr["ToDate"]);

                    for (; startdate <= enddate; startdate = startdate.AddDays(1))
                    {
                        CustDate = startdate;
                        if (CustDate >= StartDt && CustDate <= EndDt)
                        {
                            day = CustDate.Day;

                            myTravelCity = HttpUtility.HtmlEncode(Convert.ToString(dr["FromCityName"]));
                            myTravelcityto = HttpUtility.HtmlEncode(Convert.ToString(dr["ToCityName"]));
                            myVisitPurpose = HttpUtility.HtmlEncode(Convert.ToString(dr["TravelPurpose"]));

                            // When the from and to cities are equal, the tag shows a single
                            // "Location"; otherwise it shows both cities.
                            if (myTravelCity == myTravelcityto)
                            {
                                locationtag = "Location : " + myTravelCity;
                            }
                            else
                            {
                                locationtag = "From City : " + myTravelCity + " - To City : " + myTravelcityto;
                            }

                            // The purpose suffix is added even when TravelPurpose is empty, which
                            // leaves ". Purpose: " with nothing after it.
                            myVisitPurpose = ". Purpose: " + myVisitPurpose;

                            strCalEvents = "Travel " + locationtag + myVisitPurpose;

                            DataRow dr1 = dt_copy.NewRow();
                            dr1["dt"] = CustDate;
                            dr1["Event"] = strCalEvents;
                            dt_copy.Rows.Add(dr1);
                        }
                    }

                }
                if (dt_copy != null && dt_copy.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_copy.Rows)
                    {
                        CustDate = Convert.ToDateTime(dr["dt"]).Date;

                        if (distsctdate.Contains(CustDate.Date))
                        {

                        }
                        else
                        {
                            day = CustDate.Day;

                            var result = from r in dt_copy.AsEnumerable()
                                         where r.Field<DateTime>("dt").Date == CustDate.Date
                                         select r;
                            dtresult = result.CopyToDataTable();

                            strCalEvents = string.Empty;
                            foreach (DataRow res in dtresult.Rows)
                            {
                                strCalEvents = Convert.ToString(res["Event"]);
                                resultevent.Add(strCalEvents);
                            }
                            // Travel entries on the same day, such as two trips overlapping, are
                            // joined with ", </br>" into one event.
                            strCalEvents = string.Join(", </br>", resultevent);
                            distsctdate.Add(CustDate.Date);

                            addCalenderEvents("TravelSchedule", day, strCalEvents, "#ffa482", ref objList, "");
                            resultevent.Clear();
                        }
                    }
                }
            }
        }
        #endregion

        #region Booked Asset Schedule 
        // Asset bookings are grouped by the date part of bk_date, giving one event per date that
        // lists every booking made for that day.
        if (objWebsetup.CalBookedAssets == "Y")
        {
            string AssetName = "";
            string mode = "";
            string startTime = "";
            string EndTime = "";
            DataTable dtresult = new DataTable();

            List<DateTime> distsctdate = new List<DateTime>();

            List<string> resultevent = new List<string>();

            StartDt = Convert.ToDateTime(mMnth + "/01" + "/" + mYr);
            EndDt = Convert.ToDateTime(mMnth + "/" + DateTime.DaysInMonth(Convert.ToInt32(mYr), Convert.ToInt32(mMnth)) + "/" + mYr);

            common_Ds = (DataSet)objComp.getAssetSchedule(CurrEmp, Convert.ToString(StartDt), Convert.ToString(EndDt), "");
            // dicPeriodType maps the BK_PeriodTypeMode codes "1" to "3" to labels. A code outside
            // that set makes the indexer throw KeyNotFoundException and ends the call.
            Dictionary<string, string> dicPeriodType = new Dictionary<string, string>(){
                {"1","Full-Day" },{"2","Half-Day" },{"3","Time Slot" }
            };

            dt_table = common_Ds.Tables[0].Copy();
            dt_table.TableName = "AssetShedule";
            Common_ds.Tables.Add(dt_table);

            if (Common_ds != null && Common_ds.Tables.Count > 0 && Common_ds.Tables.Contains("AssetShedule"))
            {
                foreach (DataRow dr in (DataRow[])Common_ds.Tables["AssetShedule"].Select())
                {

                    // bk_date may carry a time, so both the distsctdate check and the query
                    // compare only its Date.
                    CustDate = Convert.ToDateTime(dr["bk_date"]);

                    if (distsctdate.Contains(CustDate.Date))
                    {

                    }
                    else
                    {
                        day = CustDate.Day;

                        var result = from r in dt_table.AsEnumerable()
                                     where r.Field<DateTime>("bk_date").Date == CustDate.Date
                                     select r;
                        // The query matches at least the current row of the asset copy, so
                        // CopyToDataTable always gets a non-empty sequence.
                        dtresult = result.CopyToDataTable();

                        strCalEvents = string.Empty;

                        foreach (DataRow res in dtresult.Rows)
                        {
                            AssetName = HttpUtility.HtmlEncode(Convert.ToString(res["BK_AssetsName"]));
                            mode = Convert.ToString(res["BK_PeriodTypeMode"]);
                            mode = Convert.ToString(res["BK_PeriodTypeMode"]);
                            mode = ". Mode : " + dicPeriodType[mode];
                            startTime = Convert.ToString(res["BK_FromTime"]);
                            EndTime = Convert.ToString(res["BK_ToTime"]);
                            // Each entry reads "Asset booking for <name>. Mode : <label>. Slot
                            // Time : <from> - <to>", with both times formatted by code 106.
                            startTime = ". Slot Time : " + SpineCommon.GlobalFunctions.FormatDate(startTime, 106);
                            EndTime = " - " + SpineCommon.GlobalFunctions.FormatDate(EndTime, 106);
                            resultevent.Add("Asset booking for " + AssetName + "" + mode + "" + startTime + "" + EndTime);
                        }
                        strCalEvents = string.Join(", </br>", resultevent);
                        distsctdate.Add(CustDate.Date);
                        addCalenderEvents("AssetShedule", day, strCalEvents, "#7136e8bd", ref objList, "");
                        resultevent.Clear();
                    }
                }
            }
        }
        #endregion
        //==============================END CALENDER EVENTS================///
        var _iSerializer = JsonConvert.SerializeObject(objList);
        // The returned string is the JSON array, a "$", then the ModuleId tokens, including any
        // leading and trailing spaces.
        return _iSerializer + "$" + ModuleId;
    }
}
