/*
 * Lets an "emp" or "hod" caller fill one time sheet period, and lets an approver approve or reject
 * it. On the first request Page_Load copies the time sheet settings and a decoded "paralist" query
 * value into hidden fields. It then calls btnFill_Click, which binds the weekly grid GridView2
 * (its footer filled by totalHrs from the attendance report) and the per-entry grid GridView1.
 * btnSaveDetailEntry_Click saves entries, first creating the sheet master through SaveSheet if
 * none exists, and btnSubmitActual_Click submits through SaveSheet(true). A new page object serves
 * each request, so state passed between handlers lives in hidden fields and controls; member
 * fields only carry data within one request.
 */
#region using ...
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using System.Linq;
using SpineCommon;
using HRUserSetup;
using SpineWorkFlow;
using BridaFen;
using Microsoft.VisualBasic;
#endregion


public partial class TSEntry : System.Web.UI.Page
{
    #region Member_Variables
    /// <summary>
    /// Cell indexes of the detail entry grid GridView1. They are used by its RowDataBound, its
    /// selection handler, the delete handlers and btnSaveDetailEntry_Click, which reads the footer
    /// cell at cworkHrs as the running total of work hours. They have to follow the grid's column
    /// order: cSrNo holds the serial number that edits and deletes send back, and cToTime equals
    /// the literal index 9 that fillDetailEntryGrid checks for open entries.
    /// </summary>
    const int cchk = 0;
    const int cEdit = 1;
    const int cSrNo = 2;
    const int cSheetMastId = 3;
    const int cProjId = 4;
    const int cProjectName = 5;
    const int cEffectiveDt = 6;
    const int cActualDt = 7;
    const int cFromTime = 8;
    const int cToTime = 9;
    const int cworkHrs = 10;
    const int cTSRemark = 11;
    const int cInvoiceable = 12;
    const int cItemVal = 13;
    const int cGroupId = 14;
    /// <summary>
    /// Recreated with new before nearly every use, so it carries nothing between handlers.
    /// SaveSheet reads SheetMastId back from it after saving to learn a new master's id.
    /// setIfSingleProject is the exception: it uses the instance that the calling group handler has
    /// just created.
    /// </summary>
    SpineAttendance.TimeSheet objSheet = null;
    TextBox txtObj = null;
    RangeValidator objRangeVali = null;
    /// <summary>
    /// Used only by FillDailyAttendanceDetails to fetch the attendance report.
    /// </summary>
    SpineAttendance.DailyAttendance objAtten = null;
    /// <summary>
    /// Filled with the time sheet settings only on the first request in Page_Load and again when
    /// GridView2's footer binds. On other postbacks it stays null, which is why every setting
    /// needed later is copied into a hidden field.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Shared DataSet whose content depends on the last writer. FillDailyAttendanceDetails stores
    /// the attendance report here for totalHrs, and the group dropdown handlers store the group
    /// lists here for setIfSingleProject. Because the field starts null on each request, totalHrs
    /// only finds attendance data when FillDailyAttendanceDetails ran earlier in the same request.
    /// </summary>
    DataSet ds = null;
    /// <summary>
    /// Name of the last group level found empty during a cascade. bindGroupDDL clears it and
    /// setIfSingleProject sets or reads it, so it only links calls made within one handler.
    /// </summary>
    private string strProjectGroup = "";
    /// <summary>
    /// Client onchange script for drpSearch, built on the first request.
    /// </summary>
    StringBuilder sbFunc = new StringBuilder();
    /// <summary>
    /// Reused by DispTotalHrsUsed for the summary table HTML and by btnPrint_Click for the report
    /// parameter list.
    /// </summary>
    private StringBuilder sb = null;
    private StringBuilder sb1 = null;
    /// <summary>
    /// Dates on which entry is allowed for the period. btnFill_Click loads it just before GridView2
    /// is bound, so RowDataBound can make the other days read-only. It is null on any request where
    /// btnFill_Click has not run, which is why its dates are also kept in
    /// hdnDayTypeWorkingValidDates.
    /// </summary>
    DataTable dtDATypeHoliday = null;
    /// <summary>
    /// Set by drpSearch_SelectedIndexChanged before it calls btnSave_Click, so SaveSheet does not
    /// show the already-submitted message during that automatic save.
    /// </summary>
    bool isCallfromDDl = false;

    #endregion

    #region Page_Events

    /// <summary>
    /// Clears messages on every request but does the real setup only on the first one: settings,
    /// query parameters, button states for the caller's role, then both grids through
    /// btnFill_Click. Any exception sends the user to the error page with a redirect that does not
    /// end the response, so the rest of the page lifecycle still runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblMsgBtm.Text = lblErrMsgBtm.Text = lblErrMsgDetailBtm.Text = string.Empty;
        // Registered on every request, postbacks included, so custLoad runs again after each
        // postback.
        ScriptManager.RegisterStartupScript(Page, this.Page.GetType(), "text", "custLoad();", true);
        int I = 0;
        try
        {
                if (IsPostBack == false)
                {
                    lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
                    General.GetCurrentEmp();
                    // The menu key is kept as "mnusr=value" in hdnBackPageMnu, and every redirect
                    // back to a list or report page appends it.
                    if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    {
                        hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                    }

                    txtTSRemark.Attributes.Add("onkeyUp", "keyPressChk('" + txtTSRemark.ClientID + "')");
                    txtRemark.Attributes.Add("onkeyup", "keyPressChk2('" + txtRemark.ClientID + "')");
                    // The onchange script cancels the change when validateGrid() fails on the
                    // client. It restores the index saved in hdnPrevDrpSearch and returns false,
                    // so no postback happens. drpSearch_SelectedIndexChanged keeps
                    // hdnPrevDrpSearch current after each accepted change.
                    sbFunc.Append("if(validateGrid()==false) {");
                    sbFunc.Append("document.getElementById(parntId + 'TabContainer1_tabPnlSummary_drpSearch').selectedIndex=");
                    sbFunc.Append("document.getElementById(parntId + 'hdnPrevDrpSearch').value; ");
                    sbFunc.Append("return false; }");
                    drpSearch.Attributes.Add("onchange", sbFunc.ToString());
                    drpSearch.Attributes.Add("onchange", sbFunc.ToString());
                    // Settings are read once here. Each value later code needs is copied into a
                    // hidden field so it survives postbacks, when objUserSetUp is null again.
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetTimeSheetSett();
                    hdnDefaultServerTimeMode.Value = Convert.ToString(objUserSetUp.TSSysTimeForFilling ?? "");
                    hdnTimesheetAutoApprove.Value = Convert.ToString(objUserSetUp.TimesheetAutoApprove ?? "");
                    hdnDayTypeWorking.Value = objUserSetUp.DayTypeWorking;
                    hdnShowDetailView.Value = objUserSetUp.ShowDetailView;
                    // ShowActiveProject is stored encoded; btnFill_Click, fillDetailEntryGrid and
                    // setIfSingleProject each decode it with General.DecodeData before use.
                    hdnShowActiveProject.Value = General.EncodeData(Convert.ToString(objUserSetUp.ShowActiveProject ?? ""));
                    hdnTSMandatoryRemark.Value = Convert.ToString(objUserSetUp.TSMandatoryRemark ?? "");
                    // A mandatory remark adds an asterisk to the label; btnSaveDetailEntry_Click
                    // enforces the rule through hdnTSMandatoryRemark.
                    if (Convert.ToString(hdnTSMandatoryRemark.Value ?? "") == "Y")
                    {
                        Label9.Text = "Remark *";
                    }
                    // With the detail view off, only the weekly summary tab is offered. With it
                    // on, the detail tab opens first, and that choice drives the next check,
                    // because chkHideRowsWithZeroValue is ticked only when tab index 1 is active.
                    if (Convert.ToString(hdnShowDetailView.Value ?? "") == "N")
                    {
                        tabPnlDetail.Visible = false;
                    }
                    else
                    {
                        TabContainer1.ActiveTab = tabPnlDetail;
                    }
                    Label2.Text = Convert.ToString(objUserSetUp.TSGrpCaption ?? "");
                    if (TabContainer1.ActiveTabIndex == 1)
                    {
                        chkHideRowsWithZeroValue.Checked = true;
                    }
                    else
                    {
                        chkHideRowsWithZeroValue.Checked = false;
                    }

                    //show or hide Effective Date and From Time/To Time as per setup
                    hdnTSShowEffectiveDate.Value = Convert.ToString(objUserSetUp.TSShowEffectiveDate ?? "");
                    hdnTSShowFrmTimeToTime.Value = Convert.ToString(objUserSetUp.TSShowFrmTimeToTime ?? "");
                    // System-time filling takes from and to times from the clock, so it cannot
                    // work while those times are hidden. In that case the page hides trMain and
                    // returns before the query parameters are read and before any grid is filled.
                    if (hdnDefaultServerTimeMode.Value == "Y" && hdnTSShowFrmTimeToTime.Value != "Y")
                    {
                        trMain.Visible = false;
                        Message.ShowError_UP(this, "* Set up 'Show From Time/To Time while filling Time Sheet' should be opted when 'Consider system time for filling time sheet' setup is opted.<br/>Contact your administrator for more details.", "Error");
                        return;
                    }//end if(hdnDefaultServerTimeMode.Value =="Y" && hdnTSShowFrmTimeToTime.Value != "Y")
                    // hdnDateCaption names the date in the message from
                    // SetDefaultServerDateTimeMode. When the effective date is hidden,
                    // btnSaveDetailEntry_Click copies the actual date into the effective date box
                    // before its checks.
                    if (hdnTSShowEffectiveDate.Value == "Y")
                    {
                        hdnDateCaption.Value = "Effective date";
                        noteEffectiveDate.Visible = true;
                        trEffectiveDate.Style.Add("visibility", "visible");
                    }
                    else//end if(hdnTSShowEffectiveDate.Value == "Y")
                    {
                        hdnDateCaption.Value = "Actual date";
                        noteEffectiveDate.Visible = false;
                        trEffectiveDate.Style.Add("visibility", "collapse");
                    }
                    // When from and to times are shown, work hours are derived from them, so the
                    // hours box is disabled. Otherwise the user types the hours directly into it.
                    if (hdnTSShowFrmTimeToTime.Value == "Y")
                    {
                        trTime.Visible = true;
                        txtWorkHours.Enabled = false;
                        addOn1.Visible = false;
                    }//end if(hdnTSShowFrmTimeToTime.Value == "Y")
                    else
                    {
                        trTime.Visible = false;
                        txtWorkHours.Enabled = true;
                        txtWorkHours.Style.Add("background-color", "white !important");
                    }//end else
                    // The tabs stay hidden until btnFill_Click binds GridView2 successfully.
                    TabContainer1.Visible = false;
                    // Values "0" and "1" are what btnSaveDetailEntry_Click stores as Invoiceable
                    // and what GridView1_SelectedIndexChanged restores from the Yes/No text.
                    drpInvoiceable.Items.Clear();
                    drpInvoiceable.Items.Add(new ListItem("No", "0"));
                    drpInvoiceable.Items.Add(new ListItem("Yes", "1"));
                    // Tells GridView2_RowDataBound to write date captions at the next header
                    // binding. Every path that rebinds GridView2 for new captions resets it to "0"
                    // first.
                    hdnHeadFlag.Value = "0";
                    btnFill.Enabled = true;
                    ImageButton2.Enabled = true;
                    string paralist = Request["paralist"] != "" ? General.DecodeData(Request["paralist"]) : "";
                    //callfrom,sheetid,editmode,empcode,submittohod1
                    if (paralist != "")
                    {
                        // Splitting on both '$' and '=' makes keys and values alternate, each
                        // value directly after its key. For example, "$callfrom=emp$sheetid=5$"
                        // gives "", "callfrom", "emp", "sheetid", "5", "". Keys are matched in
                        // lower case, values are taken as written, and tokens matching no case
                        // fall through the switch.
                        string[] arrList = paralist.Split(new char[] { '$', '=' });//$view=zzyy$
                        for (I = 0; I < arrList.Length; I++)
                        {
                            string strFilter = arrList[I].ToLower();
                            switch (strFilter)
                            {
                                case "callfrom":
                                    hdnCallFrom.Value = arrList[I + 1];
                                    break;
                                case "sheetid":
                                    hdnSheetId.Value = arrList[I + 1];
                                    break;
                                case "sheetdesc":
                                    txtSheet.Text = arrList[I + 1];
                                    lblTimesheetDetails.Text = "<b>" + txtSheet.Text + "</b>";
                                    lblTimesheetSummary.Text = lblTimesheetDetails.Text;
                                    break;
                                case "editmode":
                                    hdnFlag.Value = arrList[I + 1];
                                    break;
                                case "sheetmastid":
                                    hdnSheetMastId.Value = arrList[I + 1];
                                    break;
                                case "empname":
                                    lblHeading.Text = lblHeading.Text + " - " + arrList[I + 1];
                                    break;
                                case "emptcode":
                                    lblHeading.Text = lblHeading.Text + "-" + arrList[I + 1];
                                    break;
                                case "empcode":
                                    hdnEmpcode.Value = arrList[I + 1];
                                    break;
                                case "submittohod1":
                                    hdnSubmitToHOD1.Value = arrList[I + 1];
                                    break;
                                case "appstatus":
                                    hdnAppStatus.Value = arrList[I + 1];
                                    break;
                                case "remark":
                                    txtRemark.Text = arrList[I + 1].Trim();
                                    break;
                                case "issubmit":  //if coming from  remark formURL is passed with issubmit as N/Y means conditional editability
                                    // A value of "N" forces read-only mode by clearing hdnFlag. It
                                    // also sets hdnHidePrint, so LockDetailEntry keeps the print
                                    // button hidden.
                                    if (arrList[I + 1] == "N")
                                    {
                                        hdnFlag.Value = "0";
                                        hdnHidePrint.Value = "Y";
                                    }
                                    break;
                            }
                        }

                        // txtSheet ends up as "description-id", and SaveSheet and btnFill_Click
                        // read the sheet id back as the second '-' segment. For example, sheetdesc
                        // "June" with sheetid "7" gives "June-7", whose segments are "June" and
                        // "7", so the description itself must hold no '-'.
                        if (hdnSheetId.Value != "0")
                        {
                            txtSheet.Text = txtSheet.Text + "-" + hdnSheetId.Value;
                        }
                        cboStatus.Items.Clear();
                        // Callers "emp" and "hod" fill the sheet; any other callfrom value takes
                        // the approver branch below.
                        if ((Convert.ToString(hdnCallFrom.Value) == "emp") || (Convert.ToString(hdnCallFrom.Value) == "hod"))
                        {
                            pnlInst.Visible = true;
                            if (Convert.ToString(hdnCallFrom.Value) == "emp")
                            {
                                // An employee always works on their own sheet: the signed-in
                                // employee's code replaces any empcode from paralist.
                                hdnFilterCond.Value = Convert.ToString(General.GetCurrentEmp());
                                hdnEmpcode.Value = Convert.ToString(hdnFilterCond.Value);
                            }
                            if (Convert.ToString(hdnEmpcode.Value ?? "") != "")
                            {
                                hdnEncodeEmpcode.Value = General.EncodeData(hdnEmpcode.Value);
                            }
                            // The join date drives two later rules: GridView2 cells before it are
                            // disabled, and btnSaveDetailEntry_Click refuses earlier dates.
                            hdnEmpDo_JoinDate.Value = TimeSheet.GetEmployeeDo_JoinDate(hdnEmpcode.Value, Convert.ToString(Session["Provider"]));
                            // The only status a filler can save is "In Process", which SaveSheet
                            // maps to "I", so the status list is hidden.
                            cboStatus.Items.Add("In Process");
                            cboStatus.Text = "In Process";
                            cboStatus.Visible = false;
                            lblApprStatus.Visible = false;
                            // The status passed in paralist is shown as given; with none, the
                            // status rows are hidden.
                            lblReqStatusDetail.Text = lblReqStatus.Text = hdnAppStatus.Value;
                            if (hdnAppStatus.Value.Trim() == string.Empty)
                            {
                                trStatus.Visible = tdStatusSummary.Visible = false;
                            }
                            txtRemark.Visible = false;
                            lblRemark.Visible = false;

                            // Button rules for fillers. With editmode "1" on a sheet already
                            // submitted (submittohod1 "1"), both buttons are disabled. With
                            // editmode "1" otherwise, Save is enabled and Submit is enabled only
                            // when the sheet id is not "0". Any other editmode disables both.
                            if (hdnFlag.Value == "1")
                            {
                                if (hdnSubmitToHOD1.Value == "1")
                                {
                                    btnSubmit.Enabled = false;
                                    btnSave.Enabled = false;
                                }
                                else
                                {
                                    if (hdnSheetId.Value == "0")
                                    {
                                        btnSubmit.Enabled = false;
                                    }
                                    else
                                    {
                                        btnSubmit.Enabled = true;
                                    }
                                    btnSave.Enabled = true;
                                }
                            }
                            else
                            {
                                btnSubmit.Enabled = false;
                                btnSave.Enabled = false;
                            }
                            // With the detail view on, hours are entered through detail entries,
                            // so the weekly Save and Cancel buttons are hidden.
                            if (Convert.ToString(hdnShowDetailView.Value ?? "") == "Y")
                            {
                                btnSave.Visible = false;
                                btnCancel.Visible = false;
                            }
                            if (Convert.ToString(hdnShowDetailView.Value ?? "") == "N" && hdnSheetMastId.Value == "0")// if detail entry is not there and Sheetmast is not there then we allow to attempt save
                            {
                                btnSave.Enabled = true;
                            }
                        }//end if (Convert.ToString(hdnCallFrom.Value) == "emp")
                        else
                        {
                            //approver: show application status and status selection
                            lblReqStatus.Text = string.Empty;
                            cboStatus.Visible = true;
                            lblApprStatus.Visible = true;
                            // Approvers pick Approved or Rejected, which SaveSheet maps to "A" and
                            // "R". Their Save is enabled only when editmode is "1".
                            cboStatus.Items.Add("Approved");
                            cboStatus.Items.Add("Rejected");
                            cboStatus.Text = "Approved";
                            txtRemark.Visible = true;
                            lblRemark.Visible = true;
                            btnSubmit.Visible = false;
                            if (hdnFlag.Value == "1")
                            {
                                btnSave.Enabled = true;
                            }
                            else
                            {
                                btnSave.Enabled = false;
                            }
                        }
                        // An existing master is loaded so its application date and time are kept
                        // in hidden fields. SaveSheet sends them back unchanged when an approver
                        // saves.
                        if (hdnSheetMastId.Value != "0")
                        {
                            objSheet = new TimeSheet();
                            objSheet.FillTimeSheetMast(Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")));

                            hdnAppDate.Value = Convert.ToString(objSheet.AppDate);
                            hdnAppTime.Value = Convert.ToString(objSheet.AppTime);

                            // The fill controls are hidden, and btnFill_Click is called directly
                            // with this handler's sender and arguments to bind both grids.
                            ImageButton2.Visible = false;
                            btnFill.Visible = false;
                            btnFill_Click(sender, e);
                            // The status text is requested as "emp" only for the employee; "hod"
                            // callers and approvers both ask with "hod".
                            SpineWorkFlow.WorkFlowRules objWFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                            if (hdnCallFrom.Value == "emp")
                            {
                                ltrApplicationStatus.Text = objWFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TimeSheet), "emp");
                            }
                            else
                            {
                                ltrApplicationStatus.Text = objWFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TimeSheet), "hod");
                            }
                            // btnFill_Click has already bound the grid by this point, so ticking
                            // the checkbox only affects later rebinds. The hidezerorows client
                            // script hides the zero rows in this response.
                            if (hdnCallFrom.Value != "emp")
                            {
                                trStatus.Visible = tdStatusSummary.Visible = false;
                                chkHideRowsWithZeroValue.Checked = true;
                                ClientScript.RegisterStartupScript(this.GetType(), "hiderows", "hidezerorows();", true);
                            }
                        }
                        else
                        {
                            // A new sheet is filled with master id 0. With nothing saved yet, the
                            // hide-zero option is not offered.
                            hdnSheetMastId.Value = "0";
                            btnFill_Click(sender, e);
                            chkHideRowsWithZeroValue.Visible = false;
                        }
                    }//if (paralist != "")
                    // Runs after the fill so GridView1 already holds its rows when LockDetailEntry
                    // decides whether Delete is visible.
                    LockDetailEntry();
                    objSheet = new TimeSheet();
                    // Looks up the employee's project department id, which is 0 when hdnEmpcode is
                    // empty because Conversion.Val gives 0. It is kept for every group list query.
                    hdnProjectDeptID.Value = Convert.ToString(objSheet.GetPojectDeptID(Convert.ToInt32(Conversion.Val(hdnEmpcode.Value ?? "")), 0));
                    // Captions for group levels two to five go into hidden fields because the
                    // cascade handlers run on postbacks, when objUserSetUp is null.
                    hdnGrpAcc1Caption.Value = Convert.ToString(objUserSetUp.TSGrpAcc1Caption ?? "");
                    hdnGrpAcc2Caption.Value = Convert.ToString(objUserSetUp.TSGrpAcc2Caption ?? "");
                    hdnGrpAcc3Caption.Value = Convert.ToString(objUserSetUp.TSGrpAcc3Caption ?? "");
                    hdnGrpAcc4Caption.Value = Convert.ToString(objUserSetUp.TSGrpAcc4Caption ?? "");
                    hdnGrpAcc5Caption.Value = Convert.ToString(objUserSetUp.TSGrpAcc5Caption ?? "");
                    // Only level 1 can start visible; the change handlers reveal the lower levels.
                    drpGroupAccNo2.Visible = false;
                    drpGroupAccNo3.Visible = false;
                    drpGroupAccNo4.Visible = false;
                    drpGroupAccNo5.Visible = false;
                    ds = new DataSet();
                    // hdnProjectFilter is set by btnFill_Click, so this first-level query sees the
                    // employee's projects only after the fill above; without a paralist it is
                    // empty. The result names its table after the level argument, here
                    // "GroupAccNo1".
                    ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo1", "", "", "", "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
                    if (ds != null)
                    {
                        // With no first-level values the dropdown is hidden, and no change handler
                        // can reveal the levels below it.
                        if (ds.Tables["GroupAccNo1"].Rows.Count > 0)
                        {
                            lblGroupAccNo1.Text = Convert.ToString(objUserSetUp.TSGrpAcc1Caption ?? "");
                            bindGroupDDL(drpGroupAccNo1, ds, "GroupAccNo1");
                        }
                        else
                        {
                            drpGroupAccNo1.Visible = false;
                        }
                    }

                    // Only approvers get the option to show weekly values in hours.minutes form.
                    if (hdnCallFrom.Value == "approver")
                    {
                        chkConvertDataInTime.Visible = true;
                    }
                }//end if (IsPostBack == false)
            MaintainScrollPositionOnPostBack = true;
        }
        catch (Exception ex)
        {
            // Every handler here uses the same pattern: store the exception globally for the error
            // page and redirect without ending the response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// A page theme can only be set during PreInit, so it is loaded here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Gridview RowDataBound
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int I = 0;
        int j = 0;
        TextBox txtObj = null;
        RangeValidator objRangeVali = null;
        try
        {
            // RowIndex is -1 for the footer as well as the header, so this branch runs for both.
            // hdnHeadFlag limits caption writing to the first of them, the header, which stops the
            // footer's cells being overwritten with dates.
            if (e.Row.RowIndex == -1)
            {
                e.Row.Cells[0].Visible = false;// Hidden field is in caption
                e.Row.Cells[1].Width = new Unit(250, UnitType.Pixel);
                if (hdnHeadFlag.Value == "0")
                {
                    for (I = 0; I < e.Row.Cells.Count; I++)
                    {
                        if (I > 1)
                        {
                            // For example, a period from the 1st to the 5th fills cells 2 to 6
                            // with those dates. Cells 7 and 8 fall past the end, get the text
                            // "hidden" and are hidden; the footer checks for that text later.
                            if (Convert.ToDateTime(hdnFromDt.Value).AddDays(j) <= Convert.ToDateTime(hdnToDt.Value))
                            {
                                e.Row.Cells[I].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(hdnFromDt.Value).AddDays(j), 6);
                                // The tooltip keeps the plain date before the weekday is appended.
                                // SetInTimeOutTime and DispTotalHrsUsed find a day's column by
                                // comparing the entry date text with this tooltip.
                                e.Row.Cells[I].ToolTip = e.Row.Cells[I].Text;
                                // Appends the short weekday name below the date, with weeks
                                // counted from Sunday.
                                e.Row.Cells[I].Text = e.Row.Cells[I].Text + "<br><center>" + DateAndTime.WeekdayName(Convert.ToInt32(DateAndTime.Weekday(Convert.ToDateTime(hdnFromDt.Value).AddDays(j), Microsoft.VisualBasic.FirstDayOfWeek.Sunday)), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday) + "</center>";
                                e.Row.Cells[I].Width = new Unit(65, UnitType.Pixel);
                            }
                            else
                            {
                                e.Row.Cells[I].Text = "hidden";
                                e.Row.Cells[I].Visible = false;
                            }
                            j++;
                        }//end if(I>1)
                    }//end for
                    hdnHeadFlag.Value = "1";
                }//end if(hdnHeadFlag.Value=="0")
            }//end if(e.Row.RowIndex  == -1)
            else if (e.Row.RowIndex > -1)
            {
                TextBox txtWeek1 = (TextBox)e.Row.FindControl("txtWeek1");
                TextBox txtWeek2 = (TextBox)e.Row.FindControl("txtWeek2");
                TextBox txtWeek3 = (TextBox)e.Row.FindControl("txtWeek3");
                TextBox txtWeek4 = (TextBox)e.Row.FindControl("txtWeek4");
                TextBox txtWeek5 = (TextBox)e.Row.FindControl("txtWeek5");
                TextBox txtWeek6 = (TextBox)e.Row.FindControl("txtWeek6");
                TextBox txtWeek7 = (TextBox)e.Row.FindControl("txtWeek7");
                // Each day box recalculates totals on the client through calTotal with its column
                // index. getcolindex finds the index from the header caption, so for visible days
                // it returns the cell's own index, 2 to 8.
                txtWeek1.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[2].Text) + "')");
                txtWeek2.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[3].Text) + "')");
                txtWeek3.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[4].Text) + "')");
                txtWeek4.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[5].Text) + "')");
                txtWeek5.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[6].Text) + "')");
                txtWeek6.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[7].Text) + "')");
                txtWeek7.Attributes.Add("onchange", "calTotal(this,'" + getcolindex(GridView2, GridView2.HeaderRow.Cells[8].Text) + "')");

                // In detail view the weekly cells are read-only because hours come from detail
                // entries.
                if (Convert.ToString(hdnShowDetailView.Value ?? "") == "Y")
                {
                    txtWeek1.Enabled = false;
                    txtWeek2.Enabled = false;
                    txtWeek3.Enabled = false;
                    txtWeek4.Enabled = false;
                    txtWeek5.Enabled = false;
                    txtWeek6.Enabled = false;
                    txtWeek7.Enabled = false;
                    txtWeek1.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek2.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek3.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek4.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek5.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek6.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    txtWeek7.BackColor = System.Drawing.Color.FromName("#EEEEEE");

                }//end if(Convert.ToString(hdnShowDetailView.Value ?? "") == "Y")

                e.Row.Cells[0].Visible = false;// Hidden field is in caption
                for (I = 0; I < e.Row.Cells.Count; I++)
                {
                    if (I > 1)
                    {
                        if (Convert.ToDateTime(hdnFromDt.Value).AddDays((I - 2)) <= Convert.ToDateTime(hdnToDt.Value))
                        {
                            // Takes the TextBox as the template cell's second control and shows
                            // its value with two decimals, so empty or non-numeric text shows as
                            // 0.00.
                            txtObj = (TextBox)e.Row.Cells[I].Controls[1];
                            txtObj.Text = string.Format("{0:0.00}", Conversion.Val(txtObj.Text));
                            txtObj.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                            txtObj.Font.Size = new FontUnit(13, UnitType.Pixel);
                            // Approvers can only view, so every day cell is disabled for them.
                            // Fillers lose only the days before their join date.
                            if (hdnCallFrom.Value != "emp" && hdnCallFrom.Value != "hod")
                            {
                                e.Row.Cells[I].Enabled = false;
                                e.Row.Cells[I].BackColor = System.Drawing.Color.LightGray;
                            }
                            //if emp joining date is greater than the date, that cell is disabled
                            else
                            {
                                if (hdnEmpDo_JoinDate.Value.Trim() != string.Empty)
                                {
                                    if (Convert.ToDateTime(hdnFromDt.Value).AddDays((I - 2)) < Convert.ToDateTime(hdnEmpDo_JoinDate.Value))
                                    {
                                        e.Row.Cells[I].Enabled = false;
                                        e.Row.Cells[I].BackColor = System.Drawing.Color.LightGray;
                                    }
                                }
                            }//end else if(hdnCallFrom.Value != "emp" && hdnCallFrom.Value != "hod")
                            // With day-type working on, a day stays writable only if
                            // dtDATypeHoliday has a row for it. The date comes from the first 9
                            // characters of the header caption, before the weekday part. When the
                            // table is null, every day is read-only.
                            if (hdnDayTypeWorking.Value == "Y")
                            {
                                if (dtDATypeHoliday != null)
                                {
                                    dtDATypeHoliday.DefaultView.RowFilter = "Dt='" + Convert.ToDateTime(GridView2.HeaderRow.Cells[I].Text.Remove(9)) + "'";
                                    if (dtDATypeHoliday.DefaultView.Count == 0)
                                    {
                                        txtObj.ReadOnly = true;
                                        txtObj.BackColor = System.Drawing.Color.LightGray;
                                    }
                                }//end if(dtDATypeHoliday != null)
                                else
                                {
                                    txtObj.ReadOnly = true;
                                    txtObj.BackColor = System.Drawing.Color.LightGray;
                                }
                            }
                        }
                        else
                        {
                            e.Row.Cells[I].Visible = false;
                        }
                    }//end if(I>1)
                }
            }//end else if(e.Row.RowIndex > -1)

            /*to set total hrs while filling*/
            if (e.Row.RowType == DataControlRowType.Footer)
            {
                TextBox txtTotalHrs = null;
                TextBox txtTotalHrsNum = null;
                TextBox txtBalHrsNum = null;
                TextBox txtDAType = null;
                TextBox txtLateHrs = null;
                TextBox txtOTHrs = null;
                TextBox txtInTime = null;
                TextBox txtOutTime = null;
                TextBox txtShiftId = null;

                TextBox lblActHrs = null;
                TextBox lblActHrsNum = null;
                TextBox lblBalHrsNum = null;
                TextBox lblDAType = null;
                TextBox lblLateHrs = null;
                TextBox lblOTHrs = null;
                TextBox lblInTime = null;
                TextBox lblOutTime = null;
                TextBox lblShiftId = null;
                // objUserSetUp is null on postbacks, so the footer loads the settings again each
                // time it binds.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetTimeSheetSett();
                lblActHrs = (TextBox)e.Row.FindControl("lblActHrs");
                lblActHrsNum = (TextBox)e.Row.FindControl("lblActHrsNum");
                lblBalHrsNum = (TextBox)e.Row.FindControl("lblBalHrsNum");
                lblDAType = (TextBox)e.Row.FindControl("lblDAType");
                lblLateHrs = (TextBox)e.Row.FindControl("lblLateHrs");
                lblOTHrs = (TextBox)e.Row.FindControl("lblOTHrs");
                lblInTime = (TextBox)e.Row.FindControl("lblInTime");
                lblOutTime = (TextBox)e.Row.FindControl("lblOutTime");
                lblShiftId = (TextBox)e.Row.FindControl("lblShiftId");

                // These hidden fields carry the time validation and hide-actual-hours settings to
                // the client.
                hdnDoValidate.Value = objUserSetUp.ValidTimeTS;
                hdnHideActualWrkHrsTS.Value = Convert.ToString(objUserSetUp.HideActualWrkHrsTS ?? "");
                if (objUserSetUp.ShowDAType == "Y")
                {
                    lblDAType.Visible = true;
                }
                else
                {
                    lblDAType.Visible = false;
                }

                if (objUserSetUp.ShowLateHrs == "Y")
                {
                    lblLateHrs.Visible = true;
                }
                else
                {
                    lblLateHrs.Visible = false;
                }

                if (objUserSetUp.ShowOTHrs == "Y")
                {
                    lblOTHrs.Visible = true;
                }
                else
                {
                    lblOTHrs.Visible = false;
                }

                if (objUserSetUp.ShowInTime == "Y")
                {
                    lblInTime.Visible = true;
                }
                else
                {
                    lblInTime.Visible = false;
                }

                if (objUserSetUp.ShowOutTime == "Y")
                {
                    lblOutTime.Visible = true;
                }
                else
                {
                    lblOutTime.Visible = false;
                }

                if (objUserSetUp.ShowShiftID == "Y")
                {
                    lblShiftId.Visible = true;
                }
                else
                {
                    lblShiftId.Visible = false;
                }

                if (objUserSetUp.HideActualWrkHrsTS == "Y")//do not show actual and balance work hours
                {
                    lblActHrs.Visible = false;
                    lblActHrsNum.Visible = false;
                    lblBalHrsNum.Visible = false;
                }//end if (objUserSetUp.HideActualWrkHrsTS == "Y")
                else
                {
                    lblActHrs.Visible = true;
                    lblActHrsNum.Visible = true;
                    lblBalHrsNum.Visible = true;
                }

                // Footer controls are numbered from 1 per day, one less than the column index, so
                // suffix colCount pairs with header cell colCount + 1. With nine grid columns the
                // loop runs for 1 to 7.
                for (int colCount = 1; colCount < GridView2.Columns.Count - 1; colCount++)
                {
                    txtTotalHrs = (TextBox)e.Row.FindControl("txtTotalHrs" + Convert.ToString(colCount));
                    txtTotalHrs.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                    txtTotalHrs.Font.Name = "Arial";
                    txtTotalHrs.Font.Size = new FontUnit(8, UnitType.Point);

                    txtTotalHrsNum = (TextBox)e.Row.FindControl("txtTotalHrsNum" + Convert.ToString(colCount));
                    txtTotalHrsNum.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                    txtTotalHrsNum.Font.Name = "Arial";
                    txtTotalHrsNum.Font.Size = new FontUnit(8, UnitType.Point);

                    txtBalHrsNum = (TextBox)e.Row.FindControl("txtBalHrsNum" + Convert.ToString(colCount));
                    txtBalHrsNum.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                    txtBalHrsNum.Font.Name = "Arial";
                    txtBalHrsNum.Font.Size = new FontUnit(8, UnitType.Point);

                    txtDAType = (TextBox)e.Row.FindControl("txtDAType" + Convert.ToString(colCount));
                    txtDAType.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                    txtDAType.Font.Name = "Arial";
                    txtDAType.Font.Size = new FontUnit(8, UnitType.Point);

                    txtLateHrs = (TextBox)e.Row.FindControl("txtLateHrs" + Convert.ToString(colCount));
                    txtLateHrs.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                    txtLateHrs.Font.Name = "Arial";
                    txtLateHrs.Font.Size = new FontUnit(8, UnitType.Point);

                    txtOTHrs = (TextBox)e.Row.FindControl("txtOTHrs" + Convert.ToString(colCount));
                    txtOTHrs.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                    txtOTHrs.Font.Name = "Arial";
                    txtOTHrs.Font.Size = new FontUnit(8, UnitType.Point);

                    txtInTime = (TextBox)e.Row.FindControl("txtInTime" + Convert.ToString(colCount));
                    txtInTime.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                    txtInTime.Font.Name = "Arial";
                    txtInTime.Font.Size = new FontUnit(8, UnitType.Point);

                    txtOutTime = (TextBox)e.Row.FindControl("txtOutTime" + Convert.ToString(colCount));
                    txtOutTime.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                    txtOutTime.Font.Name = "Arial";
                    txtOutTime.Font.Size = new FontUnit(8, UnitType.Point);

                    txtShiftId = (TextBox)e.Row.FindControl("txtShiftId" + Convert.ToString(colCount));
                    txtShiftId.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                    txtShiftId.Font.Name = "Arial";
                    txtShiftId.Font.Size = new FontUnit(8, UnitType.Point);

                    if (objUserSetUp.ShowDAType == "Y")
                    {
                        txtDAType.Visible = true;
                    }
                    else
                    {
                        txtDAType.Visible = false;
                    }

                    if (objUserSetUp.ShowLateHrs == "Y")
                    {
                        txtLateHrs.Visible = true;
                    }
                    else
                    {
                        txtLateHrs.Visible = false;
                    }

                    if (objUserSetUp.ShowOTHrs == "Y")
                    {
                        txtOTHrs.Visible = true;
                    }
                    else
                    {
                        txtOTHrs.Visible = false;
                    }

                    if (objUserSetUp.ShowInTime == "Y")
                    {
                        txtInTime.Visible = true;
                    }
                    else
                    {
                        txtInTime.Visible = false;
                    }

                    if (objUserSetUp.ShowOutTime == "Y")
                    {
                        txtOutTime.Visible = true;
                    }
                    else
                    {
                        txtOutTime.Visible = false;
                    }

                    if (objUserSetUp.ShowShiftID == "Y")
                    {
                        txtShiftId.Visible = true;
                    }
                    else
                    {
                        txtShiftId.Visible = false;
                    }

                    if (objUserSetUp.HideActualWrkHrsTS == "Y")//do not show actual and balance work hours
                    {
                        txtTotalHrs.Visible = false;
                        txtTotalHrsNum.Visible = false;
                        txtBalHrsNum.Visible = false;
                    }//end if (objUserSetUp.HideActualWrkHrsTS == "Y")
                    else
                    {
                        txtTotalHrs.Visible = true;
                        txtTotalHrsNum.Visible = true;
                        txtBalHrsNum.Visible = true;
                    }

                    if (dtDATypeHoliday != null) //disable week total days as per total work days set
                    {
                        // Past-the-end days carry the caption "hidden" and are skipped. For the
                        // other days, a date with no row in dtDATypeHoliday gets its whole footer
                        // column greyed; this depends only on the table being loaded.
                        if (HttpUtility.HtmlDecode(GridView2.HeaderRow.Cells[colCount + 1].Text ?? "") != "hidden")
                        {
                            dtDATypeHoliday.DefaultView.RowFilter = "Dt='" + Convert.ToDateTime(GridView2.HeaderRow.Cells[colCount + 1].Text.Remove(9)) + "'";
                            if (dtDATypeHoliday.DefaultView.Count == 0)
                            {
                                txtTotalHrs.BackColor = System.Drawing.Color.LightGray;
                                txtTotalHrsNum.BackColor = System.Drawing.Color.LightGray;
                                txtBalHrsNum.BackColor = System.Drawing.Color.LightGray;
                                txtDAType.BackColor = System.Drawing.Color.LightGray;
                                txtLateHrs.BackColor = System.Drawing.Color.LightGray;
                                txtOTHrs.BackColor = System.Drawing.Color.LightGray;
                                txtInTime.BackColor = System.Drawing.Color.LightGray;
                                txtOutTime.BackColor = System.Drawing.Color.LightGray;
                                txtShiftId.BackColor = System.Drawing.Color.LightGray;
                            }
                        }//end if(header text != "hidden")
                    }//end if(dtDATypeHoliday != null) //disable week total days as per total work days set

                    // Days past the period end lose their footer cell. The grid narrows by 70
                    // pixels per hidden day while its width is still above 320, so a width of 500
                    // with two hidden days becomes 430 and then 360.
                    if (Convert.ToDateTime(hdnFromDt.Value).AddDays((colCount - 1)) > Convert.ToDateTime(hdnToDt.Value))
                    {
                        e.Row.Cells[colCount + 1].Visible = false;
                        if (GridView2.Width.Value > 320)
                        {
                            GridView2.Width = new Unit(GridView2.Width.Value - 70, UnitType.Pixel);
                        }
                    }
                }//end for colCount
            }// end if(e.Row.RowType == DataControlRowType.Footer)
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    #region private_fun
    /// <summary>
    /// Linear search of the header captions. Returns the index of the first cell whose Text equals
    /// hdrname exactly, or 0 if none matches; with two equal captions, the first one wins.
    /// </summary>
    private int getcolindex(GridView gv, string hdrname)
    {
        for (int i = 0; i < gv.HeaderRow.Cells.Count; i++)
        {
            if (hdrname == gv.HeaderRow.Cells[i].Text)
            {
                return i;
            }
        }//end for(int i = 0;i < gv.HeaderRow.Cells.Count;i++)
        return 0;
    }//end getcolindex
    /// <summary>
    /// Saves the sheet master and the weekly grid through SaveSheet(false).
    /// drpSearch_SelectedIndexChanged also calls it, passing the dropdown as sender.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Status "2" from FillEmpSheet marks a deactivated sheet, which no save handler accepts.
        if (hdnIsActive.Value == "2")
        {
            Message.ShowError_UP(this, "* Entry can not be saved as selected time sheet is deactive", "Error");
            chkHideRowsWithZeroValue.Checked = false;
        }//end if(hdnIsActive.Value == "2")
        else
        {
            if (SaveSheet(false))
            {
                // Only the unfiltered grid is refreshed here: fillers get fresh attendance and
                // footer totals, and approvers go back to their list. The redirect passes false,
                // so the code below still runs in this request.
                if (string.Compare(drpSearch.SelectedValue, string.Empty) == 0 && btnSave.Visible)
                {
                    if (hdnCallFrom.Value == "emp" || hdnCallFrom.Value == "hod")
                    {
                        FillDailyAttendanceDetails();
                        totalHrs(0);
                    }
                    else//redirect to approver page
                    {
                        Response.Redirect("TSApproveList.aspx?ShwNoMsg=N&" + hdnBackPageMnu.Value.Trim(), false);//ShwNoMsg=N
                    }
                }

                if (hdnCallFrom.Value == "emp" || hdnCallFrom.Value == "hod")
                {
                    // The success message appears only for a real button click. The automatic save
                    // from drpSearch passes the dropdown as sender and stays silent.
                    if (sender.GetType() == typeof(System.Web.UI.WebControls.Button))
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        if (btnSubmit.Enabled == false)
                        {
                            btnSubmit.Enabled = true;
                        }
                    }
                }//end   if(hdnCallFrom.Value == "emp" || hdnCallFrom.Value == "hod")
            }//end if(SaveSheet(false))
        }//end else if(hdnIsActive.Value != "2")
    }//end btnSave_Click
    /// <summary>
    /// Builds a TimeSheet object from hidden fields and the weekly grid and saves the master
    /// through SaveTimeSheeetMast; IsSubmit marks the sheet as submitted. Returns false when the
    /// sheet is deactivated, already submitted by the employee, empty on submit, or not saved. For
    /// a new master it keeps the id left on objSheet, so later detail entries attach to it.
    /// </summary>
    private bool SaveSheet(bool IsSubmit)
    {
        try
        {
            if (hdnIsActive.Value == "2")
            {
                return false;
            }
            objSheet = new SpineAttendance.TimeSheet();
            objSheet.SheetMastId = Convert.ToInt32(hdnSheetMastId.Value);
            string[] arrSplitValue;
            // The sheet id is the second segment of txtSheet's "description-id" text, split on
            // '-'.
            arrSplitValue = txtSheet.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (arrSplitValue.Length > 0) { objSheet.SheetId = Convert.ToInt32(arrSplitValue[1]); }
            if (Convert.ToString(hdnCallFrom.Value) == "emp")
            {
                objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);

                if (objSheet.CheckIfTSAlreadySubmitted() == true)//to prevent employee to modify timesheet if its already submitted
                {
                    if (isCallfromDDl == false)
                    {
                        Message.ShowError_UP(this, "* Cannot save record, as timesheet is already submitted", "Error");
                    }
                    return false;
                }//end if(objSheet.CheckIfTSAlreadySubmitted() == true)
            }//end if(Convert.ToString(hdnCallFrom.Value) == "emp") 
            // Only a submit checks that data exists, so a plain save of an empty sheet goes
            // through.
            if (IsSubmit)
            {
                objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                if (objSheet.CheckIfTSDataExist() == false)
                {
                    Message.ShowError_UP(this, "* Timesheet Is Empty, Please fill Timesheet First.", "Error");
                    return false;
                }
            }
            // Maps the status text to its code: "In Process" to "I", "Rejected" to "R", "Approved"
            // to "A". Any other text leaves AppStatus as the new object holds it.
            if (cboStatus.Text == "In Process")
            {
                objSheet.AppStatus = "I";
            }
            else if (cboStatus.Text == "Rejected")
            {
                objSheet.AppStatus = "R";
            }
            else if (cboStatus.Text == "Approved")
            {
                objSheet.AppStatus = "A";
            }
            objSheet.FromDt = Convert.ToDateTime(hdnFromDt.Value);
            objSheet.ToDt = Convert.ToDateTime(hdnToDt.Value);
            objSheet.IsEditable = 1;
            // The weekly grid control itself is handed to the TimeSheet object as mTransGrid.
            objSheet.mTransGrid = GridView2;
            // An approver save keeps the original application date and time from the loaded master
            // and cuts the remark to 500 characters. It records the signed-in employee as both
            // approver and actual approver, with contact details taken from the session.
            if (Convert.ToString(hdnCallFrom.Value) == "approver")
            {
                objSheet.AppDate = Convert.ToDateTime(hdnAppDate.Value);
                objSheet.AppTime = Convert.ToDateTime(hdnAppTime.Value);
                objSheet.IsApprover = true;
                objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                objSheet.Remark = txtRemark.Text.Length > 500 ? txtRemark.Text.Substring(0, 500) : txtRemark.Text;
                objSheet.EmpEmail_WF = hdnEmpEmail.Value;
                objSheet.EmpMobile_WF = hdnEmpMobile.Value;
                objSheet.EmpTcode_WF = hdnEmpTCode.Value;
                objSheet.EmpName_WF = hdnEmpName.Value;
                objSheet.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objSheet.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objSheet.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objSheet.ApproverName = Convert.ToString(Session["EmpName"]);

                objSheet.Apr_emp_code = General.GetCurrentEmp();//approver code
                objSheet.ActualApproverCode = General.GetCurrentEmp();
            }
            else
            {
                // A filler save stamps today's date and the current time and clears the remark. It
                // sets SubmitToHOD1 to 1 only on submit.
                objSheet.AppDate = System.DateTime.Now.Date;
                objSheet.AppTime = GlobalFunctions.getDateTimeNow();
                objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                objSheet.Remark = "";
                objSheet.EmpEmail_WF = hdnEmpEmail.Value;
                objSheet.EmpMobile_WF = hdnEmpMobile.Value;
                objSheet.EmpTcode_WF = hdnEmpTCode.Value;
                objSheet.EmpName_WF = hdnEmpName.Value;
                if (IsSubmit)
                {
                    objSheet.SubmitToHOD1 = 1;
                }
                else
                {
                    objSheet.SubmitToHOD1 = 0;
                }
                // A "hod" caller saves the sheet of the empcode from paralist, so the signed-in
                // employee is recorded separately as HODEmpCode.
                if (Convert.ToString(hdnCallFrom.Value) == "hod")
                {
                    objSheet.IsCallFromHOD = true;
                    objSheet.HODEmpCode = General.GetCurrentEmp();
                }
            }
            // Auto-approval applies only to a submit when the TimesheetAutoApprove setting is "Y";
            // plain saves never auto-approve.
            objSheet.TimesheetAutoApproveOnSubmit = false;
            if (IsSubmit && hdnTimesheetAutoApprove.Value == "Y")
            {
                objSheet.TimesheetAutoApproveOnSubmit = true;
            }
            if (objSheet.SaveTimeSheeetMast(objSheet.SheetMastId) == true)
            {
                // Only a new master (hidden id 0) takes the id from the save; an existing id is
                // kept.
                if (Conversion.Val(hdnSheetMastId.Value ?? "") == 0)
                {
                    hdnSheetMastId.Value = Convert.ToString(objSheet.SheetMastId);
                }
                return true;
            }//end if(objSheet.SaveTimeSheeetMast(objSheet.SheetMastId) == true)
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return false;
            }//end else
        }
        catch (Exception ex)
        {
            // Unlike most handlers, this stores only the message text. The redirect here ends the
            // response, so the return below is not reached after a normal redirect.
            GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }
    }//end SaveSheet
    protected void hdnSheetId_ValueChanged(object sender, EventArgs e)
    {
        // Replaces the sheet text with the raw id, dropping the description part.
        txtSheet.Text = hdnSheetId.Value;
    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
    }
    /// <summary>
    /// Loads the period for the sheet in txtSheet. FillEmpSheet returns the weekly rows plus the
    /// period dates and active flag by ref. The handler keeps the period data in hidden fields,
    /// loads the allowed-days table, applies the drpSearch filter, binds GridView2 (running its
    /// RowDataBound and DataBound) and reloads the detail grid. Callers reset hdnHeadFlag first
    /// when they need new header captions.
    /// </summary>
    protected void btnFill_Click(object sender, EventArgs e)
    {
        try
        {
            int I = 0;
            int IsActive = 0;
            DataSet ds = null;
            System.DateTime dtFromDt = default(System.DateTime);
            System.DateTime dtToDt = default(System.DateTime);
            TemplateField tmp = null;
            // Cleared first so a failed load leaves no deactivated flag from an earlier request.
            hdnIsActive.Value = "";

            if (txtSheet.Text != "")
            {
                string[] arrSplitValue;
                arrSplitValue = txtSheet.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (arrSplitValue.Length > 0)
                {
                    objSheet = new TimeSheet();
                    int SheetMastID = Convert.ToInt32(hdnSheetMastId.Value);
                    // In detail view, a new sheet on tab index 1 passes -1 instead of 0.
                    if (Convert.ToString(hdnShowDetailView.Value ?? "") == "Y" && SheetMastID == 0 && TabContainer1.ActiveTabIndex == 1)
                    {
                        SheetMastID = -1; //no sheet master to load
                    }
                    ds = objSheet.FillEmpSheet(Convert.ToInt32(arrSplitValue[1]), SheetMastID, Convert.ToInt32(hdnEmpcode.Value), ref dtFromDt, ref dtToDt, ref IsActive, chkHideRowsWithZeroValue.Checked, Convert.ToString(General.DecodeData(hdnShowActiveProject.Value) ?? ""), "");
                    // A sheet with no master and no rows gets one blank row of nine values. A
                    // GridView renders no header or footer without rows, and the day captions and
                    // totals live there.
                    if (SheetMastID <= 0 && ds != null && ds.Tables[0].Rows.Count == 0) //add an empty row if no data
                    {
                        ds.Tables[0].Rows.Add(0, "", 0, 0, 0, 0, 0, 0, 0);
                    }
                    // FillEmpSheet reports 2 for a deactivated sheet; the save, submit and delete
                    // handlers all check for "2".
                    hdnIsActive.Value = Convert.ToString(IsActive);
                    objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                    // Loads the employee's project ids and contact details. The contact fields
                    // feed the workflow fields that SaveSheet sets.
                    objSheet.FillTimeSheetProjList();
                    hdnProjectFilter.Value = General.EncodeData(Convert.ToString(objSheet.ProjectIds));
                    hdnEmpTCode.Value = Convert.ToString(objSheet.EmpTcode_WF ?? "");
                    hdnEmpName.Value = Convert.ToString(objSheet.EmpName_WF ?? "");
                    hdnEmpEmail.Value = Convert.ToString(objSheet.EmpEmail_WF ?? "");
                    hdnEmpMobile.Value = Convert.ToString(objSheet.EmpMobile_WF ?? "");
                    if (ds != null)
                    {
                        // The search list is built once, from the unfiltered rows, with MasterName
                        // as both text and value and a blank first item meaning no filter.
                        // TabContainer1_ActiveTabChanged clears it so it is rebuilt.
                        if (drpSearch.Items.Count == 0)
                        {
                            drpSearch.Items.Clear();
                            drpSearch.DataSource = ds.Tables[0];
                            drpSearch.DataTextField = "MasterName";
                            drpSearch.DataValueField = "MasterName";
                            drpSearch.DataBind();
                            drpSearch.Items.Insert(0, new ListItem("", ""));
                        }//end if(drpSearch.Items.Count ==0)
                        // Period dates are kept as formatted text, and the rest of the page parses
                        // them back with Convert.ToDateTime.
                        hdnFromDt.Value = SpineCommon.GlobalFunctions.FormatDate(dtFromDt, 6);
                        hdnToDt.Value = SpineCommon.GlobalFunctions.FormatDate(dtToDt, 6);
                        // A deactivated sheet shows its period on a reddish background instead of
                        // the usual one.
                        if (hdnIsActive.Value == "2")
                        {
                            lblDispDate.Text = "<div style='background-color: #FFC1C1; padding :5px;text-align:left;'>Time sheet is Deactive&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>From :</b> " + hdnFromDt.Value + ", " + Convert.ToDateTime(hdnFromDt.Value).DayOfWeek + " &nbsp;&nbsp;&nbsp;&nbsp;<b>To :</b> " + hdnToDt.Value + ", " + Convert.ToDateTime(hdnToDt.Value).DayOfWeek + "</div>";
                            lblFromDateDetails.Text = "<b>" + hdnFromDt.Value + ", " + (Convert.ToDateTime(hdnFromDt.Value).DayOfWeek) + "</b>";
                            lblToDateDetails.Text = "<b> " + hdnToDt.Value + ", " + (Convert.ToDateTime(hdnToDt.Value).DayOfWeek) + "</b>";
                            lblFromDateSummary.Text = lblFromDateDetails.Text;
                            lblToDateSummary.Text = lblToDateDetails.Text;
                        }
                        else
                        {
                            lblDispDate.Text = "<div style='background-color: #ffffed; padding :5px;'><b>From :</b> " + hdnFromDt.Value + ", " + Convert.ToDateTime(hdnFromDt.Value).DayOfWeek + " &nbsp;&nbsp;&nbsp;&nbsp;<b>To :</b> " + hdnToDt.Value + ", " + Convert.ToDateTime(hdnToDt.Value).DayOfWeek + "</div>";
                            lblFromDateDetails.Text = "<b>" + hdnFromDt.Value + ", " + (Convert.ToDateTime(hdnFromDt.Value).DayOfWeek) + "</b> ";
                            lblToDateDetails.Text = "<b> " + hdnToDt.Value + ", " + (Convert.ToDateTime(hdnToDt.Value).DayOfWeek) + "</b>";
                            lblFromDateSummary.Text = lblFromDateDetails.Text;
                            lblToDateSummary.Text = lblToDateDetails.Text;
                        }
                        // Loaded before DataBind so RowDataBound can read it. An empty table
                        // leaves hdnDayTypeWorkingValidDates as it was.
                        dtDATypeHoliday = objSheet.getDATypeHoliday(Convert.ToInt32(hdnEmpcode.Value), dtFromDt, dtToDt);
                        if (dtDATypeHoliday != null)
                        {
                            if (dtDATypeHoliday.Rows.Count > 0)
                            {
                                // Dates are joined with commas using DateTime.ToString(), and
                                // DayTypeWorkingValidation parses each one back with
                                // Convert.ToDateTime on later postbacks, when the table is gone.
                                hdnDayTypeWorkingValidDates.Value = string.Join(",", dtDATypeHoliday.AsEnumerable().Select(x => x.Field<DateTime>("Dt").ToString()).ToArray());
                            }
                        }//end if(dtDATypeHoliday != null)
                        if (drpSearch.SelectedValue != "")
                        {
                            // A chosen project narrows the grid: the filtered view replaces table
                            // 0. Quotes are doubled for the filter expression, so A'B becomes
                            // 'A''B'.
                            ds.Tables[0].DefaultView.RowFilter = "MasterName = '" + Convert.ToString(drpSearch.SelectedValue).Replace("'", "''") + "'";
                            DataView view = ds.Tables[0].DefaultView;
                            ds.Tables.RemoveAt(0);
                            ds.Tables.Add(view.ToTable());
                        }
                        GridView2.DataSource = ds;
                        GridView2.DataBind();
                        TabContainer1.Visible = true;

                        // Once loaded, the fill controls are hidden, and the detail grid is
                        // reloaded with a cleared entry form.
                        btnFill.Visible = false;
                        ImageButton2.Visible = false;
                        fillDetailEntryGrid(true);
                    }

                    else
                    {
                        // A null DataSet is treated as no project assignment, and the main section
                        // is hidden.
                        Message.ShowInfo_UP(this, "No Project assigned to you.", "Info");
                        trMain.Visible = false;
                    }
                }//end  if(arrSplitValue.Length >0)
            }//end if(txtSheet.Text != "")
            else
            {
                Message.ShowError_UP(this, "* Select the Time Sheet first.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }//end btnFill_Click
    /// <summary>
    /// Runs once all GridView2 rows, header and footer exist, so footer boxes can be filled.
    /// Attendance goes into ds first, then totalHrs(0) reads it for every day.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        FillDailyAttendanceDetails();
        totalHrs(0);
    }//end  GridView2_DataBound(object sender,EventArgs e)
    /// <summary>
    /// Stores the attendance report for the employee and period in the shared ds field; totalHrs
    /// reads Tables[0] of it in the same request.
    /// </summary>
    private void FillDailyAttendanceDetails()
    {
        objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        ds = objAtten.DailyAttendenceReport(Convert.ToInt32(hdnEmpcode.Value), hdnFromDt.Value, hdnToDt.Value, "", false);
    }
    /// <summary>
    /// Fills the weekly footer. For each day column it sums the hours entered in every row into
    /// txtTotalWeek. When ds holds attendance, it also shows that day's attendance hours, their
    /// numeric form, the balance against the entered sum, the day type, late and overtime hours, in
    /// and out times and shift. colId 0 processes every day column; any other value processes only
    /// that column.
    /// </summary>
    private void totalHrs(int colId)
    {
        try
        {
            TextBox txtPWorkHrs = null;
            TextBox txtTotalHrs = null;
            TextBox txtTotalHrsNum = null;
            TextBox txtBalHrsNum = null;
            TextBox txtDAType = null;
            TextBox txtLateHrs = null;
            TextBox txtOTHrs = null;
            TextBox txtInTime = null;
            TextBox txtOutTime = null;
            TextBox txtShiftId = null;
            System.TimeSpan totalTime = default(System.TimeSpan);
            int tcol = 0;
            int i = 0;
            double totHrs = 0;
            string colName = "";
            if (hdnFromDt.Value.Trim() != "")
            {
                DateTime repFrmDt = Convert.ToDateTime(hdnFromDt.Value);
                if (GridView2.Rows.Count > 0)
                {
                    // colId 0 loops from cell 0 to the last header cell, skipping the first two.
                    // colId 4 loops over cell 4 only, which holds txtWeek3.
                    if (colId != 0)
                    {
                        tcol = colId + 1;
                    }
                    else
                    {
                        tcol = GridView2.HeaderRow.Cells.Count;
                    }//end else if(colId!=0)
                    for (i = colId; i < tcol; i++)

                    {
                        if (i > 1)
                        {
                            totHrs = 0;
                            int j = 0;
                            for (j = 0; j < GridView2.Rows.Count; j++)
                            {
                                // Day column i uses controls numbered i - 1, so cell 2 holds
                                // txtWeek1 and its footer boxes end in 1.
                                colName = "txtWeek" + Convert.ToString(Conversion.Val((i - 1)));
                                txtPWorkHrs = (TextBox)GridView2.Rows[j].Cells[i].FindControl(colName);
                                // Empty or non-numeric text adds 0 through Conversion.Val.
                                totHrs = totHrs + Conversion.Val(txtPWorkHrs.Text ?? "");
                            }//end for j = 0;j < GridView2.Rows.Count;j++
                            colName = "txtTotalWeek" + Convert.ToString(Conversion.Val((i - 1)));
                            txtPWorkHrs = (TextBox)GridView2.FooterRow.FindControl(colName);
                            txtPWorkHrs.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                            txtPWorkHrs.Font.Name = "Arial";
                            txtPWorkHrs.Font.Size = new FontUnit(13, UnitType.Pixel);
                            txtPWorkHrs.Text = string.Format("{0:0.00}", totHrs);

                            if (ds != null)
                            {
                                colName = "txtTotalHrs" + Convert.ToString(Conversion.Val((i - 1)));
                                txtTotalHrs = (TextBox)GridView2.FooterRow.FindControl(colName);
                                txtTotalHrsNum = (TextBox)GridView2.FooterRow.FindControl("txtTotalHrsNum" + Convert.ToString(Conversion.Val((i - 1))));
                                txtBalHrsNum = (TextBox)GridView2.FooterRow.FindControl("txtBalHrsNum" + Convert.ToString(Conversion.Val((i - 1))));

                                txtDAType = (TextBox)GridView2.FooterRow.FindControl("txtDAType" + Convert.ToString(Conversion.Val((i - 1))));
                                txtLateHrs = (TextBox)GridView2.FooterRow.FindControl("txtLateHrs" + Convert.ToString(Conversion.Val((i - 1))));
                                txtOTHrs = (TextBox)GridView2.FooterRow.FindControl("txtOTHrs" + Convert.ToString(Conversion.Val((i - 1))));
                                txtInTime = (TextBox)GridView2.FooterRow.FindControl("txtInTime" + Convert.ToString(Conversion.Val((i - 1))));
                                txtOutTime = (TextBox)GridView2.FooterRow.FindControl("txtOutTime" + Convert.ToString(Conversion.Val((i - 1))));
                                txtShiftId = (TextBox)GridView2.FooterRow.FindControl("txtShiftId" + Convert.ToString(Conversion.Val((i - 1))));

                                if (txtTotalHrs != null)
                                {
                                    txtTotalHrs.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
                                    txtTotalHrs.Font.Name = "Arial";
                                    txtTotalHrs.Font.Size = new FontUnit(13, UnitType.Pixel);
                                    // Looks up the attendance row for repFrmDt, which starts at
                                    // the period's first day and moves one day for each day column
                                    // processed.
                                    ds.Tables[0].DefaultView.RowFilter = "dt=#" + Convert.ToDateTime(repFrmDt).ToShortDateString() + "#";
                                    ds.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                                    if (ds.Tables[0].DefaultView.Count > 0)
                                    {
                                        // Attendance hours arrive in hours.minutes form. The
                                        // numeric box converts them, and the balance subtracts the
                                        // entered sum: 8.30 becomes 8.50, and with 7.00 entered
                                        // the balance is 1.50.
                                        txtTotalHrs.Text = string.Format("{0:0.00}", Conversion.Val(ds.Tables[0].DefaultView[0]["TotHrs"].ToString()));
                                        txtTotalHrsNum.Text = GetTimetoNumeric(txtTotalHrs.Text);
                                        txtBalHrsNum.Text = string.Format("{0:0.00}", (Conversion.Val(txtTotalHrsNum.Text ?? "") - Conversion.Val(totHrs)));

                                        #region LateHr
                                        //if all shifts have the same DA Type on a date, only that DA type is shown
                                        if (ds.Tables[0].DefaultView[0]["UDAType1"].ToString() == ds.Tables[0].DefaultView[0]["UDAType2"].ToString())
                                        {
                                            txtDAType.Text = ds.Tables[0].DefaultView[0]["UDAType1"].ToString();
                                        } //end if(UDAType1 == UDAType2)
                                        else if (ds.Tables[0].DefaultView[0]["UDAType1"].ToString() != ds.Tables[0].DefaultView[0]["UDAType2"].ToString() && ds.Tables[0].DefaultView[0]["UDAType2"].ToString() != "---" && ds.Tables[0].DefaultView[0]["UDAType1"].ToString() != "---")
                                        {
                                            //different DA types on the two shifts: show both
                                            txtDAType.Text = ds.Tables[0].DefaultView[0]["UDAType1"].ToString() + " | " + ds.Tables[0].DefaultView[0]["UDAType2"].ToString();
                                        }
                                        else if (ds.Tables[0].DefaultView[0]["UDAType1"].ToString() != "---" && ds.Tables[0].DefaultView[0]["UDAType2"].ToString() == "---")
                                        {
                                            // When only one side is "---", the other side is
                                            // shown. When both are "---" they are equal, so the
                                            // first branch shows "---".
                                            txtDAType.Text = ds.Tables[0].DefaultView[0]["UDAType1"].ToString();
                                        }
                                        else if (ds.Tables[0].DefaultView[0]["UDAType1"].ToString() == "---" && ds.Tables[0].DefaultView[0]["UDAType2"].ToString() != "---")
                                        {
                                            txtDAType.Text = ds.Tables[0].DefaultView[0]["UDAType2"].ToString();
                                        }
                                        // Late and overtime hours show with two decimals.
                                        txtLateHrs.Text = string.Format("{0:0.00}", Conversion.Val(ds.Tables[0].DefaultView[0]["LateHrs"].ToString() ?? ""));
                                        txtOTHrs.Text = string.Format("{0:0.00}", Conversion.Val(ds.Tables[0].DefaultView[0]["OtHrs"].ToString() ?? ""));
                                        if (ds.Tables[0].DefaultView[0]["InTime"].ToString() != "")
                                        {
                                            // In and out times show in the current culture's short
                                            // time format; an empty value leaves its box as it
                                            // was.
                                            txtInTime.Text = Convert.ToDateTime(ds.Tables[0].DefaultView[0]["InTime"].ToString()).ToShortTimeString();
                                        }
                                        if (ds.Tables[0].DefaultView[0]["OutTime"].ToString() != "")
                                        {
                                            txtOutTime.Text = Convert.ToDateTime(ds.Tables[0].DefaultView[0]["OutTime"].ToString()).ToShortTimeString();
                                        }
                                        txtShiftId.Text = ds.Tables[0].DefaultView[0]["ShiftCode"].ToString();
                                    }//end if(ds.Tables[0].DefaultView.Count >0)
                                    #endregion
                                    else
                                    {
                                        // With no attendance row for the day, the hour boxes show
                                        // zero, while day type, late, overtime, times and shift
                                        // keep their earlier text.
                                        txtTotalHrs.Text = "0.00";
                                        txtTotalHrsNum.Text = "0.00";
                                        txtBalHrsNum.Text = "0.00";
                                    }//end else
                                }// end if(txtTotalHrs != null)                                
                            }//end  if(ds != null)
                            // Moves one day forward per day column, counting only columns from 2
                            // on.
                            repFrmDt = repFrmDt.AddDays(1);
                        }//end if(i>1)
                    }//end for
                }
            }//end if(hdnFromDt.Value.Trim() != "")
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }//end totalHrs()
    /// <summary>
    /// Converts hours.minutes text to decimal hours. "8.30" gives 30 / 60 * 100 = 50, so "8.50".
    /// "7.05" gives 8.33, floored to 8 and padded, so "7.08". "9" is first formatted to "9.00" and
    /// stays "9.00". Any failure returns "0.00", for example a culture that formats with a comma,
    /// which leaves no second segment.
    /// </summary>
    private string GetTimetoNumeric(string TimeValue)
    {
        try
        {
            string snumHr = "0";
            string Minutes = "";
            string[] arrTimeValue;
            char[] splitChar = { '.' };
            TimeValue = string.Format("{0:0.00}", Conversion.Val(TimeValue));
            arrTimeValue = TimeValue.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
            Minutes = Convert.ToString(Math.Floor(((Conversion.Val(arrTimeValue[1] ?? "") / 60) * 100)));
            snumHr = Convert.ToString(Conversion.Val(arrTimeValue[0] ?? "")) + "." + (Conversion.Val(Minutes ?? "") < 10 ? "0" + Minutes : Minutes);
            return snumHr;
        }
        catch (Exception)
        {
            return "0.00";
        }
    }//end GetTimetoNumeric
    /// <summary>
    /// Inverse of GetTimetoNumeric. "8.50" gives 50 / 100 * 60 = 30, so "8.30". "7.08" gives 4.8,
    /// rounded away from zero to 5 and padded, so "7.05". Failures return "0.00".
    /// </summary>
    private string GetNumerictoTime(string NumericValue)
    {
        try
        {
            string snumHr = "0";
            string Minutes = "";
            string[] arrTimeValue;
            char[] splitChar = { '.' };
            NumericValue = string.Format("{0:0.00}", Conversion.Val(NumericValue));
            arrTimeValue = NumericValue.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
            Minutes = Convert.ToString(Math.Round(((Conversion.Val(arrTimeValue[1] ?? "") / 100) * 60), MidpointRounding.AwayFromZero));
            // Adding the int 0 to a string concatenates, so minutes 5 become "05".
            Minutes = Convert.ToInt32(Minutes) > 9 ? Minutes : 0 + Minutes;
            snumHr = Convert.ToString(Conversion.Val(arrTimeValue[0])) + "." + (Minutes);
            return snumHr;
        }
        catch (Exception)
        {
            return "0.00";
        }
    }//end GetNumerictoTime
    /// <summary>
    /// Shared handler for the day boxes. The last character of the box ID is its day number, and
    /// adding 1 gives its GridView2 cell, so txtWeek3 recalculates column 4 only.
    /// </summary>
    protected void txtWeek1_TextChanged(object sender, EventArgs e)
    {
        TextBox txtObj = (TextBox)sender;
        int colId = 0;
        colId = Convert.ToInt32(txtObj.ID.Substring(txtObj.ID.Length - 1, 1));
        colId++;
        totalHrs(colId);
    }//end txtWeek1_TextChanged
    /// <summary>
    /// Returns to the list the caller came from: employees, "hod" callers and approvers each have
    /// their own page, and the menu parameter is passed back.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(hdnCallFrom.Value) == "emp")
        {
            Response.Redirect("TSList.aspx?" + hdnBackPageMnu.Value.Trim(), true);// Redirecting to Normal Page.
        }
        else if (Convert.ToString(hdnCallFrom.Value) == "hod")
        {
            Response.Redirect("HODTSList.aspx?" + hdnBackPageMnu.Value.Trim(), true);// Redirecting to Normal Page.
        }
        else
        {
            Response.Redirect("TSApproveList.aspx?" + hdnBackPageMnu.Value.Trim(), true); //Redirecting to Approver Page.
        }
    }//end btnCancel_Click
    /// <summary>
    /// First checks that the time sheet workflow is defined; on tab index 1 it then reloads the
    /// weekly grid with new captions. It saves nothing itself: it sets hdnBtnSubmitted to "1" for
    /// the client side, and the only SaveSheet(true) call is in btnSubmitActual_Click.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        //check work flow before submitting
        SpineWorkFlow.WorkFlowRules objWFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        if (objWFlow.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TimeSheet)) == false)
        {
            Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
        }//end if(objWFlow.ValidateWorkflowRule(( SpineWorkFlow.WorkFlowRules.Modules.TimeSheet)) == false)
        else
        {
            if (TabContainer1.ActiveTabIndex == 1)
            {
                hdnHeadFlag.Value = "0";
                btnFill_Click(sender, e);
            }
            hdnBtnSubmitted.Value = "1";
        }
    }
    /// <summary>
    /// Filters the weekly grid to one project, remembering the new index for the rollback script
    /// set up in Page_Load. With the detail view off, a filler's weekly values are saved first,
    /// because the rebind below replaces the grid's rows with freshly loaded ones.
    /// </summary>
    protected void drpSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnPrevDrpSearch.Value = Convert.ToString(drpSearch.SelectedIndex);
            chkHideRowsWithZeroValue.Checked = false;
            if (Convert.ToString(hdnShowDetailView.Value ?? "") == "N")
            {
                if (Convert.ToString(hdnCallFrom.Value) == "emp" || hdnCallFrom.Value == "hod")
                {
                    isCallfromDDl = true;
                    btnSave_Click(sender, e);
                }
            }
            // Unfiltered, the hide-zero option and Submit come back. Filtered, Submit is hidden,
            // so a sheet can only be submitted from the full view.
            if (drpSearch.SelectedValue == "")
            {
                chkHideRowsWithZeroValue.Enabled = true;
                if (hdnCallFrom.Value == "emp" || hdnCallFrom.Value == "hod")
                {
                    btnSubmit.Visible = true;
                }
                if (Convert.ToString(hdnShowDetailView.Value ?? "") == "N")
                {
                    btnSave.Visible = true;
                    btnCancel.Visible = true;
                }
            }
            else
            {
                chkHideRowsWithZeroValue.Enabled = false;
                btnSubmit.Visible = false;
                if ((hdnCallFrom.Value == "emp" || hdnCallFrom.Value == "hod") && Convert.ToString(hdnShowDetailView.Value ?? "") == "N")
                {
                    btnSave.Visible = true;
                    btnCancel.Visible = true;
                }
            }
            // Reset so the rebind writes the day captions again.
            hdnHeadFlag.Value = "0";
            btnFill_Click(sender, e);

        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }//end drpSearch_SelectedIndexChanged
    /// <summary>
    /// Saves one detail entry (a project, a date and hours) after a chain of checks, each of which
    /// shows a message and stops. The checks are: deactivated sheet, day type, period range, join
    /// date, remark length and presence, item value, system-time date, time overlap and the 24-hour
    /// daily limit. A missing master is created first through SaveSheet(false). A non-zero
    /// hdnTimeSheetMastListSrNo makes this an update of the row chosen in GridView1.
    /// </summary>
    protected void btnSaveDetailEntry_Click(object sender, EventArgs e)
    {
        try
        {
            // With the effective date hidden, the actual date serves as the effective date for
            // every check and for the save.
            if (hdnTSShowEffectiveDate.Value != "Y")
            {
                txtEffectiveDate.Text = txtActualDate.Text;
            }
            if (hdnIsActive.Value == "2")
            {
                Message.ShowError_UP(this, "* Detail Entry can not be saved as selected time sheet is deactive", "Error");
                return;
            }//end if(hdnIsActive.Value =="2")
            // The day-type check applies only to new entries, so an existing entry on a closed day
            // can still be updated.
            if (Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "") == 0)
            {
                if (!DayTypeWorkingValidation())
                {
                    Message.ShowError_UP(this, "* Entry for Selected Date is not allowed.", "Error");
                    return;
                }
            }
            // Dates outside hdnFromDt to hdnToDt are refused. The check is skipped while the
            // period date is not valid, for example before any fill.
            if (GlobalFunctions.ValidateDate(hdnFromDt.Value))
            {
                if ((Convert.ToDateTime(txtEffectiveDate.Text) < Convert.ToDateTime(hdnFromDt.Value)) || (Convert.ToDateTime(txtEffectiveDate.Text) > Convert.ToDateTime(hdnToDt.Value)))
                {
                    Message.ShowError_UP(this, "* Please select a Date in proper range", "Error");
                    return;
                }
            }//end if(GlobalFunctions.ValidateDate(hdnFromDt.Value))

            // Entries dated before the join date are refused, matching the greyed cells in
            // GridView2.
            if (hdnEmpDo_JoinDate.Value.Trim() != string.Empty)
            {
                if ((Convert.ToDateTime(txtEffectiveDate.Text) < Convert.ToDateTime(hdnEmpDo_JoinDate.Value)))
                {
                    Message.ShowError_UP(this, "* Entry for Selected Date is not allowed, as Date is less than Joining Date.", "Error");
                    return;
                }
            }//end if(hdnEmpDo_JoinDate.Value.Trim() != string.Empty)

            //restrict TS Remark to 500 characters
            if (txtTSRemark.Text.Length > 500)
            {
                Message.ShowError_UP(this, "* Can not save Remark too long.", "Error");
                return;
            }//end if(txtTSRemark.Text.Length >500)
            // With the mandatory-remark setting on, a blank or whitespace-only remark is refused.
            if (hdnTSMandatoryRemark.Value == "Y")
            {
                if (txtTSRemark.Text.Trim() == "")
                {
                    Message.ShowInfo_UP(this, "* Remark can not be blank. ", "Info");
                    return;
                }//end if (txtTSRemark.Text.Trim() == "")
            }//end if(hdnTSMandatoryRemark.Value == "Y")
            
            // Item value must be numeric, and its integer part may have at most 10 digits:
            // "12345678901.5" is refused and "1234567890.99" passes.
            if (SpineValidators.ValidateNumber(txtItemVal.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Item Val should be numeric.", "Error");
                return;
            }//end if (SpineValidators.ValidateNumber(txtItemVal.Text.Trim()) == false)
            if (txtItemVal.Text.Trim() != string.Empty)
            {
                string[] stringSeparators = new string[] { "." };
                string[] ItemVal;
                ItemVal = txtItemVal.Text.Trim().Split(stringSeparators, System.StringSplitOptions.RemoveEmptyEntries);
                if (ItemVal[0].Length > 10)
                {
                    Message.ShowError_UP(this, "* Item Val length should be upto 10 digits(9999999999.00) only.", "Error");
                    return;
                }//end if (ItemVal[0].Length > 10) 
            }//end if (txtItemVal.Text.Trim() != string.Empty)
            
            // In system-time mode the server decides whether the date may still be entered.
            if (hdnDefaultServerTimeMode.Value == "Y")
            {
                objSheet = new TimeSheet();
                if (objSheet.ValidateDateForDefaultServerDateTimeTS(Convert.ToInt32(hdnEmpcode.Value), Convert.ToDateTime(txtEffectiveDate.Text)) == false)
                {
                    Message.ShowError_UP(this, "* Entry for Selected Date is not allowed.", "Error");
                    return;
                }
            }//end if (hdnDefaultServerTimeMode.Value == "Y")
            bool timeSheetSaved = false;

            // A new sheet has no master yet. SaveSheet(false) creates one and stores its id in
            // hdnSheetMastId, which the entry below needs. If that fails, SaveSheet has already
            // shown its own message and nothing more happens here.
            if (Conversion.Val(hdnSheetMastId.Value ?? "") == 0)
            {
                if (SaveSheet(false))
                {
                    timeSheetSaved = true;
                }
            }
            else
            {
                timeSheetSaved = true;
            }
            if (timeSheetSaved)
            {
                // Running total for the sheet: the GridView1 footer sum plus the new hours. For an
                // update, the entry's hours before editing are taken out again, so footer 6.00,
                // new 2.00 and old value 1.50 give 6.50.
                double totalHrsEntry = 0;
                if (GridView1.Rows.Count > 0)
                {
                    totalHrsEntry = Convert.ToDouble(Conversion.Val(GridView1.FooterRow.Cells[cworkHrs].Text ?? ""));
                }//end int if (GridView1.Rows.Count > 0)
                totalHrsEntry = totalHrsEntry + Convert.ToDouble(Conversion.Val(txtNumericWorkHours.Text ?? ""));
                objSheet = new TimeSheet();
                int Empcode = Convert.ToInt32(Conversion.Val(hdnEmpcode.Value ?? ""));
                // Overlap checks need from and to times, so they only run when those are shown.
                // The boolean is false for a new entry and true for an update. Each time is built
                // by joining the date text and the time text.
                if (hdnTSShowFrmTimeToTime.Value == "Y")
                {
                    if (Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "")) <= 0)
                    {
                        if (objSheet.CheckIsDuplictaeTSEntry(Convert.ToDateTime(txtEffectiveDate.Text + " " + txtFromTime.Text), Convert.ToDateTime(txtActualDate.Text + " " + txtToTime.Text), Convert.ToDateTime(txtEffectiveDate.Text), Convert.ToDateTime(txtActualDate.Text), Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "")), false, Empcode) == true)
                        {
                            Message.ShowError_UP(this, "* Time Range for the entry is already added.", "Error");
                            return;
                        }
                    }//end if (Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value)) <= 0)
                    else if (objSheet.CheckIsDuplictaeTSEntry(Convert.ToDateTime(txtEffectiveDate.Text + " " + txtFromTime.Text), Convert.ToDateTime(txtActualDate.Text + " " + txtToTime.Text), Convert.ToDateTime(txtEffectiveDate.Text), Convert.ToDateTime(txtActualDate.Text), Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "")), true, Empcode) == true)
                    {
                        Message.ShowError_UP(this, "* Time Range for the entry is already added.", "Error");
                        return;
                    }
                }//end if(hdnTSShowFrmTimeToTime.Value == "Y")
                // Daily limit: the hours getTimeSheetTotalHours returns for the date and serial
                // number, plus the new hours, may not exceed 24. For example, 20 recorded and 5
                // new are refused.
                double dHrs = objSheet.getTimeSheetTotalHours(Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "")), Convert.ToInt32(hdnEmpcode.Value), txtEffectiveDate.Text);
                dHrs = dHrs + Convert.ToDouble(Conversion.Val(txtNumericWorkHours.Text ?? ""));

                if (dHrs > 24)
                {
                    Message.ShowError_UP(this, "* Total Hours can not be more than 24.", "Error");
                    return;
                }
                if (Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "") == 0)
                {
                    objSheet.SrNo = 0;
                }
                else
                {
                    objSheet.SrNo = Convert.ToInt32(Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? ""));
                    totalHrsEntry = totalHrsEntry - Convert.ToDouble(Conversion.Val(hdnWrkHrsBeforeEdit.Value ?? ""));
                }//end if (Conversion.Val(hdnTimeSheetMastListSrNo.Value ?? "") == 0)
                objSheet.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                objSheet.SheetMastId = Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? ""));
                // The project id is the last segment of lProject's "name-id" text after splitting
                // with getSplitChar's separators. An empty or id-less text gives 0 and is refused.
                string[] arrSplitValue;
                arrSplitValue = GlobalFunctions.getSplitChar();
                string[] arrProject;
                arrProject = lProject.Text.Trim().Split(arrSplitValue, System.StringSplitOptions.None);
                int masterID = 0;
                if (arrProject.Length > 1)
                {
                    masterID = Convert.ToInt32(Conversion.Val(arrProject[arrProject.Length - 1] ?? ""));
                }//end if(arrProject.Length > 1)
                if (masterID == 0)
                {
                    Message.ShowError_UP(this, "* Invalid Project Selection.", "Error");
                    return;
                }
                objSheet.ProjId = masterID;
                objSheet.EffectiveDt = Convert.ToDateTime(txtEffectiveDate.Text);
                objSheet.ActualDt = Convert.ToDateTime(txtActualDate.Text);
                // From time is saved only when times are shown. An empty to-time is saved as null,
                // which fillDetailEntryGrid later treats as an open entry in system-time mode.
                if (hdnTSShowFrmTimeToTime.Value == "Y")
                {
                    objSheet.FromTime = Convert.ToDateTime(txtEffectiveDate.Text + " " + txtFromTime.Text);
                }//end if(hdnTSShowFrmTimeToTime.Value == "Y")
                if (txtToTime.Text.Trim() == string.Empty)
                {
                    objSheet.ToTime = null;
                }
                else
                {
                    objSheet.ToTime = Convert.ToDateTime(txtActualDate.Text + " " + txtToTime.Text);
                }//end if (txtToTime.Text.Trim()==string.Empty)
                // Saves the decimal-hours box, not the hours.minutes box shown to the user.
                objSheet.workHrs = Convert.ToDouble(Conversion.Val(txtNumericWorkHours.Text ?? ""));
                objSheet.TotalworkHrs = totalHrsEntry;
                //save 500 characters only
                if (txtTSRemark.Text.Trim().Length > 500)
                    objSheet.TSRemark = txtTSRemark.Text.Trim().Substring(0, 500);
                else
                    objSheet.TSRemark = txtTSRemark.Text.Trim();
                objSheet.ItemVal = Convert.ToDouble(Conversion.Val(txtItemVal.Text ?? ""));
                // Invoiceable is the dropdown value "0" or "1".
                objSheet.Invoiceable = Convert.ToByte(Conversion.Val(drpInvoiceable.SelectedValue ?? ""));
                // On success the form returns to new-entry mode, and the grid and the hours
                // summary are refreshed.
                if (objSheet.saveTimeSheetMastList() == true)
                {
                    btnSaveDetailEntry.Text = "Save";
                    btnClearDetailEntry.Text = "Reset";
                    fillDetailEntryGrid(true);
                    DispTotalHrsUsed();
                    TDDetails.Attributes.Add("class", "TSDetasilSave");
                }//end if(objSheet.saveTimeSheetMastList() == true)
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }//end else

                // Submit is re-enabled after any save attempt that got this far, because the sheet
                // now has a master.
                if (btnSubmit.Enabled == false)
                {
                    btnSubmit.Enabled = true;
                }
            }//end if(timeSheetSaved)
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end btnSaveDetailEntry_Click
    /// <summary>
    /// Resets the edit state and entry values but keeps the project and dates, ready for a new
    /// entry under the same filter. The empty serial number makes the next save an insert.
    /// </summary>
    private void ClearForFill()
    {
        try
        {
            hdnTimeSheetMastListSrNo.Value = "";
            hdnWrkHrsBeforeEdit.Value = "";
            txtFromTime.Text = "";
            txtToTime.Text = "";
            txtTSRemark.Text = "";
            txtWorkHours.Text = "00:00";
            txtNumericWorkHours.Text = "0.0";
            txtItemVal.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }//end ClearForFill
    /// <summary>
    /// Loads GridView1 with the entries for the current sheet, employee, period and filters
    /// (project, date, group levels). With pIsClearForFill false the entry form keeps its values,
    /// which GridView1_SelectedIndexChanged needs after loading a row.
    /// </summary>
    private void fillDetailEntryGrid(bool pIsClearForFill = true)
    {
        if (pIsClearForFill) ClearForFill();
        try
        {
            bool flgFill = false;
            string[] arrSplitValue;
            arrSplitValue = GlobalFunctions.getSplitChar();
            string[] arrProject;
            arrProject = lProject.Text.Trim().Split(arrSplitValue, System.StringSplitOptions.None);
            int masterID = 0;
            // The project id is the second segment of lProject's text; with no project chosen it
            // stays 0.
            if (arrProject.Length > 1)
            {
                masterID = Convert.ToInt32(Conversion.Val(arrProject[1] ?? ""));
            }//end if(arrProject.Length > 1)
            // Loading goes ahead with an empty or valid date; any other date text binds the grid
            // with no data source.
            if (txtEffectiveDate.Text.Trim() == "") { flgFill = true; }
            else if (SpineCommon.GlobalFunctions.ValidateDate(txtEffectiveDate.Text)) { flgFill = true; }
            if (flgFill)
            {
                objSheet = new SpineAttendance.TimeSheet();
                objSheet.getTimeSheetMastList(ref SqlDataSource1, Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")), masterID, Convert.ToInt32(Conversion.Val(hdnEmpcode.Value ?? "")), txtEffectiveDate.Text.Trim(), "", hdnFromDt.Value.Trim(), hdnToDt.Value.Trim(), General.DecodeData(hdnGroupAccNo1.Value), General.DecodeData(hdnGroupAccNo2.Value), General.DecodeData(hdnGroupAccNo3.Value), General.DecodeData(hdnGroupAccNo4.Value), General.DecodeData(hdnGroupAccNo5.Value), General.DecodeData(hdnShowActiveProject.Value));
            }//end if(flgFill)
            else
            {
                GridView1.DataSource = null;
            }
            GridView1.DataBind();
            // In system-time mode, an entry with no to-time (cell 9, the to-time column) is still
            // open. It is loaded into the form through GridView1_SelectedIndexChanged so the next
            // save records its end. That handler calls this method with false, which skips this
            // block, so the call cannot loop back here.
            if (hdnDefaultServerTimeMode.Value == "Y" && pIsClearForFill)
            {
                bool isNewEntry = true;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[9].Text).Trim() == string.Empty)//ToTime
                    {
                        isNewEntry = false;
                        GridView1.SelectedIndex = i;
                        GridView1_SelectedIndexChanged(null, null);
                        GridView1.SelectedIndex = -1;
                        break;
                    }
                }//end for(int i=0;i<GridView1.Rows.Count;i++)
                SetDefaultServerDateTimeMode(isNewEntry);
            }//end if(hdnDefaultServerTimeMode.Value == "Y" && pIsClearForFill)
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end fillDetailEntryGrid
    /// <summary>
    /// Full reset of the entry form: unlike ClearForFill it also clears the project and dates, then
    /// reloads the grid. The group dropdown handlers call it with null arguments before trying to
    /// pick a single project.
    /// </summary>
    protected void btnClearDetailEntry_Click(object sender, EventArgs e)
    {
        try
        {
            HdnProject.Value = string.Empty;
            lProject.Text = string.Empty;
            txtEffectiveDate.Text = "";
            txtActualDate.Text = "";
            txtFromTime.Text = "";
            txtToTime.Text = "";
            txtWorkHours.Text = "00:00";
            txtNumericWorkHours.Text = "0.0";
            if (drpInvoiceable.Items.Count > 0)
            { drpInvoiceable.SelectedIndex = 0; }//end if(drpInvoiceable.Items.Count >0)
            txtTSRemark.Text = "";
            lblDispTotWorkHrs.Text = "";
            btnSaveDetailEntry.Enabled = true;
            btnSaveDetailEntry.Text = "Save";
            btnClearDetailEntry.Text = "Reset";
            fillDetailEntryGrid(true);
            TDDetails.Attributes.Add("class", "TSDetasilSave");
            if (hdnSubmitToHOD1.Value == "1")
            {
                BtnDelete.Visible = false;
            }//end if(hdnSubmitToHOD1.Value =="1")
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end btnClearDetailEntry_Click
    protected void drpProjectList_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDetailEntryGrid(true);
    }//end drpProjectList_SelectedIndexChanged
    /// <summary>
    /// Formats the detail grid: hides the id columns, names the headers, shows date and time
    /// columns by setting, formats values, and sums work hours in the footer.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        double tSum = 0;
        int i = 0;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cSheetMastId].Visible = false;
            e.Row.Cells[cProjId].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
            e.Row.Cells[cItemVal].Visible = false;
            e.Row.Cells[cProjectName].Text = Label2.Text;//project=grp caption
            e.Row.Cells[cEffectiveDt].Text = "Effective date";
            e.Row.Cells[cActualDt].Text = "Actual date";
            e.Row.Cells[cFromTime].Text = "From time";
            e.Row.Cells[cToTime].Text = "To time";
            e.Row.Cells[cworkHrs].Text = "Work hours";
            e.Row.Cells[cTSRemark].Text = "Remark";
            e.Row.Cells[cchk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEffectiveDt].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[cActualDt].Width = new Unit(90, UnitType.Pixel);
            e.Row.Cells[cFromTime].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cToTime].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cworkHrs].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[cTSRemark].Width = new Unit(240, UnitType.Pixel);
            e.Row.Cells[cInvoiceable].Width = new Unit(50, UnitType.Pixel);
            //Header -> Effetive date
            e.Row.Cells[cEffectiveDt].Visible = hdnTSShowEffectiveDate.Value == "Y";
            // Header  -> From Time ToTime
            e.Row.Cells[cFromTime].Visible = e.Row.Cells[cToTime].Visible = hdnTSShowFrmTimeToTime.Value == "Y";
           
        }//end if(e.Row.RowType == DataControlRowType.Header)
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows -> Effetive date
            e.Row.Cells[cEffectiveDt].Visible = hdnTSShowEffectiveDate.Value == "Y";
            // Rows  -> From Time To Time
            e.Row.Cells[cFromTime].Visible = e.Row.Cells[cToTime].Visible = hdnTSShowFrmTimeToTime.Value == "Y";
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cSheetMastId].Visible = false;
            e.Row.Cells[cProjId].Visible = false;
            e.Row.Cells[cGroupId].Visible = false;
            e.Row.Cells[cItemVal].Visible = false;
            // Empty bound cells hold "&nbsp;", so values are HTML-decoded and trimmed before being
            // tested or formatted. Dates use format 6 and times format 106.
            if (HttpUtility.HtmlDecode(e.Row.Cells[cEffectiveDt].Text).Trim() != "")
            {
                e.Row.Cells[cEffectiveDt].Text = SpineCommon.GlobalFunctions.FormatDate(HttpUtility.HtmlDecode(e.Row.Cells[cEffectiveDt].Text), 6);
            }//end if(HttpUtility.HtmlDecode(e.Row.Cells[cEffectiveDt].Text).Trim() != "")
            if (HttpUtility.HtmlDecode(e.Row.Cells[cActualDt].Text).Trim() != "")
            {
                e.Row.Cells[cActualDt].Text = SpineCommon.GlobalFunctions.FormatDate(HttpUtility.HtmlDecode(e.Row.Cells[cActualDt].Text), 6);
            }//end if(HttpUtility.HtmlDecode(e.Row.Cells[cActualDt].Text).Trim() != "")
            if (HttpUtility.HtmlDecode(e.Row.Cells[cFromTime].Text).Trim() != "")
            {
                e.Row.Cells[cFromTime].Text = SpineCommon.GlobalFunctions.FormatDate(HttpUtility.HtmlDecode(e.Row.Cells[cFromTime].Text), 106);
            }//end if(HttpUtility.HtmlDecode(e.Row.Cells[cFromTime].Text).Trim() != "")
            if (HttpUtility.HtmlDecode(e.Row.Cells[cToTime].Text).Trim() != "")
            {
                e.Row.Cells[cToTime].Text = SpineCommon.GlobalFunctions.FormatDate(HttpUtility.HtmlDecode(e.Row.Cells[cToTime].Text), 106);
            }//end if(HttpUtility.HtmlDecode(e.Row.Cells[cToTime].Text).Trim() != "")
            e.Row.Cells[cworkHrs].Text = string.Format("{0:0.00}", Conversion.Val(HttpUtility.HtmlDecode(e.Row.Cells[cworkHrs].Text) ?? ""));
            e.Row.Cells[cworkHrs].HorizontalAlign = HorizontalAlign.Right;
            // A stored "1" reads Yes and anything else reads No; GridView1_SelectedIndexChanged
            // maps the text back.
            if (HttpUtility.HtmlDecode(e.Row.Cells[cInvoiceable].Text).Trim() == "1")
            {
                e.Row.Cells[cInvoiceable].Text = "Yes";
            }
            else
            {
                e.Row.Cells[cInvoiceable].Text = "No";
            }//end if(HttpUtility.HtmlDecode(e.Row.Cells[cInvoiceable].Text).Trim() == "1")
            e.Row.Cells[cEffectiveDt].Wrap = false;
            e.Row.Cells[cActualDt].Wrap = false;
            e.Row.Cells[cFromTime].Wrap = false;
            e.Row.Cells[cToTime].Wrap = false;
        }//end else if(e.Row.RowType == DataControlRowType.DataRow)
        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            // The footer shows only while a project or a date narrows the list. Its sum is what
            // btnSaveDetailEntry_Click reads from the cworkHrs cell as the current total.
            if (lProject.Text != "" || txtEffectiveDate.Text.Trim() != "")
            {
                e.Row.Visible = true;
                e.Row.Cells[cSrNo].Visible = false;
                e.Row.Cells[cSheetMastId].Visible = false;
                e.Row.Cells[cProjId].Visible = false;
                e.Row.Cells[cGroupId].Visible = false;
                e.Row.Cells[cItemVal].Visible = false;
                tSum = 0;
                // Adds up the formatted work-hours text of each row, so 1.50 and 2.25 give 3.75.
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    tSum = tSum + Convert.ToDouble(Conversion.Val(HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[cworkHrs].Text).Trim() ?? ""));
                }
                e.Row.Cells[cworkHrs].Text = string.Format("{0:0.00}", (tSum));
                e.Row.Cells[cworkHrs].Font.Bold = true;
                e.Row.Cells[cworkHrs].Height = new Unit(18, UnitType.Pixel);
                e.Row.Cells[cworkHrs].HorizontalAlign = HorizontalAlign.Right;
            }
            else
            {
                e.Row.Visible = false;
            }//end if(lProject.Text != "" ||  txtEffectiveDate.Text.Trim() != "")
            //Footer -> Effetive date
            e.Row.Cells[cEffectiveDt].Visible = hdnTSShowEffectiveDate.Value == "Y";
            // Footer  -> From Time To Time
            e.Row.Cells[cFromTime].Visible = e.Row.Cells[cToTime].Visible = hdnTSShowFrmTimeToTime.Value == "Y";
        }//end  else if (e.Row.RowType == DataControlRowType.Footer)
    }//end GridView1_RowDataBound
    /// <summary>
    /// Order matters: SetInTimeOutTime fills the in and out hidden fields before DispTotalHrsUsed
    /// writes them into the summary.
    /// </summary>
    protected void txtEffectiveDate_TextChanged(object sender, EventArgs e)
    {
        fillDetailEntryGrid(true);
        SetInTimeOutTime(txtEffectiveDate.Text);
        DispTotalHrsUsed();
    }//end txtEffectiveDate_TextChanged
    /// <summary>
    /// Returns true when the day-type setting is off or the date text is not a valid date.
    /// Otherwise it returns true only when the date is in hdnDayTypeWorkingValidDates, comparing
    /// both sides as parsed dates. An empty list refuses every date.
    /// </summary>
    private bool DayTypeWorkingValidation()
    {
        if (hdnDayTypeWorking.Value == "Y")
        {
            if (SpineCommon.GlobalFunctions.ValidateDate(txtEffectiveDate.Text))
            {
                bool dayTypeWorking = false;
                if (hdnDayTypeWorkingValidDates.Value.Trim() != "")
                {
                    string[] stringSeparators = new string[] { "," };
                    string[] arrDayTypeWorking;
                    arrDayTypeWorking = hdnDayTypeWorkingValidDates.Value.Split(stringSeparators, System.StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrDayTypeWorking.Length; i++)
                    {
                        if (Convert.ToDateTime(arrDayTypeWorking[i]) == Convert.ToDateTime(txtEffectiveDate.Text))
                        {
                            dayTypeWorking = true;
                            break;
                        }
                    }//end for(int i = 0;i < arrDayTypeWorking.Length;i++)
                }//end if(hdnDayTypeWorkingValidDates.Value != "")
                return dayTypeWorking;
            }
            else { return true; }
        }//end if(hdnDayTypeWorking.Value == "Y")
        else
        {
            return true;
        }//end else if(hdnDayTypeWorking.Value == "Y")
    }//end DayTypeWorkingValidation

    /// <summary>
    /// The actual date drives the lists only while the effective date is hidden. It refreshes the
    /// same way as txtEffectiveDate_TextChanged, using txtEffectiveDate's text.
    /// </summary>
    protected void txtActualDate_TextChanged(object sender, EventArgs e)
    {
        if (hdnTSShowEffectiveDate.Value != "Y")
        {
            fillDetailEntryGrid(true);
            SetInTimeOutTime(txtEffectiveDate.Text);
            DispTotalHrsUsed();
        }
    }//end txtActualDate_TextChanged
    /// <summary>
    /// When the Delete item is chosen, deletes the checked detail entries one by one, stopping at
    /// the first failure; entries deleted before it stay deleted. isDeleted reflects the last
    /// attempt, so after a failure the error is shown and the grid is not refreshed.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkbox = null;
                bool isValid = false;
                bool isDeleted = false;
                int SrNo = 0;
                objSheet = new TimeSheet();
                for (int I = 0; I < GridView1.Rows.Count; I++)
                {
                    SrNo = 0;
                    chkbox = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
                    if (chkbox != null)
                    {
                        if (chkbox.Checked == true)
                        {
                            isValid = true;
                            SrNo = Convert.ToInt32(Conversion.Val(HttpUtility.HtmlDecode(GridView1.Rows[I].Cells[cSrNo].Text).Trim() ?? ""));
                            if (objSheet.deleteTimeSheetMastList(SrNo) == true)
                            {
                                isDeleted = true;
                            }//end if(objSheet.deleteTimeSheetMastList(SrNo) == true)
                            else
                            {
                                isDeleted = false;
                                break;
                            }
                        }//end if(chkbox.Checked == true)
                    }//end if(chkbox != null)
                }//end for(int I = 0;I < GridView1.Rows.Count;I++)
                if (isValid == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (isDeleted == true)
                {
                    fillDetailEntryGrid(true);
                    DispTotalHrsUsed();
                    btnSaveDetailEntry.Enabled = true;
                }//end if(isDeleted ==true)
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }//end else
            }//end if(e.Item.Text == "Delete")
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end Menu1_MenuItemClick
    /// <summary>
    /// Loads the chosen detail entry into the form for editing. fillDetailEntryGrid also calls it
    /// with null arguments to reopen an open system-time entry.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex != -1)
            {
                //show as ProjName-MasterId
                HdnProject.Value = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cProjectName].Text).Trim() + "-" + HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cProjId].Text).Trim());
                lProject.Text = HdnProject.Value;
                txtEffectiveDate.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cEffectiveDt].Text).Trim() ?? "");
                if (lProject.Text.Trim() == string.Empty)
                {
                    Message.ShowInfo_UP(this, "* Please Select Project.", "Info");
                    return;
                }//end if (lProject.Text.Trim() == string.Empty)
                // These checks return after lProject has already been set.
                if (txtEffectiveDate.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Please Select Effective Date.", "Error");
                    return;
                }//end if (txtEffectiveDate.Text.Trim()=="")
                DispTotalHrsUsed();
                SetInTimeOutTime(txtEffectiveDate.Text);
                // The serial number and pre-edit hours let btnSaveDetailEntry_Click update this
                // row and correct the running total.
                hdnTimeSheetMastListSrNo.Value = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cSrNo].Text).Trim() ?? "");
                hdnWrkHrsBeforeEdit.Value = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cworkHrs].Text).Trim() ?? "");
                drpInvoiceable.SelectedValue = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cInvoiceable].Text).Trim() ?? "").ToLower() == "yes" ? "1" : "0";//1 means Yes
                txtActualDate.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cActualDt].Text).Trim() ?? "");
                txtTSRemark.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cTSRemark].Text).Trim() ?? "");
                txtFromTime.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cFromTime].Text).Trim() ?? "");
                txtToTime.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cToTime].Text).Trim() ?? "");
                txtNumericWorkHours.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cworkHrs].Text).Trim() ?? "");
                txtItemVal.Text = Convert.ToString(HttpUtility.HtmlDecode(GridView1.SelectedRow.Cells[cItemVal].Text).Trim() ?? "");
                txtItemVal.Text = string.Format("{0:0.00}", Conversion.Val(txtItemVal.Text ?? ""));
                string[] arrTimeValue;
                char[] splitChar = { '.' };
                // The grid shows decimal hours, but the hours box takes hours.minutes. "1.50"
                // gives 30 minutes, so "1.30"; "3.10" gives 6, padded to "06", so "3.06".
                arrTimeValue = txtNumericWorkHours.Text.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
                string Minutes = Convert.ToString(Math.Round(((Conversion.Val(arrTimeValue[1] ?? "") / 100) * 60), MidpointRounding.AwayFromZero));
                Minutes = Convert.ToInt32(Minutes) > 9 ? Minutes : 0 + Minutes;
                txtWorkHours.Text = Convert.ToString(Conversion.Val(arrTimeValue[0] ?? "")) + "." + Minutes;
                // Reloads without clearing so the loaded values stay, then clears the grid
                // selection.
                fillDetailEntryGrid(false);
                DispTotalHrsUsed();
                btnSaveDetailEntry.Enabled = true;
                GridView1.SelectedIndex = -1;
                btnSaveDetailEntry.Text = "Update";
                btnClearDetailEntry.Text = "Reset";
                TDDetails.Attributes.Add("class", "TSDetasilUpdate");
                // Read-only mode or an already submitted sheet hides Delete.
                if (hdnFlag.Value == "0")
                {
                    BtnDelete.Visible = false;
                }
                if (hdnSubmitToHOD1.Value == "1")
                {
                    BtnDelete.Visible = false;
                }//end if(hdnSubmitToHOD1.Value =="1")
            }//end if(GridView1.SelectedIndex != -1)
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end GridView1_SelectedIndexChanged
    /// <summary>
    /// Finds the GridView2 day column whose header tooltip equals ForDate exactly, and copies that
    /// day's footer in and out times into hidden fields for DispTotalHrsUsed. With no match the
    /// control names get no number appended. Exceptions are ignored, leaving the fields cleared.
    /// </summary>
    private void SetInTimeOutTime(string ForDate)
    {
        try
        {
            hdnInTimeValidate.Value = "";
            hdnOutTimeValidate.Value = "";
            if (ForDate.Trim() != "" && GlobalFunctions.ValidateDate(ForDate))
            {
                TextBox txtInTime = null;
                TextBox txtOutTime = null;
                string txtInTimeName = "txtInTime";
                string txtOutTimeName = "txtOutTime";
                if (GridView2.Rows.Count > 0)
                {
                    for (int i = 2; i < GridView2.HeaderRow.Cells.Count; i++)
                    {
                        if (Convert.ToString(HttpUtility.HtmlDecode(GridView2.HeaderRow.Cells[i].ToolTip)).Trim() == ForDate.Trim())
                        {
                            txtInTimeName = txtInTimeName + (i - 1);
                            txtOutTimeName = txtOutTimeName + (i - 1);
                            break;
                        }
                    }//end for(int i = 2;i < GridView2.HeaderRow.Cells.Count;i++)
                    txtInTime = (TextBox)GridView2.FooterRow.FindControl(txtInTimeName);
                    txtOutTime = (TextBox)GridView2.FooterRow.FindControl(txtOutTimeName);
                }//end if(GridView2.Rows.Count > 0)
                if (txtInTime != null)
                {
                    hdnInTimeValidate.Value = txtInTime.Text;
                }//end if(txtInTime != null)
                if (txtOutTime != null)
                {
                    hdnOutTimeValidate.Value = txtOutTime.Text;
                }//end  if(txtOutTime != null)
            }//end if(ForDate.Trim() != "" && GlobalFunctions.ValidateDate(ForDate))
        }//end try
        catch (Exception ex)
        {
        }//end catch
    }//end SetInTimeOutTime
    /// <summary>
    /// Builds the hours summary for the entry date as an HTML table in lblDispTotWorkHrs. The
    /// allowed hours are that day's numeric attendance total from the GridView2 footer. The worked
    /// hours are the sum of workHrs over the sheet's entries for that date, with project filter 0.
    /// Both are shown in hours.minutes and decimal form with the remainder, and the totals turn red
    /// when worked exceeds allowed.
    /// </summary>
    private void DispTotalHrsUsed()
    {
        try
        {
            lblDispTotWorkHrs.Text = "";
            if (txtEffectiveDate.Text.Trim() != "" && GlobalFunctions.ValidateDate(txtEffectiveDate.Text))
            {
                TextBox txtTotalHrsNum = null;
                DataTable dt = null;
                SqlDataSource ds = new SqlDataSource();
                double EntryHHMM = 0;
                double EntryHHMMNum = 0;
                double AllowHHMMNum = 0;
                double TotalWorkdHHMMNum = 0;
                string txtTotalHrsNumName = "txtTotalHrsNum";
                string lblColTotalColor = "Green";
                if (GridView2.Rows.Count > 0)
                {
                    for (int i = 2; i < GridView2.HeaderRow.Cells.Count; i++)
                    {
                        if (Convert.ToString(HttpUtility.HtmlDecode(GridView2.HeaderRow.Cells[i].ToolTip)).Trim() == txtEffectiveDate.Text.Trim())
                        {
                            txtTotalHrsNumName = txtTotalHrsNumName + (i - 1);
                            break;
                        }
                    }//end for(int i = 2;i < GridView2.HeaderRow.Cells.Count;i++)
                    txtTotalHrsNum = (TextBox)GridView2.FooterRow.FindControl(txtTotalHrsNumName);
                }//end if(GridView2.Rows.Count > 0)
                if (txtTotalHrsNum != null)
                {
                    // For example, attendance of 8.30 appears as 8.50 in the footer, so
                    // AllowHHMMNum is 8.5, and GetNumerictoTime turns it back into 8.3 for
                    // EntryHHMM.
                    AllowHHMMNum = Convert.ToDouble(Conversion.Val(txtTotalHrsNum.Text ?? ""));
                    EntryHHMM = Convert.ToDouble(GetNumerictoTime(Convert.ToString(AllowHHMMNum)));
                }//end if(txtTotalHrsNum != null)
                objSheet = new TimeSheet();
                objSheet.getTimeSheetMastList(ref ds, Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")), 0, Convert.ToInt32(Conversion.Val(hdnEmpcode.Value ?? "")), txtEffectiveDate.Text.Trim(), "", hdnFromDt.Value.Trim(), hdnToDt.Value.Trim(), hdnGroupAccNo1.Value, hdnGroupAccNo2.Value, hdnGroupAccNo3.Value, hdnGroupAccNo4.Value, hdnGroupAccNo5.Value, "");
                // The data source is queried directly into a table; a missing workHrs column
                // leaves the worked hours at 0.
                dt = ((DataView)ds.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    if (dt.Columns.Contains("workHrs"))
                    {
                        TotalWorkdHHMMNum = Convert.ToDouble(Conversion.Val(Convert.ToString(dt.Compute("Sum(workHrs)", ""))));
                        EntryHHMMNum = Convert.ToDouble(GetNumerictoTime(Convert.ToString(TotalWorkdHHMMNum)));
                    }//end if(dt.Columns.Contains("workHrs"))
                }//end if(dt !=null)
                // For example, entries totalling 9.00 against 8.50 allowed turn the totals red.
                if (TotalWorkdHHMMNum > AllowHHMMNum)
                {
                    lblColTotalColor = "Red";
                }//end if(TotalWorkdHHMMNum > AllowHHMMNum)
                sb = new StringBuilder();
                sb.Append("<table class='DisplayWorkedHrs'>");
                sb.Append("<tr>");
                sb.Append("<th class='tdHighlight2 themeColor'>");
                sb.Append("Worked hrs summary");
                sb.Append("</th>");
                sb.Append("<th class='tdHighlight1 themeColor'>");
                sb.Append("Actual");
                sb.Append("</th>");
                sb.Append("<th class='tdHighlight2 themeColor'>");
                sb.Append("Total");
                sb.Append("</th>");
                sb.Append("<th class='tdHighlight1 themeColor'>");
                sb.Append("Remaining");
                sb.Append("</th>");
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td class='tdHighlight2'>");
                sb.Append("In time");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight1'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:Green'> ");
                sb.Append(EntryHHMM);
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight2'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:");
                sb.Append(lblColTotalColor);
                sb.Append("'>");
                sb.Append(EntryHHMMNum);
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight1'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:");
                sb.Append(lblColTotalColor);
                sb.Append("'>");
                // Remaining in hours.minutes is the plain difference of the two hours.minutes
                // numbers.
                sb.Append(string.Format("{0:0.00}", EntryHHMM - EntryHHMMNum));
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("</tr>");

                sb.Append("<tr>");
                sb.Append("<td class='tdHighlight2'>");
                sb.Append("In numeric");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight1'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:Green'>");
                sb.Append(string.Format("{0:0.00}", AllowHHMMNum));
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight2'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:");
                sb.Append(lblColTotalColor);
                sb.Append("'>");
                sb.Append(string.Format("{0:0.00}", TotalWorkdHHMMNum));
                sb.Append("</span>");
                sb.Append("</td>");
                sb.Append("<td class='tdHighlight1'>");
                sb.Append("<span style='font-weight:bold; font-size:11pt; color:");
                sb.Append(lblColTotalColor);
                sb.Append("'>");
                sb.Append(string.Format("{0:0.00}", AllowHHMMNum - TotalWorkdHHMMNum));
                sb.Append("</td>");
                sb.Append("</tr>");
                //end numeric

                if (hdnInTimeValidate.Value.Trim() != string.Empty || hdnOutTimeValidate.Value.Trim() != string.Empty)
                {
                    // The in and out row appears only when SetInTimeOutTime found at least one of
                    // the times.
                    sb.Append("<tr class='DisplayInOutTime'>");
                    sb.Append("<td colspan='2'>");
                    if (hdnInTimeValidate.Value.Trim() != string.Empty)
                    {
                        sb.Append("<b>Day In time :</b> ");
                        sb.Append(hdnInTimeValidate.Value.Trim());
                    }//end if(hdnInTimeValidate.Value != string.Empty)
                    sb.Append("</td>");
                    sb.Append("<td colspan='2'>");
                    if (hdnOutTimeValidate.Value.Trim() != string.Empty)
                    {
                        sb.Append("<b>Day Out time :</b> ");
                        sb.Append(hdnOutTimeValidate.Value.Trim());
                    }//end if(hdnOutTimeValidate.Value != string.Empty)
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }//end if(hdnInTimeValidate.Value != string.Empty || hdnOutTimeValidate.Value != string.Empty)
                sb.Append("</table>");
                lblDispTotWorkHrs.Text = sb.ToString();
            }//end if()
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end DispTotalHrsUsed
    /// <summary>
    /// The summary tab (index 0) shows all rows, and the other tab hides zero rows. The grid and
    /// search list are cleared so btnFill_Click rebuilds both and rewrites the captions.
    /// </summary>
    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        if (TabContainer1.ActiveTabIndex == 0)
        {
            chkHideRowsWithZeroValue.Checked = false;
        }
        else
        {
            chkHideRowsWithZeroValue.Checked = true;
        }

        GridView2.DataSource = null;
        GridView2.DataBind();
        drpSearch.Items.Clear();
        hdnHeadFlag.Value = "0";
        btnFill_Click(sender, e);
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Same navigation as Cancel.
        btnCancel_Click(sender, e);
    }
    /// <summary>
    /// Sets the detail entry controls for the sheet's state. Once submitted (hdnSubmitToHOD1 "1"),
    /// the form is read-only and Print appears unless issubmit "N" hid it. Otherwise the form is
    /// editable, with Delete only when entries exist. In system-time mode, dates and times are
    /// locked because they come from the server clock. Menu1 is hidden in both states.
    /// </summary>
    private void LockDetailEntry()
    {
        int GVRowCount = GridView1.Rows.Count;
        if (hdnSubmitToHOD1.Value == "1")
        {
            btnPrint.Visible = true;
            if (hdnHidePrint.Value == "Y")
            {
                btnPrint.Visible = false;
            }
            btnSaveDetailEntry.Visible = false;
            Menu1.Visible = false;
            BtnDelete.Visible = false;
            drpInvoiceable.Enabled = false;
            txtFromTime.Enabled = false;
            txtFromTime.BackColor = System.Drawing.Color.FromName("#EEEEEE");
            txtToTime.Enabled = false;
            txtToTime.BackColor = System.Drawing.Color.FromName("#EEEEEE");
            Span1.Visible = Span2.Visible = false;
            txtTSRemark.Enabled = false;
            txtTSRemark.BackColor = System.Drawing.Color.FromName("#EEEEEE");
            CalendarExtender2.Enabled = false;
        }//end if(hdnSubmitToHOD1.Value =="1")
        else
        {
            btnPrint.Visible = false;
            btnSaveDetailEntry.Visible = true;
            btnClearDetailEntry.Visible = true;
            Menu1.Visible = false;
            BtnDelete.Visible = GridView1.Rows.Count > 0 ? true : false;
            drpInvoiceable.Enabled = true;
            if (hdnTSShowEffectiveDate.Value == "Y")
            {
                txtActualDate.Enabled = true;
            }
            txtFromTime.Enabled = true;
            txtToTime.Enabled = true;
            Span1.Visible = Span2.Visible = true;
            txtTSRemark.Enabled = true;
            CalendarExtender2.Enabled = true;
            if (hdnDefaultServerTimeMode.Value == "Y")
            {
                txtEffectiveDate.Enabled = false;
                txtEffectiveDate.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                CalendarExtender1.Enabled = false;
                txtActualDate.Enabled = false;
                txtActualDate.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                CalendarExtender2.Enabled = false;
                txtFromTime.Enabled = false;
                txtFromTime.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                txtToTime.Enabled = false;
                txtToTime.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                Span1.Visible = Span2.Visible = false;
            }//end if(hdnDefaultServerTimeMode.Value == "Y")
        }//end else if(hdnSubmitToHOD1.Value =="1")
    }//end LockDetailEntry
    /// <summary>
    /// Deletes the checked entries one by one by serial number, stopping at the first failure;
    /// earlier deletions stay. The grid and summary are refreshed only when the last attempt
    /// succeeded. A deactivated sheet allows no deletion.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnIsActive.Value == "2")
            {
                Message.ShowError_UP(this, "Detail Entry can not be deleted as selected time sheet is deactive", "Error");
                return;
            }//end if(hdnIsActive.Value =="2"
            CheckBox chkbox = null;
            bool isValid = false;
            bool isDeleted = false;
            int SrNo = 0;
            objSheet = new TimeSheet();
            for (int I = 0; I < GridView1.Rows.Count; I++)
            {
                SrNo = 0;
                chkbox = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
                if (chkbox != null)
                {
                    if (chkbox.Checked == true)
                    {
                        isValid = true;
                        SrNo = Convert.ToInt32(Conversion.Val(HttpUtility.HtmlDecode(GridView1.Rows[I].Cells[cSrNo].Text).Trim() ?? ""));
                        if (objSheet.deleteTimeSheetMastList(SrNo) == true)
                        {
                            isDeleted = true;
                        }//end if(objSheet.deleteTimeSheetMastList(SrNo) == true)
                        else
                        {
                            isDeleted = false;
                            break;
                        }
                    }//end if(chkbox.Checked == true)
                }//end if(chkbox != null)
            }//end for(int I = 0;I < GridView1.Rows.Count;I++)
            if (isValid == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (isDeleted == true)
            {
                fillDetailEntryGrid(true);
                DispTotalHrsUsed();
                btnSaveDetailEntry.Enabled = true;
            }//end if(isDeleted ==true)
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }//end else
        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end BtnDelete_Click
    /// <summary>
    /// Runs after each GridView1 bind: Delete needs rows and a sheet not yet submitted.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        BtnDelete.Visible = GridView1.Rows.Count > 0 ? true : false;
        if (hdnSubmitToHOD1.Value == "1")
        {
            BtnDelete.Visible = false;
        }
    }//end GridView1_DataBound
    /// <summary>
    /// Builds the report parameters as '$'-separated keys and values, such as
    /// "mFilter$$mEmpCode$12$mEmpName$...". The sheet name is the text before the first '-', so
    /// "June-7" gives "June". The encoded list goes to the report page only when validateForPrint
    /// finds rows.
    /// </summary>
    protected void btnPrint_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();
        sb.Append("mFilter$");
        sb.Append("$mEmpCode$");
        sb.Append(hdnEmpcode.Value);
        sb.Append("$mEmpName$");
        sb.Append(hdnEmpName.Value);
        sb.Append("$mEmpTCode$");
        sb.Append(hdnEmpTCode.Value);
        sb.Append("$mTimeSheetId$");
        sb.Append(hdnSheetId.Value);
        sb.Append("$mTimeSheetMastId$");
        sb.Append(hdnSheetMastId.Value);
        sb.Append("$mFromDt$");
        sb.Append(hdnFromDt.Value);
        sb.Append("$mToDt$");
        sb.Append(hdnToDt.Value);
        if (txtSheet.Text != "")
        {
            sb.Append("$mTimeSheetName$");
            if (txtSheet.Text.Contains("-"))
            {
                sb.Append(txtSheet.Text.Remove(txtSheet.Text.IndexOf("-")));
            }//end if(txtSheet.Text.Contains("-"))
            else
            {
                sb.Append(txtSheet.Text);
            }
        }//end  if(txtSheet.Text != "")

        if (validateForPrint())
        {
            Response.Redirect("ReportViewerTS.aspx?ReportType=TSEmpWise&Paralist=" + General.EncodeData(sb.ToString()) + "&" + hdnBackPageMnu.Value.Trim(), false);
        }
        else
        {
            Message.ShowError_UP(this, "No Records to Print, timesheet might be saved with zero values.", "Error");
        }
    }//end btnPrint_Click
    /// <summary>
    /// Reloads the sheet with zero rows hidden; it is printable only if any row remains. Any
    /// exception counts as nothing to print.
    /// </summary>
    private bool validateForPrint()
    {
        try
        {
            bool hasRecord = false;
            System.DateTime dtFromDate = default(System.DateTime);
            System.DateTime dtToDate = default(System.DateTime);
            DataSet ds = null;
            int IsActive = 0;
            objSheet = new TimeSheet();
            ds = objSheet.FillEmpSheet(Convert.ToInt32(Conversion.Val(hdnSheetId.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnSheetMastId.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnEmpcode.Value ?? "")), ref dtFromDate, ref dtToDate, ref IsActive, true, "", "");
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        hasRecord = true;
                    }//end if(ds.Tables[0].Rows.Count > 0)
                }//end if(ds.Tables.Count > 0)
            }//end if(ds != null)
            return hasRecord;
        }//end try
        catch (Exception ex)
        {
            return false;
        }//end catch
    }//end  validateForPrint()
    /// <summary>
    /// Runs on a postback where the hidden project value changed. lProject mirrors it as "name-id"
    /// text, and the detail grid is reloaded with a cleared form.
    /// </summary>
    protected void HdnProject_ValueChanged(object sender, EventArgs e)
    {
        lProject.Text = HdnProject.Value;
        this.fillDetailEntryGrid(true);
        this.MaintainScrollPositionOnPostBack = true;
    }

    /// <summary>
    /// System-time mode only. Row selection is disabled in every row (cell 1, the cEdit column).
    /// With no open entry, the form starts a new one with today's date and the current time as
    /// from-time, and the button reads "Start Time". With an open entry, the to-time is set to now
    /// and the button reads "End Time"; the button is disabled when the entry's date is before
    /// today. The getTimeDifference client script then runs.
    /// </summary>
    private void SetDefaultServerDateTimeMode(bool isNewEntry)
    {
        if (hdnDefaultServerTimeMode.Value == "Y")
        {
            for (int I = 0; I < GridView1.Rows.Count; I++)
            {
                GridView1.Rows[I].Cells[1].Enabled = false;
            }//end for(int I = 0;I < GridView1.Rows.Count;I++)
            lblErrMsgEntryCannotSave.Text = string.Empty;
            if (isNewEntry == true)
            {
                txtEffectiveDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now, 6);
                txtActualDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now, 6);
                txtFromTime.Text = GlobalFunctions.FormatDate(System.DateTime.Now, 106);
                ImageButton1.Enabled = true;
                btnSaveDetailEntry.Text = "Start Time";
            }//end if(isNewEntry == true)
            else
            {
                txtToTime.Text = GlobalFunctions.FormatDate(System.DateTime.Now, 106);
                if (txtEffectiveDate.Text.Trim() != string.Empty)
                {
                    if (System.DateTime.Now.Date > Convert.ToDateTime(txtEffectiveDate.Text))
                    {
                        btnSaveDetailEntry.Enabled = false;
                        lblErrMsgEntryCannotSave.Text = "Details can not be saved as " + hdnDateCaption.Value + " is old";
                    }//if(System.DateTime.Now.Date > Convert.ToDateTime(txtEffectiveDate.Text))
                    else
                    {
                        btnSaveDetailEntry.Enabled = true;
                    }//end if(System.DateTime.Now.Date > Convert.ToDateTime(txtEffectiveDate.Text))
                }//end if(txtEffectiveDate.Text.Trim()!=string.Empty)
                ImageButton1.Enabled = false;
                btnSaveDetailEntry.Text = "End Time";
            }//end else if(isNewEntry == true)
            ScriptManager.RegisterStartupScript(this, this.GetType(), "timeDiff", ";getTimeDifference();", true);
        }//end if(hdnDefaultServerTimeMode.Value == "Y")
    }//end SetDefaultServerDateTimeMode
    /// <summary>
    /// Cascade for group level 1: levels 2 to 5 are reset and hidden, then level 2 is loaded for
    /// the chosen value. A level with no values is still shown with only a blank item and recorded
    /// through setIfSingleProject. The next level is then loaded with the same choices, so empty
    /// levels are passed over until one has values.
    /// </summary>
    protected void drpGroupAccNo1_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGroupAccNo2.SelectedIndex = -1;
        drpGroupAccNo3.SelectedIndex = -1;
        drpGroupAccNo4.SelectedIndex = -1;
        drpGroupAccNo5.SelectedIndex = -1;
        drpGroupAccNo2.Visible = false;
        drpGroupAccNo3.Visible = false;
        drpGroupAccNo4.Visible = false;
        drpGroupAccNo5.Visible = false;
        lblGroupAccNo2.Visible = false;
        lblGroupAccNo3.Visible = false;
        lblGroupAccNo4.Visible = false;
        lblGroupAccNo5.Visible = false;
        hdnGroupAccNo2.Value = "";
        hdnGroupAccNo3.Value = "";
        hdnGroupAccNo4.Value = "";
        hdnGroupAccNo5.Value = "";
        objSheet = new TimeSheet();
        // Each query passes the selections of the levels above plus the project filter and
        // department id. The table in the result is named after the level asked for.
        ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo2", drpGroupAccNo1.SelectedValue, "", "", "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
        if (ds != null && ds.Tables["GroupAccNo2"].Rows.Count > 0)
        {
            lblGroupAccNo2.Text = Convert.ToString(hdnGrpAcc2Caption.Value ?? "");
            bindGroupDDL(drpGroupAccNo2, ds, "GroupAccNo2");
            drpGroupAccNo2.Visible = true;
            lblGroupAccNo2.Visible = true;
        }
        else
        {
            lblGroupAccNo2.Text = Convert.ToString(hdnGrpAcc2Caption.Value ?? "");
            drpGroupAccNo2.Items.Clear();
            drpGroupAccNo2.Items.Insert(0, new ListItem("", ""));
            drpGroupAccNo2.Visible = true;
            lblGroupAccNo2.Visible = true;
            // Records this level as the last empty one; bindGroupDDL clears the record again if a
            // later level has values.
            setIfSingleProject(ds, "GroupAccNo2");
            ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo3", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, "", "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
            if (ds != null && ds.Tables["GroupAccNo3"].Rows.Count > 0)
            {
                lblGroupAccNo3.Text = Convert.ToString(hdnGrpAcc3Caption.Value ?? "");
                bindGroupDDL(drpGroupAccNo3, ds, "GroupAccNo3");
                drpGroupAccNo3.Visible = true;
                lblGroupAccNo3.Visible = true;
            }//end if(ds!= null && ds.Tables["GroupAccNo3"].Rows.Count >0)
            else
            {
                lblGroupAccNo3.Text = Convert.ToString(hdnGrpAcc3Caption.Value ?? "");
                drpGroupAccNo3.Items.Clear();
                drpGroupAccNo3.Items.Insert(0, new ListItem("", ""));
                drpGroupAccNo3.Visible = true;
                lblGroupAccNo3.Visible = true;
                setIfSingleProject(ds, "GroupAccNo3");
                ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo4", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
                if (ds != null && ds.Tables["GroupAccNo4"].Rows.Count > 0)
                {
                    lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
                    bindGroupDDL(drpGroupAccNo4, ds, "GroupAccNo4");
                    drpGroupAccNo4.Visible = true;
                    lblGroupAccNo4.Visible = true;
                }//end if(ds!= null && ds.Tables["GroupAccNo4"].Rows.Count >0)
                else
                {
                    lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
                    drpGroupAccNo4.Items.Clear();
                    drpGroupAccNo4.Items.Insert(0, new ListItem("", ""));
                    drpGroupAccNo4.Visible = true;
                    lblGroupAccNo4.Visible = true;
                    setIfSingleProject(ds, "GroupAccNo4");
                    ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo5", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, drpGroupAccNo4.SelectedValue, Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
                    if (ds != null && ds.Tables["GroupAccNo5"].Rows.Count > 0)
                    {
                        lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                        bindGroupDDL(drpGroupAccNo5, ds, "GroupAccNo5");
                        drpGroupAccNo5.Visible = true;
                        lblGroupAccNo5.Visible = true;
                    }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0)
                    else
                    {
                        lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                        drpGroupAccNo5.Items.Clear();

                        drpGroupAccNo5.Items.Insert(0, new ListItem("", ""));
                        drpGroupAccNo5.Visible = true;
                        lblGroupAccNo5.Visible = true;
                        setIfSingleProject(ds, "GroupAccNo5");
                    }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0) else
                }//end if(ds!= null && ds.Tables["GroupAccNo4"].Rows.Count >0) else
            }//end if(ds!= null && ds.Tables["GroupAccNo3"].Rows.Count >0) else
        }//end if(ds!= null && ds.Tables["GroupAccNo2"].Rows.Count >0)
        // The choice is stored encoded for fillDetailEntryGrid. The form is cleared before
        // setIfSingleProject, so a project it picks is not wiped by the clear.
        hdnGroupAccNo1.Value = General.EncodeData(drpGroupAccNo1.SelectedValue);
        btnClearDetailEntry_Click(null, null);
        setIfSingleProject(ds, "", true);
    }//end drpGroupAccNo1_SelectedIndexChanged
    /// <summary>
    /// Same cascade as level 1, starting from level 3.
    /// </summary>
    protected void drpGroupAccNo2_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGroupAccNo3.SelectedIndex = -1;
        drpGroupAccNo4.SelectedIndex = -1;
        drpGroupAccNo5.SelectedIndex = -1;
        drpGroupAccNo3.Visible = false;
        drpGroupAccNo4.Visible = false;
        drpGroupAccNo5.Visible = false;
        lblGroupAccNo3.Visible = false;
        lblGroupAccNo4.Visible = false;
        lblGroupAccNo5.Visible = false;
        hdnGroupAccNo3.Value = "";
        hdnGroupAccNo4.Value = "";
        hdnGroupAccNo5.Value = "";
        objSheet = new TimeSheet();
        ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo3", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, "", "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
        if (ds != null && ds.Tables["GroupAccNo3"].Rows.Count > 0)
        {
            lblGroupAccNo3.Text = Convert.ToString(hdnGrpAcc3Caption.Value ?? "");
            bindGroupDDL(drpGroupAccNo3, ds, "GroupAccNo3");
            drpGroupAccNo3.Visible = true;
            lblGroupAccNo3.Visible = true;
        }
        else
        {
            lblGroupAccNo3.Text = Convert.ToString(hdnGrpAcc3Caption.Value ?? "");
            drpGroupAccNo3.Items.Clear();
            drpGroupAccNo3.Items.Insert(0, new ListItem("", ""));
            drpGroupAccNo3.Visible = true;
            lblGroupAccNo3.Visible = true;
            setIfSingleProject(ds, "GroupAccNo3");
            ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo4", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
            if (ds != null && ds.Tables["GroupAccNo4"].Rows.Count > 0)
            {
                lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
                bindGroupDDL(drpGroupAccNo4, ds, "GroupAccNo4");
                drpGroupAccNo4.Visible = true;
                lblGroupAccNo4.Visible = true;
            }//end if(ds!= null && ds.Tables["GroupAccNo4"].Rows.Count >0)
            else
            {
                lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
                drpGroupAccNo4.Items.Clear();
                drpGroupAccNo4.Items.Insert(0, new ListItem("", ""));
                drpGroupAccNo4.Visible = true;
                lblGroupAccNo4.Visible = true;
                setIfSingleProject(ds, "GroupAccNo4");
                ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo5", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, drpGroupAccNo4.SelectedValue, Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
                if (ds != null && ds.Tables["GroupAccNo5"].Rows.Count > 0)
                {
                    lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                    bindGroupDDL(drpGroupAccNo5, ds, "GroupAccNo5");
                    drpGroupAccNo5.Visible = true;
                    lblGroupAccNo5.Visible = true;
                }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0)
                else
                {
                    lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                    drpGroupAccNo5.Items.Clear();
                    drpGroupAccNo5.Items.Insert(0, new ListItem("", ""));
                    drpGroupAccNo5.Visible = true;
                    lblGroupAccNo5.Visible = true;
                    setIfSingleProject(ds, "GroupAccNo5");
                }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0) else
            }//end if(ds!= null && ds.Tables["GroupAccNo4"].Rows.Count >0) else
        }//end if(ds!= null && ds.Tables["GroupAccNo3"].Rows.Count >0)
        hdnGroupAccNo2.Value = General.EncodeData(drpGroupAccNo2.SelectedValue);

        btnClearDetailEntry_Click(null, null);
        setIfSingleProject(ds, "", true);
    }//end drpGroupAccNo2_SelectedIndexChanged
    /// <summary>
    /// Same cascade, starting from level 4.
    /// </summary>
    protected void drpGroupAccNo3_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGroupAccNo4.SelectedIndex = -1;
        drpGroupAccNo5.SelectedIndex = -1;
        drpGroupAccNo4.Visible = false;
        drpGroupAccNo5.Visible = false;
        lblGroupAccNo4.Visible = false;
        lblGroupAccNo5.Visible = false;
        hdnGroupAccNo4.Value = "";
        hdnGroupAccNo5.Value = "";
        objSheet = new TimeSheet();
        ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo4", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, "", Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
        if (ds != null && ds.Tables["GroupAccNo4"].Rows.Count > 0)
        {
            lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
            bindGroupDDL(drpGroupAccNo4, ds, "GroupAccNo4");
            drpGroupAccNo4.Visible = true;
            lblGroupAccNo4.Visible = true;
        }
        else
        {
            lblGroupAccNo4.Text = Convert.ToString(hdnGrpAcc4Caption.Value ?? "");
            drpGroupAccNo4.Items.Clear();
            drpGroupAccNo4.Items.Insert(0, new ListItem("", ""));
            drpGroupAccNo4.Visible = true;
            lblGroupAccNo4.Visible = true;
            setIfSingleProject(ds, "GroupAccNo4");
            ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo5", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, drpGroupAccNo4.SelectedValue, Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
            if (ds != null && ds.Tables["GroupAccNo5"].Rows.Count > 0)
            {
                lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                bindGroupDDL(drpGroupAccNo5, ds, "GroupAccNo5");
                drpGroupAccNo5.Visible = true;
                lblGroupAccNo5.Visible = true;
            }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0)
            else
            {
                lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                drpGroupAccNo5.Items.Clear();
                drpGroupAccNo5.Items.Insert(0, new ListItem("", ""));
                drpGroupAccNo5.Visible = true;
                lblGroupAccNo5.Visible = true;
                setIfSingleProject(ds, "GroupAccNo5");
            }//end if(ds!= null && ds.Tables["GroupAccNo5"].Rows.Count >0) else
        }//end if(ds!= null && ds.Tables["GroupAccNo4"].Rows.Count >0)
        hdnGroupAccNo3.Value = General.EncodeData(drpGroupAccNo3.SelectedValue);
        btnClearDetailEntry_Click(null, null);
        setIfSingleProject(ds, "", true);
    }//end drpGroupAccNo3_SelectedIndexChanged
    /// <summary>
    /// Last cascading level: only level 5 is loaded.
    /// </summary>
    protected void drpGroupAccNo4_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpGroupAccNo5.SelectedIndex = -1;
        drpGroupAccNo5.Visible = false;
        lblGroupAccNo5.Visible = false;
        hdnGroupAccNo5.Value = "";
        objSheet = new TimeSheet();
        ds = objSheet.GetAllGroupAccNoList(General.DecodeData(Convert.ToString(hdnProjectFilter.Value ?? "")), "GroupAccNo5", drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, drpGroupAccNo4.SelectedValue, Convert.ToInt32(Conversion.Val(hdnProjectDeptID.Value ?? "")));
        if (ds != null)
        {
            if (ds.Tables["GroupAccNo5"].Rows.Count > 0)
            {
                lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                bindGroupDDL(drpGroupAccNo5, ds, "GroupAccNo5");
                drpGroupAccNo5.Visible = true;
                lblGroupAccNo5.Visible = true;
            }
            else
            {
                lblGroupAccNo5.Text = Convert.ToString(hdnGrpAcc5Caption.Value ?? "");
                drpGroupAccNo5.Items.Clear();
                drpGroupAccNo5.Items.Insert(0, new ListItem("", ""));
                drpGroupAccNo5.Visible = true;
                lblGroupAccNo5.Visible = true;
                setIfSingleProject(ds, "GroupAccNo5");
            }//end if(ds.Tables["GroupAccNo5"].Rows.Count >0) else
        }//end if(ds != null)
        hdnGroupAccNo4.Value = General.EncodeData(drpGroupAccNo4.SelectedValue);
        btnClearDetailEntry_Click(null, null);
        setIfSingleProject(ds, "", true);
    }//end drpGroupAccNo4_SelectedIndexChanged
    /// <summary>
    /// The lowest level has nothing below it. strProjectGroup is still empty in this request, so
    /// the final setIfSingleProject call only resets it and picks no project.
    /// </summary>
    protected void drpGroupAccNo5_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnGroupAccNo5.Value = General.EncodeData(drpGroupAccNo5.SelectedValue);
        btnClearDetailEntry_Click(null, null);
        setIfSingleProject(ds, "", true);
    }//end drpGroupAccNo5_SelectedIndexChanged
    /// <summary>
    /// Reloads the weekly grid so FillEmpSheet applies the new hide-zero choice; the caption flag
    /// is reset first.
    /// </summary>
    protected void chkHideRowsWithZeroValue_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            hdnHeadFlag.Value = "0";
            btnFill_Click(null, null);

        }//end try
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }//end catch
    }//end chkHideRowsWithZeroValue_CheckedChanged
    /// <summary>
    /// Toggles the group filter panel by the button text: text containing "hide" in any case hides
    /// the panel, and "Hide" and "Show" are swapped in the text.
    /// </summary>
    protected void btnGroupFilter_Click(object sender, EventArgs e)
    {
        if (btnGroupFilter.Text.ToLower().Contains("hide"))
        {
            pnlGroupFilter.Visible = false;
            btnGroupFilter.Text = btnGroupFilter.Text.Replace("Hide", "Show");
        }
        else
        {
            pnlGroupFilter.Visible = true;
            btnGroupFilter.Text = btnGroupFilter.Text.Replace("Show", "Hide");
        }
    }
    #region getEmails/Sms user details
    private void GetSessionValues()
    {
        BridaFen.EmpInfo obj = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        obj.CallFill_EmpInfo(Convert.ToInt32(hdnEmpcode.Value));
        hdnEmpTCode.Value = obj.EmpTCode;
        hdnEmpName.Value = obj.EmpName;
        hdnEmpEmail.Value = obj.EmailAdd;
        hdnEmpMobile.Value = obj.Mobile;
    }
    #endregion
    /// <summary>
    /// Final submit. It is refused for a deactivated sheet or while the detail button reads
    /// "Finish". Otherwise SaveSheet(true) submits, auto-approving when that setting is "Y", and
    /// the user returns to their list.
    /// </summary>
    protected void btnSubmitActual_Click(object sender, EventArgs e)
    {
        if (hdnIsActive.Value == "2")
        {
            Message.ShowError_UP(this, "Time sheet can not be submitted as selected time sheet is deactive", "Error");
            return;
        }//end if(hdnIsActive.Value =="2")
        if (btnSaveDetailEntry.Text.Trim() == "Finish")
        {
            Message.ShowError_UP(this, "* Time sheet can not be submitted as previously started project is not yet finished.", "Error");
        }//end if(btnSaveDetailEntry.Text.Trim()=="Finish")
        else
        {
            if (SaveSheet(true))
            {
                btnSubmit.Enabled = false;
                if (hdnCallFrom.Value == "emp")
                {
                    Response.Redirect("TSList.aspx?" + hdnBackPageMnu.Value.Trim(), false);// Redirecting to Normal Page.
                }//end if (hdnCallFrom.Value == "emp")
                else if (hdnCallFrom.Value == "hod")
                {
                    // The "hod" redirect ends the response; the other two let the request finish.
                    Response.Redirect("HODTSList.aspx?" + hdnBackPageMnu.Value.Trim(), true);// Redirecting to Normal Page.
                }//end if (hdnCallFrom.Value == "hod")
                else
                {
                    Response.Redirect("TSApproveList.aspx?ShwNoMsg=N&" + hdnBackPageMnu.Value.Trim(), false); //Redirecting to Approver Page.
                }
            }//end if(SaveSheet(true))
        }//end   if(btnSaveDetailEntry.Text.Trim()=="Finish") else 
    }//end btnSubmitActual_Click
    /// <summary>
    /// Binds a group dropdown through a computed column, with the group code as value and "code -
    /// remark" as text, so code "P01" with remark "Alpha" shows as "P01 - Alpha". A blank first
    /// item means no choice. Clearing strProjectGroup marks that the cascade found values at this
    /// level.
    /// </summary>
    private void bindGroupDDL(DropDownList ddl, DataSet ds, string group)
    {
        strProjectGroup = "";
        ds.Tables[group].Columns.Add("Group_Remark", typeof(string), group + "+ ' - ' + Remark");
        ddl.DataSource = ds.Tables[group];
        ddl.DataTextField = "Group_Remark";
        ddl.DataValueField = group;
        ddl.DataBind();
        ddl.Items.Insert(0, new ListItem("", ""));
    }//end bindGroupDDL
    /// <summary>
    /// Has two roles, chosen by checkProject. Without it, it records group as the last empty level.
    /// With it, and only when an empty level was recorded and its table in ds has no rows, it loads
    /// the projects matching the five group choices. When exactly one comes back, it fills lProject
    /// with "name-MasterId", taking the name from the column named by Label2's caption. It uses the
    /// objSheet the calling handler created.
    /// </summary>
    private void setIfSingleProject(DataSet ds, string group, bool checkProject = false)
    {
        if (checkProject == true && strProjectGroup != "" && ds != null && ds.Tables[strProjectGroup].Rows.Count <= 0)
        {
            SqlDataSource tsentryds = new SqlDataSource();
            int CallGroup = 0;
            objSheet.getTSEntryProject(ref CallGroup, ref tsentryds, "", hdnDefaultServerTimeMode.Value, drpGroupAccNo1.SelectedValue, drpGroupAccNo2.SelectedValue, drpGroupAccNo3.SelectedValue, drpGroupAccNo4.SelectedValue, drpGroupAccNo5.SelectedValue, General.DecodeData(hdnShowActiveProject.Value), "10", "0", "", "", true, General.DecodeData(hdnEncodeEmpcode.Value));
            DataSourceSelectArguments args = new DataSourceSelectArguments();
            DataView dv = (DataView)tsentryds.Select(args);
            DataTable dt = dv.ToTable();
            if (dt.Rows.Count == 1)
            {
                lProject.Text = dt.Rows[0][this.Label2.Text] + "-" + dt.Rows[0]["MasterId"];
            }//end if(dt.Rows.Count == 1)
        }
        else
        {
            strProjectGroup = group;
        }
    }//end setIfSingleProject
    /// <summary>
    /// Display aid for approvers. Checked, it shows each weekly cell and the footer day totals and
    /// balances in hours.minutes form through GetNumerictoTime, greys them and renames the balance
    /// label. Unchecked, it reloads the grid, which brings the decimal values back. Exceptions are
    /// ignored.
    /// </summary>
    protected void chkConvertDataInTime_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkConvertDataInTime.Checked)
            {
                if (GridView2.Rows.Count > 0)
                {
                    foreach (GridViewRow row in GridView2.Rows)
                    {
                        TextBox txtWeek1 = (TextBox)row.FindControl("txtWeek1");
                        TextBox txtWeek2 = (TextBox)row.FindControl("txtWeek2");
                        TextBox txtWeek3 = (TextBox)row.FindControl("txtWeek3");
                        TextBox txtWeek4 = (TextBox)row.FindControl("txtWeek4");
                        TextBox txtWeek5 = (TextBox)row.FindControl("txtWeek5");
                        TextBox txtWeek6 = (TextBox)row.FindControl("txtWeek6");
                        TextBox txtWeek7 = (TextBox)row.FindControl("txtWeek7");
                        txtWeek1.Text = GetNumerictoTime(txtWeek1.Text);
                        txtWeek2.Text = GetNumerictoTime(txtWeek2.Text);
                        txtWeek3.Text = GetNumerictoTime(txtWeek3.Text);
                        txtWeek4.Text = GetNumerictoTime(txtWeek4.Text);
                        txtWeek5.Text = GetNumerictoTime(txtWeek5.Text);
                        txtWeek6.Text = GetNumerictoTime(txtWeek6.Text);
                        txtWeek7.Text = GetNumerictoTime(txtWeek7.Text);
                        txtWeek1.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek2.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek3.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek4.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek5.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek6.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                        txtWeek7.BackColor = System.Drawing.Color.FromName("#EEEEEE");
                    }//end foreach
                    // Footer suffixes 1 to 7 cover every day column, hidden ones included.
                    for (int i = 1; i <= 7; i++)
                    {
                        TextBox lblWeekTotal = (TextBox)GridView2.FooterRow.FindControl("txtTotalWeek" + Convert.ToString(i));
                        TextBox lblBalHrsNum = (TextBox)GridView2.FooterRow.FindControl("txtBalHrsNum" + Convert.ToString(i));
                        // Totals are formatted to two decimals first, so "7.5" becomes "7.50" and
                        // then "7.30".
                        lblWeekTotal.Text = GetNumerictoTime(string.Format("{0:0.00}", Conversion.Val(lblWeekTotal.Text)));
                        lblBalHrsNum.Text = GetNumerictoTime(string.Format("{0:0.00}", Conversion.Val(lblBalHrsNum.Text)));
                    }//end for
                    // lblBalHrsNum is the balance caption box, not one of the numbered balance
                    // boxes.
                    TextBox lblTotal = (TextBox)GridView2.FooterRow.FindControl("lblBalHrsNum");
                    lblTotal.Text = "Balance Hrs";
                }
            }
            else
            {
                hdnHeadFlag.Value = "0";
                btnFill_Click(null, null);
                TextBox lblTotal = (TextBox)GridView2.FooterRow.FindControl("lblBalHrsNum");
                lblTotal.Text = "Balance Hrs Numeric";
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
}//end TSEntry
