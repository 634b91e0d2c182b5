/*
 * Shows a report page where the user picks a from/to month-year range, an employee status and
 * optional company, grade, branch, department, division, unit, category, group and employee
 * filters, then renders the rows returned by HomePageComp in an RDLC report viewer. Each filter
 * arrives in a hidden field whose ValueChanged handler copies it into a label, trims a stray
 * leading or trailing comma and rebuilds hdnFilterCond. GetFilterCondition turns those labels and
 * the company text box into a SQL condition fragment, so the labels are the shared state that
 * btnView_Click reads when it queries. The MultiView switches between the filter view (index 0)
 * and the report view (index 1).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Configuration.Provider;
using BridaFen;
using SpineCommon;
using Microsoft.Reporting.WebForms;

public partial class ADM_PMCaresFundReport : System.Web.UI.Page
{
    /// <summary>
    /// Filled only by FillMonthYear. A new page instance serves each request, so this does not
    /// survive postbacks.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// Created fresh from the session "Provider" value wherever data is needed, not kept across
    /// requests.
    /// </summary>
    HomePageComp objHomePageComp = null;

    /// <summary>
    /// Clears both message labels on every request. The access check, title, dropdown fill and
    /// default status selection run only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!(IsPostBack))
        {
            // A nonzero result stops first-load setup, so the dropdowns and title stay unfilled
            // for that request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }
            General.ValidateRoleEmp("3");

            // A missing "mnusr" query value is passed as an empty string.
            lblTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");
            FillMonthYear();
            // The radio selection and hdnEmpStatus are set together because btnView_Click sends
            // hdnEmpStatus, not the radio list, to the query.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Loads the year lists from the database and builds fixed month lists, then preselects the
    /// current year and month in both the "from" and "to" pairs.
    /// </summary>
    private void FillMonthYear()
    {
        int CurrentMonth = DateTime.Now.Month;
        dt = new DataTable();
        objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));
        // The returned rows supply the MnthYear column used as both text and value of each year
        // item.
        dt = objHomePageComp.GetMinMaxYear();

        if (dt != null && dt.Rows.Count > 0)
        {
            drpYear1.Items.Clear();
            drpYear1.DataSource = dt;
            drpYear1.DataBind();
            drpYear1.DataTextField = "MnthYear";
            drpYear1.DataValueField = "MnthYear";
            drpYear1.DataBind();
            // The blank first item stands for "not chosen". btnView_Click tests for an empty
            // SelectedValue to detect it.
            drpYear1.Items.Insert(0, new ListItem(string.Empty, string.Empty));
            drpYear1.SelectedValue = Convert.ToString(DateTime.Now.Year);

            drpYear2.Items.Clear();
            drpYear2.DataSource = dt;
            drpYear2.DataBind();
            drpYear2.DataTextField = "MnthYear";
            drpYear2.DataValueField = "MnthYear";
            drpYear2.DataBind();
            drpYear2.Items.Insert(0, new ListItem(string.Empty, string.Empty));
            drpYear2.SelectedValue = Convert.ToString(DateTime.Now.Year);
        }

        // Months are listed April to March, but each value is a two-digit calendar month. A year
        // value followed by the month value therefore forms a six-digit year-then-month key that
        // sorts in calendar order.
        drpMonth1.Items.Clear();
        drpMonth1.Items.Add(new ListItem("Apr", "04"));
        drpMonth1.Items.Add(new ListItem("May", "05"));
        drpMonth1.Items.Add(new ListItem("Jun", "06"));
        drpMonth1.Items.Add(new ListItem("Jul", "07"));
        drpMonth1.Items.Add(new ListItem("Aug", "08"));
        drpMonth1.Items.Add(new ListItem("Sep", "09"));
        drpMonth1.Items.Add(new ListItem("Oct", "10"));
        drpMonth1.Items.Add(new ListItem("Nov", "11"));
        drpMonth1.Items.Add(new ListItem("Dec", "12"));
        drpMonth1.Items.Add(new ListItem("Jan", "01"));
        drpMonth1.Items.Add(new ListItem("Feb", "02"));
        drpMonth1.Items.Add(new ListItem("Mar", "03"));
        drpMonth1.Items.Insert(0, new ListItem(string.Empty, string.Empty));
        // Pads single-digit months so they match the item values. For example, 7 becomes "07",
        // while 11 stays "11".
        drpMonth1.SelectedValue = CurrentMonth < 10 ? "0" + Convert.ToString(CurrentMonth) : Convert.ToString(CurrentMonth);

        drpMonth2.Items.Clear();
        drpMonth2.Items.Add(new ListItem("Apr", "04"));
        drpMonth2.Items.Add(new ListItem("May", "05"));
        drpMonth2.Items.Add(new ListItem("Jun", "06"));
        drpMonth2.Items.Add(new ListItem("Jul", "07"));
        drpMonth2.Items.Add(new ListItem("Aug", "08"));
        drpMonth2.Items.Add(new ListItem("Sep", "09"));
        drpMonth2.Items.Add(new ListItem("Oct", "10"));
        drpMonth2.Items.Add(new ListItem("Nov", "11"));
        drpMonth2.Items.Add(new ListItem("Dec", "12"));
        drpMonth2.Items.Add(new ListItem("Jan", "01"));
        drpMonth2.Items.Add(new ListItem("Feb", "02"));
        drpMonth2.Items.Add(new ListItem("Mar", "03"));
        drpMonth2.Items.Insert(0, new ListItem(string.Empty, string.Empty));
        drpMonth2.SelectedValue = CurrentMonth < 10 ? "0" + Convert.ToString(CurrentMonth) : Convert.ToString(CurrentMonth);
    }

    /// <summary>
    /// ASP.NET only allows Page.Theme to be assigned in PreInit or earlier, which is why the theme
    /// is set here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Validates the period, queries the report data with the current filter condition and, when
    /// rows exist, renders the report and shows view 1.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Plain string concatenation, so a blank year or month gives a partial key. The pair
            // checks below reject those cases before the keys are used.
            string FromYrMnth = drpYear1.SelectedValue + drpMonth1.SelectedValue;
            string ToYrMnth = drpYear2.SelectedValue + drpMonth2.SelectedValue;

            // Each month must be paired with a year, and each year with a month. If one end of the
            // range is chosen, the other end must be chosen too.
            if (drpMonth1.SelectedValue != "" && drpYear1.SelectedValue == "")
            {
                Message.ShowError_UP((Page)this, "* Please select From Year.", "Error");
                return;
            }
            if (drpMonth1.SelectedValue == "" && drpYear1.SelectedValue != "")
            {
                Message.ShowError_UP((Page)this, "* Please select From Month.", "Error");
                return;
            }

            if (drpMonth2.SelectedValue != "" && drpYear2.SelectedValue == "")
            {
                Message.ShowError_UP((Page)this, "* Please select To Year.", "Error");
                return;
            }
            if (drpMonth2.SelectedValue == "" && drpYear2.SelectedValue != "")
            {
                Message.ShowError_UP((Page)this, "* Please select To Month.", "Error");
                return;
            }
            if (drpMonth1.SelectedValue != "" && drpYear1.SelectedValue != "" && (drpMonth2.SelectedValue == "" && drpYear2.SelectedValue == ""))
            {
                Message.ShowError_UP((Page)this, "* Please select To Month Year.", "Error");
                return;
            }
            if (drpMonth2.SelectedValue != "" && drpYear2.SelectedValue != "" && (drpMonth1.SelectedValue == "" && drpYear1.SelectedValue == ""))
            {
                Message.ShowError_UP((Page)this, "* Please select From Month Year.", "Error");
                return;
            }

            // Val reads the leading number and gives 0 for an empty string. Comparing the keys as
            // integers orders by year, then month. For example, a key ending in 04 is greater than
            // the same year's key ending in 03, so that range is rejected.
            if (System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(FromYrMnth)) > System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ToYrMnth)))
            {
                Message.ShowError_UP((Page)this, "* From Month Year should not be greater than To Month Year.", "Error");
                return;
            }
            if (FromYrMnth == "" && ToYrMnth != "")
            {
                Message.ShowError_UP((Page)this, "* Please select Month Year.", "Error");
                return;
            }
            if (FromYrMnth != "" && ToYrMnth == "")
            {
                Message.ShowError_UP((Page)this, "* Please select Month Year.", "Error");
                return;
            }

            objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));

            DataSet ds = null;
            string ReportName = "", Dataset = "";

            // When both ends are blank, both keys are 0. The filter string reflects whatever the
            // hidden-field handlers last left in the labels.
            ds = objHomePageComp.GetPMCaresFundContriRpt(GetFilterCondition(), Convert.ToInt32(Conversion.Val(FromYrMnth)),
                Convert.ToInt32(Conversion.Val(ToYrMnth)), hdnEmpStatus.Value);

            // The dataset name must match the data source name defined inside this RDLC file, or
            // the report cannot bind its data.
            ReportName = "~/Reports/PMCareFundReport.rdlc";
            Dataset = "PMCareFundDS_ListReport";

            // A null DataSet is reported as an error and an empty first table as information. Only
            // a non-empty first table reaches ShowReport and the view switch.
            if (ds == null)
            {
                Message.ShowError_UP((Page)this, "* Can not display report.", "Error");
            }
            else if (ds.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP((Page)this, "No details available", "Info");
            }
            else
            {
                lblMsg0.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                ShowReport(ReportName, Dataset, ds.Tables[0]);
                MultiView1.ActiveViewIndex = 1;
            }        
        }
        catch (Exception ex)
        {
            // Stores the exception for the error page to read. Redirect with endResponse true
            // stops the rest of the request.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
            return;
        }
    }

    /// <summary>
    /// Loads the RDLC from the app-relative path and binds the given table under the dataset name,
    /// with a company name parameter.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            // Reset clears the previous report definition, so each view starts from the path set
            // next.
            ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            ReportDataSource ds2 = new ReportDataSource(DatasetXsd, (DataTable)dsSource);

            ReportParameter[] ReportParam = null;
            // A null result from SetCompanyNameForReport becomes an empty string, so the parameter
            // is always assigned a value.
            ReportParam = new ReportParameter[1] { 
                new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "")) };

            ReportViewer1.LocalReport.SetParameters(ReportParam);
            // Clearing before adding leaves exactly one data source, even when the viewer kept
            // sources from an earlier render.
            ReportViewer1.LocalReport.DataSources.Clear();

            // Refresh runs after the parameters and data source are set, so the render uses both.
            ReportViewer1.LocalReport.DataSources.Add(ds2);

            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Empties every filter label, hidden field and the company text, restores the current year and
    /// month in both pairs, and resets employee status.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = "";
        HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = "";
        HdnGroup.Value = ""; HdnEmp.Value = "";

        hdnFilterCond.Value = "";
       
        this.HdnCompany.Value = string.Empty;
        this.txtCompanyName.Text = string.Empty;

        // Clears any selection before the SelectedValue assignments below choose the current year
        // and month again.
        drpYear1.SelectedIndex = -1;
        drpYear2.SelectedIndex = -1;
        drpMonth1.SelectedIndex = -1;
        drpMonth2.SelectedIndex = -1;

        int CurrentMonth = DateTime.Now.Month;
        drpYear1.SelectedValue = Convert.ToString(DateTime.Now.Year);
        drpYear2.SelectedValue = Convert.ToString(DateTime.Now.Year);

        drpMonth1.SelectedValue = CurrentMonth < 10 ? "0" + Convert.ToString(CurrentMonth) : Convert.ToString(CurrentMonth);
        drpMonth2.SelectedValue = CurrentMonth < 10 ? "0" + Convert.ToString(CurrentMonth): Convert.ToString(CurrentMonth);

        // The hidden status is set first by the shared helper, then the radio list is made to
        // match it, keeping the two in step.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Copies the chosen grades into the label and strips one trailing and one leading comma. For
    /// example, ",A,B," becomes ",A,B" and then "A,B". Any non-empty choice clears the employee
    /// list, so a changed group filter drops earlier individual employee picks.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // Only reached for non-empty text, so taking the last character cannot go out of
            // range.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," ends up empty here, and the handler returns without
                // rebuilding hdnFilterCond.
                if (lGrade.Text == "") return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);

            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern as the grade handler, applied to branches.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = ""; 
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern, applied to departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern, applied to divisions.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern, applied to units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern, applied to categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same copy-and-trim pattern, applied to groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unlike the other handlers, this keeps the employee list and first lets the shared helper
    /// update the status radio list and hdnEmpStatus from the chosen employees.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds a condition fragment in which every clause begins with "and", for appending to a
    /// query's WHERE clause. It returns an empty string when no filter is set. Grade, branch and
    /// department go through BuiltSqlString; the other lists go through QuotedSqlList.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

        if (this.txtCompanyName.Text != string.Empty)
        {
            // Uses only the text after the last hyphen of the company text. For example, "Name-12"
            // yields "12", which is written as '12'.
            sb.Append(" and empinfo.CompId =" + QuotedSqlList(this.txtCompanyName.Text.Split(new char[] { '-' })[this.txtCompanyName.Text.Split(new char[] { '-' }).Length - 1]));
        }

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + QuotedSqlList(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + QuotedSqlList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + QuotedSqlList(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + QuotedSqlList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + QuotedSqlList(lEmp.Text) + ")");
        }

        // The two session fragments are appended as raw text, and only when both are non-empty.
        if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Splits on commas and drops empty entries, trims each entry, removes one enclosing pair of
    /// single quotes, doubles any remaining quotes and wraps each in quotes. For example, "A,
    /// 'B',C'D" becomes 'A','B','C''D'. An empty input gives an empty string.
    /// </summary>
    private string QuotedSqlList(string mStr)
    {
        List<string> items = new List<string>();
        foreach (string s1 in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string item = s1.Trim();
            if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
            {
                item = item.Substring(1, item.Length - 2);
            }
            items.Add("'" + item.Replace("'", "''") + "'");
        }
        return string.Join(",", items);
    }

    /// <summary>
    /// Quotes each comma-separated entry without trimming, so spaces are kept inside the quotes,
    /// and doubles embedded quotes.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        System.Text.StringBuilder sb = new StringBuilder();
        string[] strArr;
        string str;

        strArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s1 in strArr)
        {
            // Every entry gets a trailing comma. For example, "A,B" builds "'A','B',".
            sb.Append("'" + s1.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        // Drops the final character, the trailing comma. The "'A','B'," example becomes "'A','B'".
        str = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return str;
    }

    /// <summary>
    /// Changing the status clears the employee filter before the condition is rebuilt, so the
    /// rebuilt condition no longer carries an employee clause.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Returns to the filter view. The filters and the rendered report are left as they were.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// GetFilterCondition reads the text box, not the hidden field, so the value is copied there
    /// first. Choosing a company clears the employee list.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = this.HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
