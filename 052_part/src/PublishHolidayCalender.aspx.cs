/*
 * Lets a user pick a holiday calendar and year, narrow an employee list with grade, branch,
 * department, division, group, category, unit, company and employee pickers, and publish the
 * calendar to the employees ticked in the grid. Each picker posts its selection through a hidden
 * field. Its change handler copies the selection into a label and stores a rebuilt condition.
 * GetFilterCondition turns those labels into " and ..." clauses, and
 * LoadDataInPublishCalEmpGridView passes them to Holidays to configure SqlDataSource1. Search,
 * paging, sorting and publishing all reload that data source first and then set a DataView filter
 * expression on it. Errors reported through Holidays.ex or thrown by a handler send the request to
 * the error page.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SpineCommon;
using Common;
using SpineAttendance;
using System.Collections.Generic;

public partial class Atten_PublishHolidayCalender : System.Web.UI.Page
{
    /// <summary>
    /// Recreated for each data call; after each call its ex property is checked, and a non-null
    /// value sends the request to the error page.
    /// </summary>
    Holidays objHolidays = null;
    /// <summary>
    /// Extra group condition from ExtraGroupFilter1. Only btnSearch_Click sets it, and a new page
    /// instance serves each request, so it is empty on every other postback. Reloads from paging,
    /// searching, sorting or publishing therefore run without it.
    /// </summary>
    string strMultiGrpFilter = "";
    /// <summary>
    /// Scratch buffer for ReturnSelectedEmployeeIDs, reset at the start of each call.
    /// </summary>
    private string Ids = "";
    /// <summary>
    /// Cell indexes into each grid row, with the checkbox template at 0 and the rest following the
    /// column order of the bound data. A change to the query's columns or to the markup must be
    /// mirrored here.
    /// </summary>
    const int cChkTempl = 0;
    const int cEmp_code = 1;
    const int cEmp_name = 2;
    const int cEmp_t_code = 3;   //3
    const int cGr_code = 4;      //4.    
    const int cBr_code = 5;      //5
    const int cDept = 6;       //6
    const int cEmail = 7;        //7
    const int cIsHolidayCalOpenValue = 8; // we will use it for showing "Is Holiday calendar created" values
    const int cIsHolidayCalOpen = 9; // will be used to get the data course (value 0 or 1) 
    const int cEmpCalendar = 10;
    const int cEmpOptCalendar = 11;
   

    /// <summary>
    /// Runs on every request. The message labels and the warning class are cleared first so text
    /// from an earlier postback does not linger. The lists and the grid are set up only on first
    /// load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblPublishCalErrMsg.Text = "";
        lblPublishCalInfoMsg.Text = "";
        lblPublishCalEmpMsg.Text = "";
        lblMsgFiterEmpErr.Text = "";
        lblMsgFiterEmpErr.Attributes.Remove("class");
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            try
            {
                // When the access check returns 0, the rest of setup is skipped and the combos
                // stay unfilled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,4");
                dgvPublishCalEmp.PageSize = General.GridPageSize;
                FillComboBox();
                // GetFilterCondition appends the session's AllowALL and RestrictALL conditions
                // only while this hidden value is "hr".
                hdnCall.Value = "hr";
                // The grid panel stays hidden until btnSearch_Click finds rows.
                pnlPublishCalEmpGrid.Visible = false;

                // Seeds hdnEmpStatus and mirrors it into the radio list, so the status choice
                // shown matches the value later passed to PublishCalEmpFill.
                GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
            catch (Exception Ex)
            {
                GlobalFunctions.gException = Ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    /// <summary>
    /// ASP.NET only accepts a theme assignment up to PreInit, hence this handler.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #region Methods
    /// <summary>
    /// Binds the calendar list before the year list because the year query reads
    /// cboCalender.SelectedValue, which is only set once the calendars are bound.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            objHolidays = new Holidays(Session["Provider"] + "");
            // The extra condition restricts the list to calendars with CalType 0.
            DataTable dtHoliday = objHolidays.GetDistinctEmpCalender(" and CalType = 0 ");

            //Getting Only Distinct Rows
            dtHoliday = dtHoliday.DefaultView.ToTable(true);

            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);

            cboCalender.DataSource = dtHoliday;
            cboCalender.DataBind();

            FillHolidayYrComboBox();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Lists the years that have holidays in the selected calendar. It also runs whenever the
    /// calendar selection changes.
    /// </summary>
    private void FillHolidayYrComboBox()
    {
        try
        {
            objHolidays = new Holidays(Session["Provider"] + "");
            DataTable dtHoliday = objHolidays.GetDistinctYearofHolidays(cboCalender.SelectedValue, "");

            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);

            cboYear.DataSource = dtHoliday;
            cboYear.DataBind();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Points SqlDataSource1 at the employee list, using the label-based filter with the employee
    /// pick included plus any extra group condition, together with the employee-status choice. The
    /// grid binds from the data source afterwards.
    /// </summary>
    private void LoadDataInPublishCalEmpGridView()
    {
        try
        {
            objHolidays = new Holidays(Session["Provider"] + "");
            objHolidays.PublishCalEmpFill(ref SqlDataSource1, (GetFilterCondition(true) + strMultiGrpFilter), hdnEmpStatus.Value);

            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Control Events
    #region Gridview

    /// <summary>
    /// Runs for every header and data row.
    /// </summary>
    protected void dgvPublishCalEmp_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // The employee code and raw flag cells are hidden rather than removed, so
                // ReturnSelectedEmployeeIDs can still read the code from each row.
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cIsHolidayCalOpen].Visible = false;               
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The field list is filled only once, from the header cells' raw column names.
                // Walking the cells from last to first and inserting each at index 0 leaves the
                // items in column order. For example, columns emp_t_code then emp_name give "Code"
                // then "Employee Name". Columns not listed in the switch are skipped.
                if (cboFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Code");
                                cboFields.Items[0].Value = "emp_t_code";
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
                            case "email":
                                cboFields.Items.Insert(0, "Email ID");
                                cboFields.Items[0].Value = "Email";
                                break;
                            // This item sorts and searches by the raw IsHolidayCalOpen flag, which
                            // FilterPublishCalEmpGridBySearchText treats as a special case.
                            case "isholidaycalopenvalue":
                                cboFields.Items.Insert(0, "Is Calendar Created");
                                cboFields.Items[0].Value = "IsHolidayCalOpen";
                                break;
                            case "empcalendar":
                                cboFields.Items.Insert(0, "Calendar");
                                cboFields.Items[0].Value = "EmpCalendar";
                                break;
                            case "empoptcalendar":
                                cboFields.Items.Insert(0, "Optional Calendar");
                                cboFields.Items[0].Value = "EmpOptCalendar";
                                break;
                        }
                    }
                }
                // Header text is replaced only after the switch above has read the raw column
                // names; doing it first would leave nothing for the switch to match.
                e.Row.Cells[cChkTempl].Width = new Unit(1, UnitType.Percentage);
                e.Row.Cells[cEmp_t_code].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cEmp_name].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cGr_code].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cBr_code].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cDept].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmail].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cIsHolidayCalOpenValue].Width = new Unit(9, UnitType.Percentage);
                e.Row.Cells[cEmpCalendar].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmpOptCalendar].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Text = "Employee Name";
                e.Row.Cells[cGr_code].Text = "Grade";
                e.Row.Cells[cBr_code].Text = "Branch";
                e.Row.Cells[cDept].Text = "Department";
                e.Row.Cells[cEmail].Text = "Email ID";
                e.Row.Cells[cIsHolidayCalOpenValue].Text = "Is Calendar Created";
                e.Row.Cells[cEmpCalendar].Text = "Calendar";
                e.Row.Cells[cEmpOptCalendar].Text = "Optional Calendar";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // A null IsHolidayCalOpen renders as "&nbsp;" in the cell, so it is treated as
                // "No" like 0. Any other value shows "Yes".
                if (e.Row.Cells[cIsHolidayCalOpen].Text.Trim() == "0" || e.Row.Cells[cIsHolidayCalOpen].Text.Trim() == "&nbsp;")
                    e.Row.Cells[cIsHolidayCalOpenValue].Text = "No";
                else
                    e.Row.Cells[cIsHolidayCalOpenValue].Text = "Yes";
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Reloading through the search routine keeps the current search filter on the new page.
    /// </summary>
    protected void dgvPublishCalEmp_PageIndexChanged(object sender, EventArgs e)
    {
        FilterPublishCalEmpGridBySearchText();
    }
    /// <summary>
    /// The publish button and its note show only when the bound page has rows.
    /// </summary>
    protected void dgvPublishCalEmp_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvPublishCalEmp.Rows.Count > 0)
            {
                lblPublishCalEmpMsg.Text = "";
                lblSaveInfo2.Visible = true;
                btnPublish.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                lblSaveInfo2.Visible = false;
                btnPublish.Visible = false;
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Drop Down Control Methods
    /// <summary>
    /// Copies the picker's comma list into lGrade, removing one trailing and then one leading
    /// comma; for example ",A,B," becomes ",A,B" and then "A,B". A lone comma leaves the label
    /// empty and returns before hdnFilterCond is rebuilt. The stored condition leaves out the
    /// employee pick.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring((lGrade.Text.Length - 1), 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    if (lGrade.Text == "")
                    {
                        return;
                    }
                }
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming as HdnGrade_ValueChanged; branch codes are later quoted as text by
    /// BuiltSqlString.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lBranch.Text = HdnBranch.Value;

            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring((lBranch.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming as HdnGrade_ValueChanged; department values are later quoted as text.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDept.Text = HdnDept.Value;

            if (lDept.Text != "")
            {
                if (lDept.Text.Substring((lDept.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming; division ids go through BuiltNumericList, so pieces that are not whole
    /// numbers are dropped.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lDivision.Text = HdnDivision.Value;

            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring((lDivision.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming; unit ids are treated as numbers.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lUnit.Text = HdnUnit.Value;

            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring((lUnit.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming; category ids are treated as numbers.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lCategory.Text = HdnCategory.Value;

            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring((lCategory.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming; group ids are treated as numbers.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGroup.Text = HdnGroup.Value;

            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring((lGroup.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(false);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Same trimming as the other pickers, but the stored condition includes the employee pick.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Runs before the label copy, taking the employee hidden field, the status radio list
            // and hdnEmpStatus by reference.
            GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
            lEmp.Text = HdnEmp.Value;

            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring((lEmp.Text.Length - 1), 1) == ",")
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
            hdnFilterCond.Value = GetFilterCondition(true);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    /// <summary>
    /// Builds " and ..." clauses meant to be appended to an existing WHERE clause. With no filters
    /// set and no session conditions, it returns an empty string. Grade, branch and department are
    /// quoted as text, and the id lists go through BuiltNumericList. On an exception it goes to the
    /// error page and returns "".
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder filter = new StringBuilder();

            if (txtCompanyName.Text != String.Empty)
            {
                // The company id is the last '-' separated piece of the company text; for example
                // "Name-12" yields "12". Text without a valid number gives "CompId =NULL", which
                // no row satisfies in SQL.
                filter.Append(" and empinfo.CompId =" + this.BuiltNumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }
            if (lGrade.Text != "")
            {
                filter.Append(" and empinfo.gr_code in (" + this.BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                filter.Append(" and empinfo.br_code in (" + this.BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                filter.Append(" and empinfo.dept in (" + this.BuiltSqlString(lDept.Text) + ")");

            }
            if (lDivision.Text != "")
            {
                filter.Append(" and empinfo.divisionid in (" + this.BuiltNumericList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                filter.Append(" and empinfo.Groupid in (" + this.BuiltNumericList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                filter.Append(" and empinfo.Categoryid in (" + this.BuiltNumericList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                filter.Append(" and empinfo.Unitid in (" + this.BuiltNumericList(lUnit.Text) + ")");
            }
            // The employee list is added only on request. The picker handlers other than HdnEmp
            // store the condition without it, while the grid load always includes it.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    filter.Append(" and empinfo.emp_code in (" + this.BuiltNumericList(lEmp.Text) + ")");
                }
            }


            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session values must be present. They are appended as raw SQL, each preceded
                // by AND.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    filter.Append(" AND ");
                    filter.Append(Session["AllowALL"] + "");
                    filter.Append(" AND ");
                    filter.Append(Session["RestrictALL"] + "");
                }
            }
            return filter.ToString();
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
            return "";
        }
    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals, doubling embedded single quotes. For example,
    /// "A,O'B" builds "'A','O''B',", and the final Substring drops the trailing comma to give
    /// "'A','O''B'". Callers only pass non-empty label text.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder mChr = new StringBuilder();
            foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                mChr.Append("'" + s.Replace("'", "''") + "',");
            }
            if (mChr.ToString() != "")
            {
                if (mChr.ToString().Substring(mChr.ToString().Length - 1, 1) == "")
                {
                    mChr.Remove(mChr.Length - 1, 1);
                }
            }
            string mVal = mChr.ToString().Substring(0, mChr.ToString().Length - 1);
            return mVal;

        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
            return "";
        }
    }
    /// <summary>
    /// Keeps only pieces that parse as 64-bit integers and writes them back out, so "3, x,07" gives
    /// "3,7". If nothing survives it returns "NULL", which makes "in (NULL)" match no rows. Null
    /// input is treated as empty.
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        List<string> values = new List<string>();
        foreach (string s in (mStr ?? "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long number;
            if (long.TryParse(s.Trim(), out number))
                values.Add(number.ToString());
        }
        return values.Count > 0 ? string.Join(",", values) : "NULL";
    }
    /// <summary>
    /// Stores the exception for the error page, then uses the one-argument Redirect, which also
    /// ends the response. The inline handlers instead pass false.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #region "Buttons Event"
    /// <summary>
    /// The extra group condition is read and validated before loading because
    /// LoadDataInPublishCalEmpGridView appends strMultiGrpFilter. An invalid selection shows its
    /// error and gives lblMsgFiterEmpErr the warning class, which Page_Load removes on the next
    /// request.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        strMultiGrpFilter = ((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition();
        if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
        {
            Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
            lblMsgFiterEmpErr.Attributes.Add("class", "warning");
        }
        else
        {
            LoadDataInPublishCalEmpGridView();
            // Runs the configured select directly to count rows; the cast expects the data source
            // to return a DataView. Only a non-empty result swaps the filter panel for the grid.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlPublishCalFilterEmp.Visible = false;
                btnShowFilters.Visible = true;
                pnlPublishCalEmpGrid.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    /// <summary>
    /// Returns to the filter panel and hides the grid without reloading any data.
    /// </summary>
    protected void btnShowFilters_Click(object sender, EventArgs e)
    {
        pnlPublishCalFilterEmp.Visible = true;
        btnShowFilters.Visible = false;
        pnlPublishCalEmpGrid.Visible = false;
    }
    /// <summary>
    /// Publishes cboCalender's calendar for cboYear's year to the ticked employees after three
    /// checks, in order. At least one row must be ticked, a maximum number of paid holidays must be
    /// configured, and the calendar must hold at least that many holidays in the year.
    /// </summary>
    protected void btnPublish_Click(object sender, EventArgs e)
    {
        try
        {

            HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
            objPayslipUserSetUp.GetAttenSett();


            if (ReturnSelectedEmployeeIDs() == "")
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }


            // Conversion.Val reads the leading number of the text, so an empty or non-numeric
            // setting counts as 0 and stops here.
            if (Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslipUserSetUp.MaxPaidHolidays))) == 0)
            {
                Message.ShowError_UP(this, "Please Define maximum allowed holidays for Employees in \"Configuration --> Attendance Settings\" ", "Error");
                return;
            }

            objHolidays = new Holidays(Session["Provider"] + "");
            objHolidays.GetHolidaysCountForCalenderInYear(cboCalender.SelectedValue, Convert.ToInt32(cboYear.SelectedValue));
            // For example, a maximum of 10 with 8 holidays in the calendar for that year is
            // refused, while 10 or more passes.
            if (Convert.ToInt32(Conversion.Val(Convert.ToString(objPayslipUserSetUp.MaxPaidHolidays))) > Convert.ToInt32(Conversion.Val(Convert.ToString(objHolidays.HolidaysCount))))
            {
                Message.ShowError_UP(this, " Holidays in Calendar " + cboCalender.SelectedValue + " for the year " + cboYear.SelectedValue + " cannot be less than maximum allowed holidays for Employee (" + objPayslipUserSetUp.MaxPaidHolidays + ").", "Error");
                return;
            }
   

            objHolidays.EmpCalendar = cboCalender.SelectedValue;
            // ReturnSelectedEmployeeIDs rebuilds the list from the checkboxes on each call, so
            // calling it again here gives the same ids as the check above.
            objHolidays.PublishCalenderForEmployees(ReturnSelectedEmployeeIDs(), Convert.ToInt32(cboYear.SelectedValue), General.GetCurrentEmp());
            if (objHolidays.ex != null)
                ReturnToErrorPage(objHolidays.ex);

            Message.ShowSuccess_UP(this, " Calendar Published for Selected Employees. ", "Success");
            // Reloading refreshes the Is Calendar Created column and keeps the search filter.
            FilterPublishCalEmpGridBySearchText();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    /// <summary>
    /// Collects the hidden employee codes of ticked rows as a comma list; for example codes 101 and
    /// 105 give "101,105". Rows holds only the current grid page, so ticks on other pages are not
    /// seen. Returns "" when nothing is ticked.
    /// </summary>
    private string ReturnSelectedEmployeeIDs()
    {
        try
        {
            Ids = "";
            for (int i = 0; i < dgvPublishCalEmp.Rows.Count; i++)
            {
                CheckBox chk = (CheckBox)dgvPublishCalEmp.Rows[i].FindControl("chkDetail");
                if (chk.Checked)
                {
                    Ids += dgvPublishCalEmp.Rows[i].Cells[cEmp_code].Text + ",";
                }
            }
            if (Ids.Length > 0)
            {
                if (Ids.Substring(Ids.Length - 1, 1) == ",")
                {
                    Ids = Ids.Substring(0, Ids.Length - 1);
                }
            }
            return Ids;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    #endregion

    #region Filter Data

    /// <summary>
    /// Picking a field clears the search text, reloads, and sorts ascending by that field's value;
    /// for the Yes/No column that value is the raw flag.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInPublishCalEmpGridView();
            dgvPublishCalEmp.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterPublishCalEmpGridBySearchText();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterPublishCalEmpGridBySearchText();
    }
    /// <summary>
    /// Reloads the data source, then sets a DataView row filter from the search box and the chosen
    /// field. An empty box clears the filter.
    /// </summary>
    private void FilterPublishCalEmpGridBySearchText()
    {
        try
        {
            LoadDataInPublishCalEmpGridView();
            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue == "RequestDt")
                {
                    // Date text is wrapped in # as a DataView date literal; text that is not a
                    // date clears the filter.
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else if (cboFields.SelectedValue == "IsHolidayCalOpen")
                {
                    // "yes" is tested first, so text containing both words filters for 1. Text
                    // with neither word leaves FilterExpression unassigned here.
                    if (txtSearch.Text.ToLower().Contains("yes"))
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '1'";
                    else if (txtSearch.Text.ToLower().Contains("no"))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " != 1";
                }
                else
                {
                    // Other fields use a string prefix match with embedded quotes doubled; for
                    // example "Sm" becomes like 'Sm%'.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
                SqlDataSource1.FilterExpression = "";
        }
        catch (Exception Ex)
        {
            // The filter is cleared before redirecting so a failing expression is not left on the
            // data source.
            SqlDataSource1.FilterExpression = "";
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Toggles the search panel. Hiding it also clears the search text and reloads the grid
    /// unfiltered.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                pnlFilter.Visible = !pnlFilter.Visible;
                if (pnlFilter.Visible)
                    Menu1.Items[0].Text = " Hide Filter";
                else
                {
                    Menu1.Items[0].Text = " Filter Data";
                    txtSearch.Text = "";
                    FilterPublishCalEmpGridBySearchText();
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    /// <summary>
    /// Resets every picker's hidden value and label, the company box, the extra group filter and
    /// the employee-status default. The grid is not reloaded, so the listed rows stay until the
    /// next search.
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
            HdnCompany.Value = "";
           
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";          
            txtCompanyName.Text = "";


            ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();

            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// The year list depends on the calendar, so it is rebuilt on each calendar change.
    /// </summary>
    protected void cboCalender_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillHolidayYrComboBox();
    }

    /// <summary>
    /// A status change resets the employee pick through GlobalFunctions.ResetEmpFilter before the
    /// stored condition is rebuilt without it.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition(false);
    }

    #region Company Filter
    /// <summary>
    /// Choosing a company clears the employee label, so employees picked earlier no longer narrow
    /// the grid; HdnEmp itself is left as it was.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition(false);
    }
    #endregion
}
