/*
 * Runs an expense dashboard page. On first load it checks page access and reads the caller role
 * from the query string. It then binds the expense heads and lists April–March financial years
 * from the earliest expense up to now. Postback handlers copy each hidden-field selection into a
 * label and rebuild an SQL filter fragment, which they keep in hdnFilterCond. Static page methods
 * take that fragment, a financial-year start, a date type and an employee status, and query
 * ExpenseEntry over the year's date range. They shape the resulting DataTable into label/value
 * arrays for client charts, and return null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using System.Web.Services;
using RenlaFen;

public partial class Expense_ExpenseDashboard : System.Web.UI.Page
{
    /// <summary>
    /// Only Page_Load assigns and reads this field; each static page method builds its own
    /// ExpenseEntry, because statics cannot reach instance state.
    /// </summary>
    private ExpenseEntry objExpenseEntry;

    #region "Page_Load()"

    /// <summary>
    /// Does all its setup only on the first GET, so postbacks keep the dropdown items and hidden
    /// values that view state restores.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // A result of 0 stops setup here, leaving the date type list, expense heads and year
            // list unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            // These values are the date-type keys passed as strDateType to every page method, so
            // the spelling "AprroveDate" must match what the data layer expects.
            ddlDate.Items.Add(new System.Web.UI.WebControls.ListItem("Expense Date", "ExpenseDt"));
            ddlDate.Items.Add(new System.Web.UI.WebControls.ListItem("Action Date", "AprroveDate"));

            // CallFrom arrives encoded and is decoded before comparison; "HOD" and "HR" are
            // matched case-insensitively, and any other value leaves both hidden fields unchanged.
            if (Request.QueryString["CallFrom"] != null)
            {
                string strCallFrom = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? ""));
                if (strCallFrom.ToUpper() == "HOD")
                {
                    hdnISHOD.Value = "1";
                    hdnCall.Value = "hod";
                }
                else if (strCallFrom.ToUpper() == "HR")
                {
                    hdnCall.Value = "hr";
                    // HR callers go through General.ValidateRoleEmp with the role list "3,7"; the
                    // hr value stored in hdnCall later makes GetFilterCondition add the session
                    // restriction clauses.
                    General.ValidateRoleEmp("3,7");
                }
            }
            // The chained assignment sets both the hidden status and the radio selection to "1" in
            // one step.
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
            RenlaFen.OtherExpense ObjOtherExpense = new RenlaFen.OtherExpense();
            // Fills SqlDataSource1 by reference; the dropdown then binds with ExpenseName as its
            // text and ExpenseID as its value.
            ObjOtherExpense.OtherExpenseView(ref SqlDataSource1);
            ddlExpenseHead.DataTextField = "ExpenseName";
            ddlExpenseHead.DataValueField = "ExpenseID";
            ddlExpenseHead.DataBind();

            objExpenseEntry = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // The earliest year is looked up by the selected date type, which on first load is the
            // first item, "ExpenseDt".
            DateTime minYear = objExpenseEntry.getMinExpenseYear(ddlDate.SelectedValue);
            // filter Date        
            DateTime curDate = DateTime.Today;

            // DateTime.MinValue signals that there are no expenses at all, so the whole content
            // area is hidden and no year list is built.
            if (minYear == DateTime.MinValue)
            {
                mainContent.Visible = false;
                lblErrMsg.Text = "Details not available.";
            }
            else
            {

                // An expense dated January–March belongs to the financial year that started the
                // previous April; for example, 10 Feb 2019 gives startYear 2018.
                if (minYear.Month <= 3)
                {
                    minYear = minYear.AddYears(-1);
                }

                int startYear = minYear.Year;
                int curYear = curDate.Year;

                StringBuilder s = new StringBuilder();

                // Counts down from the current calendar year to startYear, so the newest financial
                // year is listed first and becomes the default selection.
                while (startYear <= curYear)
                {
                    // The current calendar year is skipped while today is in January–March,
                    // because its April has not come. If today is 10 Feb 2024 and startYear is
                    // 2018, the first item is "April 2023 - March 2024" with value 2023; if today
                    // is 15 Jun 2024, it is "April 2024 - March 2025" with value 2024.
                    if (curDate.Month > 3 || (curYear != curDate.Year))
                    {
                        s.Clear();
                        s.Append("April ").Append(Convert.ToString(curYear));
                        s.Append(" - March ").Append(Convert.ToString(curYear + 1));
                        // The item value is just the starting year; GetFilterDates turns it back
                        // into 1 April of that year.
                        ddlCalYear.Items.Add(new System.Web.UI.WebControls.ListItem(s.ToString(), Convert.ToString(curYear)));
                    }

                    curYear -= 1;
                }
                // No filter labels are set yet, so the initial fragment is empty unless the hr
                // session clauses apply.
                hdnFilterCond.Value = GetFilterCondition();
            }

        }
    }

    /// <summary>
    /// The theme must be assigned in PreInit, since ASP.NET rejects theme changes later in the page
    /// lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Chart code
    /// <summary>
    /// A page method for the monthly totals chart. Like the other chart methods, it builds an
    /// ExpenseEntry from the session provider, applies the filter and status, and turns FromDate
    /// into a 1 April–31 March range. It returns the ExpMonth/Amount arrays, null when no rows come
    /// back, or false on any exception.
    /// </summary>
    [WebMethod]
    public static object GetMonthWiseExpense(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));
            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            dt = objExpenseEntry.getMonthWiseExpense(fromdate, todate, strDateType);
            return getGraphData(dt, "ExpMonth", "Amount");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Builds the approval-status chart, always with four entries, filling a count of zero for any
    /// status that has no rows.
    /// </summary>
    [WebMethod]
    public static object GetExpenseStatusSummary(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond,strEmpStatus);
            dt = objExpenseEntry.getExpenseStatusSummary(fromdate, todate, strDateType);

            DataTable dtOthers = new DataTable();
            dtOthers.Columns.Add("Count");
            dtOthers.Columns.Add("ApproveFlag");
            DataRow dr = null;
            // The four flags are processed in the order A, I, R, L, so dtOthers always ends up
            // with exactly four rows in that order.
            string[] strApproveFlag = { "A", "I", "R", "L" };
            for (int i = 0; i < 4; i++)
            {
                // Only the first matching row is used. Column 0 is read as the count and column 1
                // as the flag, so the result's column order matters here.
                DataRow[] fdt = dt.Select("ApproveFlag = '" + strApproveFlag[i] + "'");
                if (fdt.Length == 0)
                {
                    dr = dtOthers.NewRow();
                    dr["Count"] = 0;
                    dr["ApproveFlag"] = strApproveFlag[i];
                    dtOthers.Rows.Add(dr);
                }

                else
                {
                    dr = dtOthers.NewRow();
                    dr["Count"] = Convert.ToString(fdt[0][0]);
                    dr["ApproveFlag"] = Convert.ToString(fdt[0][1]);
                    dtOthers.Rows.Add(dr);
                }
            }

            if (dtOthers != null && dtOthers.Rows.Count > 0)
            {
                // g1 holds the flags and g2 the counts at matching indexes; the loop below must
                // keep them paired.
                var g1 = (from myRow in dtOthers.AsEnumerable()
                          select Convert.ToString(myRow["ApproveFlag"])).ToArray();

                var g2 = (from myRow in dtOthers.AsEnumerable()
                          select Convert.ToString(myRow["Count"])).ToArray();

                string[] abc = new string[4];
                string[] abc1 = new string[4];
                // Maps each approval flag to the label the chart shows.
                var dict = new Dictionary<string, string>()
                {
                    {"A","Approved" },
                    {"R","Rejected"},
                    {"I","Pending"},
                    {"L","Lapsed"}
                };

                int g1Count = 0;
                int j = 0;
                for (j = 0; j < dict.Count; j++)
                {
                    if (g1.Contains(dict.Keys.ElementAt(j)))
                    {
                        // The label is looked up from g1[g1Count], not from the dictionary
                        // position, so each label stays with its own count in g2. Because dtOthers
                        // holds all four flags in A, I, R, L order, the output reads Approved,
                        // Pending, Rejected, Lapsed.
                        abc[j] = dict[g1[g1Count]];
                        abc1[j] = g2[g1Count];
                        g1Count++;
                    }
                    else
                    {
                        abc[j] = dict.Values.ElementAt(j);
                        abc1[j] = "0";
                    }
                }
                return new { label = abc, value = abc1 };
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
    /// Maps a starting year to its financial year; for example, "2023" gives 1 Apr 2023 to 31 Mar
    /// 2024. Non-numeric input makes Convert.ToInt32 throw, and the calling page method catches
    /// this and returns false or null.
    /// </summary>
    private static void GetFilterDates(string FromDate, out DateTime fromdate, out DateTime todate)
    {
        fromdate = new DateTime(Convert.ToInt32(FromDate), 4, 1);
        todate = fromdate;
        todate = todate.AddYears(1).AddDays(-1);
    }
    /// <summary>
    /// Returns the top employees by approved amount as emp_name/Amount. Unlike its siblings, it
    /// returns null rather than false on an exception.
    /// </summary>
    [WebMethod]
    public static object GetTopTenEmpExpenseApprovedAmount(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getTopTenEmpExpenseApprovedAmount(fromdate, todate, strDateType);
            return getGraphData(dt, "emp_name", "Amount");
        }
        catch (Exception ex)
        {
            return null;
        }

    }

    /// <summary>
    /// Returns the top expense types for the financial year as ExpenseName/Amount arrays.
    /// </summary>
    [WebMethod]
    public static object GetTopTenExpenseType(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getTopTenExpenseType(fromdate, todate, strDateType);
            return getGraphData(dt, "ExpenseName", "Amount");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Returns expense totals per type, either for the whole financial year or for one month when
    /// strMonthName is not "0".
    /// </summary>
    [WebMethod]
    public static object GetExpenseTypes(string FromDate, string strDateType, string FilterCond, string strEmpStatus, string strMonthName)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            if (strMonthName.Trim() != "0")
            {
                // Builds "month/1/year", which is parsed with the current culture. For example,
                // "2" with FromDate "2023" gives 1 Feb 2023.
                fromdate = Convert.ToDateTime(strMonthName + "/1/" + FromDate);
                // Val reads the leading number of the month string. January to March belong to the
                // next calendar year of the financial year, so 1 Feb 2023 becomes 1 Feb 2024.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strMonthName)) < 4)
                {
                    fromdate = fromdate.AddYears(1);
                }

                todate = fromdate;
                // Moves to the last day of that month; 1 Feb 2024 plus 28 days is 29 Feb 2024.
                todate = todate.AddDays(DateTime.DaysInMonth(todate.Year, todate.Month) - 1);
            }
            dt = objExpenseEntry.getExpenseTypes(fromdate, todate, strDateType);
            return getGraphData(dt, "ExpenseName", "Amount");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Returns top approvers with Amount as the main series; the stacked flag adds the Rejected
    /// column as a second series.
    /// </summary>
    [WebMethod]
    public static object GetTopTenExpenseApprover(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getTopTenExpenseApprover(fromdate, todate, strDateType);
            return getGraphData(dt, "emp_name", "Amount", true);
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Same as the approver chart, but with the Approved column as the main series, still stacked
    /// with Rejected.
    /// </summary>
    [WebMethod]
    public static object GetTopTenExpenseApproverCount(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getTopTenExpenseApproverCount(fromdate, todate, strDateType);
            return getGraphData(dt, "emp_name", "Approved", true);
        }
        catch (Exception ex)
        {
            return false;
        }


    }

    /// <summary>
    /// Returns monthly totals for the one employee given by EmpCode.
    /// </summary>
    [WebMethod]
    public static object GetEmpWiseExpense(string FromDate, string strDateType, string FilterCond, string strEmpStatus, int EmpCode)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getMonthWiseExpense(fromdate, todate, strDateType, EmpCode);
            return getGraphData(dt, "ExpMonth", "Amount");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Returns monthly totals for one expense head; 0 is passed in the employee position so only
    /// ExpenseID narrows the query.
    /// </summary>
    [WebMethod]
    public static object GetExpHeadWise(string FromDate, string strDateType, string FilterCond, string strEmpStatus, int ExpenseID)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);

            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getMonthWiseExpense(fromdate, todate, strDateType, 0, ExpenseID);
            return getGraphData(dt, "ExpMonth", "Amount");
        }
        catch (Exception ex)
        {
            return false;
        }

    }
    /// <summary>
    /// Returns the employees who have expenses, with Emp_Name as labels and Emp_Code as values.
    /// </summary>
    [WebMethod]
    public static object GetExpEmployees(string FromDate, string strDateType, string FilterCond, string strEmpStatus)
    {
        try
        {
            DataTable dt = new DataTable();
            ExpenseEntry objExpenseEntry = new ExpenseEntry(Convert.ToString(HttpContext.Current.Session["Provider"]));

            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out todate);
            SetCommonProperties(objExpenseEntry, FilterCond, strEmpStatus);
            dt = objExpenseEntry.getExpEmployee(fromdate, todate, strDateType);
            return getGraphData(dt, "Emp_Name", "Emp_Code");
        }
        catch (Exception ex)
        {
            return false;
        }

    }

    /// <summary>
    /// Turns two named columns into parallel string arrays: label from strLabel and value from
    /// strValue. When IsStacked is set, a Rejected column becomes value1. An empty or null table
    /// gives null, and a missing column throws and gives false, so clients must handle an object,
    /// null and false.
    /// </summary>
    private static object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                var g1 = (from myRow in dt.AsEnumerable()
                            select Convert.ToString(myRow[strLabel])).ToArray();

                var g2 = (from myRow in dt.AsEnumerable()
                            select Convert.ToString(myRow[strValue])).ToArray();
                if (IsStacked)
                {
                    var g3 = (from myRow in dt.AsEnumerable()
                              select Convert.ToString(myRow["Rejected"])).ToArray();

                    return new { label = g1, value = g2, value1 = g3 };
                }
                else
                {
                    return new { label = g1, value = g2 };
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
    #endregion

    /// <summary>
    /// Casts the context's application instance to the site's generated global application type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Exposes the current request's profile as the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    #region filter events
    /// <summary>
    /// Runs when the hidden employee selection changes. It first calls SetEmpStatusRDB with the
    /// employee field, the status radio list and the status hidden field.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            // Strips one trailing comma and then one leading comma from the comma-joined
            // selection; for example, ",12,15," becomes "12,15".
            if (lEmp.Text.Substring((lEmp.Text.Length - 1), 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        // Rebuilding the page on postback loses the client-side accordion wiring, so it is
        // registered again.
        toggleAccordion();
    }

    /// <summary>
    /// Copies the filter fragment and employee status onto ExpenseEntry. When the current request's
    /// query string has ISHOD=1, it also sets EmpCode to General.GetCurrentEmp().
    /// </summary>
    private static void SetCommonProperties(ExpenseEntry ObjExpenseEntry, string strFilterCondi, string strEmpStatus)
    {
        if (HttpContext.Current.Request.QueryString["ISHOD"] != null)
        {
            string IsHOD = HttpContext.Current.Request.QueryString["ISHOD"];
            if (IsHOD == "1")
            {
                ObjExpenseEntry.EmpCode = General.GetCurrentEmp();
            }
        }
        ObjExpenseEntry.strDashboardFilterCondi = strFilterCondi;
        ObjExpenseEntry.strEmpStatus = strEmpStatus;
    }




    /// <summary>
    /// A branch selection clears the employee label so the employee filter is dropped; the grouping
    /// handlers below do the same.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        // The same one-comma trim at each end as in the employee handler, then the filter fragment
        // is rebuilt.
        if (lBranch.Text != "")
        {
            

            if (lBranch.Text.Substring((lBranch.Text.Length - 1), 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a department change the same way as a branch change.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
           


            if (lDept.Text.Substring((lDept.Text.Length - 1), 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a division change the same way; division IDs are later reduced to digits and commas.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
          


            if (lDivision.Text.Substring((lDivision.Text.Length - 1), 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a unit change the same way as a division change.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
           


            if (lUnit.Text.Substring((lUnit.Text.Length - 1), 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a category change the same way as a division change.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
           


            if (lCategory.Text.Substring((lCategory.Text.Length - 1), 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a group change the same way as a division change.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
          

            if (lGroup.Text.Substring((lGroup.Text.Length - 1), 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Handles a grade change; grade codes are later quoted as strings rather than reduced to
    /// digits.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
          

            if (lGrade.Text.Substring((lGrade.Text.Length - 1), 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }
    /// <summary>
    /// Builds the filter from every non-empty label. Each clause starts with " and", so the
    /// fragment is meant to be appended after an existing condition on empinfo. Grade, branch and
    /// department are quoted code lists; the other filters are numeric ID lists.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strsql = new StringBuilder();

        if (this.lGrade.Text != "")
        {
            strsql.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (this.lBranch.Text != "")
        {
            strsql.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (this.lDept.Text != "")
        {
            strsql.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (this.lDivision.Text != "")
        {
            strsql.Append(" and empinfo.divisionid in (" + NumericList(lDivision.Text) + ")");
        }

        if (this.lGroup.Text != "")
        {
            strsql.Append(" and empinfo.Groupid in (" + NumericList(lGroup.Text) + ")");
        }

        if (this.lCategory.Text != "")
        {
            strsql.Append(" and empinfo.Categoryid in (" + NumericList(lCategory.Text) + ")");
        }

        if (this.lUnit.Text != "")
        {
            strsql.Append(" and empinfo.Unitid in (" + NumericList(lUnit.Text) + ")");
        }

        if (this.lEmp.Text != "")
        {
            strsql.Append(" and empinfo.emp_code in (" + NumericList(lEmp.Text) + ")");
        }

        // For the HR caller, the two session clauses are appended only when both are present; if
        // either is missing, neither is added.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strsql.Append(" AND ");
                strsql.Append(Convert.ToString(Session["AllowALL"]));
                strsql.Append(" AND ");
                strsql.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return strsql.ToString();
    }

    /// <summary>
    /// Keeps only digits and commas; for example, "12, 3a,4" becomes "12,3,4".
    /// </summary>
    private static string NumericList(string mStr)
    {
        return new string(mStr.Where(ch => (ch >= '0' && ch <= '9') || ch == ',').ToArray());
    }

    /// <summary>
    /// Wraps each comma-separated entry in single quotes and doubles any embedded quote, skipping
    /// empty entries; for example, "A,O'B" becomes 'A','O''B'.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strSql = new StringBuilder();
        var splittedStr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string myStr in splittedStr)
        {
            strSql.Append("'" + myStr.Replace("'", "''") + "',");
        }

        if (strSql.ToString() != "")
        {
            if (strSql.ToString().Substring(strSql.ToString().Length - 1, 1) == "")
                strSql.Remove(strSql.Length - 1, 1);
        }

        // Removes the final trailing comma left by the loop.
        var retStr = strSql.ToString().Substring(0, strSql.ToString().Length - 1);
        return retStr;
    }

    /// <summary>
    /// A status change resets the employee selection through ResetEmpFilter and rebuilds the
    /// fragment.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
        toggleAccordion();
    }

    /// <summary>
    /// Clears every hidden selection and label and sets the status back to "1". The fragment is
    /// rebuilt last, so for HR callers it still carries the session clauses.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        toggleAccordion();
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    private void toggleAccordion()
    {
        // Uses the fixed key "text", so it registers one call per response even when it is invoked
        // more than once.
        ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "registerAccordionEvents(true);", true);
    }



}
