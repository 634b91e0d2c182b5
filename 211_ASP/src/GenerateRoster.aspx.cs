/*
 * Lets HR users pick employees through filters, list them in a grid, and generate shift rosters
 * for the checked rows up to a configured end date. Filter selections arrive in hidden fields, are
 * trimmed into labels, and are combined by GetFilterCondition into SQL " and ..." clauses.
 * LoadDataInEmployeesGridView passes those clauses, the date range, roster id and employee status
 * to ShiftRosterMast, which configures SqlDataSource1 before the grid binds. Generating reads the
 * attendance settings first, packs the checked rows into a comma-separated list, and reports full,
 * partial or failed results with a link to a log file.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Drawing;
using AjaxControlToolkit;
using SpineCommon;
using SpineAttendance;

public partial class Atten_Roster_GenerateRoster : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in each method that needs it, using the connection provider held in
    /// Session["Provider"].
    /// </summary>
    private ShiftRosterMast objShiftRosterMast = null;
    /// <summary>
    /// Assigned in btnGenerateRoster_Click before ReturnSelectedEmployeeIDs runs, because that
    /// method reads RosterGenerationToDate from it.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Only btnView_Click sets this, and a page object lasts for one request, so on any other
    /// postback it is "" when LoadDataInEmployeesGridView runs.
    /// </summary>
    string strMultiGrpFilter = "";

    /// <summary>
    /// Cell indexes into each dgvEmployees row; RowDataBound and the roster methods read and style
    /// cells by these positions, so they must follow the grid's column order.
    /// </summary>
    private const int cTempIndicator = 0;
    private const int cChkTempl = 1;
    private const int cEmp_code = 2;
    private const int cRosterId = 3;
    private const int cEmp_name = 4;
    private const int cEmp_t_code = 5;
    private const int cRosterName = 6;
    private const int cShiftAllotDate = 7;
    private const int cDesign = 8;
    private const int cBranch = 9;

    /// <summary>
    /// Folder of RosterLog.txt, the file offered through lnkErrorFile when generation fails for
    /// some or all employees.
    /// </summary>
    private string Attendance_ErrorDocPath = "/RosterLog/";

    #region page events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from the previous postback does not
        // linger.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblGenerateMsg.Text = "";
        lblGenerateErrMsg.Text = "";
        try
        {
            lblErrMsg.Attributes.Remove("class");

            lnkErrorFile.Visible = false;

            if (!IsPostBack)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

                // If the access check returns 0, the rest of the first-load setup is skipped.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

                General.GetCurrentEmp();
                General.ValidateRoleEmp("4");

                dgvEmployees.PageSize = General.GridPageSize;

                // GetFilterCondition appends the session restriction clauses only when this value
                // is "hr".
                hdnCall.Value = "hr";

                // The grid panel stays hidden until btnView_Click finds matching rows; trNote
                // follows its visibility.
                pnlEmployeeGrid.Visible = false;
                trNote.Visible = pnlEmployeeGrid.Visible;

                // Item 1 and status "1" are the default; btnClear_Click restores the same pair.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit or earlier, so it is set here and not
        // in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region ReturnErrorPage

    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored globally so the error page can show it; this overload of
        // Redirect also ends the current response.
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #endregion

    #region Filter Event

    #region HdnGrade_ValueChanged
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The hidden field may carry a leading or trailing comma; one of each is removed, so
            // ",A,B," shows as "A,B".
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    // A value that was only "," ends here, returning before hdnFilterCond is
                    // rebuilt.
                    if (lGrade.Text == "") { return; }
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }

            // The stored condition excludes the employee list because the default argument is
            // false.
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnBranch_ValueChanged
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same trimming as the grade handler: one trailing and one leading comma are removed
            // before the filter is rebuilt.
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                    if (lBranch.Text == "") { return; }
                }
                if (lBranch.Text.Substring(0, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnDept_ValueChanged
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Department codes are trimmed the same way and later quoted as strings by
            // BuiltSqlString.
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                    if (lDept.Text == "") { return; }
                }
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnDivision_ValueChanged
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Division ids are trimmed the same way and later passed through BuiltNumericList as
            // numbers.
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                    if (lDivision.Text == "") { return; }
                }
                if (lDivision.Text.Substring(0, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnUnit_ValueChanged
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Unit ids follow the same trimming and numeric-list path as divisions.
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                    if (lUnit.Text == "") { return; }
                }
                if (lUnit.Text.Substring(0, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnCategory_ValueChanged
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Category ids follow the same trimming and numeric-list path as divisions.
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "") { return; }
                }
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnGroup_ValueChanged
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Group ids follow the same trimming and numeric-list path as divisions.
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                    if (lGroup.Text == "") { return; }
                }
                if (lGroup.Text.Substring(0, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region HdnEmp_ValueChanged
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The employee-status radio list and hidden status are updated from the employee
            // selection before the list itself is read.
            GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "") { return; }
                }
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }

            // Unlike the other filter handlers, this one passes true so the chosen employee codes
            // are part of the stored condition.
            hdnFilterCond.Value = GetFilterCondition(true);
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region GetFilterCondition
    /// <summary>
    /// Each clause starts with " and ", so the result is appended to an existing WHERE clause; with
    /// no filters set and no session clauses, it returns "".
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder strCond = new StringBuilder();

            // Grade, branch and department are quoted as text, while division, group, category,
            // unit and employee values are parsed as numbers, so a value like "5;x" is dropped and
            // never reaches the SQL.
            if (lGrade.Text != "") { strCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")"); }
            if (lBranch.Text != "") { strCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")"); }
            if (lDept.Text != "") { strCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")"); }
            if (lDivision.Text != "") { strCond.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")"); }
            if (lGroup.Text != "") { strCond.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")"); }
            if (lCategory.Text != "") { strCond.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")"); }
            if (lUnit.Text != "") { strCond.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")"); }

            // Employee codes are included only on request; LoadDataInEmployeesGridView and
            // HdnEmp_ValueChanged ask for them.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "") { strCond.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")"); }
            }

            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session clauses must exist; if either is missing, neither is appended.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strCond.Append(" AND ");
                    strCond.Append(Convert.ToString(Session["AllowALL"] + ""));
                    strCond.Append(" AND ");   
                    strCond.Append(Convert.ToString(Session["RestrictALL"] + ""));
                }
            }

            return strCond.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion

    #region BuiltSqlString
    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling any single quote: "A,O'Neil" becomes
    /// "'A','O''Neil'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder strSql = new StringBuilder();

            string[] split;
            // RemoveEmptyEntries drops blanks, so "A,,B" yields just two items.
            split = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in split)
            {
                strSql.Append("'" + s.Replace("'", "''") + "',");
            }
            if (strSql.ToString() != "")
            {
                if (strSql.ToString().Substring(strSql.ToString().Length - 1, 1) == "")
                {
                    strSql.Remove(strSql.Length - 1, 1);
                }
            }
            // Each item was appended with a trailing comma; this cut drops the final one.
            string qry = strSql.ToString().Substring(0, strSql.ToString().Length - 1);

            return qry;
        }
        catch (Exception ex)
        {
            // An input with no items reaches the cut above with an empty builder; the exception
            // lands here and the page redirects to the error page.
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion

    #region BuiltNumericList
    /// <summary>
    /// Keeps only items that parse as long, trimmed of spaces: "3, x ,7" becomes "3,7".
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        StringBuilder strList = new StringBuilder();

        foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long value;
            if (long.TryParse(s.Trim(), out value))
            {
                if (strList.Length > 0) strList.Append(",");
                strList.Append(value);
            }
        }

        // When nothing parses, "0" keeps the clause valid SQL as "in (0)".
        return strList.Length > 0 ? strList.ToString() : "0";
    }
    #endregion

    #endregion

    #region View Employees events

    #region btnView_Click
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // The condition must be fetched before IsValid is read, since the control sets its
            // validity and message while building it.
            strMultiGrpFilter = ExtraGroupFilter1.GetMultiGroupCondition();
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg);
                return;
            }

            LoadDataInEmployeesGridView();
            // The data source is selected a second time just to count rows; the panels switch only
            // when at least one row exists, otherwise DataBound shows the no-details message.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlStandardFilter.Visible = false;
                pnlEmployeeGrid.Visible = true;
                trNote.Visible = pnlEmployeeGrid.Visible;
            }
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region btnClear_Click
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears every filter's hidden value and label so the next GetFilterCondition call
            // returns only the session clauses.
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

            txtFromDate.Text = "";
            txtToDate.Text = "";
            txtRosterName.Text = "";
            hdnRosterId.Value = "";

            // Employee status goes back to "1", the same default Page_Load sets.
            ExtraGroupFilter1.ClearSelection();
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        { ReturnToErrorPage(ex); }
    }
    #endregion

    #region cboFields_SelectedIndexChanged
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            // The data source is configured again before sorting so the grid has data to sort by
            // the chosen field.
            LoadDataInEmployeesGridView();
            //To sort the grid view based on users selection
            dgvEmployees.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region  ImageButton1_Click
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }
    #endregion

    #region txtSearch_TextChanged
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }
    #endregion

    #region FilterEmployeesGridBySearchText
    /// <summary>
    /// The data source is set up again first, then a row filter is layered on it using DataView
    /// expression syntax.
    /// </summary>
    private void FilterEmployeesGridBySearchText()
    {
        try
        {
            LoadDataInEmployeesGridView();
            if (txtSearch.Text != "")
            {
                // Date values use the #...# literal form and are matched exactly; input that is
                // not a date clears the filter instead.
                if (cboFields.SelectedValue == "ShiftAllotDate")//Date Column
                {
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else  // String fields
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // Clearing the filter first means a bad expression does not carry into later binds.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Menu1_MenuItemClick
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The same menu item toggles the panel, and its caption follows the panel's state.
            if (e.Item.Value.Trim() == "Filter Data")
            {
                pnlFilter.Visible = !pnlFilter.Visible;
                if (pnlFilter.Visible) Menu1.Items[0].Text = " Hide Filter";
                else
                {
                    // Hiding the filter also drops the search text and rebinds without a row
                    // filter.
                    Menu1.Items[0].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterEmployeesGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region dgvEmployees_RowDataBound
    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The roster id and employee code cells stay in the row, since other methods read
            // them, but they are not rendered.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cRosterId].Visible = false;
                e.Row.Cells[cEmp_code].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The sort combo is filled once, from the first header bound. Cells are walked
                // from last to first and each match is inserted at index 0, so the combo ends up
                // in column order.
                if (cboFields.Items.Count == 0) //For combo of sorting
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "shiftallotdate":
                                cboFields.Items.Insert(0, "Shift Allocation Date");
                                cboFields.Items[0].Value = "ShiftAllotDate";
                                break;
                            case "rostername":
                                cboFields.Items.Insert(0, "Roster");
                                cboFields.Items[0].Value = "RosterName";
                                break;
                            case "design":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "design";
                                break;
                            case "branch":
                                cboFields.Items.Insert(0, "Branch");
                                cboFields.Items[0].Value = "branch";
                                break;
                        }
                    }
                }
                // Header captions and widths are set by cell position; the widths add up to 92
                // percent.
                e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Text = "Employee Name";
                e.Row.Cells[cRosterName].Text = "Roster";
                e.Row.Cells[cShiftAllotDate].Text = "Shift Allocation Date";
                e.Row.Cells[cBranch].Text = "Branch";
                e.Row.Cells[cDesign].Text = "Designation";

                e.Row.Cells[cTempIndicator].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cChkTempl].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cEmp_t_code].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmp_name].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[cRosterName].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cShiftAllotDate].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cBranch].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cDesign].Width = new Unit(15, UnitType.Percentage);
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The date is rewritten in DDMMMYYYY form and then parsed back from that text for
                // the roster check, so that format must still parse with Convert.ToDateTime.
                e.Row.Cells[cShiftAllotDate].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cShiftAllotDate].Text), GlobalFunctions.DateFormat.DDMMMYYYY);

                // A database check runs for each data row to see whether a roster already exists
                // past its allocation date.
                objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
                if (objShiftRosterMast.IsRosterGeneratedBeyondDt(Convert.ToInt32(e.Row.Cells[cEmp_code].Text), Convert.ToDateTime(e.Row.Cells[cShiftAllotDate].Text)))
                {
                    // Such rows get a tinted background and indicator; the checkbox option hides
                    // them entirely.
                    e.Row.BackColor = Color.FromName("#FDF5D8");
                    ((TextBox)e.Row.Cells[cTempIndicator].FindControl("txtIndicator")).BackColor = Color.FromName("#F5DF8F");

                    if (chkShowOnlyRecords.Checked)
                        e.Row.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region dgvEmployees_PageIndexChanged
    protected void dgvEmployees_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding through the search method keeps any search filter when the page changes.
        FilterEmployeesGridBySearchText();
    }
    #endregion

    #region dgvEmployees_DataBound
    protected void dgvEmployees_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvEmployees.Rows.Count > 0)
            {
                lblMsg.Text = "";
            }
            else
            {
                // Shown whenever a bind leaves the current grid page with no rows, including after
                // a search that matches nothing.
                Message.ShowInfo_UP(this, "No details available");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region LoadDataInEmployeesGridView
    /// <summary>
    /// Every grid refresh goes through here: filters, the group condition, the date range, the
    /// roster id (0 when none is chosen) and the employee status set up SqlDataSource1 by reference
    /// before binding.
    /// </summary>
    public void LoadDataInEmployeesGridView()
    {
        try
        {
            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objShiftRosterMast.GetEmpsForShiftRosterAssign(ref SqlDataSource1, GetFilterCondition(true) + strMultiGrpFilter, txtFromDate.Text, txtToDate.Text, (hdnRosterId.Value == "") ? 0 : Convert.ToInt32(hdnRosterId.Value), hdnEmpStatus.Value);
            dgvEmployees.DataBind();
            // ShiftRosterMast reports failure through its ex field, which is checked only after
            // the bind.
            if (objShiftRosterMast.ex != null) ReturnToErrorPage(objShiftRosterMast.ex);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region btnBack_Click
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlEmployeeGrid.Visible = false;
        pnlStandardFilter.Visible = true;
        trNote.Visible = pnlEmployeeGrid.Visible;
    }
    #endregion

    #region btnGenerateRoster_Click
    protected void btnGenerateRoster_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Settings are loaded first; RosterGenerationToDate is the last date a roster may be
            // generated for.
            objUserSetUp.GetAttenSett();

            // Generation is refused when the end date is blank or not later than today.
            if (Convert.ToString(objUserSetUp.RosterGenerationToDate ?? "") == "")
            {
                Message.ShowError_UP(this, "Please specify roster generation upto date in \"Attendance Standard Settings\". ");
                return;
            }

            if (Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date <= DateTime.Now.Date)
            {
                Message.ShowError_UP(this, "Please specify roster generation upto date in \"Attendance Standard Settings\" greater than today's date. ");
                return;
            }

            bool isSelected = false;
            // Only rows of the current grid page are examined; at least one checkbox must be
            // ticked.
            for (int i = 0; i < dgvEmployees.Rows.Count; i++)
            {
                CheckBox chkTemp = (CheckBox)dgvEmployees.Rows[i].FindControl("chkDetail");
                if (chkTemp.Checked)
                {
                    isSelected = true;
                    break;
                }
            }

            if (!isSelected)
            {
                Message.ShowInfo_UP(this, "Please select a record.");
                return;
            }

            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            int RosterID = 0;

            // A blank roster selection is sent as 0.
            if (hdnRosterId.Value.Trim() != "")
            {
                RosterID = Convert.ToInt32(hdnRosterId.Value);
            }
            // The selected rows are packed as "emp_roster_date" items joined by commas, together
            // with the settings end date.
            switch (objShiftRosterMast.GenerateRosterForEmployees(ReturnSelectedEmployeeIDs(), Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date, RosterID))
            {
                // Success and partial success rebind the grid so the row highlighting reflects the
                // new rosters; failure leaves it as it was.
                case ShiftRosterMast.ResultStatus.Successful:
                    LoadDataInEmployeesGridView();
                    Message.ShowSuccess_UP(this, "Roster Generated Successfully for Selected Employee(s).");
                    lnkErrorFile.Visible = false;
                    break;
                case ShiftRosterMast.ResultStatus.Fail:
                    Message.ShowError_UP(this, "Roster Generation failed. Check Error Log File for Errors List");
                    lnkErrorFile.Visible = true;
                    break;
                case ShiftRosterMast.ResultStatus.PartSuccessful:
                    LoadDataInEmployeesGridView();
                    lblGenerateErrMsg.Text = " Check Error Log File for unsuccessful employee(s).";
                    Message.ShowSuccess_UP(this, "Roster Generated Successfully for Some of Selected Employee(s). ");
                    lnkErrorFile.Visible = true;
                    break;
            }


            // The log link is built only when some employees failed; both the path and the file
            // name are encoded into the download page's query string.
            if (lnkErrorFile.Visible)
            {
                StringBuilder strAttachments = new StringBuilder();
                strAttachments.Append("~/fdm.aspx?fpath=");
                strAttachments.Append(General.EncodeData(Attendance_ErrorDocPath + "RosterLog.txt"));
                strAttachments.Append("&fname=");
                strAttachments.Append(General.EncodeData("RosterLog.txt"));

                lnkErrorFile.NavigateUrl = strAttachments.ToString();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region ReturnSelectedEmployeeIDs
    /// <summary>
    /// Builds one item for each checked row, in the form employee code, roster id and start date
    /// joined by "_", e.g. emp 101 with roster 5 gives "101_5_" followed by the date in DDMMMYYYY
    /// form.
    /// </summary>
    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            CheckBox chkTemp;
            string str = "";
            DateTime dt = General.getDateTimeNow();

            for (int i = 0; i < dgvEmployees.Rows.Count; i++)
            {
                chkTemp = (CheckBox)dgvEmployees.Rows[i].FindControl("chkDetail");
                if (chkTemp.Checked)
                {
                    // The start date is the allocation date if that is after today, otherwise the
                    // current date.
                    if (Convert.ToDateTime(dgvEmployees.Rows[i].Cells[cShiftAllotDate].Text).Date > DateTime.Now.Date)
                        dt = Convert.ToDateTime(dgvEmployees.Rows[i].Cells[cShiftAllotDate].Text).Date;
                    else
                        dt = General.getDateTimeNow();

                    // Rows whose start date already passes the end date are left out; if every row
                    // is left out, "" is returned.
                    if (dt.Date > Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date) continue;

                    str = str + dgvEmployees.Rows[i].Cells[cEmp_code].Text + "_" + dgvEmployees.Rows[i].Cells[cRosterId].Text + "_" + GlobalFunctions.FormatDate(dt, GlobalFunctions.DateFormat.DDMMMYYYY) + ",";
                }
            }

            // Items are appended with a trailing comma, which is dropped here.
            if (str.Length >= 1)
            {
                if (str.Substring(str.Length-1,1)==",")
                {
                    str = str.Substring(0, str.Length-1);
                }
            }

            return str;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion

    #region hdnRosterId_ValueChanged
    protected void hdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        // The lookup returns "id-name"; e.g. "12-Night" leaves 12 in the hidden field and shows
        // Night as the roster name.
        if (hdnRosterId.Value != "")
        {
            string[] split;

            split = hdnRosterId.Value.Split(new string[] { "-" }, StringSplitOptions.None);
            // Only the text before the first "-" stays as the id, which Convert.ToInt32 later
            // reads.
            hdnRosterId.Value = Convert.ToString(split[0] ?? "");
            txtRosterName.Text = Convert.ToString(split[1] ?? "");
        }
        else
            txtRosterName.Text = "";
    }
    #endregion

    #region rdoEmp_SelectedIndexChanged
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing status also resets the employee filter, and the stored condition is rebuilt
        // without employee codes.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #endregion
}
