/*
 * Serves a timesheet dashboard page. The first, non-postback load checks how the page was reached,
 * loads dashboard settings, fills the year, month, approver and group-account drop-downs, and
 * shows or hides each chart panel. Static web methods then return chart data to client calls. The
 * load stores a caller mode in session through IsCallForm, and each chart method reads it back to
 * choose between a scoped query (mode plus current employee) and an unscoped one (empty mode and
 * 0). Most chart methods turn a year string into a 1 Jan to 31 Dec range and pass the result
 * through getGraphData.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRBLL.Payroll;
using HRBLL;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Web.Services;
using System.Collections.Generic;
using HRUserSetup;


public partial class Atten_TimeSheet_TimeSheetDashBoard : System.Web.UI.Page
{
    /// <summary>
    /// Timesheet data object used by FillGroupAccNoDropDown for all fifteen group-account lists.
    /// </summary>
    SpineAttendance.TimeSheet objSheet = null;
    CyleZa.VacancyMaster objvacancy = null;
    /// <summary>
    /// Holds the dashboard settings loaded in Page_Load. The captions, panel switches and
    /// gross-salary check all read from it, so it must be filled before those steps run.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Scratch table shared by fillFropdown and FillAprName. Each call replaces it, so it only
    /// holds the result of the latest fill.
    /// </summary>
    DataTable dt = null;
    String fromdt = String.Empty;
    String todt = String.Empty;
    private static string YearofApr;
    /// <summary>
    /// The caller mode is kept in session, so it survives from the page load into the later
    /// web-method requests of the same session. When the key is absent the getter yields "HOD". A
    /// web method called before any page load in the session therefore runs in the scoped HOD mode.
    /// </summary>
    private static string IsCallForm
    {
        get { return Convert.ToString(HttpContext.Current.Session["TimeSheetDashBoardCallFrom"] ?? "HOD"); }
        set { HttpContext.Current.Session["TimeSheetDashBoardCallFrom"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // All setup runs only on the first request; postbacks skip it entirely.
        if (!IsPostBack)
        {
            try
            {
                General.GetCurrentEmp();
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // Request.QueryString is case-insensitive, so this test on "CallFrom" and the read
                // of "callfrom" below see the same parameter. When the parameter is present, the
                // role and page-access checks of the else branch are skipped.
                if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
                {
                  
                    try
                    {
                        // The decoded value becomes the session-wide mode read by every chart
                        // method. Only the exact string "HOD" selects the scoped queries.
                        IsCallForm = General.DecodeData(Request.QueryString["callfrom"]);
                    }
                    catch (Exception e1)
                    {
                        // If decoding throws, the request moves to the error page and the rest of
                        // the setup never runs. The return stops this method after the transfer
                        // call.
                        Server.Transfer("~/ErrorPage.aspx", false);
                        return;
                    }
                }
                else
                {
                    General.ValidateRoleEmp("3,4");
                    // A result of 0 ends the load here. The drop-downs stay unfilled and the
                    // panels keep their markup defaults.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    {

                        return;
                    }
                    // An empty mode sends the web methods down the unscoped path, which passes an
                    // empty mode and employee code 0.
                    IsCallForm = string.Empty;
                }

                // Every business object on this page is built from Session["Provider"]. The static
                // web methods read it again on each call because they run without this page
                // instance.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // The timesheet dashboard settings are loaded first, then the timesheet-specific
                // ones. The properties read below come from these two calls.
                objUserSetUp.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheetDashBoard);
                objUserSetUp.GetTimeSheetSett();

                // Order matters here. FillAprName reads ddlMainFilter4.SelectedValue, which holds
                // a year only after fillFropdown has bound the years. With no years the value is
                // empty and Conversion.Val gives 0. new DateTime(0, 1, 1) then throws, and the
                // approver list stays empty.
                fillFropdown();
                FillGroupAccNoDropDown();
                fillMonth();
                FillAprName(ddlMainFilter4.SelectedValue);
                // The five caption settings are copied to three label sets, one beside each set of
                // group-account lists filled by FillGroupAccNoDropDown. A null caption shows as an
                // empty label.
                lblGrpAcc1.Text = Convert.ToString(objUserSetUp.TSGrpAcc1Caption ?? "");
                lblGrpAcc2.Text = Convert.ToString(objUserSetUp.TSGrpAcc2Caption ?? "");
                lblGrpAcc3.Text = Convert.ToString(objUserSetUp.TSGrpAcc3Caption ?? "");
                lblGrpAcc4.Text = Convert.ToString(objUserSetUp.TSGrpAcc4Caption ?? "");
                lblGrpAcc5.Text = Convert.ToString(objUserSetUp.TSGrpAcc5Caption ?? "");
                lblGroupAccNo1.Text = Convert.ToString(objUserSetUp.TSGrpAcc1Caption ?? "");
                lblGroupAccNo2.Text = Convert.ToString(objUserSetUp.TSGrpAcc2Caption ?? "");
                lblGroupAccNo3.Text = Convert.ToString(objUserSetUp.TSGrpAcc3Caption ?? "");
                lblGroupAccNo4.Text = Convert.ToString(objUserSetUp.TSGrpAcc4Caption ?? "");
                lblGroupAccNo5.Text = Convert.ToString(objUserSetUp.TSGrpAcc5Caption ?? "");
                lblHODGroupAccNo1.Text = Convert.ToString(objUserSetUp.TSGrpAcc1Caption ?? "");
                lblHODGroupAccNo2.Text = Convert.ToString(objUserSetUp.TSGrpAcc2Caption ?? "");
                lblHODGroupAccNo3.Text = Convert.ToString(objUserSetUp.TSGrpAcc3Caption ?? "");
                lblHODGroupAccNo4.Text = Convert.ToString(objUserSetUp.TSGrpAcc4Caption ?? "");
                lblHODGroupAccNo5.Text = Convert.ToString(objUserSetUp.TSGrpAcc5Caption ?? "");
                
                // For each panel switch, a setting of exactly "Y" hides the panel. Any other
                // value, including null, shows it.
                if (Convert.ToString(objUserSetUp.TSAvgRevenue ?? "") == "Y")
                {
                    div1.Visible = false;
                }
                else
                {
                    div1.Visible = true;
                }
                if (Convert.ToString(objUserSetUp.TSPerformanceCount ?? "") == "Y")
                {
                    div2.Visible = false;
                }
                else
                {
                    div2.Visible = true;
                }


                if (Convert.ToString(objUserSetUp.TSInvoicableHours ?? "") == "Y")
                {
                    div3.Visible = false;
                }
                else
                {
                    div3.Visible = true;
                }


                if (Convert.ToString(objUserSetUp.TSDefaultersEmployee ?? "") == "Y")
                {
                    div4.Visible = false;
                }
                else
                {
                    div4.Visible = true;
                }

                // The pending-approval panel can appear only outside HOD mode, and then only when
                // TSPendingHOD is not "Y". In HOD mode it is always hidden.
                if (IsCallForm != "HOD")
                {
                    if (objUserSetUp.TSPendingHOD=="Y")
                    {
                        div5.Visible = false;
                    }
                    else
                    {
                        div5.Visible = true;
                    }
                }
                else
                {
                    div5.Visible = false;
                }


                // Without a gross-salary setting, the counts area is hidden and an error is shown.
                // The same setting is the first argument TimeSheetAverageRevenue passes to its
                // query.
                if (objUserSetUp.TimeSheetGrossSalary == null || objUserSetUp.TimeSheetGrossSalary == string.Empty)
                {
                    Message.ShowError(this, "No data to display (setting is not configured.)", "Error");
                    divCount.Visible = false;
                }
                else
                {
                    lblMsg1.Text = "";
                    divCount.Visible = true;
                }

            }
            catch (Exception exc)
            {
            }
        }
    }

    /// <summary>
    /// Builds the average-revenue chart for one calendar year. For each returned row, setupval
    /// times dayfactor is divided by empcount and formatted with two decimals. Example: 50000 × 1.5
    /// / 4 = 18750 gives "18750.00". An empcount of 0 throws DivideByZeroException, which the catch
    /// turns into null; a non-numeric year ends the same way.
    /// </summary>
    [WebMethod]
    public static  object TimeSheetAverageRevenue(string pTSYear)
    {
        try
        {
 
            System.Data.DataTable dt = new System.Data.DataTable();
            HRUserSetup.PayslipUserSetUp objUserSetUp = null;
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // Settings are reloaded on every call because this static method cannot reach the page
            // instance's objUserSetUp.
            objUserSetUp.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.TimeSheetDashBoard);
               SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
                DataTable dtArrangedData = new DataTable();
                DataRow dr = null;
                // The computed rows go into a fresh two-column table, so only label and the
                // derived value reach getGraphData.
                dtArrangedData.Columns.Add("label");
                dtArrangedData.Columns.Add("value");
                // Conversion.Val reads the leading number of the year string, so "2023" gives 1
                // Jan 2023 to 31 Dec 2023. A string with no leading digits gives 0, DateTime
                // throws, and the method returns null.
                DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 1, 1);
                DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 12, 31);

                if (IsCallForm=="HOD")
                {
                    // HOD mode passes the mode and the current employee to scope the query.
                    // Otherwise an empty mode and 0 are passed. The other chart methods follow the
                    // same pattern.
                    dt = obj_del.GetTimeSheetAverageRevenue(objUserSetUp.TimeSheetGrossSalary, fromDate, toDate, IsCallForm, General.GetCurrentEmp());

                }
                else
                {
                    dt = obj_del.GetTimeSheetAverageRevenue(objUserSetUp.TimeSheetGrossSalary, fromDate, toDate, "", 0);
                }
                
                if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {

                                dr = dtArrangedData.NewRow();
                                dr["label"] = dt.Rows[i]["label"].ToString();
                                dr["value"] = string.Format("{0:0.00}", (Convert.ToDecimal(dt.Rows[i]["setupval"]) * Convert.ToDecimal(dt.Rows[i]["dayfactor"].ToString())) / Convert.ToInt32(dt.Rows[i]["empcount"]));
                                dtArrangedData.Rows.Add(dr);

                            }
                            
                        }
                    }

             // An empty result still reaches getGraphData, which returns null for a table with no
             // rows.
             return getGraphData(dtArrangedData, "label", "value");
        }
       
        catch (Exception e)
        {
            return null;
        }

    }
    /// <summary>
    /// Returns invoicable-hours chart data for a year. It filters by the project name and the five
    /// group-account values exactly as the client sends them. The query table must already have
    /// label and value columns, because getGraphData reads those names.
    /// </summary>
    [WebMethod]
    public static object TimeSheetInvoicablehours(string pTSYear, string TSProjName, string ddlGroupAccNo1, string ddlGroupAccNo2, string ddlGroupAccNo3, string ddlGroupAccNo4, string ddlGroupAccNo5)
    {
        try
        {

            SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 12, 31);
            DataTable dt;
            if (IsCallForm == "HOD")
            {
                dt = obj_del.GetTimeSheetInvoicablehours(fromDate, toDate, TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dt = obj_del.GetTimeSheetInvoicablehours(fromDate, toDate, TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, "", 0);
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["value"] = Convert.ToString(dt.Rows[i]["value"]);
                    }
                }
            }
            
            return getGraphData(dt, "label", "value");
        }

        catch (Exception e)
        {
            return null;
        }

    }

    /// <summary>
    /// Uses the same filters and scoping as TimeSheetInvoicablehours, but the query table goes
    /// straight to getGraphData with no per-row change. A null or empty table yields null.
    /// </summary>
    [WebMethod]
    public static object TimeSheetEmployeeDefaulters(string pTSYear, string TSProjName, string ddlGroupAccNo1, string ddlGroupAccNo2, string ddlGroupAccNo3, string ddlGroupAccNo4, string ddlGroupAccNo5)
    {
        try
        {

            SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 12, 31);
            DataTable dt;
            if (IsCallForm == "HOD")
            {
                 dt = obj_del.GetTimeSheetEmployeeDefaulters(fromDate, toDate, TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                 dt = obj_del.GetTimeSheetEmployeeDefaulters(fromDate, toDate, TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, "", 0);
            }
           
            return getGraphData(dt, "label", "value");
        }

        catch (Exception e)
        {
            return null;
        }

    }


    /// <summary>
    /// Adds an approver filter. TSApr_Emp_Code passes through Conversion.Val, so the blank first
    /// entry of drpApr_Emp_Code becomes approver 0, and "123abc" becomes 123.
    /// </summary>
    [WebMethod]
    public static object TimeSheetHODPendingList(string pTSYear, string TSApr_Emp_Code,string TSProjName, string ddlGroupAccNo1, string ddlGroupAccNo2, string ddlGroupAccNo3, string ddlGroupAccNo4, string ddlGroupAccNo5)
    {
        try
        {
            SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 12, 31);
            DataTable dt;

            if (IsCallForm == "HOD")
            {
                dt = obj_del.GetTimeSheetHODPendingList(fromDate, toDate, Convert.ToInt32(Conversion.Val(TSApr_Emp_Code)), TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
               
                dt = obj_del.GetTimeSheetHODPendingList(fromDate, toDate, Convert.ToInt32(Conversion.Val(TSApr_Emp_Code)), TSProjName, ddlGroupAccNo1, ddlGroupAccNo2, ddlGroupAccNo3, ddlGroupAccNo4, ddlGroupAccNo5, "", 0);
            }
            

            return getGraphData(dt, "label", "value");
        }

        catch (Exception e)
        {
            return null;
        }

    }
    /// <summary>
    /// Returns one month's counts as an object whose above, equal and below fields start at 0.
    /// pTSMonth must be a three-letter month name, because GetMonthNumber maps names, not the "01"
    /// to "12" values. Any other text gives month 0, DaysInMonth throws, and the result is null.
    /// pVariable must also parse as a decimal, or the result is null.
    /// </summary>
    [WebMethod]
    public static object TSPerformanceCount(string pTSYear,string pTSMonth,string pVariable)
    {
        try
        {
   

            DataTable dt;

            string strAbove = string.Empty;
            int above180=0,equal180=0,below180=0;

            SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The range covers the whole month. For 2024 and "Feb", DaysInMonth gives 29, so the
            // range runs from 1 to 29 Feb 2024.
            int days = DateTime.DaysInMonth(Convert.ToInt32(Conversion.Val(pTSYear)), Convert.ToInt32(Conversion.Val(GetMonthNumber(pTSMonth))));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), GetMonthNumber(pTSMonth), 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), GetMonthNumber(pTSMonth), days);
            if (IsCallForm == "HOD")
            {
                dt = obj_del.GetTimeSheetPerformanceCount(Convert.ToDecimal(pVariable), fromDate, toDate, IsCallForm, General.GetCurrentEmp());
                
            }
            else
            {
                 dt = obj_del.GetTimeSheetPerformanceCount(Convert.ToDecimal(pVariable), fromDate, toDate, "", 0);
                
            }
         
            // Only the first row is read. Its label, matched exactly and case-sensitively, decides
            // which one count takes its value. Example: a first row ("below180", "7") gives above
            // 0, equal 0, below 7.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {

                    if (Convert.ToString(dt.Rows[0]["label"]) == "above180")
                    {
                        above180 = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["value"])));
                    }

                    if (Convert.ToString(dt.Rows[0]["label"]) == "equal180")
                    {
                        equal180 = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["value"])));
                    }

                    if (Convert.ToString(dt.Rows[0]["label"]) == "below180")
                    {
                        below180 = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["value"])));
                    }
                   
                }
            }

            var newobj = new
            {
                above = above180,
                equal = equal180,
                below=below180
          };
       
            return newobj;

        }

        catch (Exception e)
        {
            return null;
        }

    }
  
    /// <summary>
    /// Returns the approvers for a year as emp_code and emp_name value/text pairs, the same query
    /// FillAprName binds at load. It does not consult IsCallForm, so both modes get the same list.
    /// An empty table gives an empty list; an invalid year gives null.
    /// </summary>
    [WebMethod]
    public static  List<ListItem> fillApproverEmpName(string pTSYear)
    {
        try
        {
            SpineAttendance.TimeSheet obj_del = new SpineAttendance.TimeSheet(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DataTable dt;
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pTSYear)), 12, 31);
            List<ListItem> output = new List<ListItem>();

            // The year range is the only filter passed to the approver query.
            dt = obj_del.GetApproverNameList( fromDate,  toDate);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        output.Add(new ListItem() { Value = dt.Rows[i]["emp_code"].ToString(), Text = dt.Rows[i]["emp_name"].ToString() });  
                    }
                }
            }
            return output;
        }
       
        catch (Exception e)
        {
            return null;
        }

    }

    /// <summary>
    /// Project-name lookup by prefix; the ScriptMethod attribute lets client script call it. If
    /// Provider is missing from session, ToString throws and the caller gets null.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod]
    [WebMethod]
    public static List<string> SearchProjectName(string prefixText)
    {
        try
        {
            List<string> emp = SpineAttendance.TimeSheet.GetProjectNameList(prefixText, System.Web.HttpContext.Current.Session["Provider"].ToString());
            return emp;
        }
        catch (Exception e)
        {
            return null;
        }

    }
    /// <summary>
    /// Page.Theme can only be set during PreInit or earlier, so the theme choice must stay in this
    /// handler.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Maps a three-letter month name to 1 to 12, ignoring case, so "mar" and "MAR" both give 3.
    /// Full names such as "March" and numbers such as "03" give 0. A null name throws inside the
    /// try and also gives 0. Callers must treat 0 as no match, since DateTime rejects month 0.
    /// </summary>
    protected static int GetMonthNumber(string pMonthname)
    {
        int result = 0;
        try
        {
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

            return result;
        }
        catch (Exception e)
        {
            return 0;
        }

    }


    /// <summary>
    /// Binds the same year table to five year drop-downs, each showing and submitting the TSYear
    /// column. With no rows nothing is bound and the lists keep their markup items. An exception is
    /// stored in the shared global and the response redirects without ending the current request.
    /// </summary>
    private void fillFropdown()
    {
        try
        {
           
            dt = new DataTable();
            SpineAttendance.TimeSheet bll_del = new SpineAttendance.TimeSheet(Convert.ToString(Session["Provider"]));
            dt = bll_del.FillYearforTimeSheet();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {    
                        
                    ddlMainFilter1.DataSource = dt;
                    ddlMainFilter1.DataTextField = "TSYear";
                    ddlMainFilter1.DataValueField = "TSYear";
                    ddlMainFilter1.DataBind();
                    ddlMainFilter2.DataSource = dt;
                    ddlMainFilter2.DataTextField = "TSYear";
                    ddlMainFilter2.DataValueField = "TSYear";
                    ddlMainFilter2.DataBind();
                    ddlMainFilter3.DataSource = dt;
                    ddlMainFilter3.DataTextField = "TSYear";
                    ddlMainFilter3.DataValueField = "TSYear";
                    ddlMainFilter3.DataBind();
                    ddlMainFilter4.DataSource = dt;
                    ddlMainFilter4.DataTextField = "TSYear";
                    ddlMainFilter4.DataValueField = "TSYear";
                    ddlMainFilter4.DataBind();
                    ddlMainFilter5.DataSource = dt;
                    ddlMainFilter5.DataTextField = "TSYear";
                    ddlMainFilter5.DataValueField = "TSYear";
                    ddlMainFilter5.DataBind();
             
                }
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fills drpApr_Emp_Code with the approvers returned for the given year's 1 Jan to 31 Dec
    /// range. A blank entry then goes at index 0 so nothing is preselected. The blank is inserted
    /// after DataBind because binding replaces the item list.
    /// </summary>
    private void FillAprName(string pYear)
    {
        try
        {
            dt = new DataTable();
            SpineAttendance.TimeSheet bll_del = new SpineAttendance.TimeSheet(Convert.ToString(Session["Provider"]));
            DateTime fromDate = new DateTime(Convert.ToInt32(Conversion.Val(pYear)), 1, 1);
            DateTime toDate = new DateTime(Convert.ToInt32(Conversion.Val(pYear)), 12, 31);

            dt = bll_del.GetApproverNameList(fromDate, toDate);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpApr_Emp_Code.DataSource = dt;
                    drpApr_Emp_Code.DataTextField = "emp_name";
                    drpApr_Emp_Code.DataValueField = "emp_code";
                    drpApr_Emp_Code.DataBind();

                    drpApr_Emp_Code.Items.Insert(0, new ListItem("", ""));

                }
                else
                {

                    // With no approvers the list holds only the blank entry. If that entry is sent
                    // to TimeSheetHODPendingList, it becomes approver 0.
                    drpApr_Emp_Code.Items.Insert(0, new ListItem("", ""));

                }

            }
        }
        catch (Exception e)
        {
        }
    }


    /// <summary>
    /// Fills three parallel sets of five group-account lists, matching the three caption label sets
    /// set in Page_Load. Each list is bound to the column named after its group-account field and
    /// gets a blank first entry after DataBind, since binding replaces the items. The query runs
    /// again for every list rather than reusing an earlier result.
    /// </summary>
    private void FillGroupAccNoDropDown()
    {
        try
        {
            objSheet = new SpineAttendance.TimeSheet();
      
                ddlGroupAccNo1.Items.Clear();
                ddlGroupAccNo1.DataSource = objSheet.GetGroupAccNo("GroupAccNo1",string.Empty);
                ddlGroupAccNo1.DataTextField = "GroupAccNo1";
                ddlGroupAccNo1.DataValueField = "GroupAccNo1";
                ddlGroupAccNo1.DataBind();
                ddlGroupAccNo1.Items.Insert(0, new ListItem("", ""));
                ddlGroupAccNo2.Items.Clear();
                ddlGroupAccNo2.DataSource = objSheet.GetGroupAccNo("GroupAccNo2",string.Empty);
                ddlGroupAccNo2.DataTextField = "GroupAccNo2";
                ddlGroupAccNo2.DataValueField = "GroupAccNo2";
                ddlGroupAccNo2.DataBind();
                ddlGroupAccNo2.Items.Insert(0, new ListItem("", ""));
                ddlGroupAccNo3.Items.Clear();
                ddlGroupAccNo3.DataSource = objSheet.GetGroupAccNo("GroupAccNo3",string.Empty);
                ddlGroupAccNo3.DataTextField = "GroupAccNo3";
                ddlGroupAccNo3.DataValueField = "GroupAccNo3";
                ddlGroupAccNo3.DataBind();
                ddlGroupAccNo3.Items.Insert(0, new ListItem("", ""));
                ddlGroupAccNo4.Items.Clear();
                ddlGroupAccNo4.DataSource = objSheet.GetGroupAccNo("GroupAccNo4",string.Empty);
                ddlGroupAccNo4.DataTextField = "GroupAccNo4";
                ddlGroupAccNo4.DataValueField = "GroupAccNo4";
                ddlGroupAccNo4.DataBind();
                ddlGroupAccNo4.Items.Insert(0, new ListItem("", ""));
                ddlGroupAccNo5.Items.Clear();
                ddlGroupAccNo5.DataSource = objSheet.GetGroupAccNo("GroupAccNo5",string.Empty);
                ddlGroupAccNo5.DataTextField = "GroupAccNo5";
                ddlGroupAccNo5.DataValueField = "GroupAccNo5";
                ddlGroupAccNo5.DataBind();
                ddlGroupAccNo5.Items.Insert(0, new ListItem("", ""));
                GroupAccNo1.Items.Clear();
                GroupAccNo1.DataSource = objSheet.GetGroupAccNo("GroupAccNo1",string.Empty);
                GroupAccNo1.DataTextField = "GroupAccNo1";
                GroupAccNo1.DataValueField = "GroupAccNo1";
                GroupAccNo1.DataBind();
                GroupAccNo1.Items.Insert(0, new ListItem("", ""));
                GroupAccNo2.Items.Clear();
                GroupAccNo2.DataSource = objSheet.GetGroupAccNo("GroupAccNo2",string.Empty);
                GroupAccNo2.DataTextField = "GroupAccNo2";
                GroupAccNo2.DataValueField = "GroupAccNo2";
                GroupAccNo2.DataBind();
                GroupAccNo2.Items.Insert(0, new ListItem("", ""));
                GroupAccNo3.Items.Clear();
                GroupAccNo3.DataSource = objSheet.GetGroupAccNo("GroupAccNo3",string.Empty);
                GroupAccNo3.DataTextField = "GroupAccNo3";
                GroupAccNo3.DataValueField = "GroupAccNo3";
                GroupAccNo3.DataBind();
                GroupAccNo3.Items.Insert(0, new ListItem("", ""));
                GroupAccNo4.Items.Clear();
                GroupAccNo4.DataSource = objSheet.GetGroupAccNo("GroupAccNo4",string.Empty);
                GroupAccNo4.DataTextField = "GroupAccNo4";
                GroupAccNo4.DataValueField = "GroupAccNo4";
                GroupAccNo4.DataBind();
                GroupAccNo4.Items.Insert(0, new ListItem("", ""));
                GroupAccNo5.Items.Clear();
                GroupAccNo5.DataSource = objSheet.GetGroupAccNo("GroupAccNo5",string.Empty);
                GroupAccNo5.DataTextField = "GroupAccNo5";
                GroupAccNo5.DataValueField = "GroupAccNo5";
                GroupAccNo5.DataBind();
                GroupAccNo5.Items.Insert(0, new ListItem("", ""));



                // The HOD set repeats the same five queries; its captions come from
                // lblHODGroupAccNo1 to 5.
                HODGroupAccNo1.Items.Clear();
                HODGroupAccNo1.DataSource = objSheet.GetGroupAccNo("GroupAccNo1",string.Empty);
                HODGroupAccNo1.DataTextField = "GroupAccNo1";
                HODGroupAccNo1.DataValueField = "GroupAccNo1";
                HODGroupAccNo1.DataBind();
                HODGroupAccNo1.Items.Insert(0, new ListItem("", ""));
                HODGroupAccNo2.Items.Clear();
                HODGroupAccNo2.DataSource = objSheet.GetGroupAccNo("GroupAccNo2",string.Empty);
                HODGroupAccNo2.DataTextField = "GroupAccNo2";
                HODGroupAccNo2.DataValueField = "GroupAccNo2";
                HODGroupAccNo2.DataBind();
                HODGroupAccNo2.Items.Insert(0, new ListItem("", ""));
                HODGroupAccNo3.Items.Clear();
                HODGroupAccNo3.DataSource = objSheet.GetGroupAccNo("GroupAccNo3",string.Empty);
                HODGroupAccNo3.DataTextField = "GroupAccNo3";
                HODGroupAccNo3.DataValueField = "GroupAccNo3";
                HODGroupAccNo3.DataBind();
                HODGroupAccNo3.Items.Insert(0, new ListItem("", ""));
                HODGroupAccNo4.Items.Clear();
                HODGroupAccNo4.DataSource = objSheet.GetGroupAccNo("GroupAccNo4",string.Empty);
                HODGroupAccNo4.DataTextField = "GroupAccNo4";
                HODGroupAccNo4.DataValueField = "GroupAccNo4";
                HODGroupAccNo4.DataBind();
                HODGroupAccNo4.Items.Insert(0, new ListItem("", ""));
                HODGroupAccNo5.Items.Clear();
                HODGroupAccNo5.DataSource = objSheet.GetGroupAccNo("GroupAccNo5",string.Empty);
                HODGroupAccNo5.DataTextField = "GroupAccNo5";
                HODGroupAccNo5.DataValueField = "GroupAccNo5";
                HODGroupAccNo5.DataBind();
                HODGroupAccNo5.Items.Insert(0, new ListItem("", ""));

        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Lists the twelve months with display text "Jan" to "Dec" and values "01" to "12".
    /// TSPerformanceCount needs the text form, because GetMonthNumber returns 0 for "01".
    /// </summary>
    private void fillMonth()
    {
        try
        {

            ddlMainFilter6.Items.Clear();
            ddlMainFilter6.Items.Add(new ListItem("Jan", "01"));
            ddlMainFilter6.Items.Add(new ListItem("Feb", "02"));
            ddlMainFilter6.Items.Add(new ListItem("Mar", "03"));
            ddlMainFilter6.Items.Add(new ListItem("Apr", "04"));
            ddlMainFilter6.Items.Add(new ListItem("May", "05"));
            ddlMainFilter6.Items.Add(new ListItem("Jun", "06"));
            ddlMainFilter6.Items.Add(new ListItem("Jul", "07"));
            ddlMainFilter6.Items.Add(new ListItem("Aug", "08"));
            ddlMainFilter6.Items.Add(new ListItem("Sep", "09"));
            ddlMainFilter6.Items.Add(new ListItem("Oct", "10"));
            ddlMainFilter6.Items.Add(new ListItem("Nov", "11"));
            ddlMainFilter6.Items.Add(new ListItem("Dec", "12"));


        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    private static string GetNumerictoTime(string NumericValue)
    {
        try
        {
            string strResult = "0";
            string strMinutesNum = "";
            NumericValue = string.Format("{0:0.00}", Conversion.Val(NumericValue));
            string[] strArrHrsMin = NumericValue.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            strMinutesNum = Convert.ToString(Math.Round(Conversion.Val(strArrHrsMin[1]) / 100 * (60), MidpointRounding.AwayFromZero));
            strResult = Convert.ToString(Conversion.Val(strArrHrsMin[0])) + "." + (strMinutesNum);
            return strResult;
        }
        catch (Exception ex)
        {
            return "0.00";
        }
    }

   

    private static string GetTimetoNumeric(string TimeValue)
    {
        try
        {
            string strResult = "0";
            string strMinutesNum = "";
            TimeValue = string.Format("{0:0.00}", Conversion.Val(TimeValue));
            string[] strArrHrsMin = TimeValue.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            strMinutesNum = Convert.ToString(Math.Floor(Conversion.Val(strArrHrsMin[1]) / 60 * (100)));
            strResult = Convert.ToString(Conversion.Val(strArrHrsMin[0])) + "." + (Conversion.Val(strMinutesNum) < 10 ? ("0" + strMinutesNum) : strMinutesNum);
            return strResult;
        }
        catch (Exception ex)
        {
            return "0.00";
        }
    }


/// <summary>
/// Turns a table into an anonymous object of parallel string arrays, label and value, read from the
/// named columns in row order. Rows ("Jan", 12) and ("Feb", 8) give label ["Jan","Feb"] and value
/// ["12","8"]. A null or empty table gives null. Any exception, such as a missing column, gives
/// false, so a client may receive the object, null or false.
/// </summary>
private static object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            string[] arrLabel;
            string[] arrValue;
            string[] arrValue1;

            if (!IsStacked)
            {
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {

                        // Both arrays come from the same rows in the same order, so index i of
                        // label pairs with index i of value.
                        arrLabel = (from x in dt.AsEnumerable() select Convert.ToString(x[strLabel])).ToArray();
                        arrValue = (from x in dt.AsEnumerable() select Convert.ToString(x[strValue])).ToArray();

           
                    }
                    else
                    {
                       return null;
                    }
                }
                else
                {
                    return null;
                }

                var newobj = new
                    {
                        label = arrLabel,
                        value = arrValue
                    };



                return newobj;
            }
            else
            {
                // The stacked form also needs a column named "Rejected", read into value1 in the
                // same row order. A missing column throws, and the method returns false.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {

                        arrLabel = (from x in dt.AsEnumerable() select Convert.ToString(x[strLabel])).ToArray();
                        arrValue = (from x in dt.AsEnumerable() select Convert.ToString(x[strValue])).ToArray();
                        arrValue1 = (from x in dt.AsEnumerable() select Convert.ToString(x["Rejected"])).ToArray();

                

                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }

                var newobj = new
                    {
                        label = arrLabel,
                        value = arrValue,
                        value1 = arrValue1
                    };


                return newobj;
        }
            
        }
        catch (Exception e)
        {
            return false;
        }
    }
}
