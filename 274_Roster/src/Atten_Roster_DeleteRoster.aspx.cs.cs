/*
 * Lets an HR user pick employees by grade, branch, department, division, unit, category, group and
 * employee, list the ones ShiftRosterMast returns for roster deletion within a date range, tick
 * some, and delete their roster entries. Client pickers write comma-separated codes into hidden
 * fields. Each ValueChanged handler trims stray commas into a matching label, and
 * GetFilterCondition turns those labels into an SQL "and ... in (...)" fragment.
 * LoadDataInEmployeesGridView fills SqlDataSource1 through ShiftRosterMast and binds the grid, and
 * btnDeleteRoster_Click sends the ticked codes and dates back to ShiftRosterMast. Errors go to
 * GlobalFunctions.gException, followed by a redirect to the error page.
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
using System.Data.Common;
using System.Text;
using SpineCommon;
using HRUserSetup;
using SpineAttendance;
public partial class Atten_Roster_DeleteRoster : System.Web.UI.Page
{
    #region Declarations

    /// <summary>
    /// A new instance is created on each load or delete, built from the session "Provider" value.
    /// </summary>
    ShiftRosterMast objShiftRosterMast = null;
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Being an instance field, this holds the extra group condition only for the request in which
    /// btnView_Click sets it. Reloads from search, sort or paging postbacks start it at "".
    /// </summary>
    string strMultiGrpFilter = "";
    /// <summary>
    /// Cell indexes into dgvEmployees rows, where cChkTempl is the checkbox template column. They
    /// must follow the grid's column order, because RowDataBound and ReturnSelectedEmployeeIDs read
    /// and hide cells only by these positions.
    /// </summary>
    const int cChkTempl = 0, cEmp_code = 1, cEmp_name = 2, cEmp_t_code = 3, cGr_code = 4, cBr_code = 5, cDept = 6, cEmpLeftDt = 7;

    #endregion

    #region Control Events

    /// <summary>
    /// The message labels are cleared on every request, so any message shows for one postback only.
    /// Grid and filter setup runs on the first load only.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblDeleteMsg.Text = "";
        lblDeleteErrMsg.Text = "";
        try
        {
            // Drops the "warning" class that btnView_Click adds when the group filter is invalid.
            lblErrMsg.Attributes.Remove("class");
            if (!IsPostBack)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // A result of 0 ends first-load setup before employee, role and grid
                // initialisation.
                if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("4");

                dgvEmployees.PageSize = General.GridPageSize;
                // With "hr" here, GetFilterCondition adds the session AllowALL and RestrictALL
                // conditions.
                hdnCall.Value = "hr";

                pnlEmployeeGrid.Visible = false;
                // Selects the second radio item and sets status "1", which is passed to
                // GetEmpsForRosterDeletion; btnClear_Click restores the same pair.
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
        Page.Theme = General.LoadTheme();
    }
   
    /// <summary>
    /// Response.Redirect without a second argument ends the response, so nothing after a call to
    /// this method runs. Handlers that redirect with false instead continue to their end.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Copies the picker value into the label and strips one trailing and one leading comma;
    /// ",G1,G2," becomes "G1,G2". A lone "," becomes "" after the first trim and returns before
    /// hdnFilterCond is recomputed. The handlers below follow the same steps for their own field.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, (lGrade.Text.Length - 1));
                    if (lGrade.Text == "")
                    {
                        return;
                    }
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, (lGrade.Text.Length - 1));
                }
            }
            // Built without the employee clause; only LoadDataInEmployeesGridView asks for it.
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
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                    if (lBranch.Text == "")
                    {
                        return;
                    }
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
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                    if (lDept.Text == "")
                    {
                        return;
                    }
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
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                    if (lDivision.Text == "")
                    {
                        return;
                    }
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
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                    if (lUnit.Text == "")
                    {
                        return;
                    }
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
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "")
                    {
                        return;
                    }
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
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                    if (lGroup.Text == "")
                    {
                        return;
                    }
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
    /// <summary>
    /// Before the label is read, the employee hidden field, radio list and status field go by
    /// reference to SetEmpStatusRDB, so the status can follow the employee selection.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "")
                    {
                        return;
                    }
                }
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
  
    /// <summary>
    /// Each non-empty label adds one clause. For example, lGrade "G1,G2" with lBranch "B1" gives "
    /// and empinfo.gr_code in ('G1','G2') and empinfo.br_code in ('B1')". The employee clause is
    /// added only when isIncludeEmpFilter is true. The session conditions are appended, each after
    /// " AND ", only when both are present.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder StrFilter = new System.Text.StringBuilder("");
            if (lGrade.Text != "")
            {
                StrFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                StrFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                StrFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                StrFilter.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                StrFilter.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                StrFilter.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                StrFilter.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
            }
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    StrFilter.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
                }
            }
            // The session conditions are raw SQL text, so the leading AND joins them to whatever
            // query the fragment is appended to.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    StrFilter.Append(" AND ");
                    StrFilter.Append(Convert.ToString(Session["AllowALL"]));

                    StrFilter.Append(" AND ");
                    StrFilter.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return StrFilter.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }


    /// <summary>
    /// Turns a comma list into a quoted SQL list: each entry is wrapped in single quotes with
    /// embedded quotes doubled, then the entries are joined by commas. For example, "A,O'B" becomes
    /// "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            string[] DT;
            string s;
            // Removing empty entries means "A,,B" yields two values, not an empty quoted one.
            DT = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string st in DT)
            {
                sb.Append("'" + st.Replace("'", "''") + "',");
            }

            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // Drops the comma appended after the last quoted value.
            s = sb.ToString().Substring(0, (sb.ToString().Length - 1));
            return s;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }     

    /// <summary>
    /// The group filter is read and validated first, so an invalid choice shows a warning and
    /// nothing is loaded.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            #region MultiGrpFilter
            strMultiGrpFilter = ((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition();
            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                lblErrMsg.Attributes.Add("class", "warning");
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }
            #endregion

            LoadDataInEmployeesGridView();
            // A second Select on the data source gives the row count. The cast relies on the
            // source returning a DataView. The filter panel switches to the grid only when rows
            // exist.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlStandardFilter.Visible = false;
                pnlEmployeeGrid.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Resets every picker, label, date and the group filter, and restores the default employee
    /// status "1". The grid panel is left as it is.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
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

            txtFromDate.Text = "";
            txtToDate.Text = "";
            chkDeleteForLeftEmp.Checked = false;
            lblShiftAllocDt.Text = "From Date *";
            lblShiftAllocToDt.Text = "To Date *";

            ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();
           
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Clears the search text, reloads, then sorts ascending by the column named in the selected
    /// item's value.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            this.txtSearch.Text = "";
            LoadDataInEmployeesGridView();
            dgvEmployees.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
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
    /// Reloads the grid data, then sets SqlDataSource1.FilterExpression from the chosen column and
    /// search text. Date columns use an equality match in # delimiters, and only when the text
    /// parses as a date. Other columns use a string prefix match; for example, emp_name with "Jo"
    /// gives "Convert( emp_name,'System.String') like 'Jo%'".
    /// </summary>
    private void FilterEmployeesGridBySearchText()
    {
        try
        {
            LoadDataInEmployeesGridView();
            if (this.txtSearch.Text != "")
                if (cboFields.SelectedValue == "ShiftAllotDate" || cboFields.SelectedValue == "MaxShiftTransDt")
                {
                    // IsDate from the Visual Basic library decides whether the text can go inside
                    // the # date delimiters. Otherwise the filter is cleared.
                    if (Microsoft.VisualBasic.Information.IsDate(this.txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + this.txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception exc)
        {
            // The filter is cleared before redirecting, so a failed expression is not kept on the
            // data source.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Toggles the search panel and its menu caption. Hiding it also empties the search box, but
    /// the grid is not reloaded.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                this.pnlFilter.Visible = !this.pnlFilter.Visible;
                if (this.pnlFilter.Visible == true)
                    Menu1.Items[0].Text = " Hide Filter";
                else
                {
                    Menu1.Items[0].Text = " Filter Data";
                    this.txtSearch.Text = "";
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }

    /// <summary>
    /// The employee code and left-date columns are hidden in header and data rows, but their cells
    /// remain in each row, where ReturnSelectedEmployeeIDs reads them by index.
    /// </summary>
    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cEmpLeftDt].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The left-date cell text is parsed with Convert.ToDateTime and rewritten with
                // format 6. Text that does not parse throws into the catch below.
                e.Row.Cells[cEmpLeftDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[cEmpLeftDt].Text), 6);
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {

                // The search field list is built once, from the first header bound while it is
                // empty. Walking the cells from last to first while inserting at index 0 keeps
                // header order; headers emp_t_code then emp_name give "Employee Code" before
                // "Employee Name".
                if (this.cboFields.Items.Count == 0)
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
                            case "gr_code":
                                cboFields.Items.Insert(0, "Grade");
                                cboFields.Items[0].Value = "gr_code";
                                break;
                            case "br_code":
                                cboFields.Items.Insert(0, "Branch");
                                cboFields.Items[0].Value = "br_code";
                                break;
                            case "dept":
                                cboFields.Items.Insert(0, "Department");
                                cboFields.Items[0].Value = "dept";
                                break;
                        }
                    }
                }

                // Captions replace the raw column names only after the switch above has matched
                // those names.
                e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Text = "Employee Name";
                e.Row.Cells[cGr_code].Text = "Grade";
                e.Row.Cells[cBr_code].Text = "Branch";
                e.Row.Cells[cDept].Text = "Department";
                e.Row.Cells[cChkTempl].Width = new Unit(1, UnitType.Percentage);
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Paging runs the full reload and search filter again, so the new page reflects the current
    /// search text.
    /// </summary>
    protected void dgvEmployees_PageIndexChanged(object sender, EventArgs e)
    {
        FilterEmployeesGridBySearchText();
    }

    /// <summary>
    /// The delete button and its info label are shown only when the bound grid has rows.
    /// </summary>
    protected void dgvEmployees_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvEmployees.Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblSaveInfo2.Visible = true;
                btnDeleteRoster.Visible = true;
            }
            else
            {
                lblSaveInfo2.Visible = false;
                btnDeleteRoster.Visible = false;
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The condition passed is every picker clause, including employees, plus the group filter held
    /// for this request. Dates go as raw text, with the left-employee flag and status. The ex
    /// property is checked after binding, and a value there sends the user to the error page.
    /// </summary>
    public void LoadDataInEmployeesGridView()
    {
        try
        {
            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            objShiftRosterMast.GetEmpsForRosterDeletion(ref SqlDataSource1, GetFilterCondition(true) + strMultiGrpFilter, 
                                                        txtFromDate.Text, txtToDate.Text, chkDeleteForLeftEmp.Checked, hdnEmpStatus.Value);

            dgvEmployees.DataBind();
            if (objShiftRosterMast.ex != null)
                ReturnToErrorPage(objShiftRosterMast.ex);
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Only swaps panels; the grid data and filters stay as they were.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlEmployeeGrid.Visible = false;
        pnlStandardFilter.Visible = true;
    }

    /// <summary>
    /// Builds the ID list from ticked rows and stops with a prompt if none are ticked. Both dates
    /// are converted with Convert.ToDateTime, so unparsable text lands in the catch. After a
    /// successful delete the grid is reloaded to show the remaining rows.
    /// </summary>
    protected void btnDeleteRoster_Click(object sender, EventArgs e)
    {
        try
        {
            objShiftRosterMast = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            string empIDs = ReturnSelectedEmployeeIDs();
            if (empIDs.Length <= 0)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            if (objShiftRosterMast.DeleteRosterForEmployees(empIDs, Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), chkDeleteForLeftEmp.Checked))
            {
                LoadDataInEmployeesGridView();
                Message.ShowSuccess_UP(this, "Roster Deleted Successfully for Selected Employee(s).", "Success");
            }
            else
                Message.ShowError_UP(this, "Some Error occurred while deleting entries.", "Error");
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Collects the hidden employee code of each ticked row on the grid's current page. Plain mode
    /// gives "E1,E2". With the left-employee box checked, each entry also carries its formatted
    /// left date after a "$", as "E1$date1,E2$date2". No ticks gives "".
    /// </summary>
    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            CheckBox chkbox;
            string ptr = "";                       

            DateTime bfrJoindDt = General.getDateTimeNow();
            for (int i = 0; i < dgvEmployees.Rows.Count; i++)
            {
                chkbox = (CheckBox)dgvEmployees.Rows[i].FindControl("chkDetail");
                if (chkbox.Checked == true)
                {
                   
                    if (!chkDeleteForLeftEmp.Checked)
                    {
                        ptr = ptr + dgvEmployees.Rows[i].Cells[cEmp_code].Text + ",";
                    }
                    else
                    {
                        ptr = ptr + dgvEmployees.Rows[i].Cells[cEmp_code].Text + "$" + dgvEmployees.Rows[i].Cells[cEmpLeftDt].Text + ",";
                    }

                }
            }

            // Removes the comma written after the last entry.
            if (ptr.Length >= 1)
            {
                if ((ptr.Substring(ptr.Length - 1, 1)) == ",")
                {
                    ptr = ptr.Substring(0, (ptr.Length - 1));
                }
            }

            return ptr;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion


    /// <summary>
    /// Switches the date captions between allocation and left-date wording; btnClear_Click restores
    /// the allocation wording.
    /// </summary>
    protected void chkDeleteForLeftEmp_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDeleteForLeftEmp.Checked == true)
        {
            lblShiftAllocDt.Text = "Left From Date *";
            lblShiftAllocToDt.Text = "Left To Date *";
        }
        else
        {
            lblShiftAllocDt.Text = "From Date *";
            lblShiftAllocToDt.Text = "To Date *";
        }

    }

    /// <summary>
    /// Stores the chosen status and resets the employee pick through ResetEmpFilter, then rebuilds
    /// the filter so the dropped selection takes effect.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
