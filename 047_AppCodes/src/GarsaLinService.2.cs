/*
 * Builds HTML fragments and returns them as strings from two session-enabled web methods on this
 * partial web service class. The first reads the current employee's setup, employee record and
 * roles. It turns the optional same-grade, same-branch and similar settings into an extra SQL
 * clause and fetches birthday and anniversary reminders. It then splits them into today, past and
 * upcoming sections keyed by month-day integers, shares 15 display slots among them, and renders
 * each section through one shared row loop reached by goto jumps. It writes into the class fields
 * sb1 and objComp, which it replaces on each call; the second method lists vacancies grouped by
 * distinct location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.UI;
using System.Text;
using System.Data;
using Microsoft.VisualBasic;

using BridaFen;
using SpineCommon;
using CyleZa;
using HRUserSetup;
using System.Web.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public partial class GarsaLinService : System.Web.Services.WebService
{

    #region "Methods"

    /// <summary>
    /// Returns an HTML table of birthdays and anniversaries within the configured window around
    /// today. It returns an empty string when the data set is null, has no rows, or no row falls in
    /// the window.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod()]
    public string BirthdayList_Old()
    {
         DataSet ds =null;
        DateTime StartDate, EndDate, d;
        DataView dv = new DataView();
        int gap1 = 0;
        int gap2 = 0;
        int MaxCount = 15;
        int i = 0;
        int day1 = 0;
        int day2 = 0;
        int m1 = 0;
        int ToRetrieveEvents = 0;
        bool Is1 = false;
        bool Is2 = false;
        // Is1, Is2 and Is3 mark which section the shared loop at HereFor1 is rendering, so its
        // "More..." check and the jumps after it know which section comes next.
        bool Is3 = false;bool IsFill3 = false;
        StringBuilder sb10 = new StringBuilder();
        // sb1 is a field, not a local, so assigning a fresh builder here keeps output from an
        // earlier call out of this one.
        sb1 = new StringBuilder();
        PayslipUserSetUp objwebUS = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objwebUS.GetOtherWebUserSetup();
        WebSetUp obj = new WebSetUp(Convert.ToString(Session["Provider"]));
        obj.ReturnWebSetup();
        EmpInfo objemp = new EmpInfo(Convert.ToString(Session["Provider"]));
        objemp.CallFill_EmpInfo(General.GetCurrentEmp());
        int roleid = 0;
        bool Isok = true;
        List<int> Rolelist = null;
        // UserType holds comma-separated role ids, and Find returns the first id above 1, or 0
        // when there is none. Any role above 1 therefore clears Isok and skips every self filter
        // below; for example "1,3" gives roleid 3.
        if (Convert.ToString(Session["UserType"]).Trim() != string.Empty)
        {
            string[] role1 = Convert.ToString(Session["UserType"]).Trim().Split(',');
            Rolelist = role1.Select(n => int.Parse(n)).ToList<int>();
            if (Rolelist != null)
            {
                roleid = Rolelist.Find(x=>x > 1);
                if (roleid > 1)
                {
                    Isok = false;
                }
            }                        
        }
        // Each setting flagged "Y" adds an AND clause that limits reminders to employees sharing
        // the current employee's value. Text codes have single quotes doubled, and numeric ids are
        // added only when above zero; for example grade G1 gives " and empinfo.gr_code='G1'".
        if (Isok == true)
        {
            if (Convert.ToString(objwebUS.BdaySlfGrade ?? "") == "Y" && Convert.ToString(objemp.Grade ?? "").Trim() != string.Empty)
            {
                sb10.Append(" and empinfo.gr_code='");
                sb10.Append(Convert.ToString(objemp.Grade ?? "").Trim().Replace("'", "''"));
                sb10.Append("'");
            }
            if (Convert.ToString(objwebUS.BdaySlfBranch ?? "") == "Y" && Convert.ToString(objemp.Branch ?? "").Trim() != string.Empty)
            {
                sb10.Append(" and empinfo.br_code='");
                sb10.Append(Convert.ToString(objemp.Branch ?? "").Trim().Replace("'", "''"));
                sb10.Append("'");
            }
            if (Convert.ToString(objwebUS.BdaySlfDept ?? "") == "Y" && Convert.ToString(objemp.Dept ?? "").Trim() != string.Empty)
            {
                sb10.Append(" and empinfo.dept='");
                sb10.Append(Convert.ToString(objemp.Dept ?? "").Trim().Replace("'", "''"));
                sb10.Append("'");
            }
            if (Convert.ToString(objwebUS.BdaySlfDivision ?? "") == "Y" && Conversion.Val((objemp.DivisionId).ToString()) > 0)
            {
                sb10.Append(" and empinfo.divisionid=");
                sb10.Append(Conversion.Val((objemp.DivisionId).ToString()));
            }
            if (Convert.ToString(objwebUS.BdaySlfUnit ?? "") == "Y" && Conversion.Val((objemp.UnitId).ToString()) > 0)
            {
                sb10.Append(" and empinfo.Unitid=");
                sb10.Append(Conversion.Val((objemp.UnitId).ToString()));
            }

            if (Convert.ToString(objwebUS.BdaySlfCategory ?? "") == "Y" && Conversion.Val((objemp.CategoryId).ToString()) > 0)
            {
                sb10.Append(" and empinfo.Categoryid=");
                sb10.Append(Conversion.Val((objemp.CategoryId).ToString()));
            }
            if (Convert.ToString(objwebUS.BdaySlfGroup ?? "") == "Y" && Conversion.Val((objemp.GroupId).ToString()) > 0)
            {
                sb10.Append(" and empinfo.Groupid=");
                sb10.Append(Conversion.Val((objemp.GroupId).ToString()));
            }
        }


        
        // The clause is passed as text to BirthDayReminders1, and the rendering below reads mDay,
        // emp_name, photo, emp_code, RemDate, mType, DesigName and dept from the first table it
        // returns.
        objComp = new HomePageComp();
        ds = objComp.BirthDayReminders1(sb10.ToString());
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            // The window runs from BirthdayRemBeforeDay days before today to BirthdayRemAfterDay
            // days after it.
            gap1 = objwebUS.BirthdayRemBeforeDay * -1;
            gap2 = objwebUS.BirthdayRemAfterDay;
            dv.Table = ds.Tables[0];
            StartDate = System.DateTime.Today.Date.AddDays(gap1);
            EndDate = System.DateTime.Today.Date.AddDays(gap2);
            // Dates are encoded as the month followed by a two-digit day, read as an integer: 5
            // March gives "3"+"05" = 305 and 12 November gives 1112. Integer order then matches
            // calendar order within a year, and mDay is compared in the same form.
            day1 = Convert.ToString(StartDate.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(StartDate.Month) + "0" + Convert.ToString(StartDate.Day)) : Convert.ToInt32(Convert.ToString(StartDate.Month) + Convert.ToString(StartDate.Day));
            day2 = Convert.ToString(EndDate.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(EndDate.Month) + "0" + Convert.ToString(EndDate.Day)) : Convert.ToInt32(Convert.ToString(EndDate.Month) + Convert.ToString(EndDate.Day));
            m1 = Convert.ToString(System.DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + "0" + Convert.ToString(System.DateTime.Now.Day)) : Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + Convert.ToString(System.DateTime.Now.Day));
            // A start code above the end code means the window crosses the year end. For example,
            // 28 December to 4 January gives 1228 and 104, so a row must match either bound (OR)
            // instead of lying between them (AND).
            if (day1 > day2)
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " or Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            else
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " And Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            dv.Sort = "mDay asc,emp_name asc";
            // Returns sb1 while it is still empty when no row falls in the window.
            if (dv.Count == 0)
            {
                return sb1.ToString();
            }

            int today = 0;
            int past = 0;
            int upComing = 0;
            // The default quotas give today 6, past 4 and upcoming 5 rows, which together equal
            // MaxCount of 15; each quota is lowered below to its section's actual count.
            int RowFor1 = 6;
            int RowFor2 = 4;
            int RowFor3 = 5;
            int RowFor4 = MaxCount;
            string whichRow = "";

            dv.RowFilter = "";
            // Today is mDay equal to today's code. Past runs from the window start up to, but not
            // including, today, and upcoming runs from after today to the window end; each uses
            // the OR form when it wraps the year end.
            dv.RowFilter = "Convert(mDay, 'System.Int32') =" + m1.ToString();
            today = dv.Count;
            if (dv.Count < RowFor1)
            {
                RowFor1 = dv.Count;
            }
            dv.RowFilter = "";
            if (day1 > m1)
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " or Convert(mDay, 'System.Int32')<" + m1.ToString();
            }
            else
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " And Convert(mDay, 'System.Int32')<" + m1.ToString();
            }
            past = dv.Count;
            if (dv.Count < RowFor2)
            {
                RowFor2 = dv.Count;
            }
            dv.RowFilter = "";
            if (m1 > day2)
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>" + m1.ToString() + " or Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            else
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>" + m1.ToString() + " And Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            upComing = dv.Count;
            if (dv.Count < RowFor3)
            {
                RowFor3 = dv.Count;
            }
            if (today + past + upComing > 15)
            {
                IsFill3 = true;
            }
            // When the capped quotas no longer sum to 15, the section with the largest count gets
            // 15 minus the other two quotas. Example: counts of today 2, past 10 and upcoming 1
            // give quotas 2, 4 and 1; past wins, so RowFor2 = 15 − 2 − 1 = 12.
            if ((RowFor1 + RowFor2 + RowFor3 != MaxCount))
            {
                // Today wins only when its count exceeds both others; otherwise past wins when it
                // exceeds upcoming, and upcoming takes every other case.
                if (today > past)
                {
                    if (today > upComing)
                    {
                        whichRow = "T";
                    }
                    else
                    {
                        whichRow = "U";
                    }
                }
                else if (past > upComing)
                {
                    whichRow = "P";
                }
                else
                {
                    whichRow = "U";
                }
                if (whichRow != "T")
                {
                    RowFor4 = RowFor4 - RowFor1;
                }
                if (whichRow != "P")
                {
                    RowFor4 = RowFor4 - RowFor2;
                }
                if (whichRow != "U")
                {
                    RowFor4 = RowFor4 - RowFor3;
                }
                if (whichRow == "T")
                {
                    RowFor1 = RowFor4;
                }
                else if (whichRow == "P")
                {
                    RowFor2 = RowFor4;
                }
                else if (whichRow == "U")
                {
                    RowFor3 = RowFor4;
                }
            }
            // The outer table with id brim gets, for each section that has entries, a header row
            // and a row that holds that section's inner table.
            sb1.Append("<table id='brim' style='width:100%; border-collapse:collapse'>");
            sb1.Append("<tr>");
            sb1.Append("<td style='height:2px'>");
            sb1.Append("</td>");
            sb1.Append("</tr>");
            dv.RowFilter = "";
            dv.RowFilter = "Convert(mDay, 'System.Int32') =" + m1.ToString();
            dv.Sort = "mDay asc,emp_name asc";
            // The header opens a row and a cell that stay open until the shared loop has closed
            // its inner table.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dv.Count))) > 0)
            {
                sb1.Append("<tr>");
                sb1.Append("<td>");
                sb1.Append("<span class='BdayToday'>");
                sb1.Append("Today (");
                sb1.Append(dv.Count);
                sb1.Append(")");
                sb1.Append("</span>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr>");
                sb1.Append("<td style='padding-top:6px'>");
            }
            // ToRetrieveEvents starts at MaxCount minus the section quota and rises by one per
            // rendered row, so it reaches MaxCount after exactly the quota; a quota of 6 starts it
            // at 9.
            ToRetrieveEvents = MaxCount - RowFor1;
            Is1 = true;
            // Is1 marks the today pass; control jumps into the shared loop at HereFor1 and comes
            // back to ForLM1 through the jump at the end of that loop.
            goto HereFor1;
        // Second pass: reapplies the past filter to the same view and renders it through HereFor1
        // with Is2 set.
        ForLM1:
            dv.RowFilter = "";
            if (day1 > m1)
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " or Convert(mDay, 'System.Int32')<" + m1.ToString();
            }
            else
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>=" + day1.ToString() + " And Convert(mDay, 'System.Int32')<" + m1.ToString();
            }
            dv.Sort = "mDay asc,emp_name asc";
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dv.Count))) > 0)
            {
                sb1.Append("<tr>");
                sb1.Append("<td>");
                sb1.Append("<span class='BdayPastUpComing'>");
                sb1.Append("Past (");
                sb1.Append(dv.Count);
                sb1.Append(")");
                sb1.Append("</span>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr>");
                sb1.Append("<td style='padding-top:6px'>");
            }
            ToRetrieveEvents = MaxCount - RowFor2;

            Is2 = true;
            goto HereFor1;
        // Third pass for upcoming rows: with only Is3 set, the jumps after the loop fall through
        // and the outer table is closed.
        ForLM2:

            dv.RowFilter = "";
            if (m1 > day2)
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>" + m1.ToString() + " or Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            else
            {
                dv.RowFilter = "Convert(mDay, 'System.Int32')>" + m1.ToString() + " And Convert(mDay, 'System.Int32')<=" + day2.ToString();
            }
            dv.Sort = "mDay asc,emp_name asc";
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dv.Count))) > 0)
            {
                sb1.Append("<tr>");
                sb1.Append("<td>");
                sb1.Append("<span class='BdayPastUpComing'>");
                sb1.Append("Up Coming (");
                sb1.Append(dv.Count);
                sb1.Append(")");
                sb1.Append("</span>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr>");
                sb1.Append("<td style='padding-top:6px'>");
            }
            Is3 = true;

            ToRetrieveEvents = MaxCount - RowFor3;
        // Shared renderer for whatever filter the view currently holds; it opens an inner table
        // only when the view has rows.
        HereFor1:
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dv.Count)) > 0)
            {
                sb1.Append("<table style='border-collapse:collapse'>");
            }
            // Each entry takes four rows of the inner table: photo and name, then designation and
            // department, then type and date, then a spacer.
            for (i = 0; i < dv.Count; i++)
            {
                sb1.Append("<tr >");
                sb1.Append("<td rowspan='3' class='BdayPhoto'>");
                sb1.Append("<img border=0 src='");
                // The stored photo is used only when the column is non-empty and the file exists
                // under Spn_EmpPhotos; otherwise the default EmpPhoto.jpg is shown.
                if (Convert.ToString(dv[i]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dv[i]["photo"]).Trim())))
                {
                    sb1.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dv[i]["photo"]).Trim(), ""));
                }
                else
                {
                    sb1.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg", ""));
                }
                sb1.Append("'>");
                sb1.Append("</td>");
                sb1.Append("<td class='BdayName'>");
                // Names link to openBirthdaWish only when DoNotSendBirthdayWishes is "N". Its
                // three arguments pass through General.EncodeData, and in both branches the name
                // is proper-cased and then HTML-encoded.
                if (Convert.ToString(obj.DoNotSendBirthdayWishes ?? "") == "N")
                {
                    sb1.Append("<a href=");
                    sb1.Append(Strings.Chr(34));
                    sb1.Append("javascript:openBirthdaWish('");
                    sb1.Append(General.EncodeData(Convert.ToString(dv[i]["emp_code"])));
                    sb1.Append("','");
                    sb1.Append(General.EncodeData(Convert.ToString(dv[i]["RemDate"])));
                    sb1.Append("','");
                    sb1.Append(General.EncodeData(Convert.ToString(dv[i]["mType"])));
                    sb1.Append("');");
                    sb1.Append(Strings.Chr(34));
                    sb1.Append(" >");
                    sb1.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0)).ToString()));
                    sb1.Append("</a>");
                }
                else
                {
                    sb1.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0)).ToString()));
                }
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr>");
                sb1.Append("<td class='BdayDesig'>");
                sb1.Append("<span>");
                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[i]["DesigName"])));
                // The separator is written only when both designation and department are
                // non-empty.
                if (Convert.ToString(dv[i]["DesigName"]).Trim() != "" && Convert.ToString(dv[i]["dept"]).Trim() != "")
                {
                    sb1.Append(" | ");
                }
                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[i]["dept"])));
                sb1.Append("</span>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr>");
                sb1.Append("<td class='BdayDate'>");
                // mType "B" is labelled Birthday; every other value is labelled Anniversary.
                if (dv[i]["mType"].ToString() == "B")
                {
                    sb1.Append("<span class='BgClr'>");
                    sb1.Append("Birthday");
                }
                else
                {
                    sb1.Append("<span class='AgClr'>");
                    sb1.Append("Anniversary");
                }
                // Entries dated today get no date suffix. An entry in the current month on
                // yesterday's day number shows " : Yesterday", and any other entry shows the
                // abbreviated month and day, such as "Mar-5".
                if ((Convert.ToDateTime(dv[i]["RemDate"])).Month == (System.DateTime.Now.Month) && (Convert.ToDateTime(dv[i]["RemDate"])).Day == (System.DateTime.Now.Day))
                {

                }
                else
                {
                    if ((Convert.ToDateTime(dv[i]["RemDate"])).Month == (System.DateTime.Now.Month) && (Convert.ToDateTime(dv[i]["RemDate"])).Day == (System.DateTime.Now.AddDays(-1)).Day)
                    {
                        sb1.Append(" : Yesterday");
                    }
                    else 
                    {
                        sb1.Append(" : ");
                        sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName((Convert.ToDateTime(dv[i]["RemDate"])).Month, true));
                        sb1.Append("-");
                        sb1.Append((Convert.ToDateTime(dv[i]["RemDate"])).Day.ToString());
                    }
                }
                sb1.Append("</span>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr style='height:10px;'>");
                sb1.Append("<td>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                ToRetrieveEvents = ToRetrieveEvents + 1;
                // Once the section quota is reached, the loop stops. The "More..." link to
                // BirthdayList.aspx is added only when the section named by the set Is flag has
                // more entries than its quota.
                if (ToRetrieveEvents >= MaxCount)
                {
                    if ((Is1 == true && today > RowFor1) || (Is2 == true && past > RowFor2) || (Is3 == true && upComing > RowFor3))
                    {
                        sb1.Append("<tr>");
                        sb1.Append("<td class='BdayMore' align='right' colspan='2'>");
                        sb1.Append("<a href='BirthdayList.aspx'>");
                        sb1.Append("<span>");
                        sb1.Append("More...");
                        sb1.Append("</span></a>");
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                    }
                    break;
                }
            }
            // Closes the inner table and the row and cell opened by the section header, then adds
            // a spacer row.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dv.Count)) > 0)
            {
                sb1.Append("</table>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("<tr style='height:10px'>");
                sb1.Append("<td>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
            }
            // Clearing each flag before jumping keeps the "More..." test tied to the next section
            // and stops a pass from repeating. After the third pass both flags are false, so
            // control falls through to close the outer table.
            if (Is1 == true)
            {
                Is1 = false;
                goto ForLM1;
            }
            else if (Is2 == true)
            {
                Is2 = false;
                goto ForLM2;
            }
            sb1.Append("</table>");

        if (dv.Count == 0)
        {
            sb1.Append("");
        }
        }
    else
    {
        // Reached when BirthDayReminders1 returns null; sb1 stays empty and an empty string is
        // returned.
        sb1.Append("");
    }
    return sb1.ToString();
    }

    /// <summary>
    /// Returns an HTML table of vacancies from VacancyMaster.FillVacancylist grouped by location,
    /// or an empty string when the data set is null or has no rows.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillVacancies()
    {
        // A new Page is created here only to read the provider value from its Session.
        Page pp = new Page();
        int j = 0;
        int i = 0;
        List<string> loc = new List<string>();
        DataTable dtgrid = new DataTable();
        StringBuilder sb1 = new StringBuilder();

        DataSet ds = VacancyMaster.FillVacancylist(Convert.ToString(pp.Session["Provider"]), "", false);
        sb1.Append("");
        if (ds != null)
        {
           if (ds.Tables[0].Rows.Count > 0)
            {
                    // ToTable with distinct set to true yields one row per Location value, in
                    // order of first appearance.
                    var distinctRows = ds.Tables[0].DefaultView.ToTable(true, "Location").AsEnumerable(); ;
                    loc = distinctRows.Select(x => x.Field<string>("Location").ToString()).ToList();
                    sb1.Append("<table border='0' width='100%'>");
                    sb1.Append("<tr>");

                    sb1.Append("<td>");
                    if (loc.Count > 0)
                    {
                        for (j = 0; j < loc.Count; j++)
                        {
                            // Clearing and then setting the default view filter selects only the
                            // current location's rows; single quotes are doubled so a value like
                            // St. John's stays one literal.
                            ds.Tables[0].DefaultView.RowFilter = "";
                            ds.Tables[0].DefaultView.RowFilter = "Location='" + loc[j].ToString().Replace("'", "''") + "'";
                            if (ds.Tables[0].DefaultView.Count > 0)
                            {
                                sb1.Append("<div style='background-color:");
                                if (j % 2 == 0)
                                {
                                    sb1.Append("#ffffff'");
                                }
                                else
                                {
                                    sb1.Append("#FFFFFF'");
                                }
                                sb1.Append(">");
                                sb1.Append("<div Class='vacancyHeader'> Location : ");
                                sb1.Append(HttpUtility.HtmlEncode(loc[j].ToString()));
                                sb1.Append(" (");
                                sb1.Append(ds.Tables[0].DefaultView.Count);
                                sb1.Append(" Jobs)");
                                sb1.Append("</div>");
                                // The filtered view is copied into dtgrid, so the row loop reads a
                                // fixed table of this location's vacancies.
                                dtgrid = ds.Tables[0].DefaultView.ToTable();

                                for (i = 0; i < dtgrid.Rows.Count; i++)
                                {
                                    // Rows with an empty DesigName are not rendered, though they
                                    // still count in the "Jobs" total shown in the header.
                                    if (Convert.ToString(dtgrid.Rows[i]["DesigName"]) != "")
                                    {
                                        sb1.Append("<div Class='vacancyTitle'> Job Title: ");
                                        sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dtgrid.Rows[i]["DesigName"])));
                                        sb1.Append(" </br> No of Post(s) : ");
                                        sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dtgrid.Rows[i]["NoPost"])));
                                        sb1.Append("</div>");
                                        sb1.Append("<div> Posted : ");
                                        sb1.Append(GlobalFunctions.FormatDate(Convert.ToDateTime(dtgrid.Rows[i]["DatePosted"]), 6));
                                        sb1.Append("</div> ");
                                        if (Convert.ToString(dtgrid.Rows[i]["JobDept"]) != string.Empty)
                                        {
                                            sb1.Append("<div> Department : ");
                                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dtgrid.Rows[i]["JobDept"])));
                                            sb1.Append("</div> ");
                                        }
                                        // When both years and months are non-zero they are joined
                                        // with a dot, so 2 and 6 show "2.6 years". When only one
                                        // is non-zero, just that part is shown, such as "6
                                        // months"; when both are zero, no experience line is
                                        // written.
                                        if (Conversion.Val(dtgrid.Rows[i]["ReqExpYears"].ToString()) != 0 && Conversion.Val(dtgrid.Rows[i]["ReqExpMonth"].ToString()) != 0)
                                        {
                                            sb1.Append("<div Class='vacancySeparator'> Experience Req: ");
                                            sb1.Append(Convert.ToString(dtgrid.Rows[i]["ReqExpYears"]));
                                            sb1.Append(".");
                                            sb1.Append(Convert.ToString(dtgrid.Rows[i]["ReqExpMonth"]));
                                            sb1.Append(" years ");
                                            sb1.Append("</div>");
                                        }
                                        else if (Conversion.Val(dtgrid.Rows[i]["ReqExpYears"].ToString()) != 0 || Conversion.Val(dtgrid.Rows[i]["ReqExpMonth"].ToString()) != 0)
                                        {

                                            sb1.Append("<div Class='vacancySeparator'> Experience Req: ");
                                            if (Conversion.Val(dtgrid.Rows[i]["ReqExpYears"].ToString()) != 0)
                                            {
                                                sb1.Append(Convert.ToString(dtgrid.Rows[i]["ReqExpYears"]));
                                                sb1.Append(" years ");
                                            }
                                            if (Conversion.Val(dtgrid.Rows[i]["ReqExpMonth"].ToString()) != 0)
                                            {
                                                sb1.Append(Convert.ToString(dtgrid.Rows[i]["ReqExpMonth"]));
                                                sb1.Append(" months ");
                                            }
                                            sb1.Append("</div>");
                                        }
                                    }
                            }
                            // Closes the per-location container div opened before the location
                            // header.
                            sb1.Append("</div>");
                        }
                    }
                }
                sb1.Append("</td>");
                sb1.Append("</tr>");
                sb1.Append("</table>");
            }
        }
        return sb1.ToString();
    }
    #endregion
}
