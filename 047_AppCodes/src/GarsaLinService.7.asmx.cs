/*
 * Builds HTML fragments for a home page and returns them as strings from session-enabled web
 * methods: the meals for a day as a collapsible accordion, open vacancies grouped by location with
 * apply buttons, and a carousel of recent group joiners. Each builder queries a data component,
 * filters the rows and appends markup to a StringBuilder. The meal and joiner methods reuse the
 * shared sb1 and objComp fields, replacing them at the start of each call. The PDF method resolves
 * the requested path first and only reads the file after IsWithinUserDataPath confirms it stays
 * inside the user data root. Also exposes a plain event holder class and a helper that builds a
 * fixed message.
 */
using System;
using System.Data;
using System.Linq;

using System.Text;
using SpineCommon;
using System.Web;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using BridaFen;
using CyleZa;
using HRUserSetup;
using SpineAttendance;
using SpineWorkFlow;
using System.Security.Authentication.ExtendedProtection.Configuration;
using AjaxControlToolkit;
using System.Security.Cryptography;
using DraroTro;
using Microsoft.VisualBasic;
/// <summary>
/// Summary description for GarsaLinService
/// </summary>
public partial class GarsaLinService : System.Web.Services.WebService
{
    private SpineAttendance.DailyAttendance objAttendance = null;
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    private BridaFen.HomePageComp objComp = null;
    private HRUserSetup.WebSetUp objWebsetup = null;
    private HRLeave.DailyAtten objDailyAtten = null;
    private SpineAttendance.Shifts objShifts = null;
    private HRLeave.HRMenu objHRMenu = null;

    /// <summary>
    /// Shared output buffer for the meal and joiner builders; each replaces it with a new instance
    /// before appending, so text from an earlier call is never carried into the next result.
    /// </summary>
    private StringBuilder sb1 = null;
    string mProvider = "";
    /// <summary>
    /// Folder segment for employee photos; WelcomeNewJoinee declares a local with the same value.
    /// </summary>
    string Spn_EmpPhotos = "/EmpPhotoes/";
    string Spn_Docs = "/Docs/";
    string Spn_PhotoGallery = "/PhotoGallery/";

    #region Meal Of the Day
    /// <summary>
    /// Builds the same meal accordion as MealOftheDayV502, but always for today's date.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string MealOftheDayV502_old_28082024()
    {
        DataSet Common_ds = null;
        DataView Common_dv = new DataView();
        int Common_InCnt = 0;
        sb1 = new StringBuilder();

        objComp = new HomePageComp();
        // Asks the component for today's meals for the current employee; the date comes from
        // DateTime.Now.Date, so the time part is midnight.
        Common_ds = objComp.MealToday(DateTime.Now.Date, General.GetCurrentEmp());
        sb1.Append("");
        // Only the first meal panel actually written gets the "in" class, which opens it on load.
        // If there are no breakfast rows, the lunch panel opens; if both are missing, dinner
        // opens.
        bool IsHasActive = true;
        if (Common_ds != null)
        {
            // A null DataSet or an empty first table leaves the buffer empty, so the caller gets
            // an empty string.
            if (Common_ds.Tables[0].Rows.Count > 0)
            {
                sb1.Append(" <div class='panel-group' id='accordion'> ");
                // One DataView is reused for all three meals; each RowFilter replaces the one
                // before it rather than adding to it.
                Common_dv.Table = Common_ds.Tables[0];
                Common_dv.RowFilter = "MealType='B'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    // The href target must equal the id of the collapse div below (collapse1
                    // here). Because the ids are fixed, two of these accordions on one page would
                    // toggle each other.
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse1'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Breakfast<i class='fas fa-pepper-hot '></i> </a> ");
                    sb1.Append(" </h6></div> ");
                    // The class attribute is left open so that the optional "in" can be inserted
                    // before the closing quote is written at the next step.
                    sb1.Append(" <div id='collapse1' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    // Writes one half-width column per row in the filtered view, so menu items
                    // show two per line on wider screens.
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    // Closes the row, container, panel body, collapse and panel divs opened for
                    // this meal.
                    sb1.Append(" </div></div></div></div></div> ");
                }
                Common_dv.Table = Common_ds.Tables[0];
                Common_dv.RowFilter = "MealType='L'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse2'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Lunch <i class='fas fa-pizza-slice'></i></a> ");
                    sb1.Append(" </h6></div> ");
                    sb1.Append(" <div id='collapse2' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    sb1.Append(" </div></div></div></div></div> ");
                }
                Common_dv.Table = Common_ds.Tables[0];
                Common_dv.RowFilter = "MealType='D'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse3'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Dinner <i class='fas fa-hamburger'></i></a> ");
                    sb1.Append(" </h6></div> ");
                    sb1.Append(" <div id='collapse3' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    sb1.Append(" </div></div></div></div></div> ");
                }
                sb1.Append(" </div> </div> </div> ");
            }
        }
        return sb1.ToString();
    }

    /// <summary>
    /// Same accordion as the dated variant above, but for a day chosen by the client as an offset
    /// from today.
    /// </summary>
    [WebMethod(EnableSession = true)]

    public string MealOftheDayV502(string Day)
    {
        DataSet Common_ds = null;
        DataView Common_dv = new DataView();
        int Common_InCnt = 0;
        DateTime dtDay;
        bool IsHasActive;
        // Day is a whole number of days added to today. For example, "1" gives tomorrow and "-2"
        // gives two days ago, both at midnight. Convert.ToInt32 throws a FormatException on
        // non-numeric text, and turns a null string into 0, which means today.
        dtDay = DateTime.Now.Date.AddDays(Convert.ToInt32(Day));
        sb1 = new StringBuilder();

        objComp = new HomePageComp();
        Common_ds = objComp.MealToday(dtDay, General.GetCurrentEmp());
        sb1.Append("");
        // Reset for each call, so the first panel written in this response is the one that opens.
        IsHasActive = true;
        if (Common_ds != null)
        {
            if (Common_ds.Tables[0].Rows.Count > 0)
            {
                sb1.Append(" <div class='panel-group' id='accordion'> ");
                Common_dv.Table = Common_ds.Tables[0];
                // Filters to the rows that go under the Breakfast heading; the L and D filters
                // below feed Lunch and Dinner in the same way.
                Common_dv.RowFilter = "MealType='B'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse1'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Breakfast<i class='fas fa-pepper-hot '></i> </a> ");
                    sb1.Append(" </h6></div> ");
                    sb1.Append(" <div id='collapse1' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    sb1.Append(" </div></div></div></div></div> ");
                }
                Common_dv.Table = Common_ds.Tables[0];
                Common_dv.RowFilter = "MealType='L'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse2'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Lunch <i class='fas fa-pizza-slice'></i></a> ");
                    sb1.Append(" </h6></div> ");
                    sb1.Append(" <div id='collapse2' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    // Closes the lunch panel with the same five divs as the breakfast panel,
                    // keeping each panel self-contained.
                    sb1.Append(" </div></div></div></div></div> ");
                }
                Common_dv.Table = Common_ds.Tables[0];
                Common_dv.RowFilter = "MealType='D'";
                if (Common_dv.Count > 0)
                {
                    sb1.Append(" <div class='panel panel-default'><div class='panel-heading'> ");
                    sb1.Append(" <h6 class='panel-title'> ");
                    sb1.Append(" <a data-toggle='collapse' data-parent='#accordion' href='#collapse3'><i class='fas fa-angle-double-down MOD-pd'> ");
                    sb1.Append(" </i>Dinner <i class='fas fa-hamburger'></i></a> ");
                    sb1.Append(" </h6></div> ");
                    sb1.Append(" <div id='collapse3' class='panel-collapse collapse ");
                    if (IsHasActive)
                    {
                        sb1.Append(" in ");
                        IsHasActive = false;
                    }
                    sb1.Append(" ' >");
                    sb1.Append(" <div class='panel-body'> ");
                    sb1.Append(" <div class='container-fluid'><div class='row breakfast'> ");
                    for (Common_InCnt = 0; Common_InCnt < Common_dv.Count; Common_InCnt++)
                    {
                        sb1.Append(" <div class='col-sm-6'> ");
                        sb1.Append(" <span> ");
                        sb1.Append(Common_dv[Common_InCnt]["MealDesc"]);
                        sb1.Append(" </span></div> ");
                    }
                    sb1.Append(" </div></div></div></div></div> ");
                }
                sb1.Append(" </div> </div> </div> ");
            }
        }
        return sb1.ToString();
    }

    #endregion

    #region Fill Vacancies
    /// <summary>
    /// Renders open vacancies as cards grouped by location. Where the data allows existing
    /// employees to apply, it adds an Apply button or a disabled Already Applied button for the
    /// current employee.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillVacanciesV502()
    {
        System.Web.UI.Page MyPage = new System.Web.UI.Page();
        int InCnt = 0;
        int InnerVar = 0;
        List<string> Location = new List<string>();
        DataTable Veri_dt = new DataTable();

        // The provider name is read from session through a Page instance and selects the data
        // source for both the candidate object and the vacancy list.
        CandidateMaster objCandidate = new CandidateMaster(Convert.ToString(MyPage.Session["Provider"]));
        StringBuilder sb = new StringBuilder();

        DataSet ds = VacancyMaster.FillVacancylist(Convert.ToString(MyPage.Session["Provider"]), "", true);
        sb.Append("");
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ToTable with distinct=true keeps one row per Location value; the list built from
                // it drives the outer loop, one group per location.
                var l = ds.Tables[0].DefaultView.ToTable(true, "Location").AsEnumerable();
                Location = l.Select(x => x.Field<string>("Location").ToString()).ToList();
                if (Location.Count > 0)
                {
                    sb.Append(" <div class='row flip-boxes'>");
                    for (InnerVar = 0; InnerVar < Location.Count; InnerVar++)
                    {
                        // The filter is cleared before the location filter is set, so no earlier
                        // filter on the shared DefaultView carries over.
                        ds.Tables[0].DefaultView.RowFilter = "";
                        // Single quotes are doubled for the filter expression. For example, a
                        // location ab'c becomes Location='ab''c'. Without this, the expression
                        // would end at the apostrophe and fail to parse.
                        ds.Tables[0].DefaultView.RowFilter = "Location='" + Convert.ToString(Location[InnerVar] ?? "").Replace("'", "''") + "'";
                        if (ds.Tables[0].DefaultView.Count > 0)
                        {
                            // Copies the filtered rows into a separate table so that the inner
                            // loop indexes only this location's vacancies.
                            Veri_dt = ds.Tables[0].DefaultView.ToTable();
                            string strJobCode = string.Empty;
                            int TotDays = 0;
                            for (InCnt = 0; InCnt < Veri_dt.Rows.Count; InCnt++)
                            {
                                // Rows with an empty designation are skipped entirely. This also
                                // guarantees that the Substring(0, 1) below has at least one
                                // character to take.
                                if (Convert.ToString(Veri_dt.Rows[InCnt]["DesigName"]) != "")
                                {
                                    // Kept so the later check can ask whether the current employee
                                    // has already applied for this job code.
                                    strJobCode = Convert.ToString(Veri_dt.Rows[InCnt]["JobCode"]);
                                    sb.Append("<div class='card-body p-0 mt-3 card-body-padding border-top-bottom border-left-right boxed-layout'>");
                                    sb.Append("<table>");
                                    sb.Append("<td class='tdAlignTop vacCustWidth'>");
                                    sb.Append("<div class='vacAbb' aria-hidden='true'>");
                                    // The first letter of the designation is shown as the badge in
                                    // the left cell.
                                    sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["DesigName"]).Substring(0, 1));
                                    sb.Append("</div>");
                                    sb.Append("</td>");
                                    // When existing employees may apply, the detail cell leaves
                                    // room for a separate button cell. Otherwise colspan 2 makes
                                    // it fill that space. The same condition decides below whether
                                    // the button cell is written.
                                    if (!(Conversion.Val(Veri_dt.Rows[InCnt]["AppliedByExistingEmp"]) == 0))
                                    {
                                        sb.Append("<td class='tdAlignLeft' rowspan='4'>");
                                    }
                                    else
                                    {
                                        sb.Append("<td class='tdAlignLeft' rowspan='4' colspan='2'>");
                                    }
                                    sb.Append("<div class='vacDtl'>");
                                    if (Veri_dt.Rows[InCnt]["JD_Id"] != null)
                                    {
                                        sb.Append("<div>");
                                        // The JD id is encoded with General.EncodeData before it
                                        // is placed into the client-side OpenJDDetails call.
                                        string PKValue = General.EncodeData(Veri_dt.Rows[InCnt]["JD_Id"].ToString());
                                        string onclickattr = "OpenJDDetails('" + PKValue + "')";
                                        sb.Append("<a id='lnkViewJD' title='View Job detail description'  ");
                                        sb.Append("onclick=" + onclickattr);
                                        sb.Append(" onmouseover='this.style.cursor='pointer''");
                                        sb.Append(" onmouseout=''");
                                        sb.Append(" style='color: rgb(0, 102, 102); font - weight: normal; text - decoration: underline; cursor: pointer; '>View JD</a>");
                                        sb.Append("</div>");
                                    }
                                    sb.Append("<span class='font-bold h4'>");
                                    sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["DesigName"]));
                                    sb.Append("</span>");
                                    sb.Append("<br />");
                                    sb.Append("<span class='vacLocDtl'> <i class='fas fa-map-marker-alt' aria-hidden='true'></i> ");
                                    sb.Append(Convert.ToString(Location[InnerVar]));
                                    if (Convert.ToString(Veri_dt.Rows[InCnt]["JobDept"]) != string.Empty)
                                    {
                                        sb.Append("<br /> Department ");
                                        sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["JobDept"]));
                                    }
                                    sb.Append("</span>");
                                    sb.Append("</div>");
                                    // The experience block opens only if years or months is
                                    // non-zero. The matching check further down closes it, so the
                                    // div is balanced either way.
                                    if (Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpYears"]) != 0 || Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpMonth"]) != 0)
                                    {
                                        sb.Append("<div class='vacExpSpn'><i class='fa fa-briefcase'></i> Experience Required ");
                                    }
                                    // Experience text is built from the stored values as strings.
                                    // Years 2 and months 6 give "2.6 years", joining the two
                                    // numbers rather than converting months to a fraction. Years 3
                                    // and months 0 give "3 years", and years 0 and months 4 give
                                    // "4 months".
                                    if (Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpYears"]) != 0 && Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpMonth"]) != 0)
                                    {
                                        sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["ReqExpYears"]));
                                        sb.Append(".");
                                        sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["ReqExpMonth"]));
                                        sb.Append(" years ");
                                    }
                                    else if (Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpYears"]) != 0 || Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpMonth"]) != 0)
                                    {
                                        if (!(Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpYears"]) == 0))
                                        {
                                            sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["ReqExpYears"]));
                                            sb.Append(" years ");
                                        }
                                        if (!(Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpMonth"]) == 0))
                                        {
                                            sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["ReqExpMonth"]));
                                            sb.Append(" months ");
                                        }
                                    }
                                    if (Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpYears"]) != 0 || Conversion.Val(Veri_dt.Rows[InCnt]["ReqExpMonth"]) != 0)
                                    {
                                        sb.Append("</div>");
                                        sb.Append("<br />");
                                    }
                                    sb.Append("<span class='vacExpSpn'><i class='fa fa-chain'></i> Vacancy ");
                                    // NoPost is shown as the number of openings.
                                    sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["NoPost"]));
                                    sb.Append("</span> ");
                                    sb.Append("<span class='vacExpSpn'><i class='fa fa-clock-o'></i> Posted ");
                                    // Today and the posted date are each turned into date strings
                                    // and parsed back before being subtracted, and the difference
                                    // is converted to an int. When both parse to midnight, a
                                    // vacancy posted three days ago gives 3, which shows as "3
                                    // day(s) ago", and the same day gives 0, which shows as
                                    // "Today".
                                    TotDays = Convert.ToInt32((Convert.ToDateTime(DateTime.Now.ToShortDateString()) - Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(Veri_dt.Rows[InCnt]["DatePosted"]), (GlobalFunctions.FormaDateOption)6))).TotalDays);
                                    if (TotDays == 0)
                                    {
                                        sb.Append("Today");
                                    }
                                    else
                                    {
                                        sb.Append(TotDays + " day(s) ago");
                                    }
                                    sb.Append("</span>");
                                    sb.Append("</td>");
                                    // Same condition as the colspan choice above, so the extra
                                    // cell appears exactly when the detail cell left room for it.
                                    if (!(Conversion.Val(Veri_dt.Rows[InCnt]["AppliedByExistingEmp"]) == 0))
                                    {
                                        sb.Append("<td class='tdAlignTop'>");
                                        // If the current employee has not applied for this job
                                        // code, an active button is written. Its data-vacid and
                                        // data-vacname attributes carry the vacancy id and
                                        // designation to ShowVacConfirmation on the client.
                                        if (!(objCandidate.CheckAppliedByExtnEmp(strJobCode, General.GetCurrentEmp())))
                                        {
                                            sb.Append("<input type='button' id='spnApply' onclick='ShowVacConfirmation(this);' class='vacancyApplyBtn pull-right' data-vacid='");
                                            sb.Append(Convert.ToString(Veri_dt.Rows[InCnt]["Vacancy_Id"])).Append("'");
                                            sb.Append(" data-vacname='").Append(Convert.ToString(Veri_dt.Rows[InCnt]["DesigName"])).Append("'");
                                            sb.Append(" value='Apply Now'></input>");
                                        }
                                        else
                                        {
                                            sb.Append("<input type='button' class='vacancyApplyBtn pull-right' disabled='disabled' value='Already Applied'></input> ");
                                        }
                                        sb.Append("</td>");
                                    }
                                    sb.Append("</tr>");
                                    sb.Append("</table>");
                                    sb.Append("</div>");
                                }
                            }
                        }
                    }
                    // Closes the flip-boxes row opened before the location loop.
                    sb.Append("</div>");
                }
            }
        }
        return sb.ToString();
    }
    #endregion

    /// <summary>
    /// Returns whatever dashboard-link markup is stored in session. Convert.ToString turns a
    /// missing key into an empty string rather than null.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string getTopDashboardLink()
    {
        return Convert.ToString(Session["AvailableDashboardLinks"]);
    }

    #region Welcome New Joine
    /// <summary>
    /// Builds a carousel of employees whose group joining date falls between a configured number of
    /// days ago and today. When the user qualifies, the list is narrowed to people sharing the
    /// current employee's grade, branch, department, division, unit, category or group, as the
    /// setup flags allow.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string WelcomeNewJoinee()
    {
        DataTable Common_dt = null;
        DateTime dtFrmDate;
        DateTime dtToDate;
        DataView Common_dv = new DataView();
        int introw = 0;
        int Common_InCnt = 0;
        int Birthdate = 15;
        int BirthdateAfter = 0;
        int Fliplength = 0;
        int Wishescnt = 0;
        int Diff_Dt = 0;
        string strFolderpath = "/EmpPhotoes/";
        string bdayphoto = "";
        StringBuilder sbCondition = new StringBuilder();
        sb1 = new StringBuilder();

        // Loads the setup values used here: the scope flags (BdaySlf...) and the look-back day
        // count.
        PayslipUserSetUp objBDCond = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objBDCond.GetOtherWebUserSetup();
        WebSetUp objWeb = new WebSetUp(Convert.ToString(Session["Provider"]));
        objWeb.ReturnWebSetup();
        //Employee Information
        EmpInfo objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        // Loads the current employee's grade, branch, department and ids, which the scope
        // conditions below are built from.
        objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());

       
        //Ess Leave
        int EssLeaveUser = 0;
        bool isEssLeave = true;
        List<int> lstLeaveUserType = null;
        // UserType is a comma-separated list of integers. int.Parse accepts surrounding spaces, so
        // "1, 3" works, but throws on any non-numeric entry.
        if (Convert.ToString(Session["UserType"]).Trim() != string.Empty)
        {
            string[] arrLeaveUserType = Convert.ToString(Session["UserType"]).Trim().Split(',');
            lstLeaveUserType = arrLeaveUserType.Select(n => int.Parse(n)).ToList();

            if (lstLeaveUserType != null)
            {
                // Find returns the first value above 1, or 0 when there is none. So "1" leaves
                // isEssLeave true and the scope filters apply, while "1,3" yields 3, turns
                // isEssLeave off and skips all the filters.
                EssLeaveUser = lstLeaveUserType.Find(x => x > 1);
                if (EssLeaveUser > 1)
                {
                    isEssLeave = false;
                }
            }
        }

        if (isEssLeave)
        {
            // Each enabled flag with a non-empty employee value appends one extra SQL condition.
            // For example, with grade flag Y and grade G1, the text becomes " and
            // empinfo.gr_code='G1'". Quotes in the value are doubled so they stay inside the
            // literal.
            if (Convert.ToString(objBDCond.BdaySlfGrade ?? "") == "Y" && Convert.ToString(objEmpInfo.Grade ?? "").Trim()!= string.Empty)
            {
                sbCondition.Append(" and empinfo.gr_code='");
                sbCondition.Append(Convert.ToString(objEmpInfo.Grade ?? "").Trim().Replace("'", "''"));
                sbCondition.Append("'");
            }

            if (Convert.ToString(objBDCond.BdaySlfBranch ?? "") == "Y" && Convert.ToString(objEmpInfo.Branch ?? "").Trim() != string.Empty)
            {
                sbCondition.Append(" and empinfo.br_code='");
                sbCondition.Append(Convert.ToString(objEmpInfo.Branch ?? "").Trim().Replace("'", "''"));
                sbCondition.Append("'");
            }

            if (Convert.ToString(objBDCond.BdaySlfDept ?? "") == "Y" && Convert.ToString(objEmpInfo.Dept ?? "").Trim() != string.Empty)
            {
                sbCondition.Append(" and empinfo.dept='");
                sbCondition.Append(Convert.ToString(objEmpInfo.Dept ?? "").Trim().Replace("'", "''"));
                sbCondition.Append("'");
            }

            // The numeric ids are appended without quotes and only when Conversion.Val gives a
            // value above zero, so a missing or zero id adds no condition.
            if (Convert.ToString(objBDCond.BdaySlfDivision ?? "") == "Y" && Conversion.Val(objEmpInfo.DivisionId) > 0)
            {
                sbCondition.Append(" and empinfo.divisionid=");
                sbCondition.Append(Conversion.Val(objEmpInfo.DivisionId));
            }

            if (Convert.ToString(objBDCond.BdaySlfUnit ?? "") == "Y" && Conversion.Val(objEmpInfo.UnitId) > 0)
            {
                sbCondition.Append(" and empinfo.Unitid=");
                sbCondition.Append(Conversion.Val(objEmpInfo.UnitId));
            }

            if (Convert.ToString(objBDCond.BdaySlfCategory ?? "") == "Y" && Conversion.Val(objEmpInfo.CategoryId) > 0)
            {
                sbCondition.Append(" and empinfo.Categoryid=");
                sbCondition.Append(Conversion.Val(objEmpInfo.CategoryId));
            }

            if (Convert.ToString(objBDCond.BdaySlfGroup ?? "") == "Y" && Conversion.Val(objEmpInfo.GroupId) > 0)
            {
                sbCondition.Append(" and empinfo.Groupid=");
                sbCondition.Append(Conversion.Val(objEmpInfo.GroupId));
            }

        }
        
        // The before-days setting is negated so that AddDays moves backwards. For example, a
        // setting of 7 makes the window run from seven days before today up to today.
        Birthdate = objBDCond.BirthdayRemBeforeDay * -1;
        BirthdateAfter = objBDCond.BirthdayRemAfterDay;

        dtFrmDate = DateTime.Today.Date.AddDays(Birthdate);
        dtToDate = DateTime.Now.Date;


        objComp = new HomePageComp();
        // The condition string is passed to the component to narrow the joiner query; an empty
        // string means no extra narrowing.
        Common_dt = objComp.getEmpGrpJoininDtl(dtFrmDate, dtToDate, sbCondition.ToString(), false);
        if (Common_dt != null)
        {
            // No rows gives an empty string. A null table also ends in an empty string, because
            // sb1 is still empty at the return.
            if (Common_dt.Rows.Count == 0)
            {
                return "";
            }
            if (Common_dt.Rows.Count > 0)
            {
                sb1.Append(" <div id='divNewJoineeHeader' class='carousel slide' data-ride='carousel'>");
                sb1.Append("<div class='carousel-inner bday-carousel'>");
                for (Common_InCnt = 0; Common_InCnt < Common_dt.Rows.Count; Common_InCnt++)
                {
                    // Only the first slide is marked active, so the carousel starts on it. Later
                    // slides stay hidden until the carousel moves to them.
                    if (Common_InCnt == 0)
                    {
                        sb1.Append("<div class='item active'>");
                    }
                    else
                    {
                        sb1.Append("<div class='item'>");
                    }
                    sb1.Append("<div class='col-sm-12'>");
                    sb1.Append("<div class='bday-Img-Div'>");
                    sb1.Append("<img alt='' class='NewJoinImg' src='");
                    bdayphoto = Convert.ToString(Common_dt.Rows[Common_InCnt]["photo"]);
                    // The employee's own photo is used only if the file exists under the photo
                    // folder; otherwise the shared EmpPhoto.jpg from the same folder is shown.
                    if (General.CheckFileExists(General.GetUserDataPath(strFolderpath, bdayphoto)))
                    {
                        sb1.Append(General.GetImagePath(strFolderpath, bdayphoto, ""));
                    }
                    else
                    {
                        sb1.Append(General.GetImagePath(strFolderpath, "EmpPhoto.jpg", ""));
                    }


                    sb1.Append("' /></div>");
                    sb1.Append("</div>");
                    sb1.Append("<div class='col-sm-12'>");
                    sb1.Append("<h4 class='text-center joinee_name'>");
                    sb1.Append(Convert.ToString(Common_dt.Rows[Common_InCnt]["emp_name"]));
                    sb1.Append("</h4>");
                    sb1.Append("<h4 class='text-center joinee_job'>");
                    sb1.Append(Convert.ToString(Common_dt.Rows[Common_InCnt]["DesigName"]));
                    if (Convert.ToString(Common_dt.Rows[Common_InCnt]["Dept"]) != "")
                    {
                        // The department is added after " | " only when it has text, so a missing
                        // department leaves no stray separator.
                        sb1.Append(" | " + (Convert.ToString(Common_dt.Rows[Common_InCnt]["Dept"])));
                    }
                    sb1.Append("</h4>");
                    sb1.Append("<h4 class='text-center joinee_job BgClr'>");
                    sb1.Append(" Group Joining Date ");
                    sb1.Append(" : ");
                    // Shows an abbreviated month name and the day without a year. For example, a
                    // joining date in March on day 9 renders as "Mar-9" in an English culture; the
                    // month name follows the current culture.
                    sb1.Append(DateAndTime.MonthName(Convert.ToDateTime(Common_dt.Rows[Common_InCnt]["groupjoindt"]).Month,true));
                    sb1.Append("-");
                    sb1.Append(Convert.ToDateTime(Common_dt.Rows[Common_InCnt]["groupjoindt"]).Day.ToString());
                    sb1.Append("</h4>");
                    sb1.Append("</div></div>");
                }
                sb1.Append(" </div>");
                // Previous and next controls are written only when there are at least two slides
                // to move between.
                if (Common_dt.Rows.Count > 1)
                {
                    sb1.Append("<a class='left carousel-control bdayControl' href='#divNewJoineeHeader' data-slide='prev'><span class='glyphicon glyphicon-chevron-left'>");
                    sb1.Append("</span><span class='sr-only'>Previous</span></a><a class='right carousel-control bdayControl' href='#divNewJoineeHeader' data-slide='next'>");
                    sb1.Append("<span class='glyphicon glyphicon-chevron-right'></span></span><span class='sr-only'>Next</span></a>");
                }
                sb1.Append("</div>");
            }
        }
        return sb1.ToString();
    }
    #endregion
   
    /// <summary>
    /// Returns fixed HTML offering Yes and No choices. The Yes link's href is the literal token
    /// $searchval$, which this method leaves unchanged, and the No link has no href.
    /// </summary>
    private string getSpinaDefaultMessage()
    {
        StringBuilder sbDefaultMessage = new StringBuilder();
        sbDefaultMessage.Append("<div style='font-family:verdana;font-size:14px;color:#505050' >I can not match your requirement,<br>do you want me to search globally.<br><br>");
        sbDefaultMessage.Append("<a  target='_blank' ");
        sbDefaultMessage.Append(" onMouseOver=\"this.style.background='#ff9d6354'\" onMouseOut=\"this.style.background='white'\" style='background: #ffffffe0;border: 1px solid #f37250;font-weight: normal;width: 200px;padding: 4px;padding-left: 15px;padding-right: 15px;border-radius: 10px;margin-bottom: 8px;text-decoration: none;color: #505050;cursor: pointer;'");
        sbDefaultMessage.Append(" href='$searchval$' >Yes</a> or ");
        sbDefaultMessage.Append("<a ");
        sbDefaultMessage.Append(" onMouseOver=\"this.style.background='#ff9d6354'\" onMouseOut=\"this.style.background='white'\" style='background: #ffffffe0;border: 1px solid #f37250;font-weight: normal;width: 200px;padding: 4px;padding-left: 15px;padding-right: 15px;border-radius: 10px;margin-bottom: 8px;text-decoration: none;color: #505050;cursor: pointer;'");
        sbDefaultMessage.Append(" >No</a><br></div>");

        return sbDefaultMessage.ToString();
    }

    /// <summary>
    /// Returns the PDF at a path relative to the user data folder as Base64, or an empty string
    /// when the resolved path leaves that folder.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod]
    public string getPDFData(string filePath)
    {
        string Results = "";
        string fullPath = General.GetUserDataPath(filePath);
        // The containment check runs before any file access. For example, a filePath such as
        // ../other.pdf that resolves above the root returns empty without reading anything.
        if (!IsWithinUserDataPath(fullPath))
        {
            return Results;
        }
        Results = General.PDFToBase64(fullPath,true);
        return Results;
    }

    /// <summary>
    /// Both paths are made absolute, which collapses any ".." segments. The root is trimmed of
    /// trailing separators and given exactly one, so a root ending in /data/ matches /data/a.pdf
    /// but not /data2/a.pdf. The comparison ignores case. Any exception while resolving, such as
    /// invalid path characters, counts as outside.
    /// </summary>
    private static bool IsWithinUserDataPath(string fullPath)
    {
        try
        {
            string root = System.IO.Path.GetFullPath(General.GetUserDataPath(string.Empty)).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            return System.IO.Path.GetFullPath(fullPath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    #region Classes
    /// <summary>
    /// Data holder made only of auto-properties. Edate is stored as an int, and IsLateMark is a
    /// flag carried with the event.
    /// </summary>
    public class CalenderEvents
    {
        public string eventName { get; set; }
        public string calendar { get; set; }
        public string color { get; set; }
        public int Edate { get; set; }
        public string EventType { get; set; }
        public bool IsLateMark { get; set; }
    }
    #endregion
}
