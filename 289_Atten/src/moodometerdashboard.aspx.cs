/*
 * Serves a mood dashboard page that shows counts or percentages of five mood types (Excellent,
 * Happy, Average, Bad, Worst) for a chosen month. On first load, Page_Load fills the month, year
 * and Count/Percentage lists and selects the current month. It then calls GetDateWiseData and
 * GetMonthWiseData, which fetch rows from HomePageComp and pivot them into tables bound to four
 * grids. The filter buttons turn a chosen grade, branch, department or ID into a SQL fragment for
 * those loads, while dropdown changes and paging reload them with no filter. The static page
 * methods LoadGraph1 and LoadGraph4 serve chart data to client script, and both shape it through
 * getGraphData.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Web.Configuration;
using BridaFen;
using System.Data.OleDb;
using System.Web.Services;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
public partial class Atten_MoodoMeterDashBoard : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt from the session's Provider value at the start of each data load, so no instance is
    /// carried from one call to the next.
    /// </summary>
    private HomePageComp ObjHomePageComp = null;
    /// <summary>
    /// Holds the raw rows from the latest date-wise or month-wise query. Each load overwrites it,
    /// so its contents reflect whichever load ran last.
    /// </summary>
    protected DataTable dtTotal = null;
    /// <summary>
    /// Date-wise pivot with one row per entry date, bound to both GridView1 and GridView2.
    /// </summary>
    protected DataTable dtMoodType = null;
    /// <summary>
    /// Month-wise pivot holding one summary row for the selected month, bound to both GridView3 and
    /// GridView4.
    /// </summary>
    protected DataTable dtMoodTypeByMonth = null;
    /// <summary>
    /// Scratch row that GetDateWiseData fills for the date being built; nwMonthRow plays the same
    /// part in GetMonthWiseData.
    /// </summary>
    DataRow nwRow = null;
    DataRow nwMonthRow = null;
    /// <summary>
    /// One chart dataset for the six-month view. DatasetLabels holds a mood type, and DatasetValues
    /// holds its value for each month in the same order as the Label array returned by
    /// getGraphData.
    /// </summary>
    public class KPISummary
    {
        public string DatasetLabels { get; set; }
        public string[] DatasetValues { get; set; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {

        // Setup runs only on the first request. On postbacks the lists keep their items and
        // selections, and the event handlers reload the grids.
        if (!IsPostBack)
        {
            // The menu title comes from the mnusr query value; a missing value is treated as
            // empty.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Role and page-access checks run before any data is read. When ValidatePageAccess
            // returns 0 the method stops, leaving the lists and grids unfilled.
            General.ValidateRoleEmp("3,4");
            General.GetCurrentEmp();
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            { return; }
              // Every grid uses the shared page size and starts on its first page.
              GridView1.PageSize = General.GridPageSize;
              GridView2.PageSize = General.GridPageSize;
              GridView3.PageSize = General.GridPageSize;
              GridView4.PageSize = General.GridPageSize;

              GridView1.PageIndex = 0;
              GridView2.PageIndex = 0;
              GridView3.PageIndex = 0;
              GridView4.PageIndex = 0;

            hdnTodayDt.Value =Convert.ToString(DateTime.Today.Date);
            hdnSelectedDate.Value = Convert.ToString(DateTime.Today.Date);
            lblDate.Text = DateTime.Today.Date.ToString("dd-MMM-yy");            
            // The month and year lists must be filled before the current month and year are
            // selected below, so those selections have items to match.
            FillMonth();
            FillYear();
            // No item is selected explicitly, so Count, the first item added, is the default and
            // both sections first show counts.
            drpSelected.Items.Add(new ListItem("Count", "Count"));
            drpSelected.Items.Add(new ListItem("Percentage", "Percentage"));

            drpMnthSelected.Items.Add(new ListItem("Count", "Count"));
            drpMnthSelected.Items.Add(new ListItem("Percentage", "Percentage"));

            // Month values are 1 to 12 as set in FillMonth, matching DateTime.Month, so the
            // current month is selected by its number. The year is selected from whatever FillYear
            // loaded.
            drpMonth.SelectedValue = Convert.ToString(DateTime.Today.Date.Month);
            drpYear.SelectedValue = Convert.ToString(DateTime.Today.Date.Year);

            drpMonth1.SelectedValue = Convert.ToString(DateTime.Today.Date.Month);
            drpYear1.SelectedValue = Convert.ToString(DateTime.Today.Date.Year);

            // Both sections start unfiltered.
            GetDateWiseData("");
            GetMonthWiseData("");
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only lets the page theme be set during PreInit, before controls are built, so
        // the lookup has to happen here rather than in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    #region Moodometer Whole Month Data
    /// <summary>
    /// Static page method called from client script. It cannot reach page controls, so the provider
    /// comes from the session. It returns whatever getGraphData builds, or false when anything
    /// throws.
    /// </summary>
    [WebMethod]
    public static object LoadGraph1(string pFilter, string GRBR, string CallFrom,string CurrDate,string CalfromPrevnxt,string strDateOfMnth, string LastDateOfMnth)
    {
        try
        {
            // GRBR is appended to the filter as one fragment. An empty CallFrom falls back to Date
            // as the mode passed to GetMoodoMeterByDate.
            pFilter = pFilter + GRBR;
            HomePageComp objHmComp = new HomePageComp(System.Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DataTable dtPrevious = objHmComp.GetMoodoMeterByDate(pFilter, (CallFrom == "") ? "Date" : CallFrom, CurrDate,strDateOfMnth,LastDateOfMnth);

            // The 'value' column feeds the returned Label array and the 'labels' column feeds
            // Value, both in row order.
            return getGraphData(dtPrevious,"value","labels");
        }
        catch(Exception e) {
            // Any exception yields false instead of chart data, so the caller has to tell false,
            // null and an object apart.
            return false;
        }


    }
    #endregion

    #region Moodometer 6 Month Graaph Logic
    /// <summary>
    /// Page method returning per-month mood percentages for the six months ending with the current
    /// one. getGraphData shapes them into one dataset per mood type.
    /// </summary>
    [WebMethod]
    public static object LoadGraph4(string pFilter, string GRBR, string CallFrom, string strDateOfMnth, string LastDateOfMnth)
    {
        try
        {
            
            pFilter = pFilter + GRBR;
            int currentMonth = DateTime.Today.Date.Month;

            // The window starts on the first day of the month five months back and ends on the
            // last day of the current month. In March, for example, the start is the first of
            // October and the end is one day before the first of April.
            var strMnth = DateTime.Now.AddMonths(-5);
            DateTime startDate = new DateTime(Convert.ToInt32(strMnth.Year), Convert.ToInt32(strMnth.Month), 1);
            DateTime endDate = startDate.AddMonths(6).AddDays(-1);

            HomePageComp objHmComp = new HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            // Both dates go to the query as current-culture strings produced by Convert.ToString.
            DataTable dtTotal = objHmComp.GetLastSixMnthMoodoMeter(Convert.ToString(startDate), Convert.ToString(endDate));
            // Output columns are untyped. The value column receives each row's share of its month
            // as a percentage rounded to two decimals.
            DataTable dt = new DataTable();
            dt.Columns.Add("MonthID");
            dt.Columns.Add("label");
            dt.Columns.Add("MoodType");
            dt.Columns.Add("value");
            if (dtTotal != null)
            {
                
                if (dtTotal.Rows.Count > 0)
                {
                    DataRow row = null;
                    if (dt != null)
                    {
                        // The loop is driven by distinct labels, one per month, so each month's
                        // percentages are computed over that month's rows only.
                        var distinctValues = new DataView(dtTotal);
                        DataTable distinctValuess = distinctValues.ToTable(true, new string[] { "label" });
                        decimal dPercent = 0;
                        string strEmp = "";
                        DataView dv = new DataView();
                        dv.Table = dtTotal;
                        for (int j = 0; j < distinctValuess.Rows.Count; j++)
                        {
                            // Narrows dv to one month's rows; the filter is cleared again once the
                            // inner loop ends.
                            dv.RowFilter = "label='" + Convert.ToString(distinctValuess.Rows[j]["label"]) + "' ";
                            foreach (DataRowView i in dv)
                            {
                                row = dt.NewRow();
                                // Each row's value is multiplied by 100 and divided by the sum of
                                // value over the month's filtered rows, so values 3 and 1 give 75
                                // and 25. The sum is recomputed for each row from a fresh copy of
                                // the view. A month that sums to zero throws, and the catch
                                // returns false.
                                dPercent = ((decimal)((Convert.ToInt32(Conversion.Val(Convert.ToString(i["value"]))) ) * 100) / Convert.ToDecimal(dv.ToTable().Compute("SUM(value)",string.Empty)));
                                row["label"] = Convert.ToString(i["label"]);
                                row["MoodType"] = Convert.ToString(i["MoodType"]);
                                row["value"] = Math.Round(dPercent, 2);
                                row["MonthID"] = Convert.ToString(i["MonthID"]);
                                dt.Rows.Add(row);
                            }
                            dv.RowFilter = string.Empty;
                        }

                    }
                    
                }

            }
            dt.TableName = "Table";
            // SixMonth selects the dataset-per-mood branch of getGraphData, which reads the label,
            // MonthID, MoodType and value columns of dt.
            return getGraphData(dt, "label", "value", "SixMonth");
        }
        catch (Exception e)
        {
            return false;
        }
    }

    /// <summary>
    /// Turns a table into chart arrays. In SixMonth mode it returns Label, with one entry per
    /// distinct label and MonthID pair, and Values, with one KPISummary per distinct MoodType. Any
    /// other mode returns parallel Label and Value arrays read straight from the named columns. It
    /// returns null for a null or empty table and false when an exception is thrown.
    /// </summary>
    private static object getGraphData(DataTable dt, string strLabel, string strValue,string rptType="")
    {
        DataTable dtnew = new DataTable();
        try
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                string[] arrLable; string[] arrValue;
                if (rptType == "SixMonth")
                {
                    DataView dv = new DataView();
                    dv.Table = dt;
                    KPISummary _KPISummary = null;
                    List<KPISummary> _KPISummaryList = new List<KPISummary>();
                    // Distinct label and MonthID pairs form the category axis in first-seen order.
                    // Each dataset's values must line up with it position by position.
                    DataTable dtUniqueCategory = dt.DefaultView.ToTable(true, new string[] { "label", "MonthID" });
                    DataTable dtMonthTypes = dt.DefaultView.ToTable(true, new string[] { "MoodType" });
                    DataTable dtTemp = null;
                    arrLable = dtUniqueCategory.AsEnumerable().Select(x => Convert.ToString(x["label"])).ToArray();
                    for (int i = 0; i < dtMonthTypes.Rows.Count; i++)
                    {
                        _KPISummary = new KPISummary();
                        _KPISummary.DatasetLabels = Convert.ToString(dtMonthTypes.Rows[i]["MoodType"]);
                        // Selects the rows of one mood type. When their count matches the category
                        // count they are used as they are; otherwise dtTemp rebuilds the list with
                        // gaps filled.
                        dv.RowFilter = "MoodType='" + Convert.ToString(dtMonthTypes.Rows[i]["MoodType"]) + "'";
                        dtnew = dv.ToTable();

                        dtTemp = new DataTable();
                        dtTemp.Columns.Add("MonthID", typeof(string));
                        dtTemp.Columns.Add("label", typeof(string));
                        dtTemp.Columns.Add("MoodType", typeof(string));
                        dtTemp.Columns.Add("value", typeof(string));
                        // Gap filling walks every category: a missing month gets "0" and a present
                        // one copies its value. With months Jan, Feb and Mar, and Bad present only
                        // in Feb at 12.5, the values become 0, 12.5, 0.
                        if (dtUniqueCategory.Rows.Count != dtnew.Rows.Count)
                        {
                            for (int k = 0; k < dtUniqueCategory.Rows.Count; k++)
                            {
                                // This presence check ignores case, while the copy loop below
                                // compares labels exactly.
                                bool ifemp = dtnew.Select().ToList().Exists(row => row["label"].ToString().ToUpper() == dtUniqueCategory.Rows[k]["label"].ToString().ToUpper());
                                DataRow dtRow1 = dtTemp.NewRow();
                                if (!ifemp)
                                {
                                    dtTemp.Rows.Add(dtUniqueCategory.Rows[k]["MonthID"], dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtMonthTypes.Rows[i]["MoodType"]), "0");
                                }
                                else
                                {
                                    // With a single row for this mood type, that row is copied
                                    // directly. With two or more, rows are searched for a label
                                    // equal to the category, and each exact match adds an entry.
                                    if (dtnew.Rows.Count >= 2)
                                    {
                                        for (int j = 0; j < dtnew.Rows.Count; j++)
                                        {
                                            if (dtUniqueCategory.Rows[k]["label"].ToString() == dtnew.Rows[j]["label"].ToString())
                                            {
                                                dtTemp.Rows.Add(dtUniqueCategory.Rows[k]["MonthID"], dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtMonthTypes.Rows[i]["MoodType"]), Convert.ToString(dtnew.Rows[j]["value"]));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dtTemp.Rows.Add(dtUniqueCategory.Rows[k]["MonthID"], dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtMonthTypes.Rows[i]["MoodType"]), Convert.ToString(dtnew.Rows[0]["value"]));
                                    }
                                }
                            }
                        }
                        // Equal counts take the filtered rows directly, in view order, without
                        // matching them to categories.
                        if (dtUniqueCategory.Rows.Count == dtnew.Rows.Count)
                        {
                                _KPISummary.DatasetValues = dtnew.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        }
                        else
                        {
                            List<string> lst = new List<string>();
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                lst.Add(dr["value"].ToString());
                            }
                            _KPISummary.DatasetValues = lst.ToArray();
                        }
                        // The filter is cleared so the next mood type's rows are selected from the
                        // whole table.
                        dv.RowFilter = string.Empty;
                        _KPISummaryList.Add(_KPISummary);
                    }
                    // For a page method, the anonymous object is serialized to JSON for the caller
                    // under the property names Label and Values.
                    return new { Label = arrLable, Values = _KPISummaryList };
                }
                else
                {
                    // Both arrays follow table row order, so Label[n] and Value[n] come from the
                    // same row.
                    arrLable = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                    arrValue = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                    return new { Label = arrLable, Value = arrValue };
                }
            }
            else
            {
                return null;
            }
        }
        catch (Exception e)
        {
            return false;
        }
    }
    #endregion

    #region Moodometer Date wise & Month Wise Data wise Requirewd Code

    /// <summary>
    /// Doubles each single quote so a value containing one stays inside the quoted SQL literal it
    /// is placed in. Null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Passes a value on only when it parses as a 64-bit integer, re-emitting the parsed number, so
    /// "12" stays 12. Anything else, including an empty selection, becomes the SQL keyword NULL.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    /// <summary>
    /// Builds one extra condition for the date-wise query from the chosen filter type and value.
    /// Text columns are quoted through SqlText and ID columns go through SqlNumber. Under standard
    /// SQL a comparison with NULL matches no rows, so a non-numeric ID gives an empty result. An
    /// unrecognised filter type leaves the fragment empty, so everything loads.
    /// </summary>
    protected void btnFilter2_Click(object sender, EventArgs e)
    {

        string pFilter = "";
        if (ddlMainFilter2.SelectedItem.Value == "Grade")
            pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Branch")
            pFilter = " and empinfo.br_code='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Department")
            pFilter = " and empinfo.dept='" + SqlText(ddlFilter2.SelectedItem.Value) + "'";
        if (ddlMainFilter2.SelectedItem.Value == "Division")
            pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        if (ddlMainFilter2.SelectedItem.Value == "Unit")
            pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        if (ddlMainFilter2.SelectedItem.Value == "Category")
            pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        if (ddlMainFilter2.SelectedItem.Value == "Group")
            pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        if (ddlMainFilter2.SelectedItem.Value == "Designation")
            pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        if (ddlMainFilter2.SelectedItem.Value == "Company")
            pFilter = " and empinfo.Compid=" + SqlNumber(ddlFilter2.SelectedItem.Value);
        // The filter applies only to this load; later dropdown changes and paging call
        // GetDateWiseData with an empty filter.
        GetDateWiseData(pFilter);
    }

    /// <summary>
    /// Sets the selected filter item's value to empty and reloads the date-wise section with no
    /// filter.
    /// </summary>
    protected void btnReset2_Click(object sender, EventArgs e)
    {
        ddlFilter2.SelectedItem.Value = "";
        GetDateWiseData("");
    }

    /// <summary>
    /// Same mapping as btnFilter2_Click, applied to the month-wise section through ddlMainFilter3
    /// and ddlFilter3.
    /// </summary>
    protected void btnFilter3_Click(object sender, EventArgs e)
    {

        string pFilter = "";
        if (ddlMainFilter3.SelectedItem.Value == "Grade")
            pFilter = " and empinfo.gr_code='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Branch")
            pFilter = " and empinfo.br_code='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Department")
            pFilter = " and empinfo.dept='" + SqlText(ddlFilter3.SelectedItem.Value) + "'";
        if (ddlMainFilter3.SelectedItem.Value == "Division")
            pFilter = " and empinfo.DivisionId=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        if (ddlMainFilter3.SelectedItem.Value == "Unit")
            pFilter = " and empinfo.UnitID=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        if (ddlMainFilter3.SelectedItem.Value == "Category")
            pFilter = " and empinfo.CategoryID=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        if (ddlMainFilter3.SelectedItem.Value == "Group")
            pFilter = " and empinfo.GroupId=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        if (ddlMainFilter3.SelectedItem.Value == "Designation")
            pFilter = " and empinfo.DesigId=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        if (ddlMainFilter3.SelectedItem.Value == "Company")
            pFilter = " and empinfo.Compid=" + SqlNumber(ddlFilter3.SelectedItem.Value);
        GetMonthWiseData(pFilter);
    }

    /// <summary>
    /// Counterpart of btnReset2_Click for the month-wise section.
    /// </summary>
    protected void btnReset3_Click(object sender, EventArgs e)
    {
        ddlFilter3.SelectedItem.Value = "";
        GetMonthWiseData("");
    }

    /// <summary>
    /// Month, year and Count/Percentage changes each rebuild the date-wise section with no filter,
    /// so a filter applied earlier is dropped.
    /// </summary>
    protected void drpMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetDateWiseData("");
    }

    protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetDateWiseData("");

    }

    protected void drpSelected_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetDateWiseData("");
    }

    /// <summary>
    /// Month, year and Count/Percentage changes each rebuild the month-wise section with no filter,
    /// dropping any earlier filter.
    /// </summary>
    protected void drpMonth1_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetMonthWiseData("");
    }

    protected void drpYear1_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetMonthWiseData("");
    }

    protected void drpMnthSelected_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetMonthWiseData("");
    }

    /// <summary>
    /// Loads the selected month's rows and pivots them into dtMoodType, with one row per entry date
    /// and a column per mood type. The Count/Percentage choice decides which panel is shown, which
    /// source column fills the mood cells and how Total is worked out. Empty results and exceptions
    /// both show lblGraph3Msg and hide both panels.
    /// </summary>
    private void GetDateWiseData(string pFilter = "")
    {
        try
        {
            DataTable dtDateNow = new DataTable();
            ObjHomePageComp = new HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));

            if (drpSelected.SelectedValue == "Count")
            {
                pnlMoodoCnt.Visible = true;
                pnlMoodoPercentage.Visible = false;
            }
            else
            {
                pnlMoodoPercentage.Visible = true;
                pnlMoodoCnt.Visible = false;
            }
            string strreportType = string.Empty;
            string strReportOn = "DayWise";
            strreportType = drpSelected.SelectedValue;
            // The range covers the whole selected month. Month 2 of a leap year gives the 1st
            // through the 29th, because adding a month and then subtracting a day lands on the
            // month's last day.
            DateTime startDate = new DateTime(Convert.ToInt32(drpYear.SelectedValue), Convert.ToInt32(drpMonth.SelectedValue), 1);
            DateTime endDate = startDate.AddMonths(1).AddDays(-1);
            // Dates are sent as current-culture strings, and pFilter is passed on unchanged.
            dtTotal = ObjHomePageComp.GetMoodoMeterTotCntPercentage(strreportType, pFilter, strReportOn, Convert.ToString(startDate), Convert.ToString(endDate));
            // Hiding lblGraph4Msg here as well means a date-wise reload also clears the month-wise
            // message without reloading that section.
            lblGraph3Msg.Visible = false;
            lblGraph4Msg.Visible = false;
            // Columns are untyped, so cells hold strings such as "0" or "0.00", and Total takes
            // either an int or a formatted string.
            dtMoodType = new DataTable();
            dtMoodType.Columns.Add("Date");
            dtMoodType.Columns.Add("Excellent");
            dtMoodType.Columns.Add("Happy");
            dtMoodType.Columns.Add("Average");
            dtMoodType.Columns.Add("Bad");
            dtMoodType.Columns.Add("Worst");
            dtMoodType.Columns.Add("Total");
            
            if (dtTotal != null)
            {
                if (dtTotal.Rows.Count > 0)
                {
                    var distinctValues = new DataView(dtTotal);
                    // Produces one output row per distinct Entrydate, in the order the dates first
                    // appear in dtTotal.
                    DataTable distinctValuess = distinctValues.ToTable(true, new string[] { "Entrydate" });
                    int intTotal = 0;
                    decimal dPercentTotal = 0;
                    for (int j = 0; j < distinctValuess.Rows.Count; j ++)
                     {
                        // Totals are reset for each date so one date's sum never carries into the
                        // next.
                        intTotal = 0; 
                        dPercentTotal = 0;
                        DataView dv = new DataView();
                        dv.Table = dtTotal;
                        // Selects the source rows for this date, written between # signs as a
                        // DataView date literal.
                        dv.RowFilter = "Entrydate= #" + Convert.ToDateTime(distinctValuess.Rows[j]["Entrydate"]) + "#";
                       
                        // Each mood cell starts at zero in the current mode's format, so a mood
                        // with no row for this date still shows 0 or 0.00.
                        nwRow = dtMoodType.NewRow();
                        nwRow["Excellent"] = drpSelected.SelectedValue == "Count"? "0" : "0.00";
                        nwRow["Happy"] = drpSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwRow["Average"] = drpSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwRow["Bad"] = drpSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwRow["Worst"] = drpSelected.SelectedValue == "Count" ? "0" : "0.00";
                        if (dv != null)
                        {
                            if (dv.Count > 0)
                            {
                                foreach (DataRowView i in dv)
                                {
                                    // A MoodType other than the five named ones fills no column
                                    // but still adds to the running total. If a mood type repeats
                                    // on one date, its last row's value is the one shown.
                                    if (drpSelected.SelectedValue == "Count")
                                    {
                                        if (Convert.ToString(i["MoodType"]) == "Excellent")
                                        {
                                            nwRow["Excellent"] = Convert.ToString(i["MoodCount"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Happy")
                                        {
                                            nwRow["Happy"] = Convert.ToString(i["MoodCount"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Average")
                                        {
                                            nwRow["Average"] = Convert.ToString(i["MoodCount"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Bad")
                                        {
                                            nwRow["Bad"] = Convert.ToString(i["MoodCount"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Worst")
                                        {
                                            nwRow["Worst"] = Convert.ToString(i["MoodCount"]);
                                        }
                                        // Conversion.Val reads the leading number from the text
                                        // and gives 0 for empty text, so a blank count adds
                                        // nothing.
                                        intTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                    }
                                    else
                                    {
                                        if (Convert.ToString(i["MoodType"]) == "Excellent")
                                        {
                                            nwRow["Excellent"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Happy")
                                        {
                                            nwRow["Happy"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Average")
                                        {
                                            nwRow["Average"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Bad")
                                        {
                                            nwRow["Bad"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Worst")
                                        {
                                            nwRow["Worst"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        dPercentTotal += Convert.ToDecimal(Conversion.Val(Convert.ToString(i["MoodPercentage"])) );
                                    }
                                   
                                }
                                // Percentages are summed, rounded to a whole number, then capped
                                // at 100. For example, 20.4 and 30.3 give 50.7, shown as 51.00,
                                // and a sum of 100.2 becomes 100.00.
                                dPercentTotal = Math.Round(dPercentTotal, 0);
                                // The Date column holds the Entrydate value as text.
                                nwRow["Date"] = Convert.ToString(distinctValuess.Rows[j]["Entrydate"]);
                                if (drpSelected.SelectedValue == "Count")
                                {
                                    nwRow["Total"] = intTotal;
                                }
                                else
                                {
                                    dPercentTotal = dPercentTotal > 100 ? 100 : dPercentTotal;
                                    nwRow["Total"] = String.Format("{0:0.00}", dPercentTotal) ;
                                }
                                dtMoodType.Rows.Add(nwRow);
                                dv.RowFilter = null;
                                dv.RowStateFilter = DataViewRowState.CurrentRows;
                            }
                        }
                    }

                    // Both grids get the same table; the panel visibility set above decides which
                    // one the user sees.
                    if (dtMoodType.Rows.Count > 0)
                    {
                        GridView1.DataSource = dtMoodType;
                        GridView1.DataBind();
                        GridView2.DataSource = dtMoodType;
                        GridView2.DataBind();
                    }
                }
                else
                {
                    lblGraph3Msg.Visible = true;
                    pnlMoodoPercentage.Visible = false;
                    pnlMoodoCnt.Visible = false;
                }
               
           }
            else
            {
                if (dtTotal == null || dtTotal.Rows.Count == 0)
                {
                    lblGraph3Msg.Visible = true;
                    pnlMoodoPercentage.Visible = false;
                    pnlMoodoCnt.Visible = false;
                }
            }
        }
        catch (Exception e)
        {
            // Any failure, such as a month or year value that does not parse, ends in the same
            // no-data state.
            lblGraph3Msg.Visible = true;
            pnlMoodoPercentage.Visible = false;
            pnlMoodoCnt.Visible = false;
        }
    }


    /// <summary>
    /// Loads the selected month as a single summary row in dtMoodTypeByMonth, bound to GridView3
    /// and GridView4. Count mode adds up MoodCount per mood type across every returned row, while
    /// Percentage mode takes each mood type's MoodPercentage as it comes. Empty results and
    /// exceptions show lblGraph4Msg and hide both month panels.
    /// </summary>
    private void GetMonthWiseData(string pFilter = "")
    {
        try
        {
            DataTable dtDateNow = new DataTable();
            ObjHomePageComp = new HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));
           
            if (drpMnthSelected.SelectedValue == "Count")
            {
                pnlMnthByTotal.Visible = true;
                pnlMnthByPer.Visible = false;
            }
            else
            {
                pnlMnthByPer.Visible = true;
                pnlMnthByTotal.Visible = false;
            }
            
            string strreportType = string.Empty;
            string strReportOn = "MonthWise";
            strreportType = drpMnthSelected.SelectedValue;
            // Same whole-month range as GetDateWiseData, built from drpYear1 and drpMonth1.
            DateTime startDate = new DateTime(Convert.ToInt32(drpYear1.SelectedValue), Convert.ToInt32(drpMonth1.SelectedValue), 1);
            DateTime endDate = startDate.AddMonths(1).AddDays(-1);
            
            dtTotal = ObjHomePageComp.GetMoodoMeterTotCntPercentage(strreportType, pFilter, strReportOn, Convert.ToString(startDate), Convert.ToString(endDate));
            lblGraph4Msg.Visible = false;
            dtMoodTypeByMonth = new DataTable();
            dtMoodTypeByMonth.Columns.Add("Month");
            dtMoodTypeByMonth.Columns.Add("Excellent");
            dtMoodTypeByMonth.Columns.Add("Happy");
            dtMoodTypeByMonth.Columns.Add("Average");
            dtMoodTypeByMonth.Columns.Add("Bad");
            dtMoodTypeByMonth.Columns.Add("Worst");
            dtMoodTypeByMonth.Columns.Add("Total");

            if (dtTotal != null)
            {
                if (dtTotal.Rows.Count > 0)
                {
                    var distinctValues = new DataView(dtTotal);
                    decimal dPercentTotal = 0;
                    int intExcellentTotal = 0;
                    int intHappyTotal = 0;
                    int intAverageTotal = 0;
                    int intBadTotal = 0;
                    int intWorstTotal = 0;
                        dPercentTotal = 0;

                        // Only one row is built: the query covers one month and every row of
                        // dtTotal is folded into it.
                        nwMonthRow = dtMoodTypeByMonth.NewRow();
                        nwMonthRow["Excellent"] = drpMnthSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwMonthRow["Happy"] = drpMnthSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwMonthRow["Average"] = drpMnthSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwMonthRow["Bad"] = drpMnthSelected.SelectedValue == "Count" ? "0" : "0.00";
                        nwMonthRow["Worst"] = drpMnthSelected.SelectedValue == "Count" ? "0" : "0.00";
                    DataView dv = new DataView();
                        dv.Table = dtTotal;
                        if (dv != null)
                        {
                            if (dv.Count > 0)
                            {
                                foreach (DataRowView i in dv)
                                {
                                    if (drpMnthSelected.SelectedValue == "Count")
                                    {
                                        if (Convert.ToString(i["MoodType"]) == "Excellent")
                                        {
                                            // Counts for the same mood type accumulate, so rows
                                            // Happy 4 and Happy 6 give Happy 10.
                                            intExcellentTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Happy")
                                        {
                                            intHappyTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Average")
                                        {
                                            intAverageTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Bad")
                                        {
                                            intBadTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Worst")
                                        {
                                            intWorstTotal += Convert.ToInt32(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                        }
                                        // All five cells are rewritten after each row, so they
                                        // hold the running sums. The Total accumulator adds every
                                        // count, including counts for mood types outside the five.
                                        nwMonthRow["Excellent"] = intExcellentTotal;
                                        nwMonthRow["Happy"] = intHappyTotal;
                                        nwMonthRow["Average"] = intAverageTotal;
                                        nwMonthRow["Bad"] = intBadTotal;
                                        nwMonthRow["Worst"] = intWorstTotal;
                                        dPercentTotal += Convert.ToDecimal(Conversion.Val(Convert.ToString(i["MoodCount"])));
                                    }
                                    else
                                    {
                                        // In Percentage mode a repeated mood type overwrites its
                                        // earlier value, while the total still adds every row.
                                        if (Convert.ToString(i["MoodType"]) == "Excellent")
                                        {
                                            nwMonthRow["Excellent"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Happy")
                                        {
                                            nwMonthRow["Happy"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Average")
                                        {
                                            nwMonthRow["Average"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Bad")
                                        {
                                            nwMonthRow["Bad"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        else if (Convert.ToString(i["MoodType"]) == "Worst")
                                        {
                                            nwMonthRow["Worst"] = Convert.ToString(i["MoodPercentage"]);
                                        }
                                        dPercentTotal += Convert.ToDecimal(Conversion.Val(Convert.ToString(i["MoodPercentage"])));
                                    }

                                }
                                // Count mode stores the rounded sum of counts as Total. Percentage
                                // mode caps the rounded sum at 100 and formats it with two
                                // decimals.
                                dPercentTotal = Math.Round(dPercentTotal, 0);
                                // The label is the displayed month text and year text joined by a
                                // hyphen, such as Mar followed by a hyphen and the year.
                                nwMonthRow["Month"] = drpMonth1.SelectedItem.Text + "-" + drpYear1.SelectedItem.Text;
                                if (drpMnthSelected.SelectedValue == "Count")
                                {
                                    nwMonthRow["Total"] = dPercentTotal;
                                }
                                else
                                {
                                    dPercentTotal = dPercentTotal > 100 ? 100 : dPercentTotal;
                                    nwMonthRow["Total"] = String.Format("{0:0.00}", dPercentTotal);
                                }
                                dtMoodTypeByMonth.Rows.Add(nwMonthRow);
                               
                            }
                        }

                    if (dtMoodTypeByMonth.Rows.Count > 0)
                    {
                        GridView3.DataSource = dtMoodTypeByMonth;
                        GridView3.DataBind();
                        GridView4.DataSource = dtMoodTypeByMonth;
                        GridView4.DataBind();
                    }
                }
                else
                {
                    lblGraph4Msg.Visible = true;
                    pnlMnthByPer.Visible = false;
                    pnlMnthByTotal.Visible = false;
                }


            }
            else
            {
                if (dtTotal == null || dtTotal.Rows.Count == 0)
                {
                    lblGraph4Msg.Visible = true;
                    pnlMnthByPer.Visible = false;
                    pnlMnthByTotal.Visible = false;
                }
            }
        }
        catch (Exception e)
        {
            lblGraph4Msg.Visible = true;
            pnlMnthByPer.Visible = false;
            pnlMnthByTotal.Visible = false;
        }
    }

    /// <summary>
    /// Both month lists get the same twelve items, each with a three-letter text and a value from 1
    /// to 12. Page_Load selects items by that value, and the data loads parse it into a DateTime
    /// month.
    /// </summary>
    private void FillMonth()
    {
        drpMonth.Items.Add(new ListItem("Jan", "1"));
        drpMonth.Items.Add(new ListItem("Feb", "2"));
        drpMonth.Items.Add(new ListItem("Mar", "3"));
        drpMonth.Items.Add(new ListItem("Apr", "4"));
        drpMonth.Items.Add(new ListItem("May", "5"));
        drpMonth.Items.Add(new ListItem("Jun", "6"));
        drpMonth.Items.Add(new ListItem("Jul", "7"));
        drpMonth.Items.Add(new ListItem("Aug", "8"));
        drpMonth.Items.Add(new ListItem("Sep", "9"));
        drpMonth.Items.Add(new ListItem("Oct", "10"));
        drpMonth.Items.Add(new ListItem("Nov", "11"));
        drpMonth.Items.Add(new ListItem("Dec", "12"));

        drpMonth1.Items.Add(new ListItem("Jan", "1"));
        drpMonth1.Items.Add(new ListItem("Feb", "2"));
        drpMonth1.Items.Add(new ListItem("Mar", "3"));
        drpMonth1.Items.Add(new ListItem("Apr", "4"));
        drpMonth1.Items.Add(new ListItem("May", "5"));
        drpMonth1.Items.Add(new ListItem("Jun", "6"));
        drpMonth1.Items.Add(new ListItem("Jul", "7"));
        drpMonth1.Items.Add(new ListItem("Aug", "8"));
        drpMonth1.Items.Add(new ListItem("Sep", "9"));
        drpMonth1.Items.Add(new ListItem("Oct", "10"));
        drpMonth1.Items.Add(new ListItem("Nov", "11"));
        drpMonth1.Items.Add(new ListItem("Dec", "12"));

    }

    /// <summary>
    /// Fills both year lists with the years that GetMoodoMeterYear returns, using the MoodoYear
    /// column as both text and value. With a null or empty table the lists stay as they are, and
    /// exceptions are swallowed, so Page_Load carries on either way.
    /// </summary>
    private void FillYear()
    {
        try
        {
            ObjHomePageComp = new HomePageComp(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt = ObjHomePageComp.GetMoodoMeterYear();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpYear.DataSource = dt;
                    drpYear.DataBind();
                    drpYear.DataTextField = "MoodoYear";
                    drpYear.DataValueField = "MoodoYear";
                    // This second DataBind is the one that applies the text and value fields set
                    // just above.
                    drpYear.DataBind();

                    drpYear1.DataSource = dt;
                    drpYear1.DataBind();
                    drpYear1.DataTextField = "MoodoYear";
                    drpYear1.DataValueField = "MoodoYear";
                    drpYear1.DataBind();
                }

            }
        }
        catch (Exception e)
        {

        }
    }

    

    private void GetMoodType(string MoodVal)
    {

    }

    #endregion

    #region Moodometer Date wise & Month Wise Data wise Requirewd Code

    /// <summary>
    /// Grid data is not kept across postbacks, so the date-wise table is rebuilt, without any
    /// filter, before the new page index is applied and the grid is rebound.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GetDateWiseData("");
        GridView1.PageIndex= e.NewPageIndex;
        GridView1.DataBind();
    }

    /// <summary>
    /// GetDateWiseData binds both date-wise grids, and then only this grid moves to the requested
    /// page.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GetDateWiseData("");
        GridView2.PageIndex = e.NewPageIndex;
        GridView2.DataBind();
    }

    /// <summary>
    /// Same pattern for the month-wise grids: GetMonthWiseData rebinds GridView3 and GridView4,
    /// then only this grid moves to the requested page.
    /// </summary>
    protected void GridView3_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GetMonthWiseData("");
        GridView3.PageIndex = e.NewPageIndex;
        GridView3.DataBind();
    }

    protected void GridView4_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GetMonthWiseData("");
        GridView4.PageIndex = e.NewPageIndex;
        GridView4.DataBind();
    }

    #endregion
}
