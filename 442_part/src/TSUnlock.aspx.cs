/*
 * Lets a user choose a time sheet, optional approval dates and employee filters, lists the
 * matching rows in a grid, and unlocks the rows the user checks. Each filter picker writes
 * comma-separated codes into a hidden field. Its ValueChanged handler copies the codes into a text
 * box, strips one leading and one trailing comma, and rebuilds hdnFilterCond through
 * GetFilterCondition and BuiltSqlString. fillGrid validates the inputs, reads the sheet id out of
 * lTimeSheet, has TimeSheet set up SqlDataSource1, applies any search filter and binds GridView1.
 * RowDataBound fills the period label, which btnUnlock_Click then passes to UnLockTimeSheet for
 * each checked row.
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
using System.Text;
using HRUserSetup;
using SpineAttendance;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class Atten_TimeSheet_TSUnlock : System.Web.UI.Page
{

    /// <summary>
    /// Built anew in fillGrid and btnUnlock_Click on each request that needs it, because page
    /// fields do not survive between postbacks.
    /// </summary>
    TimeSheet objTimeSheet = null;
    /// <summary>
    /// Used only on first load, to read the time sheet settings that decide whether the selection
    /// view is shown.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Cell indexes into GridView1 rows, in the order the grid renders its columns. RowDataBound
    /// and btnUnlock_Click read cells by these numbers, so they must change whenever the column
    /// order changes.
    /// </summary>
    private const int cChk = 0;
    private const int cemp_code = 1;
    private const int cemp_t_code = 2;
    private const int cemp_name = 3;
    private const int cRemark = 4;
    private const int cFromDt = 5;
    private const int cToDt = 6;
    private const int cSheetDesc = 7;
    private const int cAppDate = 8;
    private const int cAppTime = 9;
    private const int cAppStatus = 10;
    private const int cApproveDate = 11;
    private const int cApproveTime = 12;
    private const int cSheetMastId = 13;
    private const int cSheetId = 14;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label Label3;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected Label Label2;
    protected TextBox lTimeSheet;
    protected ImageButton ImageButton1;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    /// <summary>
    /// Holds the employee status value that is passed to the list query and kept in step with
    /// rdoEmp.
    /// </summary>
    protected HiddenField hdnEmpStatus;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected ImageButton imgEmp;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel1;
    protected Button btnView;
    protected Button btnClear;
    protected View selectView;
    protected Label lblTimesheetDisplay;
    protected Label lblTimesheetPeriodDisplay;
    protected Menu Menu2;
    protected Button btnBack;
    protected Label Label6;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton3;
    protected Label Label8;
    protected View View4;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Button btnUnlock;
    protected View listView;
    protected MultiView MultiView1;
    /// <summary>
    /// txtHFld and hdnFilterCond are named by id in the openEmployeeSearch script call that
    /// Page_Load attaches to imgEmp, so the employee search runs with the current filter condition.
    /// </summary>
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnSheetMast;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected UpdatePanel UpdatePanel2;

    #region Common

    /// <summary>
    /// Page.Theme may only be set up to PreInit, so the theme is applied here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so that text from an earlier postback does not
        // show again.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"]), "");

            // The employee picker is opened in the browser and given the ids of the hidden fields
            // it fills, so its choice comes back through HdnEmp_ValueChanged.
            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");

            // When the access check returns 0, the rest of the first-load setup is skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");

            GridView1.PageSize = General.GridPageSize;


            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetTimeSheetSett();

            // When the setting is "Y", an error is shown and MultiView1 is not switched to the
            // selection view.
            if (Convert.ToString(objUserSetUp.TSSysTimeForFilling).Trim() == "Y")
            {
                Message.ShowError_UP(this, "Can not Re-initialize Time sheet when \"Consider system time for filling time sheet\" setting is opted.", "Error");
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
            }

            // Sets the default employee status into hdnEmpStatus and mirrors it on the radio list.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;

        }
    }

    protected void HdnSheetMast_ValueChanged(object sender, EventArgs e)
    {
        // The time sheet picker writes "description, separator, id". fillGrid later splits this
        // text to get the id, so it is copied here unchanged.
        lTimeSheet.Text = HdnSheetMast.Value;
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // A grade, like each other group filter, arrives as a comma list. For example ",G1,G2," is
        // trimmed to "G1,G2".
        lGrade.Text = HdnGrade.Value;

        // Choosing any grade clears the employee list, so the query filters by grade instead of by
        // the chosen employees.
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {

            // Taking the last character is valid here because the text was checked to be
            // non-empty. Only one comma is removed from each end, so ",,G1" keeps one leading
            // comma, which BuiltSqlString later drops as an empty entry.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }

            // The emptiness is checked again because removing a trailing comma from "," leaves an
            // empty string.
            if (lGrade.Text != "" && lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        // The filter is rebuilt even when the grade was cleared, so an emptied picker drops its
        // clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to branch codes.
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }

            if (lBranch.Text != "" && lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Builds the extra WHERE terms from the visible filter text boxes. Each non-empty box adds "
    /// and empinfo.&lt;column&gt; in (...)". For example, grades "A,B" and branch "X" give " and
    /// empinfo.gr_code in ('A','B') and empinfo.br_code in ('X')". When all boxes are empty and
    /// neither session value is set, the result is an empty string.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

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
            sb.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
        }

        // The session conditions are appended as they are, each after " AND ", and only when both
        // are present.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));

        }
        return sb.ToString();
    }

    /// <summary>
    /// Turns "A,O'B" into "'A','O''B'". The text is split on commas with empty entries dropped,
    /// each code is quoted with any inner quote doubled, and the trailing comma is cut by the final
    /// Substring. If the text holds no codes, for example ",", the builder is empty, the Substring
    /// length becomes -1 and an ArgumentOutOfRangeException is thrown.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        String[] spearator = { "," };
        String[] strlist = mStr.Split(spearator, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in strlist)
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        string strReturn = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return strReturn;
    }


    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to department codes.
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }

            if (lDept.Text != "" && lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to division codes.
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }

            if (lDivision.Text != "" && lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to unit codes.
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }

            if (lUnit.Text != "" && lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Same steps as the grade handler, applied to category codes.
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }

            if (lCategory.Text != "" && lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Same trimming as the grade handler, applied to group codes.
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }

            if (lGroup.Text != "" && lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        // Called with the picked employees, the status radio list and the status hidden field
        // before the codes are copied to lEmp.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref  HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                // If the picker sent only ",", the text is empty after trimming. The handler then
                // returns without rebuilding the filter, so hdnFilterCond keeps its earlier value.
                if (lEmp.Text == "")
                {
                    return;
                }
            }

            // Safe without another emptiness check, because the only way the text can become empty
            // was handled just above.
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Hidden fields and their visible text boxes are cleared together, because the pickers
        // write the hidden fields while GetFilterCondition reads the text boxes.
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnSheetMast.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lTimeSheet.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();

        // Restores the default employee status after the clear, as on first load.
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

    }

    /// <summary>
    /// Checks the inputs in order and shows only the first failure. A time sheet is required. The
    /// approval dates are optional, but each must parse when given, and they must be given both or
    /// neither. Any exception counts as invalid.
    /// </summary>
    private bool validateData()
    {
        try
        {
            bool blnRetVal = true;
            DateTime dt;
            dt = new DateTime();

            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");

                blnRetVal = false;
            }
            else if (lTimeSheet.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Please select a Time Sheet", "Error");
                blnRetVal = false;
            }
            else if (txtFromDate.Text.Trim() != string.Empty && DateTime.TryParse(txtFromDate.Text.Trim(), out dt) == false)
            {
                Message.ShowError_UP(this, "* Invalid Approve from date.", "Error");
                blnRetVal = false;
            }
            else if (txtToDate.Text.Trim() != string.Empty && DateTime.TryParse(txtToDate.Text.Trim(), out dt) == false)
            {
                Message.ShowError_UP(this, "* Invalid Approve to date.", "Error");
                blnRetVal = false;
            }
            else if (txtFromDate.Text.Trim() != string.Empty && txtToDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Approve to date can not be blank.", "Error");
                blnRetVal = false;
            }
            else if (txtFromDate.Text.Trim() == string.Empty && txtToDate.Text.Trim() != string.Empty)
            {
                Message.ShowError_UP(this, "* Approve from date can not be blank.", "Error");
                blnRetVal = false;
            }

            return blnRetVal;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns true only after a successful bind. It returns false when validation fails or
    /// anything throws, and the caller then leaves the view unchanged.
    /// </summary>
    private bool fillGrid()
    {
        try
        {
            string strTimeSheetType = string.Empty;
            string[] s = SpineCommon.GlobalFunctions.getSplitChar();
            int mSheetMastId = 0;

            // The employee filter and the extra group filter's condition are joined with a space
            // and passed to the list query as one string.
            strTimeSheetType = GetFilterCondition() + " " + ((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition(); ;

            if (validateData())
            {
                string[] lstr;

                // Split returns at least one element, so this branch runs whenever validation
                // passes. If the text has no separator, lstr[1] throws and the catch returns
                // false.
                if (lTimeSheet.Text.Split(s, StringSplitOptions.None).Length > 0)
                {
                    lstr = lTimeSheet.Text.Split(s, StringSplitOptions.None);
                    // Val reads the leading number of the text, so "12x" gives 12 and non-numeric
                    // text gives 0.
                    mSheetMastId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(lstr[1]));
                    lblTimesheetDisplay.Text = lstr[0];
                }

                objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));

                // The data source is set up by TimeSheet with the sheet id, the raw date strings,
                // the combined filter and the employee status, before any search filter is
                // applied.
                objTimeSheet.UnLockTimeSheetList(ref SqlDataSource1, mSheetMastId, txtFromDate.Text.Trim(), txtToDate.Text.Trim(), strTimeSheetType, hdnEmpStatus.Value);

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    // An approved-date search keeps the rows from the whole typed day: from
                    // midnight up to 23:59:00, written as DataView "#...#" date literals. Text
                    // that does not parse as a date removes the filter instead.
                    if (cboFields.SelectedValue == "ApproveDate")
                    {
                        DateTime dt;

                        if (DateTime.TryParse(txtSearch.Text, out dt))
                        {
                            SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dt.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dt.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            SqlDataSource1.FilterExpression = "";
                        }
                    }
                    else
                    {
                        // Other fields are matched by prefix on their string form. For example,
                        // "AB" becomes like 'AB%', and any quotes in the search text are doubled.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    SqlDataSource1.FilterExpression = "";
                }

                // Binding raises RowDataBound for each row and then DataBound, which sets the
                // period label and the visibility of the unlock button.
                GridView1.DataBind();

                return true;
            }

            return false;

        }
        catch (Exception)
        {
            return false;
        }
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Both labels are cleared first so that fillGrid and RowDataBound refill them from the
            // new result.
            lblTimesheetDisplay.Text = string.Empty;
            lblTimesheetPeriodDisplay.Text = string.Empty;
            if (fillGrid())
            {
                if (GridView1.Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
                else
                {
                    // Switches to the list view only when the bind produced rows. Otherwise the
                    // user stays on the selection view with an info message.
                    MultiView1.ActiveViewIndex = 1;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Clears the search state so the list view opens unfiltered the next time.
        resetGridFilter();
        MultiView1.ActiveViewIndex = 0;
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The menu item text, with its leading space, tracks the filter panel state. The first
            // click shows the panel, and a later click clears the search and rebinds the grid.
            if (e.Item.Value.Trim() == "Filter Data")
            {
                if (Menu2.Items[0].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu2.Items[0].Text = " Hide Filter";
                }
                else if (Menu2.Items[0].Text == " Hide Filter")
                {
                    resetGridFilter();
                    fillGrid();
                }

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void resetGridFilter()
    {
        txtSearch.Text = string.Empty;

        if (cboFields.Items.Count > 0)
        {
            cboFields.SelectedIndex = 0;
        }

        // Index -1 shows no view, which hides the search panel.
        MultiView2.ActiveViewIndex = -1;
    }

    #endregion

    #region Grid Events

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            // The unlock button is shown only when there are rows to select.
            btnUnlock.Visible = false;
        }
        else
        {
            btnUnlock.Visible = true;
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // The grid is rebound through fillGrid so the data source is set up again with the current
        // filters before the new page shows.
        fillGrid();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Helper columns are hidden in both header and data rows so their cells stay aligned.
            // Only the checkbox, employee code, employee name and approved-date columns stay
            // visible.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cFromDt].Visible = false;
                e.Row.Cells[cToDt].Visible = false;
                e.Row.Cells[cSheetDesc].Visible = false;
                e.Row.Cells[cAppDate].Visible = false;
                e.Row.Cells[cAppTime].Visible = false;
                e.Row.Cells[cAppStatus].Visible = false;
                e.Row.Cells[cSheetMastId].Visible = false;
                e.Row.Cells[cSheetId].Visible = false;
                e.Row.Cells[cRemark].Visible = false; 
                e.Row.Cells[cApproveTime].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The search field list is filled once, the first time a header binds. Its values
                // are column names used by the filter expression and by the sort in
                // cboFields_SelectedIndexChanged.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Employee code", "emp_t_code"));
                    cboFields.Items.Add(new ListItem("Employee name", "emp_name"));
                    cboFields.Items.Add(new ListItem("Approved date", "ApproveDate"));
                }

                e.Row.Cells[cemp_t_code].Text = "Employee code";
                e.Row.Cells[cemp_name].Text = "Employee name";
                e.Row.Cells[cApproveDate ].Text = "Approved date";
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cemp_t_code].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cemp_name].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cApproveDate].Width = new Unit(120, UnitType.Pixel);
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The period text is taken from the first data row whose from and to dates are
                // both non-empty. Later rows leave it as it is.
                if (lblTimesheetPeriodDisplay.Text.Trim() == string.Empty)
                {
                    if (Server.HtmlDecode(e.Row.Cells[cFromDt].Text).Trim() != string.Empty && Server.HtmlDecode(e.Row.Cells[cToDt].Text).Trim() != string.Empty)
                    {
                        lblTimesheetPeriodDisplay.Text = "from " + SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cFromDt].Text).Trim(), 6) + " to " + SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cToDt].Text).Trim(), 6);
                    }
                }

                // Merges the approval time into the visible approved-date cell, but only when both
                // values are present.
                if (Server.HtmlDecode(e.Row.Cells[cApproveDate].Text).Trim() != string.Empty && Server.HtmlDecode(e.Row.Cells[cApproveTime].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cApproveDate].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cApproveDate].Text).Trim(), 6) + " " + SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cApproveTime].Text).Trim(), 106);
                }

            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the old search text, rebinds, then sorts by the chosen column in ascending order.
        txtSearch.Text = string.Empty;
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }

    #endregion

    /// <summary>
    /// Unlocks each checked row by the sheet id and employee code read from its hidden cells. Val
    /// turns non-numeric text into 0. Each call is given the period label text. The loop stops at
    /// the first failed unlock, and rows already unlocked before it stay unlocked.
    /// </summary>
    protected void btnUnlock_Click(object sender, EventArgs e)
    {
        try
        {
            bool chkflag = false;
            bool blnUnlock = true;
            CheckBox chkSelected = null;

            objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSelected = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

                if (chkSelected != null)
                {
                    if (chkSelected.Checked == true)
                    {
                        chkflag = true;
                        blnUnlock = objTimeSheet.UnLockTimeSheet(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[cSheetMastId].Text)), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text)),lblTimesheetPeriodDisplay.Text);
                        if (!blnUnlock)
                        {
                            break;
                        }

                    }
                }
            }

            // With no row checked, an info message is shown and no unlock call is made.
            if (!chkflag)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (!blnUnlock)
            {
                Message.ShowError_UP(this, "Record not unlocked.", "Error");
            }
            else
            {
                // After all checked rows unlock, the grid is reloaded with the same filters.
                fillGrid();
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;

            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the new employee status, resets the employee selection through ResetEmpFilter,
        // and rebuilds the filter text so a later search uses the new status.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
