/*
 * Builds a monthly team planner grid as an HTML string and shows it on the page, with a pop-up of
 * one employee's daily in/out swipes and an optional PDF download of the grid. On the first
 * request the page copies user-setup flags into hidden fields and binds the team list; that bind
 * raises cmbTeam_DataBound, which selects the first team and calls GenerateReport for the current
 * month. Every later postback (month buttons, team change, legend checkboxes) calls GenerateReport
 * again with the month kept in hdnCurrentMonth. GenerateReport writes the header rows and one row
 * per visible team member, and asks GetPlannerReportLeaveRow for each member's day cells. Hidden
 * fields and checkbox states carry the settings across postbacks, and GenerateReport and the row
 * builders share the dvActualLeaves field and its RowFilter.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

public partial class Leave_LP_ViewPlannerReport : System.Web.UI.Page
{
    #region Declaration
    /// <summary>
    /// Column positions in the daily in/out table as it is laid out in GridView5: ConIODt = 3 is
    /// the date cell, ConIOEntryTime = 4 the entry time and ConIO = 5 the In/Out flag that
    /// GridView5_RowDataBound formats by position.
    /// </summary>
    const int ConIODt = 3, ConIOEntryTime = 4, ConIO = 5;
    /// <summary>
    /// Positions 8 and 9 are the swipe date and entry date-time cells; GridView5_RowDataBound
    /// formats these two cells by position.
    /// </summary>
    const int ConIOSwipDt = 8, ConIOEntryDtTime = 9;
    const int ConIOemp_code = 0, ConIOemp_name = 1, ConIOemp_t_code = 2;
    /// <summary>
    /// Positions 6 and 7 are the IP address and machine name cells that GridView5_RowDataBound
    /// hides when hdnHideIPAddrAndMachName is "Y".
    /// </summary>
    const int ConIOUserIPAdd = 6;
    const int ConIOUserMacName = 7;

    /// <summary>
    /// Created anew from the session's "Provider" value each time FillComboBox or GenerateReport
    /// runs, so it holds no state between requests.
    /// </summary>
    HRLeave.LeavePlanner objLeavePlanner = null;
    HRLeave.TeamMastTrans objTeamMastTrans = null;
    /// <summary>
    /// Set in GenerateReport to the month's actual-leave rows for the team. Its RowFilter is
    /// rewritten per employee in GenerateReport and per leave record inside the row builders, so
    /// whatever reads it sees the filter set most recently.
    /// </summary>
    DataView dvActualLeaves = null;

    SpineAttendance.DailyAttendance objAttendance = null;
    /// <summary>
    /// Set by btnExportToPDF_Click during postback event handling and read later in Render in the
    /// same request. Page fields are recreated on every request, so the flag never carries over to
    /// the next one.
    /// </summary>
    bool ConvertToPDF = false;

    /// <summary>
    /// Both objects are recreated at the start of each row-builder call and are used only for the
    /// pending expense and timesheet checks.
    /// </summary>
    RenlaFen.OtherExpense objOthExp;
    SpineAttendance.TimeSheet ObjTimeSheet;
    #endregion

    #region Events
    #region Page Init / Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so they are cleared on every request; otherwise a
        // message from an earlier postback would stay on screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        // Setup runs only on the first request. Postbacks depend on the hidden fields and control
        // state filled in here.
        if (!IsPostBack)
        {
            try
            {
                // check for valid url
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // A result of 0 ends setup here, so no team list is bound and no report is
                    // built.
                    return;
                }
                // The menu title comes from the "mnusr" query value; an empty string is passed
                // when it is absent.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // To Show/Hide Employee Details Row
                HRUserSetup.PayslipUserSetUp objpayRoll = new HRUserSetup.PayslipUserSetUp();
                objpayRoll.WebUserSetup();
                // The setup flags are copied into hidden fields so that later postbacks and
                // GetPlannerReportLeaveRow can compare them with "Y" without loading the setup
                // again.
                hdnShowEmpDtls.Value = objpayRoll.ShowEmpDtls;
                hdnShowSwipeDtls.Value = objpayRoll.ShowSwipeDtls;
                hdnShowPendingTimeSheet.Value = objpayRoll.ShowPendingTimeSheet;
                hdnShowPendingExpense.Value = objpayRoll.ShowPendingExpense;
                SpineEssData.SpineEssData spineModKey = new SpineEssData.SpineEssData();
                Page objPage = new Page();
                // Validates the session's "ModuleKey" value; the expensehr and training flags it
                // exposes decide below which pending timesheet and expense controls stay visible.
                spineModKey.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

                // Only one branch of this chain runs. Example: with expensehr and training both
                // true, ShowPendingExpense "Y" and ShowPendingTimeSheet "N", the first test fails
                // because one flag is "Y", the second fails because expense is enabled and
                // flagged, and the third hides only the timesheet controls.
                if ((spineModKey.expensehr == false && spineModKey.training == false) || (Convert.ToString(hdnShowPendingExpense.Value ?? "") != "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") != "Y"))
                {
                    divPendingTimeSheet.Visible = false;
                    spnPendingTimeSheet.Visible = false;
                    chkTimeSheet.Visible = false;
                    tdpendingExpicon.Visible = false;
                    tdpendingExpchk.Visible = false;
                }
                else if (spineModKey.expensehr == false || (Convert.ToString(hdnShowPendingExpense.Value ?? "") != "Y"))
                {
                    tdpendingExpicon.Visible = false;
                    tdpendingExpchk.Visible = false;
                }
                else if (spineModKey.training == false || (Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") != "Y"))
                {
                    divPendingTimeSheet.Visible = false;
                    spnPendingTimeSheet.Visible = false;
                    chkTimeSheet.Visible = false;
                    chkTimeSheet.Visible = false;
                }

                // Starts checked so the first report includes day cells; GenerateReport only adds
                // day cells to each employee row while this box is checked.
                chkShowActualLeaves.Checked = true;

                // Binding the team list raises cmbTeam_DataBound, which produces the first report;
                // no separate GenerateReport call is needed here.
                FillComboBox();
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                // Passing false lets the current response finish instead of ending it at once. The
                // exception is kept in a global so the error page can show it.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Themes can only be assigned during PreInit, before controls are created.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Page Control Events
    #region Dashboard Team List DropDownList Changed Event
    /// <summary>
    /// Raised by cmbTeam.DataBind in FillComboBox. If the bound list is empty, no item is selected
    /// and no report is built.
    /// </summary>
    protected void cmbTeam_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (cmbTeam.Items.Count > 0)
            {
                // Selecting the first team is required because GenerateReport reads the team id
                // from cmbTeam.SelectedValue.
                cmbTeam.SelectedValue = cmbTeam.Items[0].Value;
                // report generation
                GenerateReport(DateTime.Today.Date);
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnNextMonth_Click(object sender, EventArgs e)
    {
        try
        {
            // hdnCurrentMonth holds the full date last passed to GenerateReport. AddMonths moves a
            // day that does not exist in the next month back to that month's last day, and
            // GenerateReport uses only the year and month, so the day is irrelevant.
            GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value).AddMonths(1));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnPrevMonth_Click(object sender, EventArgs e)
    {
        try
        {
            GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value).AddMonths(-1));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region Actual CheckBox Changed Event
    protected void chkShowActualLeaves_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Rebuilds the month already on screen so the new checkbox state takes effect.
            GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void cmbTeam_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Same month, new team: GenerateReport reads the team id from cmbTeam again.
            GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    [WebMethod(EnableSession = true)]
    public static string GetEmployeeSwipeDtls()
    {
        try
        {
            BridaFen.EmpInfo objEmpinfo = new BridaFen.EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            return "a";
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    protected void lnkSwipeDtls_Click(object sender, EventArgs e)
    {
        try
        {
            // Builds the swipe pop-up for the employee and date held in hdnEmpCode and
            // hdnRequestDt.
            objAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet dsDailyAttendanceRecords = new DataSet();
            // Conversion.Val turns non-numeric text into 0. Convert.ToDateTime throws on an empty
            // or unparsable date, which ends in the catch below.
            dsDailyAttendanceRecords = objAttendance.getDayDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToDateTime(hdnRequestDt.Value), false);
            DataTable dtDailyInOut = dsDailyAttendanceRecords.Tables["dtDailyInOut"];

            if (dsDailyAttendanceRecords != null)
            {
                if (dsDailyAttendanceRecords.Tables.Count > 0)
                {
                    dtDailyInOut = dsDailyAttendanceRecords.Tables["dtDailyInOut"];
                    DataTable dtCutOff = dsDailyAttendanceRecords.Tables["dtShiftCutOff"];
                    // Both tables need rows: the cut-off table supplies the shift line and the
                    // in/out table supplies the grid and the employee line.
                    if (dtCutOff.Rows.Count > 0 && dtDailyInOut.Rows.Count > 0)
                    {
                        GridView5.DataSource = dtDailyInOut;
                        GridView5.DataBind();
                        PnlPopUp.Visible = true;
                        GridPopUpPanel.Visible = true;
                        TdPopErr.Visible = false;

                        // The label renders HTML (the bold tags), so the name and code taken from
                        // the first in/out row are HTML-encoded before they are inserted.
                        lblEmpName.Text = "<b>Employee Name:</b> " + HttpUtility.HtmlEncode(dtDailyInOut.Rows[0]["emp_name"].ToString()) + " - " + HttpUtility.HtmlEncode(dtDailyInOut.Rows[0]["emp_t_code"].ToString());
                        // Shows the shift code and the first cut-off row's in and out times,
                        // formatted with a two-digit year and 12-hour clock.
                        lblCutOffTiming.Text = "Shift [" + HttpUtility.HtmlEncode(Convert.ToString(dtCutOff.Rows[0]["ShiftCode"])) + "] Time:  <b>" + Convert.ToDateTime(dtCutOff.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(dtCutOff.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                    }
                    else
                    {
                        Message.ShowError_UP(this, "In/Out details not found.", "Error");
                        return;
                    }
                }
                else
                {
                    // A data set with no tables hides the grid panel and reports that no details
                    // were found.
                    GridPopUpPanel.Visible = false;
                    Message.ShowError_UP(this, "In/Out details not found.", "Error");
                    return;
                }
            }
        }
        catch (Exception)
        {
            // Any exception in this handler, such as a missing table or an unparsable hidden
            // value, ends here. The leading asterisk sets this message apart from the not-found
            // messages above.
            Message.ShowError_UP(this, "* In/Out details not found.", "Error");
            return;
        }
    }

    /// <summary>
    /// Formats the in/out grid by cell position: the first three columns are hidden, date and time
    /// cells are reformatted, and the In/Out flag is spelled out.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;  // DT No
            e.Row.Cells[1].Visible = false;  // emp Code
            e.Row.Cells[2].Visible = false;  // In/Out Code
            // A GridView renders an empty value as "&nbsp;". Blanking it before conversion matters
            // because Convert.ToDateTime would throw on that text.
            if (e.Row.Cells[3].Text == "" || e.Row.Cells[3].Text == "&nbsp;")
            {
                e.Row.Cells[3].Text = "";  // Date
            }
            else
            {
                // Reparses the rendered text and shows it as day, short month name and two-digit
                // year.
                e.Row.Cells[3].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));
            }
            if (e.Row.Cells[4].Text == "" || e.Row.Cells[4].Text == "&nbsp;")
            {
                e.Row.Cells[4].Text = "";  // Entry Time
            }
            else
            {
                // Keeps only the time part on a 12-hour clock with AM/PM.
                e.Row.Cells[4].Text = string.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));
            }
            if (e.Row.Cells[8].Text == "" || e.Row.Cells[8].Text == "&nbsp;")
            {
                e.Row.Cells[8].Text = "";  // Swipe Date
            }
            else
            {
                e.Row.Cells[8].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));
            }
            if (e.Row.Cells[9].Text == "" || e.Row.Cells[9].Text == "&nbsp;")
            {
                e.Row.Cells[9].Text = "";  // Entry Date Time
            }
            else
            {
                e.Row.Cells[9].Text = string.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[9].Text));
            }
            // Only "I" and "O" are translated; any other code is shown as it is.
            if (e.Row.Cells[5].Text == "I")
            {
                e.Row.Cells[5].Text = "In";
            }
            else if (e.Row.Cells[5].Text == "O")
            {
                e.Row.Cells[5].Text = "Out";
            }
            // The same two cells are hidden in the header branch below, so header and data columns
            // stay aligned.
            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;  // UserIPAddress
                e.Row.Cells[7].Visible = false;  // UserMacName
            }
        }
        // Header cells are renamed by position; the indexes must match the data-row indexes above.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false; // DT No
            e.Row.Cells[1].Visible = false; // emp Code
            e.Row.Cells[2].Visible = false; // In/Out Code
            e.Row.Cells[3].Text = "Date";
            e.Row.Cells[4].Text = "Entry Time";
            e.Row.Cells[5].Text = "In/Out";
            e.Row.Cells[8].Text = "Swipe Date";
            e.Row.Cells[9].Text = "Entry Date Time";
            e.Row.Cells[6].Text = "IP Address";
            e.Row.Cells[7].Text = "Machine Name";
            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;  // UserIPAddress
                e.Row.Cells[7].Visible = false;  // UserMacName
            }
        }
    }

    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        // Raised after GridView5.DataBind; an empty grid shows the not-found error instead of an
        // empty pop-up.
        if (GridView5.Rows.Count > 0)
        {
            lblErrMsg.Text = string.Empty;
        }
        else
        {
            Message.ShowError_UP(this, "In/Out details not found.", "Error");
        }
    }


    protected void btnPopClose_Click(object sender, EventArgs e)
    {
        // Hides only the outer panel; GridPopUpPanel keeps its state until the next swipe request
        // sets it.
        PnlPopUp.Visible = false;
    }

    private void ShowPendingTimeSheetExpense()
    {
    }

    protected void chkActlLeaves_CheckedChanged(object sender, EventArgs e)
    {
        // Each legend checkbox rebuilds the same month. GenerateReport and
        // GetPlannerReportLeaveRow read every checkbox directly, so these handlers pass only the
        // month.
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkLeavesPlaned_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkActualOD_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkPlannedOD_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkPaidHoliday_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkWeeklyOff_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkCardPunch_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkTravelDesk_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkTraining_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkTimeSheet_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void chkExpense_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }

    protected void btnViewOldPlanner_Click(object sender, EventArgs e)
    {
        // Sends the user to LeavePlannerReport.aspx with a fixed menu query value.
        Response.Redirect("LeavePlannerReport.aspx?mnusr=menu__9154");
    }

    protected void btnExportToPDF_Click(object sender, EventArgs e)
    {
        // Only sets the flag; the PDF itself is produced in Render, which runs after postback
        // events in the same request.
        ConvertToPDF = true;
    }
    /// <summary>
    /// Replaces normal page output with a PDF when the export flag is set.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        // Observe the output html by writing to a string
        if (ConvertToPDF == true)
        {
            // The buttons are hidden before the page is captured so they do not appear in the PDF.
            btnExportToPDF.Visible = false;
            btnViewOldPlanner.Visible = false;
            // ".SpineTabBody" limits the conversion to the element with that class, and
            // "LeavePlanner" becomes the download file name.
            GetHtmlToPdf(".SpineTabBody", "LeavePlanner");
            btnExportToPDF.Visible = true;
            btnViewOldPlanner.Visible = true;
        }
        else
        {
            // Normal HTML output when no export was requested.
            base.Render(writer);
        }
    }

    /// <summary>
    /// Renders the page to a string, converts the element matched by Selector to an A4 portrait PDF
    /// and sends it to the browser as a download.
    /// </summary>
    private void GetHtmlToPdf(string Selector, string FileName)
    {

        var serialNo = "YOUR-HIQPDF-SERIAL-NUMBER";
        HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();
        htmlToPdfConverter.SerialNumber = serialNo;
        // Only the HTML element matching this CSS selector is converted, not the whole page.
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;
        htmlToPdfConverter.Document.PageSize = HiQPdf.PdfPageSize.A4;
        htmlToPdfConverter.Document.PageOrientation = HiQPdf.PdfPageOrientation.Portrait;
        TextWriter tw = new StringWriter();
        HtmlTextWriter htmlWriter = new HtmlTextWriter(tw);
        // base.Render is called rather than this.Render, because the override would start the PDF
        // path again.
        base.Render(htmlWriter);
        // Removes the wrap-table100 class attribute and the leading "row" class from the wrappers
        // that GenerateReport writes. The match is on exact text, including the single quotes, so
        // it must change if GenerateReport changes that markup.
        string html = tw.ToString().Replace("class='wrap-table100'", "").Replace("row table100 ver1 m-b-110", "table100 ver1 m-b-110");
        // The current page URL is passed as the base URL so relative paths in the HTML, such as
        // the "../../" photo paths, can be resolved.
        string webPageTextFromFile = HttpContext.Current.Request.Url.AbsoluteUri;
        byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(html, webPageTextFromFile);
        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        // Marks the response as an attachment named after FileName and appends the byte count of
        // the PDF.
        HttpContext.Current.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBuffer.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBuffer);
        // Ending the response stops the rest of the page life cycle, so only the PDF bytes are
        // sent.
        HttpContext.Current.Response.End();


    }

    protected void chkABSMark_CheckedChanged(object sender, EventArgs e)
    {
        GenerateReport(Convert.ToDateTime(hdnCurrentMonth.Value));
    }
    #endregion
    #endregion  
    #endregion

    #region Methods   
    #region Fill Dashboard Team List Combo
    /// <summary>
    /// Loads the teams linked to the current employee into cmbTeam. The DataBind raises
    /// cmbTeam_DataBound, which builds the first report.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            DataTable dtTeamName = objLeavePlanner.GetTeamNamesForEmp(General.GetCurrentEmp());
            // The planner object reports failures through its ex field rather than by throwing, so
            // the field is checked explicitly.
            if (objLeavePlanner.ex != null) ReturnToErrorPage(objLeavePlanner.ex);

            cmbTeam.DataSource = dtTeamName;
            cmbTeam.DataBind();
            // With no teams, the selection panel is hidden and a message is shown instead of a
            // report.
            if (dtTeamName.Rows.Count == 0)
            {
                pnlReportSelection.Visible = false;
                lblMsg.Text = "No Team is Assigned to you.";
                return;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region Return to Error Page
    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored in a global so the error page can read it. Response.Redirect
        // with one argument ends the current response.
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #endregion

    #region Report Generation
    /// <summary>
    /// Rebuilds the whole grid for the month containing pDt and writes it to divContent. The same
    /// month and team settings drive every postback handler.
    /// </summary>
    private void GenerateReport(DateTime pDt)
    {
        try
        {
            // Saved so later postbacks can rebuild or step from this month; handlers read it back
            // with Convert.ToDateTime.
            hdnCurrentMonth.Value = pDt.ToString();
            // Shows the month name, a hyphen and the four-digit year.
            lblMonth.Text = Convert.ToString(DateAndTime.MonthName(pDt.Month)) + " - " + pDt.Year;
            // Only the year and month of pDt are used; every range below runs from this first day
            // to dtMonth.AddMonths(1).AddDays(-1).
            DateTime dtMonth = new DateTime(pDt.Year, pDt.Month, 1);
            StringBuilder html = new StringBuilder();
            html.Clear();
            StringBuilder under = new StringBuilder();
            StringBuilder header = new StringBuilder();
            int teamId = 0;
            string strBirthEmpCode = "";
            // With no selected team, teamId stays 0 and is still passed to the data calls.
            if (cmbTeam.SelectedValue != "")
                teamId = Convert.ToInt32(cmbTeam.SelectedValue);
            objLeavePlanner = new HRLeave.LeavePlanner(Convert.ToString(Session["Provider"]));
            // dvEmployees holds planned rows and dvActualLeaves holds actual rows for the team
            // within the month, both for the current employee's view.
            DataView dvEmployees = objLeavePlanner.GetLeavePlannerDataForTeamEmp(teamId, dtMonth, dtMonth.AddMonths(1).AddDays(-1).Date, General.GetCurrentEmp());
            dvActualLeaves = objLeavePlanner.GetActualLeavesDataForTeamEmp(teamId, dtMonth, dtMonth.AddMonths(1).AddDays(-1).Date, General.GetCurrentEmp());

            //for checking Spervisor
            objTeamMastTrans = new HRLeave.TeamMastTrans(Convert.ToString(Session["Provider"]));
            // Trans holds the team's member rows; it drives the supervisor flag, the total count
            // and the list of employees shown.
            var Trans = objTeamMastTrans.GetTeamTransData(teamId);
            Trans.RowFilter = "emp_code=" + Session["EmpCode"] + " ";
            if (Trans.Count > 0)
            {
                // An empty Team_IsSupervisor value becomes "0". Only "1" enables the swipe
                // attributes in the day cells.
                hdnSupervisor.Value = Trans[0]["Team_IsSupervisor"].ToString() != "" ? Trans[0]["Team_IsSupervisor"].ToString() : "0";
            }
            else
            {
                hdnSupervisor.Value = "0";
            }
            // The filter is cleared before reuse because RowFilter settings on a DataView persist.
            Trans.RowFilter = string.Empty;

            // Counts members marked public plus the current employee's own non-public row; the
            // employee loop below uses the same visibility rule.
            Trans.RowFilter = " (ispublic=1 or (IsPublic=0 and emp_code =" + General.GetCurrentEmp() + " ))";
            
            hdnTotalEmpCount.Value = Convert.ToString((Trans.Count));

            Trans.RowFilter = string.Empty;

            // No planned rows, and either actual leaves are not shown or there are none either,
            // gives the "No Data Found" table and stops early.
            if (((dvEmployees.Count == 0 && chkShowActualLeaves.Checked == false) || (dvEmployees.Count == 0 && dvActualLeaves.Count == 0 && chkShowActualLeaves.Checked == true)))
            {
                html.Append("<table id='tbNoData' cellspacing='0'>");

                html.Append("<tr><td><h3>No Data Found.<h3></td></tr></table>");
                divContent.Text = html.ToString();
                return;
            }

            #region body header
            html.Append("<div class='container-table100'>");
            html.Append(" <div class='wrap-table100'>");
            html.Append("<div class='row table100 ver1 m-b-110'>");
            html.Append("<table id='tbEmployeeDays' style='margin-bottom:20px;' cellspacing='0'>");
            html.Append("<tr class='clsHead SpineTDLight1'>");
            // Spans all day columns plus the name column: a 30-day month gives TotalDays 30 and
            // colspan 31.
            html.Append("<td class='clsBold' colspan='" + (dtMonth.AddMonths(1).Subtract(dtMonth).TotalDays + 1) + "'>");

            html.Append("<span style='margin-left: 10px;color:#006699;font-size: 15px;'>");
            html.Append(" Total Count : ");
            html.Append(Convert.ToString(hdnTotalEmpCount.Value ?? ""));
            html.Append("</span>");
            html.Append("</td>");
            html.Append("</tr>");
            // The name header spans three rows so it sits beside the day-number and weekday rows
            // built below.
            html.Append("<tr class='clsHead SpineTDLight2'><td rowspan='3' class='clsEmpName clsBold day_heading SpineTDLight5'> ");
            html.Append(" <i class='fas fa-user'></i> ");
            html.Append("Employees | Days</td>");
            html.Append("</tr>");
            // Builds the day-number row (header) and the weekday-letter row (under) in the same
            // loop, one cell per day of the month.
            for (int i = 0; i < dtMonth.AddMonths(1).Subtract(dtMonth).TotalDays; i++)
            {
                header.Append("<td class='clsBold days' title='");
                header.Append(i + 1);
                header.Append("'>");
                // Zero-pads the day: "0" + "5" gives "05", and "0" + "12" gives "012", of which
                // the rightmost two characters are "12".
                header.Append(Strings.Right("0" + (i + 1).ToString(), 2));
                header.Append("</td>");
                under.Append("<td title='");
                under.Append(i + 1);
                DateTime dtCheckDayOfWeek = new DateTime(dtMonth.Year, dtMonth.Month, i + 1);
                // DayOfWeek.ToString() returns the enum name, which does not depend on culture, so
                // the "Sunday" comparison holds everywhere.
                under.Append("' class='clsBold " + (dtCheckDayOfWeek.DayOfWeek.ToString() == "Sunday" ? " sunday'>" : " weekday'>"));
                // The first letter of the day name; Tuesday and Thursday both show "T", and
                // Saturday and Sunday both show "S".
                under.Append(Strings.Left(dtCheckDayOfWeek.DayOfWeek.ToString(), 1));
                under.Append("</td>");
            }
            html.Append("<tr class='clsHead SpineTDLight3'>");
            html.Append(header.ToString());
            html.Append("</tr>");
            html.Append("<tr class='clsHead SpineTDLight4'>");
            html.Append(under.ToString());
            html.Append("</tr>");
            #endregion

            // One row per distinct employee code among the planned rows.
            DataTable dtUniqueEmployee = dvEmployees.ToTable(true, "Emp_code");

            for (int i = 0; i < dtUniqueEmployee.Rows.Count; i++)
            {
                int cnt = 0;
                dvEmployees.RowFilter = "emp_code=" + dtUniqueEmployee.Rows[i]["emp_code"];
                // Sums the planned days for this employee, clipped to the month.
                for (int j = 0; j < dvEmployees.Count; j++)
                {
                    DateTime dtFrom = Convert.ToDateTime(dvEmployees[j]["fromDate"]);
                    DateTime dtTo = Convert.ToDateTime(dvEmployees[j]["toDate"]);
                    if (dtFrom.Date < dtMonth.Date) dtFrom = dtMonth.Date;
                    if (dtTo.Date > dtMonth.AddMonths(1).AddDays(-1).Date) dtTo = dtMonth.AddMonths(1).AddDays(-1).Date;
                    // Example for a 30-day month: a plan from the 28th of the previous month to
                    // the 3rd is clipped to days 1–3 and counts 2 + 1 = 3 days; a plan from the
                    // 25th to a later month counts the 25th to the 30th, 5 + 1 = 6 days.
                    cnt += Convert.ToInt32(dtTo.Subtract(dtFrom).TotalDays) + 1;
                }
                Trans.RowFilter = "emp_code=" + dtUniqueEmployee.Rows[i]["emp_code"];
                if (Trans.Count > 0)
                {
                    // Writes the total into the underlying team row, so the team data must contain
                    // a TotalPlannedDays column.
                    Trans[0]["TotalPlannedDays"] = cnt;
                }
            }
            // Same visibility rule as the total count: public members plus the current employee.
            Trans.RowFilter = " IsPublic = 1 or emp_code = " + General.GetCurrentEmp();
            Trans.Sort = "TotalPlannedDays desc";
            // This assignment replaces the previous Sort, so dtEmployeesNames comes out in
            // ascending emp_name order.
            Trans.Sort = "emp_name asc";
            DataTable dtEmployeesNames = Trans.ToTable();

            for (int j = 0; j < dtEmployeesNames.Rows.Count; j++)
            {
                dvEmployees.RowFilter = "emp_code=" + dtEmployeesNames.Rows[j]["emp_code"];
                // RefTransNo null keeps only the actual-leave rows that do not point to another
                // transaction.
                dvActualLeaves.RowFilter = "emp_code=" + dtEmployeesNames.Rows[j]["emp_code"] + " and RefTransNo is null";
                html.Append("<tr><td rowspan='" + 1 + "'");
                strBirthEmpCode = "";
                
                // The cake icon appears only when the birth month matches the report month.
                // strBirthEmpCode holds the birth date text, not a code.
                if (Convert.ToDateTime(dtEmployeesNames.Rows[j]["do_birth"]).Month == dtMonth.Month)
                {
                    strBirthEmpCode = Convert.ToString(dtEmployeesNames.Rows[j]["do_birth"]);
                }
                html.Append(" class='u_name'>");
                string dirtyPhotoFolderName = "EmpPhotoes";
                String strImage = string.Empty;
                string imgPhoto = Convert.ToString(dtEmployeesNames.Rows[j]["Photo"]).Trim();
                html.Append(" <div class='row'> ");
                html.Append(" <div class='col-sm-4'> <div class=''>");
                html.Append("<img class='uImg' src='");
                // Falls back to the shared EmpPhoto.jpg when the record has no photo name or the
                // file does not exist.
                if (imgPhoto != string.Empty && General.CheckFileExists(General.GetUserDataPath(dirtyPhotoFolderName, imgPhoto)))
                {
                    strImage = General.GetImagePath(dirtyPhotoFolderName, imgPhoto, "../../");
                }
                else
                {
                    strImage = General.GetImagePath(dirtyPhotoFolderName, "EmpPhoto.jpg", "../../");
                }
                // The path is HTML-encoded because it is written inside a single-quoted src
                // attribute.
                html.Append(HttpUtility.HtmlEncode(strImage));

                html.Append("' alt='Photo' />");
                html.Append(" </div> ");
                html.Append(" </div> ");
                html.Append(" <div class='col-sm-6'> ");
                html.Append(" <span title='" + HttpUtility.HtmlEncode(dtEmployeesNames.Rows[j]["emp_name"].ToString()) + "' class='u_name topheader-email'>");
                html.Append(HttpUtility.HtmlEncode(dtEmployeesNames.Rows[j]["emp_name"].ToString()));
                html.Append(" </span><br /> ");
                html.Append(" <span class='user_code'> ");
                html.Append(HttpUtility.HtmlEncode(dtEmployeesNames.Rows[j]["emp_t_code"].ToString()));
                html.Append(" </span> ");
                html.Append(" </div> ");
                if (strBirthEmpCode != "")
                {
                    html.Append(" <div style='cursor: pointer;' title='Birthday On ");
                    // The tooltip shows the birthday as day and short month name.
                    html.Append(Convert.ToDateTime(strBirthEmpCode).ToString("dd")+"-"+ Convert.ToDateTime(strBirthEmpCode).ToString("MMM"));
                    html.Append(" ' ");
                    html.Append(" class='col-sm-2 '> ");
                    html.Append(" <i class='fas fa-birthday-cake cake_icon'></i> ");
                    html.Append(" </div> ");
                }
                html.Append(" </div> ");
                html.Append("</td>");

                // Day cells are added only when actual leaves are shown; otherwise each row holds
                // just the employee cell.
                if (chkShowActualLeaves.Checked == true)
                {
                    // ToTable hands the builder new tables, which matters because it adds a
                    // UtiFlag column that would clash on a reused table. The copy of
                    // dvActualLeaves is taken while the per-employee filter above is still in
                    // place, before the builder rewrites that filter.
                    html.Append(GetPlannerReportLeaveRow(dvActualLeaves.ToTable(), dtMonth, true, strBirthEmpCode, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtEmployeesNames.Rows[j]["emp_code"].ToString() ?? "")), dvEmployees.ToTable()));

                    html.Append("</tr>");
                    // Closes the employee row and opens another, which the append below closes at
                    // once, so each employee is followed by an empty row.
                    html.Append("<tr>");
                }
                html.Append("</tr>");
            }
            html.Append("</table></ div > ");
            html.Append("</div>");
            html.Append("</div>");
            html.Append("</div>");
            divContent.Text = html.ToString();
            // Runs the client-side HighlightTD function after the new grid is on the page.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "HighlightTD();", true);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region Get Planner Report Row
    /// <summary>
    /// Builds one employee's day cells as HTML. A day receives leave styling only if the first pass
    /// placed it in alLeaveDays; otherwise the day may get pending timesheet or expense styling, or
    /// the birthday cell. Planned rows (IsActualLeave false) use the PlannerType values and
    /// ELPlnFlg flags.
    /// </summary>
    private string GetPlannerReportLeaveRow_OLD(DataTable dtLeaveRecords, DateTime dtMonth, bool IsActualLeave, string birthdate, int mEmpCode, DataTable dtEmpRecords = null)
    {
        try
        {
            bool isOnApprovalDay = false;
            DateTime LproDateFrom = DateTime.Today;
            DateTime LprodateTo = DateTime.Today;
            DateTime dtMonthEnd = dtMonth.AddMonths(1).AddDays(-1).Date;
            StringBuilder htmloutput = new StringBuilder();
            ArrayList alLeaveDays = new ArrayList();
            objOthExp = new RenlaFen.OtherExpense();
            ObjTimeSheet = new SpineAttendance.TimeSheet();
            bool isBirthDt = false;
            DataColumn dcUtiFlag = new DataColumn();
            dcUtiFlag.ColumnName = "UtiFlag";
            dcUtiFlag.DefaultValue = "N";
            // Adds a UtiFlag column defaulting to "N", which the day filter below requires. Adding
            // it a second time to the same table would throw, so callers pass tables created by
            // ToTable.
            dtLeaveRecords.Columns.Add(dcUtiFlag);

            DataView dvLeaves = dtLeaveRecords.DefaultView;
            string remark = "";
            string classValue = string.Empty;
            string requestDt = "";
            string[] arrColor = null;
            string ELPlnFlg = "";
            bool ELPlnFlg1 = false;
            bool ELPlnFlg2 = false;

            // First pass: walks every day of each record inside the month and records its day
            // number in alLeaveDays, unless an actual row referencing that record covers the same
            // day.
            for (int j = 0; j < dtLeaveRecords.Rows.Count; j++)
            {
                DateTime fromDate = Convert.ToDateTime(dtLeaveRecords.Rows[j]["fromDate"]);
                DateTime toDate = Convert.ToDateTime(dtLeaveRecords.Rows[j]["toDate"]);
                // Narrows the shared dvActualLeaves to rows whose RefTransNo equals this record's
                // Transno; Val turns a missing or non-numeric value into 0.
                if (IsActualLeave == true) dvActualLeaves.RowFilter = "RefTransNo=" + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtLeaveRecords.Rows[j]["Transno"])));
                if (fromDate.Date < dtMonth.Date)
                    fromDate = dtMonth;

                for (; ; )
                {
                    isOnApprovalDay = false;

                    if (IsActualLeave == true)
                    {
                        for (int i = 0; i < dvActualLeaves.Count; i++)
                        {
                            LproDateFrom = Convert.ToDateTime(dvActualLeaves[i]["fromDate"]);
                            LprodateTo = Convert.ToDateTime(dvActualLeaves[i]["toDate"]);


                            // Only day-of-month numbers are compared: a referencing row spanning
                            // days 3 to 5 marks days 3, 4 and 5 as approved whatever their months.
                            if (fromDate.Day >= LproDateFrom.Day && fromDate.Day <= LprodateTo.Day)
                            {
                                isOnApprovalDay = true;
                            }
                        }
                    }
                    if (isOnApprovalDay == false)
                        alLeaveDays.Add(fromDate.Day);

                    // Stops at the record's last day or at the month's last day, whichever comes
                    // first.
                    if (fromDate.Date == toDate.Date || dtMonthEnd.Date == fromDate.Date)
                        break;
                    fromDate = fromDate.AddDays(1).Date;
                }
            }

            // Second pass: one cell per day of the month, with the per-day flags and text reset
            // first.
            for (int j = 1; j <= dtMonth.AddMonths(1).Subtract(dtMonth).TotalDays; j++)
            {
                classValue = string.Empty;
                remark = string.Empty;
                ELPlnFlg1 = false;
                ELPlnFlg2 = false;
                isBirthDt = false;
                if (birthdate.Trim() != "")
                {
                    // The birthday class is set first, so leave classes for the same day are
                    // appended after it with a "|" separator.
                    if (Convert.ToDateTime(birthdate).Day == j)
                    {
                        isBirthDt = true;
                        classValue = "LPRBirthDateImg";
                    }
                }
                if (alLeaveDays.Contains(j))
                {
                    // Picks the records covering day j. The date is inserted with DateTime's
                    // default string form between # signs, which DataView filters read as a date
                    // literal.
                    dvLeaves.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# and UtiFlag='N'";
                    if (dvLeaves.Count > 0)
                    {
                        for (int i = 0; i < dvLeaves.Count; i++)
                        {
                            if (remark == string.Empty)
                            {
                                // Remarks from several covering records are joined with ", ".
                                remark = Convert.ToString(dvLeaves[i]["Remark"]);
                            }
                            else
                            {
                                remark = remark + ", " + Convert.ToString(dvLeaves[i]["Remark"]);
                            }
                            requestDt = Convert.ToString(dvLeaves[i]["AppDate"]);
                            if (Information.IsDate(requestDt))
                            {
                                // AppDate is shown in format 133 of FormatDate only when it parses
                                // as a date; otherwise the raw text is kept.
                                requestDt = SpineCommon.GlobalFunctions.FormatDate(requestDt, 133);
                            }
                            if (IsActualLeave == true)
                            {
                                isBirthDt = true;
                                // One else-if chain per record: a "---" leave type with a
                                // non-empty AppType becomes actualLeave, even when AppType is "WO"
                                // or "PH"; the WO and PH branches handle records outside the first
                                // two cases.
                                if (Convert.ToString(dvLeaves[i]["LeaveType"]).Trim() == "---" && Convert.ToString(dvLeaves[i]["AppType"]).Trim() != string.Empty)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|actualLeave";
                                    }
                                    else
                                    {
                                        classValue = "actualLeave";
                                    }
                                }
                                else if (Convert.ToString(dvLeaves[i]["LeaveType"]).Trim() == "O" && Convert.ToString(dvLeaves[i]["AppType"]).Trim() == string.Empty)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|actualLeave_OD";
                                    }
                                    else
                                    {
                                        classValue = "actualLeave_OD";
                                    }
                                }
                                else if (Convert.ToString(dvLeaves[i]["AppType"]).Trim() == "WO")
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        if (classValue.Contains("actualLeave"))
                                        {
                                            // A weekly off replaces an earlier actualLeave class:
                                            // "actualLeave" becomes "actual_weeklyOff", while
                                            // "actualLeave_OD" becomes "actual_weeklyOff_OD".
                                            classValue = classValue.Replace("actualLeave", "actual_weeklyOff");
                                        }
                                        else
                                        {
                                            classValue = classValue + "|actual_weeklyOff";
                                        }
                                    }
                                    else
                                    {
                                        classValue = "actual_weeklyOff";
                                    }
                                }
                                else if (Convert.ToString(dvLeaves[i]["AppType"]).Trim() == "PH")
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        if (classValue.Contains("actualLeave"))
                                        {
                                            classValue = classValue.Replace("actualLeave", "actual_paidHoliday");
                                        }
                                        else
                                        {
                                            classValue = classValue + "|actual_paidHoliday";
                                        }
                                    }
                                    else
                                    {
                                        classValue = "actual_paidHoliday";
                                    }
                                }
                                // Any record with CardPunch of 1 or more adds singleCardPunch,
                                // whatever its module.
                                if (Conversion.Val(Convert.ToString(dvLeaves[i]["CardPunch"])) >= 1)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|singleCardPunch";
                                    }
                                    else
                                    {
                                        classValue = "singleCardPunch";
                                    }
                                }

                                if (Convert.ToString(dvLeaves[i]["Module"]).Trim() == "TravelDesk")
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|lvPlnrTravelDesk";
                                    }
                                    else
                                    {
                                        classValue = "lvPlnrTravelDesk";
                                    }
                                }

                                if (Convert.ToString(dvLeaves[i]["Module"]).Trim() == "Training")
                                {
                                    // For days after today, a training counts when TT_WILLING is
                                    // 1; for today and earlier days, only when TT_ATTENDED is 1.
                                    if (DateTime.Today < new DateTime(dtMonth.Year, dtMonth.Month, j).Date)
                                    {
                                        if (Conversion.Val(Convert.ToString(dvLeaves[i]["TT_WILLING"])) == 1)
                                        {
                                            if (classValue.Trim() != string.Empty)
                                            {
                                                classValue = classValue + "|lvPlnrTraining";
                                            }
                                            else
                                            {
                                                classValue = "lvPlnrTraining";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Conversion.Val(Convert.ToString(dvLeaves[i]["TT_ATTENDED"])) == 1)
                                        {
                                            if (classValue.Trim() != string.Empty)
                                            {
                                                classValue = classValue + "|lvPlnrTraining";
                                            }
                                            else
                                            {
                                                classValue = "lvPlnrTraining";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // PlannerType values other than "3" and "4" mark the day as
                                // planned (type "2" as planned OD) and set ELPlnFlg to "Y"; types
                                // "3" and "4" clear the class and set ELPlnFlg1 or ELPlnFlg2.
                                if (Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() != "3" && Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() != "4")
                                {
                                    ELPlnFlg = "Y";
                                    classValue = "plannedLeave";
                                    if (Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() == "2")
                                    {
                                        classValue = "planned_OD";
                                    }
                                }
                                if (Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() == "3" && Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() != "4")
                                {
                                    ELPlnFlg = "N";
                                    ELPlnFlg1 = true;
                                    classValue = "";
                                }
                                if (Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() == "4" && Convert.ToString(dvLeaves[i]["PlannerType"]).Trim() != "3")
                                {
                                    ELPlnFlg2 = true;
                                    ELPlnFlg = "N";
                                    classValue = "";
                                }
                            }
                        }
                    }
                    else
                    {
                        remark = "";
                        requestDt = "";
                    }
                    if (IsActualLeave == true)
                    {
                        // A cell with more than one class uses the class clrlv and shows its
                        // classes as colour blocks below; a single class is used directly.
                        htmloutput.Append("<td class='" + (classValue.Contains('|') ? "clrlv" : classValue) + "' title='");
                        htmloutput.Append("Request Date: ");
                        htmloutput.Append(requestDt);
                        if (remark.Trim() != "")
                        {
                            htmloutput.Append(" Remark: ");
                            // The remark is HTML-encoded because it goes into a single-quoted
                            // title attribute.
                            htmloutput.Append(HttpUtility.HtmlEncode(remark));
                        }
                        htmloutput.Append("' data-date='");
                        htmloutput.Append(j);
                        htmloutput.Append("'>");

                        // The swipe wrapper is written only when swipe details are enabled and the
                        // viewer is a team supervisor.
                        if (Convert.ToString(hdnShowSwipeDtls.Value ?? "") == "Y" && Convert.ToString(hdnSupervisor.Value ?? "") == "1")
                        {
                            htmloutput.Append("<div data-id='");
                            htmloutput.Append(mEmpCode);
                            htmloutput.Append("'");
                            htmloutput.Append("class='calcontainer clsApplySwipe' ");
                            htmloutput.Append("style='width:100%' data-Dt='");
                            htmloutput.Append(requestDt);
                            htmloutput.Append("'>");
                            htmloutput.Append("<div class='caltable-row2'>");
                            htmloutput.Append("<div class='calcol2' style='vertical-align:middle'>");
                            htmloutput.Append("<div class='calcontainer'>");
                            htmloutput.Append("<div class='caltable-row'>");
                            htmloutput.Append("<div class='calcol' style='width:18px;vertical-align: middle'>");
                            htmloutput.Append("<b>");
                            htmloutput.Append("</div>");
                            htmloutput.Append("</b>");
                            htmloutput.Append("</div>");
                            htmloutput.Append("</div>");
                            htmloutput.Append("</div>");
                            htmloutput.Append("<div class='calcol2' style='vertical-align:top; float:right; color:Maroon'>");
                        }

                        if (classValue.Contains('|'))
                        {
                            int i = 0;
                            // Writes the classes as colour cells, two per iteration: "a|b|c" gives
                            // cells a and b, then c.
                            arrColor = classValue.Split('|');
                            if (arrColor.Length > 0)
                            {
                                htmloutput.Append("<div id='LPlnrDivColorTable'>");
                                htmloutput.Append(" <div id='LPlnrDivColorRow'> ");
                                do
                                {
                                    htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                    htmloutput.Append(arrColor[i]);
                                    htmloutput.Append("'>");
                                    htmloutput.Append("</div>");
                                    if (i + 1 < arrColor.Length)
                                    {
                                        htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                        htmloutput.Append(arrColor[i + 1]);
                                        htmloutput.Append("'>");
                                        htmloutput.Append("</div>");
                                    }
                                    i += 2;
                                    htmloutput.Append("</div>");
                                } while (i < arrColor.Length);
                                htmloutput.Append("</div>");
                                htmloutput.Append("</div>");
                            }
                        }
                        if (Convert.ToString(hdnShowEmpDtls.Value ?? "") == "Y")
                        {
                            htmloutput.Append("</div>");
                            htmloutput.Append("</div>");
                            htmloutput.Append("</div>");
                        }
                        htmloutput.Append("</td>");
                    }
                    else
                    {
                        // ELPlnFlg is declared outside the day loop and not reset, so it keeps the
                        // value from the last day that had a matching planned record.
                        if (ELPlnFlg == "Y")
                        {
                            htmloutput.Append("<td class='" + (classValue.Contains('|') ? "clrlv" : classValue) + "' title='");
                            htmloutput.Append("Request Date: ");
                            htmloutput.Append(requestDt);
                            if (remark.Trim() != "")
                            {
                                htmloutput.Append(" Remark: ");
                                htmloutput.Append(HttpUtility.HtmlEncode(remark));
                            }
                            htmloutput.Append("' data-date='");
                            htmloutput.Append(j);
                            htmloutput.Append("'>");

                            if (classValue.Contains('|'))
                            {
                                int i = 0;
                                arrColor = classValue.Split('|');
                                if (arrColor.Length > 0)
                                {
                                    htmloutput.Append("<div id='LPlnrDivColorTable'>");
                                    htmloutput.Append(" <div id='LPlnrDivColorRow'> ");
                                    do
                                    {
                                        htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                        htmloutput.Append(arrColor[i]);
                                        htmloutput.Append("'>");
                                        htmloutput.Append("</div>");
                                        if (i + 1 < arrColor.Length)
                                        {
                                            htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                            htmloutput.Append(arrColor[i + 1]);
                                            htmloutput.Append("'>");
                                            htmloutput.Append("</div>");
                                        }
                                        i += 2;
                                        htmloutput.Append("</div>");
                                    } while (i < arrColor.Length);
                                    htmloutput.Append("</div>");
                                    htmloutput.Append("</div>");
                                }
                            }
                            htmloutput.Append("</td>");
                        }
                        else
                        {
                            // Ordered choice for past days without a planned leave: the first
                            // branch needs both pending flags and no type 3 or 4 record; the
                            // others also check timesheet assignment or expense group membership
                            // for mEmpCode.
                            if (ELPlnFlg2 == false && ELPlnFlg1 == false && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date)
                            {
                                classValue = "pendingTimesheet|pendingExpense";
                                htmloutput.Append("<td class='" + classValue + "' data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                            else if (ELPlnFlg1 == false && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "N" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, mEmpCode) == true)
                            {
                                classValue = "pendingTimesheet";
                                htmloutput.Append("<td class='" + classValue + "' data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                            else if (ELPlnFlg1 == false && ELPlnFlg2 == true && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, mEmpCode) == true)
                            {
                                classValue = "pendingTimesheet";
                                htmloutput.Append("<td class='" + classValue + "' data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                            else if (ELPlnFlg2 == false && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "N" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && objOthExp.getEmpExpenseGroupID(mEmpCode) != 0)
                            {
                                classValue = "pendingExpense";
                                htmloutput.Append("<td class='" + classValue + "' data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                            else if (ELPlnFlg2 == false && ELPlnFlg1 == true && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && objOthExp.getEmpExpenseGroupID(mEmpCode) != 0)
                            {
                                classValue = "pendingExpense";
                                htmloutput.Append("<td class='" + classValue + "' data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                            else
                            {
                                htmloutput.Append("<td data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                        }
                    }
                }
                else
                {
                    if (isBirthDt == false)
                    {
                        int TotalLeave = 0;
                        string AppType = "";
                        // Days not in alLeaveDays are checked against dtEmpRecords for card
                        // punches and weekly off or paid holiday records.
                        DataView dv = new DataView(dtEmpRecords);
                        dv.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# ";
                        if (dv.Count > 0)
                        {
                            for (int i = 0; i < dv.Count; i++)
                            {
                                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[i]["CardPunch"]))) > 0)
                                {
                                    // The last covering record with a positive CardPunch value
                                    // wins.
                                    TotalLeave = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[i]["CardPunch"])));
                                }
                                if (Convert.ToString(dv[i]["AppType"]) == "WO" || Convert.ToString(dv[i]["AppType"]) == "PH")
                                {
                                    // Only "WO" and "PH" are kept, so a card punch on such a day
                                    // gets no pending marker.
                                    AppType = Convert.ToString(dv[i]["AppType"]);
                                }
                            }
                        }
                        if (TotalLeave >= 1 && (AppType != "WO" && AppType != "PH"))
                        {
                            if (new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && IsActualLeave == false)
                            {
                                if (Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y")
                                {
                                    // dv[0] is always present here, because TotalLeave reaches 1
                                    // only when at least one covering row exists. The expense
                                    // group and timesheet checks together choose between both
                                    // markers, the expense marker alone, or the timesheet marker
                                    // alone.
                                    if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == true)
                                    {
                                        classValue = "pendingTimesheet|pendingExpense";
                                    }
                                    else if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == false)
                                    {
                                        classValue = "pendingExpense";
                                    }
                                    else if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == true)
                                    {
                                        classValue = "pendingTimesheet";
                                    }
                                    htmloutput.Append("<td class= '" + classValue + "' data-date='");
                                    htmloutput.Append(j);
                                    htmloutput.Append("'>");
                                    if (classValue.Contains('|'))
                                    {
                                        int i = 0;
                                        arrColor = classValue.Split('|');
                                        if (arrColor.Length > 0)
                                        {
                                            htmloutput.Append("<div id='LPlnrDivColorTable'>");
                                            htmloutput.Append(" <div id='LPlnrDivColorRow'> ");
                                            do
                                            {
                                                htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                                htmloutput.Append(arrColor[i]);
                                                htmloutput.Append("'>");
                                                htmloutput.Append("</div>");
                                                if (i + 1 < arrColor.Length)
                                                {
                                                    htmloutput.Append(" <div id='LPlnrDivColorCell' class='");
                                                    htmloutput.Append(arrColor[i + 1]);
                                                    htmloutput.Append("'>");
                                                    htmloutput.Append("</div>");
                                                }
                                                i += 2;
                                                htmloutput.Append("</div>");
                                            } while (i < arrColor.Length);
                                            htmloutput.Append("</div>");
                                            htmloutput.Append("</div>");
                                        }
                                    }
                                    htmloutput.Append("</td>");
                                }
                                else if (Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "N")
                                {
                                    classValue = "pendingTimesheet";
                                    htmloutput.Append("<td class='" + classValue + "' data-date='");
                                    htmloutput.Append(j);
                                    htmloutput.Append("'>");
                                    htmloutput.Append("</td>");
                                }
                                else if (Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "N")
                                {
                                    if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0)
                                    {
                                        classValue = "pendingExpense";
                                        htmloutput.Append("<td class='" + classValue + "' data-date='");
                                        htmloutput.Append(j);
                                        htmloutput.Append("'>");
                                        htmloutput.Append("</td>");
                                    }
                                }
                                else
                                {
                                    htmloutput.Append("<td data-date='");
                                    htmloutput.Append(j);
                                    htmloutput.Append("'>");
                                    htmloutput.Append("</td>");
                                }
                            }
                            else
                            {
                                htmloutput.Append("<td data-date='");
                                htmloutput.Append(j);
                                htmloutput.Append("'>");
                                htmloutput.Append("</td>");
                            }
                        }
                        else
                        {
                            htmloutput.Append("<td data-date='");
                            htmloutput.Append(j);
                            htmloutput.Append("'>");
                            htmloutput.Append("</td>");
                        }
                    }
                    else
                    {
                        // The birthday cell uses the class set earlier and a fixed tooltip.
                        htmloutput.Append("<td class='");
                        htmloutput.Append(classValue);
                        htmloutput.Append("' title='");
                        htmloutput.Append(" Remark: ");
                        htmloutput.Append("Its your BirthDay");
                        htmloutput.Append("'>");
                        htmloutput.Append("</td>");
                    }
                }
            }
            return htmloutput.ToString();
        }
        catch (Exception ex)
        {
            // Any failure sends the user to the error page; the empty string only ends the method.
            ReturnToErrorPage(ex);
            return "";
        }
    }


    /// <summary>
    /// Builds one employee's day cells for GenerateReport. Each day's classValue is assembled from
    /// actual records, planned records and pending timesheet or expense checks; it is used only to
    /// choose one icon, and the title shows the request date and remark. The legend checkboxes
    /// decide which remarks and icons show.
    /// </summary>
    private string GetPlannerReportLeaveRow(DataTable dtLeaveRecords, DateTime dtMonth, bool IsActualLeave, string birthdate, int mEmpCode, DataTable dtEmpLeavePlanned = null)
    {
        try
        {
            bool isOnApprovalDay = false;
            DateTime LproDateFrom = DateTime.Today;
            DateTime LprodateTo = DateTime.Today;
            DateTime dtMonthEnd = dtMonth.AddMonths(1).AddDays(-1).Date;
            StringBuilder htmloutput = new StringBuilder();
            ArrayList alLeaveDays = new ArrayList();
            objOthExp = new RenlaFen.OtherExpense();
            ObjTimeSheet = new SpineAttendance.TimeSheet();
            bool isBirthDt = false;
            DataColumn dcUtiFlag = new DataColumn();
            dcUtiFlag.ColumnName = "UtiFlag";
            dcUtiFlag.DefaultValue = "N";
            // Adds the UtiFlag column with default "N" that the day filter requires; a second Add
            // on the same table would throw, which is why GenerateReport passes tables made by
            // ToTable.
            dtLeaveRecords.Columns.Add(dcUtiFlag);

            DataView dvLeaves = dtLeaveRecords.DefaultView;
            string remark = "";
            string classValue = string.Empty;
            string requestDt = "";
            bool ELPlnFlg1 = false;
            bool ELPlnFlg2 = false;
            // First pass: walks each record's days inside the month into alLeaveDays, skipping
            // days covered by an actual row that references the record.
            for (int j = 0; j < dtLeaveRecords.Rows.Count; j++)
            {
                DateTime fromDate = Convert.ToDateTime(dtLeaveRecords.Rows[j]["fromDate"]);
                DateTime toDate = Convert.ToDateTime(dtLeaveRecords.Rows[j]["toDate"]);
                // Rewrites the page-level dvActualLeaves filter to rows referencing this record's
                // Transno. GenerateReport has already copied its rows for this employee and sets a
                // new filter for the next one.
                if (IsActualLeave == true) dvActualLeaves.RowFilter = "RefTransNo=" + Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtLeaveRecords.Rows[j]["Transno"])));
                if (fromDate.Date < dtMonth.Date)
                    fromDate = dtMonth;

                for (; ; )
                {
                    isOnApprovalDay = false;

                    if (IsActualLeave == true)
                    {
                        for (int i = 0; i < dvActualLeaves.Count; i++)
                        {
                            LproDateFrom = Convert.ToDateTime(dvActualLeaves[i]["fromDate"]);
                            LprodateTo = Convert.ToDateTime(dvActualLeaves[i]["toDate"]);


                            // Compares day numbers only, so a referencing row covering days 3 to 5
                            // matches walked days 3, 4 and 5.
                            if (fromDate.Day >= LproDateFrom.Day && fromDate.Day <= LprodateTo.Day)
                            {
                                isOnApprovalDay = true;
                            }
                        }
                    }
                    if (isOnApprovalDay == false)
                        alLeaveDays.Add(fromDate.Day);

                    // The month-end test stops the walk on the last day even when toDate lies in a
                    // later month.
                    if (fromDate.Date == toDate.Date || dtMonthEnd.Date == fromDate.Date)
                        break;
                    fromDate = fromDate.AddDays(1).Date;
                }
            }

            // Second pass: one cell per day; the remark, class and flags are reset for every day.
            for (int j = 1; j <= dtMonth.AddMonths(1).Subtract(dtMonth).TotalDays; j++)
            {
                classValue = string.Empty;
                remark = string.Empty;
                ELPlnFlg1 = false;
                ELPlnFlg2 = false;
                isBirthDt = false;
                if (birthdate.Trim() != "")
                {
                    if (Convert.ToDateTime(birthdate).Day == j)
                    {
                        isBirthDt = true;
                        classValue = "";
                    }
                }

                // Records covering day j; the date is written in DateTime's default string form
                // between # signs, as DataView filters expect for dates.
                dvLeaves.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# and UtiFlag='N'";
                if (dvLeaves.Count > 0)
                {
                    for (int i = 0; i < dvLeaves.Count; i++)
                    {
                        // Chooses the remark by record kind, and only when that kind's legend
                        // checkbox is checked; a card punch row can match the first two branches
                        // as well.
                        if ((Convert.ToString(dvLeaves[i]["LeaveType"]) == "---" || Convert.ToString(dvLeaves[i]["Module"]) == "CardPunch") && chkActlLeaves.Checked == true)
                        {
                            // A remark that is exactly "0.5" is kept and the next one appended:
                            // "0.5" followed by a "Sick" remark gives "0.5, Sick". Any other
                            // existing remark is replaced.
                            remark = remark == "0.5" ? remark + ", " + Convert.ToString(dvLeaves[i]["Remark"]) : Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if ((Convert.ToString(dvLeaves[i]["LeaveType"]) == "O" || Convert.ToString(dvLeaves[i]["Module"]) == "CardPunch") && chkActualOD.Checked == true)
                        {
                            remark = remark == "0.5" ? remark + ", " + Convert.ToString(dvLeaves[i]["Remark"]) : Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "TravelDesk" && chkTravelDesk.Checked == true)
                        {
                            remark = Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "Training" && chkTraining.Checked == true)
                        {
                            remark = Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "Holiday" && chkPaidHoliday.Checked == true)
                        {
                            remark = Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "Holiday" && chkWeeklyOff.Checked == true)
                        {
                            remark = Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "CardPunch" && chkCardPunch.Checked == true)
                        {
                            remark = Convert.ToString(dvLeaves[i]["Remark"]);
                        }
                        else if (Convert.ToString(dvLeaves[i]["Module"]) == "Absent" && chkABSMark.Checked == true)
                        {
                            remark = remark == "" ? Convert.ToString(dvLeaves[i]["Remark"]) : "";
                        }
                        // The request date shown in the tooltip is the cell's own date in format
                        // 133, not an application date from the record.
                        requestDt = SpineCommon.GlobalFunctions.FormatDate(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, 133);
                        if (IsActualLeave == true)
                        {
                            isBirthDt = true;
                            // One else-if chain per record: a "---" leave type with a non-empty
                            // AppType is always actualLeave, even with AppType "WO" or "PH"; the
                            // WO and PH branches handle the other records.
                            if (Convert.ToString(dvLeaves[i]["LeaveType"]).Trim() == "---" && Convert.ToString(dvLeaves[i]["AppType"]).Trim() != string.Empty)
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|actualLeave";
                                }
                                else
                                {
                                    classValue = "actualLeave";
                                }
                            }
                            else if (Convert.ToString(dvLeaves[i]["LeaveType"]).Trim() == "O" && Convert.ToString(dvLeaves[i]["AppType"]).Trim() == string.Empty)
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|actual_OD";
                                }
                                else
                                {
                                    classValue = "actual_OD";
                                }
                            }
                            else if (Convert.ToString(dvLeaves[i]["AppType"]).Trim() == "WO")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    // A weekly off replaces an earlier actualLeave: "actualLeave"
                                    // becomes "actual_weeklyOff", while "actual_OD" becomes
                                    // "actual_OD|actual_weeklyOff".
                                    if (classValue.Contains("actualLeave"))
                                    {
                                        classValue = classValue.Replace("actualLeave", "actual_weeklyOff");
                                    }
                                    else
                                    {
                                        classValue = classValue + "|actual_weeklyOff";
                                    }
                                }
                                else
                                {
                                    classValue = "actual_weeklyOff";
                                }
                            }
                            else if (Convert.ToString(dvLeaves[i]["AppType"]).Trim() == "PH")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    if (classValue.Contains("actualLeave"))
                                    {
                                        classValue = classValue.Replace("actualLeave", "actual_paidHoliday");
                                    }
                                    else
                                    {
                                        classValue = classValue + "|actual_paidHoliday";
                                    }
                                }
                                else
                                {
                                    classValue = "actual_paidHoliday";
                                }
                            }
                            // Unlike the leave tests, a card punch needs both a CardPunch value of
                            // 1 or more and the "CardPunch" module.
                            if (Conversion.Val(Convert.ToString(dvLeaves[i]["CardPunch"])) >= 1 && Convert.ToString(dvLeaves[i]["Module"]).Trim() == "CardPunch")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|singleCardPunch";
                                }
                                else
                                {
                                    classValue = "singleCardPunch";
                                }
                            }
                            if (Convert.ToString(dvLeaves[i]["Module"]).Trim() == "Absent")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|Absent";
                                }
                                else
                                {
                                    classValue = "Absent";
                                }
                            }

                            if (Convert.ToString(dvLeaves[i]["Module"]).Trim() == "TravelDesk")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|lvPlnrTravelDesk";
                                }
                                else
                                {
                                    classValue = "lvPlnrTravelDesk";
                                }
                            }

                            if (Convert.ToString(dvLeaves[i]["Module"]).Trim() == "Training")
                            {
                                // For days after today, training counts when TT_WILLING is 1; for
                                // today and earlier, only when TT_ATTENDED is 1.
                                if (DateTime.Today < new DateTime(dtMonth.Year, dtMonth.Month, j).Date)
                                {
                                    if (Conversion.Val(Convert.ToString(dvLeaves[i]["TT_WILLING"])) == 1)
                                    {
                                        if (classValue.Trim() != string.Empty)
                                        {
                                            classValue = classValue + "|lvPlnrTraining";
                                        }
                                        else
                                        {
                                            classValue = "lvPlnrTraining";
                                        }
                                    }
                                }
                                else
                                {
                                    if (Conversion.Val(Convert.ToString(dvLeaves[i]["TT_ATTENDED"])) == 1)
                                    {
                                        if (classValue.Trim() != string.Empty)
                                        {
                                            classValue = classValue + "|lvPlnrTraining";
                                        }
                                        else
                                        {
                                            classValue = "lvPlnrTraining";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    remark = "";
                    requestDt = "";
                }

                // For EMP Planner Records
                bool PlannedAppr = false;
                // Planned records are checked only when a planned checkbox is on. dvLeaves still
                // carries this day's filter from above.
                if (chkLeavesPlaned.Checked == true || chkPlannedOD.Checked == true)
                {
                    bool actual = false;
                    bool actualOD = false;
                    if (dvLeaves.Count > 0)
                    {
                        for (int i = 0; i < dvLeaves.Count; i++)
                        {
                            // These flags keep an actual leave or actual OD remark from being
                            // replaced by a planned remark on the same day.
                            if (Convert.ToString(dvLeaves[i]["LeaveType"]) == "---" && chkActlLeaves.Checked == true)
                            {
                                actual = true;
                            }
                            else if (Convert.ToString(dvLeaves[i]["LeaveType"]) == "O" && chkActualOD.Checked == true)
                            {
                                actualOD = true;
                            }
                        }
                    }
                    DataView dv = new DataView(dtEmpLeavePlanned);
                    dv.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# ";
                    if (dv.Count > 0)
                    {
                        for (int i = 0; i < dv.Count; i++)
                        {
                            if (Convert.ToString(dv[i]["PlannerType"]).Trim() == "1")
                            {
                                // Always prefixes "|", so a day with no earlier class becomes
                                // "|plannedLeave"; the icon test uses Contains, so that still
                                // matches.
                                classValue = classValue + "|plannedLeave";
                                if (actual == false)
                                {
                                    remark = Convert.ToString(dv[i]["Remark"]);
                                }
                            }
                            if (Convert.ToString(dv[i]["PlannerType"]).Trim() == "2")
                            {
                                classValue = classValue + "|planned_OD";
                                if (actualOD == false)
                                {
                                    remark = Convert.ToString(dv[i]["Remark"]);
                                }
                            }
                        }
                    }
                }


                // For Pending TimeSheet Pending OtherExpense Record
                if (chkTimeSheet.Checked == true || chkExpense.Checked == true)
                {
                    // Pending markers are considered only when the timesheet or expense checkbox
                    // is on.
                    int TotalLeave = 0;
                    string AppType = "";
                    // Reads the record table directly, so it covers rows with any UtiFlag value.
                    DataView dv = new DataView(dtLeaveRecords);
                    dv.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# ";
                    if (dv.Count > 0)
                    {
                        for (int i = 0; i < dv.Count; i++)
                        {
                            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[i]["CardPunch"]))) > 0)
                            {
                                // The last covering row with a positive CardPunch becomes
                                // TotalLeave; AppType keeps the last "WO" or "PH" seen.
                                TotalLeave = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[i]["CardPunch"])));
                            }
                            if (Convert.ToString(dv[i]["AppType"]) == "WO" || Convert.ToString(dv[i]["AppType"]) == "PH")
                            {
                                AppType = Convert.ToString(dv[i]["AppType"]);
                            }
                        }
                    }
                    if (TotalLeave >= 1 && (AppType != "WO" && AppType != "PH"))
                    {
                        // Only past days get pending markers, and only in actual-leave mode.
                        if (new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && IsActualLeave == true)
                        {
                            if (Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y")
                            {
                                // dv[0] exists because TotalLeave is at least 1 only when a
                                // covering row was found. The expense group and timesheet checks
                                // choose between both markers, the expense marker alone, or the
                                // timesheet marker alone.
                                if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == true)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|pendingTimesheet|pendingExpense";
                                    }
                                    else
                                    {
                                        classValue = "pendingTimesheet|pendingExpense";
                                    }
                                }
                                else if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == false)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|pendingExpense";
                                    }
                                    else
                                    {
                                        classValue = "pendingExpense";
                                    }
                                }
                                else if (objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == 0 && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) == true)
                                {
                                    if (classValue.Trim() != string.Empty)
                                    {
                                        classValue = classValue + "|pendingTimesheet";
                                    }
                                    else
                                    {
                                        classValue = "pendingTimesheet";
                                    }
                                }
                            }
                            else if (Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "N")
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|pendingTimesheet";
                                }
                                else
                                {
                                    classValue = "pendingTimesheet";
                                }
                            }
                            else if (Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "N" && objOthExp.getEmpExpenseGroupID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dv[0]["emp_code"])))) != 0)
                            {
                                if (classValue.Trim() != string.Empty)
                                {
                                    classValue = classValue + "|pendingExpense";
                                }
                                else
                                {
                                    classValue = "pendingExpense";
                                }
                            }
                        }
                    }
                    else
                    {
                        // Days without a card punch, or with a weekly off or paid holiday, get
                        // pending markers only if a PlannerType "3" or "4" record covers them.
                        PlannedAppr = false;
                        DataView dvPlanned = new DataView(dtEmpLeavePlanned);
                        dvPlanned.RowFilter = "fromDate <= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# And toDate >= #" + new DateTime(dtMonth.Year, dtMonth.Month, j).Date + "# ";
                        if (dvPlanned.Count > 0)
                        {
                            for (int i = 0; i < dvPlanned.Count; i++)
                            {
                                if (Convert.ToString(dvPlanned[i]["PlannerType"]).Trim() == "4")
                                {
                                    PlannedAppr = true;
                                }
                                else if (Convert.ToString(dvPlanned[i]["PlannerType"]).Trim() == "3")
                                {
                                    PlannedAppr = true;
                                }
                            }
                        }
                        if (PlannedAppr == true)
                        {
                            if (ELPlnFlg1 == false && ELPlnFlg2 == false && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date)
                            {
                                // This branch replaces classValue outright, dropping any leave or
                                // planned classes set earlier for the day.
                                classValue = "pendingTimesheet|pendingExpense";
                            }
                            else if (ELPlnFlg1 == false && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "N" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, mEmpCode) == true)
                            {
                                // Appended without a separator: "|plannedLeave" becomes
                                // "|plannedLeavependingTimesheet". Icons are chosen with Contains,
                                // so both names are still found.
                                classValue = classValue + "pendingTimesheet";
                            }
                            else if (ELPlnFlg1 == false && ELPlnFlg2 == true && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && ObjTimeSheet.CheckTSWeekDefAndProjAssigned(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, mEmpCode) == true)
                            {
                                classValue = classValue + "pendingTimesheet";
                            }
                            else if (ELPlnFlg2 == false && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "N" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && objOthExp.getEmpExpenseGroupID(mEmpCode) != 0)
                            {
                                classValue = classValue + "pendingExpense";
                            }
                            else if (ELPlnFlg2 == false && ELPlnFlg1 == true && Convert.ToString(hdnShowPendingExpense.Value ?? "") == "Y" && Convert.ToString(hdnShowPendingTimeSheet.Value ?? "") == "Y" && new DateTime(dtMonth.Year, dtMonth.Month, j).Date < DateTime.Today.Date && objOthExp.getEmpExpenseGroupID(mEmpCode) != 0)
                            {
                                classValue = classValue + "pendingExpense";
                            }
                        }
                    }
                }

                // Final Bind
                if (requestDt != "")
                {
                    // Opens the cell's title with the request date when the day had covering
                    // records.
                    htmloutput.Append("<td title='");
                    htmloutput.Append("Request Date: ");
                    htmloutput.Append(requestDt);
                }
                else
                {
                    htmloutput.Append("<td title='");
                }
                if (remark.Trim() != "")
                {
                    if (requestDt == "")
                    {
                        // A remark can come only from a planned record on a day with no covering
                        // actual record; the date is computed here so the title and the swipe
                        // data-Dt below are not empty.
                        requestDt = SpineCommon.GlobalFunctions.FormatDate(new DateTime(dtMonth.Year, dtMonth.Month, j).Date, 133);
                        htmloutput.Append("Request Date: ");
                        htmloutput.Append(requestDt);
                    }
                    htmloutput.Append(" Remark: ");
                    htmloutput.Append(HttpUtility.HtmlEncode(remark));
                }
                htmloutput.Append("' data-date='");
                htmloutput.Append(j);
                htmloutput.Append("'");
                // Supervisors with swipe details enabled get the clsApplySwipe class and the day's
                // date and employee code as data attributes.
                if (Convert.ToString(hdnShowSwipeDtls.Value ?? "") == "Y" && Convert.ToString(hdnSupervisor.Value ?? "") == "1")
                {
                    htmloutput.Append(" class='clsApplySwipe' data-Dt='");
                    htmloutput.Append(requestDt);
                    htmloutput.Append("'");
                    htmloutput.Append(" data-id = '");
                    htmloutput.Append(mEmpCode);
                    htmloutput.Append("'");
                }
                htmloutput.Append(">");

                // At most one icon per cell: the first class found in this fixed order whose
                // checkbox is checked wins. With "actual_weeklyOff|singleCardPunch", chkWeeklyOff
                // on gives the couch icon; with it off and chkCardPunch on, the hand icon.
                if (classValue.Contains("actualLeave") && chkActlLeaves.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-umbrella-beach'></i> ");
                }
                else if (classValue.Contains("plannedLeave") && chkLeavesPlaned.Checked == true)
                {
                    htmloutput.Append(" <i class='far fa-calendar-plus'></i> ");
                }
                else if (classValue.Contains("actual_OD") && chkActualOD.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-walking'></i> ");
                }
                else if (classValue.Contains("planned_OD") && chkPlannedOD.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-running'></i> ");
                }
                else if (classValue.Contains("actual_paidHoliday") && chkPaidHoliday.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-money-bill-wave'></i> ");
                }
                else if (classValue.Contains("actual_weeklyOff") && chkWeeklyOff.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-couch'></i> ");
                }
                else if (classValue.Contains("singleCardPunch") && chkCardPunch.Checked == true)
                {
                    htmloutput.Append(" <i class='far fa-hand-point-up'></i> ");
                }
                else if (classValue.Contains("lvPlnrTravelDesk") && chkTravelDesk.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-atlas'></i> ");
                }
                else if (classValue.Contains("lvPlnrTraining") && chkTraining.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-user-graduate'></i> ");
                }
                else if (classValue.Contains("Absent") && chkABSMark.Checked == true)
                {
                    htmloutput.Append(" <i class='fa fa-ban'></i> ");
                }
                else if (classValue.Contains("pendingTimesheet") && chkTimeSheet.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-history'></i> ");
                }
                else if (classValue.Contains("pendingExpense") && chkExpense.Checked == true)
                {
                    htmloutput.Append(" <i class='fas fa-rupee-sign'></i> ");
                }

                htmloutput.Append("</td>");
            }
            return htmloutput.ToString();
        }
        catch (Exception ex)
        {
            // Any failure sends the user to the error page; the empty string only ends the method.
            ReturnToErrorPage(ex);
            return "";
        }
    }

    #endregion
    #endregion
}
