/*
 * Renders an employee celebration panel as hand-built HTML in a single literal. It shows either
 * birthdays and work anniversaries around today, or new joinees by group joining date, depending
 * on whether the ForVal query value is empty. Page_Load picks the mode and calls one fill method.
 * That method loads settings for the session's provider and the signed-in employee, builds an SQL
 * condition fragment that narrows rows to the viewer's own grade, branch, department and similar
 * groupings, fetches rows, and slices them with DataView filters into Today, Past and Up Coming
 * sections. The fill methods share the sb1 builder and the ds1 dataset through fields, and each
 * run replaces Literal1's text. Changing the drop-down type filter re-runs the birthday rendering,
 * and ChangeTitle may then replace the default heading with a configured title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineCommon;
using System.Text;
using BridaFen;
using HRUserSetup;

public partial class BirthdayList : System.Web.UI.Page
{
    /// <summary>
    /// Web setup read by the fill methods; its flags decide whether names link to the wish popup
    /// and whether designation and branch are shown. Each fill call creates and loads it again.
    /// </summary>
    HRUserSetup.WebSetUp objWebsetup = null;
    /// <summary>
    /// Component built from Session["Provider"] in Page_Load and in the drop-down handler, then
    /// handed to the fill methods that fetch the rows.
    /// </summary>
    HomePageComp objComp;
    /// <summary>
    /// HTML buffer for Literal1. Each fill method starts a fresh one, so whichever fill ran last
    /// decides what the literal shows.
    /// </summary>
    StringBuilder sb1;
    /// <summary>
    /// Holds the dataset last fetched for birthdays; the fill methods build their DataView over its
    /// first table.
    /// </summary>
    DataSet ds1;
    /// <summary>
    /// Photo folder name passed to General's path helpers, both to test that an employee's photo
    /// file exists and to build the image URL.
    /// </summary>
    string EmpPhotoes_ImgPath = "/EmpPhotoes";
    

    /// <summary>
    /// Runs on every request, postbacks included, so the chosen list is rebuilt each time before
    /// any control event handler runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        General.GetCurrentEmp();
        // The provider stored in session selects the data source for every later query on this
        // page.
        objComp = new HomePageComp(Convert.ToString(Session["Provider"]));

        // Items are added only on the first request, so the value the user picked survives
        // postbacks through view state instead of being reset to the first item.
        if (!IsPostBack)
        {
            drpFilter.Items.Clear();
            drpFilter.Items.Add(new ListItem("Birthday", "B"));
            drpFilter.Items.Add(new ListItem("Anniversary", "A"));
            // "All" is inserted at index 0 with an empty value. The birthday code treats an empty
            // SelectedValue as no type filter, while "B" and "A" are compared with each row's
            // mType.
            drpFilter.Items.Insert(0, new ListItem("All", ""));
        }

        
        // Default heading. ChangeTitle may replace it in birthday mode, and new joinee mode
        // overwrites it below.
        Label2.Text = "Birthday / Anniversary List";
        // Any non-empty ForVal switches to new joinee mode; the value itself is never read beyond
        // this test.
        if (Convert.ToString(Request.QueryString["ForVal"]??"") == "")
        {
            drpFilter.Visible = true;
            FillBirthDay(objComp);
            // Runs after FillBirthDay so that a title configured in setup takes precedence over
            // the default heading.
            ChangeTitle();
        }
        else
        {
            // Hidden because the Birthday/Anniversary type filter has no meaning for joining
            // dates.
            drpFilter.Visible = false;
            Label2.Text = "New Joinee List";
            FillNewJoinee(objComp);
        }
    }

    //Birthday
    private void FillBirthDay1(HomePageComp objComp)
    {
        // Builds a compact one-table list of birthdays and anniversaries within the configured
        // reminder window. Each row carries an icon, a wish link and a short date. Keys are
        // month-and-day integers, with a "2" prefix used to order dates that spill into next year.
        int startDate = 0;
        int EndDate = 0;
        DateTime dtSt;
        DateTime dtEnd;
        DataView dv1 = new DataView();

        int BirthdayRemBeforeDay = 0;
        int BirthdayRemAfterDay = 0;

        sb1 = new StringBuilder();
        int i = 0;
        int j = 0;
        // When the dataset is null, nothing below runs and Literal1 keeps its current text.
        ds1 = objComp.BirthDayReminders();
        if (ds1 != null)
        {
            HRUserSetup.PayslipUserSetUp obj = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            obj.GetOtherWebUserSetup();
            // The before-day setting is negated so that AddDays moves backwards. For example, a
            // setting of 3 on 10 March gives a window start of 7 March.
            BirthdayRemBeforeDay = obj.BirthdayRemBeforeDay * -1;
            BirthdayRemAfterDay = obj.BirthdayRemAfterDay;
            dv1.Table = ds1.Tables[0];

            dtSt = System.DateTime.Today.Date.AddDays(BirthdayRemBeforeDay);
            dtEnd = System.DateTime.Today.Date.AddDays(BirthdayRemAfterDay);

            // True only when the window crosses the year end, for example from 28 December to 4
            // January.
            if (dtEnd.Year > dtSt.Year)
            {
                // The key is the month followed by a two-digit day, read as an integer. For
                // example, 5 March gives "3"+"05" = 305 and 28 December gives 1228, so keys sort
                // in calendar order within one year.
                startDate = Convert.ToString(dtSt.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(dtSt.Month) + "0" + Convert.ToString(dtSt.Day)) : Convert.ToInt32(Convert.ToString(dtSt.Month) + Convert.ToString(dtSt.Day));
                // The "2" prefix lifts next year's end date above every key of this year. For
                // example, 4 January becomes "2"+"1"+"04" = 2104, which is greater than 1228.
                EndDate = Convert.ToString(dtEnd.Day).Length == 1 ? Convert.ToInt32("2" + Convert.ToString(dtEnd.Month) + "0" + Convert.ToString(dtEnd.Day)) : Convert.ToInt32("2" + Convert.ToString(dtEnd.Month) + Convert.ToString(dtEnd.Day));
                for (i = 0; i < dv1.Count; i++)
                {
                    // Rows whose mDay has three characters get the same prefix, so 104 becomes
                    // 2104 and falls inside 1228..2104. The assignment writes into the rows of
                    // ds1's table through the view.
                    if (Convert.ToString(dv1[i]["mDay"]).Length == 3)
                    {
                        dv1[i]["mDay"] = "2" + Convert.ToString(dv1[i]["mDay"]);

                    }
                }

            }
            else
            {
                startDate = Convert.ToString(dtSt.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(dtSt.Month) + "0" + Convert.ToString(dtSt.Day)) : Convert.ToInt32(Convert.ToString(dtSt.Month) + Convert.ToString(dtSt.Day));
                EndDate = Convert.ToString(dtEnd.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(dtEnd.Month) + "0" + Convert.ToString(dtEnd.Day)) : Convert.ToInt32(Convert.ToString(dtEnd.Month) + Convert.ToString(dtEnd.Day));
            }



            // Both bounds are inclusive, and mDay is converted to Int32 so that the comparison is
            // numeric rather than textual.
            dv1.RowFilter = "Convert(mDay, 'System.Int32')>=" + startDate.ToString() + " And Convert(mDay, 'System.Int32')<=" + EndDate.ToString();
            dv1.Sort = "mDay asc,emp_name asc";

            sb1.Append("<table style='width: 100%; height:216px '>");
            for (i = 0; i < dv1.Count; i++)
            {
                sb1.Append("<tr style='height:18px'>");
                sb1.Append("<td style='width: 35px'>");
                // An mType of "B" gets the birthday icon; every other mType gets the anniversary
                // icon.
                if (dv1[i]["mType"].ToString() == "B")
                {
                    sb1.Append("<img border=0 src='Images/Bir1.jpg'>");
                }
                else
                {
                    sb1.Append("<img border=0 src='Images/Anni1.jpg'>");
                }
                sb1.Append("</td>");
                // Chr(34) supplies the double quotes around the href. openBirthdaWish receives the
                // row's emp_code, RemDate and mType as stored.
                sb1.Append("<td ><a  style='font-weight:normal;text-decoration: none;font-family: Verdana;font-size: 7.5pt;' href=" + Microsoft.VisualBasic.Strings.Chr(34) + "javascript:openBirthdaWish('" + dv1[i]["emp_code"].ToString() + "','" + dv1[i]["RemDate"].ToString() + "','" + dv1[i]["mType"].ToString() + "');" + Microsoft.VisualBasic.Strings.Chr(34) + " >");
                // StrConv with ProperCase capitalises each word of the name before it is
                // HTML-encoded.
                sb1.Append(HttpUtility.HtmlEncode(Microsoft.VisualBasic.Strings.StrConv(Convert.ToString(dv1[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0).ToString()));
                sb1.Append("</a></td>");
                sb1.Append("<td style='width: 60px'>");
                // Writes the abbreviated month name and the unpadded day, for example "Mar-5".
                sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToDateTime(dv1[i]["RemDate"]).Month, true));
                sb1.Append("-");
                sb1.Append(Convert.ToDateTime(dv1[i]["RemDate"]).Day.ToString());
                sb1.Append("</td>");
                sb1.Append("</tr>");
            }
            sb1.Append("</table>");
            Literal1.Text = sb1.ToString();
            // PassThrough emits the built string as raw markup. Only the employee name was
            // HTML-encoded on the way in.
            Literal1.Mode = LiteralMode.PassThrough;
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET only allows Page.Theme to be assigned up to PreInit and throws if it is set
        // later, so the theme has to be chosen here.
        this.Page.Theme = General.LoadTheme();
    }

    

    /// <summary>
    /// Main birthday/anniversary renderer. It reads setup and the signed-in employee, builds a
    /// scope fragment, fetches rows and renders Today, Past and Up Coming sections in one while
    /// loop. Any exception sends the user to the error page.
    /// </summary>
    private void FillBirthDay(HomePageComp objComp)
    {
        try
        {
            DateTime startDate;
            DateTime EndDate;
            DataView dv1 = new DataView();

            int BirthdayRemBeforeDay = 0;
            int BirthdayRemAfterDay = 0;
            int ColonNo = 0;
            int i = 0;
            int PastIndexStart = 0;
            int PastIndexEnd = 0;
            int CurrentIndex = 0;
            // Today and Past drive the three-pass loop. Today is set before the first pass, and
            // Past is set after the Today pass has switched the filter to past rows.
            bool Today = false;
            bool Past = false;

            sb1 = new StringBuilder();
            StringBuilder sbSlfEmp = new StringBuilder();

            // Loads three things: the payslip setup that provides the reminder window and the
            // scope flags, the signed-in employee's own grade, branch and other groupings, and the
            // web display flags.
            HRUserSetup.PayslipUserSetUp obj = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            obj.GetOtherWebUserSetup();
            BridaFen.EmpInfo ObjEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            ObjEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            objWebsetup = new HRUserSetup.WebSetUp();
            objWebsetup.ReturnWebSetup();

            ColonNo = 0;
            bool Show = true;
            List<int> numbers = null;
            // UserType is read as a comma list of integers. int.Parse throws on any non-numeric
            // piece, and the catch below then redirects to the error page.
            if (Convert.ToString(Session["UserType"] + "").Trim() != string.Empty)
            {
                string[] arr = Convert.ToString(Session["UserType"] + "").Trim().Split(',');
                numbers = arr.Select(n => int.Parse(n)).ToList();
                
                if (numbers != null)
                {

                    // Find returns the first value above 1, or 0 when there is none. For example,
                    // "1" gives 0 and keeps Show true, while "1,3" gives 3, so Show is false and
                    // none of the scope conditions below are added.
                    ColonNo = numbers.Find(x => x > 1);
                    if (ColonNo > 1)
                    {
                        Show = false;
                    }

                }
            }

            if (Show)
            {
                // Each flag set to "Y" whose employee value is non-empty adds an AND condition on
                // empinfo. The conditions combine, so enabling both grade and branch keeps only
                // rows that match both.
                if (Convert.ToString(obj.BdaySlfGrade ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Grade ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.gr_code='");
                    // Single quotes in the value are doubled so that the value stays inside the
                    // quoted SQL literal.
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Grade ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }
                if (Convert.ToString(obj.BdaySlfBranch ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Branch ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.br_code='");
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Branch ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }
                if (Convert.ToString(obj.BdaySlfDept ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Dept ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.dept='");
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Dept ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }

                // Val reads the leading number of the text. A blank or zero id skips the
                // condition, and the number is appended without quotes.
                if (Convert.ToString(obj.BdaySlfDivision ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.DivisionId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.divisionid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.DivisionId + ""));
                }
                if (Convert.ToString(obj.BdaySlfUnit ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.UnitId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Unitid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.UnitId + ""));
                }
                if (Convert.ToString(obj.BdaySlfCategory ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.CategoryId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Categoryid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.CategoryId + ""));
                }
                if (Convert.ToString(obj.BdaySlfGroup ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.GroupId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Groupid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.GroupId + ""));
                }
            }

            // Sits outside the Show block, so this approval/onboarding condition applies to every
            // viewer when the setting is "Y".
            if (Convert.ToString(obj.DontShowOnBoardEmp ?? "") == "Y")
            {
                sbSlfEmp.Append(" AND (((ApproveStatus = 'A' OR ApproveStatus  is null) and (CheckAgree = 1 OR CheckAgree is Null)) OR empinfo.webflag=1) ");
            }

            // The fragment is empty when no flag applies; the component receives it as text.
            ds1 = objComp.BirthDayReminders1(sbSlfEmp.ToString());
            if (ds1 != null)
            {
                // When the table has no rows, rendering is skipped and the count check below
                // decides whether "None" appears.
                if (ds1.Tables[0].Rows.Count != 0)
                {
                    // Same window as the compact list: the before days are negated and the after
                    // days are added to today.
                    BirthdayRemBeforeDay = obj.BirthdayRemBeforeDay * -1;
                    BirthdayRemAfterDay = obj.BirthdayRemAfterDay;
                    dv1.Table = ds1.Tables[0];

                    startDate = System.DateTime.Today.Date.AddDays(BirthdayRemBeforeDay);
                    EndDate = System.DateTime.Today.Date.AddDays(BirthdayRemAfterDay);

                    // Month followed by two-digit day as an integer. For example, 7 March gives
                    // 307 and 14 December gives 1214.
                    PastIndexStart = Convert.ToString(startDate.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(startDate.Month) + "0" + Convert.ToString(startDate.Day)) : Convert.ToInt32(Convert.ToString(startDate.Month) + Convert.ToString(startDate.Day));
                    PastIndexEnd = Convert.ToString(EndDate.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(EndDate.Month) + "0" + Convert.ToString(EndDate.Day)) : Convert.ToInt32(Convert.ToString(EndDate.Month) + Convert.ToString(EndDate.Day));
                    // Today's key, compared with mDay to split the window into past, today and
                    // upcoming.
                    CurrentIndex = Convert.ToString(System.DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + "0" + Convert.ToString(System.DateTime.Now.Day)) : Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + Convert.ToString(System.DateTime.Now.Day));

                    // A start key above the end key means the window wraps past year end. For
                    // example, 28 December to 4 January gives 1228 and 104, so the filter takes
                    // mDay >= 1228 or mDay <= 104. Inside one year, both bounds must hold.
                    if (PastIndexStart > PastIndexEnd)
                    {
                        dv1.RowFilter = "Convert(mDay, 'System.Int32')>=" + PastIndexStart.ToString() + " or Convert(mDay, 'System.Int32')<=" + PastIndexEnd.ToString();
                    }
                    else
                    {
                        dv1.RowFilter = "Convert(mDay, 'System.Int32')>=" + PastIndexStart.ToString() + " And Convert(mDay, 'System.Int32')<=" + PastIndexEnd.ToString();
                    }
                    dv1.Sort = "mDay asc,emp_name asc";

                    // Only when at least one row lies in the window does the outer table open
                    // here; it closes after the loop.
                    if (dv1.Count != 0)
                    {
                        sb1.Append("<table id='brim' style='width:100%; border-collapse:collapse'>");
                        sb1.Append("<tr>");
                        sb1.Append("<td style='height:2px'>");
                        sb1.Append("</td>");
                        sb1.Append("</tr>");

                        dv1.RowFilter = "";
                        // Narrows the rows to today's key for the first section.
                        dv1.RowFilter = "Convert(mDay, 'System.Int32') =" + CurrentIndex.ToString();
                        dv1.Sort = "mDay asc,emp_name asc";
                        // Counts only rows whose mType equals the drop-down value. It is used in
                        // the header when a type is selected; with "All", the full view count is
                        // shown instead.
                        int count = dv1.ToTable().AsEnumerable().Where(p => p.Field<string>("mType") == Convert.ToString(drpFilter.SelectedValue)).Count();
                        // The header and its opening cell are written whenever any row falls on
                        // today, whatever type is selected; the number inside the brackets follows
                        // the selected type.
                        if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                        {
                            sb1.Append("<tr>");
                            sb1.Append("<td class='BdayToday'>");
                            sb1.Append("Today (");
                            if (drpFilter.SelectedValue == "")
                            { sb1.Append(dv1.Count); }
                            else
                            {

                                sb1.Append(count);
                            }
                            sb1.Append(")");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");

                            sb1.Append("<tr>");
                            sb1.Append("<td style=''>");
                        }

                        Today = true;
                        // There are three passes over dv1. Pass one renders today's rows and then
                        // switches the filter to Past. Pass two renders past rows and then
                        // switches to Up Coming. Pass three renders upcoming rows and, with both
                        // flags false, breaks. In every pass the opening table and the closing
                        // table, cell and row depend on dv1.Count under the same filter, so they
                        // stay paired.
                        while (true)
                        {
                            if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                            {
                                sb1.Append("<table style='border-collapse:collapse;width:100%' >");
                            }
                            for (i = 0; i < dv1.Count; i++)
                            {
                                // The type filter is applied per row; rows of the other type
                                // produce no output at all.
                                if (drpFilter.SelectedValue != "")
                                {
                                    if (Convert.ToString(dv1[i]["mType"]) != drpFilter.SelectedValue) { continue; }
                                }
                                sb1.Append("<tr>");
                                sb1.Append("<td rowspan='3' class='BdayPhoto'>");
                                sb1.Append("<img border=0 src='");
                                // The stored photo is used only when its name is non-empty and the
                                // file exists under the photo folder; otherwise the default
                                // EmpPhoto.jpg from the same folder is shown.
                                if (Convert.ToString(dv1[i]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(EmpPhotoes_ImgPath, Convert.ToString(dv1[i]["photo"]).Trim())))
                                {
                                    sb1.Append(HttpUtility.HtmlAttributeEncode(General.GetImagePath(EmpPhotoes_ImgPath, Convert.ToString(dv1[i]["photo"]).Trim(), "")));
                                }
                                else
                                {
                                    sb1.Append(General.GetImagePath(EmpPhotoes_ImgPath, "EmpPhoto.jpg", ""));
                                }
                                sb1.Append("'>");
                                sb1.Append("</td>");
                                sb1.Append("<td class='BdayName'>");
                                // The name links to the wish popup only when the setting is
                                // exactly "N"; null or any other value renders the plain name.
                                // Each argument passes through General.EncodeData first.
                                if (Convert.ToString(objWebsetup.DoNotSendBirthdayWishes ?? "") == "N")
                                {
                                    sb1.Append("<a href=" + Microsoft.VisualBasic.Strings.Chr(34) + "javascript:openBirthdaWish('" + General.EncodeData(Convert.ToString(dv1[i]["emp_code"])) + "','" + General.EncodeData(Convert.ToString(dv1[i]["RemDate"])) + "','" + General.EncodeData(Convert.ToString(dv1[i]["mType"])) + "');" + Microsoft.VisualBasic.Strings.Chr(34) + " >");
                                    sb1.Append(HttpUtility.HtmlEncode(Microsoft.VisualBasic.Strings.StrConv(Convert.ToString(dv1[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0).ToString()));
                                    sb1.Append("</a>");
                                }
                                else
                                {
                                    sb1.Append(HttpUtility.HtmlEncode(Microsoft.VisualBasic.Strings.StrConv(Convert.ToString(dv1[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0).ToString()));
                                }
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                                sb1.Append("<tr>");
                                sb1.Append("<td class='BdayDesig'>");
                                sb1.Append("<span>");
                                // Designation is shown unless the setting is "Y". The separator is
                                // added only when both designation and dept are non-empty.
                                if (objWebsetup.HideDesignationBday != "Y")
                                {
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[i]["DesigName"])));
                                    if (Convert.ToString(dv1[i]["DesigName"]).Trim() != "" && Convert.ToString(dv1[i]["dept"]).Trim() != "")
                                    {
                                        sb1.Append(" | ");
                                    }
                                }
                                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[i]["dept"])));
                                // Branch is shown unless the setting is "Y", preceded by a
                                // separator only when dept is non-empty. For example, dept "Sales"
                                // and branch "B1" give "Sales | B1".
                                if (objWebsetup.HideBranchBday != "Y")
                                {
                                    if (Convert.ToString(dv1[i]["dept"]) != "")
                                    {
                                        sb1.Append(" | ");
                                    }
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[i]["br_code"])));
                                }
                                sb1.Append("</span>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                                sb1.Append("<tr>");
                                sb1.Append("<td class='BdayDate'>");
                                // "B" renders as Birthday with the BgClr span; any other mType
                                // renders as Anniversary with AgClr.
                                if (dv1[i]["mType"].ToString() == "B")
                                {
                                    sb1.Append("<span class='BgClr'>");
                                    sb1.Append("Birthday");
                                }
                                else
                                {
                                    sb1.Append("<span class='AgClr'>");
                                    sb1.Append("Anniversary");
                                }
                                // A date equal to today's month and day gets no suffix. The same
                                // month with a day equal to yesterday's day number gets " :
                                // Yesterday". Otherwise a short date is written. For example, on
                                // 10 March a 9 March row shows "Yesterday" and a 12 March row
                                // shows " : Mar-12".
                                if (Convert.ToDateTime(dv1[i]["RemDate"]).Month == System.DateTime.Now.Month && Convert.ToDateTime(dv1[i]["RemDate"]).Day == System.DateTime.Now.Day)
                                { }
                                else if (Convert.ToDateTime(dv1[i]["RemDate"]).Month == System.DateTime.Now.Month && Convert.ToDateTime(dv1[i]["RemDate"]).Day == System.DateTime.Now.AddDays(-1).Day)
                                {
                                    sb1.Append(" : Yesterday");
                                }
                                else
                                {
                                    sb1.Append(" : ");
                                    sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToDateTime(dv1[i]["RemDate"]).Month, true));
                                    sb1.Append("-");
                                    sb1.Append(Convert.ToDateTime(dv1[i]["RemDate"]).Day.ToString());
                                }
                                sb1.Append("</span>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                            }
                            if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                            {
                                sb1.Append("</table>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                            }
                            if (Today)
                            {
                                Today = false;
                                dv1.RowFilter = "";
                                // Past runs from the window start up to but excluding today. The
                                // filter uses "or" when the start key exceeds today's key, for
                                // example 1230 on 2 January (102).
                                if (PastIndexStart > CurrentIndex)
                                {
                                    dv1.RowFilter = "Convert(mDay, 'System.Int32')>=" + PastIndexStart.ToString() + " or Convert(mDay, 'System.Int32')<" + CurrentIndex.ToString();
                                }
                                else
                                {
                                    dv1.RowFilter = "Convert(mDay, 'System.Int32')>=" + PastIndexStart.ToString() + " And Convert(mDay, 'System.Int32')<" + CurrentIndex.ToString();
                                }
                                dv1.Sort = "mDay asc,emp_name asc";
                                // Same type count as for Today, taken over the past rows.
                                int count1 = dv1.ToTable().AsEnumerable().Where(p => p.Field<string>("mType") == Convert.ToString(drpFilter.SelectedValue)).Count();
                                if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                                {
                                    sb1.Append("<tr>");
                                    sb1.Append("<td class='BdayPastUpComing'>");
                                    sb1.Append("Past (");
                                    if (drpFilter.SelectedValue == "")
                                    { sb1.Append(dv1.Count); }
                                    else
                                    {

                                        sb1.Append(count1);
                                    }
                                    sb1.Append(")</td>");
                                    sb1.Append("</tr>");

                                    sb1.Append("<tr>");
                                    sb1.Append("<td style=''>");
                                }
                                // Setting Past and continuing makes the next pass render the past
                                // rows under this filter.
                                Past = true;
                                continue;
                            }
                            else if (Past)
                            {
                                Past = false;
                                dv1.RowFilter = "";
                                // Up Coming runs from after today through the window end. The
                                // filter wraps with "or" when today's key exceeds the end key, for
                                // example 29 December (1229) with an end of 3 January (103).
                                if (CurrentIndex > PastIndexEnd)
                                {
                                    dv1.RowFilter = "Convert(mDay, 'System.Int32')>" + CurrentIndex.ToString() + " or Convert(mDay, 'System.Int32')<=" + PastIndexEnd.ToString();
                                }
                                else
                                {
                                    dv1.RowFilter = "Convert(mDay, 'System.Int32')>" + CurrentIndex.ToString() + " And Convert(mDay, 'System.Int32')<=" + PastIndexEnd.ToString();
                                }
                                // This section orders by MonthID descending and then mday, unlike
                                // the name-within-day order of the other two sections.
                                dv1.Sort = "MonthID desc, mday asc";
                                int count2 = dv1.ToTable().AsEnumerable().Where(p => p.Field<string>("mType") == Convert.ToString(drpFilter.SelectedValue)).Count();
                                if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                                {
                                    sb1.Append("<tr>");
                                    sb1.Append("<td class='BdayPastUpComing'>");
                                    sb1.Append("Up Coming (");
                                    if (drpFilter.SelectedValue == "")
                                    { sb1.Append(dv1.Count); }
                                    else
                                    {

                                        sb1.Append(count2);
                                    }
                                    sb1.Append(")</td>");
                                    sb1.Append("</tr>");

                                    sb1.Append("<tr>");
                                    sb1.Append("<td style=''>");
                                }
                                // Both flags are now false, so the next pass renders the upcoming
                                // rows and then reaches the break.
                                continue;
                            }
                            break;
                        }
                        sb1.Append("</table>");
                        // The filter is cleared so that the check below sees every row and does
                        // not append "None" after a rendered list.
                        dv1.RowFilter = "";
                    }
                }
                // When nothing fell in the window, dv1 still carries the window filter, its count
                // is zero, and "None" is written.
                if (dv1.Count == 0)
                {
                    sb1.Append("None");
                }
            }
            else
            {
                // A null dataset also shows "None".
                sb1.Append("None");
            }
            Literal1.Text = sb1.ToString();
            // Raw markup output. Names, designations, departments and branches were HTML-encoded
            // as they were appended.
            Literal1.Mode = LiteralMode.PassThrough;
        }
        catch (Exception ex1)
        {
            // The exception is kept in GlobalFunctions.gException. Redirect with false does not
            // end the response, so the page lifecycle continues while the browser is sent to the
            // error page.
            GlobalFunctions.gException = ex1;
            Response.Redirect("ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Renders new joinees by group joining date in the same three sections. The scope rules are
    /// those of FillBirthDay, but the reminder window is compared as real dates rather than
    /// month-day keys.
    /// </summary>
    private void FillNewJoinee(HomePageComp objComp)
    {
        try
        {
            DateTime startDate;
            DateTime EndDate;
            DataView dv1 = new DataView();

            int BirthdayRemBeforeDay = 0;
            int BirthdayRemAfterDay = 0;
            int i = 0;
            int ColonNo = 0;
            int PastIndexStart = 0;
            int PastIndexEnd = 0;
            int CurrentIndex = 0;
            bool Today = false;
            bool Past = false;
            string EmpPhoto = General.GetUserDataPath(EmpPhotoes_ImgPath);
            string EmpPhotoPath = "";

            sb1 = new StringBuilder();
            StringBuilder sbSlfEmp = new StringBuilder();

            HRUserSetup.PayslipUserSetUp obj = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            obj.GetOtherWebUserSetup();
            BridaFen.EmpInfo ObjEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            ObjEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            objWebsetup = new HRUserSetup.WebSetUp();
            objWebsetup.ReturnWebSetup();

            ColonNo = 0;
            bool Show = true;
            List<int> numbers = null;
            // Same UserType rule as the birthday list: any value above 1 turns off the scope
            // conditions below.
            if (Convert.ToString(Session["UserType"] + "").Trim() != string.Empty)
            {
                string[] arr = Convert.ToString(Session["UserType"] + "").Trim().Split(',');
                numbers = arr.Select(n => int.Parse(n)).ToList();

                if (numbers != null)
                {

                    ColonNo = numbers.Find(x => x > 1);
                    if (ColonNo > 1)
                    {
                        Show = false;
                    }

                }
            }

            if (Show)
            {
                // Same scope conditions as the birthday list. This method does not add the
                // onboarding condition.
                if (Convert.ToString(obj.BdaySlfGrade ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Grade ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.gr_code='");
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Grade ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }
                if (Convert.ToString(obj.BdaySlfBranch ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Branch ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.br_code='");
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Branch ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }
                if (Convert.ToString(obj.BdaySlfDept ?? "") == "Y" && Convert.ToString(ObjEmpInfo.Dept ?? "").Trim() != string.Empty)
                {
                    sbSlfEmp.Append(" and empinfo.dept='");
                    sbSlfEmp.Append(Convert.ToString(ObjEmpInfo.Dept ?? "").Trim().Replace("'", "''"));
                    sbSlfEmp.Append("'");
                }

                if (Convert.ToString(obj.BdaySlfDivision ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.DivisionId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.divisionid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.DivisionId + ""));
                }
                if (Convert.ToString(obj.BdaySlfUnit ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.UnitId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Unitid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.UnitId + ""));
                }
                if (Convert.ToString(obj.BdaySlfCategory ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.CategoryId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Categoryid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.CategoryId + ""));
                }
                if (Convert.ToString(obj.BdaySlfGroup ?? "") == "Y" && Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.GroupId + "") > 0)
                {
                    sbSlfEmp.Append(" and empinfo.Groupid=");
                    sbSlfEmp.Append(Microsoft.VisualBasic.Conversion.Val(ObjEmpInfo.GroupId + ""));
                }
            }

            // Reuses the birthday reminder window settings; the before days are negated so the
            // start lies in the past.
            BirthdayRemBeforeDay = obj.BirthdayRemBeforeDay * -1;
            BirthdayRemAfterDay = obj.BirthdayRemAfterDay;

            startDate = System.DateTime.Now.Date;
            EndDate = System.DateTime.Now.Date;
            // A new component created with no constructor arguments replaces the one passed in and
            // is used for this query.
            objComp = new BridaFen.HomePageComp();
            var dtGroupJoiningDetails = new DataTable();
            // Both date arguments are the current time; the sections below cut the returned rows
            // down to the reminder window.
            var dt = objComp.getEmpGrpJoininDtl(System.DateTime.Now, System.DateTime.Now, sbSlfEmp.ToString(), true);
            if (dt != null)
            {
                if (dt.Rows.Count != 0)
                {

                    dv1.Table = dt;
                    // The window is kept as full dates, so the range filters compare dates
                    // directly and a window spanning year end needs no wrap handling.
                    startDate = System.DateTime.Today.Date.AddDays(BirthdayRemBeforeDay);
                    EndDate = System.DateTime.Today.Date.AddDays(BirthdayRemAfterDay);


                    if (dv1.Count != 0)
                    {
                        sb1.Append("<table id='brim' style='width:100%; border-collapse:collapse'>");
                        sb1.Append("<tr>");
                        sb1.Append("<td style='height:2px'>");
                        sb1.Append("</td>");
                        sb1.Append("</tr>");

                        dv1.RowFilter = "";
                        // Today's date is written into the filter text as a quoted date string in
                        // its default format, and groupjoindt is compared with it for equality.
                        dv1.RowFilter = "groupjoindt ='" + System.DateTime.Now.Date + "'";
                        dv1.Sort = "emp_name asc";
                        if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                        {
                            sb1.Append("<tr>");
                            sb1.Append("<td class='BdayToday'>");
                            sb1.Append("Today (");
                            sb1.Append(dv1.Count);
                            sb1.Append(")");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");

                            sb1.Append("<tr>");
                            sb1.Append("<td style='padding-top:6px'>");
                        }

                        Today = true;
                        while (true)
                        {
                            if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                            {
                                sb1.Append("<table style='border-collapse:collapse'>");
                            }
                            // There is no type filter here; every row in the current section is
                            // rendered.
                            for (i = 0; i < dv1.Count; i++)
                            {

                                sb1.Append("<tr>");
                                // The photo spans the name row, the joining-date row and the
                                // following designation row.
                                sb1.Append("<td rowspan='3' class='BdayPhoto1'>");
                                sb1.Append("<img border=0 src='");
                                if (Convert.ToString(dv1[i]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(EmpPhotoes_ImgPath, Convert.ToString(dv1[i]["photo"]).Trim())))
                                {
                                    sb1.Append(HttpUtility.HtmlAttributeEncode(General.GetImagePath(EmpPhotoes_ImgPath, Convert.ToString(dv1[i]["photo"]).Trim(), "")));
                                }
                                else
                                {
                                    sb1.Append(General.GetImagePath(EmpPhotoes_ImgPath, "EmpPhoto.jpg", ""));
                                }
                                sb1.Append("'>");
                                sb1.Append("</td>");
                                sb1.Append("<td class='BdayName topAlign'>");
                                sb1.Append(HttpUtility.HtmlEncode(Microsoft.VisualBasic.Strings.StrConv(Convert.ToString(dv1[i]["emp_name"]), Microsoft.VisualBasic.VbStrConv.ProperCase, 0).ToString()));
                                // Designation appears in small text after the name, and dept is
                                // added only when a designation exists.
                                if (Convert.ToString(dv1[i]["DesigName"]) != "")
                                {
                                    sb1.Append(" (<small>");
                                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv1[i]["DesigName"])));
                                    if (Convert.ToString(dv1[i]["Dept"]) != "")
                                    {
                                        sb1.Append(" | " + HttpUtility.HtmlEncode(Convert.ToString(dv1[i]["Dept"])));

                                    }
                                    sb1.Append("</small>)");
                                }
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                                sb1.Append("<tr>");
                                sb1.Append("<td>");
                                sb1.Append("<span class='BgClr'>");
                                sb1.Append("Group Joining Date");
                                // Same today/yesterday/short-date rule as birthdays, applied to
                                // groupjoindt.
                                if (Convert.ToDateTime(dv1[i]["groupjoindt"]).Month == System.DateTime.Now.Month && Convert.ToDateTime(dv1[i]["groupjoindt"]).Day == System.DateTime.Now.Day)
                                { }
                                else if (Convert.ToDateTime(dv1[i]["groupjoindt"]).Month == System.DateTime.Now.Month && Convert.ToDateTime(dv1[i]["groupjoindt"]).Day == System.DateTime.Now.AddDays(-1).Day)
                                {
                                    sb1.Append(" : Yesterday");
                                }
                                else
                                {
                                    sb1.Append(" : ");
                                    sb1.Append(Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToDateTime(dv1[i]["groupjoindt"]).Month, true));
                                    sb1.Append("-");
                                    sb1.Append(Convert.ToDateTime(dv1[i]["groupjoindt"]).Day.ToString());
                                }
                                sb1.Append("</span>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                                sb1.Append("<tr>");
                                sb1.Append("<td class='BdayDesig'>");
                                sb1.Append("</span>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                                sb1.Append("<tr>");
                                sb1.Append("<td class='BdayDate'>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                            }
                            if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                            {
                                sb1.Append("</table>");
                                sb1.Append("</td>");
                                sb1.Append("</tr>");
                            }
                            if (Today)
                            {
                                Today = false;
                                dv1.RowFilter = "";
                                // Past covers the window start up to but excluding today, ordered
                                // by joining date.
                                dv1.RowFilter = "groupjoindt >= '" + startDate + "' and groupjoindt < '" + System.DateTime.Now.Date + "'";
                                dv1.Sort = "groupjoindt asc";
                                if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                                {
                                    sb1.Append("<tr>");
                                    sb1.Append("<td class='BdayPastUpComing'>");
                                    sb1.Append("Past (");
                                    sb1.Append(dv1.Count);
                                    sb1.Append(")</td>");
                                    sb1.Append("</tr>");

                                    sb1.Append("<tr>");
                                    sb1.Append("<td style='padding-top:6px'>");
                                }
                                Past = true;
                                continue;
                            }
                            else if (Past)
                            {
                                Past = false;
                                dv1.RowFilter = "";
                                // Up Coming covers after today through the window end, ordered by
                                // name.
                                dv1.RowFilter = "groupjoindt > '" + System.DateTime.Now.Date + "' and groupjoindt <= '" + EndDate + "'";

                                dv1.Sort = "emp_name asc";
                                if (Microsoft.VisualBasic.Conversion.Val(dv1.Count + "") > 0)
                                {
                                    sb1.Append("<tr>");
                                    sb1.Append("<td class='BdayPastUpComing'>");
                                    sb1.Append("Up Coming (");
                                    sb1.Append(dv1.Count);
                                    sb1.Append(")</td>");
                                    sb1.Append("</tr>");

                                    sb1.Append("<tr>");
                                    sb1.Append("<td style='padding-top:6px'>");
                                }
                                continue;
                            }
                            break;
                        }
                        sb1.Append("</table>");
                        // Cleared so that the count check below sees every fetched row.
                        dv1.RowFilter = "";
                    }
                }
                // Shows "None" when the fetched rows have none left under the current filter.
                if (dv1.Count == 0)
                {
                    sb1.Append("None");
                }
            }
            else
            {
                sb1.Append("None");
            }
            Literal1.Text = sb1.ToString();
            Literal1.Mode = LiteralMode.PassThrough;
        }
        catch (Exception ex1)
        {
            GlobalFunctions.gException = ex1;
            // Same error handling as the birthday list: the exception is kept and the browser is
            // redirected without ending the response.
            Response.Redirect("ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Rebuilds the birthday list with the newly selected type. Page_Load already rendered once on
    /// this postback, and this later output replaces it because each fill starts a fresh builder
    /// and overwrites Literal1.Text.
    /// </summary>
    protected void drpFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        objComp = new HomePageComp(Convert.ToString(Session["Provider"]));
        FillBirthDay(objComp);
    }
    /// <summary>
    /// Looks up the home page setup row whose TopicName is 'birthdaylist' and uses its TopicTitle
    /// as the heading. With a null dataset or no matching row, the heading stays as it was.
    /// </summary>
    public void ChangeTitle()
    {
        DataSet ds = null;
        DataTable dt = null;
        HRUserSetup.WebSetUp objWS = new HRUserSetup.WebSetUp();
        ds = objWS.HomePageNewSetup();
        if (ds != null)
        {
            dt = ds.Tables[0];
            DataView dvImg = dt.DefaultView;
            // The filter is applied to the table's DefaultView; ToTable then copies only the
            // matching rows, so the first row read below is the match.
            dvImg.RowFilter = " TopicName = 'birthdaylist' ";
            dt = dvImg.ToTable();
            if (dt.Rows.Count > 0)
            {
                Label2.Text = Convert.ToString(dt.Rows[0]["TopicTitle"]);
            }
        }
    }
}
