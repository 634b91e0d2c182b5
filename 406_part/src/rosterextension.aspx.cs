/*
 * Lists employees for roster extension, narrowed by grade, branch, department, division, unit,
 * category, group, employee, roster and employee status, and extends the shift rosters of the
 * checked employees up to the roster generation upto date from the attendance settings.
 * Client-side pickers write comma lists into hidden fields, and their ValueChanged handlers tidy
 * each list into a label and rebuild hdnFilterCond. LoadDataInEmployeesGridView joins the labels,
 * the multi-group condition, the roster id and the status, has ShiftRosterMast fill
 * SqlDataSource1, and binds dgvEmployees. Search, sort and paging reload the grid and narrow it
 * with a FilterExpression. btnRosterExtension_Click validates the upto date, turns checked rows
 * into tokens through ReturnSelectedEmployeeIDs, calls GenerateRosterForEmployees and reports the
 * outcome, with a log-file link when some employees fail. Most failures are stored in
 * GlobalFunctions.gException and redirect to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Text; 

using System.Data.SqlClient;
using System.IO;
using Microsoft.VisualBasic;
using HRUserSetup;
using SpineAttendance;
using SpineCommon;

public partial class Atten_Roster_RosterExtension : System.Web.UI.Page
{
    #region Preinit
    /// <summary>
    /// Sets the theme in PreInit, the last stage at which ASP.NET allows Page.Theme to be assigned.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    /// <summary>
    /// Each method that uses it creates a new instance from the session "Provider" value, so it
    /// holds no state between calls.
    /// </summary>
    private ShiftRosterMast objShiftRosterMast = null;
    /// <summary>
    /// Set only in btnRosterExtension_Click. ReturnSelectedEmployeeIDs reads RosterGenerationToDate
    /// from it, so that method must run after GetAttenSett has been called in the same request.
    /// </summary>
    private PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Assigned only in btnView_Click. A new page object is created for every request, so on
    /// search, sort and paging postbacks this is "" when LoadDataInEmployeesGridView runs.
    /// </summary>
    private string strMultiGrpFilter = "";
    //Constants of the Hyper link
    private string Attendance_ErrorDocPath = @"/RosterLog";
    
    #region Constant for Grid Columns
    /// <summary>
    /// Cell indexes into dgvEmployees rows, used both to format and hide cells in RowDataBound and
    /// to read the code, roster id and last generated date in ReturnSelectedEmployeeIDs.
    /// </summary>
    private const int cChkTempl = 0;
    private const int cEmp_code = 1;
    private const int cRosterId = 2;
    private const int cEmp_name = 3;
    private const int cEmp_t_code = 4;
    private const int cRosterName = 5;
    private const int cShiftAllotDate = 6;
    private const int cMaxShiftTransDt = 7;
    private const int cDesign = 8;
    private const int cBranch = 9;
    #endregion  


    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Message labels are cleared on every request, so a message shows only on the response
        // that set it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblGenerateMsg.Text = "";
        lblGenerateErrMsg.Text="";
        try
        {
            // Removes any CSS class added to the error label by an earlier response, and hides the
            // log link until a generation run makes it visible again.
            lblErrMsg.Attributes.Remove("class");
            lnkErrorFile.Visible = false;
            if (!IsPostBack)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // A result of 0 stops the first load before the employee, role and grid setup
                // below it.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("4");
                dgvEmployees.PageSize = General.GridPageSize;
                // "hr" makes GetFilterCondition append the session AllowALL and RestrictALL
                // restrictions. hdnFilterCond and later requests read this hidden value.
                hdnCall.Value = "hr";
                pnlEmployeeGrid.Visible = false;
                // The status radio list and hdnEmpStatus are set together, because
                // LoadDataInEmployeesGridView passes hdnEmpStatus, not the radio list, to the
                // query.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Copies the picked grade list into the label and strips one comma from each end. For
            // example ",A,B," becomes ",A,B" and then "A,B". Only one comma is removed per end.
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    // When the list was just "," it becomes empty, and the handler returns before
                    // hdnFilterCond is rebuilt.
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1); if (lGrade.Text == "") { return; }
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }
            // Called without the employee flag, so hdnFilterCond holds every filter except the
            // employee list.
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the branch list.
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
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the department list.
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1); if (lDept.Text == "") { return; }
                }
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the division list. The division
            // ids are later emitted as numbers.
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
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the unit list.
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
        {
            ReturnToErrorPage(ex);
        }

    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the category list.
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
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Same normalisation as the grade handler, applied to the group list.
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
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Lets GlobalFunctions adjust the status radio list and hdnEmpStatus from the employee
            // selection before the list is normalised. The fields are passed by ref.
            GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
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
            // Unlike the other picker handlers, this one passes true, so the employee list is part
            // of hdnFilterCond.
            hdnFilterCond.Value = GetFilterCondition(true);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Builds a SQL fragment of " and ..." clauses to append to an existing WHERE. Each non-empty
    /// label adds one IN clause. Grade, branch and department values are quoted; division, group,
    /// category, unit and employee values are emitted as numbers. For example, grade "A,B" with
    /// division "2" gives " and empinfo.gr_code in ('A','B') and empinfo.divisionid in (2)". With
    /// no labels set and no session restriction, it returns "".
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (lGrade.Text != "")
            {
                sb.Append(" and empinfo.gr_code in (" + this.BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                sb.Append(" and empinfo.br_code in (" + this.BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                sb.Append(" and empinfo.dept in (" + this.BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                sb.Append(" and empinfo.divisionid in (" + this.BuiltNumericString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                sb.Append(" and empinfo.Groupid in (" + this.BuiltNumericString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                sb.Append(" and empinfo.Categoryid in (" + this.BuiltNumericString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sb.Append(" and empinfo.Unitid in (" + this.BuiltNumericString(lUnit.Text) + ")");
            }
            // The employee list is included only on request. LoadDataInEmployeesGridView and
            // HdnEmp_ValueChanged pass true.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    sb.Append(" and empinfo.emp_code in (" + this.BuiltNumericString(lEmp.Text) + ")");
                }
            }

            // The session restrictions are appended only when both values exist. They are added as
            // raw SQL, joined with AND.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Splits on commas, dropping empty entries, and wraps each item in single quotes with any
    /// embedded quote doubled. The trailing comma is then cut off. For example "A,O'B" becomes
    /// "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string[] mList;
            string mItem;
            string mNew;
            mList = mStr.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string mItem_loopVariable in mList)
            {
                mItem = mItem_loopVariable;
                sb.Append("'" + mItem.Replace("'", "''") + "',");
            }
            if ((sb.ToString() != ""))
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // Needs at least one item. With an empty builder the length argument is -1 and
            // Substring throws, which the catch sends to the error page.
            mNew = sb.ToString().Substring(0, sb.ToString().Length - 1);
            return mNew;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only items that parse as long after trimming and rewrites them from the parsed value.
    /// For example " 3,x, 07" becomes "3,7".
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (string mItem in mStr.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mValue;
            if (long.TryParse(mItem.Trim(), out mValue))
            {
                sb.Append(mValue.ToString() + ",");
            }
        }
        if (sb.Length == 0)
        {
            // When no item parses, "NULL" is returned, so the caller's "in (NULL)" clause matches
            // no rows.
            return "NULL";
        }
        return sb.ToString(0, sb.Length - 1);
    }

    protected void btnView_Click(object sender, System.EventArgs e)
    {
        try
        {
            // The multi-group condition is read before its validity is checked. The check depends
            // on what GetMultiGroupCondition set on the control, and strMultiGrpFilter is then
            // used by LoadDataInEmployeesGridView below.
            strMultiGrpFilter = ExtraGroupFilter1.GetMultiGroupCondition();
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            LoadDataInEmployeesGridView();

            // Runs a second select on the data source to count rows. The filter panel is swapped
            // for the grid only when rows exist; otherwise the filter stays on screen and
            // dgvEmployees_DataBound shows the info message.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlStandardFilter.Visible = false;
                pnlEmployeeGrid.Visible = true;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Resets every picker value, label and the cached filter so the next
            // GetFilterCondition call starts empty.
            HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = "";
            HdnUnit.Value = ""; HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = ""; hdnFilterCond.Value = "";
                       
            lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = "";
            lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = "";

            txtRosterName.Text = "";            
            hdnRosterId.Value = "";
            ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();
            // Status goes back to "1" in both the radio list and the hidden field that the query
            // reads.
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears the search text and reloads without a FilterExpression, then sorts ascending
            // on the column whose field name is the chosen item's value.
            txtSearch.Text = "";
            LoadDataInEmployeesGridView();
            dgvEmployees.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    } 
    /// <summary>
    /// Reloads the grid, then narrows the data source in memory through its FilterExpression.
    /// </summary>
    private void FilterEmployeesGridBySearchText()
    {
        try
        {
            LoadDataInEmployeesGridView();
            if (txtSearch.Text != "")
            {

                // Date columns use the # date literal of DataView filter syntax, for example
                // ShiftAllotDate = #01/15/2024#. Text that Information.IsDate rejects clears the
                // filter instead of raising an error.
                if (cboFields.SelectedValue == "ShiftAllotDate" || cboFields.SelectedValue == "MaxShiftTransDt")
                {
                    if (Information.IsDate(txtSearch.Text)) SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Other columns are converted to string and matched by prefix, with quotes
                    // doubled. For example Jo on emp_name gives Convert( emp_name,'System.String')
                    // like 'Jo%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
                SqlDataSource1.FilterExpression = "";

        }
        catch (Exception ex)
        {
            // The filter is dropped before redirecting, so a bad expression does not stay on the
            // data source.
            SqlDataSource1.FilterExpression = "";

            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Toggles the filter panel and the menu caption together. Hiding the panel also clears
            // the search and reapplies, so no hidden filter stays active.
            if (e.Item.Value.Trim() == "Filter Data")
            {
                pnlFilter.Visible = !pnlFilter.Visible;
                if (pnlFilter.Visible)
                    Menu1.Items[0].Text = " Hide Filter";
                else
                {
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
    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                // The roster id and employee id columns stay in the row but are not displayed.
                // ReturnSelectedEmployeeIDs reads their text through cRosterId and cEmp_code.
                e.Row.Cells[cRosterId].Visible = false;
                e.Row.Cells[cEmp_code].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The sort/search list is filled only once. Header cells are walked from last to
                // first, each recognised one is inserted at position 0, so the list follows the
                // grid's column order. Columns not named in the switch get no entry.
                if (cboFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i += -1)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                //Employee Code
                                {
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;
                                }
                            case "emp_name":
                                //Employee Name
                                {
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                }
                            case "shiftallotdate":
                                //Shift Allocation Date
                                {
                                    cboFields.Items.Insert(0, "Shift Allocation Date");
                                    cboFields.Items[0].Value = "ShiftAllotDate";
                                    break;
                                }
                            case "rostername":
                                //Roster 
                                {
                                    cboFields.Items.Insert(0, "Roster");
                                    cboFields.Items[0].Value = "RosterName";
                                    break;
                                }
                            case "design":
                                //Designation
                                {
                                    cboFields.Items.Insert(0, "Designation");
                                    cboFields.Items[0].Value = "design";
                                    break;
                                }
                            case "branch":
                                //Branch
                                {
                                    cboFields.Items.Insert(0, "Branch");
                                    cboFields.Items[0].Value = "branch";
                                    break;
                                }
                            case "maxshifttransdt":
                                //Roster Generated Upto
                                {
                                    cboFields.Items.Insert(0, "MaxShiftTransDt");
                                    cboFields.Items[0].Value = "MaxShiftTransDt";
                                    break;
                                }
                        }
                    }
                }

                // Headers are renamed only after the list is built, because the switch above
                // matches the raw field names in the header text.
                e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Text = "Employee Name";
                e.Row.Cells[cRosterName].Text = "Roster";
                e.Row.Cells[cShiftAllotDate].Text = "Shift Allocation Date";
                e.Row.Cells[cBranch].Text = "Branch";
                e.Row.Cells[cDesign].Text = "Designation";
                e.Row.Cells[cMaxShiftTransDt].Text = "Roster Generated Upto";

                e.Row.Cells[cChkTempl].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cEmp_t_code].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmp_name].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cRosterName].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cShiftAllotDate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cMaxShiftTransDt].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cBranch].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cDesign].Width = new Unit(15, UnitType.Percentage);

            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {                
                // The date columns are reformatted with GlobalFunctions.FormatDate.
                // ReturnSelectedEmployeeIDs later parses this formatted text back with
                // Convert.ToDateTime.
                e.Row.Cells[cShiftAllotDate].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cShiftAllotDate].Text));
                // Index 7 is the cMaxShiftTransDt column. A null value renders as "&nbsp;", which
                // means the employee has no roster generated yet, so the cell is left as is.
                if(e.Row.Cells[7].Text != "&nbsp;")
                    e.Row.Cells[cMaxShiftTransDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cMaxShiftTransDt].Text));
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void dgvEmployees_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging reloads the data and reapplies the current search text.
        FilterEmployeesGridBySearchText();
    }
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
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #region "Load Data in Grid View"
    /// <summary>
    /// Every load recomputes the filter from the labels with the employee list included, adds
    /// strMultiGrpFilter, and passes roster id 0 when no roster is picked, together with
    /// hdnEmpStatus. ShiftRosterMast configures SqlDataSource1, the grid is bound, and any
    /// exception it recorded in its ex property is then sent to the error page.
    /// </summary>
    public void LoadDataInEmployeesGridView()
    {
        try
        {
            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            // For displaying all the employeee details
            objShiftRosterMast.GetEmpsForShiftRosterExtension(ref SqlDataSource1, GetFilterCondition(true) + strMultiGrpFilter, (hdnRosterId.Value == "" ? 0 : Convert.ToInt32(hdnRosterId.Value)), hdnEmpStatus.Value);
            dgvEmployees.DataBind();
            if (objShiftRosterMast.ex != null) ReturnToErrorPage(objShiftRosterMast.ex);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlEmployeeGrid.Visible = false;
        pnlStandardFilter.Visible = true;
    }

    protected void btnRosterExtension_Click(object sender, EventArgs e)
    {
        try
        {

            #region Checks
            // Loads the attendance settings before any check. objUserSetUp must be populated here
            // because ReturnSelectedEmployeeIDs reads RosterGenerationToDate from it.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();

            // Check if "RosterGenerationToDate" is not null or empty
            if (Convert.ToString(objUserSetUp.RosterGenerationToDate ?? "") == "")
            {
                Message.ShowError_UP(this, "Please specify roster generation upto date in \"Attendance Standard Settings\". ", "Error");
                return;
            }
             
            // If the "RosterGenerationToDate" entered is not later than today's date then don't process
            if (Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date <= DateTime.Now.Date)
            {
                Message.ShowError_UP(this, "Please specify roster generation upto date in \"Attendance Standard Settings\" greater than today's date. ", "Error");
                return;
            }
            #endregion

            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));

            // Roster id 0 is passed when no roster has been picked in hdnRosterId.
            int iRosterId = 0;
            if (hdnRosterId.Value.Trim() != "")
            {
                  iRosterId = Convert.ToInt32(hdnRosterId.Value);
            }
            
            // ReturnSelectedEmployeeIDs runs as an argument here, after the checks above. It may
            // return "" when nothing is checked or every checked row is already generated past the
            // upto date, and that empty string is still passed on.
            switch (objShiftRosterMast.GenerateRosterForEmployees(ReturnSelectedEmployeeIDs(), Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date, iRosterId))
            {
                case ShiftRosterMast.ResultStatus.Successfull:
                    // The grid is reloaded after success so the Roster Generated Upto column shows
                    // the new dates.
                    LoadDataInEmployeesGridView();
                 
                    Message.ShowSuccess_UP(this, "Roster Generated Successfully for Selected Employee(s).", "Success");
                    lnkErrorFile.Visible = false;
                    break;
                case ShiftRosterMast.ResultStatus.Failed:
                    Message.ShowError_UP(this, "Roster Generation failed. Check Error Log File for Errors List", "Error");
                    lnkErrorFile.Visible = true;
                    break;
                case ShiftRosterMast.ResultStatus.PartiallySuccessfull:
                    LoadDataInEmployeesGridView();
                    lblGenerateErrMsg.Text = " Check Error Log File for unsuccessful employee(s).";
                    Message.ShowSuccess(this, "Roster Generated Successfully for Some of Selected Employee(s). ", "Success");
                    lnkErrorFile.Visible = true;
                    break;
            }

            // The log link is built only when it is shown. It points to fdm.aspx with the encoded
            // log path and file name as query values.
            if (lnkErrorFile.Visible)
            {
                StringBuilder strPathAndQry = new StringBuilder();
                strPathAndQry.Append("~/fdm.aspx?fpath=");
                strPathAndQry.Append(General.EncodeData(
                    this.Attendance_ErrorDocPath + "\\RosterLog.txt"));
                strPathAndQry.Append("&fname=");
                strPathAndQry.Append(General.EncodeData("RosterLog.txt"));
                lnkErrorFile.NavigateUrl = strPathAndQry.ToString();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region "Returns the Selected Employee Ids"

    /// <summary>
    /// Builds a comma-separated list of empcode_rosterid_startdate tokens for the checked rows. It
    /// shows an info message when no row is checked.
    /// </summary>
    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            string strEmployCode = "";
            DateTime dtExtendFrom = General.getDateTimeNow();
            CheckBox chk = null;
            bool IsAnyChecked= false;
            //to get check box value of the row           
            for (int count = 0; count < dgvEmployees.Rows.Count; count++)
            {
                chk = (CheckBox)(dgvEmployees.Rows[count].FindControl("chkDetail"));
                if (chk.Checked)
                {
                    IsAnyChecked = true;

                    // An empty cell renders as "&nbsp;", which means no roster has been generated
                    // yet, so the extension starts today.
                    if (dgvEmployees.Rows[count].Cells[cMaxShiftTransDt].Text == "&nbsp;")
                    {
                        // No earlier roster exists, so the extension starts from today's date.
                        dtExtendFrom = DateTime.Now.Date;
                    }
                    else
                    {
                        // When rosters already run past today, the extension starts the day after
                        // the last generated date. For example, with today the 5th and a last date
                        // of the 10th, the start is the 11th. Otherwise it starts from
                        // General.getDateTimeNow().
                        if (Convert.ToDateTime(dgvEmployees.Rows[count].Cells[cMaxShiftTransDt].Text).Date > DateTime.Now.Date)
                        {
                            dtExtendFrom = Convert.ToDateTime(dgvEmployees.Rows[count].Cells[cMaxShiftTransDt].Text).Date.AddDays(1);
                        }
                        else
                            dtExtendFrom = General.getDateTimeNow();
                    }

                    // Only rows whose start date is on or before the upto date are added. With an
                    // upto date of the 20th, a start of the 11th is sent, while a last date of the
                    // 25th (start the 26th) is left out without a message.
                    if (Convert.ToDateTime(dtExtendFrom).Date <= Convert.ToDateTime(objUserSetUp.RosterGenerationToDate).Date)
                    {
                        strEmployCode = strEmployCode + dgvEmployees.Rows[count].Cells[cEmp_code].Text + "_" + dgvEmployees.Rows[count].Cells[cRosterId].Text + "_" + GlobalFunctions.FormatDate(dtExtendFrom) + ",";
                    }
                }
            }
            // Drops the trailing comma left by the final token.
            if (!(strEmployCode.Length < 1))
            {
                if (strEmployCode.Substring(strEmployCode.Length - 1, 1) == ",")
                {
                    strEmployCode = strEmployCode.Substring(0, strEmployCode.Length - 1);
                }
            }
            if(!IsAnyChecked)
            {
                Message.ShowInfo_UP(this ,"Please select a record.","Info");
            }
            return strEmployCode;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion

    /// <summary>
    /// The picker sends "id-name". Splitting at the first hyphen only keeps hyphens inside the
    /// name, so "12-Night-A" gives roster id "12" and name "Night-A". The hidden field is then
    /// rewritten to hold just the id.
    /// </summary>
    protected void hdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        if (hdnRosterId.Value != "")
        {
            //split of 1-rosterName
            string[] splitResult;
            splitResult = hdnRosterId.Value.Split(new string[1] { "-" }, 2, StringSplitOptions.None);
            hdnRosterId.Value = Convert.ToString(splitResult[0] ?? "");
            txtRosterName.Text = Convert.ToString(splitResult.Length > 1 ? splitResult[1] : "");
        }
        else
            txtRosterName.Text = "";
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the status the query reads, clears the employee selection through
        // GlobalFunctions.ResetEmpFilter, and rebuilds the filter without the employee list.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
}
