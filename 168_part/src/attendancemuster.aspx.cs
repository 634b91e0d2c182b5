/*
 * Drives an ASP.NET page that opens the attendance muster for editing over a date range of at most
 * 35 days. The filter handlers keep label text and a SQL condition fragment in step with hidden
 * fields. The OK button counts the matching rows into ViewState and loads the first page of 50.
 * The paging buttons move through the pages using ViewState, because instance fields reset on
 * every postback. Row creation adds a grouped day header above the grid, and a static page method
 * lets client script save edited cells one employee-day at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;

using SpineCommon;
using SpineEssData;
using SpineAttendance;
using HRLeave;
using Microsoft.VisualBasic;


public partial class Atten_AttendanceMuster : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private const int cEmpCode = 0, cEmpName = 1, cEmpTCode = 2, cDayLock = 3, cDate = 4, cSrNo = 5, cDatype1 = 6
                          , cDatype1Ctrl = 7, cPortion = 8, cPortionCtrl = 9, cDatType2 = 10, cDaType2Ctrl = 11
                          , cOTHrs = 12, cOthrCtrl = 13, cLtHrs = 14, cLtHrsCtrl = 15;
    /// <summary>
    /// Current page, counted from 1; it is reloaded from ViewState["PageIndex"] by each paging
    /// handler before LoadDataInGridView turns it into a row offset.
    /// </summary>
    private int intPageIndex = 0;
    private int intTotRecords = 0;
    /// <summary>
    /// Stays null until LoadDataInGridView runs in this request, so btnOK_Click can read it only
    /// after btnFirst_Click has loaded page one.
    /// </summary>
    private DataTable dtData = null;
    /// <summary>
    /// Rows per grid page; offsets, total page counts and the pager's visibility are all derived
    /// from this value.
    /// </summary>
    private const int cGridPageSize = 50;

    protected void Page_Load(object sender, EventArgs e)
    {

        try
        {

            // Messages are cleared on every request so text from an earlier postback does not show
            // again.
            lblInfoMsg.Text = "";
            lblErrMsg.Text = "";
            
            // Drops any CSS class set on the error label by an earlier request, so the label
            // returns to its default styling.
            lblErrMsg.Attributes.Remove("class");
            lblGridErrMsg.Text = "";
            lblGridInfoMsg.Text = "";
            lblGridErrMsg1.Text = "";
            lblGridInfoMsg1.Text = "";

            if (IsPostBack == false)
            {
                lblFormHeading.Text = General.GetMenuTitle(Request["mnusr"] ?? "");

                General.GetCurrentEmp();

                // A result of 0 from the access check ends the first load before the filters and
                // combos are filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                if (Request.QueryString["CallFor"] != null)
                {
                    // CallFor arrives encoded; only a decoded value of "hr" (ignoring case)
                    // selects HR mode, which needs roles 3 or 4. Any other value selects "hod",
                    // and with no CallFor at all hdnCall stays unset.
                    if (General.DecodeData(Convert.ToString(Request.QueryString["CallFor"] ?? "")).Trim().ToLower() == "hr")
                    {
                        General.ValidateRoleEmp("3,4");
                        hdnCall.Value = "hr";
                    }
                    else
                    {
                        hdnCall.Value = "hod";
                    }
                }

                FillComboBox();
                // Called directly so cboList starts in the enabled state that matches the
                // checkbox.
                chkDefaultVal_CheckedChanged(this, EventArgs.Empty);
                txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
                txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);

                //Note Information
                StringBuilder str = new StringBuilder();
                str.Append("<span class='bullet'>This module will open MUSTER in edit mode ");
                str.Append(" For best use either select  small range of dates or small group /single employee , for which edit is required </span> ");
                str.Append(" To view muster report go-through MUSTER –REPORT WRITER.");
                str.Append("<br/>");
                str.Append("<span class='bullet'>While opening Muster in edit mode it will recalculate data internally before display on screen.</span> ");

                divNote.InnerHtml = str.ToString();
                FillAttenType();

                // Loads the stored employee-status choice into hdnEmpStatus and selects the
                // matching radio option, so the filters and queries use the same status.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }

            // Runs on every request so the total-page hidden field and label are rebuilt from
            // ViewState["TotalRecords"].
            disableLink("", "");


        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }



    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A page theme can only be assigned during PreInit, so it is set here rather than in
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds a SQL fragment where each clause begins with " and", so callers can append it
    /// straight to an existing WHERE clause. Grade, branch and department become quoted strings,
    /// while the other lists become numbers. Employee codes are added only when isIncludeEmpFilter
    /// is true. An empty string means no filter is set.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {

            StringBuilder strCondi = new StringBuilder();

            if (txtCompanyName.Text != string.Empty)
            {
                // Only the text after the last '-' in the company box is used as the id. For
                // example, "North-7" yields " and empinfo.CompId =7", and a tail that is not a
                // number yields "=NULL".
                strCondi.Append(" and empinfo.CompId =" + BuiltNumericList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }

            if (lGrade.Text != "")
            {
                strCondi.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strCondi.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");

            }
            if (lDept.Text != "")
            {
                strCondi.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");

            }
            if (lDivision.Text != "")
            {
                strCondi.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")");

            }

            if (lGroup.Text != "")
            {
                strCondi.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")");

            }

            if (lCategory.Text != "")
            {
                strCondi.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")");

            }
            if (lUnit.Text != "")
            {
                strCondi.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")");

            }
            if (isIncludeEmpFilter == true)
            {
                if (lEmp.Text != "")
                {
                    strCondi.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")");
                }

            }
            // In HR mode the two session fragments are appended only when both are present. Each
            // is joined with AND and is not otherwise checked.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strCondi.Append(" AND ");
                    strCondi.Append(Convert.ToString(Session["AllowALL"] + ""));
                    strCondi.Append(" AND ");
                    strCondi.Append(Convert.ToString(Session["RestrictALL"] + ""));
                }
            }
            return strCondi.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only the comma-separated entries that parse as long. For example, "3, x,5" becomes
    /// "3,5". When nothing parses, it returns NULL, so "in (NULL)" matches no rows instead of
    /// producing broken SQL.
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        List<string> lstVals = new List<string>();
        foreach (string s in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long lngVal;
            if (long.TryParse(s.Trim(), out lngVal)) lstVals.Add(lngVal.ToString());
        }
        return lstVals.Count > 0 ? string.Join(",", lstVals) : "NULL";
    }

    /// <summary>
    /// Wraps each comma-separated entry in single quotes and doubles any quote inside it. For
    /// example, "A,B'C" becomes "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder strVal = new StringBuilder();
            string[] words;
            string vals;
            char[] splitchar = { ',' };
            words = mStr.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in words)
            {
                strVal.Append("'" + s.Replace("'", "''") + "',");
            }

            if (strVal.ToString() != "")
            {
                if (strVal.ToString().Substring(strVal.ToString().Length - 1, 1) == "")
                {
                    strVal.Remove(strVal.Length - 1, 1);
                }
            }
            // Cuts the last character, which is the trailing comma left by the loop above.
            vals = strVal.ToString().Substring(0, strVal.ToString().Length - 1);
            return vals;

        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);
            return "";
        }


    }

    /// <summary>
    /// Copies the grade list chosen on the client into the label and clears any chosen employees.
    /// It strips one trailing comma and one leading comma, so ",G1,G2," becomes "G1,G2". The filter
    /// condition is rebuilt even when the list is empty, but not when the text was a lone ",".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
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
    /// <summary>
    /// Same steps as the grade handler, except that hdnFilterCond is refreshed only when the branch
    /// list is non-empty.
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
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }
    /// <summary>
    /// Department version of the same steps; an empty value leaves hdnFilterCond unchanged.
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
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }
    /// <summary>
    /// Division version of the same steps; the ids later pass through BuiltNumericList, so entries
    /// that are not numbers are dropped.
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
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }

    }
    /// <summary>
    /// Unit version of the same steps; hdnFilterCond is rebuilt without the employee filter.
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
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }

    /// <summary>
    /// Category version of the same steps; choosing categories clears any employees already picked.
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
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }
    /// <summary>
    /// Group version of the same steps.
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
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }
    /// <summary>
    /// Employee selection also updates the status radio and hdnEmpStatus first. Unlike the other
    /// handlers, it does not clear lEmp, and it rebuilds the condition with the employee filter
    /// included.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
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

        hdnFilterCond.Value = GetFilterCondition(true);
    }

    /// <summary>
    /// Stores the raw company text, whose numeric tail GetFilterCondition reads. It clears
    /// employees when a company is set and rebuilds the condition with the employee filter.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {

        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition(true);

    }

    /// <summary>
    /// Resets every filter to its empty state and the dates to today.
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
            HdnCompany.Value = String.Empty;
            txtCompanyName.Text = String.Empty;
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6);
            // Order goes back to "2" (employee name) only if FillComboBox has already added the
            // options.
            if (cboOrder.Items.Count > 0) cboOrder.SelectedValue = "2";
            chkDefaultVal.Checked = false;
            // Setting Checked from code does not raise CheckedChanged, so each handler is called
            // directly to bring cboList and the hidden display flags in line.
            chkDefaultVal_CheckedChanged(this, EventArgs.Empty);
            chkAlternate.Checked = true;
            chkAlternate_CheckedChanged(this, EventArgs.Empty);
            chkOvertime.Checked = false;
            chkOvertime_CheckedChanged(this, EventArgs.Empty);

            foreach (System.Web.UI.WebControls.ListItem oItem in chkAttenTypes.Items)
            {
                oItem.Selected = false;
            }

        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }

    }

    /// <summary>
    /// Stores the exception in a shared static field read by the error page, then redirects there.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {

        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    private void FillComboBox()
    {
        try
        {
            SpineEssData.SpineEssData oEssData = new SpineEssData.SpineEssData();
            // The ESS key is validated before AdditionalLeave is read, and that flag decides which
            // attendance types are loaded.
            oEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            DailyAttendance objWages = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objWages.FillUserAttenType(ref SqlDataSource2, oEssData.AdditionalLeave);


            cboOrder.Items.Clear();
            cboOrder.Items.Add(new ListItem("Employee Code", "1"));
            cboOrder.Items.Add(new ListItem("Employee Name", "2"));

            cboOrder.SelectedValue = "2";

        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }



    }
    /// <summary>
    /// The default attendance type list can be used only while the default checkbox is ticked.
    /// </summary>
    protected void chkDefaultVal_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkDefaultVal.Checked) cboList.Enabled = true;
            else cboList.Enabled = false;
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }

    }
    /// <summary>
    /// Rejects the range when its inclusive day count is over 35; for example, the 1st through the
    /// 5th of the next 31-day month is 36 days. The order of the next steps matters. The total
    /// count must be in ViewState before btnFirst_Click loads page one, and dtData is set only by
    /// that call.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {

        try
        {
            SpineAttendance.DailyAttenInfo objMuster;

            if (Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, System.Convert.ToDateTime(txtFromDate.Text)
                     , System.Convert.ToDateTime(txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + 1 > 35)
            {
                Message.ShowError_UP(this, "Attendance Muster cannot be viewed for more than 35 days.", "Error");
                return;
            }

            objMuster = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));

            // The employee argument is 0 in HR mode and the current employee's code in HOD mode;
            // the same rule is used when the rows are fetched.
            ViewState["TotalRecords"] = objMuster.GetAttendanceMusterTotalRecords(Convert.ToDateTime(txtFromDate.Text)
                                                                                  , System.Convert.ToDateTime(txtToDate.Text)
                                                                                  , GetFilterCondition(true)
                                                                                  , (hdnCall.Value == "hr" ? 0 : General.GetCurrentEmp()), hdnEmpStatus.Value);

            // Refreshes the page-count label and hidden field from the new total before the first
            // page is loaded.
            disableLink("", "");
            btnFirst_Click(this, EventArgs.Empty);

            // When the default option is off, "---" is stored, the same placeholder value
            // FillAttenType leaves out of the type list.
            if (chkDefaultVal.Checked) hdnDefaultType.Value = cboList.Text;
            else hdnDefaultType.Value = "---";

            // With 50 or fewer rows everything fits on one page, so the pager is hidden.
            if (Convert.ToInt32(ViewState["TotalRecords"]) <= cGridPageSize) pnlPager.Visible = false;
            else pnlPager.Visible = true;

            if (dtData.Rows.Count == 0)
                Message.ShowInfo_UP(this, "No details available", "Info");
            else
            {
                pnlForm.Visible = false;
                pnlGrid.Visible = true;
                if (hdnCall.Value == "hod")
                {
                    // Only HOD users get cells marked as locked.
                    DisableAttendanceAfterProcessing();
                }
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Fetches one page of muster rows for the current filters, sort order, display options and
    /// attendance-type filter. The offset is (intPageIndex - 1) * 50, so page 3 starts at row 100.
    /// The caller must set intPageIndex first. The column count is exposed in hdnTotalCols.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {

            DailyAttenInfo objMuster = new DailyAttenInfo(Convert.ToString(Session["Provider"]));

            dtData = objMuster.GetAttendanceMusterDataForMultiDates(System.Convert.ToDateTime(txtFromDate.Text)
                                                                    , System.Convert.ToDateTime(txtToDate.Text)
                                                                    , GetFilterCondition(true)
                                                                    , cboOrder.SelectedValue
                                                                    , chkAlternate.Checked
                                                                    , chkOvertime.Checked
                                                                    , (hdnCall.Value == "hr" ? 0 : General.GetCurrentEmp())
                                                                    , ((intPageIndex - 1) * cGridPageSize)
                                                                    , cGridPageSize, getAttenTypeFilter(), hdnEmpStatus.Value);

            hdnTotalCols.Value = dtData.Columns.Count.ToString();

            lblPageIndex.Text = intPageIndex.ToString();

            gvReport.DataSource = dtData;
            gvReport.DataBind();

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }
    /// <summary>
    /// Mirrors the alternate-type option into a hidden field; gvReport_RowCreated reads it to size
    /// the day header spans.
    /// </summary>
    protected void chkAlternate_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAlternate.Checked) hdnDisplayAltAtten.Value = "1";
        else hdnDisplayAltAtten.Value = "0";
    }

    /// <summary>
    /// Mirrors the overtime option into a hidden field, which also widens each day's header span by
    /// two.
    /// </summary>
    protected void chkOvertime_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOvertime.Checked) hdnDisplayOTDetails.Value = "1";
        else hdnDisplayOTDetails.Value = "0";
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {



    }

    /// <summary>
    /// Page method called from client script; because it is static, it reaches the session through
    /// HttpContext.Current. For each record, it deletes that employee's attendance for the date,
    /// sets srno to 0 when the delete reports success, and saves the record alone in a copy
    /// carrying the batch's flags. It returns true when at least one save returned true. It returns
    /// false for an empty list or any exception.
    /// </summary>
    [System.Web.Services.WebMethod()]
    [System.Web.Script.Services.ScriptMethod()]
    public static bool SaveAttenMusterData(MusterSaveDetails objMusterSaveDetails)
    {

        bool isAllRecordSaved = false;
        try
        {

            DailyAttenInfo objMuster = new DailyAttenInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            foreach (var oMusterData in objMusterSaveDetails.lstMusterData)
            {

                if (objMuster.DeleteAttenDataForImport(oMusterData.emp_code, oMusterData.Dt))
                {
                    oMusterData.srno = 0;
                }
                MusterSaveDetails _objMusterSaveDetails = new MusterSaveDetails();
                _objMusterSaveDetails.HasAltAttenType = objMusterSaveDetails.HasAltAttenType;
                _objMusterSaveDetails.HasOtDetails = objMusterSaveDetails.HasOtDetails;
                _objMusterSaveDetails.LockData = objMusterSaveDetails.LockData;
                _objMusterSaveDetails.IsMusterImport = objMusterSaveDetails.IsMusterImport;
                _objMusterSaveDetails.lstMusterData = new List<MusterData>();
                _objMusterSaveDetails.lstMusterData.Add(oMusterData);

                if (objMuster.SaveAttenMusterDataForMultipleDays(_objMusterSaveDetails))
                {
                    isAllRecordSaved = true;
                }
            }

            return isAllRecordSaved;
        }
        catch (Exception)
        {

            return false;
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlForm.Visible = true;
        pnlGrid.Visible = false;
    }

    /// <summary>
    /// On the header row, adds a new top row with one cell per day and turns the original header
    /// into sub-headers. A column counts as a day column when the first nine characters of its
    /// header text parse as a date. The text after the last '_' in the name chooses the sub-header
    /// label. Day columns whose suffix matches no case get the clsHide class.
    /// </summary>
    protected void gvReport_RowCreated(object sender, GridViewRowEventArgs e)
    {
        try
        {


            int colSpanVal = 1;
            DateTime objTryDate = new DateTime();

            if (e.Row.RowType == DataControlRowType.Header)
            {

                // The widest a day header may span is 1, plus 2 for alternate types, plus 2 for
                // overtime; with both options on, that is 5.
                if (hdnDisplayAltAtten.Value == "1") colSpanVal += 2;
                if (hdnDisplayOTDetails.Value == "1") colSpanVal += 2;

                GridView gvCurrent = (GridView)sender;
                GridViewRow rowGridHeader = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);

                TableCell objTbcell = null;

                string tmpString = ""; string tmpHeader = "";
                int tmpIndex = 0;

                bool btoAdd = true; string ctrlID = "";

                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    TableCell tmpCell = e.Row.Cells[i];

                    objTbcell = new TableCell();

                    if (tmpCell.Text.Length >= 9)
                        tmpString = tmpCell.Text.Substring(0, 9);
                    else
                        tmpString = "";

                    if (DateTime.TryParse(tmpString, out objTryDate))
                    {
                        // The top cell reads as the three-letter weekday followed by the date
                        // text, for example "Mon - " and the nine-character prefix.
                        objTbcell.Text = objTryDate.DayOfWeek.ToString().Substring(0, 3) + " - " + tmpString;

                        tmpString = tmpCell.Text.Substring(tmpCell.Text.LastIndexOf('_') + 1, tmpCell.Text.Length - tmpCell.Text.LastIndexOf('_') - 1);

                        switch (tmpString.ToLower())
                        {
                            case "datype1ctrl":
                                e.Row.Cells[i].Text = "Type 1";
                                btoAdd = false;
                                e.Row.Cells[i].CssClass = "custHeaderType1";
                                // The column three places before the type-1 control supplies the
                                // data-date value. That value is then reused by the type-2 control
                                // of the same day, which comes after it in column order.
                                ctrlID = e.Row.Cells[i - 3].Text;
                                e.Row.Cells[i].Attributes.Add("data-date", ctrlID);
                                break;
                            case "portionctrl":
                                e.Row.Cells[i].Text = "Part";
                                btoAdd = false;
                                break;
                            case "datype2ctrl":
                                e.Row.Cells[i].Text = "Type 2";
                                btoAdd = false;
                                e.Row.Cells[i].CssClass = "custHeaderType2";
                                e.Row.Cells[i].Attributes.Add("data-date", ctrlID);
                                break;
                            case "othrsctrl":
                                e.Row.Cells[i].Text = "O. T.";
                                btoAdd = false;
                                break;
                            case "nothrsctrl":
                                e.Row.Cells[i].Text = "L. T.";
                                btoAdd = false;
                                break;

                        }

                        if (btoAdd == true)
                        {
                            e.Row.Cells[i].CssClass = "clsHide";
                        }

                        // Repeated day labels are merged into the first cell for that day. A
                        // ColumnSpan of 0 means it has not been set yet, so the first repeat makes
                        // it 2 and later repeats add 1, up to the colSpanVal cap. The repeat cell
                        // is hidden but still added, which keeps cell positions lined up.
                        if (objTbcell.Text == tmpHeader)
                        {
                            rowGridHeader.Cells[tmpIndex].ColumnSpan += (rowGridHeader.Cells[tmpIndex].ColumnSpan == 0 ? 2 : 1);
                            if (rowGridHeader.Cells[tmpIndex].ColumnSpan > colSpanVal) rowGridHeader.Cells[tmpIndex].ColumnSpan = colSpanVal;
                            objTbcell.Visible = false;
                        }
                        else
                        {
                            objTbcell.HorizontalAlign = HorizontalAlign.Center;
                            tmpHeader = objTbcell.Text;
                            tmpIndex = rowGridHeader.Cells.Count;
                        }

                        btoAdd = true;
                    }
                    else
                    {

                        // Columns that are not days span both header rows; the second and third
                        // positions are labelled Employee Name and Employee Code, and the original
                        // header cell is hidden.
                        if (i == 1) objTbcell.Text = "Employee Name";
                        else if (i == 2) objTbcell.Text = "Employee Code";
                        else objTbcell.Text = tmpCell.Text;

                        objTbcell.RowSpan = 2;
                        e.Row.Cells[i].Visible = false;

                    }

                    objTbcell.CssClass = "SpineTDLight";

                    rowGridHeader.Cells.Add(objTbcell);

                }

                // Inserts the new row above the existing header in the grid's inner table.
                gvReport.Controls[0].Controls.AddAt(0, rowGridHeader);

            }
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }

    }

    /// <summary>
    /// Goes to page 1, disables the backward buttons and greys the backward links.
    /// </summary>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        try
        {
            ViewState[("PageIndex")] = 1;
            intPageIndex = 1;
            btnFirst.Enabled = false;
            btnPrev.Enabled = false;
            btnNext.Enabled = true;
            btnLast.Enabled = true;
            disableLink("lnkDisable", "");
            LoadDataInGridView();
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }
    }

    protected void btnPrev_Click(object sender, EventArgs e)
    {
        try
        {
            // Page numbers survive postbacks only through ViewState, so the index is read back,
            // lowered by one and stored before loading.
            intPageIndex = Convert.ToInt32(Convert.ToString(ViewState["PageIndex"]));
            intPageIndex--;
            ViewState[("PageIndex")] = intPageIndex;


            if (intPageIndex == 1)
            {
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                disableLink("lnkDisable", "");

            }
            btnNext.Enabled = true;
            btnLast.Enabled = true;
            LoadDataInGridView();
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        try
        {
            intPageIndex = Convert.ToInt32(Convert.ToString(ViewState["PageIndex"]));
            intTotRecords = Convert.ToInt32(Convert.ToString(ViewState["TotalRecords"]));

            intPageIndex++;
            ViewState[("PageIndex")] = intPageIndex;

            intTotRecords = Convert.ToInt32(Convert.ToString(ViewState["TotalRecords"]));

            // Checks whether a page exists after the new one. For example, 120 records give 3
            // pages, so on reaching page 3 the test 4 > 3 disables Next and Last.
            if ((intPageIndex + 1) > Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize)))
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                disableLink("", "lnkDisable");

            }
            btnFirst.Enabled = true;
            btnPrev.Enabled = true;
            LoadDataInGridView();
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }
    }

    protected void btnLast_Click(object sender, EventArgs e)
    {
        try
        {
            intTotRecords = Convert.ToInt32(Convert.ToString(ViewState["TotalRecords"]));

            // The last page is the total divided by 50, rounded up; 101 records give page 3.
            intPageIndex = Convert.ToInt32(Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize)));
            btnNext.Enabled = false;
            btnLast.Enabled = false;
            disableLink("", "lnkDisable");
            btnPrev.Enabled = true;
            btnFirst.Enabled = true;
            ViewState[("PageIndex")] = intPageIndex;
            LoadDataInGridView();
        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {

        try
        {

            // An empty box is ignored. Text that Convert.ToInt32 cannot parse throws and goes to
            // the error page.
            if ((txtGo.Text.Trim() == "")) return;

            intTotRecords = Convert.ToInt32(Convert.ToString(ViewState["TotalRecords"]));
            intPageIndex = Convert.ToInt32(txtGo.Text);
            int intTotalpages = Convert.ToInt32(Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize)));

            // A number above the page count shows the valid range and falls back to page 1.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtGo.Text)) > intTotalpages)
            {
                Message.ShowInfo_UP(this.Page, "Please enter page between 1 and " + intTotalpages, "Info");
                btnFirst_Click(this, EventArgs.Empty);
                return;
            }

            disableLink("", "");

            if (intPageIndex <= System.Convert.ToDecimal(System.Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize))))
            {

                // All buttons are enabled first, then the ones at each end are disabled when the
                // target is the first or the last page.
                btnFirst.Enabled = btnLast.Enabled = btnNext.Enabled = btnPrev.Enabled = true;

                if (intPageIndex == 1)
                {
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    disableLink("lnkDisable", "");
                }
                if (intPageIndex == Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize)))
                {

                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    disableLink("", "lnkDisable");
                }

                ViewState[("PageIndex")] = intPageIndex;
                LoadDataInGridView();
            }
            txtGo.Text = "";

        }
        catch (Exception ex)
        {

            ReturnToErrorPage(ex);

        }
    }

    /// <summary>
    /// Gets attendance rows for the chosen dates and filters them by the employee code in each grid
    /// row's first cell. When the employee has any such rows, a lock="true" attribute is added to
    /// every cell after the first, for use on the client.
    /// </summary>
    private void DisableAttendanceAfterProcessing()
    {
        try
        {
            DataSet dsAttendance = new DataSet();
            DataView dvAttendance = new DataView();
            string strEmpCode = "";

            DailyAtten objDailyAtten = new DailyAtten(Convert.ToString(Session["Provider"]));
            dsAttendance = objDailyAtten.Fill_Atten(System.Convert.ToDateTime(txtFromDate.Text), System.Convert.ToDateTime(txtToDate.Text));

            if (dsAttendance != null)
            {
                dvAttendance.Table = dsAttendance.Tables[0];

                for (int i = 0; i < gvReport.Rows.Count; i++)
                {
                    strEmpCode = gvReport.Rows[i].Cells[0].Text;
                    // The code is placed in the filter without quotes, so the first cell must hold
                    // a plain number.
                    dvAttendance.RowFilter = " emp_code=" + strEmpCode;
                    dvAttendance.RowStateFilter = DataViewRowState.CurrentRows;


                    if (dvAttendance.Count > 0)
                    {
                        for (int j = 1; j < gvReport.Rows[i].Cells.Count; j++)
                        {
                            gvReport.Rows[i].Cells[j].Attributes.Add("lock", "true");
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }

    /// <summary>
    /// Opens the import page, passing on the same encoded HR or HOD mode and the menu id. When
    /// hdnCall is empty, CallFor is sent with no value.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {

        string strMnUsr = Convert.ToString(Request["mnusr"] ?? "");
        string callfor = "";
        if (hdnCall.Value == "hr")
        {
            callfor = General.EncodeData("hr");
        }
        else if (hdnCall.Value == "hod")
        {
            callfor = General.EncodeData("hod");
        }
        Response.Redirect("~/Atten/AttenMusterImport.aspx?CallFor=" + callfor + "&mnusr=" + strMnUsr);

    }
    /// <summary>
    /// Fills the attendance-type checkbox list with the distinct UserAttenType values, leaving out
    /// the "---" placeholder. ABS and LWP, matched without regard to case, are shown in bold
    /// markup.
    /// </summary>
    private void FillAttenType()
    {
        DailyAttendance objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        SpineEssData.SpineEssData oEssData = new SpineEssData.SpineEssData();
        oEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        DataSet dsTemp = objAtten.FillUserAttenType(oEssData.AdditionalLeave);
        DataTable dtCloned = dsTemp.Tables[0].DefaultView.ToTable(true, "UserAttenType");
        chkAttenTypes.Items.Clear();

        for (int i = 0; i < dtCloned.Rows.Count; i++)
        {
            if (dtCloned.Rows[i]["UserAttenType"].ToString() == "---")
            {
            }
            else
            {
                if (dtCloned.Rows[i]["UserAttenType"].ToString().ToUpper() == "ABS" ||
                    dtCloned.Rows[i]["UserAttenType"].ToString().ToUpper() == "LWP")
                {
                    chkAttenTypes.Items.Add(new System.Web.UI.WebControls.ListItem("<b>" + dtCloned.Rows[i]["UserAttenType"].ToString() + "<b/>", dtCloned.Rows[i]["UserAttenType"].ToString()));
                }
                else
                {
                    chkAttenTypes.Items.Add(new System.Web.UI.WebControls.ListItem(dtCloned.Rows[i]["UserAttenType"].ToString(), dtCloned.Rows[i]["UserAttenType"].ToString()));
                }

            }
        }

    }
    /// <summary>
    /// Turns the ticked types into a clause that matches either of the day's two types. For
    /// example, P and ABS give " and ( DailyAtten.UDAType1 in ('P','ABS' ) or DailyAtten.UDAType2
    /// in ('P','ABS' ) )". With nothing ticked, it returns an empty string.
    /// </summary>
    private string getAttenTypeFilter()
    {
        StringBuilder sbAttenTypeFilter = new StringBuilder();
        StringBuilder sbRetVal = new StringBuilder();

        foreach (ListItem oItem in chkAttenTypes.Items)
        {
            if (oItem.Selected == true)
            {
                if (sbAttenTypeFilter.ToString().Length != 0) sbAttenTypeFilter.Append(",");
                sbAttenTypeFilter.Append("'");
                sbAttenTypeFilter.Append(oItem.Value.Replace("'", "''"));
                sbAttenTypeFilter.Append("'");
            }
        }

        if (sbAttenTypeFilter.ToString().Length > 0)
        {

            sbRetVal.Append(" and ( DailyAtten.UDAType1 in (");
            sbRetVal.Append(sbAttenTypeFilter.ToString());
            sbRetVal.Append(" ) or DailyAtten.UDAType2 in (");
            sbRetVal.Append(sbAttenTypeFilter.ToString());
            sbRetVal.Append(" ) )");

        }
        return sbRetVal.ToString();
    }

    /// <summary>
    /// Changing employee status clears the chosen employees, so the condition is rebuilt without
    /// the employee filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {

        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition(false);

    }
    /// <summary>
    /// Sets the CSS class on the backward and forward pager buttons. It then recomputes the total
    /// pages from ViewState; Val turns a missing value into 0, and in that case the page labels are
    /// left unchanged.
    /// </summary>
    private void disableLink(string firstLnkClass = "", string lastLnkClass = "")
    {

        btnFirst.CssClass = btnPrev.CssClass = firstLnkClass;
        btnNext.CssClass = btnLast.CssClass = lastLnkClass;


        intTotRecords = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ViewState["TotalRecords"])));
        if (intTotRecords > 0)
        {
            int intTotalpages = Convert.ToInt32(Decimal.Ceiling(Convert.ToDecimal(intTotRecords) / Convert.ToDecimal(cGridPageSize)));
            hdnTotalPages.Value = intTotalpages.ToString();
            lblTotalPages.Text = " of " + intTotalpages + " ";
        }

    }

}
