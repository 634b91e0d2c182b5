/*
 * Code-behind for an expense dashboard page that sets the default year and period drop-downs,
 * keeps the filter selections and serves chart data to client script. Common and its two fill
 * methods choose the fiscal year and a "start#end" period on the server. The static web methods
 * split that period string, map the switch flag to "Y" or "N", ask DashboardClass for a DataSet
 * and return its first table as one JSON string. The hidden-field handlers fill the description
 * labels, and Build_Filter_Condition later reads those labels to decide which codes go into the
 * filter. The filter is saved to hdnFilterCond and to Session for later requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Web.Configuration;
using System.Collections.Generic;
using System.Linq;
using RenlaFen;

public partial class Expense_ExpenseDashboard : System.Web.UI.Page
{
    #region "     Common Function     "
    /// <summary>
    /// Runs before the controls are built, so CheckPageState acts on the page ahead of any control
    /// events.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        CommonFunctions.CheckPageState(this.Page);
    }
    /// <summary>
    /// Empties every filter label; since Build_Filter_Condition only adds a clause for a non-empty
    /// label, the next Apply drops those filters even though the Hdn* hidden values are left as
    /// they are.
    /// </summary>
    private void clearText()
    {
        ddlEmployee.SelectedIndex = 0;
        lEmp.Text = ""; lGroup.Text = ""; lCategory.Text = ""; lUnit.Text = ""; lDept.Text = ""; lDivision.Text = ""; lBranch.Text = "";
        lGrade.Text = ""; rdoEmp.SelectedIndex = 0;
        lblMsg.Text = "";
    }

    /// <summary>
    /// Sets the defaults for the year and period lists; fillCalYear must run before fillDuration
    /// because fillDuration reads ddlCalYear.SelectedValue.
    /// </summary>
    public void Common()
    {
        btnRefersh.Attributes.Add("Style", "display: none;");
        CommonFunctions.GetDescFunction();
        DateTime stdtpass = CommonFunctions.GetCurrentDateTime();

        // The fiscal year begins in April, so January to March belong to the previous year: on 15
        // Feb 2024 the year selected is "2023", and on 10 May 2024 it is "2024".
        if (stdtpass.Month >= 4)
        {
            fillCalYear(stdtpass.Year.ToString());
        }
        else
        {
            fillCalYear((stdtpass.Year - 1).ToString());
        }
        fillDuration();
    }
    private void fillCalYear(string year)
    {
        // The year passed in must be one of the bound value_member values, because the ListControl
        // SelectedValue setter throws ArgumentOutOfRangeException for a value not in the list.
        ddlCalYear.DataSource = CommonFunctions.Getyear();
        ddlCalYear.DataValueField = "value_member";
        ddlCalYear.DataTextField = "display_member";
        ddlCalYear.DataBind();
        ddlCalYear.SelectedValue = year;
    }
    private void fillDuration()
    {
        // Periods are bound for the year already selected, so this list depends on fillCalYear
        // having run first.
        ddlDate.DataSource = CommonFunctions.GetDuration(ddlCalYear.SelectedValue);
        ddlDate.DataValueField = "value_member";
        ddlDate.DataTextField = "display_member";
        ddlDate.DataBind();

        DateTime startdt = CommonFunctions.GetCurrentDateTime();
        // Formatting with dd-MM-yyyy and parsing back drops the time of day, leaving midnight of
        // today; the parse uses the current culture.
        DateTime stdt = Convert.ToDateTime(startdt.ToString("dd-MM-yyyy"));
        string sdt = stdt.ToString();

        // sdt stays as today unless today lies in none of the four quarters of the selected fiscal
        // year; then it becomes that year's April 1. Example: year 2023 and today 2024-05-10 gives
        // "2023-04-01".
        if (!stdt.IsBetween(Convert.ToDateTime(ddlCalYear.SelectedValue + "-04-01"), Convert.ToDateTime(ddlCalYear.SelectedValue + "-06-30")))
        {
            if (!stdt.IsBetween(Convert.ToDateTime(ddlCalYear.SelectedValue + "-07-01"), Convert.ToDateTime(ddlCalYear.SelectedValue + "-09-30")))
            {
                if (!stdt.IsBetween(Convert.ToDateTime(ddlCalYear.SelectedValue + "-10-01"), Convert.ToDateTime(ddlCalYear.SelectedValue + "-12-31")))
                {
                    if (!stdt.IsBetween(Convert.ToDateTime((int.Parse(ddlCalYear.SelectedValue) + 1) + "-01-01"), Convert.ToDateTime((int.Parse(ddlCalYear.SelectedValue) + 1) + "-03-31")))
                    {
                        sdt = ddlCalYear.SelectedValue + "-04-01";
                    }
                }
            }
        }

        // The end of the period is today plus three months minus one day; for 10 May 2024 that is
        // 9 Aug 2024, joined to the start with '#'.
        ddlDate.SelectedValue = sdt + '#' + stdt.AddMonths(3).AddDays(-1).ToString();
        // If the chosen value does not contain today's date in yyyy-MM-dd form, it is replaced
        // with a fiscal-year-to-date range ending today.
        if (!ddlDate.SelectedValue.Contains(DateTime.Now.ToString("yyyy-MM-dd")))
        {
            if (stdt.Month <= 3)
            {
                // The int subtraction runs before the string concatenation, so for 15 Feb 2024 the
                // value is "2023-04-01#2024-02-15".
                ddlDate.SelectedValue = stdt.Year - 1 + "-04-01" + '#' + stdt.ToString("yyyy-MM-dd");
            }
            else
            {
                ddlDate.SelectedValue = stdt.Year + "-04-01" + '#' + stdt.ToString("yyyy-MM-dd");
            }

        }
    }
    /// <summary>
    /// Has no body, so a postback from this hidden button only runs the page lifecycle and the
    /// hidden-field ValueChanged handlers.
    /// </summary>
    protected void btnRefersh_Click(object sender, EventArgs e)
    {
    }
    #endregion

    #region     Web Methods

    /// <summary>
    /// Date must contain '#' or index [1] throws IndexOutOfRangeException; SwitchVal "FromSwitch"
    /// (after trimming) becomes "Y" and any other value becomes "N"; the DataSet must have at least
    /// one table.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetTopTenEmpExpenseApprovedAmount(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetTopTenEmpExpenseApprovedAmount(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }

    /// <summary>
    /// The start and end are split out of Date, but the DashboardClass call gets Month rather than
    /// those dates.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetExpenseHeadType(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag, string Month)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetExpenseHeadType(Month, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }

    /// <summary>
    /// Takes no period, and SwitchVal goes to DashboardClass as received instead of being mapped to
    /// "Y" or "N".
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetMonthWiseExpenseData(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear)
    {
        DataSet ds = DashboardClass.GetMonthWiseExpenseData(SwitchVal, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }
    #region "Top 10 Expense"
    /// <summary>
    /// Follows the same split and Y/N mapping as the methods above and also passes ExpHead through
    /// to the query.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetTopTenExpenseType(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag, string ExpHead)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetTopTenExpenseType(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear, ExpHead);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }
    /// <summary>
    /// Has the same inputs and output as GetTopTenExpenseApproverCount; only the DashboardClass
    /// method called differs.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetTopTenExpenseApprover(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetTopTenExpenseApprover(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }
    [System.Web.Services.WebMethod]
    public static List<string> GetTopTenExpenseApproverCount(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetTopTenExpenseApproverCount(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }
    /// <summary>
    /// ExpHead is passed through unchanged together with the split period and the Y/N flag.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetExpHeadWise(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag, string ExpHead)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetExpHeadWise(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear, ExpHead);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }
    #endregion
    /// <summary>
    /// empcode is passed separately from hdnEmpCode, which carries the filter value set in
    /// btnApply_Click.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetEmpWiseExpense(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag, string empcode)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetEmpWiseExpense(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear, empcode);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }

    /// <summary>
    /// Returns only the first table, serialized to one JSON string, like the other web methods.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static List<string> GetExpenseStatusSummary(string SwitchVal, string hdnEmpCode, string hdnFilterCond, string CalYear, string Date, string flag)
    {
        string startDate = Date.Trim().Split('#')[0];
        string EndDate = Date.Trim().Split('#')[1];
        string ConvertIntoThousand = SwitchVal.Trim() == "FromSwitch" ? "Y" : "N";
        DataSet ds = DashboardClass.GetExpenseStatusSummary(startDate, EndDate, ConvertIntoThousand, hdnEmpCode, hdnFilterCond, CalYear);
        List<string> result1 = new List<string>();
        result1.Add(@JsonConvert.SerializeObject(ds.Tables[0]));
        return result1;
    }

    #endregion "     Web Methods     "

    #region     "Filter"
    /// <summary>
    /// The filter is built first, and then the selected value of the status radio list is copied
    /// into hdnEmpCode for later requests.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        Build_Filter_Condition();
        hdnEmpCode.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Each dimension is added only when its label has text, and the comma list in its hidden field
    /// becomes a quoted IN list: quotes are doubled and commas become ','. Example: HdnBranch
    /// "B1,B2" gives " and D.Branch_code in ('B1','B2') ".
    /// </summary>
    public void Build_Filter_Condition()
    {
        string str = "";
        string rad = "";

        if (lGrade.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Grade_code in ('" + HdnGrade.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lBranch.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Branch_code in ('" + HdnBranch.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lDept.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Dept_code in ('" + HdnDept.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lDivision.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Division_code in ('" + HdnDivision.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lUnit.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Unit_code in ('" + HdnUnit.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lCategory.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and D.Category_code in ('" + HdnCategory.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        if (lGroup.Text != "")
        {
            str = CommonFunctions.BuildFilterString(str, " and Group_code in ('" + HdnGroup.Value.Replace("'", "''").Replace(",", "','") + "') ");
        }
        // Index 0 means no status filter; any other item adds the same Status clause both to the
        // filter and to rad.
        if (rdoEmp.SelectedIndex > 0)
        {
            str = CommonFunctions.BuildFilterString(str, " and Status ='" + rdoEmp.SelectedItem.Value + "' ");
            rad = " and Status ='" + rdoEmp.SelectedItem.Value + "'";
        }
        // Only the T1 and T2 call modes honour the employee picker; every other mode limits the
        // filter to the employee code in Session.
        if (hdnCall.Value == "T1" || hdnCall.Value == "T2")
        {
            if (lEmp.Text != "")
            {
                str = CommonFunctions.BuildFilterString(str, " and Alpha_Emp_code in ('" + HdnEmp.Value.Replace("'", "''").Replace(",", "','") + "') ");

            }
        }
        else
        {
            str = CommonFunctions.BuildFilterString(str, " and Alpha_Emp_code = '" + Session["Emp_Code"] + "' ");
        }
        hdnFilterCond.Value = str;
        // For every mode except T1, rad gets an employee IN list built from HdnEmp, even when
        // HdnEmp is empty, which gives "in ('')".
        if (hdnCall.Value != "T1")
        {
            rad = rad + " And Alpha_Emp_Code in ('" + HdnEmp.Value.Replace("'", "''").Replace(",", "','") + "')";
        }

        // The filter is stored both in the hidden field, which client script sends to the web
        // methods, and in Session.
        Session["FilterCondition"] = str;
        Session["RAD"] = rad;
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only FilterCondition is cleared from Session, so RAD keeps its value; Common rebinds the
    /// lists before clearText resets the labels and radio list.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Session["FilterCondition"] = null;
        lblMsg.Text = "";
        Common();
        clearText();
    }
    #endregion "     Filter     "

    #region     "Hidden Fields (ValueChanged)"
    
    /// <summary>
    /// Every ValueChanged handler follows one pattern: an empty value makes FillFilter reset the
    /// label and returns early, and otherwise the label gets the description of the chosen codes,
    /// which in turn enables that dimension in Build_Filter_Condition.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value == "")
        {
            CommonFunctions.FillFilter(lGrade, "Grade"); return;
        }
        else
        {
            lGrade.Text = CommonFunctions.GetDesc("ps_grade_mst", "Grade_desc", "Grade_code", HdnGrade.Value, "Grade_short");
        }
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value == "")
        {
            CommonFunctions.FillFilter(lBranch, "Branch"); return;
        }
        else
        {
            lBranch.Text = CommonFunctions.GetDesc("ps_branch_mst", "Branch_desc", "Branch_code", HdnBranch.Value, "Branch_short");
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value == "")
        {
            CommonFunctions.FillFilter(lDept, "Department"); return;
        }
        else
        {
            lDept.Text = CommonFunctions.GetDesc("ps_dept_mst", "Dept_desc", "Dept_code", HdnDept.Value, "Dept_short");
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value == "")
        {
            CommonFunctions.FillFilter(lDivision, "Division"); return;
        }
        else
        {
            // Unlike the other lookups, the division lookup passes no fifth argument to GetDesc.
            lDivision.Text = CommonFunctions.GetDesc("ps_Division_mst", "Division_desc", "Division_code", HdnDivision.Value);
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value == "")
        {
            CommonFunctions.FillFilter(lUnit, "Unit"); return;
        }
        else
        {
            lUnit.Text = CommonFunctions.GetDesc("ps_unit_mst", "Unit_desc", "Unit_code", HdnUnit.Value, "Unit_short");
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        if (HdnEmp.Value == "")
        {
            CommonFunctions.FillFilter(lEmp, "Employee"); return;
        }
        else
        {
            // The lookup source is built by inserting hdnEmpCode.Value into the function text, so
            // the names shown depend on the status value copied there by btnApply_Click.
            lEmp.Text = CommonFunctions.GetDesc("ufn_Emp_Dtl_Workflow(2,"+hdnEmpCode.Value+")", "Emp_Name", "Alpha_Emp_Code", HdnEmp.Value);
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value == "")
        {
            CommonFunctions.FillFilter(lCategory, "Category"); return;
        }
        else
        {
            lCategory.Text = CommonFunctions.GetDesc("ps_Category_mst", "Category_desc", "Category_code", HdnCategory.Value, "Category_short");
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value == "")
        {
            CommonFunctions.FillFilter(lGroup, "Group"); return;
        }
        else
        {
            lGroup.Text = CommonFunctions.GetDesc("ps_Group_mst", "Group_desc", "Group_code", HdnGroup.Value, "Group_short");
        }
    }

    #endregion  "     Hidden Fields (ValueChanged)    "

}
