/*
 * Builds an HR dashboard page of employee breakdown charts: gender, age, experience, grade,
 * branch, department, designation, group, unit, category, division and a growth chart.
 * DisplayGraph fetches each breakdown as a DataSet from SpineCharts and returns HTML holding an
 * Entity/EmpCount table and an empty container div, which is written into a Literal control. The
 * hidden field hdnHR_GRBRFilter carries a condition fragment built from session values, and every
 * DisplayGraph call uses it, so it is rebuilt on every request before any chart is produced. Four
 * pairs of filter lists let the user narrow the gender, age, experience and yearwise-experience
 * charts. The head list picks a dimension, the child list is loaded from the matching master, and
 * FilterResults turns the choice into an extra condition. Handlers register client script under
 * the same key "text", and ASP.NET ignores a second startup script with the same type and key
 * within one request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Text;
using System.Collections.Generic;
using HRUserSetup;

public partial class HRDash : System.Web.UI.Page
{
   
    /// <summary>
    /// Initial-load work (titles, role check, charts) runs only on the first request; postbacks
    /// only rebuild the filter, and event handlers then redraw what they need.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            // A missing mnusr query value becomes an empty string before the title lookup.
            Labeltitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

            // A missing PayrollUser session value converts to an empty string, so the role check
            // runs for every user except those whose value is exactly "1".
            string str1 = Convert.ToString(Session["PayrollUser"]);
            if (str1 != "1")
            {
                General.ValidateRoleEmp("3");
            }

            // This must run before BindGraph, because every DisplayGraph call reads
            // hdnHR_GRBRFilter.
            SetGradeBranchFilter();

            SetChartTitle();
            BindGraph();
            
        }
        else
        {
            // Rebuilding from session on postback replaces whatever value the hidden field posted
            // back, so handlers filter with the session's values.
            SetGradeBranchFilter();
        }
    }

    /// <summary>
    /// Checking Grade and Branch (Column Allow and Restrict) Filtering.
    /// </summary>
    private void SetGradeBranchFilter()
    {
        // Cleared first so that calling this on every request never appends the fragments twice.
        hdnHR_GRBRFilter.Value = string.Empty;
        // Both session values must be present; if either is missing, the filter stays empty and
        // charts run unrestricted. For example, AllowALL "X" and RestrictALL "Y" give " AND X AND
        // Y", and the leading AND lets the fragment follow other conditions.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            hdnHR_GRBRFilter.Value += " AND ";
            hdnHR_GRBRFilter.Value += Convert.ToString(Session["AllowALL"]);
            hdnHR_GRBRFilter.Value += " AND ";
            hdnHR_GRBRFilter.Value += Convert.ToString(Session["RestrictALL"]);
        }
    }

    /// <summary>
    /// Binding the Open Charts for Gender, Age and Experience
    /// </summary>
    protected void BindGraph()
    {
        // Each call resets all four filter pairs to the first head item, "Company", and reloads
        // their child lists, so a change of view discards filters already chosen.
        FillHeadDropDown(ddlMainFilter1, ddlFilter1);
        FillHeadDropDown(ddlMainFilter2, ddlFilter2);
        FillHeadDropDown(ddlMainFilter3, ddlFilter3);
        FillHeadDropDown(ddlMainFilter4, ddlFilter4);

        // Each Hide flag is compared with exactly "Y": "Y" hides that chart's container and skips
        // the query, while any other value, including null, renders the chart.
        var golsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        golsetup.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.None);

        if (golsetup.HideWDGender == "Y")
            tbWDGender.Visible = false;
        else
        {
            Literal1.Text = DisplayGraph("Gender", "MSColumn3D", 300).ToString();
        }

        if (golsetup.HideWDAge == "Y")
            tbWDAge.Visible = false;
        else
        {
            Literal3.Text = DisplayGraph("Age", "MSColumn3D", 600).ToString();
        }

        if (golsetup.HideWDExp == "Y")
            tbWDExperience.Visible = false;
        else
        {
            Literal4.Text = DisplayGraph("Experience", "MSColumn3D", 600).ToString();
        }

        // Converted to string before comparing, so a null flag counts as not hidden.
        if (Convert.ToString(golsetup.HideWDYearwiseExp) == "Y")
        {
            tbWDExpInYear.Visible = false;
        }
        else
        {
            Literal13.Text = DisplayGraph("YearwiseExperience", "MSColumn3D", 600).ToString();
        }

        if (golsetup.HideDAGrade == "Y")
            tbDAGrade.Visible = false;
        else
        {
            Literal2.Text = DisplayGraph("Grade", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDABranch == "Y")
            tbDABranch.Visible = false;
        else
        {
            Literal5.Text = DisplayGraph("Branch", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDADept == "Y")
            tbDADept.Visible = false;
        else
        {
            Literal6.Text = DisplayGraph("Dept", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDADesign == "Y")
            tbDADesign.Visible = false;
        else
        {
            Literal7.Text = DisplayGraph("Desig", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDAGroup == "Y")
            tbDAGroup.Visible = false;
        else
        {
            Literal8.Text = DisplayGraph("Group", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDAUnit == "Y")
            tbDAUnit.Visible = false;
        else
        {
            Literal9.Text = DisplayGraph("Unit", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDACategory == "Y")
            tbDACategory.Visible = false;
        else
        {
            Literal10.Text = DisplayGraph("Category", "MSColumn3D", 700).ToString();
        }

        if (golsetup.HideDADivision == "Y")
            tbDADivision.Visible = false;
        else
        {
            Literal11.Text = DisplayGraph("Division", "MSColumn3D", 700).ToString();
        }

        // The growth chart reads the current selections of drpMasterType, drpOption and
        // drpFieldValue inside DisplayGraph.
        if (golsetup.HideGrowthChart == "Y")
            tblGrowth.Visible = false;
        else
            Literal12.Text = DisplayGraph("StrengthMnth", "MSColumn3D", 700).ToString();
    }

    /// <summary>
    /// The percentage conversion in DisplayGraph depends on rblViewBy, so every chart is rebuilt
    /// and every title is reset after registering ClearFilter.
    /// </summary>
    protected void rblViewBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "ClearFilter();", true);
        BindGraph();
        SetChartTitle();
    }

    protected void SetChartTitle()
    {
        // For example, the selected value "Percentage" gives titles such as "Gender (Data In
        // Percentage)".
        string DataInText = " (Data In " + rblViewBy.SelectedValue + ")";

        lblGenderTitle.Text = "Gender" + DataInText;
        lblAgeTitle.Text = "Age" + DataInText;
        lblMonthwiseExperienceTitle.Text = "Monthwise Experience" + DataInText;
        lblYearwiseExperienceTitle.Text = "Yearwise Experience" + DataInText;
        lblGradeTitle.Text = "Grade" + DataInText;
        lblBranchTitle.Text = "Branch" + DataInText;
        lblDepartmentTitle.Text = "Department" + DataInText;
        lblDesignationTitle.Text = "Designation" + DataInText;
        lblGroupTitle.Text = "Group" + DataInText;
        lblUnitTitle.Text = "Unit" + DataInText;
        lblCategoryTitle.Text = "Category" + DataInText;
        lblDivisionTitle.Text = "Division" + DataInText;

        // This title always says Count, whatever rblViewBy selects.
        lblGroupTitle1.Text = "Group (Data In Count)";
    }

    /// <summary>
    /// Creates and Displays Graph based on the Parameters
    /// </summary>
    protected StringBuilder DisplayGraph(String mReportName, String mReportType, int mWidth, string strFilterCondi = "")
    {
        // sb only carries the "Details Not Found ..." text; rb carries the chart HTML on success.
        StringBuilder sb = new StringBuilder();
        StringBuilder rb;
        SpineCharts sp = new SpineCharts(Convert.ToString(Session["Provider"]));
        DataSet ds = new DataSet();
        bool IsFieldID = false;

        // Only Age, Experience, YearwiseExperience and Gender combine the caller's strFilterCondi
        // with the hidden filter. The other cases pass only the hidden filter, so a filter-button
        // condition has no effect on them.
        switch (mReportName)
        {
            case "Age":
                // The hidden filter goes first and the caller's condition follows, giving for
                // example " AND X AND Y AND empinfo.br_code = 'North'".
                strFilterCondi = hdnHR_GRBRFilter.Value + strFilterCondi;
                ds = sp.GraphData("age", "empinfo.age", strFilterCondi);
                break;
            case "Experience":
                strFilterCondi = hdnHR_GRBRFilter.Value + strFilterCondi;
                ds = sp.GraphData("no_years", "no_years", strFilterCondi);
                break;
            case "YearwiseExperience":
                strFilterCondi = hdnHR_GRBRFilter.Value + strFilterCondi;
                // Same source and column as Experience; only the extra true argument sets the two
                // apart here.
                ds = sp.GraphData("no_years", "no_years", strFilterCondi,true);
                break;
            case "Gender":
                strFilterCondi = hdnHR_GRBRFilter.Value + strFilterCondi;
                ds = sp.GraphData("empinfo", "empinfo.sex",strFilterCondi);
                break;
            case "Dept":
                ds = sp.GraphData("empinfo", "empinfo.dept",hdnHR_GRBRFilter.Value);
                break;
            case "Marital Status":
                ds = sp.GraphData("empinfo", "empinfo.Marital_status", hdnHR_GRBRFilter.Value);
                break;
            case "Language Graph":
                ds = sp.GraphData("emplang", "Lang_Name", hdnHR_GRBRFilter.Value);
                break;
            case "Grade":
                ds = sp.GraphData("empinfo", "empinfo.gr_code", hdnHR_GRBRFilter.Value);
                break;
            case "Branch":
                ds = sp.GraphData("empinfo", "empinfo.br_code", hdnHR_GRBRFilter.Value);
                break;
            case "Desig":
                ds = sp.GraphData("desigmaster", "designame", hdnHR_GRBRFilter.Value);
                break;
            case "Group":
                ds = sp.GraphData("groupmaster", "groupname", hdnHR_GRBRFilter.Value);
                break;
            case "Unit":
                ds = sp.GraphData("unitmaster", "unitname", hdnHR_GRBRFilter.Value);
                break;
            case "Category":
                ds = sp.GraphData("categorymaster", "categoryname", hdnHR_GRBRFilter.Value);
                break;
            case "Division":
                ds = sp.GraphData("divisionmaster", "divisionname", hdnHR_GRBRFilter.Value);
                break;
            case "StrengthMnth":
                // IsFieldID is decided from the master type value. Values longer than 3 characters
                // that end in "id" (any case) give false, for example "unitid". Other values
                // longer than 3 give true, for example "br_code" or "dept". Values of 3 characters
                // or fewer, such as "All", leave it false.
                if (drpMasterType.SelectedItem.Value.Length > 3)
                {
                    if (drpMasterType.SelectedItem.Value.Substring(drpMasterType.SelectedItem.Value.Length - 2).ToLower() == "id")
                        IsFieldID = false;
                    else
                        IsFieldID = true;
                }

                // The field list is empty when "All" is chosen (see
                // drpMasterType_SelectedIndexChanged), so an empty field value is passed.
                if (drpFieldValue.SelectedIndex == -1)
                {
                    ds = sp.EmpStrength(drpOption.SelectedItem.Text, drpMasterType.SelectedItem.Value, "", IsFieldID, hdnHR_GRBRFilter.Value);
                }
                else
                {
                    // When IsFieldID is true the displayed text is passed, otherwise the value.
                    // For "unitid" that is unit_id rather than the unit name; for "br_code" text
                    // and value are both the branch.
                    ds = sp.EmpStrength(drpOption.SelectedItem.Text, drpMasterType.SelectedItem.Value, IsFieldID ? drpFieldValue.SelectedItem.Text : drpFieldValue.SelectedValue, IsFieldID, hdnHR_GRBRFilter.Value);
                }
                break;
        }

        // HTML is built only when sp.ex is null; otherwise the caller receives the "Details Not
        // Found ..." text in place of a chart.
        if (sp.ex == null)
        {
            rb = new StringBuilder();
            // The outer table id is mReportName plus "1", the inner data table id is mReportName,
            // and the div id is "myChartContainer" plus mReportName. Each report name therefore
            // yields distinct ids, but the same chart rendered twice on one page would repeat
            // them.
            rb.Append("<table id='" + mReportName + "1' style='width: 100%' cellspacing='0' cellpadding='0'>");
            // The listed chart types get a hidden data table plus a container div. Any other type
            // gets a visible two-row table, with entities across the first row and counts across
            // the second.
            if (mReportType == "StackedBar2D" || mReportType == "StackedColumn3D" || mReportType == "StackedColumn2D" || mReportType == "MSColumn2D" || mReportType == "MSColumn3D" || mReportType == "Doughnut2D")
            {
                rb.Append("<tr>");
                rb.Append("<td>");
                rb.Append("<table id='" + mReportName + "' cellspacing='1' cellpadding='0' align='right' ");
                rb.Append(" style= 'display:none; border-bottom-width:thin; border-bottom-style:solid; border-bottom-color:lightgray;");
                rb.Append(" border-left-width:thin; border-left-style:solid; border-left-color:lightgray; ");
                rb.Append(" border-right-width:thin; border-right-style:solid; border-right-color:lightgray; ");
                rb.Append(" border-top-width:thin; border-top-style:solid; border-top-color:lightgray;' >");

                rb.Append("<tr> <td class='SpineTDLight' style='height:25px; vertical-align: middle; color: #ffffff; text-align: left'> ");
                // The growth chart's header reads just " Slabs "; others read, for example, "Age
                // Slabs ".
                if (mReportName != "StrengthMnth")
                {
                    rb.Append(mReportName);
                }
                rb.Append(" Slabs ");
                rb.Append("</td> <td class='SpineTDLight' style='height:25px; vertical-align: middle; color: #ffffff; text-align: left'>Values</td> </tr>");

                if (mReportName == "StrengthMnth")
                {
                    // The sort is set on the DefaultView, and the row loop below reads through
                    // DefaultView, so growth rows come out in recOrder order.
                    ds.Tables[0].DefaultView.Sort = "recOrder";
                }

                DataTable dtChart = new DataTable();
                int EmpCount = 0;

                // Clone copies only the schema, so EmpCount can be switched to double before any
                // rows are imported; ADO.NET refuses to change a column's DataType once it holds
                // data.
                dtChart = ds.Tables[0].Clone();
                if (mReportName != "StrengthMnth")
                {
                    if (rblViewBy.SelectedValue == "Percentage")
                    {
                        dtChart.Columns["EmpCount"].DataType = typeof(double);
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dtChart.ImportRow(dr);
                        }
                        if (dtChart.Rows.Count > 0)
                        {
                            dtChart.Columns["EmpCount"].DataType = typeof(double);
                            // For these master dimensions the denominator is a separate total
                            // count under the same hidden filter, not the sum of the shown rows.
                            // Dept is not listed, so it uses the row sum. Example: rows 30 and 10
                            // with total 50 give 60 and 20.
                            if (mReportName == "Grade" || mReportName == "Branch" || mReportName == "Desig" || mReportName == "Group" || mReportName == "Unit" || mReportName == "Category" || mReportName == "Division")
                            {
                                DataSet dsTotal = new DataSet();
                                dsTotal = sp.GraphData("empinfoall", "", hdnHR_GRBRFilter.Value,true);
                                EmpCount = Convert.ToInt32(dsTotal.Tables[0].Rows[0]["EmpCount"]);
                            }
                            else
                            {
                                // Here the denominator is the sum of the rows, so rows 30 and 10
                                // give 75 and 25.
                                EmpCount = Convert.ToInt32(dtChart.Compute("Sum(EmpCount)", string.Empty));
                            }

                            for (int i = 0; i < dtChart.Rows.Count; i++)
                            {
                                // Each count is read back as an integer, scaled to percent and
                                // rounded to 2 places; 1 of 3 gives 33.33.
                                dtChart.Rows[i]["EmpCount"] = Math.Round(Convert.ToDouble(Convert.ToInt32(dtChart.Rows[i]["EmpCount"].ToString()) * 100d / EmpCount), 2);
                            }
                        }
                    }
                    else
                    {
                        // In Count view the fetched table is used unchanged.
                        dtChart = ds.Tables[0];
                    }
                }
                else
                {
                    dtChart = ds.Tables[0];
                }


                // Reads through DefaultView so that any sort set above decides the row order.
                for (int i = 0; i < dtChart.DefaultView.Count; i++)
                {
                    rb.Append("<tr  bgcolor='#EEEEEE'>");
                    rb.Append("<td style='height:25px;'>");
                    rb.Append(dtChart.DefaultView[i]["Entity"].ToString());
                    rb.Append("</td>");
                    rb.Append("<td style='height:25px;'>");
                    rb.Append(dtChart.DefaultView[i]["EmpCount"].ToString());
                    rb.Append("</td>");
                    rb.Append("</tr>");
                }
                rb.Append("</table>");
                rb.Append("</td>");
                rb.Append("</tr>");
                rb.Append("<tr>");
                rb.Append("<td style='text-align:center; height: 0'>");
                rb.Append("<div id='myChartContainer" + mReportName + "'></div>");
                rb.Append("</td>");
                rb.Append("</tr>");
                rb.Append("</table>");
            }
            else
            {
                rb.Append("<table id='" + mReportName + "' style='visibility:visible; HEIGHT: 0px;' border='1' align='center'>");
                rb.Append("<tr>");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    rb.Append("<td>");
                    rb.Append(ds.Tables[0].Rows[i]["Entity"].ToString());
                    rb.Append("</td>");
                } 
                rb.Append("</tr>");
                rb.Append("<tr>");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    rb.Append("<td>");
                    rb.Append(ds.Tables[0].Rows[i]["EmpCount"].ToString());
                    rb.Append("</td>");
                }
                rb.Append("</tr>");
                rb.Append("</table>");
            }
            return rb;
        }
        else
        {
            sb.Append("Details Not Found ...");
            return sb;
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit; setting it later throws
        // InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }

    protected void drpMasterType_SelectedIndexChanged(object sender, EventArgs e)
    {

        // returnInt is passed by reference to each master call.
        int returnInt = 0;
        if (drpMasterType.SelectedValue != "All")
        {
            // isEmployee is set to 0 while the master source is configured and bound, then set
            // back to 1 afterwards.
            SearchData.isEmployee = 0;
            // The SearchData master call configures SqlDataSource1, which the field list then
            // binds through DataSourceID; text and value fields are set to that master's column
            // names.
            drpFieldValue.DataSourceID = "SqlDataSource1";
            if (drpMasterType.SelectedValue == "br_code")
            {
                drpFieldValue.DataTextField = "branch";
                drpFieldValue.DataValueField = "branch";
                SearchData.BranchMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "dept")
            {
                drpFieldValue.DataTextField = "Department";
                drpFieldValue.DataValueField = "Department";
                SearchData.DepartmentMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "unitid")
            {
                drpFieldValue.DataTextField = "UnitName";
                // Units, groups, categories and divisions bind an id as value and a name as text,
                // while branch, department and grade use the same column for both.
                drpFieldValue.DataValueField = "unit_id";
                SearchData.UnitMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "groupid")
            {
                drpFieldValue.DataTextField = "GroupName";
                drpFieldValue.DataValueField = "group_id";
                SearchData.GroupMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "categoryid")
            {
                drpFieldValue.DataTextField = "CategoryName";
                drpFieldValue.DataValueField = "category_id";
                SearchData.CategoryMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "gr_code")
            {
                drpFieldValue.DataTextField = "Grade";
                drpFieldValue.DataValueField = "Grade";
                SearchData.GradeMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (drpMasterType.SelectedValue == "divisionid")
            {
                drpFieldValue.DataTextField = "DivisionName";
                drpFieldValue.DataValueField = "Division_Id";
                SearchData.DivisionMaster(ref returnInt, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }

            drpFieldValue.DataBind();
            SearchData.isEmployee = 1;
        }
        else
        {
            // Choosing "All" detaches the source and empties the list, so DisplayGraph sees no
            // selection and passes an empty field value.
            drpFieldValue.DataSourceID = "";
            drpFieldValue.Items.Clear();
        }

        // Only the growth chart is rebuilt; the other charts keep the HTML written earlier.
        Literal12.Text = DisplayGraph("StrengthMnth", "MSColumn3D", 700).ToString();
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Button1_onclick();", true);
    }

    protected void drpFieldValue_SelectedIndexChanged(object sender, EventArgs e)
    {
        Literal12.Text = DisplayGraph("StrengthMnth", "MSColumn3D", 700).ToString();
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Button1_onclick();", true);
    }

    protected void drpOption_SelectedIndexChanged(object sender, EventArgs e)
    {
        Literal12.Text = DisplayGraph("StrengthMnth", "MSColumn3D", 700).ToString();
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Button1_onclick();", true);
    }



    /// <summary>
    /// Each numbered filter set serves one chart: 1 Gender, 2 Age, 3 Experience, 4
    /// YearwiseExperience. The ".FilterN" string is handed to the client openFilter call.
    /// </summary>
    protected void ddlMainFilter1_SelectedIndexChanged(object sender, EventArgs e)
    {
            FillChildDropDown(ddlMainFilter1, ddlFilter1, ".Filter1");
    }

    protected void btnFilter1_Click(object sender, EventArgs e)
    {
        // The client method name is registered as startup script after the chart HTML has been
        // replaced.
        FilterResults(ddlMainFilter1, ddlFilter1, "Gender", "GetGender('');",lblMsgFilter1, ".Filter1");
    }

    protected void btnReset1_Click(object sender, EventArgs e)
    {
        Reset(ddlMainFilter1, ddlFilter1, "Gender", "GetGender('');", lblMsgFilter1);
    }

    protected void ddlMainFilte2_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillChildDropDown(ddlMainFilter2, ddlFilter2, ".Filter2");
    }

    protected void btnFilter2_Click(object sender, EventArgs e)
    {
        FilterResults(ddlMainFilter2, ddlFilter2, "Age", "GetAge('');", lblMsgFilter2, ".Filter2");
    }

    protected void btnReset2_Click(object sender, EventArgs e)
    {
        Reset(ddlMainFilter2, ddlFilter2, "Age", "GetAge('');", lblMsgFilter2);
    }

    protected void ddlMainFilte3_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillChildDropDown(ddlMainFilter3, ddlFilter3, ".Filter3");
    }

    protected void btnFilter3_Click(object sender, EventArgs e)
    {
        FilterResults(ddlMainFilter3, ddlFilter3, "Experience", "GetExperience('');", lblMsgFilter3, ".Filter3");
    }

    protected void btnReset3_Click(object sender, EventArgs e)
    {
        Reset(ddlMainFilter3, ddlFilter3, "Experience", "GetExperience('');", lblMsgFilter3);
    }

    protected void ddlMainFilter4_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillChildDropDown(ddlMainFilter4, ddlFilter4, ".Filter4");
    }

    protected void btnFilter4_Click(object sender, EventArgs e)
    {
        FilterResults(ddlMainFilter4, ddlFilter4, "YearwiseExperience", "GetYearWiseExperience('');", lblMsgFilter4, ".Filter4");
    }

    protected void btnReset4_Click(object sender, EventArgs e)
    {
        Reset(ddlMainFilter4, ddlFilter4, "YearwiseExperience", "GetYearWiseExperience('');", lblMsgFilter4);
    }

    /// <summary>
    /// Filling Head filter with Company, Grade, Branch, Department, Division, Unit, Category, Group and Designation.
    /// </summary>
    private void FillHeadDropDown(DropDownList ddlHead, DropDownList ddlChild)
    {
        // "Company" is first, so after the list is cleared and refilled a DropDownList reports it
        // as selected, and the child list starts with companies.
        string[] arrDDLChildData = new string[] { "Company", "Grade", "Branch", "Department", "Division", "Unit", "Category", "Group", "Designation" };
        ddlHead.Items.Clear();

        foreach (string strItem in arrDDLChildData)
        {
            ddlHead.Items.Add(strItem);
        }

        // An empty Ele means no openFilter script is registered during initial binding.
        FillChildDropDown(ddlHead, ddlChild, "");
    }

    /// <summary>
    /// Filling child filter of Company, Grade, Branch, Department, Division, Unit, Category, Group and Designation 
    /// based on the Selected index of head DDL
    /// </summary>
    private void FillChildDropDown(DropDownList ddlHead, DropDownList ddlChild, string Ele)
    {
        try
        {
            // A fresh SqlDataSource per call, configured by whichever SearchData master call
            // matches the head value.
            SqlDataSource sdsChild = new SqlDataSource();
            int returnInt = 0;
            Dictionary<string, string[]> dicCondiColumn;

            SearchData.isEmployee = 0;
            // The Company check stands alone before the else-if chain, so when Company is chosen
            // the chain that follows matches nothing else.
            if (ddlHead.SelectedValue == "Company")
                SearchData.GetCompany(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            if (ddlHead.SelectedValue == "Grade")
                SearchData.GradeMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Branch")
                SearchData.BranchMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Department")
                SearchData.DepartmentMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Division")
                SearchData.DivisionMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Unit")
                SearchData.UnitMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Category")
                SearchData.CategoryMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Group")
                SearchData.GroupMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));
            else if (ddlHead.SelectedValue == "Designation")
                SearchData.DesigMaster(ref returnInt, ref sdsChild, Convert.ToString(Session["Provider"]));

            // Maps each head value to the child list's text field and value field; every item
            // FillHeadDropDown adds has a key here.
            dicCondiColumn = new Dictionary<string, string[]>(){
                                                { "Company", new string[] { "Company Name", "CompId_Id" } },
                                                { "Grade", new string[] { "grade", "grade" } },
                                                { "Branch", new string[] { "branch", "branch" } },
                                                { "Department", new string[] { "Department", "Department" } },
                                                { "Division", new string[] { "DivisionName", "Division_Id" } },
                                                { "Unit", new string[] { "UnitName", "Unit_Id" } },
                                                { "Category", new string[] { "CategoryName", "Category_Id" } },
                                                { "Group", new string[] { "GroupName", "Group_Id" } },
                                                { "Designation", new string[] { "DesigName", "Desig_Id" } }
                                            };
            ddlChild.Items.Clear();
            ddlChild.DataSource = sdsChild;
            ddlChild.DataTextField = dicCondiColumn[ddlHead.SelectedValue][0];
            ddlChild.DataValueField = dicCondiColumn[ddlHead.SelectedValue][1];
            ddlChild.DataBind();
            // The "--Select--" placeholder at index 0 has an empty value, which FilterResults
            // treats as nothing chosen.
            ddlChild.Items.Insert(0, new ListItem("--Select--", ""));

            if (Ele != "")
            {
                // Registered only when called from a head-list change, passing the filter's
                // selector to openFilter.
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "openFilter('" + Ele + "');", true);
            }
        }
        catch (Exception)
        {
            // Any failure shows one generic message, and the child list may be left cleared or
            // unbound.
            Message.ShowError_UP(this.Page, "Something went wrong.", "Error");
        }
    }

    /// <summary>
    /// Calls method to load the Graph with the selected filter condition.
    /// </summary>
    private void FilterResults(DropDownList ddlHead, DropDownList ddlChild, string GraphFor, string strMethodName, Label lblFilter, string Ele, bool isReset = false)
    {
        // The blank check is skipped on reset, since Reset leaves the placeholder selected on
        // purpose.
        if (!isReset && ddlChild.SelectedValue == "")
        {
            lblFilter.Text = "Filter By Can Not Be Blank.";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "openFilter('" + Ele + "');", true);
        }
        else
        {
            lblFilter.Text = "";
            Dictionary<string, string> dicCondiColumn;
            dicCondiColumn = new Dictionary<string, string>(){
                                                { "Grade", " AND empinfo.gr_code" },
                                                { "Branch", " AND empinfo.br_code" },
                                                { "Department", " AND empinfo.dept" },
                                                { "Division", " AND empinfo.DivisionId" },
                                                { "Unit", " AND empinfo.UnitID" },
                                                { "Category", " AND empinfo.CategoryID" },
                                                { "Group", " AND empinfo.GroupId" },
                                                { "Designation", " AND empinfo.DesigId" },
                                                { "Company", " AND empinfo.Compid" }
                                            };

            // The head value picks the column and the child value is quoted with single quotes
            // doubled. Example: Branch with "North" gives " AND empinfo.br_code = 'North'", and
            // O'Neil becomes 'O''Neil'. On reset the condition is empty, so only the hidden filter
            // applies.
            string strFilterCondition = isReset ? "" : dicCondiColumn[ddlHead.SelectedValue] + " = '" + ddlChild.SelectedValue.Replace("'", "''") + "'";
            Literal1.Text = DisplayGraph(GraphFor, "MSColumn3D", 300, strFilterCondition).ToString();
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", strMethodName, true);
        }
    }

    /// <summary>
    /// Reset the graph to non filter condition.
    /// </summary>
    private void Reset(DropDownList ddlHeadFilter, DropDownList ddlChild, string strGraph, string strMethod, Label lblFilter)
    {
        lblFilter.Text = "";
        // Index 0 is "Company", so the head returns to its first item and the child list is
        // reloaded with companies.
        ddlHeadFilter.SelectedIndex = 0;
        // An empty Ele here keeps openFilter from being registered; FilterResults then registers
        // the chart method under the shared key.
        FillChildDropDown(ddlHeadFilter, ddlChild, "");
        // isReset true bypasses the blank check and draws the chart with no extra condition.
        FilterResults(ddlHeadFilter, ddlChild, strGraph, strMethod, lblFilter, "", true);
    }
}
