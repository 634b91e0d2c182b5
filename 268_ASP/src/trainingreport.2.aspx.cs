/*
 * Code-behind for a training report page with four tabs, each taking a numeric threshold, and with
 * hidden fields that carry grade, branch, department, division, unit, category, group and employee
 * selections. On first load, Page_Load checks report access and the session, builds the selection
 * filter with PrepareEmpCat and, for report type 1, calls GetTextBoxControl for the active tab.
 * TabContainer1_ActiveTabChanged repeats that tab logic on each switch. PrepareEmpCat turns the
 * hidden-field lists into SQL 'in' conditions, and GetTextBoxControl puts a score subquery in
 * front of them, leaving the result in hdnFilterCond. The hidden-field change handlers rebuild
 * hdnFilterCond and, through TreatBaseonRadio, register the client script for the current tab
 * kind.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

public partial class Training_TrainingReport : System.Web.UI.Page
{
    /// <summary>
    /// Filled through the out parameter in PrepareEmpCat. Page_Load declares a local of the same
    /// name, so its own call to getEmployeeCategoryCond leaves this field untouched.
    /// </summary>
    DataSet dsCategory = new DataSet();
    /// <summary>
    /// Lookup tables for the current request only. A new page object serves each request, and
    /// PrepareEmpCat reloads both tables every time it runs, so nothing carries over between
    /// postbacks.
    /// </summary>
    DataTable CommonDatatable = new DataTable();
    DataTable CategoryDatatable = new DataTable();


    Common cmnDs = new Common();
    /// <summary>
    /// Set only on first load, from the FilterCond query value. It is not kept across postbacks
    /// except as the copy written into txtHFld.
    /// </summary>
    string GFilter;


    /// <summary>
    /// All work here runs on the first request only. Postbacks are handled by the tab and
    /// hidden-field events further down.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string strPreviousPage = "";
        if (Request.UrlReferrer != null)
        {
            // Keeps only the last path segment of the referrer, e.g. 'viewer.aspx' from a URL
            // ending in /reports/viewer.aspx. It is used below to tell a return from the viewer
            // page.
            strPreviousPage = Request.UrlReferrer.Segments[Request.UrlReferrer.Segments.Length - 1];
        }
        

        try
        {
            // These locals receive the lookup results for this method and shadow the dsCategory
            // field.
            DataSet dscommon = new DataSet();
            DataSet dsCategory = new DataSet();

            if (!Page.IsPostBack)
            {
                string RedirectLoginPath = "";
                // At the site root the application path is '/', so adding another slash would give
                // '//Default.aspx'. Under a virtual directory the separator is needed.
                if (Request.ApplicationPath == "/")
                {
                    RedirectLoginPath = Request.ApplicationPath + "Default.aspx";
                }
                else
                {
                    RedirectLoginPath = Request.ApplicationPath + "/Default.aspx";
                }
                // Copied into the hidden txtHFld on the next line so the value survives postbacks.
                GFilter = Request.QueryString["FilterCond"];
                this.txtHFld.Value = GFilter;
                // hdnTrGroupId carries the training group id from cmnDs.getTrGroup. The score
                // subqueries in GetTextBoxControl call getTrGroup again rather than reading this
                // field.
                hdnTrGroupId.Value = cmnDs.getTrGroup();
                // Forcing tab 0 makes selectedTrID the ID of the first tab, so on first load only
                // the branch whose textbox ID equals that tab ID can match below.
                TabContainer1.ActiveTabIndex = 0; 
                string selectedTrID = TabContainer1.ActiveTab.ID.ToString();
                // Access is checked with the ID of the txtEmpPerform textbox on tab 1 as the
                // report key, together with the report type id. If access is refused, the session
                // is cleared and the user is sent to Default.aspx.
                bool EmpPerformance = cmnDs.getReportAccess(this.hdnTrGroupId.Value, cmnDs.trainingReportTypeId, ((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).ID);
                if (EmpPerformance == false)
                {
                    cmnDs.clearLoginSession();
                    Response.Redirect(RedirectLoginPath);
                    return;
                }
                // Fills the two locals declared above. The member tables are set from them, though
                // PrepareEmpCat reloads its own copies.
                cmnDs.getEmployeeCategoryCond(out dscommon, out dsCategory);
                CommonDatatable = dscommon.Tables[0];
                CategoryDatatable = dsCategory.Tables[0];

                // Checked after the access test and the data load. A false result takes the same
                // logout path as a refused report.
                if (VerifySession() == false)
                {
                    cmnDs.clearLoginSession();
                    Response.Redirect(RedirectLoginPath, true);
                    return;
                }

                // The active tab's ID is compared with a textbox ID, so a match needs the tab and
                // its textbox to carry the same ID string. Show and Reset appear only for the tab
                // holding txtEmpPerform.
                if (((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).ID == selectedTrID)
                {
                    btnShow.Visible = true;
                    btnReset.Visible = true;
                }
                else
                {
                    btnShow.Visible = false;
                    btnReset.Visible = false;
                }

                // A request whose referrer is viewer.aspx (compared case-insensitively) keeps
                // hdnFilterCond as it arrived. Any other referrer, or none, rebuilds it from the
                // hidden selections.
                if (strPreviousPage.ToLower() != "viewer.aspx")
                {
                    hdnFilterCond.Value = PrepareEmpCat();
                }

                // Only report type '1' shows the tabs. Any other value hides TabContainer1 and
                // skips the threshold filters.
                switch (this.cboRpttype.SelectedValue)
                {
                    case "1":
                        {
                            TabContainer1.Visible = true;
                            // Each branch hands GetTextBoxControl the key for the active tab.
                            // hdnEmpStatus is 'Yes' only for the employees-versus-topics tab and
                            // 'No' for the other three.
                            if (((TextBox)(TabContainer1.Tabs[3].FindControl("txtEmVsTop"))).ID == selectedTrID)
                            {
                                GetTextBoxControl("Emp");
                                hdnEmpStatus.Value = "Yes";

                            }
                            else if (((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).ID == selectedTrID)
                            {
                                GetTextBoxControl("Monthly");
                                hdnEmpStatus.Value = "No";
                            }
                            else if (((TextBox)(TabContainer1.Tabs[0].FindControl("txtConsoEmp"))).ID == selectedTrID)
                            {
                                GetTextBoxControl("Consol");
                                hdnEmpStatus.Value = "No";
                            }                           
                            else if (((TextBox)(TabContainer1.Tabs[2].FindControl("txtTopicConsol"))).ID == selectedTrID)
                            {
                                GetTextBoxControl("Topic");
                                hdnEmpStatus.Value = "No";
                            }
                            break;
                        }
                    default:
                        {
                            TabContainer1.Visible = false;
                            break;
                        }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    #region Methods

    /// <summary>
    /// function to prepare filter coditions based on the selected Category in employee tab
    /// </summary>
    private string PrepareEmpCat()
    {
        DataSet dscommon = new DataSet();
        CommonDatatable = new DataTable();
        CategoryDatatable = new DataTable();
        // Both lookups come from dscommon. Tables[0] resolves grade, branch, department, division,
        // unit and employee names, and Tables[1] resolves category and group. The dsCategory out
        // value goes into the field but is not read here.
        cmnDs.getEmployeeCategoryCond(out dscommon, out dsCategory);
        CommonDatatable = dscommon.Tables[0];
        CategoryDatatable = dscommon.Tables[1];
        string BranchCond = "", DeptCond = "", DivCond = "", UnitCond = "", GradeCond = "";
        string CategoryCond = "";
        string GroupCond = "";
        string EmpCond = "";
        // strWhereCond gathers every condition, each prefixed with ' and '. strEmpCategoryCond
        // gathers only category, group and employee, and when set it takes precedence for the data
        // source at the end.
        string strWhereCond = "";
        string strEmpCategoryCond = "";

        // Each hidden field holds a comma-separated list. Quotes are stripped first, and Trim
        // applies to the whole value, so a space after a comma stays inside the item.
        if (HdnGrade.Value != "")
        {
            string[] strGrade = HdnGrade.Value.ToString().Replace("'", "").Trim().Split(',');
            GradeCond = "";
            for (int i = 0; i < strGrade.Length; i++)
            {
                // Each item is looked up by display name. The first matching row's Code replaces
                // it, and an item with no match is used as typed. Example: 'A,B' with A coded 3
                // gives "grade in ('3','B')" and appends " and grade in ('3','B')".
                DataRow[] dr = CommonDatatable.Select("Grade = '" + strGrade[i] + "'");
                if (dr.Length != 0)
                {
                    if (GradeCond == "")
                    {
                        GradeCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        GradeCond = GradeCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (GradeCond == "")
                    {
                        GradeCond = "'" + strGrade[i] + "'";
                    }
                    else
                    {
                        GradeCond = GradeCond + ",'" + strGrade[i] + "'";
                    }
                }
            }
            GradeCond = "grade in (" + GradeCond + ")";
            strWhereCond += " and " + GradeCond;
        }

        if (HdnBranch.Value != "")
        {
            string[] strBranch = HdnBranch.Value.ToString().Replace("'", "").Trim().Split(',');
            BranchCond = "";
            for (int i = 0; i < strBranch.Length; i++)
            {
                // Same lookup-or-keep pattern as grade, matched on the Branch column of the first
                // table.
                DataRow[] dr = CommonDatatable.Select("Branch = '" + strBranch[i] + "'");
                if (dr.Length != 0)
                {
                    if (BranchCond == "")
                    {
                        BranchCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        BranchCond = BranchCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (BranchCond == "")
                    {
                        BranchCond = "'" + strBranch[i] + "'";
                    }
                    else
                    {
                        BranchCond = BranchCond + ",'" + strBranch[i] + "'";
                    }
                }
            }
            BranchCond = "Branch in (" + BranchCond + ")";
            // The extra space after 'and' makes no difference to the SQL text compared with the
            // other sections.
            strWhereCond += "  and " + BranchCond;
        }

        if (HdnDept.Value != "")
        {
            string[] strDept = HdnDept.Value.ToString().Replace("'", "").Trim().Split(',');
            DeptCond = "";
            for (int i = 0; i < strDept.Length; i++)
            {
                // Department names follow the same pattern, resolved against the Department
                // column.
                DataRow[] dr = CommonDatatable.Select("Department = '" + strDept[i] + "'");
                if (dr.Length != 0)
                {
                    if (DeptCond == "")
                    {
                        DeptCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        DeptCond = DeptCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (DeptCond == "")
                    {
                        DeptCond = "'" + strDept[i] + "'";
                    }
                    else
                    {
                        DeptCond = DeptCond + ",'" + strDept[i] + "'";
                    }
                }
            }
            DeptCond = "Department in (" + DeptCond + ")";
            strWhereCond += " and " + DeptCond;
        }

        if (HdnDivision.Value != "")
        {
            string[] strDivision = HdnDivision.Value.ToString().Replace("'", "").Trim().Split(',');
            DivCond = "";
            for (int i = 0; i < strDivision.Length; i++)
            {
                // Division names follow the same pattern, resolved against the Division column.
                DataRow[] dr = CommonDatatable.Select("Division = '" + strDivision[i] + "'");
                if (dr.Length != 0)
                {
                    if (DivCond == "")
                    {
                        DivCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        DivCond = DivCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (DivCond == "")
                    {
                        DivCond = "'" + strDivision[i] + "'";
                    }
                    else
                    {
                        DivCond = DivCond + ",'" + strDivision[i] + "'";
                    }
                }
            }
            DivCond = "Division in (" + DivCond + ")";
            strWhereCond += " and " + DivCond;
        }

        if (HdnUnit.Value != "")
        {
            string[] strUnit = HdnUnit.Value.ToString().Replace("'", "").Trim().Split(',');
            UnitCond = "";
            for (int i = 0; i < strUnit.Length; i++)
            {
                // Unit names follow the same pattern, resolved against the Unit column.
                DataRow[] dr = CommonDatatable.Select("Unit = '" + strUnit[i] + "'");
                if (dr.Length != 0)
                {
                    if (UnitCond == "")
                    {
                        UnitCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        UnitCond = UnitCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (UnitCond == "")
                    {
                        UnitCond = "'" + strUnit[i] + "'";
                    }
                    else
                    {
                        UnitCond = UnitCond + ",'" + strUnit[i] + "'";
                    }
                }
            }
            UnitCond = "Unit in (" + UnitCond + ")";
            strWhereCond += " and " + UnitCond;

        }

        if (HdnCategory.Value != "")
        {
            string[] strCategory = HdnCategory.Value.ToString().Replace("'", "").Trim().Split(',');

            CategoryCond = "";
            for (int i = 0; i < strCategory.Length; i++)
            {
                // Category and group resolve against the second lookup table, on the
                // EmployeeCategory and EmployeeGrp columns.
                DataRow[] dr = CategoryDatatable.Select("EmployeeCategory = '" + strCategory[i] + "'");
                if (dr.Length != 0)
                {
                    if (CategoryCond == "")
                    {
                        CategoryCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        CategoryCond = CategoryCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (CategoryCond == "")
                    {
                        CategoryCond = "'" + strCategory[i] + "'";
                    }
                    else
                    {
                        CategoryCond = CategoryCond + ",'" + strCategory[i] + "'";
                    }
                }
            }
            CategoryCond = "EmployeeCategory in (" + CategoryCond + ")";

            // Besides going into strWhereCond, the category condition is added to
            // strEmpCategoryCond, joined with ' and ' to anything already there.
            if (strEmpCategoryCond == "")
            {
                strEmpCategoryCond = "categoryname in (" + CategoryCond + " )";
            }
            else
            {
                strEmpCategoryCond = strEmpCategoryCond + " and " + "categoryname in (" + CategoryCond + " )";
            }

            strWhereCond += " and " + CategoryCond;
        }

        if (HdnGroup.Value != "")
        {
            string[] strGroup = HdnGroup.Value.ToString().Replace("'", "").Trim().Split(',');
            GroupCond = "";
            for (int i = 0; i < strGroup.Length; i++)
            {
                DataRow[] dr = CategoryDatatable.Select("EmployeeGrp = '" + strGroup[i] + "'");
                if (dr.Length != 0)
                {
                    if (GroupCond == "")
                    {
                        GroupCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        GroupCond = GroupCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (GroupCond == "")
                    {
                        GroupCond = "'" + strGroup[i] + "'";
                    }
                    else
                    {
                        GroupCond = GroupCond + ",'" + strGroup[i] + "'";
                    }
                }
            }
            GroupCond = "grp in (" + GroupCond + ")";

            // The group condition is also added to strEmpCategoryCond, after any category part.
            if (strEmpCategoryCond == "")
            {
                strEmpCategoryCond = "grp in (" + GroupCond + " )";
            }
            else
            {
                strEmpCategoryCond = strEmpCategoryCond + " and " + "grp in (" + GroupCond + " )";
            }
            strWhereCond += " and " + GroupCond;
        }

        if (HdnEmp.Value != "")
        {
            string[] strEmp = HdnEmp.Value.ToString().Replace("'", "").Trim().Split(',');
            EmpCond = "";
            for (int i = 0; i < strEmp.Length; i++)
            {
                // Employees are matched by EmployeeName. Unmatched names are kept as typed, and
                // the finished condition filters on the Code column.
                DataRow[] dr = CommonDatatable.Select("EmployeeName = '" + strEmp[i] + "'");
                if (dr.Length != 0)
                {
                    if (EmpCond == "")
                    {
                        EmpCond = "'" + dr[0]["Code"] + "'";
                    }
                    else
                    {
                        EmpCond = EmpCond + ",'" + dr[0]["Code"] + "'";
                    }
                }
                else
                {
                    if (EmpCond == "")
                    {
                        EmpCond = "'" + strEmp[i] + "'";
                    }
                    else
                    {
                        EmpCond = EmpCond + ",'" + strEmp[i] + "'";
                    }
                }
            }
            EmpCond = "Code in (" + EmpCond + ")";

            if (strEmpCategoryCond == "")
            {
                strEmpCategoryCond = "employee in (" + EmpCond + " )";
            }
            else
            {
                strEmpCategoryCond = strEmpCategoryCond + " and employee in " + "(" + EmpCond + " )";
            }
            strWhereCond += " and " + EmpCond;
        }
        // The data source's SelectCommand uses the category, group and employee conditions when
        // any exist, and the full where list otherwise. It is reassigned on every call, so the
        // latest call decides it.
        if (strEmpCategoryCond != "")
        {
            SqlCKEMpCategoryFilter.SelectCommand = "(  SELECT EmployeeCode FROM dbo.VIEW_HRM_EMPLOYEE_GROUP where " + strEmpCategoryCond + "     )";
        }
        else
        {
            SqlCKEMpCategoryFilter.SelectCommand = "(  SELECT EmployeeCode FROM dbo.VIEW_HRM_EMPLOYEE_GROUP where " + strWhereCond + "  )";
        }
        // Returns the where list: empty when no hidden field is set, otherwise a string starting
        // with ' and '. Callers store it in hdnFilterCond.
        return strWhereCond;
    }
    /// <summary>
    /// function that sets the filter conditions for the control associated with the current tab
    /// </summary>
    /// <param name="sCheckForTabId">tab key: Emp, Monthly, Consol or Topic</param>
    private void GetTextBoxControl(string sCheckForTabId)
    {
        var sAllowedChars = "";
        var sNumButInvalidChars = "";         // To notify the user why an autoextender text value was deemed invalid

        // An unknown key or an empty textbox leaves hdnFilterCond untouched. Otherwise the
        // selection filter is rebuilt first, and it stays rebuilt even if the typed value later
        // proves invalid.
        switch (sCheckForTabId)
        {
            case "Emp":
                {
                    if (((TextBox)(TabContainer1.Tabs[3].FindControl("txtEmVsTop"))).Text.ToString() != "")
                    {
                        var sWasAnyNumParsed = false;
                        var sInValidVal = false;
                        var sAllowEqual = false;
                        var sQryVal = ((TextBox)(TabContainer1.Tabs[3].FindControl("txtEmVsTop"))).Text.ToString();
                        hdnFilterCond.Value = PrepareEmpCat();

                        // An '=' anywhere switches the comparison from '>' to '>=' and is then
                        // removed, so '=5' and '5=' both mean at least 5.
                        if (sQryVal.Contains("="))
                        {
                            sQryVal = sQryVal.Replace("=", "");
                            sAllowEqual = true;
                        }

                        // Integers only for this tab, so a dot counts as a non-digit.
                        sAllowedChars = "0123456789";
                        sNumButInvalidChars = "";

                        // Sets the flag if at least one character is a digit. The body runs once
                        // per digit, but only the flag matters.
                        foreach (var r in from t in sQryVal.ToCharArray() let sMatch = sAllowedChars.IndexOf(t) where sMatch >= 0 select t)
                        {
                            sWasAnyNumParsed = true;
                        }

                        // Text containing digits must also parse as a whole int, so '5a' or '>5'
                        // fails and gets the example hint. Text with no digits at all also fails,
                        // but without a hint.
                        if (sWasAnyNumParsed)
                        {
                            if (!int.TryParse(sQryVal, out var sParseRes))
                                sInValidVal = true;

                            if(sInValidVal)
                                sNumButInvalidChars = ", e.g. '1'";
                        }

                        // The subquery keeps employees whose summed trscore for the current
                        // training group beats the threshold. With earlier conditions it starts
                        // with ' and ' and goes in front of them; with none it starts with
                        // 'Where'. So hdnFilterCond can hold either form. Example: '=10' with "
                        // and grade in ('3')" gives "... trscore >= 10 ) and grade in ('3')".
                        if (sWasAnyNumParsed && !sInValidVal)
                        {
                            hdnFilterCond.Value = hdnFilterCond.Value != "" 
                                ? $" and Employee in (select employee from (select employee , sum(trscore)trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by employee " 
                                  + $") vTBL where trscore {(sAllowEqual == false ? ">" : ">=")} {sQryVal}       )" + hdnFilterCond.Value
                                : $"Where  Employee in (select employee from (select employee , sum(trscore)trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by employee " 
                                  + $") vTBL where trscore {(sAllowEqual == false ? ">" : ">=")} {sQryVal}   )" + hdnFilterCond.Value;
                        }
                        else
                        {
                            // Invalid input only raises a browser alert, and hdnFilterCond keeps
                            // the selection filter built above.
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert('Invalid employees versus topics traing entry" + sNumButInvalidChars + "');", true);
                        }
                    }
                    break;
                }
            case "Monthly":
                {
                    if (((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).Text.ToString() != "")
                    {

                        var sWasAnyNumParsed = false;
                        var sInValidVal = false;
                        var sAllowEqual = false;
                        // Reads the threshold from the txtEmpPerform textbox on tab 1.
                        var sQryVal = ((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).Text.ToString();
                        hdnFilterCond.Value = PrepareEmpCat();

                        if (sQryVal.Contains("="))
                        {
                            sQryVal = sQryVal.Replace("=", "");
                            sAllowEqual = true;
                        }

                        // The dot is allowed here because this threshold is a float, e.g. '0.8'.
                        // float.TryParse follows the current culture's number format.
                        sAllowedChars = ".0123456789";
                        sNumButInvalidChars = "";

                        foreach (var r in from t in sQryVal.ToCharArray() let sMatch = sAllowedChars.IndexOf(t) where sMatch >= 0 select t)
                        {
                            sWasAnyNumParsed = true;
                        }
                        if (sWasAnyNumParsed)
                        {
                            // Something like '0.8.0' contains digits but fails to parse, which
                            // produces the specific hint below.
                            if (!float.TryParse(sQryVal, out var sParseResF))
                                sInValidVal = true;

                            if (sInValidVal)
                                sNumButInvalidChars = ", e.g. '0.8' not 0.8.0";
                        }

                        if (sWasAnyNumParsed && !(sInValidVal))
                        {
                            // Same shape as the Emp case, but the per-employee sum of trscore is
                            // divided by 5 before it is compared with the threshold. The threshold
                            // text is inserted as typed, after the '=' is removed.
                            hdnFilterCond.Value = hdnFilterCond.Value != "" 
                                ? $" and Employee in (select Employee from (select Employee , sum(trscore)/5 trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by Employee" 
                                  + $") vtbl  where trscore " + (sAllowEqual == false ? ">" : ">=") + sQryVal + "       ) " + hdnFilterCond.Value
                                : $"Where  Employee in (select Employee from (select Employee , sum(trscore)/5 trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by Employee" 
                                  + $") vTBL where trscore " + (sAllowEqual == false ? ">" : ">=") + sQryVal + "       )" + hdnFilterCond.Value;
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert('Invalid Employee working capability entry" + sNumButInvalidChars + "');", true);
                        }
                    }
                    break;
                }
            case "Consol":
                {
                    // Reads the threshold from the txtConsoEmp textbox on tab 0, the tab active on
                    // first load.
                    if (((TextBox)(TabContainer1.Tabs[0].FindControl("txtConsoEmp"))).Text.ToString() != "")
                    {
                        var sWasAnyNumParsed = false;
                        var sInValidVal = false;
                        var sAllowEqual = false;
                        var sQryVal =( ((TextBox)(TabContainer1.Tabs[0].FindControl("txtConsoEmp"))).Text.ToString());
                        hdnFilterCond.Value = PrepareEmpCat();

                        if (sQryVal.Contains("="))
                        {
                            sAllowEqual = true;
                            sQryVal = sQryVal.Replace("=", "");
                        }

                        sAllowedChars = "0123456789";
                        sNumButInvalidChars = "";

                        foreach (var r in from t in sQryVal.ToCharArray() let sMatch = sAllowedChars.IndexOf(t) where sMatch >= 0 select t)
                        {
                            sWasAnyNumParsed = true;
                        }

                        if (sWasAnyNumParsed)
                        {
                            if(!int.TryParse(sQryVal,out var sParseRes))
                                sInValidVal = true;

                            if (sInValidVal)
                                sNumButInvalidChars = ", e.g. '1'";
                        }

                        if (sWasAnyNumParsed && !sInValidVal)
                        {
                            // Counts distinct topics per employee in VIEW_TR_FORMONTHLYREP,
                            // filtered on trgrp rather than trgroup. For example, '=3' keeps
                            // employees with three or more topics and '3' keeps those with four or
                            // more.
                            hdnFilterCond.Value = hdnFilterCond.Value != "" 
                                ? $" and Employee in (select Employee from (select Employee , count(distinct(Topic)) trscore " +
                                  $"from VIEW_TR_FORMONTHLYREP where trgrp = '{cmnDs.getTrGroup()}' group by Employee ) vTbl where trscore {(sAllowEqual == false ? ">" : ">=")} {sQryVal}   )" + hdnFilterCond.Value 
                                : $"where Employee in (select Employee from (select Employee , count(distinct(Topic)) trscore " +
                                  $"from VIEW_TR_FORMONTHLYREP where trgrp = '{cmnDs.getTrGroup()}' group by Employee ) vTbl where trscore {(sAllowEqual == false ? ">" : ">=")} {sQryVal}  )" + hdnFilterCond.Value;
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert('Invalid employees consolidated traing entry" + sNumButInvalidChars + "');", true);
                        }
                    }
                    break;
                }
            case "Topic":
                {
                    if (((TextBox)(TabContainer1.Tabs[2].FindControl("txtTopicConsol"))).Text.ToString() != "")
                    {
                        var sWasAnyNumParsed = false;
                        var sInValidVal = false;
                        var sAllowEqual = false;
                        // Reads the threshold from the txtTopicConsol textbox on tab 2.
                        var sQryVal = ((TextBox)(TabContainer1.Tabs[2].FindControl("txtTopicConsol"))).Text.ToString();
                        hdnFilterCond.Value = PrepareEmpCat();

                        if (sQryVal.Contains("="))
                        {
                            sAllowEqual = true;
                            sQryVal = sQryVal.Replace("=", "");
                        }

                        sAllowedChars = "0123456789";
                        sNumButInvalidChars = "";

                        foreach (var r in from t in sQryVal.ToCharArray() let sMatch = sAllowedChars.IndexOf(t) where sMatch >= 0 select t)
                        {
                            sWasAnyNumParsed = true;
                        }

                        if (sWasAnyNumParsed)
                        {
                            if (!int.TryParse(sQryVal, out var sParseRes))
                                sInValidVal = true;

                            if (sInValidVal)
                                sNumButInvalidChars = ", e.g. '1'";
                        }

                        if (sWasAnyNumParsed && !sInValidVal)
                        {
                            // Works per topic instead of per employee: it keeps topics taken by
                            // more than N distinct employees, e.g. '2' keeps topics with three or
                            // more. Because it filters on Topic, it is the only case not in the
                            // form 'Employee in'.
                            hdnFilterCond.Value = hdnFilterCond.Value != "" 
                                ? $" and Topic in (select Topic from (select Topic , count(distinct(Employee)) trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by Topic ) vTBL where trscore " + (sAllowEqual == false ? ">" : ">=") + sQryVal + "   )" + hdnFilterCond.Value 
                                : $" where Topic in (select Topic from (select Topic , count(distinct(Employee)) trscore from vTrGetEmpScores where trgroup = '{cmnDs.getTrGroup()}' group by Topic ) vTBL where trscore " + (sAllowEqual == false ? ">" : ">=") + sQryVal + " ) " + hdnFilterCond.Value;
                        }
                        else
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "err", "alert('Invalid topic consolidated traing entry" + sNumButInvalidChars + "');", true);
                        }

                    }
                    break;
                }
        }
    }
    /// <summary>
    /// function that returns to the selected tab
    /// </summary>
    /// <param name="RdoButtonValue">tab key: Emp, Monthly, Consol or Topic</param>
    private void TreatBaseonRadio(string RdoButtonValue)
    {
        // Registers one client function per tab kind under the shared key 'Scroll'. ScriptManager
        // ignores a later registration with the same type and key in one request. An unknown value
        // registers nothing.
        switch (RdoButtonValue)
        {
            case "Emp":
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Scroll", "JQCallEV();", true);
                // Emp also scrolls the parent document's 'repcen' element to its right edge, under
                // a separate key, so both scripts run.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "RightMost", "parent.document.getElementById('repcen').scrollLeft = parent.document.getElementById('repcen').scrollWidth;", true);
                break;
            case "Monthly":
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Scroll", "JQCallMP();", true);
                break;             
            case "Consol":
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Scroll", "JQCallCE();", true);
                break;             
            case "Topic":
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Scroll", "JQCallCT();", true);
                break;
        }
    }
    #endregion
    #region Events

    /// <summary>
    /// Repeats the first-load tab logic on every tab switch, but without the access, session and
    /// referrer checks.
    /// </summary>
    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        try
        {
            // ActiveTab here is already the newly chosen tab.
            string selectedTrID = TabContainer1.ActiveTab.ID.ToString();

            if (((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).ID == selectedTrID)
            {
                btnShow.Visible = true;
                btnReset.Visible = true;
            }
            else
            {
                btnShow.Visible = false;
                btnReset.Visible = false;
            }

            switch (this.cboRpttype.SelectedValue)
            {
                case "1":
                    {
                        TabContainer1.Visible = true;
                        if (((TextBox)(TabContainer1.Tabs[3].FindControl("txtEmVsTop"))).ID == selectedTrID)
                        {
                            GetTextBoxControl("Emp");
                            hdnEmpStatus.Value = "Yes";
                            
                        }
                        else if (((TextBox)(TabContainer1.Tabs[1].FindControl("txtEmpPerform"))).ID == selectedTrID)
                        {
                            GetTextBoxControl("Monthly");
                            hdnEmpStatus.Value = "No";
                        }
                        else if (((TextBox)(TabContainer1.Tabs[0].FindControl("txtConsoEmp"))).ID == selectedTrID)
                        {
                            GetTextBoxControl("Consol");
                            hdnEmpStatus.Value = "No";
                        }
                        else if (((TextBox)(TabContainer1.Tabs[2].FindControl("txtTopicConsol"))).ID == selectedTrID)
                        {

                            GetTextBoxControl("Topic");
                            hdnEmpStatus.Value = "No";
                        }
                        break;
                    }
                default:
                    {
                        TabContainer1.Visible = false;
                        break;
                    }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged through cmnDs.InsertErrLogWT with the application path, a handler
            // label and the message, and the page then carries on.
            cmnDs.InsertErrLogWT(Request.ApplicationPath, "hdnType_ValueChanged", ex.Message);
        }
    }

    public void Modal_AfterCALLApproveConfirm(object sender, ConfirmEventArgs e)
    {
        Training_TrainingReport pg = new Training_TrainingReport();
        pg.btnShow_Click(new object(), new EventArgs());
    }

    public void Modal_AfterCALLDisApproveConfirm(object sender, ConfirmEventArgs e)
    {
        Training_TrainingReport pg = new Training_TrainingReport();
        pg.btnShow_Click(new object(), new EventArgs());
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clearing is left to ResetFilter; hdnFilterCond is not rebuilt here.
        ResetFilter();
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        // A later request whose referrer is viewer.aspx makes Page_Load keep hdnFilterCond instead
        // of rebuilding it.
        Response.Redirect("viewer.aspx");
    }
    #region Textbox_Events
    protected void hdnTrId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // A change to hdnTrId only re-runs the Topic client script; no filter is rebuilt.
            TreatBaseonRadio("Topic");
        }
        catch (Exception ex)
        {
            cmnDs.InsertErrLogWT(Request.ApplicationPath, "hdnType_ValueChanged", ex.Message);
        }
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Grade, branch, department, division and unit changes rebuild the filter, then re-run the
        // client script for the tab kind held in hdnType.
        hdnFilterCond.Value = PrepareEmpCat();
        TreatBaseonRadio(this.hdnType.Value);
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
        TreatBaseonRadio(this.hdnType.Value);
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
        TreatBaseonRadio(this.hdnType.Value);
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
        TreatBaseonRadio(this.hdnType.Value);
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
        TreatBaseonRadio(this.hdnType.Value);
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Category, group and employee changes rebuild the filter without registering any client
        // script.
        hdnFilterCond.Value = PrepareEmpCat();
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        hdnFilterCond.Value = PrepareEmpCat();
    }
    protected void hdnTopicId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            
            // hdnTopicId maps to the Monthly client script.
            TreatBaseonRadio("Monthly");
        }
        catch (Exception ex)
        {
            cmnDs.InsertErrLogWT(Request.ApplicationPath, "hdnType_ValueChanged", ex.Message);
        }
    }
    protected void hdnSubTopicId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // hdnSubTopicId maps to the Consol client script.
            TreatBaseonRadio("Consol");
        }
        catch (Exception ex)
        {
            cmnDs.InsertErrLogWT(Request.ApplicationPath, "hdnType_ValueChanged", ex.Message);
        }
    }
    protected void hdnTrGroupId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Any value posted in this field is replaced by the training group from
            // cmnDs.getTrGroup.
            hdnTrGroupId.Value = cmnDs.getTrGroup();
        }
        catch (Exception ex)
        {
            cmnDs.InsertErrLogWT(Request.ApplicationPath, "hdnTrGroupId_TextChanged", ex.Message);
        }
    }
    #endregion
    #endregion
}
