/*
 * Shows a one-day attendance muster report for the employees and units chosen in session, lets the
 * user sort, page, export or send rows for recalculation, and adapts columns to the user type.
 * Filter state lives in Session keys such as RegularReportWSEmp, RegularReportWSEmpUnit and
 * RegularReportAsOnDate, each with a "Previous" copy that Page_Load compares to decide whether to
 * rebind. Every view, filter or paging action goes through BindGridView, which validates the dates
 * and session keys, runs USPHR_ATTEN_MUSTERDATA_BIOMETRIC_NEW and binds grdShift. Export first
 * re-runs the query through BindGridView_ToExport to confirm there are rows, then
 * ExportGridToExcel runs it again and writes the result as an HTML table sent with an Excel
 * content type. Recalculation binds the grid, calls SP_SET_EDIT_ATTEN_DATA, then redirects the
 * browser to the edit-attendance page.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    #region Variable Declaration

    /// <summary>
    /// Created on demand; several methods recreate it before use, so no state is carried between
    /// calls.
    /// </summary>
    AttenReportSystem objAttenMuster = null;
    /// <summary>
    /// A new page instance is built for each request, so the rights, branch, user and company
    /// values assigned in the first-load branch of Page_Load are present only during that request,
    /// not on later postbacks.
    /// </summary>
    clsUserRights objUR = new clsUserRights();
    DataTable dtData = new DataTable();
    DataTable datatable = new DataTable();
    CommonReportSystem objCommon = new CommonReportSystem();
    #endregion
    #region Page Events

    #region Page Load

    /// <summary>
    /// Runs on every request: seeds the filter from the query string, records hidden-field paths,
    /// and on first load builds rights and defaults, while on postback it may rebind; the column
    /// visibility at the end applies in both cases.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Resets the deep-link flag on each load; BindGridView treats the value "Y" as a request
        // to resync session keys and restore sort.
        hdnCall.Value = "N";
        // All three query-string values must be present; with any one missing the session filter
        // is left as it was.
        if ((Request.QueryString["Empcode"] != null) && (Request.QueryString["Unit"] != null) && (Request.QueryString["Date"] != null))
        {
            string strEmpCode = Request.QueryString["Empcode"].ToString();
            string strEmpUnit = Request.QueryString["Unit"].ToString();
            string strDate = Request.QueryString["Date"].ToString();
            // The current and "Previous" keys are set to the same value, so the change checks
            // further down find nothing to rebind for a deep link.
            Session["RegularReportWSEmp"] = strEmpCode;
            Session["PreviousRegularReportWSEmp"] = strEmpCode;
            Session["RegularReportWSEmpUnit"] = strEmpUnit;
            Session["PreviousRegularReportWSEmpUnit"] = strEmpUnit;
            Session["RegularReportAsOnDate"] = strDate;
            Session["PreviousRegularReportAsOnDate"] = strDate;
            hdnCall.Value = "N";
            ddlSortby.SelectedValue = "2";
        }

        // Keeps the client-side tree and group selections in ViewState so they survive the round
        // trip.
        ViewState["TreeCheckedPath"] = hdnPageMenu.Value;
        ViewState["PrevPath"] = hdnSelectedGroups.Value;

        AttenReportSecurity objAttenSec = new AttenReportSecurity();
        // The file name taken from the current URL becomes the module name used for rights
        // lookups.
        string strFileName = objAttenSec.GetFileName(HttpContext.Current.Request.Url.ToString());

        // First-load setup: rights context, tree menu, panel visibility, sort defaults, then an
        // initial bind when the session filter changed or the user is a guest or clone.
        if (IsPostBack == false)
        {
            objAttenMuster = new AttenReportSystem();
            // These Session reads call ToString directly, so the session must already hold the
            // form id, role, branch, employee, company, user name and connection keys; a missing
            // key throws here.
            objUR.intFormID = Convert.ToInt32(Session["Formid"].ToString());
            objUR.intUserRoleID = Convert.ToInt32(Session["UserRightsRoleId"]);
            objUR.intRoleID = Convert.ToInt32(Session["RoleId"].ToString());
            // Branch and employee rights arrive as '|'-separated lists and are reduced by
            // CheckRight_NEW with mode 2 before being stored on the rights object.
            objUR.strBranchID = CommonFunctions.CheckRight_NEW(Session["Branchid"].ToString().Split('|'), 2);
            objUR.strEmployeeID = CommonFunctions.CheckRight_NEW(Session["Empid"].ToString().Split('|'), 2);
            objUR.strCompanyID = Session["CompId"].ToString();
            objUR.strUserName = Session["UserName"].ToString();
            objUR.dbname = Session["DataBaseName"].ToString();
            objUR.constr = Session["DBConnectionString"].ToString();
            objUR.ModuleName = strFileName;

            // The tree is filled for the user's rights; only when that succeeds are the paths
            // reset and the keyboard-shortcut hint appended to the message area.
            if (objAttenMuster.FillTreeN(objUR, trMenu) == true)
            {
                ViewState["TreeCheckedPath"] = hdnPageMenu.Value;
                ViewState["PrevPath"] = string.Empty;

                DisplayMessage(Resources.Attendance.Close_window_for_keyboard_shortcut);
            }

            // Paging-related panels start hidden and are re-shown only if the MorePaging app
            // setting is "Y".
            pnlPageNumber.Visible = false;
            pnlExportTo.Visible = false;
            pnlItemPerPage.Visible = false;

            objUR.intUserRoleID = Convert.ToInt32(Session["UserRightsRoleId"]);
            objUR.intRoleID = Convert.ToInt32(Session["RoleId"].ToString());
            if (Session["CurUserGrade"] != null)
                HdnGrade.Value = Session["CurUserGrade"].ToString();

            // Reads the MorePaging app setting with ToString, so the key must exist in
            // configuration.
            string strMorePaging = ConfigurationManager.AppSettings["MorePaging"].ToString();
            if (strMorePaging == "Y")
            {
                pnlPageNumber.Visible = true;
                pnlExportTo.Visible = true;
                pnlItemPerPage.Visible = true;
            }

            // Defaults the sort list to index 3; the block below can move it to index 2 and lock
            // it.
            ddlSortby.SelectedIndex = 3;
            string strWorksheetSortbyEarly = Common.tdsglobal.tdstable[0].SortListby3;
            string strWorksheetSortbyLate = Common.tdsglobal.tdstable[0].SortListby3;

            // When the early and late sort settings from the global table pass these checks,
            // sorting is fixed at index 2 and the dropdown is disabled.
            if (CommonFunctions.ReportSortbyCode(strWorksheetSortbyEarly, strWorksheetSortbyLate) != "" ||
                CommonFunctions.ReportSortbyCode(strWorksheetSortbyEarly, strWorksheetSortbyLate) != null)
            {
                if (strWorksheetSortbyEarly.Substring(0, 2) != "0" || strWorksheetSortbyLate.Substring(0, 2) != "0")
                {
                    ddlSortby.SelectedIndex = 2;
                    ddlSortby.Enabled = false;
                }
            }

            // These two lines override the app-setting choice above for the export and
            // items-per-page panels, so in the end the app setting only governs pnlPageNumber.
            pnlExportTo.Visible = Convert.ToBoolean(Common.tdsglobal.tdstable[0].MorePaging);
            pnlItemPerPage.Visible = Convert.ToBoolean(Common.tdsglobal.tdstable[0].MorePaging);
            // if is not guestuser, set  controls to default values.
            if (Session["Role"].ToString() != "Guest_User" && Session["CloneEmpCode"] == null && Session["CloneRole"] == null)
            {
                txtHFld.Value = "";
                if (Session["PreviousRegularReportWSEmp"] != null)
                {
                    // Compares trimmed text, treating a missing current value as empty; e.g.
                    // Previous "'E1'" against current "'E2'" triggers a bind and then Previous
                    // becomes "'E2'".
                    if (Session["PreviousRegularReportWSEmp"].ToString().Trim() != (Session["RegularReportWSEmp"] == null ? "" : Session["RegularReportWSEmp"].ToString().Trim()))
                    {
                        // A change in more than one key binds the grid once per changed key, since
                        // each comparison is handled separately.
                        BindGridView();
                        Session["PreviousRegularReportWSEmp"] = Session["RegularReportWSEmp"];
                    }
                }
                if (Session["PreviousRegularReportWSEmpUnit"] != null)
                {
                    if (Session["PreviousRegularReportWSEmpUnit"].ToString().Trim() != (Session["RegularReportWSEmpUnit"] == null ? "" : Session["RegularReportWSEmpUnit"].ToString().Trim()))
                    {
                        BindGridView();
                        Session["PreviousRegularReportWSEmpUnit"] = Session["RegularReportWSEmpUnit"];
                    }
                }
                if (Session["PreviousRegularReportAsOnDate"] != null)
                {
                    if (Session["PreviousRegularReportAsOnDate"].ToString().Trim() != (Session["RegularReportAsOnDate"] == null ? "" : Session["RegularReportAsOnDate"].ToString().Trim()))
                    {
                        BindGridView();
                        Session["PreviousRegularReportAsOnDate"] = Session["RegularReportAsOnDate"];
                    }
                }
            }
            // if is  guestuser, cancel the previous filter and rebind gridview with guestID.
            if (Session["Role"].ToString() == "Guest_User" || Session["CloneEmpCode"] != null || Session["CloneRole"] != null)
            {
                txtHFld.Value = "";
                // The employee code is wrapped in single quotes, which is the form the other
                // methods strip with Replace("'", "").
                Session["RegularReportWSEmp"] = '\'' + Session["Empcode"].ToString() + '\'';
                Session["RegularReportWSEmpUnit"] = Session["Branchid"].ToString();
                Session["PreviousRegularReportWSEmp"] = Session["RegularReportWSEmp"].ToString().Trim();
                Session["PreviousRegularReportWSEmpUnit"] = Session["RegularReportWSEmpUnit"].ToString().Trim();
                // Stored as "dd-MMM-yyyy", whereas BindGridView and the export code split
                // RegularReportAsOnDate on '/', so they read this text in a different shape.
                Session["RegularReportAsOnDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                BindGridView();
            }

            // Needs the unit, as-on date and employee session keys set; GetEmployeeStatus reads
            // them with ToString and parses the date.
            GetEmployeeStatus();
        }
        else
        {

            // On postback the grid is rebound here only when hdnCall holds something other than
            // "N".
            if (hdnCall.Value != "N")
            {
                if (BindGridView() == true)
                {
                    lblInfoMsg.Visible = true;
                    lblInfoMsg.Text = (Resources.Attendance.Reports_displayed_successfuly) + ".";
                    lblErrMsg.Visible = false;
                }
            }


        }
        // Columns 49 to 52 of grdShift are shown only to user type "1" and hidden from everyone
        // else; this runs after any binding above.
        if (Convert.ToString(Session["UserType"]) != "1")
        {
            grdShift.Columns[49].Visible = false;
            grdShift.Columns[50].Visible = false;
            grdShift.Columns[51].Visible = false;
            grdShift.Columns[52].Visible = false;
        }
        else
        {
            grdShift.Columns[49].Visible = true;
            grdShift.Columns[50].Visible = true;
            grdShift.Columns[51].Visible = true;
            grdShift.Columns[52].Visible = true;
        }
    }

    #endregion

    #region DropDown Events

    /// <summary>
    /// Applies the chosen page size and rebinds; BindGridView then sets ddlNop back to the
    /// GridView_Item_Per_Page app setting when that setting is non-empty.
    /// </summary>
    protected void ddlNop_SelectedIndexChanged(object sender, EventArgs e)
    {
        grdShift.PageSize = Convert.ToInt32(ddlNop.SelectedValue);
        BindGridView();
    }

    #endregion

    #region Button Events

    /// <summary>
    /// Shows the success text only when BindGridView returns true; failures leave its own error
    /// label in place.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        if (BindGridView() == true)
        {
            lblInfoMsg.Visible = true;
            lblInfoMsg.Text = (Resources.Attendance.Reports_displayed_successfuly) + ".";
            lblErrMsg.Visible = false;
        }
    }
    /// <summary>
    /// Binds the grid, collects row keys into mstExEditID, marks those records for edit through
    /// SP_SET_EDIT_ATTEN_DATA, then sends the browser to HRIS_Repeditattendance.aspx.
    /// </summary>
    protected void btnRecalc_Click(object sender, EventArgs e)
    {
        if (BindGridView() == true)
        {

            // Each pass assigns rather than appends, so after the loop the field holds the last
            // row's cell 0 text, a comma and cell 2 as "dd-MMM-yyyy", then "|". Cell 2 must parse
            // as a date.
            for (int i = 0; i < grdShift.Rows.Count; i++)
            {
                mstExEditID.Value = grdShift.Rows[i].Cells[0].Text + "," + Convert.ToDateTime(grdShift.Rows[i].Cells[2].Text).ToString("dd-MMM-yyyy") + "|";
            }
            lblInfoMsg.Visible = true;
            lblInfoMsg.Text = (Resources.Attendance.Reports_displayed_successfuly) + ".";
            lblErrMsg.Visible = false;


            // With no grid rows the loop never runs, and the field keeps whatever value it already
            // had.
            if (mstExEditID.Value.ToString() != "")
            {
                string Todate = null;
                string FromDate = null;
                // Falls back to the visible report dates when the hidden copies are missing; after
                // these two lines both hidden keys are set, so the next check passes.
                if (Session["AttendanceReportFromDateHidden"] == null)
                    Session["AttendanceReportFromDateHidden"] = Session["AttendanceReportFromDate"].ToString();
                if (Session["AttendanceReportToDateHidden"] == null)
                    Session["AttendanceReportToDateHidden"] = Session["AttendanceReportToDate"].ToString();

                if ((Session["AttendanceReportFromDateHidden"] != null) && (Session["AttendanceReportToDateHidden"] != null))
                {
                    FromDate = Session["AttendanceReportFromDateHidden"].ToString();
                    Todate = Session["AttendanceReportToDateHidden"].ToString();
                }

                string IsGrouping = "";
                string strPEmp = "";
                // hdnIsGrouping is filled by GetEmployeeStatus; when it is empty the call is
                // ungrouped and @EMPCODE is empty, otherwise @EMPCODE is the selected-groups text
                // minus its last character.
                if (hdnIsGrouping.Value == "")
                {
                    IsGrouping = "N";
                }
                else
                {
                    IsGrouping = "Y";
                    // Drops the trailing separator, e.g. "G1,G2," becomes "G1,G2"; an empty
                    // hdnSelectedGroups would make Substring throw.
                    strPEmp = hdnSelectedGroups.Value.Substring(0, hdnSelectedGroups.Value.Length - 1);
                }
                // Removes the trailing "|" added in the loop so the procedure receives just
                // "code,dd-MMM-yyyy".
                string strDate = mstExEditID.Value.Substring(0, mstExEditID.Value.Length - 1);

                // If no filter is in session yet, the user's own employee code and branch are
                // used, each wrapped in single quotes.
                if (Session["RegularReportWSEmp"] == null && Session["Empcode"] != null)
                {
                    Session["RegularReportWSEmp"] = '\'' + Session["Empcode"].ToString() + '\'';
                }
                if (Session["RegularReportWSEmpUnit"] == null && Session["Branchid"] != null)
                {
                    Session["RegularReportWSEmpUnit"] = '\'' + Session["Branchid"].ToString() + '\'';
                }
                // Quotes are stripped from the employee codes before the unit lookup; the unit
                // text is passed as stored.
                string empUnits = getUnitsFromEmployeeCode(Session["RegularReportWSEmp"].ToString().Replace("'", ""), Session["RegularReportWSEmpUnit"].ToString());

                // The role parameter reads the "RoleID" session key while other methods read
                // "RoleId".
                Common.Execute("SP_SET_EDIT_ATTEN_DATA", new SqlParameter("@EMPCODE", strPEmp),
                    new SqlParameter("@FROMDATE", CommonFunctions.FormatDateYMD(FromDate)),
                    new SqlParameter("@TODATE", CommonFunctions.FormatDateYMD(Todate)),
                    new SqlParameter("@EMPUNIT", empUnits),
                    new SqlParameter("@EMPCAT", hdnCategory.Value),
                    new SqlParameter("@EMPGROUP", hdnGroup.Value),
                    new SqlParameter("@EMPRANDOM", hdnEmp.Value),
                    new SqlParameter("@GRADE", HdnGrade.Value),
                    new SqlParameter("@EMPUSERNAME", objUR.strUserName),
                    new SqlParameter("@EMPCOMPANY", objUR.strCompanyID),
                    new SqlParameter("@BRANCHUSER", objUR.strBranchID),
                    new SqlParameter("@ROLE", Session["RoleID"].ToString()),
                    new SqlParameter("@ISGROUPING", IsGrouping),
                    new SqlParameter("@PROCESSDATES", strDate),
                    new SqlParameter("@CALLEDFROM", "ATTENDANCE_REPORT")
                    );


                // Refreshes the employee-name textbox and hands the current filter condition to
                // Common before leaving the page.
                PutTextInTextbox();
                Common.Providefilter(hdnFilterCond.Value);

                // For archive reports the from/to dates, or today when missing, are stored as
                // filter dates in "dd/MM/yyyy" form via FormatDateDMY.
                if (chkGetReportFromArchiveData.Checked == true)
                {
                    ViewState["DateForFilter"] = Request.QueryString["Date"];
                    string AA_FromDate = ((Session["AttendanceReportFromDate"] == null) ? DateTime.Now.ToString("dd-MMM-yyyy") : Session["AttendanceReportFromDate"].ToString());
                    string AA_ToDate = ((Session["AttendanceReportToDate"] == null) ? DateTime.Now.ToString("dd-MMM-yyyy") : Session["AttendanceReportToDate"].ToString());
                    Session["_FromDate_Filter"] = CommonFunctions.FormatDateDMY(AA_FromDate);
                    Session["_ToDate_Filter"] = CommonFunctions.FormatDateDMY(AA_ToDate);
                }

                // Redirects on the client with a startup script rather than Response.Redirect, so
                // the page finishes rendering first.
                string strWinOpen = "<script type='text/javascript'>";

                strWinOpen += " javascript:window.location='HRIS_Repeditattendance.aspx'";
                strWinOpen += "</script>";

                ScriptManager.RegisterStartupScript(this, this.GetType(), "MyScript", strWinOpen, false);
            }
        }
    }
    /// <summary>
    /// Export runs the query twice: BindGridView_ToExport only confirms that there are rows and
    /// that the inputs are valid, then ExportGridToExcel fetches the data again and writes the
    /// file.
    /// </summary>
    protected void btnExportExcel1_Click(object sender, EventArgs e)
    {
        if (BindGridView_ToExport() == true)
        {
            lblInfoMsg.Visible = true;
            lblInfoMsg.Text = (Resources.Attendance.Reports_displayed_successfuly_click_export) + ".";
            lblErrMsg.Visible = false;

            ExportGridToExcel();
        }
    }
    /// <summary>
    /// Clears the employee, unit and as-on-date filter keys and every hidden selection field, then
    /// reloads the page fresh through a redirect.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Session["RegularReportWSEmp"] = null;
        Session["RegularReportWSEmpUnit"] = null;
        Session["RegularReportAsOnDate"] = null;
        txtHFld.Value = "";

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        // Runs after RegularReportWSEmpUnit and RegularReportWSEmp have been set to null, while
        // PutTextInTextbox reads both with ToString.
        PutTextInTextbox();
        Common.Providefilter("");
        Response.Redirect("Atten_Atten_Where_Who_When_What_AttenMusterWithDetailsReport.aspx");
    }
    #endregion

    #region Textbox Events

    /// <summary>
    /// Each hidden filter field rebinds the grid when its value changes on postback; the eight
    /// handlers below behave the same way.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        BindGridView();
    }

    #endregion

    #region Grid Events
    /// <summary>
    /// Moves to the new page and re-runs the full query; the page index is kept by the grid between
    /// requests.
    /// </summary>
    protected void grdShift_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        grdShift.PageIndex = e.NewPageIndex;

        BindGridView();
    }
    /// <summary>
    /// Flips the stored direction and sorts the other way; since the stored value defaults to
    /// Ascending, the first click on a column sorts descending.
    /// </summary>
    protected void grdShift_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;

        if (GridViewSortDirection == SortDirection.Ascending)
        {
            GridViewSortDirection = SortDirection.Descending;
            SortGridView(sortExpression, DESCENDING);
        }
        else
        {
            GridViewSortDirection = SortDirection.Ascending;
            SortGridView(sortExpression, ASCENDING);
        }
    }
    #endregion

    #endregion
    #region Fun Declaration

    /// <summary>
    /// Loads employee status and grouping flags for the current filter into hidden fields that
    /// btnRecalc_Click reads later.
    /// </summary>
    private void GetEmployeeStatus()
    {
        objAttenMuster = new AttenReportSystem();
        // Changes the shared rights object's branch and employee to the report filter, replacing
        // the rights values set earlier in Page_Load.
        objUR.strBranchID = Session["RegularReportWSEmpUnit"].ToString();
        // Convert.ToDateTime parses with the current culture, so the stored as-on date must be in
        // a form that culture accepts.
        objUR.dtpFromDate = Convert.ToDateTime(Session["RegularReportAsOnDate"].ToString());
        objUR.strEmployeeID = Session["RegularReportWSEmp"].ToString();

        DataTable dataTable = objAttenMuster.GetStatus(objUR);

        // A null table clears all three hidden fields, which makes btnRecalc_Click treat the call
        // as ungrouped.
        if (dataTable == null)
        {
            hdnEmpStatus.Value = "";
            hdnIsGrouping.Value = "";
            hdnSelectedGroups.Value = "";
        }
        else
        {
            // Uses only the first row of the status table.
            hdnEmpStatus.Value = dataTable.Rows[0]["EmpStatus"].ToString();
            hdnIsGrouping.Value = dataTable.Rows[0]["IsGrouping"].ToString();
            hdnSelectedGroups.Value = dataTable.Rows[0]["SelectedGroups"].ToString();
        }
    }
    /// <summary>
    /// Turns the quoted, comma-separated employee codes in session into a comma-separated list of
    /// employee names in txtcatvalue.
    /// </summary>
    private void PutTextInTextbox()
    {
        string empUnit, empWPS_Parameter = "";
        empUnit = Session["RegularReportWSEmpUnit"].ToString();
        empWPS_Parameter = Session["RegularReportWSEmp"].ToString();

        // Example: "'E1','E2','E1'" splits to three items, quotes are stripped, and the duplicate
        // is skipped, leaving E1 and E2.
        string[] strArrayValues = empWPS_Parameter.Split(',');
        List<string> value = new List<string>();
        string strText = "";

        foreach (string item in strArrayValues)
        {
            string valueItem = item.Replace("'", "");
            if (value.Contains(valueItem) == false)
            {
                value.Add(valueItem);
                // we don't want a repeated value
            }
        }
        // The first name starts the text and later names are appended with ", ", e.g. "Name1,
        // Name2"; with no codes the textbox is left unchanged.
        int intRow = 1;
        for (int i = 0; i < value.Count; i++)
        {
            if ((intRow == 1))
            {
                strText = CommonFunctions.GetEmployeeName(value[i].ToString());

                txtcatvalue.Text = strText;
                intRow = intRow + 1;
            }
            else
            {
                strText = strText + ", " + CommonFunctions.GetEmployeeName(value[i].ToString());
                intRow = intRow + 1;
                txtcatvalue.Text = strText;
            }
        }
    }

    /// <summary>
    /// Narrows a unit list to the branches the given employees actually belong to; returns the
    /// input units unchanged when the list is empty or no employee row matches.
    /// </summary>
    private string getUnitsFromEmployeeCode(string empCode, string empUnits)
    {
        // Commas between codes become "|" and single quotes are doubled before the codes are
        // placed inside one quoted literal in the IN clause.
        string strTable = empCode.Replace(",", "|").Replace("'", "''");
        if (empUnits.Length > 0)
        {
            // Placeholder {0} takes the employee codes, {1} the company code and {2} the unit list
            // quoted by SplitWithQuote after its own quotes are removed.
            string qry = "select Branchid from employee where empcompanycode = '{1}' and empcode in ('{0}') and branchid in ({2}) "; ;

            qry = string.Format(qry, strTable, Session["CompId"].ToString().Replace("'", "''"), CommonFunctions.SplitWithQuote(empUnits.Replace("'", "")));
            DataTable dtx = CommonFunctions.FetchData(2, qry);

            // Matching branch ids are joined with commas, e.g. rows "U1" and "U2" give "U1,U2";
            // the number of rows returned sets how many ids appear.
            if (dtx.Rows.Count > 0)
            {
                empUnits = "";
                for(int i=0; i<dtx.Rows.Count;i++)
                {
                    if (i == 0)
                        empUnits = dtx.Rows[i][0].ToString();
                    else
                        empUnits = empUnits + "," + dtx.Rows[i][0].ToString();
                }
            }
        }
        return empUnits;
    }
    /// <summary>
    /// Validates dates and session filter keys, runs the muster procedure and binds grdShift;
    /// returns true only when the query ran and returned rows.
    /// </summary>
    private bool BindGridView()
    {
        bool boolReturn = false;

        // Element [2] of each split result is treated as the full date text and checked against
        // the "dd/MM/yyyy" pattern; the session FromDate and ToDate keys must exist.
        string[] tempDT1 = CommonFunctions.SplitString(Session["FromDate"].ToString(), '/');

        string[] tempDT2 = CommonFunctions.SplitString(Session["ToDate"].ToString(), '/');

        // Each failing check overwrites lblErrMsg, so when several checks fail only the last
        // message is shown.
        if (tempDT1[2] == "")
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_from_Date;
            boolReturn = false;
        }

        if (tempDT2[2] == "")
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_to_date1;
            boolReturn = false;
        }

        DateTime dt;

        if (!DateTime.TryParseExact(tempDT1[2], "dd/MM/yyyy", null, DateTimeStyles.None, out dt))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Incorrect_format_of_from_date;
            boolReturn = false;
        }
        if (!DateTime.TryParseExact(tempDT2[2], "dd/MM/yyyy", null, DateTimeStyles.None, out dt))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Incorrect_format_of_to_date;
            boolReturn = false;
        }

        // Convert.ToDateTime throws on text that fails to parse, so an unparsable date leads to an
        // exception here.
        if (Convert.ToDateTime(tempDT1[2]).Date > Convert.ToDateTime(tempDT2[2]).Date)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.From_date_can_not_be_greater_than_to_date;
            boolReturn = false;
        }
        // The report covers a single day: from and to must format to the same "dd/MM/yyyy" text.
        if (!Convert.ToDateTime(tempDT1[2]).Date.ToString("dd/MM/yyyy").Equals(Convert.ToDateTime(tempDT2[2]).Date.ToString("dd/MM/yyyy")))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Attendance_Can_be_Viewed_for_only_One_Day;
            boolReturn = false;
        }

        int compare = DateTime.Compare(Convert.ToDateTime(tempDT1[2]), Convert.ToDateTime(tempDT2[2]));
        if (compare > 0)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.From_date_can_not_be_greater_than_to_date;
            boolReturn = false;
        }

        if (Session["RegularReportWSEmp"] == null && Session["RegularReportWSEmpUnit"] == null)
        {
            PutTextInTextbox();
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_employee;
            boolReturn = false;
        }

        if (Session["RegularReportWSEmp"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_employee;
            boolReturn = false;
        }

        if (Session["RegularReportWSEmpUnit"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_unit;
            boolReturn = false;
        }
        if (Session["Atten_LateMarkingFlag"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Select_Late_Flag;
            boolReturn = false;
        }
        if (Session["Atten_EarlyMarkingFlag"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Select_Early_Flag;
            boolReturn = false;
        }
        if (Session["RegularReportAsOnDate"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_AsOnDate;
            boolReturn = false;
        }
        // These three session keys are read with ToString, so each must be present when execution
        // reaches this point.
        string strEarlyFlag = Session["Atten_EarlyMarkingFlag"].ToString();
        string strLateFlag = Session["Atten_LateMarkingFlag"].ToString();
        string strCountOTonExtraPay = Session["Atten_CountOTOnExtraPayAsAbsents"].ToString();

        // Sets the distance unit to "Km" for Metric and "Miles" for British; any other value
        // leaves the earlier session value in place.
        string strMetricTo = ConfigurationManager.AppSettings["UnitMeasureSystem"].ToString();
        if (strMetricTo == "Metric")
            Session["DistanceUnitMeasure"] = "Km";
        else if (strMetricTo == "British")
            Session["DistanceUnitMeasure"] = "Miles";

        SPnameList objspnamelist = this.SPnameList;
        ExportPanel.Visible = false;

        // The query runs only when the grid has no virtual item count; otherwise the method
        // returns false without querying.
        if (grdShift.VirtualItemCount == 0)
        {
            objspnamelist.StoreProcudureName = "USPHR_ATTEN_MUSTERDATA_BIOMETRIC_NEW";
            // From here the result is true unless the query fails or returns no rows.
            boolReturn = true;
            if (objAttenMuster == null)
                objAttenMuster = new AttenReportSystem();

            string[] tempDT = { "", "" };
            string tempdt = "";
            string strWSCode = "";

            char[] celim6 = { '/' };
            // Reorders the as-on date parts, so "dd/MM/yyyy" becomes "yyyy/MM/dd" before
            // FormatDateYMD; an empty date passes "" through.
            if (Session["RegularReportAsOnDate"].ToString() != "")
            {
                tempDT = Session["RegularReportAsOnDate"].ToString().Split(celim6);
                tempdt = tempDT[2] + "/" + tempDT[1] + "/" + tempDT[0];
            }
            // A shift code of "0" is sent to the procedure as "ALL"; a missing code is sent as an
            // empty string.
            if (Session["RegularReportWSCode"] != null)
            {
                strWSCode = Session["RegularReportWSCode"].ToString();
            }

            if (Session["RegularReportWSEmp"] == null && Session["Empcode"] != null)
            {
                Session["RegularReportWSEmp"] = '\'' + Session["Empcode"].ToString() + '\'';
            }
            if (Session["RegularReportWSEmpUnit"] == null && Session["Branchid"] != null)
            {
                Session["RegularReportWSEmpUnit"] = '\'' + Session["Branchid"].ToString() + '\'';
            }

            // Units sent to the procedure are those returned by getUnitsFromEmployeeCode for the
            // selected employees, not the raw session unit list.
            string xempUnits = getUnitsFromEmployeeCode(Session["RegularReportWSEmp"].ToString().Replace("'", ""), Session["RegularReportWSEmpUnit"].ToString());

            objAttenMuster = new AttenReportSystem();

            SPnameList = objspnamelist;
            try
            {
                ds = null;
                string strSQL = objUR.strCompanyID;

                // Sort "0" or empty becomes "ALL". Division, designation, grade and report-group
                // session keys are read with ToString, so they must be set. With singleClick false
                // the working shift, status and attendance status are "ALL"; when true the shift
                // and status come from session, and attendance status is "ALL" either way.
                ds = Common.Fetch_Optimized(strConnString, "USPHR_ATTEN_MUSTERDATA_BIOMETRIC_NEW",
                    new SqlParameter("@FROMDT", CommonFunctions.FormatDateYMD(tempDT1[2])),
                    new SqlParameter("@TODT", CommonFunctions.FormatDateYMD(tempDT2[2])),
                    new SqlParameter("@ASONDATE", CommonFunctions.FormatDateYMD(tempdt)),
                    new SqlParameter("@STRSORT", ddlSortby.SelectedValue == "0" || ddlSortby.SelectedValue == "" ? "ALL" : ddlSortby.SelectedValue),
                    new SqlParameter("@COMPANYCODE", strSQL),
                    new SqlParameter("@BRANCHUSER", objUR.strBranchID),
                    new SqlParameter("@ATTENID", Session["RegularReportWSEmp"].ToString()),
                    new SqlParameter("@DIVISION", Session["RegularReportWSDiv"].ToString()),
                    new SqlParameter("@ATTENUNIT", xempUnits),
                    new SqlParameter("@SHIFTID", strWSCode == "0" ? "ALL" : strWSCode),
                    new SqlParameter("@DESIG", Session["RegularReportWSDesg"].ToString()),
                    new SqlParameter("@GRADE", Session["RegularReportWSGrade"].ToString()),
                    new SqlParameter("@REPORTGROUP", Session["RegularReportWSRptGroup"].ToString()),
                    new SqlParameter("@USERROLE", Session["RoleId"].ToString()),
                    new SqlParameter("@CATEGORY", hdnCategory.Value),
                    new SqlParameter("@GET_REPORT_FROM_ARCHIVE_DATA", chkGetReportFromArchiveData.Checked == true ? "Y" : "N"),
                    singleClick == false ? new SqlParameter("@WORKINGSHIFT", "ALL") : new SqlParameter("@WORKINGSHIFT", Session["shift"].ToString()),   // double click 
                    singleClick == false ? new SqlParameter("@STATUS", "ALL") : new SqlParameter("@STATUS", session_StatusCode_rptDoubleClick),             // double click 
                    singleClick == false ? new SqlParameter("@ATTENSTATUS", "ALL") : new SqlParameter("@ATTENSTATUS", "ALL")
                    );

                // The archive box is unticked after each query, so the next request reads live
                // data unless the user ticks it again.
                chkGetReportFromArchiveData.Checked = false;

                // Clears any stored sort expression before binding fresh data.
                ViewState["sort"] = "";
                grdShift.DataSource = ds;
                grdShift.DataBind();

                // These column indexes of the bound grid are passed to
                // GridViewExportGetvalueIntSummation with an empty third argument.
                int[] intextcol = { 21, 22, 23, 24, 30, 31, 32, 33, 34, 35, 41, 42, 43, 44, 45, 46, 47, 48, 54, 55, 57, 58, 60 };
                CommonFunctions.GridViewExportGetvalueIntSummation(grdShift, intextcol, "");

                // No rows means a "no records" message, a false result and a hidden items-per-page
                // panel; otherwise that panel follows the MorePaging flag.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    lblErrMsg.Visible = true;
                    lblErrMsg.Text = Resources.Messages.No_records_found;
                    boolReturn = false;
                    pnlItemPerPage.Visible = false;
                }
                else
                {
                    lblErrMsg.Visible = false;
                    pnlItemPerPage.Visible = Convert.ToBoolean(Common.tdsglobal.tdstable[0].MorePaging);
                }
                // One page of results shows the view-only panel; more pages switch to the panel
                // that also offers export.
                if (grdShift.PageCount == 1)
                {
                    pnlViewOnly.Visible = true;
                    pnlViewExportOnly.Visible = false;
                }
                else
                {
                    pnlViewOnly.Visible = false;
                    pnlViewExportOnly.Visible = true;
                }

                // A non-empty GridView_Item_Per_Page setting resets the page-size dropdown on
                // every bind, replacing the user's choice in the list.
                string strItemperpage = ConfigurationManager.AppSettings["GridView_Item_Per_Page"].ToString();
                if (strItemperpage != "")
                {
                    ddlNop.SelectedValue = strItemperpage;
                }

                string strEmpCode = Session["RegularReportWSEmp"].ToString();
                string strEmpUnit = Session["RegularReportWSEmpUnit"].ToString();
                string strDate = Session["RegularReportAsOnDate"].ToString();
                string reportSortBy = ViewState["selectedSortby"] == null ? "" : ViewState["selectedSortby"].ToString();

                // When deep-linked ("Y"), the current filter is also copied to the Previous keys,
                // the employee names are refreshed, and any sort saved in ViewState is restored
                // and shown; the flag then drops back to "N".
                if (hdnCall.Value == "Y")
                {
                    Session["RegularReportWSEmp"] = strEmpCode;
                    Session["PreviousRegularReportWSEmp"] = strEmpCode;
                    Session["RegularReportWSEmpUnit"] = strEmpUnit;
                    Session["PreviousRegularReportWSEmpUnit"] = strEmpUnit;
                    Session["RegularReportAsOnDate"] = strDate;
                    Session["PreviousRegularReportAsOnDate"] = strDate;
                    txtHFld.Value = "Group";
                    PutTextInTextbox();
                    if (reportSortBy != "")
                    {
                        ddlSortby.SelectedValue = reportSortBy;
                        trSortBy.Visible = true;
                    }
                    hdnCall.Value = "N";
                }
                return boolReturn;
            }
            catch (Exception ex)
            {
                Log.LogError("Atten_Atten_Where_Who_When_What_AttenMusterWithDetailsReport.aspx: BindGridView()", ex);
                ShowWarningMessageBIOMini("LG701");
                return false;
            }
        }
        else
        {
            return boolReturn;
        }
    }
    /*Bind gridview For Exporting*/
    private bool BindGridView_ToExport()
    {
        SPnameList objspnamelist = this.SPnameList;

        objspnamelist.StoreProcudureName = "USPHR_ATTEN_MUSTERDATA_BIOMETRIC_NEW";
        // checking if from date and to date, asonDate has been selected.
        bool boolReturn = CommonFunctions.ReportDateCheck(this);

        // When a marking flag is missing, the unit filter is rebuilt from HdnUnit without its
        // first character, e.g. ",U1,U2" becomes "U1,U2".
        if (Session["Atten_LateMarkingFlag"] == null)
        {
            Session["RegularReportWSEmpUnit"] = HdnUnit.Value.ToString().Length == 0 ? "" : HdnUnit.Value.ToString().Substring(1);
        }

        if (Session["Atten_EarlyMarkingFlag"] == null)
        {
            Session["RegularReportWSEmpUnit"] = HdnUnit.Value.ToString().Length == 0 ? "" : HdnUnit.Value.ToString().Substring(1);
        }
        // Both flags are read with ToString, so each must be present in session at this point.
        string strEarlyFlag = Session["Atten_EarlyMarkingFlag"].ToString();
        string strLateFlag = Session["Atten_LateMarkingFlag"].ToString();
        string strWSCode = "";
        if (Session["RegularReportWSCode"] != null)
        {
            strWSCode = Session["RegularReportWSCode"].ToString();
        }

        if (Session["RegularReportWSEmp"] == null && Session["Empcode"] != null)
        {
            Session["RegularReportWSEmp"] = '\'' + Session["Empcode"].ToString() + '\'';
        }
        if (Session["RegularReportWSEmpUnit"] == null && Session["Branchid"] != null)
        {
            Session["RegularReportWSEmpUnit"] = '\'' + Session["Branchid"].ToString() + '\'';
        }

        string[] tempDT1 = { "", "", "" };
        string[] tempDT2 = { "", "", "" };

        // The whole stored report date is placed in slot [2] and checked against "dd/MM/yyyy"; an
        // empty date stays "" and fails that check.
        if (Session["AttendanceReportFromDate"].ToString() != "")
        {
            tempDT1[2] = Session["AttendanceReportFromDate"].ToString();
        }

        if (Session["AttendanceReportToDate"].ToString() != "")
        {
            tempDT2[2] = Session["AttendanceReportToDate"].ToString();
        }

        string[] tempDT3 = { "", "", "" };
        if (Session["RegularReportAsOnDate"].ToString() != "")
        {
            tempDT3 = Session["RegularReportAsOnDate"].ToString().Split('/');
        }
        // With no as-on date the parts are all empty and this yields "//".
        string tempdt = tempDT3[2] + "/" + tempDT3[1] + "/" + tempDT3[0];

        DateTime dt;
        if (!DateTime.TryParseExact(tempDT1[2], "dd/MM/yyyy", null, DateTimeStyles.None, out dt))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Incorrect_format_of_from_date;
            boolReturn = false;
        }
        if (!DateTime.TryParseExact(tempDT2[2], "dd/MM/yyyy", null, DateTimeStyles.None, out dt))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Incorrect_format_of_to_date;
            boolReturn = false;
        }

        if (Session["RegularReportWSEmp"] == null && Session["RegularReportWSEmpUnit"] == null)
        {
            PutTextInTextbox();
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_employee;
            boolReturn = false;
        }
        if (Session["RegularReportWSEmp"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_employee;
            boolReturn = false;
        }
        if (Session["RegularReportWSEmpUnit"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_unit;
            boolReturn = false;
        }
        if (Session["RegularReportAsOnDate"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.Select_AsOnDate;
            boolReturn = false;
        }
        if (Session["Atten_LateMarkingFlag"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Select_Late_Flag;
            boolReturn = false;
        }
        if (Session["Atten_EarlyMarkingFlag"] == null)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Attendance.Select_Early_Flag;
            boolReturn = false;
        }
        DataSet dataSet;

        if (objAttenMuster == null)
            objAttenMuster = new AttenReportSystem();

        objAttenMuster = new AttenReportSystem();

        char[] celim6 = { '/' };
        if (Session["RegularReportAsOnDate"].ToString() != "")
        {
            tempDT3 = Session["RegularReportAsOnDate"].ToString().Split(celim6);
            tempdt = tempDT3[2] + "/" + tempDT3[1] + "/" + tempDT3[0];
        }

        // As in BindGridView, the units sent are narrowed to the selected employees' branches.
        string empunit = getUnitsFromEmployeeCode(Session["RegularReportWSEmp"].ToString().Replace("'", ""), Session["RegularReportWSEmpUnit"].ToString());

        SqlParameter[] objSQLParams;

        // 19 parameters in this order; populategridnew receives the array as built here.
        objSQLParams = new SqlParameter[19];
        objSQLParams[0] = new SqlParameter("@FROMDT", CommonFunctions.FormatDateYMD(tempDT1[2]));
        objSQLParams[1] = new SqlParameter("@TODT", CommonFunctions.FormatDateYMD(tempDT2[2]));
        objSQLParams[2] = new SqlParameter("@ATTENID", Session["RegularReportWSEmp"].ToString());
        objSQLParams[3] = new SqlParameter("@DIVISION", Session["RegularReportWSDiv"].ToString());
        objSQLParams[4] = new SqlParameter("@ATTENUNIT", empunit);
        objSQLParams[5] = new SqlParameter("@SHIFTID", strWSCode == "0" ? "ALL" : strWSCode);
        objSQLParams[6] = new SqlParameter("@DESIG", Session["RegularReportWSDesg"].ToString());
        objSQLParams[7] = new SqlParameter("@GRADE", Session["RegularReportWSGrade"].ToString());
        objSQLParams[8] = new SqlParameter("@REPORTGROUP", Session["RegularReportWSRptGroup"].ToString());
        objSQLParams[9] = new SqlParameter("@ASONDATE", CommonFunctions.FormatDateYMD(tempdt));
        objSQLParams[10] = new SqlParameter("@STRSORT", ddlSortby.SelectedValue == "0" || ddlSortby.SelectedValue == "" ? "ALL" : ddlSortby.SelectedValue);
        objSQLParams[11] = new SqlParameter("@COMPANYCODE", objUR.strCompanyID);
        objSQLParams[12] = new SqlParameter("@BRANCHUSER", objUR.strBranchID);
        objSQLParams[13] = new SqlParameter("@USERROLE", Session["RoleId"].ToString());
        objSQLParams[14] = new SqlParameter("@CATEGORY", hdnCategory.Value);
        objSQLParams[15] = new SqlParameter("@GET_REPORT_FROM_ARCHIVE_DATA", chkGetReportFromArchiveData.Checked == true ? "Y" : "N");

        objSQLParams[16] = singleClick == false ? new SqlParameter("@WORKINGSHIFT", "ALL") : new SqlParameter("@WORKINGSHIFT", Session["shift"].ToString());   // double click 
        objSQLParams[17] = singleClick == false ? new SqlParameter("@STATUS", "ALL") : new SqlParameter("@STATUS", session_StatusCode_rptDoubleClick);             // double click 
        objSQLParams[18] = singleClick == false ? new SqlParameter("@ATTENSTATUS", "ALL") : new SqlParameter("@ATTENSTATUS", "ALL");

        SPnameList = objspnamelist;
        dataSet = objAttenMuster.populategridnew(objSQLParams);

        // Unticks archive mode after the query, so ExportGridToExcel, which runs next, sends "N"
        // for it unless it is ticked again.
        chkGetReportFromArchiveData.Checked = false;

        // An empty result blocks the export by returning false; otherwise the date check result is
        // returned.
        if (dataSet.Tables[0].Rows.Count == 0)
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = Resources.Messages.No_records_found;
            boolReturn = false;
        }
        else
        {
            lblErrMsg.Visible = false;
        }
        return boolReturn;
    }

    /*Export Data From Gridview*/
    public void ExportGridToExcel()
    {
        // Turns paging off on the page grid only; the export grid built below is a separate
        // control.
        grdShift.AllowPaging = false;

        SPnameList objspnamelist = this.SPnameList;
        objspnamelist.StoreProcudureName = "USPHR_ATTEN_MUSTERDATA_BIOMETRIC_NEW";

        DataSet dataSet;

        if (objAttenMuster == null)
            objAttenMuster = new AttenReportSystem();

        string[] tempDT1 = { "", "", "" };
        string[] tempDT2 = { "", "", "" };

        // Dates are taken as stored and passed to FormatDateYMD as whole strings, as in
        // BindGridView_ToExport.
        if (Session["AttendanceReportFromDate"].ToString() != "")
        {
            tempDT1[2] = Session["AttendanceReportFromDate"].ToString();
        }

        if (Session["AttendanceReportToDate"].ToString() != "")
        {
            tempDT2[2] = Session["AttendanceReportToDate"].ToString();
        }

        string[] tempDT3 = { "", "", "" };
        if (Session["RegularReportAsOnDate"].ToString() != "")
        {
            tempDT3 = Session["RegularReportAsOnDate"].ToString().Split('/');
        }

        // Reorders the as-on date parts to "yyyy/MM/dd"; the block after repeats the same step.
        string tempdt = tempDT3[2] + "/" + tempDT3[1] + "/" + tempDT3[0];
        char[] celim6 = { '/' };
        if (Session["RegularReportAsOnDate"].ToString() != "")
        {
            tempDT3 = Session["RegularReportAsOnDate"].ToString().Split(celim6);
            tempdt = tempDT3[2] + "/" + tempDT3[1] + "/" + tempDT3[0];
        }

        string strWSCode = "";
        if (Session["RegularReportWSCode"] != null)
        {
            strWSCode = Session["RegularReportWSCode"].ToString();
        }

        string[] tempHand = { "", "" };
        // Derives a pair of dates with GetFromToDateForHanddata from the report range, or today's
        // date twice when either range key is missing.
        if (Session["AttendanceReportFromDate"] != null && Session["AttendanceReportToDate"] != null)
        {
            tempHand = GetFromToDateForHanddata(Session["AttendanceReportFromDate"].ToString(), Session["AttendanceReportToDate"].ToString());

        }
        else
        {
            tempHand[0] = CommonFunctions.FormatDate_NOW();
            tempHand[1] = CommonFunctions.FormatDate_NOW();
        }
        // 18 parameters with no @ATTENSTATUS; the session unit list is sent unchanged as both
        // @ATTENUNIT and @BRANCHUSER, and only a sort value of "0" maps to "ALL".
        SqlParameter[] objSQLParams = new SqlParameter[18];
        objSQLParams[0] = new SqlParameter("@FROMDT", CommonFunctions.FormatDateYMD(tempDT1[2]));
        objSQLParams[1] = new SqlParameter("@TODT", CommonFunctions.FormatDateYMD(tempDT2[2]));
        objSQLParams[2] = new SqlParameter("@ATTENID", Session["RegularReportWSEmp"].ToString());
        objSQLParams[3] = new SqlParameter("@DIVISION", Session["RegularReportWSDiv"].ToString());
        objSQLParams[4] = new SqlParameter("@ATTENUNIT", Session["RegularReportWSEmpUnit"].ToString());
        objSQLParams[5] = new SqlParameter("@SHIFTID", strWSCode == "0" ? "ALL" : strWSCode);
        objSQLParams[6] = new SqlParameter("@DESIG", Session["RegularReportWSDesg"].ToString());
        objSQLParams[7] = new SqlParameter("@GRADE", Session["RegularReportWSGrade"].ToString());
        objSQLParams[8] = new SqlParameter("@REPORTGROUP", Session["RegularReportWSRptGroup"].ToString());
        objSQLParams[9] = new SqlParameter("@ASONDATE", CommonFunctions.FormatDateYMD(tempdt));
        objSQLParams[10] = new SqlParameter("@STRSORT", ddlSortby.SelectedValue == "0" ? "ALL" : ddlSortby.SelectedValue);
        objSQLParams[11] = new SqlParameter("@COMPANYCODE", objUR.strCompanyID);
        objSQLParams[12] = new SqlParameter("@BRANCHUSER", Session["RegularReportWSEmpUnit"].ToString());
        objSQLParams[13] = new SqlParameter("@USERROLE", Session["RoleId"].ToString());
        objSQLParams[14] = new SqlParameter("@CATEGORY", hdnCategory.Value);
        objSQLParams[15] = new SqlParameter("@GET_REPORT_FROM_ARCHIVE_DATA", chkGetReportFromArchiveData.Checked == true ? "Y" : "N");

        objSQLParams[16] = singleClick == false ? new SqlParameter("@WORKINGSHIFT", "ALL") : new SqlParameter("@WORKINGSHIFT", Session["shift"].ToString());
        objSQLParams[17] = singleClick == false ? new SqlParameter("@STATUS", "ALL") : new SqlParameter("@STATUS", session_StatusCode_rptDoubleClick);

        SPnameList = objspnamelist;
        dataSet = objAttenMuster.populategridnew(objSQLParams);

        string attachment = "attachment; filename=Export.xls";
        // Stores the exported data set in session under "xportdata".
        Session["xportdata"] = dataSet;
        GridView grdShiftexcel = new GridView();
        grdShiftexcel.GridLines = GridLines.Both;
        grdShiftexcel.HeaderStyle.Font.Bold = true;
        grdShiftexcel.DataSource = dataSet;
        grdShiftexcel.DataBind();

        try
        {
            // Columns are indexed after GridViewFormatforexportfix has run on the grid; column 2
            // is always hidden.
            CommonFunctions.GridViewFormatforexportfix(grdShiftexcel);
            grdShiftexcel.Columns[2].Visible = false;

            // Users whose type is not "1" lose columns 55 to 58; user type "1" has 57 and 58
            // shown. Columns 59 and 60 are hidden for everyone.
            if (Session["UserType"] != null && Session["UserType"].ToString() != "1")
            {
                grdShiftexcel.Columns[55].Visible = false;
                grdShiftexcel.Columns[56].Visible = false;
                grdShiftexcel.Columns[57].Visible = false;
                grdShiftexcel.Columns[58].Visible = false;
            }

            if (Session["UserType"] != null && Session["UserType"].ToString() == "1")
            {
                grdShiftexcel.Columns[57].Visible = true;
                grdShiftexcel.Columns[58].Visible = true;
            }

            grdShiftexcel.Columns[59].Visible = false;
            grdShiftexcel.Columns[60].Visible = false;

            // The textmode class sets Excel's text number format (mso-number-format:\@) for cells
            // that use that class.
            string style = @"<style> .textmode { mso-number-format:\@; } </style> ";
            Response.Clear();
            Response.AddHeader("content-disposition", attachment);
            Response.Charset = "";
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ContentType = "application/vnd.ms-excel";
            StringWriter stringWrite = new StringWriter();
            HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);

            grdShiftexcel.RenderControl(htmlWrite);
            // Removes every "_x0008_" and turns each remaining underscore into a space, in headers
            // and in cell text alike.
            Response.Write(style + stringWrite.ToString().Replace("_x0008_", "").Replace('_', ' '));

            // Response.End ends the request by raising ThreadAbortException, which this catch also
            // sees and logs before the runtime raises it again.
            Response.End();
        }
        catch (Exception ex)
        {
            Log.LogError("Atten_Atten_Where_Who_When_What_AttenMusterWithDetailsReport.aspx: ExportGridToExcel()", ex);
        }
    }

    /*Render the Gridview*/
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
    /*Get Date by month and day*/
    public string[] GetFromToDateForHanddata(string fromdate, string todate)
    {
        string[] returndate = { "", "" };
        string[] temptodate = { "", "" };
        string[] temptodate2 = { "", "" };
        if (fromdate != "")
            temptodate = fromdate.Split('/');
        else
            returndate[0] = CommonFunctions.FormatDate_NOW();
        if (todate != "")
            temptodate2 = todate.Split('/');
        else
            returndate[1] = CommonFunctions.FormatDate_NOW();
        // Both arrays start with two elements, so this length test is always true.
        if (temptodate2.Length > 0 && temptodate.Length > 0)
        {
            string month1 = "";
            // Adds one to the month part; month 12 rolls to "01" and increments the year. Example:
            // from parts d/03/Y give "Y-03-4", and d/12/Y give "(Y+1)-12-01".
            if ((Convert.ToInt32(temptodate[1]) + 1) <= 12)
            {
                month1 = Convert.ToString(Convert.ToInt32(temptodate[1]) + 1);
            }
            else
            {
                month1 = "01";
                temptodate[2] = Convert.ToString(Convert.ToInt32(temptodate[2]) + 1);
            }
            returndate[0] = temptodate[2] + "-" + temptodate[1] + "-" + month1;
            // The to-date parts are reversed, so "D/M/Y" becomes "Y-M-D".
            returndate[1] = temptodate2[2] + "-" + temptodate2[1] + "-" + temptodate2[0];
            return returndate;
        }
        else
        {
            returndate[0] = CommonFunctions.FormatDate_NOW();
            returndate[1] = CommonFunctions.FormatDate_NOW();
            return returndate;
        }
    }
    #region "Grid methods"
    /// <summary>
    /// Sort direction kept in ViewState so it survives postbacks; it defaults to Ascending the
    /// first time it is read.
    /// </summary>
    protected SortDirection GridViewSortDirection
    {
        get
        {
            if (ViewState["sortDirection"] == null)
                ViewState["sortDirection"] = SortDirection.Ascending;

            return (SortDirection)ViewState["sortDirection"];
        }
        set { ViewState["sortDirection"] = value; }
    }
    /// <summary>
    /// Re-queries with populategrid and binds a DataView sorted by the given expression and
    /// direction; the grid is left as it was when no rows come back.
    /// </summary>
    private void SortGridView(string sortExpression, string direction)
    {
        // Grid sort keys that differ from data column names are mapped: SNo to AssignedEmpCode,
        // EmpNumber to unitassignedempcode, ShiftDate to AttendanceDate.
        if (sortExpression == "SNo")
        {
            sortExpression = "AssignedEmpCode";
        }

        if (sortExpression == "EmpNumber")
        {
            sortExpression = "unitassignedempcode";
        }
        if (sortExpression == "ShiftDate")
        {
            sortExpression = "AttendanceDate";
        }
        // These session reads call ToString, so each key, including RegularReportWSCode, must be
        // set before sorting or the call throws.
        string fromDate = CommonFunctions.FormatDate(Session["AttendanceReportFromDate"].ToString());
        string toDate = CommonFunctions.FormatDate(Session["AttendanceReportToDate"].ToString());
        string strWSCode = Session["RegularReportWSCode"].ToString();
        string empDiv = Session["RegularReportWSDiv"].ToString();
        string empUnit = Session["RegularReportWSEmpUnit"].ToString();
        string empWPS_Parameter = Session["RegularReportWSEmp"].ToString();
        string strWorksheetSortbyEarly = Common.tdsglobal.tdstable[0].SortListby3;
        string strWorksheetSortbyLate = Common.tdsglobal.tdstable[0].SortListby3;

        string strPrivilages = Session["PreviousRegularReportWSEmp"].ToString().Replace("'", "").Replace(",", "','");
        string strReportGroup = Session["RegularReportWSRptGroup"].ToString();
        string strWorkingTypes = Session["RegularReportWSEmpWorkingType"].ToString();
        string strDate = Session["RegularReportAsOnDate"].ToString();

        string[] getstr = fromDate.Split('/');
        string[] getstr1 = toDate.Split('/');

        // Swaps the first two date parts before parsing, so the parse depends on FormatDate's
        // output order and the current culture.
        DateTime getmiddate = Convert.ToDateTime(getstr[1] + "/" + getstr[0] + "/" + getstr[2]);
        DateTime gettodate = Convert.ToDateTime(getstr1[1] + "/" + getstr1[0] + "/" + getstr1[2]);
        DateTime getmiddate1 = Convert.ToDateTime(strDate);

        DataTable dtbl = new DataTable();

        DataSet dataset;
        if (objAttenMuster == null)
            objAttenMuster = new AttenReportSystem();
        // A sort value of "0" is sent as "ALL"; all three dates are passed as "dd-MMM-yyyy".
        dataset = objAttenMuster.populategrid(getmiddate.ToString("dd-MMM-yyyy"), gettodate.ToString("dd-MMM-yyyy"), strWSCode, empWPS_Parameter, empDiv, empUnit,
            Session["RegularReportWSDesg"].ToString(), Session["RegularReportWSGrade"].ToString(), getmiddate1.ToString("dd-MMM-yyyy"), ddlSortby.SelectedValue == "0" ? "ALL" : ddlSortby.SelectedValue);
        dataset.Dispose();

        dtbl = dataset.Tables[0];

        if (dtbl.Rows.Count > 0)
        {
            DataView dataview = new DataView(dtbl);
            // Sorting uses the DataView expression syntax "column direction", so the mapped key
            // must be a column of the returned table.
            dataview.Sort = sortExpression + " " + direction;
            grdShift.DataSource = dataview;
            grdShift.DataBind();
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// Appends the formatted message to any text already in the message div and shows the div only
    /// when it holds text.
    /// </summary>
    private void DisplayMessage(string str)
    {
        divMsgCtrl.InnerHtml += CommonFunctions.DisplayMessage(str);
        if (divMsgCtrl.InnerHtml != "")
            divMsg.Visible = true;
        else
            divMsg.Visible = false;
    }
}
