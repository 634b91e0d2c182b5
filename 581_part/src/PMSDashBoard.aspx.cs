/*
 * Serves a performance-appraisal dashboard. On first load it checks access and chooses an HR or
 * non-HR view from the encoded reqFor query value. It then fills the goal-category and
 * appraisal-period drop-downs from the calendar text. The browser later calls the static page
 * methods with a calendar, category or period and a Calfrm value; each one opens a data-access
 * object from the session's Provider, adds the session access filter from GetFilter when its
 * Calfrm condition holds, and returns chart arrays, JSON-ready objects or an HTML table string.
 * Chart data passes through getGraphData, which for the category and KPI charts pivots rows into
 * one value series per period. Exceptions are swallowed: page methods return null or false, and
 * the postback fill methods leave the lists as they were.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRUserSetup;
using SpineCommon;
using SynoDor;
// using In.Selrano.Common.application;
// using In.Selrano.Common.code;
using System.Text;
using System.Web.Services;
using System.Collections.Generic;
using SpineEssData;
using System.Web.Services.Description;
using System.Linq;
using Newtonsoft.Json;
public partial class PMS_PMSDashBoard : System.Web.UI.Page
{
    /// <summary>
    /// objTrans and dt are shared by the two instance fill methods. Each call replaces them, so
    /// they only hold the most recent lookup.
    /// </summary>
    private AppraisalTrans objTrans = null;
    private AppraisalPeriod objPeriod = null;
    private AppraisalTarget objAppTarget = null;
    DataTable dt = null;
    PayslipUserSetUp objUserSetUp = null;

    // DashBoard Employee Grid 1
    private const int cG1EmpImage = 0;
    private const int cG1Emp_name = 1;
    private const int cG1Emp_t_code = 2;
    private const int cG1Dept = 3;
    private const int cG1RatingValue = 4;
    /// <summary>
    /// Folder searched for employee photos in the best- and weak-rated tables.
    /// DashPMSEmpPhoto_DefatultImg is written instead when a row names no photo or the file is not
    /// found there.
    /// </summary>
    private static string DashPMSEmpPhoto_DocPath = "/EmpPhotoes";
    private static string DashPMSEmpPhoto_DefatultImg = "/EmpPhotoes/EmpPhoto.jpg";
    // DashBoard Employee Grid 2
    private const int cG2EmpImage = 0;
    private const int cG2Emp_name = 1;
    private const int cG2Emp_t_code = 2;
    private const int cG2Dept = 3;
    private const int cG2RatingValue = 4;

    // DashBoard Employee Grid 3
    private const int cG3HeadCat = 0;
    private const int cG3GoalCat = 1;
    private const int cG3RatingValue = 2;
    private const int cG3WtgPer = 3;
    SpineEssData.SpineEssData objEssData;

    protected Label lblHeader;
    protected Label lblNote;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblCalendar;
    /// <summary>
    /// Comma-separated calendar text passed to both instance fill methods. HdnCalendar_ValueChanged
    /// strips one leading and one trailing comma before it is used.
    /// </summary>
    protected TextBox lCalendar;
    protected Button btnRefersh;
    protected Button btnSummary;
    protected DropDownList ddlAppraisalPeriod;
    protected DropDownList ddlGoalCategory1;
    protected DropDownList ddlGoalCategory;
    protected HiddenField txtHFld;
    protected HiddenField HdnCalendar;
    /// <summary>
    /// Holds the decoded reqFor value across postbacks. The value "hr" selects the HR branch in
    /// Page_Load and in btnRefersh_Click.
    /// </summary>
    protected HiddenField hdnCall;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnAprCode;

    /// <summary>
    /// Messages are cleared on every request, postbacks included; everything else runs only on the
    /// first load. If ValidatePageAccess returns 0 the method returns before the lists are filled,
    /// so the page renders with empty drop-downs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
            {
                // reqFor arrives encoded and is decoded only when non-blank, so a missing value
                // leaves hdnCall as the markup set it.
                hdnCall.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            }
            objEssData = new SpineEssData.SpineEssData();
            // The ESS key must be validated before chkKey108 is read, because that flag decides
            // whether the summary button is visible.
            objEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            this.btnSummary.Visible = objEssData.chkKey108;

            if (hdnCall.Value == "hr")
            {
                // The role check runs only for the HR view; any other reqFor value skips it.
                General.ValidateRoleEmp("3,9");
            }

            // Get menu title for header 
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Both lists are filled from lCalendar, which is empty on first load unless the markup
            // gives it text.
            FillGoalCategory();
            FillAppraisalPeriod();
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts Page.Theme changes only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Binds both goal-category drop-downs to the same table, so they offer identical choices. A
    /// null or empty result, or an exception, leaves both lists with their earlier items.
    /// </summary>
    private void FillGoalCategory()
    {
        try
        {
            dt = new DataTable();
            objTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            dt = objTrans.GetGoalCategoryIDs(lCalendar.Text.Trim());
            if (dt != null && dt.Rows.Count > 0)
            {
                ddlGoalCategory.DataSource = dt;
                ddlGoalCategory.DataTextField = "GoalCategoryName";
                ddlGoalCategory.DataValueField = "GoalCategoryId";
                ddlGoalCategory.DataBind();

                ddlGoalCategory1.DataSource = dt;
                ddlGoalCategory1.DataTextField = "GoalCategoryName";
                ddlGoalCategory1.DataValueField = "GoalCategoryId";
                ddlGoalCategory1.DataBind();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Client-side counterpart of the instance fill. It is static, as page methods must be, so it
    /// reads Provider through HttpContext.Current.Session instead of the page. Each row becomes a
    /// GoalCategory with its id parsed as an int. No rows gives an empty array; any exception,
    /// including a non-numeric id, gives null.
    /// </summary>
    [WebMethod]
    public static GoalCategory[] FillGoalCategory(string Calendar)
    {
        List<GoalCategory> PopulateGoalCategory = new List<GoalCategory>();
        try
        {
            List<ListItem> lstDataGOC = new List<ListItem>();
            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            // A null calendar is passed to the data layer as an empty string.
            dt = objTrans.GetGoalCategoryIDs(Convert.ToString(Calendar ?? ""));
            if (dt != null && dt.Rows.Count > 0)
            {
                GoalCategory pGoal;
                foreach (DataRow row in dt.Rows)
                {
                    pGoal = new GoalCategory();
                    pGoal.GoalCategoryId = Convert.ToInt32(row["GoalCategoryId"].ToString());
                    pGoal.GoalCategoryName = row["GoalCategoryName"].ToString();
                    PopulateGoalCategory.Add(pGoal);
                }
            }
            return PopulateGoalCategory.ToArray();
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Same pattern as the instance goal-category fill. It binds PeriodAlias as the visible text
    /// and PeriodId as the value of the period list.
    /// </summary>
    public void FillAppraisalPeriod()
    {
        try
        {
            dt = new DataTable();
            objTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));
            dt = objTrans.FillSilgeSelAppraisalPeriod(lCalendar.Text.Trim());
            if (dt != null && dt.Rows.Count > 0)
            {
                ddlAppraisalPeriod.DataSource = dt;
                ddlAppraisalPeriod.DataTextField = "PeriodAlias";
                ddlAppraisalPeriod.DataValueField = "PeriodId";
                ddlAppraisalPeriod.DataBind();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns one ApraisalDetails per period row. It returns an empty array when nothing matches,
    /// and null if the lookup or the int parse of PeriodId throws.
    /// </summary>
    [WebMethod]
    public static ApraisalDetails[] FillAppraisalPeriod(string Calendar)
    {
        List<ApraisalDetails> PopulateAppraisalData = new List<ApraisalDetails>();
        try
        {
            List<ListItem> lstData = new List<ListItem>();
            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            dt = objTrans.FillSilgeSelAppraisalPeriod(Convert.ToString(Calendar ?? ""));
            if (dt != null && dt.Rows.Count > 0)
            {
                ApraisalDetails pApr;
                foreach (DataRow row in dt.Rows)
                {
                    pApr = new ApraisalDetails();
                    pApr.PeriodId = Convert.ToInt32(row["PeriodId"].ToString());
                    pApr.PeriodAlias = row["PeriodAlias"].ToString();
                    PopulateAppraisalData.Add(pApr);
                }

                return PopulateAppraisalData.ToArray();
            }
            return PopulateAppraisalData.ToArray();
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Client script writes the selected calendars into HdnCalendar; this handler copies them to
    /// lCalendar and refills both lists. At most one comma is removed from each end, so ",C1,C2,"
    /// becomes "C1,C2". A value of just "," is empty after the first trim and returns without
    /// refilling.
    /// </summary>
    protected void HdnCalendar_ValueChanged(object sender, EventArgs e)
    {
        lCalendar.Text = HdnCalendar.Value;
        if (lCalendar.Text != "")
        {
            // The trailing comma is handled first. If that leaves the text empty, the early return
            // avoids Substring(0, 1) on an empty string, which would throw.
            if (lCalendar.Text.Substring(lCalendar.Text.Length - 1, 1) == ",")
            {
                lCalendar.Text = lCalendar.Text.Substring(0, lCalendar.Text.Length - 1);
                if (lCalendar.Text == "")
                    return;
            }

            if (lCalendar.Text.Substring(0, 1) == ",")
            {
                lCalendar.Text = lCalendar.Text.Substring(1, lCalendar.Text.Length - 1);
            }
            FillGoalCategory();
            FillAppraisalPeriod();
        }
    }

    /// <summary>
    /// Builds a small Status/Count table, then flattens it into two parallel arrays for the status
    /// chart. When Calfrm is "hr" the session filter is passed; otherwise an empty filter is sent.
    /// The current employee is always passed along. The result is null when dsData is null and
    /// false when anything throws, so the caller must handle three result shapes.
    /// </summary>
    [WebMethod]
    public static object GetPMSStausSummary(string Calendar, string Calfrm)
    {
        try
        {
            DataSet dsData = new DataSet();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            dsData = objTrans.GetPMSSummaryCount(Convert.ToString(Calendar ?? ""), Calfrm == "hr" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            DataTable dtPmsStatus = new DataTable();
            dtPmsStatus.Columns.Add("Status", typeof(string));
            dtPmsStatus.Columns.Add("Count", typeof(string));

            if (dsData != null)
            {
                if (dsData.Tables["TotalCal"].Rows.Count > 0)
                {
                    DataRow dr;
                    dr = dtPmsStatus.NewRow();

                    dr["Status"] = "Calendar";
                    // The Calendar count is read from the TotalCal column of the first row of the
                    // first table. Val turns non-numeric or empty text into 0.
                    dr["Count"] = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsData.Tables[0].Rows[0]["TotalCal"])));
                    dtPmsStatus.Rows.Add(dr);
                }
                if (dsData.Tables["TotPeriodCount"] != null && dsData.Tables["TotPeriodCount"].Rows.Count > 0)
                {
                    // Example: pendingCount summing to 4 and doneCount summing to 6 give
                    // TotalAppraisal 10, ApprisalDone 6 and ApprisalPending 4, added in that order
                    // after the Calendar row.
                    int TotalCount = 0;
                    int pendingcount = Convert.ToInt32(dsData.Tables["TotPeriodCount"].Compute("Sum(pendingCount)", string.Empty));
                    int DoneCount = Convert.ToInt32(dsData.Tables["TotPeriodCount"].Compute("Sum(doneCount)", string.Empty));
                    TotalCount = pendingcount + DoneCount;

                    DataRow dr;
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "TotalAppraisal";
                    dr["Count"] = TotalCount;
                    dtPmsStatus.Rows.Add(dr);
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "ApprisalDone";
                    dr["Count"] = DoneCount;
                    dtPmsStatus.Rows.Add(dr);
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "ApprisalPending";
                    dr["Count"] = pendingcount;
                    dtPmsStatus.Rows.Add(dr);
                }
                else
                {
                    // When TotPeriodCount is missing or has no rows, the three appraisal rows are
                    // still added with 0, so the chart keeps those categories.
                    DataRow dr;
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "TotalAppraisal";
                    dr["Count"] = 0;
                    dtPmsStatus.Rows.Add(dr);
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "ApprisalDone";
                    dr["Count"] = 0;
                    dtPmsStatus.Rows.Add(dr);
                    dr = dtPmsStatus.NewRow();
                    dr["Status"] = "ApprisalPending";
                    dr["Count"] = 0;
                    dtPmsStatus.Rows.Add(dr);


                }
            }
            if (dtPmsStatus != null && dtPmsStatus.Rows.Count > 0)
            {
                string[] dataPMSCat;
                string[] dataPMSVal;
                dataPMSCat = dtPmsStatus.AsEnumerable().Select(x => Convert.ToString(x["Status"])).ToArray();
                dataPMSVal = dtPmsStatus.AsEnumerable().Select(x => Convert.ToString(x["Count"])).ToArray();
                // The arrays have four slots: Calendar plus the three appraisal rows. If TotalCal
                // had no rows, only three rows exist and the fourth slot of each array stays null.
                string[] strPMSCat = new string[4];
                string[] strPMSVal = new string[4];
                for (int i = 0; i < dtPmsStatus.Rows.Count; i++)
                {
                    strPMSCat[i] = Convert.ToString(dtPmsStatus.Rows[i]["Status"]);
                    strPMSVal[i] = Convert.ToString(dtPmsStatus.Rows[i]["Count"]);
                }
                // The anonymous object is serialized to JSON by the page-method infrastructure,
                // giving the client dataPMSCat and dataPMSVal.
                return new { dataPMSCat = strPMSCat, dataPMSVal = strPMSVal };
            }
            else
            {
                return null;
            }
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns an HTML table of goal category, goal definition and average rating. It returns an
    /// empty string when there are no rows and null on error. An AprPeriod equal to the literal
    /// text "undefined" is sent as an empty period, and the session filter is added only when
    /// Calfrm is "hr".
    /// </summary>
    [WebMethod]
    public static string GetGoalCateogyKSAKRASummary(string AprPeriod, string Calfrm)
    {
        try
        {
            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            dt = objTrans.GetGoalCateogyKSAKRASummaryDS(AprPeriod == "undefined" ? "" : Convert.ToString(AprPeriod ?? ""), Calfrm == "hr" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());
            StringBuilder sbKPISummart = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                sbKPISummart.Append(" <table id='myTable' class='Beta  AttenDash__Grid' style='width:100%;'> ");
                sbKPISummart.Append("<thead>");
                sbKPISummart.Append(" <tr style='height: 30px;'> ");
                sbKPISummart.Append(" <th >Goal Category</th> ");
                sbKPISummart.Append(" <th >Goal Definition</th> ");
                sbKPISummart.Append(" <th style='text-align:right;'>Average Rating</th> ");
                sbKPISummart.Append(" </tr style='text-align:right;'> ");
                sbKPISummart.Append("</thead><tbody>");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sbKPISummart.Append(" <tr> ");
                    sbKPISummart.Append(" <td> ");
                    sbKPISummart.Append(Convert.ToString(dt.Rows[i]["GoalCategoryName"]));
                    sbKPISummart.Append(" </td> ");
                    sbKPISummart.Append(" <td> ");
                    sbKPISummart.Append(Convert.ToString(dt.Rows[i]["GoalDef"]));
                    sbKPISummart.Append(" </td> ");
                    sbKPISummart.Append(" <td style='text-align:right;'> ");
                    // Val turns SelfValue into a number (0 for empty or non-numeric text), and the
                    // format keeps two decimals. For example, 3.456 shows as 3.46 and an empty
                    // value as 0.00.
                    sbKPISummart.Append(string.Format("{0:0.00}", (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[i]["SelfValue"])))));
                    sbKPISummart.Append(" </td> ");
                    sbKPISummart.Append(" </tr> ");
                }
                sbKPISummart.Append("<tbody></table> ");
            }
            return sbKPISummart.ToString();
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Fetches per-period rows and hands them to getGraphData with no report type. That gives a
    /// plain dataCat/dataVal pair read from the label and value columns. No rows gives null; an
    /// exception gives false.
    /// </summary>
    [WebMethod]
    public static object GetPeriodWiseSummary(string Calendar, string Calfrm)
    {
        string jsonDataSource = "";
        try
        {
            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));

            dt = objTrans.GetPeriodWiseSummary(Convert.ToString(Calendar ?? ""), Calfrm == "hr" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            if (dt != null && dt.Rows.Count > 0)
            {
                jsonDataSource = JsonConvert.SerializeObject(dt);
            }
            else
            {
                return null;
            }
            return getGraphData(dt, "label", "value");
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Goal-category chart per period. Rows go through the GoalCatSummary branch of getGraphData,
    /// so the result holds the category labels plus one value series per period. Category
    /// "undefined" is sent as empty.
    /// </summary>
    [WebMethod]
    public static object GetCatWisePeriodSummaryChart(string Calendar, string Category, string Calfrm)
    {

        string jsonDataSource = "";
        try
        {

            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));

            // Here the session filter is passed only when Calfrm is empty; any other value sends
            // an empty filter.
            dt = objTrans.GetGoalCatPeriodWiseSummary(Convert.ToString(Calendar ?? ""), Category == "undefined" ? "" : Convert.ToString(Category ?? ""), Calfrm == "" ? GetFilter() : "", Calfrm, General.GetCurrentEmp()); 
            if (dt != null && dt.Rows.Count > 0)
            {
                jsonDataSource = JsonConvert.SerializeObject(dt);
            }
            else
            {
                return null;
            }
            return getGraphData(dt, "label", "value", "GoalCatSummary");
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Takes the same inputs as the category chart but reads KPI rows and pivots them through the
    /// KPISummary branch of getGraphData. That branch pads categories a period lacks with "0".
    /// </summary>
    [WebMethod]
    public static object GetKPIWisePeriodSummaryChart(string Calendar, string Category, string Calfrm)
    {

        string jsonDataSource = "";
        try
        {

            DataTable dt = new DataTable();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            dt = objTrans.GetKPIPeriodWiseSummary(Convert.ToString(Calendar ?? ""), Category == "undefined" ? "" : Convert.ToString(Category ?? ""), Calfrm == "" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            if (dt != null && dt.Rows.Count > 0)
            {
                jsonDataSource = JsonConvert.SerializeObject(dt);
            }
            else
            {
                return null;
            }
            return getGraphData(dt, "label", "value", "KPISummary");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Loads the PMS settings first, because the NormForm and CalcHRRating setting strings are both
    /// passed to the query and decide the result. Rows are requested with "desc" and OrderBy. The
    /// last column shows CalcHRRating when OrderBy is "CalcHRRating" and NormFormVal otherwise.
    /// Instead of the table, the method can return a marker string: the OrderBy value itself when
    /// its setting is blank, or NormFormValDividebyzero / CalcHRRatingDividebyzero after a
    /// division-by-zero error.
    /// </summary>
    [WebMethod]
    public static string GetTop10BestRatedEmployee(string Calendar, string OrderBy, string Calfrm)
    {
        try
        {
            // The shared static exception slot is cleared before the query, so the divide-by-zero
            // test below does not read an error left by an earlier call.
            GlobalFunctions.gException = null;
            DataTable dt = new DataTable();
            StringBuilder GetTopTenRatedDetail = new StringBuilder();
            PayslipUserSetUp objUserSetUp = new PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            dt = objTrans.GetTopTenRatedEmp(Convert.ToString(Calendar ?? ""), 2, Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim(), Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim(), "desc", OrderBy, Calfrm == "" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            GetTopTenRatedDetail = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                GetTopTenRatedDetail.Append(" <table id='myTable' class='Beta AttenDash__Grid' style='width: 100%;'>");
                GetTopTenRatedDetail.Append("<thead>");
                GetTopTenRatedDetail.Append(" <tr style='height: 30px;'> ");
                GetTopTenRatedDetail.Append(" <th >Photo</th> ");
                GetTopTenRatedDetail.Append(" <th >Employee Name</th> ");
                GetTopTenRatedDetail.Append(" <th >Employee Code</th> ");
                GetTopTenRatedDetail.Append(" <th >Department</th> ");
                GetTopTenRatedDetail.Append(" <th style='text-align:right;'>");
                if (OrderBy == "CalcHRRating")
                {
                    GetTopTenRatedDetail.Append(" HR Calc. ");
                }
                else
                {
                    GetTopTenRatedDetail.Append(" CF ");
                }
                GetTopTenRatedDetail.Append("</th>");
                GetTopTenRatedDetail.Append(" </tr> ");
                GetTopTenRatedDetail.Append("</thead><tbody>");

                for (int gRow = 0; gRow < dt.Rows.Count; gRow++)
                {
                    GetTopTenRatedDetail.Append(" <tr> ");

                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(" <div> ");
                    GetTopTenRatedDetail.Append(" <img id='ctl00_empphoto' class='uImg' ");

                    string imgName = Convert.ToString(dt.Rows[gRow]["Photo"]).Trim();
                    GetTopTenRatedDetail.Append("src='");
                    // A photo is linked only when the row names one and the file exists under the
                    // photo folder. Otherwise the default image path is written, so every row gets
                    // an img source.
                    if (imgName != "" && General.CheckFileExists(General.GetUserDataPath(DashPMSEmpPhoto_DocPath, imgName)))
                    {
                        GetTopTenRatedDetail.Append(General.GetImagePath(DashPMSEmpPhoto_DocPath, imgName, "../"));
                    }
                    else
                    {
                        GetTopTenRatedDetail.Append(General.GetImagePath(DashPMSEmpPhoto_DefatultImg, "", "../"));
                    }
                    GetTopTenRatedDetail.Append("'>");

                    GetTopTenRatedDetail.Append(" </div> ");
                    GetTopTenRatedDetail.Append(" </td> ");


                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["emp_name"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["emp_T_code"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["dept"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td style='text-align:right;'> ");
                    if (OrderBy == "CalcHRRating")
                    {
                        // Both rating columns are parsed with Val and shown with two decimals;
                        // text such as "4" becomes 4.00.
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["CalcHRRating"]))));
                    }
                    else
                    {
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["NormFormVal"]))));
                    }
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" </tr> ");
                }

                GetTopTenRatedDetail.Append(" </tbody></table> ");
            }

            // The setting checks run even when rows came back, and before the error check. A blank
            // setting for the chosen OrderBy therefore always replaces the table with the marker.
            if (Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim() == "" && OrderBy == "NormFormVal")
            {
                return Convert.ToString(OrderBy);
            }
            else if (Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim() == "" && OrderBy == "CalcHRRating")
            {
                return Convert.ToString(OrderBy);
            }
            else if (GlobalFunctions.gException != null && (GlobalFunctions.gException.Message == "Divide by zero error encountered." || GlobalFunctions.gException.Message == "ORA-01476: divisor is equal to zero"))
            {
                if (OrderBy == "NormFormVal")
                {
                    return Convert.ToString("NormFormValDividebyzero");
                }
                else
                {
                    return Convert.ToString("CalcHRRatingDividebyzero");
                }
            }

            return GetTopTenRatedDetail.ToString();
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Mirrors the best-rated method but requests "asc" instead of "desc". The table markup, photo
    /// fallback and marker strings are the same. Here the exception slot is cleared before the try
    /// block rather than inside it.
    /// </summary>
    [WebMethod]
    public static string GetTop10WeakRatedEmployee(string Calendar, string OrderBy, string Calfrm)
    {
        GlobalFunctions.gException = null;
        try
        {
            DataTable dt = new DataTable();
            StringBuilder GetTopTenRatedDetail = new StringBuilder();
            PayslipUserSetUp objUserSetUp = new PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));

            dt = objTrans.GetTopTenRatedEmp(Convert.ToString(Calendar), 2, Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim(), Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim(), "asc", OrderBy, Calfrm == "" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            GetTopTenRatedDetail = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                GetTopTenRatedDetail.Append(" <table id='myTable' class=' AttenDash__Grid' style='width: 100%;'> ");
                GetTopTenRatedDetail.Append("<thead>");
                GetTopTenRatedDetail.Append(" <tr style='height:30px;'> ");
                GetTopTenRatedDetail.Append(" <th >Photo</th> ");
                GetTopTenRatedDetail.Append(" <th >Employee Name</th> ");
                GetTopTenRatedDetail.Append(" <th >Employee Code</th> ");
                GetTopTenRatedDetail.Append(" <th >Department</th> ");
                GetTopTenRatedDetail.Append(" <th style='text-align:right;'>");
                if (OrderBy == "CalcHRRating")
                {
                    GetTopTenRatedDetail.Append(" HR Calc. ");
                }
                else
                {
                    GetTopTenRatedDetail.Append(" CF ");
                }
                GetTopTenRatedDetail.Append(" </th> ");
                GetTopTenRatedDetail.Append(" </tr> ");
                GetTopTenRatedDetail.Append("</thead><tbody>");

                for (int gRow = 0; gRow < dt.Rows.Count; gRow++)
                {
                    GetTopTenRatedDetail.Append(" <tr> ");

                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(" <div> ");
                    GetTopTenRatedDetail.Append(" <img id='ctl00_empphoto' class='uImg' ");

                    string imgName = Convert.ToString(dt.Rows[gRow]["Photo"]).Trim();
                    GetTopTenRatedDetail.Append("src='");
                    if (imgName != "" && General.CheckFileExists(General.GetUserDataPath(DashPMSEmpPhoto_DocPath, imgName)))
                    {
                        GetTopTenRatedDetail.Append(General.GetImagePath(DashPMSEmpPhoto_DocPath, imgName, "../"));
                    }
                    else
                    {
                        GetTopTenRatedDetail.Append(General.GetImagePath(DashPMSEmpPhoto_DefatultImg, "", "../"));
                    }
                    GetTopTenRatedDetail.Append("'>");

                    GetTopTenRatedDetail.Append(" </div> ");
                    GetTopTenRatedDetail.Append(" </td> ");

                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["emp_name"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["emp_T_code"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["dept"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td style='text-align:right;'> ");
                    if (OrderBy == "CalcHRRating")
                    {
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["CalcHRRating"]))));
                    }
                    else
                    {
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["NormFormVal"]))));
                    }
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" </tr> ");
                }
                GetTopTenRatedDetail.Append(" </tbody></table> ");
            }
            if (Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim() == "" && OrderBy == "NormFormVal")
            {
                return Convert.ToString(OrderBy);
            }
            else if (Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim() == "" && OrderBy == "CalcHRRating")
            {
                return Convert.ToString(OrderBy);
            }
            else if (GlobalFunctions.gException != null && (GlobalFunctions.gException.Message == "Divide by zero error encountered." || GlobalFunctions.gException.Message == "ORA-01476: divisor is equal to zero"))
            {
                if (OrderBy == "NormFormVal")
                {
                    return Convert.ToString("NormFormValDividebyzero");
                }
                else
                {
                    return Convert.ToString("CalcHRRatingDividebyzero");
                }
            }
            return GetTopTenRatedDetail.ToString();
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Builds a head category / goal category / rating / weightage table under the same settings
    /// and marker rules as the rated-employee methods. It collects the outcome in result and
    /// returns it once at the end. The table is returned only when no marker applies; any exception
    /// gives null.
    /// </summary>
    [WebMethod]
    public static string GetKPISummaryDetails(string Calendar, string OrderBy, string Calfrm)
    {
        StringBuilder GetTopTenRatedDetail;
        string result = string.Empty;
        try
        {
            GlobalFunctions.gException = null;
            DataTable dt = new DataTable();

            PayslipUserSetUp objUserSetUp = new PayslipUserSetUp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objUserSetUp.GetPMSSettings();
            AppraisalTrans objTrans = new AppraisalTrans(Convert.ToString(HttpContext.Current.Session["Provider"]));
            // Unlike the rated-employee queries, no sort direction is passed; only OrderBy chooses
            // the rating column.
            dt = objTrans.GetKPISummaryDetails(Convert.ToString(Calendar ?? ""), 2, Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim(), Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim(), OrderBy, Calfrm == "" ? GetFilter() : "", Calfrm, General.GetCurrentEmp());

            GetTopTenRatedDetail = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                GetTopTenRatedDetail.Append(" <table id='myTable' class='Beta AttenDash__Grid' style='width: 100%;'> ");
                GetTopTenRatedDetail.Append("</thead>");
                GetTopTenRatedDetail.Append(" <tr style='height: 30px;background-color: #97a9b5;color:white;'> ");
                GetTopTenRatedDetail.Append(" <th >Head Category</th> ");
                GetTopTenRatedDetail.Append(" <th >Goal Category</th> ");
                GetTopTenRatedDetail.Append(" <th style='text-align:right;'> ");
                if (OrderBy == "CalcHRRating")
                {
                    GetTopTenRatedDetail.Append(" HR Calc. ");
                }
                else
                {
                    GetTopTenRatedDetail.Append(" CF ");
                }
                GetTopTenRatedDetail.Append(" </th> ");
                GetTopTenRatedDetail.Append(" <th style='text-align:right;'>Weightage %</th> ");
                GetTopTenRatedDetail.Append(" </tr> ");
                GetTopTenRatedDetail.Append("</thead><tbody>");
                for (int gRow = 0; gRow < dt.Rows.Count; gRow++)
                {
                    GetTopTenRatedDetail.Append(" <tr> ");

                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["GoalHeadCategoryName"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td> ");
                    GetTopTenRatedDetail.Append(Convert.ToString(dt.Rows[gRow]["GoalCategoryName"]));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td style='text-align:right;'> ");
                    if (OrderBy == "CalcHRRating")
                    {
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["CalcHRRating"]))));
                    }
                    else
                    {
                        GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["NormFormVal"]))));
                    }
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" <td style='text-align:right;'> ");
                    // Weightage is parsed with Val and shown with two decimals, so "25" shows as
                    // 25.00.
                    GetTopTenRatedDetail.Append(string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[gRow]["WtgPer"]))));
                    GetTopTenRatedDetail.Append(" </td> ");
                    GetTopTenRatedDetail.Append(" </tr> ");
                }

                GetTopTenRatedDetail.Append(" </tbody></table> ");
            }

            if (Convert.ToString(objUserSetUp.PMSNormForm ?? "").Trim() == "" && OrderBy == "NormFormVal")
            {
                result = Convert.ToString(OrderBy);
            }
            else if (Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "").Trim() == "" && OrderBy == "CalcHRRating")
            {
                result = Convert.ToString(OrderBy);
            }
            else if (GlobalFunctions.gException != null && (GlobalFunctions.gException.Message == "Divide by zero error encountered." || GlobalFunctions.gException.Message == "ORA-01476: divisor is equal to zero"))
            {
                if (OrderBy == "NormFormVal")
                {
                    result = Convert.ToString("NormFormValDividebyzero");
                }
                else
                {
                    result = Convert.ToString("CalcHRRatingDividebyzero");
                }
            }
            else
            {
                result = Convert.ToString(GetTopTenRatedDetail.ToString());
            }

            return result.ToString();
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Turns rows into chart data chosen by rptType. With no type it returns the strLabel and
    /// strValue columns as two parallel string arrays. KPISummary and GoalCatSummary return
    /// dataCat, the distinct labels, and objdata, one KPISummary per distinct PeriodAlias holding
    /// that period's values. Null or empty input gives null; an exception gives false.
    /// </summary>
    private static object getGraphData(DataTable dt, string strLabel, string strValue, string rptType = "")
    {
        try
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                DataTable dtNew = new DataTable();
                string[] dataCat = null;
                string[] dataVal = null;
                if (rptType == "KPISummary")
                {
                    DataView dvDataCat = new DataView();
                    DataView dv = new DataView();
                    dvDataCat.Table = dt;
                    KPISummary objKPISummary = null;
                    List<KPISummary> objdata = new List<KPISummary>();
                    // ToTable(true, column) keeps one row per distinct value, giving the period
                    // list and the category list that drive the pivot.
                    DataTable dtUniquePeriod = dt.DefaultView.ToTable(true, "PeriodAlias");
                    DataTable dtUniqueCategory = dt.DefaultView.ToTable(true, "label");
                    dataCat = dtUniqueCategory.AsEnumerable().Select(x => Convert.ToString(x["label"])).ToArray();

                    for (int i = 0; i < dtUniquePeriod.Rows.Count; i++)
                    {
                        objKPISummary = new KPISummary();
                        objKPISummary.DatasetLabels = Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]);
                        // The row filter narrows the shared view to the current period. It is
                        // cleared again at the end of each pass so the next period starts from all
                        // rows.
                        dvDataCat.RowFilter = "PeriodAlias='" + Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]) + "'";
                        dtNew = dvDataCat.ToTable();
                        // Padding runs whenever this period holds fewer rows than the whole table.
                        // Since each period has at least one row, that is every case with more
                        // than one period.
                        if (dt.Rows.Count != dtNew.Rows.Count)
                        {
                            for (int j = 0; j < dtUniqueCategory.Rows.Count; j++)
                            {
                                // The category match ignores case when checking whether this
                                // period already has the label.
                                bool data = dtNew.Select().ToList().Exists(row => (row["label"].ToString().ToUpper() == dtUniqueCategory.Rows[j]["label"].ToString().ToUpper()));
                                if (!data)
                                {
                                    DataRow newrow = dtNew.NewRow();
                                    // Values are given by position, so dt's columns must be
                                    // PeriodAlias, label and value in that order for the padded
                                    // row to line up.
                                    dtNew.Rows.Add(dtUniquePeriod.Rows[i]["PeriodAlias"].ToString(), dtUniqueCategory.Rows[j]["label"].ToString(), "0");
                                }
                            }
                            //filter column label
                            dv.Table = dtNew;
                            // After padding, rows are sorted by label ascending and the series
                            // follows that order. Example: categories A, B, C and a period holding
                            // only B=4 give the values "0", "4", "0".
                            dv.Sort = "label ASC";
                            dtNew = dv.ToTable();
                        }

                        objKPISummary.DatasetValues = dtNew.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        dvDataCat.RowFilter = string.Empty;
                        objdata.Add(objKPISummary);
                    }

                    return new { dataCat, objdata };
                }
                else if (rptType == "GoalCatSummary")
                {
                    // Builds each period's series in dtColumnFilter, a fresh
                    // label/PeriodAlias/value table. It adds rows in category-list order and then
                    // sorts them by label.
                    DataView dvDataCat = new DataView();
                    dvDataCat.Table = dt;
                    KPISummary objKPISummary = null;
                    List<KPISummary> objdata = new List<KPISummary>();
                    DataTable dtUniqueCategory = dt.DefaultView.ToTable(true, "label");
                    DataTable dtUniquePeriod = dt.DefaultView.ToTable(true, "PeriodAlias");
                    DataTable dtColumnFilter = null;

                    dataCat = dtUniqueCategory.AsEnumerable().Select(x => Convert.ToString(x["label"])).ToArray();

                    for (int i = 0; i < dtUniquePeriod.Rows.Count; i++)
                    {
                        objKPISummary = new KPISummary();
                        objKPISummary.DatasetLabels = Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]);
                        dvDataCat.RowFilter = "PeriodAlias='" + Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]) + "'";
                        dtNew = dvDataCat.ToTable();
                        dtColumnFilter = new DataTable();
                        dtColumnFilter.Columns.Add("label", typeof(string));
                        dtColumnFilter.Columns.Add("PeriodAlias", typeof(string));
                        dtColumnFilter.Columns.Add("value", typeof(string));
                        // Rebuilding is skipped when the period's row count equals the category
                        // count. In that case the filtered rows are used as they stand, without
                        // sorting.
                        if (dtUniqueCategory.Rows.Count != dtNew.Rows.Count)
                        {
                            for (int j = 0; j < dtUniqueCategory.Rows.Count; j++)
                            {
                                bool data = dtNew.Select().ToList().Exists(row => row["label"].ToString().ToUpper() == dtUniqueCategory.Rows[j]["label"].ToString().ToUpper());
                                DataRow newrow = dtColumnFilter.NewRow();
                                if (data == false)
                                {

                                    // Example: categories A, B, C and a period holding A=3 and C=5
                                    // give rows A=3, B=0, C=5 and the series "3", "0", "5".
                                    dtColumnFilter.Rows.Add(dtUniqueCategory.Rows[j]["label"], Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]), "0");
                                }
                                else
                                {
                                    // With two or more rows, every row whose label exactly equals
                                    // the category is copied, so a repeated category adds more
                                    // than one value. With a single row, that row's value is used
                                    // directly.
                                    if (dtNew.Rows.Count >= 2)
                                    {
                                        for (int k = 0; k < dtNew.Rows.Count; k++)
                                        {
                                            if (dtUniqueCategory.Rows[j]["label"].ToString() == dtNew.Rows[k]["label"].ToString())
                                            {
                                                dtColumnFilter.Rows.Add(dtUniqueCategory.Rows[j]["label"], Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]), Convert.ToString(dtNew.Rows[k]["value"]));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dtColumnFilter.Rows.Add(dtUniqueCategory.Rows[j]["label"], Convert.ToString(dtUniquePeriod.Rows[i]["PeriodAlias"]), Convert.ToString(dtNew.Rows[0]["value"]));
                                    }
                                }
                            }
                            //filter column label
                            DataView dvColumnFilter = new DataView(dtColumnFilter);
                            dvColumnFilter.Sort = "label ASC";
                            dtColumnFilter = dvColumnFilter.ToTable();
                        }

                        // When counts match, the period's own value column is the series;
                        // otherwise the rebuilt, sorted dtColumnFilter is.
                        if (dtUniqueCategory.Rows.Count == dtNew.Rows.Count)
                        {
                            objKPISummary.DatasetValues = dtNew.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        }
                        else
                        {
                            objKPISummary.DatasetValues = dtColumnFilter.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        }


                        dvDataCat.RowFilter = string.Empty;
                        objdata.Add(objKPISummary);
                    }

                    return new { dataCat, objdata };
                }
                else
                {
                    // Default chart: one category and one value per row, in table order.
                    dataCat = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                    dataVal = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                    return new { dataCat, dataVal };
                }
            }
            else
            {
                return null;
            }
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Returns " AND " + AllowALL + " AND " + RestrictALL from the session when both keys are set.
    /// It returns an empty string when either key is missing, so callers can pass the result
    /// through unconditionally.
    /// </summary>
    private static string GetFilter()
    {
        StringBuilder strfilter = new StringBuilder();
        if (HttpContext.Current.Session["AllowALL"] != null && HttpContext.Current.Session["RestrictALL"] != null)
        {
            strfilter.Append(" AND ");
            strfilter.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
            strfilter.Append(" AND ");
            strfilter.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));
        }
        return strfilter.ToString();
    }

    /// <summary>
    /// Reloads the page with a freshly encoded reqFor of "hr" or "hod" and the matching menu order
    /// id, which resets all page state. Passing false to Redirect lets the current request finish
    /// instead of aborting its thread.
    /// </summary>
    protected void btnRefersh_Click(object sender, EventArgs e)
    {
        StringBuilder urr = new StringBuilder();

        if (hdnCall.Value == "hr")
        {
            urr.Append("~/PMS/PMSDashBoard.aspx?reqFor=" + General.EncodeData("hr"));
            urr.Append("&mnusr=menu__");
            urr.Append(General.getMenuOrderId(765));
        }
        else
        {
            urr.Append("~/PMS/PMSDashBoard.aspx?reqFor=" + General.EncodeData("hod"));
            urr.Append("&mnusr=menu__");
            urr.Append(General.getMenuOrderId(775));
        }
        Response.Redirect(urr.ToString(), false);
    }

    /// <summary>
    /// Opens the goal achievement summary with the current query string, so reqFor and mnusr carry
    /// over.
    /// </summary>
    protected void btnSummary_Click(object sender, EventArgs e)
    {
        Response.Redirect("GoalAchievementSummary.aspx?" + Request.QueryString);
    }


    /// <summary>
    /// One chart series: DatasetLabels holds the period alias, and DatasetValues holds one value
    /// string per category.
    /// </summary>
    public class KPISummary
    {
        private string _dsLabels;
        private string[] _dsValues;

        public string DatasetLabels
        {
            get { return _dsLabels; }
            set { _dsLabels = value; }
        }
        public string[] DatasetValues
        {
            get { return _dsValues; }
            set { _dsValues = value; }
        }
    }
    /// <summary>
    /// Id and display alias of one appraisal period, returned in arrays by the static
    /// FillAppraisalPeriod.
    /// </summary>
    public class ApraisalDetails
    {
        int _PeriodId;
        string _PeriodAlias;
        public int PeriodId
        {
            get { return _PeriodId; }
            set { _PeriodId = value; }
        }
        public string PeriodAlias
        {
            get { return _PeriodAlias; }
            set { _PeriodAlias = value; }
        }
    }
    /// <summary>
    /// Id and name of one goal category, returned in arrays by the static FillGoalCategory.
    /// </summary>
    public class GoalCategory
    {
        int _GoalCategoryId;
        string _GoalCategoryName;
        public int GoalCategoryId
        {
            get { return _GoalCategoryId; }
            set { _GoalCategoryId = value; }
        }
        public string GoalCategoryName
        {
            get { return _GoalCategoryName; }
            set { _GoalCategoryName = value; }
        }
    }
}
