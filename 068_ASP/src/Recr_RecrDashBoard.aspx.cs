/*
 * Backs a recruitment dashboard page: the first load checks the user's access, reads per-user
 * dashboard settings, fills the year, month, designation and location dropdowns and shows or hides
 * each chart panel, while static page methods return chart data for client-side calls. The session
 * value behind IsCallForm is set during Page_Load and read by every data method; when it equals
 * "HOD", queries get "HOD" plus the current employee, otherwise an empty string and 0. Each page
 * method builds its own VacancyMaster from Session["Provider"], turns a year or date range into
 * DateTime bounds, and passes the resulting table through getGraphData, which yields label and
 * value arrays. Errors in page events store the exception in GlobalFunctions.gException and
 * redirect to the error page, while page methods return null instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using HRUserSetup;
using CyleZa;
using Microsoft.VisualBasic;

public partial class Recr_RecrDashBoard : System.Web.UI.Page
{
    /// <summary>
    /// Shared working objects that GetCostOfHR, GetRatioOfHR and fillFropdown each overwrite with
    /// new instances, so no value carries over from one helper to the next.
    /// </summary>
    private VacancyMaster objvacancy = null;
    private DataTable dt = null;

    /// <summary>
    /// Static for use by the page methods, yet stored in Session, so each user session keeps its
    /// own value; Page_Load must run first, or the property reads an empty string and all queries
    /// use the unscoped "" and 0 branch.
    /// </summary>
    private static string IsCallForm
    {
        get { return Convert.ToString(HttpContext.Current.Session["RecrDashCallFrom"]); }
        set { HttpContext.Current.Session["RecrDashCallFrom"] = value; }
    }

    #region "Page Events"

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // All setup runs only on the first GET; postbacks rely on view state and on the page
        // methods for chart data.
        if (!IsPostBack)
        {
            try
            {
                General.GetCurrentEmp();
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.ValidateRoleEmp("3,15");
                // A result of 0 ends setup at once, leaving dropdowns empty and charts at their
                // markup defaults.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                // Any non-empty CallFrom value switches the labels to HOD wording, and the decoded
                // value becomes the session scope; only a decoded value of exactly "HOD" narrows
                // the later queries.
                if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
                {
                    lblRatioOfHR.Text = "Ratio Of HOD Per Employee ";
                    lblCostOfHR.Text = "Cost Of HOD Per Employee ";
                    IsCallForm = General.DecodeData(Request.QueryString["callfrom"]);
                }
                else
                {
                    lblCostOfHR.Text = "Cost Of HR Per Employee";
                    lblRatioOfHR.Text = "Ratio Of HR Per Employee";
                    // Clears any scope left in the session by an earlier HOD visit, so the page
                    // methods fall back to unscoped queries.
                    IsCallForm = string.Empty;
                    General.ValidateRoleEmp("3,15");
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    {
                        return;
                    }
                }
                // The settings are read from the provider in Session["Provider"]; each flag equal
                // to "Y" hides its panel below, and any other value, including null, shows it.
                HRUserSetup.PayslipUserSetUp payslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(((object)Session["Provider"])));
                payslip.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.Recruiment);
                fillMainFilter11();
                fillMainFilter13();
                fillMainFilter15();
                fillFropdown();

                // fillFropdown hides trMain when no join years come back, so the cost, ratio and
                // chart work is skipped when there is nothing to plot.
                if (!trMain.Visible)
                {
                    return;
                }
                // Both values are computed before the settings check below, so an unconfigured
                // gross salary or department name overwrites their labels with "0" afterwards.
                GetCostOfHR();
                GetRatioOfHR();
                if (Convert.ToString((object)(payslip.TimeToHireMonthly??"")) == "Y")
                {
                    chart1.Visible = false;
                }
                else
                {
                    chart1.Visible = true;
                }

                if (Convert.ToString(payslip.TimeToHireYearly ?? "") == "Y")
                {
                    chart2.Visible = false;
                }
                else
                {
                    chart2.Visible = true;
                }

                if (Convert.ToString(payslip.CostToHireMonthly ?? "") == "Y")
                {
                    chart3.Visible = false;
                }
                else
                {
                    chart3.Visible = true;
                }

                if (Convert.ToString(payslip.CostToHireYearly ?? "") == "Y")
                {
                    chart4.Visible = false;
                }
                else
                {
                    chart4.Visible = true;
                }

                if (Convert.ToString(payslip.EarlyTurnOverMonthly ?? "") == "Y")
                {
                    chart5.Visible = false;
                }
                else
                {
                    chart5.Visible = true;
                }

                if (Convert.ToString(payslip.EarlyTurnOverYearly ?? "") == "Y")
                {
                    chart6.Visible = false;
                }
                else
                {
                    chart6.Visible = true;
                }

                if (Convert.ToString(payslip.TurnOverYearly ?? "") == "Y")
                {
                    chart8.Visible = false;
                }
                else
                {
                    chart8.Visible = true;
                }

                if (Convert.ToString(payslip.CostOfHR ?? "") == "Y")
                {
                    divCostOfHR.Visible = false;
                }
                else
                {
                    divCostOfHR.Visible = true;
                }

                if (Convert.ToString(payslip.RatioOfHR ?? "") == "Y")
                {
                    divratioOfHR.Visible = false;
                }
                else
                {
                    divratioOfHR.Visible = true;
                }

                // The shared container hides only when both the cost and the ratio panels are
                // hidden; if either shows, it stays visible.
                if (Convert.ToString(payslip.CostOfHR ?? "") == "Y" && Convert.ToString(payslip.RatioOfHR ?? "") == "Y")
                {
                    divContainer.Visible = false;
                }
                else
                {
                    divContainer.Visible = true;
                }

                if (Convert.ToString(payslip.TurnOverCount ?? "") == "Y")
                {
                    chart7.Visible = false;
                }
                else
                {
                    chart7.Visible = true;
                }
                if (Convert.ToString(payslip.RecrFunnelChart ?? "") == "Y")
                {
                    chart9.Visible = false;
                }
                else
                {
                    chart9.Visible = true;
                }
                // Either setting being empty is enough to replace both figures with "0" and a
                // not-configured message in a smaller font.
                if (Convert.ToString(payslip.HRGrossSalary??"") == string.Empty || Convert.ToString(payslip.RecrHRDeptName??"") == string.Empty)
                {
                    lblCostHR.Text = "0";
                    lblRatio.Text = "0";
                    lblCostOfHR.Text = "No data found (Setting is not configured)";
                    lblRatioOfHR.Text = "No data found (Setting is not configured)";
                    lblCostOfHR.CssClass = "custSmallFont";
                    lblRatioOfHR.CssClass = "custSmallFont";
                }
                // Sets the funnel range to the whole calendar year selected in ddlCalYear, which
                // fillFropdown has just bound; trMain being visible here means that list has
                // items.
                txtFunnelFromDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime("01-Jan-" + ddlCalYear.SelectedValue), 6);
                txtFunnelToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime("31-Dec-" + ddlCalYear.SelectedValue), 6);
            }
            catch (Exception expError)
            {
                GlobalFunctions.gException = expError;
                // Passing false does not end the response at once, so the page lifecycle still
                // runs to its end after the redirect is queued.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a theme only up to PreInit; setting Page.Theme later throws, so this
        // cannot move into Page_Load.
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region "DropDown Index Changed"

    private void fillMainFilter11()
    {
        try
        {
        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void fillMainFilter13()
    {
        try
        {
        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    private void fillMainFilter15()
    {
        try
        {
            // Clearing first keeps repeated calls from duplicating entries; the texts are the
            // three-letter names GetMonthNumber accepts, and the values are two-digit month
            // numbers such as "01" for Jan.
            ddlFilter14.Items.Clear();
            ddlFilter14.Items.Add(new ListItem("Jan", "01"));
            ddlFilter14.Items.Add(new ListItem("Feb", "02"));
            ddlFilter14.Items.Add(new ListItem("Mar", "03"));
            ddlFilter14.Items.Add(new ListItem("Apr", "04"));
            ddlFilter14.Items.Add(new ListItem("May", "05"));
            ddlFilter14.Items.Add(new ListItem("Jun", "06"));
            ddlFilter14.Items.Add(new ListItem("Jul", "07"));
            ddlFilter14.Items.Add(new ListItem("Aug", "08"));
            ddlFilter14.Items.Add(new ListItem("Sep", "09"));
            ddlFilter14.Items.Add(new ListItem("Oct", "10"));
            ddlFilter14.Items.Add(new ListItem("Nov", "11"));
            ddlFilter14.Items.Add(new ListItem("Dec", "12"));

        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region "Functions"

    /// <summary>
    /// Get Cost of HR per employee for the current month
    /// </summary>
    private void GetCostOfHR()
    {
        try
        {
            dt = new DataTable();
            // Loads its own copy of the dashboard settings to get HRGrossSalary and
            // RecrHRDeptName; null settings are passed on as empty strings.
            HRUserSetup.PayslipUserSetUp payslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(((object)Session["Provider"])));
            payslip.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.Recruiment);
            objvacancy = new VacancyMaster(Convert.ToString(((object)Session["Provider"])));
            // The HOD branch passes the current employee so the cost is scoped to that head;
            // otherwise "" and 0 request the figure across all employees, with today's date passed
            // as text.
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                 lblCostHR.Text = Convert.ToString(objvacancy.GetCostOfHR(Convert.ToString(payslip.HRGrossSalary??""), Convert.ToString(payslip.RecrHRDeptName??""),
                                                                            Convert.ToString(DateTime.Today),"HOD", General.GetCurrentEmp()));
            }
            else
            {
                lblCostHR.Text = Convert.ToString(objvacancy.GetCostOfHR(Convert.ToString(payslip.HRGrossSalary??""), Convert.ToString(payslip.RecrHRDeptName??""),
                                                                         Convert.ToString(DateTime.Today),"",0));
            }
        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Get Ratio of HR per employee
    /// </summary>
    private void GetRatioOfHR()
    {
        try
        {
            dt = new DataTable();
            HRUserSetup.PayslipUserSetUp payslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(((object)Session["Provider"])));
            payslip.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.Recruiment);
            objvacancy = new VacancyMaster(Convert.ToString(((object)Session["Provider"])));
            // Same HOD or all-employee choice as GetCostOfHR; the returned table's first row holds
            // the two counts in its "label" and "value" columns.
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objvacancy.GetRatioOfHR(Convert.ToString(payslip.RecrHRDeptName??""), Convert.ToString(DateTime.Today), "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objvacancy.GetRatioOfHR(Convert.ToString(payslip.RecrHRDeptName??""), Convert.ToString(DateTime.Today), "",0);
            }
            // A null or empty table, or a value of 0 or less, leaves lblRatio at its markup text,
            // and the value check also keeps the division below from dividing by zero.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToInt32(Conversion.Val(dt.Rows[0]["value"])) > 0)
                    {                        
                        // Reduces both counts by their greatest common divisor; for label 12 and
                        // value 4, Ratio returns 4 and the text becomes "3:1".
                        int iRatio = Ratio(Convert.ToInt32(Conversion.Val(dt.Rows[0]["label"])), Convert.ToInt32(Conversion.Val(dt.Rows[0]["value"])));
                        // With label 0 and value 5, Ratio returns 5 and the text reads "0:1".
                        lblRatio.Text = Convert.ToInt32(Conversion.Val(dt.Rows[0]["label"])) / iRatio + ":" + Convert.ToInt32(Conversion.Val(dt.Rows[0]["value"])) / iRatio;
                    }
                }
            }
        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// To get Highest common factor for 2 numbers
    /// </summary>
    private static int Ratio(int a, int b)
    {
        Int32 iResult = 0;
        // Euclid's algorithm: Ratio(12, 4) calls Ratio(4, 12), then Ratio(0, 4), which returns 4
        // as the greatest common divisor.
        if (a == 0)
        {
            return b;
        }
        // Each call swaps in the remainder, so the first argument shrinks until it reaches 0 and
        // the other argument is the result.
        iResult = Ratio(b % a, a);

        return iResult;
    }

    /// <summary>
    /// Converting Month Name to Month number example :jan=1
    /// </summary>
    private static int GetMonthNumber(string pMonthname)
    {
        try
        {
            // Matching ignores case, so "jan", "Jan" and "JAN" all give 1; any other text,
            // including "January", falls through and returns 0.
            int result = 0;
            if (pMonthname.ToUpper() == "JAN")
            {
                result = 1;
            }
            else if (pMonthname.ToUpper() == "FEB")
            {
                result = 2;
            }
            else if (pMonthname.ToUpper() == "MAR")
            {
                result = 3;
            }
            else if (pMonthname.ToUpper() == "APR")
            {
                result = 4;
            }
            else if (pMonthname.ToUpper() == "MAY")
            {
                result = 5;
            }
            else if (pMonthname.ToUpper() == "JUN")
            {
                result = 6;
            }
            else if (pMonthname.ToUpper() == "JUL")
            {
                result = 7;
            }
            else if (pMonthname.ToUpper() == "AUG")
            {
                result = 8;
            }
            else if (pMonthname.ToUpper() == "SEP")
            {
                result = 9;
            }
            else if (pMonthname.ToUpper() == "OCT")
            {
                result = 10;
            }
            else if (pMonthname.ToUpper() == "NOV")
            {
                result = 11;
            }
            else if (pMonthname.ToUpper() == "DEC")
            {
                result = 12;
            }

            // A result of 0 is not a valid month, so callers that build a DateTime from it throw
            // and end up in their own catch.
            return result;
        }
        catch (Exception e)
        {
            return 0;
        }
    }
    /// <summary>
    /// Scheduled joining Year to show in HR graph as default
    /// </summary>
    private void fillFropdown()
    {
        try
        {
            dt = new DataTable();
            objvacancy = new VacancyMaster(Convert.ToString(((object)Session["Provider"])));

            // One table of distinct join years feeds all nine year dropdowns, so each list offers
            // the same years.
            dt = objvacancy.GetYearforRecChart();
            if (dt != null)
            {
                // An empty table hides trMain and shows a message, which makes Page_Load stop
                // before drawing charts; a null table does neither and leaves trMain as it was.
                if (dt.Rows.Count > 0)
                {
                    ddlMainFilter1.DataSource = dt;
                    ddlMainFilter1.DataTextField = "JoinYear";
                    ddlMainFilter1.DataValueField = "JoinYear";
                    ddlMainFilter1.DataBind();

                    ddlMainFilter2.DataSource = dt;
                    ddlMainFilter2.DataTextField = "JoinYear";
                    ddlMainFilter2.DataValueField = "JoinYear";
                    ddlMainFilter2.DataBind();

                    ddlMainFilter3.DataSource = dt;
                    ddlMainFilter3.DataTextField = "JoinYear";
                    ddlMainFilter3.DataValueField = "JoinYear";
                    ddlMainFilter3.DataBind();

                    ddlMainFilter4.DataSource = dt;
                    ddlMainFilter4.DataTextField = "JoinYear";
                    ddlMainFilter4.DataValueField = "JoinYear";
                    ddlMainFilter4.DataBind();

                    ddlMainFilter5.DataSource = dt;
                    ddlMainFilter5.DataTextField = "JoinYear";
                    ddlMainFilter5.DataValueField = "JoinYear";
                    ddlMainFilter5.DataBind();

                    ddlMainFilter6.DataSource = dt;
                    ddlMainFilter6.DataTextField = "JoinYear";
                    ddlMainFilter6.DataValueField = "JoinYear";
                    ddlMainFilter6.DataBind();

                    ddlMainFilter7.DataSource = dt;
                    ddlMainFilter7.DataTextField = "JoinYear";
                    ddlMainFilter7.DataValueField = "JoinYear";
                    ddlMainFilter7.DataBind();

                    ddlMainFilter14.DataSource = dt;
                    ddlMainFilter14.DataTextField = "JoinYear";
                    ddlMainFilter14.DataValueField = "JoinYear";
                    ddlMainFilter14.DataBind();


                    ddlCalYear.DataSource = dt;
                    ddlCalYear.DataTextField = "JoinYear";
                    ddlCalYear.DataValueField = "JoinYear";
                    ddlCalYear.DataBind();
                }
                else
                {
                    trMain.Visible = false;
                    lblMsg.Text = "No details available";
                }
            }
            // Designation and location lists are bound whatever the year query returned, reusing
            // the VacancyMaster created above.
            ddlDesignation.DataSource = objvacancy.getJobDesign();
            ddlDesignation.DataTextField = "DesigName";
            ddlDesignation.DataValueField = "DesigId";
            ddlDesignation.DataBind();

            ddlLocation.DataSource = objvacancy.getJobLocation();
            // The chained assignment makes the location name both the shown text and the posted
            // value.
            ddlLocation.DataValueField = ddlLocation.DataTextField = "Location";
            ddlLocation.DataBind();
        }
        catch (Exception expError)
        {
            GlobalFunctions.gException = expError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Turns a comma separated list into quoted SQL literals
    /// </summary>
    private static string ToSqlList(string pList)
    {
        List<string> items = new List<string>();
        // A null list is treated as empty; for input "3, 5,'x'" the pieces become 3, 5 and x, and
        // the result is '3','5','x'.
        foreach (string item in (pList ?? "").Split(','))
        {
            // Strips spaces and any quotes the caller already added around an item, so quoting is
            // applied exactly once below.
            string value = item.Trim().Trim('\'');
            // Blank pieces, such as those from "a,,b", are dropped, and single quotes inside a
            // value are doubled, so a'b becomes 'a''b'.
            if (value != "")
                items.Add("'" + value.Replace("'", "''") + "'");
        }
        // Returns "NULL" when nothing is left, so an IN clause built from it stays valid SQL and
        // matches no rows.
        return items.Count > 0 ? string.Join(",", items) : "NULL";
    }

    #endregion

    #region WebMethods

    /// <summary>
    /// Recruitment Time Hire Monthly information
    /// </summary>
    [WebMethod]
    public static object RecrTimeHireMonthly(string pFromDate)
    {
        try
        {
            DataTable dt = new DataTable();
            // Page methods are static, so they cannot use the page's fields and create their own
            // VacancyMaster from the session provider.
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // The year string covers Jan 1 to Dec 31 of that year; Conversion.Val turns an empty
            // or non-numeric string into 0, and year 0 makes the DateTime constructor throw, so
            // the method returns null.
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromDate??"")), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromDate??"")), 12, 31);
            // The scope comes from the session value that Page_Load stored, not from the request,
            // so a page method called without a prior page load runs unscoped.
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetTimetoHireMonthly(fromDate, toDate, "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetTimetoHireMonthly(fromDate, toDate, "",0);
            }
            // The result is an object with XValue and YValue string arrays, or null when the table
            // is null or empty.
            return getGraphData(dt, "label", "value");
        }
        catch (Exception e)
        {
            // Every failure, from bad year text to a query error, reaches the caller as null
            // rather than an error response.
            return null;
        }
    }
    /// <summary>
    /// Recruitment Time Hire Yearly information
    /// </summary>
    [WebMethod]
    public static object RecrTimeHireYearly(string pFromYear)
    {
        try
        {
            DataTable dt;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // The range covers six calendar years: from Jan 1 of the year five before the given
            // one through Dec 31 of the given year.
            int IONum = Convert.ToInt32(Conversion.Val(pFromYear??"")) - 5;
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(IONum.ToString())), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetTimetoHireYearly(fromDate, toDate, "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetTimetoHireYearly(fromDate, toDate, "",0);
            }
            return getGraphData(dt, "label", "value");
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Recruitment Cost Hire Monthly information
    /// </summary>
    [WebMethod]
    public static object CostHireMonthly(string pFromYear)
    {
        try
        {
            DataTable strResult;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));

            // One full calendar year; unlike the label/value charts, this table is read through
            // its "Month" and "CostToHire" columns.
            DateTime firstDay = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 1, 1);
            DateTime lastDay = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                strResult = objVacancy.GetCostToHireMonthly(firstDay, lastDay, "HOD",General.GetCurrentEmp());
            }
            else
            {
                strResult = objVacancy.GetCostToHireMonthly(firstDay, lastDay, "",0);
            }

            return getGraphData(strResult, "Month", "CostToHire");

        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Recruitment Cost Hire Yearly information
    /// </summary>
    [WebMethod]
    public static object CostHireYearly(string pFromYear)
    {
        try
        {
            DataTable strResult;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));

            // Same six-year span as RecrTimeHireYearly, and the x-axis comes from the "Year"
            // column of the result.
            int IONum = Convert.ToInt32(Conversion.Val(pFromYear??"")) - 5;
            DateTime firstdate = new DateTime(Convert.ToInt32(Conversion.Val(IONum.ToString())), 1, 1);
            DateTime lastDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                strResult = objVacancy.GetCostToHireYearly(firstdate, lastDate, "HOD",General.GetCurrentEmp());
            }
            else
            {
                strResult = objVacancy.GetCostToHireYearly(firstdate, lastDate, "",0);
            }

            return getGraphData(strResult, "Year", "CostToHire");
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Recruitment Employee Left Monthly information
    /// </summary>
    [WebMethod]
    public static object RecrEmpLeftMonthly(string pFromYear)
    {
        try
        {
            DataTable dt;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // One calendar year of early turnover, split by month in the returned label and value
            // columns.
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetEarlyTurnOverMonthly(fromDate, toDate, "HOD", General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetEarlyTurnOverMonthly(fromDate, toDate, "", 0);
            }
            return getGraphData(dt, "label", "value");
        }
        catch (Exception e)
        {
            return null;
        }
    }

    /// <summary>
    /// Recruitment Employee left Yearly information
    /// </summary>
    [WebMethod]
    public static object RecrEmpLeftYearly(string pFromYear)
    {
        try
        {
            DataTable dt;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // Six calendar years ending with the given year, same as the other yearly charts.
            int IONum = Convert.ToInt32(Conversion.Val(pFromYear??"")) - 5;
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(IONum.ToString())), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetEarlyTurnOverYearly(fromDate, toDate, "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetEarlyTurnOverYearly(fromDate, toDate, "",0);
            }
            return getGraphData(dt, "label", "value");
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Getting RecrTurnOver Amount
    /// </summary>
    [WebMethod]
    public static string RecrTurnOver_Amount(string pFromYear, string pMonth)
    {
        try
        {
            DataTable dt;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            
            // DaysInMonth supplies the last day, so the range ends on the month's real final day,
            // the 29th for "Feb" in a leap year; an unknown month name gives 0, which DaysInMonth
            // rejects, and the method returns null.
            int IONum = DateTime.DaysInMonth(Convert.ToInt32(Conversion.Val(pFromYear??"")), Convert.ToInt32(Conversion.Val(GetMonthNumber(pMonth).ToString())));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), GetMonthNumber(pMonth), 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), GetMonthNumber(pMonth), IONum);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetTurnOverAmount(fromDate, toDate, "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetTurnOverAmount(fromDate, toDate, "",0);
            }
            // Returns the first row's value as text; an empty table throws here and the caller
            // gets null.
            string value = dt.Rows[0]["value"].ToString();
            return value;
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Recruitment Turn Over Yearly information
    /// </summary>
    [WebMethod]
    public static object RecrTurnOverYearly(string pFromYear)
    {
        try
        {
            DataTable dt;
            CyleZa.VacancyMaster objVacancy = new CyleZa.VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // Despite the yearly name, this range spans only the single given year.
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pFromYear??"")), 12, 31);
            if (Convert.ToString(IsCallForm??"") == "HOD")
            {
                dt = objVacancy.GetTurnOverHRYearly(Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), "HOD",General.GetCurrentEmp());
            }
            else
            {
                dt = objVacancy.GetTurnOverHRYearly(Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), "",0);
            }
            return getGraphData(dt, "label", "value");
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Selection Funnel Chart
    /// </summary>
    [WebMethod]
    public static object FunnelChart(string pFromDate, string pToDate)
    {
        try
        {
            object obj;
            DataTable dtData;
            VacancyMaster objVacancy = new VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            // The dates are parsed with the server's current culture, so the client must send a
            // format that culture reads.
            DateTime fromdate = Convert.ToDateTime(pFromDate);
            DateTime todate = Convert.ToDateTime(pToDate);
            dtData = objVacancy.GetFunnelChart(fromdate, todate);
            // All rows being 0 gives the client null rather than a funnel of zeros; an empty table
            // also counts as all zero, and a DBNull value throws and returns null.
            if (dtData.AsEnumerable().All(row => Convert.ToInt32(row["value"]) == 0))
            {
                obj = null;
            }
            else
            {
                obj = getGraphData(dtData, "label", "value");
            }

            return obj;
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Vacancy counts filtered by status, designation and location
    /// </summary>
    [WebMethod]
    public static object VacancyDashData(string Status, string Designation, string Location)
    {
        try
        {
            VacancyMaster objVacancy = new VacancyMaster(Convert.ToString(((object)HttpContext.Current.Session["Provider"])));
            string strFilter = "";
            // "All" adds no status condition; "Open" filters VacancyStatus 0, and every other
            // status text filters 1.
            if (Status != "All")
            {
                strFilter = " and VacancyStatus= ";
                strFilter += Status == "Open" ? " 0 " : " 1 ";
            }
            // Designation and location arrive as comma-separated lists and go through ToSqlList; a
            // null list passes the != "" test and becomes IN (NULL), which matches no rows.
            if (Designation != "")
                strFilter = strFilter + " and DesigId in (" + ToSqlList(Designation) + ")";
            if (Location != "")
                strFilter = strFilter + " and Location in (" + ToSqlList(Location) + ")";
            // The query fills the count properties on objVacancy instead of returning a table, so
            // they must be read only after this call.
            objVacancy.GetVacancyDashData(strFilter);
            // Copies the seven counts into an anonymous object, whose property names the client
            // sees in the JSON reply.
            return new
            {
                TotalJobs = objVacancy.TotalJobs,
                TotalApplied = objVacancy.TotalApplied,
                TotalShortlistedHR = objVacancy.TotalShortlistedHR,
                TotalShortlistedReq = objVacancy.TotalShortlistedReq,
                TotalSelected = objVacancy.TotalSelected,
                TotalJoined = objVacancy.TotalJoined,
                TotalNotJoined = objVacancy.TotalNotJoined
            };
        }
        catch (Exception e)
        {
            return null;
        }
    }
    /// <summary>
    /// Get XY graph Dataas JSON Object
    /// </summary>
    private static object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            // Both axis arrays come from the same rows in the same order, so XValue[i] and
            // YValue[i] belong together; values become strings, and DBNull becomes an empty
            // string.
            if (dt != null && dt.Rows.Count > 0)
            {
                string[]
                Xaxis = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray(),
                Yaxis = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                // The stacked form also reads a "Rejected" column; a table without it throws and
                // the catch returns false.
                if (IsStacked)
                {
                    string[]
                    Rejected = dt.AsEnumerable().Select(x => Convert.ToString(x["Rejected"])).ToArray();
                    return new { XValue = Xaxis, YValue = Yaxis, YRejected = Rejected };
                }
                return new { XValue = Xaxis, YValue = Yaxis };
            }
            // Null or empty input returns null, which the page methods pass on to the client.
            return null;
        }
        catch (Exception)
        {
            // Returns the boolean false rather than null, so a client can tell a column-mapping
            // failure from an empty result.
            return false;
        }
    }

    #endregion



}
