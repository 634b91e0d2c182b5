/*
 * Drives a single-date attendance request, of type Swipe, OD or Regularization, for an employee,
 * an HOD acting for one, or an admin approver. On the first request Page_Load reads the query
 * string and the attendance settings into hidden fields, builds the dropdowns, and then either
 * loads a stored request (edit mode) or defaults to today (add mode). Changing the date, type,
 * category or shift reruns fillShiftDetails and then dpInout_SelectedIndexChanged, which fills the
 * times from the first shift-grid row, and refreshes the history and monthly grids. btnSave_Click
 * applies mode-specific validations, copies the form into a SwipeRequest, saves it, and redirects
 * or shows a temperature popup. Hidden fields carry state across postbacks, while page fields such
 * as objSwipe and dtFromProcess last only one request, so an earlier call in that same request
 * must set them.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using HRUserSetup;
using SpineAttendance;
using SpineCommon;
using SpineWorkFlow;
using SpineEssData;
using BridaFen;

public partial class AddSwipeRequest : System.Web.UI.Page
{
    /// <summary>
    /// Fixed cell positions in GridView1 rows, after fillShiftDetails has dropped one set of shift
    /// columns. The row handlers, the night-shift check in btnSave_Click and the time defaults in
    /// dpInout_SelectedIndexChanged all index cells with these values, so the kept columns must
    /// stay in this order.
    /// </summary>
    private int cShiftId = 0, cShiftCode = 1, cInTime = 2, cOutTime = 3, cAltShiftDays = 4, cNightshift = 5, cNShiftCutOff = 6;
    /// <summary>
    /// Cell positions of a row in the swipe request history. Both GridView3_RowDataBound and
    /// GridView4_RowDataBound address their cells with these values.
    /// </summary>
    private int cg3TransNo = 0, cg3Emp_code = 1, cg3FromDate = 2, cg3InOutMode = 3, cg3InTime = 4, cg3OutTime = 5, cg3Remark = 6, cg3Appr_Date = 7, cg3AppFlag = 8, cg3IsEditable = 9, cg3appr_remark = 10, cg3SWIPETYPE = 11, cg3SwipeReqCategoryId = 12, cg3SwipeReqCategoryName = 13, cg3ReqType = 14, cg3HODEmpCode = 15, cg3HoDCode = 16, cg3EmpName = 17;
    /// <summary>
    /// Second set of history-grid positions, holding the same values as the cg3 set.
    /// </summary>
    private int cg4TransNo = 0, cg4Emp_code = 1, cg4FromDate = 2, cg4InOutMode = 3, cg4InTime = 4, cg4OutTime = 5, cg4Remark = 6, cg4Appr_Date = 7, cg4AppFlag = 8, cg4IsEditable = 9, cg4appr_remark = 10, cg4SWIPETYPE = 11, cg4SwipeReqCategoryId = 12, cg4SwipeReqCategoryName = 13, cg4ReqType = 14, cg4HODEmpCode = 15, cg4HoDCode = 16, cg4EmpName = 17;
    /// <summary>
    /// Service objects that are recreated as needed inside a request. Each request gets a new page
    /// instance, so a method reading objSwipe depends on an earlier call in the same request having
    /// assigned it.
    /// </summary>
    SwipeRequest objSwipe = null;
    WorkFlowRules objWorkFlow = null;
    PayslipUserSetUp objUserSetUp = null;
    DailyAttendance objDailyAttendance = null;
    TimeSheet objSheet = null;
    Shifts objShifts = null;
    EmpInfo objEmpInfo = null;
    ListItem lst = null;
    EmpLeave objEmpLeave = null;
    /// <summary>
    /// Attendance-period bounds, month-year and lock status, filled through ref arguments of
    /// EmpLeave.GetAttenMonthDates. Both FillAttenCycleSwipeRequest and the category limit check in
    /// btnSave_Click read them after that call.
    /// </summary>
    DateTime dtFromProcess = new DateTime();
    DateTime dtToProcess = new DateTime();
    int MnthYear = 0;
    string LockSt = "";
    /// <summary>
    /// Count of requests already made for the selected category in the period, as returned by
    /// ValidateSwipeMaxReqAllow during save.
    /// </summary>
    int MaxReqDone = 0;
    DataView dv = null;
    private string EmpCode = "";
    /// <summary>
    /// Upload folder name. It is passed to General.GetUserDataPath when checking, saving and
    /// deleting files, and it is embedded in the download link built by ShowDocLink.
    /// </summary>
    string Attendance_DocPath = "SwipeDoc";
    DataTable dtDATypeHoliday = null;

    /// <summary>
    /// Runs on every request. The first-load block configures the whole form from the query string
    /// and settings. Postbacks only clear messages and re-register the iframe script, and the event
    /// handlers do the rest.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Messages from a previous postback are cleared so that only the current action's
            // outcome is shown.
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Disables the button in the browser to stop double submits. A disabled button does
            // not post its own value, so the explicit postback reference is what still raises
            // btnSave_Click on the server.
            btnSave.Attributes.Add("onclick", "this.disabled=true;" + btnSave.Page.ClientScript.GetPostBackEventReference(btnSave, string.Empty));

            if (!IsPostBack)
            {
                // The access check runs only when no menu title resolved from "mnusr". A result of
                // 0 abandons the rest of the first-load setup.
                if (lblHeader.Text == string.Empty)
                {
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    {
                        return;
                    }
                }

                hdnAddMode.Value = "True";
                // Must run before anything that reads hdnEmpCode, such as the shift filter and
                // fillShiftDetails, because it decides whose request this is and fills the
                // employee's workflow contact fields.
                GetSessionValues();

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                // The same obj is consulted again below for HrFunction, which decides whether
                // shift selection for regularization is offered.
                SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
                System.Web.UI.Page tmpPage = new System.Web.UI.Page();
                obj.ValidateEssKey(Convert.ToString(tmpPage.Session["ModuleKey"]));

                // The transaction number, editable flag and caller come from the query string only
                // when "si" decodes to the current session id. Otherwise hdnTransNo is left unset
                // here, Conversion.Val of it gives 0, and the page runs in add mode.
                if (Request.QueryString["si"] != null)
                {
                    if (General.DecodeData(Request.QueryString["si"]) == Session.SessionID)
                    {
                        General.GetCurrentEmp();

                        hdnTransNo.Value = General.DecodeData(Request.QueryString["trn"]);
                        hdnIsEditable.Value = General.DecodeData(Request.QueryString["ed"]);
                        hdnSwipeCalledFrom.Value = General.DecodeData(Request.QueryString["sr"]);
                    }
                }

                // Fills the category list. The blank item inserted at index 0 makes no category
                // the initial choice, and btnSave_Click rejects a save while that blank is
                // selected.
                objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

                SqlDataSource sqlSwipeReqCategory = new SqlDataSource();
                objSwipe.FillSwipeReqCategory(ref sqlSwipeReqCategory, Convert.ToString(Session["Provider"]));
                drpSwipeCategory.Items.Clear();
                drpSwipeCategory.DataSource = sqlSwipeReqCategory;
                drpSwipeCategory.DataTextField = "SwipeReqCategoryName";
                drpSwipeCategory.DataValueField = "SwipeReqCategoryId";
                drpSwipeCategory.DataBind();
                drpSwipeCategory.Items.Insert(0, new ListItem(""));

                // The category table is kept in session so that ShowInOutMode can read each
                // category's ShowIn/ShowOut/ShowInOut flags on later postbacks without querying
                // again.
                Session["SwipeCategory"] = ((System.Data.DataView)sqlSwipeReqCategory.Select(DataSourceSelectArguments.Empty)).Table;

                //Display Setting
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // Attendance settings are copied into hidden fields so that postback handlers such
                // as ShowInOutMode and the save checks can read them without reloading the
                // settings.
                objUserSetUp.GetAttenSett();
                hdnShowSwipeModeIn.Value = objUserSetUp.ShowSwipeModeIn;
                hdnShowSwipeModeOut.Value = objUserSetUp.ShowSwipeModeOut;
                hdnShowSwipeModeBoth.Value = objUserSetUp.ShowSwipeModeBoth;
                hdnShowInOutModeforSwipecategory.Value = objUserSetUp.ShowInOutModeforSwipecategory;
                hdnMaximumTemp.Value = Convert.ToString(objUserSetUp.CaptureMaxTemp ?? "");
                hdnCaptureTemp.Value = Convert.ToString(objUserSetUp.CaptureTemp ?? "");
                hdnAttenCycleEmp.Value = Convert.ToString(objUserSetUp.AttenCycleEmp ?? "");
                hdnAttenCycleSwipeCat.Value = Convert.ToString(objUserSetUp.AttenCycleSwipeCat ?? "");

                trCapTemp.Visible = false;
                lblTempNoate.Text = "";
                // The temperature row appears only when capture is on and the viewer is an HOD, an
                // admin, or viewing an existing request. The note needs the maximum above 0 after
                // rounding: "99.5" becomes 100 and shows, while "0.4" becomes 0 and shows nothing.
                if (hdnCaptureTemp.Value == "Y")
                {
                    if ((hdnCallFrom.Value.ToLower() == "hod" || hdnSwipeCalledFrom.Value == "admin") || Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")) != 0)                    
                    {
                        trCapTemp.Visible = true;
                        if (Convert.ToInt32(Conversion.Val(hdnMaximumTemp.Value ?? "")) > 0)
                        {
                            lblTempNoate.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";
                        }
                    }
                }

                // Shift choice for regularization depends on both obj.HrFunction and the setting.
                // hdnAutoShiftKey is "Y" only on the HrFunction path and later becomes
                // objSwipe.AutoShiftKey.
                if (obj.HrFunction)
                {
                    hdnAllowShiftSelectForRegularization.Value = Convert.ToString(objUserSetUp.AllowShiftSelectForRegularization ?? "").Trim();
                    hdnAutoShiftKey.Value = "Y";
                }
                else
                {
                    hdnAllowShiftSelectForRegularization.Value = "N";
                }
                
                if (hdnAllowShiftSelectForRegularization.Value == "Y")                
                {
                    // No blank item is added to the shift list, so its first shift is the default
                    // selection. ShowHideAutoShifts also resets to that first item.
                    string shiftWhere = Shifts.GetApproverShiftsFilter(Convert.ToInt32(hdnEmpCode.Value), Convert.ToString(Session["Provider"]));
                    SqlDataSource sqlDSShifts = new SqlDataSource();
                    objShifts = new Shifts(Convert.ToString(Session["Provider"]));
                    objShifts.FillShifts(ref sqlDSShifts, shiftWhere);
                    drpAutoShifts.Items.Clear();
                    drpAutoShifts.DataSource = sqlDSShifts;
                    drpAutoShifts.DataTextField = "ShiftCode";
                    drpAutoShifts.DataValueField = "ShiftId";
                    drpAutoShifts.DataBind();
                }

                // The configured note is HTML-decoded and placed in the iframe's srcdoc. With no
                // note, both the caption and the iframe are hidden.
                if (Convert.ToString(objUserSetUp.SwipeNote ?? "").Trim() != string.Empty)
                {
                    lblSwipeNote.Text = "<b>Note:</b><br/> ";
                    ifraSwipeNotes.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.SwipeNote ?? "")));
                }
                else
                {
                    lblSwipeNote.Visible = false;
                    ifraSwipeNotes.Visible = false;
                }

                hdnFutureDateSwipeReqAllow.Value = objUserSetUp.FutureDateSwipeReqAllow;
                hdnHideIPAddrAndMachName.Value = objUserSetUp.HideIPAddrAndMachName;

                //Populate Swipe Type values
                if (Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")) == 0) //Add Mode
                {
                    // In add mode the types offered follow the settings, in the order Swipe "0",
                    // OD "3", Regularization "1". These values are compared throughout the page.
                    // If no type is enabled, the list is empty.
                    drpSwipeType.Items.Clear();
                    if (objUserSetUp.ShowTypeSwipe == "1")
                    {
                        drpSwipeType.Items.Add(new ListItem("Swipe", "0"));
                    }
                    if (objUserSetUp.ShowTypeOD == "1")
                    {
                        drpSwipeType.Items.Add(new ListItem("OD", "3"));
                    }
                    if (objUserSetUp.ShowTypeRegularized == "1")
                    {
                        drpSwipeType.Items.Add(new ListItem("Regularization", "1"));
                    }                    
                    // Builds the In/Out list from the global mode flags or, when per-category
                    // modes are on, from the currently selected category.
                    ShowInOutMode();
                }
                else //Edit Mode
                {
                    // An existing request may carry any type or mode, so all three of each are
                    // listed. The stored values assigned below are then always present in the
                    // lists.
                    drpSwipeType.Items.Clear();
                    drpSwipeType.Items.Add(new ListItem("Swipe", "0"));
                    drpSwipeType.Items.Add(new ListItem("Regularization", "1"));
                    drpSwipeType.Items.Add(new ListItem("OD", "3"));
                    
                    dpInout.Items.Clear();
                    dpInout.Items.Add(new ListItem("In", "I"));
                    dpInout.Items.Add(new ListItem("Out", "O"));
                    dpInout.Items.Add(new ListItem("Both", "B"));
                }

                //Application Status
                dpAppStatus.Items.Clear();
                // An admin chooses between Rejected and Approved, defaulting to Approved. The
                // request panel, type and category are locked so the admin decides on the request
                // as submitted. Anyone else sees the single status In Process.
                if (hdnSwipeCalledFrom.Value == "admin")
                {
                    lst = new ListItem("Rejected", "R");
                    dpAppStatus.Items.Add(lst);

                    lst = new ListItem("Approved", "A");
                    dpAppStatus.Items.Add(lst);

                    dpAppStatus.Text = "A";

                    Panel1.Visible = true;
                    Panel4.Enabled = false;
                    imagebtn1.Disabled = true;
                    drpSwipeType.Enabled = false;
                    drpSwipeCategory.Enabled = false;
                }
                else
                {
                    lst = new ListItem("In Process", "I");
                    dpAppStatus.Items.Add(lst);
                    dpAppStatus.Text = "I";
                    Panel1.Visible = false;
                    Panel4.Enabled = true;
                    imagebtn1.Disabled = false;
                }

                //Edit Mode
                if (Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")) != 0)
                {
                    // Loads the stored request into objSwipe by transaction number. The form
                    // fields below are filled from its properties.
                    objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
                    lblSwipeID_Value.Text = Convert.ToString(hdnTransNo.Value);
                    objSwipe.Transno = Convert.ToInt32(hdnTransNo.Value);
                    objSwipe.FillSwipeRequest();

                     dpInout.Text = objSwipe.InOutMode;
                    txtFromDate.Text = GlobalFunctions.FormatDate(objSwipe.FromDate, 6);
                    hdnApp_date.Value = GlobalFunctions.FormatDate(objSwipe.App_date, 6);

                    txtInTime.Enabled = true;
                    txtOuttime.Enabled = true;

                    // Only the time that matches the stored mode stays editable: "I" locks the out
                    // time and "O" locks the in time.
                    if (objSwipe.InOutMode == "I")
                        txtOuttime.Enabled = false;
                    else if (objSwipe.InOutMode == "O")
                        txtInTime.Enabled = false;
                    
                    if (dpInout.Text != "O")
                    {
                        txtInTime.Text = GlobalFunctions.FormatTime(objSwipe.InTime.ToString(), 106);
                    }

                    if (dpInout.Text != "I")
                    {
                        txtOuttime.Text = GlobalFunctions.FormatTime(objSwipe.OutTime.ToString(), 106);
                    }

                    txtReason.Text = objSwipe.Remark;
                    dpAppStatus.Text = objSwipe.AppStatus;
                    txtRemark.Text = objSwipe.Appr_Remark;
                    hdnUploadedFile.Value = objSwipe.DocName;

                    // A stored temperature of 0 is shown as "N.A", and btnSave_Click maps "N.A"
                    // back to 0. Other values are rounded to two places, for example 98.456 shows
                    // as 98.46.
                    if (Convert.ToDecimal(objSwipe.BodyTemp) == 0)
                    {
                        txtBodyTemp.Text = "N.A";
                    }
                    else
                    {
                        txtBodyTemp.Text = string.Format("{0:0.00}", Convert.ToString(Convert.ToDecimal(Math.Round(Conversion.Val(objSwipe.BodyTemp + ""), 2))));
                    }

                    // An admin sees the employee detail panel, filled for the request's employee.
                    // Any other viewer gets a read-only form with saving disabled.
                    if (hdnSwipeCalledFrom.Value == "admin")
                    {
                        hdnEmpCode.Value = Convert.ToString(objSwipe.EmpCode);
                        Panel3.Visible = true;
                        EmptyFill_Empinfo();
                        FillEmpDetails(objSwipe.EmpCode);
                    }
                    else
                    {
                        Panel3.Visible = false;
                        Panel4.Enabled = false;
                        imagebtn1.Disabled = true;
                        drpSwipeType.Enabled = false;
                        drpSwipeCategory.Enabled = false;
                        btnSave.Enabled = false;
                    }

                    drpSwipeType.SelectedValue = Convert.ToString(objSwipe.SwipeReqType);

                    drpSwipeCategory.SelectedValue = Convert.ToString(objSwipe.SwipeReqCatId);

                    // The attendance type shown is the one stored with the request, not a fresh
                    // lookup from the category. Only its description is looked up.
                    lblSwipeCategoryUserAttenType.Text = string.Empty;
                    lblSwipeCategoryUserAttenTypeDesc.Text = string.Empty;
                    lblSwipeCategoryUserAttenType.Text = Convert.ToString(objSwipe.SwipeCategoryUserAttenType ?? "");                    
                    ShowHideSwipeCategoryUserAttenType();
                    DisplaySwipeCategoryUserAttenTypeDesc();

                    //Select autoShift(if any)
                    ShowHideAutoShifts();
                    if (drpAutoShifts.Items.Count > 0)
                    {
                        if (drpAutoShifts.Items.FindByValue(Convert.ToString(objSwipe.UserSelectedAutoShiftId)) != null)
                        {
                            drpAutoShifts.SelectedValue = Convert.ToString(objSwipe.UserSelectedAutoShiftId);
                        }
                    }
                    
                    // Regularization requests keep both times read-only in edit mode.
                    if (objSwipe.SwipeReqType == 1)
                    {
                        txtInTime.Enabled = false;
                        txtOuttime.Enabled = false;
                    }

                    // Workflow contact details come from the stored request and replace those that
                    // GetSessionValues loaded for the page's employee.
                    hdnEmpTCode.Value = objSwipe.EmpTcode_WF;
                    hdnEmpName.Value = objSwipe.EmpName_WF;
                    hdnEmpEmail.Value = objSwipe.EmpEmail_WF;
                    hdnEmpMobile.Value = objSwipe.EmpMobile_WF;
                    fillShiftDetails();

                    //Build Application Status
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                    // The workflow status is rendered from the employee's view unless an admin is
                    // viewing, in which case the HOD view is used.
                    if (hdnSwipeCalledFrom.Value != "admin")
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), (int)WorkFlowRules.Modules.SwipeApply, "emp");
                    else
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), (int)WorkFlowRules.Modules.SwipeApply, "hod");

                }
                else //Add Mode
                {
                    // Add mode: today's date, shift grid and history are filled first. Then the
                    // first In/Out mode is selected and the type handler runs so that times,
                    // attendance type, shift list and monthly grid all match.
                    emptyfill();
                    if (dpInout.Items.Count > 0)
                    {
                        dpInout.SelectedIndex = 0;
                        drpSwipeType_SelectedIndexChanged(sender, e);
                    }
                    EmptyFill_Empinfo();
                    Panel3.Visible = false;
                }

                // "1" opens the form read-only. "0" allows a date preset through SwipeForDt, which
                // reruns the date handler so every dependent grid follows the new date.
                if (hdnIsEditable.Value == "1")
                {
                    Panel1.Enabled = false;
                    btnSave.Enabled = false;
                }
                else if (hdnIsEditable.Value == "0")
                {
                    if (Request.QueryString["SwipeForDt"] != null)
                    {
                        txtFromDate.Text = General.DecodeData(Request.QueryString["SwipeForDt"]);
                        txtFromDate_TextChanged(this, EventArgs.Empty);
                    }
                }

                // The attachment rows appear only when document attachment is enabled for swipe
                // requests.
                trAtchDoc.Visible = false;
                tractdoc1.Visible = false;
                if (objUserSetUp.AttachDocSwipe == "Y")
                {
                    trAtchDoc.Visible = true;
                    tractdoc1.Visible = true;
                    ShowDocLink(); 
                }

                // Order matters here: GetMaxReqAllowReq sets hdnMaxReqAllow, and
                // GetAttenMonthDates then calls FillAttenCycleSwipeRequest, which reads that
                // limit.
                GetMaxReqAllowReq();
                GetAttenMonthDates();

                // Fills the temperature popup labels in advance with the employee and date.
                if (hdnCaptureTemp.Value == "Y")
                {
                    lblEmpNameMsg.Text = hdnEmpName.Value;
                    lblEmpTCodeMsg.Text = hdnEmpTCode.Value;
                    lblDateMsg.Text = txtFromDate.Text;
                }

                // Shows the lock note without raising an error dialog. Returning here also skips
                // the iframe script registered below.
                if (txtFromDate.Text != "")
                {
                    lblDayLockNote.Text = string.Empty;
                    if (CheckDayLockEntries(false) == false)
                    {
                        lblDayLockNote.Text = " Selected date is locked by admin.";
                        return;
                    }
                }
            }

            //### Import required for iframe resizing ###
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
        }
        catch (Exception ex)
        {
            // The exception is kept for the error page. Passing false to Redirect lets the current
            // request finish instead of ending it immediately.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fills GridView1 with the shift for the selected date and refreshes the day's punch report in
    /// GridView2. Nothing happens unless txtFromDate parses as a date. Its first grid row later
    /// supplies default times and the night-shift flag.
    /// </summary>
    private void fillShiftDetails()
    {
        try
        {
            DateTime dt;
            System.Data.DataTable dtable = new System.Data.DataTable();
            int x = 0;

            if (DateTime.TryParse(txtFromDate.Text, out dt))
            {
                objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

                // A regularization with a chosen shift reads that shift's details by id instead of
                // the employee's roster. The roster shift for the date is compared against the
                // choice only as information in add mode and does not block saving.
                if ((drpSwipeType.SelectedValue == "1" ) && (Conversion.Val(drpAutoShifts.SelectedValue ?? "") != 0))
                {
                    objSwipe.getShiftDetails(ref SqlDataSource1, String.Empty, String.Empty, true, Convert.ToInt32(Conversion.Val(drpAutoShifts.SelectedValue ?? "")));
                    dtable = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

                    //Shift Mismatch Check
                    if (hdnAllowShiftSelectForRegularization.Value == "Y")
                    {
                        int TodaysShift = objSwipe.getTodaysShiftOnly(hdnEmpCode.Value, txtFromDate.Text);
                        if ((Conversion.Val(drpAutoShifts.SelectedValue ?? "") != TodaysShift))
                        {
                            if (Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")) == 0)
                            {
                                Message.ShowInfo_UP(this, "It has been observed that allocate shift (as per roster) and the selected shift for regularization for the selected date are not the same.", "Info");
                            }
                        }
                    }
                }
                else
                {
                    // Roster path: the returned row carries two column sets, and the date's
                    // weekday decides which set is kept.
                    objSwipe.getShiftDetails(ref SqlDataSource1, hdnEmpCode.Value, txtFromDate.Text, false, 0);
                    dtable = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                    if (dtable != null)
                    {
                        if (dtable.Rows.Count > 0)
                        {
                            // DayOfWeek plus one gives Sunday 1 through Saturday 7. For a
                            // Wednesday (3) the code looks for "4" in AltShiftDays; if found,
                            // columns 0 to 3 are dropped, otherwise columns 4 to 7. Removing from
                            // the highest index down keeps the remaining indexes stable while
                            // deleting.
                            if (Convert.ToString(dtable.Rows[0]["AltShiftDays"]).Contains(((int)dt.DayOfWeek + 1).ToString()))
                            {
                                dtable.Columns.RemoveAt(3);
                                dtable.Columns.RemoveAt(2);
                                dtable.Columns.RemoveAt(1);
                                dtable.Columns.RemoveAt(0);
                                dtable.AcceptChanges();
                            }
                            else
                            {
                                dtable.Columns.RemoveAt(7);
                                dtable.Columns.RemoveAt(6);
                                dtable.Columns.RemoveAt(5);
                                dtable.Columns.RemoveAt(4);
                                dtable.AcceptChanges();
                            }
                            // Saving is allowed only when a roster shift exists for the date. An
                            // empty result shows an error and disables the button.
                            btnSave.Enabled = true;
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* Cannot Apply Swipe, as Shift details are not available", "Error");
                            btnSave.Enabled = false;
                        }
                    }
                }

                // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound,
                // which sets the to-date used when saving.
                GridView1.DataSource = dtable;
                GridView1.DataBind();

                //Daily Attendance Report - Start
                DailyAttendance objDA = new DailyAttendance(Convert.ToString(Session["Provider"]));
                // The in/out report for the single selected date is loaded, and GridView2 is
                // rebound to show that day's punches.
                objDA.DailyInOutReport(ref SqlDataSource2, Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtFromDate.Text), false, false);
                
                GridView2.DataBind();
                //Daily Attendance Report - End
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Resets the form for a new request. The date is set first because fillShiftDetails and
    /// FillPreviousSwipeRequest both parse txtFromDate.
    /// </summary>
    private void emptyfill()
    {
        txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        fillShiftDetails();
        FillPreviousSwipeRequest();
        lblSwipeID.Text = "";
        lblSwipeID_Value.Text = "";
        hdnShowPopup.Value = "";
    }

    /// <summary>
    /// Runs the checks for the caller's role in order, and each failure shows a message and returns
    /// before anything is saved. Passing checks fill objSwipe from the form, save it, and then move
    /// on to a list page or the temperature popup.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {                
        try
        {
            DateTime dtToday = DateTime.Today.Date;
            // Settings and workflow rules are reloaded because page fields do not survive between
            // postbacks. objSwipe must be assigned before CheckDayLockEntries, which calls it.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            objSwipe = new SwipeRequest();

            byte HolidayValue = 0;

            // For a non-admin Swipe or OD, mode Both is refused on a night shift. "Yes" is the
            // text GridView1_RowDataBound writes in place of "Y".
            if (hdnSwipeCalledFrom.Value != "admin")
            {
                if ((drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3") && dpInout.SelectedValue == "B" && GridView1.Rows.Count > 0)
                {
                    if (GridView1.Rows[0].Cells[cNightshift].Text == "Yes")
                    {
                        Message.ShowError_UP(this, "* For night shift In/Out Mode : Both is not allowed.", "Error");
                        return;
                    }
                }
            }

            if (drpSwipeCategory.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Please select swipe category.", "Error");
                return;
            }

            // Swipe and OD requests are checked for a day lock, with the message shown. For
            // non-admins they are also checked for attendance-type consistency.
            if (drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3")
            {
                if (CheckDayLockEntries(true) == false)
                {
                    return;
                }

                //To Check Day rules

                if (hdnSwipeCalledFrom.Value != "admin")
                {
                    string ExstUserAttType;
                    ExstUserAttType = string.Empty;

                    // If swipe transactions already exist for the date, their attendance type must
                    // equal the category's type. An existing empty type is reported as "Blank".
                    ExstUserAttType = objSwipe.GetSwipeTransUserAttenType(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text), false);

                     if (objSwipe.SwipeTransDataExists == true)
                    {
                        if (ExstUserAttType.Trim() != lblSwipeCategoryUserAttenType.Text.Trim())
                        {                            
                            Message.ShowError_UP(this, "* Attendance type " + (ExstUserAttType.Trim() == string.Empty ? "Blank" : ExstUserAttType) + " is already in use for the selected date, Currently selected Swipe request category is not allowed as it has different attendance type." , "Error");
                            return;
                        }
                    }
                }

            }
            else if (drpSwipeType.SelectedValue == "1")
            {
                //If Attendance & Muster details not present
                if ((objSwipe.chkDailyAttenEntry(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text), ref HolidayValue)) == false)
                {
                    // Regularization needs an attendance muster entry for the date. A HolidayValue
                    // of 1 is treated as a lock: it blocks employees outright, and blocks an admin
                    // only when approving.
                    Message.ShowError_UP(this, "* Swipe request is not allowed, as Attendance muster details are not available.", "Error");
                    return;
                }

                if (HolidayValue == 1)
                {
                    if (hdnSwipeCalledFrom.Value == "admin")
                    {
                        if (dpAppStatus.SelectedValue == "A")
                        {
                            Message.ShowError_UP(this, "* Can not approve swipe request as selected date is locked by admin.", "Error");
                            return;
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Can not make swipe request as selected date is locked by admin.", "Error");
                        return;
                    }
                }

                // A chosen shift is stored with the request. With none chosen, an error appears
                // only when selection is enabled and the employee has EmpAssignAutoShift equal to
                // 1; otherwise no shift is stored.
                if ((Conversion.Val(drpAutoShifts.SelectedValue ?? "") != 0))
                {
                    objSwipe.UserSelectedAutoShiftId = Convert.ToInt32(Conversion.Val(drpAutoShifts.SelectedValue ?? ""));
                }
                else
                {
                    //To display error message if shift is not selected from the shift dropdown
                    if (drpSwipeType.SelectedValue == "1" && (hdnAllowShiftSelectForRegularization.Value == "Y"))
                    {
                        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
                        if (Conversion.Val(objEmpInfo.EmpAssignAutoShift + "") == 1)  
                        {
                            Message.ShowError_UP(this, "* Please Select Shift.", "Error");
                            return;
                        }
                    }
                    objSwipe.UserSelectedAutoShiftId = null;
                }
            }

            if (hdnSwipeCalledFrom.Value != "admin")
            {
                //Validate WorkFlow Approvers
                if (!objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.SwipeApply, Convert.ToInt32(hdnEmpCode.Value)))
                {
                    // The employee must have workflow approvers defined, with the stage-1 approver
                    // matching employee access, and rejection or change rights must be configured.
                    Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }

                //Validate Approver matching with EmployeeAccess
                if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), (int)WorkFlowRules.Modules.SwipeApply, 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                    return;
                }

                //Validate Rejection/Change rights
                if (!objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.SwipeApply))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
                
                //To Validate Reason length
                if (txtReason.Text.Length > 255)
                {
                    // The reason is limited to 255 characters.
                    Message.ShowError_UP(this, "* Reason should not be more than 255 Characters", "Error");
                    return;
                }
                
                //Future Swipe Date 

                if (txtFromDate.Text.Trim() != string.Empty)
                {

                    // With future requests disallowed, the date plus the relevant time (the in
                    // time for mode "I", the out time otherwise) must not be later than now. For
                    // example, the selected date at 06:30 PM fails if submitted before 06:30 PM
                    // that day. DateTime.Now goes through ToString, which drops fractions of a
                    // second.
                    if (objUserSetUp.FutureDateSwipeReqAllow == "N")
                    {
                        DateTime datetimecheck = Convert.ToDateTime(txtFromDate.Text + " " + txtInTime.Text);

                        if (dpInout.SelectedValue == "I")
                        {
                            datetimecheck = Convert.ToDateTime(txtFromDate.Text + " " + txtInTime.Text);
                        }
                        else
                        {
                            datetimecheck = Convert.ToDateTime(txtFromDate.Text + " " + txtOuttime.Text);
                        }

                        if (datetimecheck > Convert.ToDateTime(DateTime.Now.ToString()))
                        {
                            Message.ShowError_UP(this, "* Swipe Date/Time must be less than or equal to (" + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt") + ")", "Error");
                            return;
                        }
                    }
                }

                //Old Swipe Date 
                if (objUserSetUp.SwipeReqDays != "0")
                {
                    // SwipeReqDays of N sets the earliest allowed date to today minus N days. With
                    // N = 7, a date eight days back is refused, while exactly seven days back
                    // passes because the comparison is strict.
                    dtToday = dtToday.AddDays(-Convert.ToDouble(objUserSetUp.SwipeReqDays));
                    if (Convert.ToDateTime(txtFromDate.Text) < dtToday)
                    {
                        Message.ShowInfo_UP(this, "* Request date is too old.", "Info");
                        return;
                    }
                }

                //In a day
                if (objUserSetUp.MaxDailySwipeReq != 0)
                {
                    // A limit of 0 disables the daily cap. With a limit of 2 and 2 requests
                    // already on that date, the check 2 <= 2 refuses a third.
                    if (objUserSetUp.MaxDailySwipeReq <= objSwipe.GetCountofSwipeRequestsInDay(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text)))
                    {
                        Message.ShowError_UP(this, "* Swipe Request in a day exceeded,  Maximum allowed Request in a day is (" + objUserSetUp.MaxDailySwipeReq + ")", "Error");
                        return;
                    }
                }
                
                //Monthly Swipe Request
                if (objUserSetUp.MaxMonthlySwipeReq != 0)
                {
                    // The monthly count starts either at the attendance-cycle start or at the
                    // first of the calendar month. A cycle lookup that returns MinValue for both
                    // bounds means no period is defined for the date, and the request is refused.
                    bool MaxMonthlySwipeReqExceed;
                    MaxMonthlySwipeReqExceed = false;
                    if (hdnAttenCycleEmp.Value == "Y") //Based on Attendance Cycle
                    {
                        objEmpLeave = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));
                        objEmpLeave.GetAttenMonthDates(Convert.ToDateTime(txtFromDate.Text), ref dtFromProcess, ref dtToProcess, ref MnthYear, ref LockSt);
                        if (dtFromProcess == DateTime.MinValue && dtToProcess == DateTime.MinValue)
                        {
                            Message.ShowError_UP(this, "* Can not add request as for Requested Date month is not defined.", "Error");
                            return;
                        }
                        else
                        {
                            if (objUserSetUp.MaxMonthlySwipeReq <= objSwipe.GetCountofSwipeRequestsInMonth(Convert.ToInt32(hdnEmpCode.Value), dtFromProcess))
                            {
                                MaxMonthlySwipeReqExceed = true;
                            }
                        }
                    }
                    else //Based on Date
                    {   
                        if (objUserSetUp.MaxMonthlySwipeReq <= objSwipe.GetCountofSwipeRequestsInMonth(Convert.ToInt32(hdnEmpCode.Value), new DateTime(Convert.ToDateTime(txtFromDate.Text).Year, Convert.ToDateTime(txtFromDate.Text).Month, 1)))
                        {
                            MaxMonthlySwipeReqExceed = true;
                        }
                    }

                    if (MaxMonthlySwipeReqExceed)
                    {
                        Message.ShowError_UP(this, "* Swipe Request in current month exceeded Maximum allowed Request in month (" + objUserSetUp.MaxMonthlySwipeReq + ")", "Error");
                        return;
                    }
                }

                if (dpInout.SelectedValue == "")
                {
                    // An empty mode can happen when the category's mode flags allow none.
                    Message.ShowInfo_UP(this, "* In/Out Mode can not be blank.", "Info");
                    return;
                }

                //Validate Capturing Temperature
                if (hdnCaptureTemp.Value == "Y")
                {
                    // An HOD entering a temperature for an employee has it validated. Over the
                    // maximum with the popup flag set, the save goes ahead and the popup is shown
                    // afterwards; any other failure stops with the error text.
                    if (hdnCallFrom.Value.ToLower() == "hod" && txtBodyTemp.Text != "N.A" && hdnSwipeCalledFrom.Value != "admin")
                    {
                        string err = "";
                        bool blnShowPop = false;
                        if (!General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref err, ref blnShowPop))
                        {
                            if (Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)) > 0 && blnShowPop)
                            {
                                hdnShowPopup.Value = "1";
                            }
                            else
                            {
                                Message.ShowError_UP(this, err, "Error");
                                return;
                            }
                        }
                    }
                    
                }

                  // When enabled, a request needs at least one recorded punch for the date.
                  if (Convert.ToString(objUserSetUp.AllowSwipeReqPunches) == "Y")
                  {
                      if (objSwipe.CheckpunchesFortheswipereq(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToDateTime(txtFromDate.Text)) == false)
                      {
                          
                      Message.ShowError_UP(this, "Swipe request is not allowed for the day as punch is not available.", "Error");
                      return;
                      }
                           
                  }   

                // The application date is today, and the workflow contact details come from the
                // hidden fields filled when the page loaded.
                objSwipe.App_date = DateTime.Today.Date;
                objSwipe.EmpEmail_WF = hdnEmpEmail.Value;
                objSwipe.EmpMobile_WF = hdnEmpMobile.Value;
                objSwipe.EmpTcode_WF = hdnEmpTCode.Value;
                objSwipe.EmpName_WF = hdnEmpName.Value;
            }
            else //If called from Admin
            {
                // Admin path: an approver must exist at the workflow's highest stage for this
                // request. A stage of 0 means none was found.
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                int intMaxStageNo = objWorkFlow.GetMaxStage((int)WorkFlowRules.Modules.SwipeApply, Convert.ToInt32(hdnTransNo.Value));

                if (intMaxStageNo == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), (int)WorkFlowRules.Modules.SwipeApply, intMaxStageNo))
                {
                    Message.ShowError(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", lblEmpCode.Text), "Error");
                    return;
                }

                //Validate Rejection/Change rights
                if (!objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.SwipeApply))
                {
                    Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                //To Validate Remark length
                if (txtRemark.Text.Length > 255)
                {
                    // The admin's remark is limited to 255 characters.
                    Message.ShowError_UP(this, "* Remark should not be more than 255 Characters", "Error");
                    return;
                }

                //Validate Capturing Temperature
                if (hdnCaptureTemp.Value == "Y")
                {
                    // Temperature is checked only when approving with a value entered and a
                    // maximum above 0. Failing with the popup flag still saves and shows the
                    // popup.
                    if (Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)) > 0 && dpAppStatus.SelectedValue == "A" && txtBodyTemp.Text != "N.A")
                    {
                        string err = "";
                        bool blnShowPop = false;
                        if (!General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref err, ref blnShowPop))
                        {
                            if (blnShowPop)
                            {
                                hdnShowPopup.Value = "1";
                            }
                            else
                            {
                                Message.ShowError_UP(this, err, "Error");
                                return;
                            } 
                        }
                    }
                }

                // Employee and approver contacts are filled for the workflow. The approver's come
                // from the session, and the application date is the stored date kept in the hidden
                // field.
                objSwipe.EmpEmail_WF = hdnEmpEmail.Value;
                objSwipe.EmpMobile_WF = hdnEmpMobile.Value;
                objSwipe.EmpTcode_WF = hdnEmpTCode.Value;
                objSwipe.EmpName_WF = hdnEmpName.Value;
                objSwipe.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objSwipe.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objSwipe.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objSwipe.ApproverName = Convert.ToString(Session["EmpName"]);

                objSwipe.App_date = Convert.ToDateTime(hdnApp_date.Value);
            }

            // When only one request per day is allowed, history is filtered to the same date and
            // mode with status In Process or Approved. dv is the table's own DefaultView, so the
            // filter changes dt1.DefaultView.Count. Only a new request ("0") is blocked by a
            // match.
            if (objUserSetUp.AllowMultipleSwipeReqInDay != "1")
            {
                //To get History Swipe Requests
                SqlDataSource sqlDSHistory = new SqlDataSource();
                objSwipe.GetEmpSql(ref sqlDSHistory, Convert.ToInt32(hdnEmpCode.Value), "History");
                DataTable dt1 = ((DataView)sqlDSHistory.Select(DataSourceSelectArguments.Empty)).ToTable();

                dv = dt1.DefaultView;
                dv.RowFilter = "FromDate='" + Convert.ToDateTime(txtFromDate.Text) + "' and InOutMode='" + dpInout.SelectedValue + "' and (AppFlag = 'In Process' OR AppFlag = 'Approved')";

                if (dt1.DefaultView.Count > 0 && hdnTransNo.Value == "0")
                {
                    Message.ShowError_UP(this, "* Entry for this date already exists.", "Error");
                    return;
                }
            }

            //Swipe Category wise Max Req Allow 
            if (Convert.ToInt32(Conversion.Val(hdnMaxReqAllow.Value)) > 0)
            {
                // Category caps are skipped when rejecting. The period comes from the attendance
                // cycle or from the calendar month, for example the 1st to
                // AddMonths(1).AddDays(-1), the 30th in a 30-day month.
                if (dpAppStatus.SelectedValue != "R")
                {
                    objEmpLeave = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));                    
                    objEmpLeave.GetAttenMonthDates(Convert.ToDateTime(txtFromDate.Text), ref dtFromProcess, ref dtToProcess, ref MnthYear, ref LockSt);

                    if (hdnAttenCycleSwipeCat.Value == "Y") //Based on Attendance Cycle
                    {
                        if (dtFromProcess == DateTime.MinValue && dtToProcess == DateTime.MinValue)
                        {
                            Message.ShowError_UP(this, "* Can not add request as for Requested Date month is not defined.", "Error");
                            return;
                        }
                        MaxReqDone = objSwipe.ValidateSwipeMaxReqAllow(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(Conversion.Val(drpSwipeCategory.SelectedValue ?? "")), dtFromProcess, dtToProcess, hdnSwipeCalledFrom.Value);
                    }
                    else
                    {
                        dtFromProcess = new DateTime(Convert.ToDateTime(txtFromDate.Text).Year, Convert.ToDateTime(txtFromDate.Text).Month, 1);
                        dtToProcess = dtFromProcess.AddMonths(1).AddDays(-1).Date;
                        MaxReqDone = objSwipe.ValidateSwipeMaxReqAllow(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32(Conversion.Val(drpSwipeCategory.SelectedValue ?? "")), dtFromProcess, dtToProcess, hdnSwipeCalledFrom.Value);
                    }
                                        

                    // With a cap of 3, an employee is stopped at 3 existing requests (>=), while
                    // an admin approval is stopped only at 4 or more (>).
                    if ((hdnSwipeCalledFrom.Value != "admin") && (MaxReqDone >= Convert.ToInt32(Conversion.Val(hdnMaxReqAllow.Value ?? ""))))
                    {
                        Message.ShowError_UP(this, "* Request for Swipe Category - " + drpSwipeCategory.SelectedItem.Text + " in current month exceeded. Maximum allowed Request for Swipe Category - " + drpSwipeCategory.SelectedItem.Text + " in a month is " + hdnMaxReqAllow.Value, "Error");
                        return;
                    }
                    if ((hdnSwipeCalledFrom.Value == "admin") && (MaxReqDone > Convert.ToInt32(Conversion.Val(hdnMaxReqAllow.Value ?? ""))))
                    {
                        Message.ShowError_UP(this, "* Can not approve as Request for Swipe Category - " + drpSwipeCategory.SelectedItem.Text + " in current month exceeded. Maximum allowed Request for Swipe Category - " + drpSwipeCategory.SelectedItem.Text + " in a month is " + hdnMaxReqAllow.Value, "Error");
                        return;
                    }
                }
            }


            // From here the form is copied into objSwipe. Times are set only when their boxes are
            // not empty.
            objSwipe.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
            objSwipe.Transno = Convert.ToInt32(hdnTransNo.Value);
            objSwipe.FromDate = Convert.ToDateTime(txtFromDate.Text);
            objSwipe.InOutMode = dpInout.SelectedValue;
            objSwipe.SwipeReqType = Convert.ToByte(drpSwipeType.SelectedValue);
            objSwipe.SwipeReqCatId = Convert.ToInt32(drpSwipeCategory.SelectedValue);
            if (txtInTime.Text != "")
                objSwipe.InTime = Convert.ToDateTime(txtInTime.Text);
            if (txtOuttime.Text != "")
                objSwipe.OutTime = Convert.ToDateTime(txtOuttime.Text);

            objSwipe.Remark = txtReason.Text;
            objSwipe.AppStatus = dpAppStatus.SelectedValue;
            objSwipe.Appr_Remark = txtRemark.Text;
            objSwipe.IsEditable = "Y";

            if (hdnSwipeCalledFrom.Value == "admin")
            {
                objSwipe.FinalApproverEmpCode = General.GetCurrentEmp();
            }
            objSwipe.Userkey = Session["ModuleKey"].ToString();

            // Category name and attendance type are stored only for Swipe and OD. The attendance
            // type stays empty for regularization.
            objSwipe.SwipeCategoryUserAttenType = string.Empty;
            if (drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3")
            {
                objSwipe.SwipeReqCatName = Convert.ToString(drpSwipeCategory.SelectedItem.Text ?? "").Trim();
                if (lblSwipeCategoryUserAttenType.Text.Trim() != string.Empty)
                {
                    objSwipe.SwipeCategoryUserAttenType = lblSwipeCategoryUserAttenType.Text.Trim();
                }
            }

            // lblToDate is set by GridView1_DataBound: the day after the date for a night-shift
            // regularization, otherwise the same date.
            objSwipe.ToDate = Convert.ToDateTime(lblToDate.Text);

            // An HOD applying for someone else is recorded along with the HOD's own employee code.
            if (hdnCallFrom.Value != Convert.ToString(General.GetCurrentEmp()))
            {
                // For Forward
                if (hdnCallFrom.Value == "HOD")
                {
                    objSwipe.IsCallFromHOD = true;
                    objSwipe.HODEmpCode = General.GetCurrentEmp();
                }
            }
            
            if (hdnAutoShiftKey.Value == "Y")
            {
                 objSwipe.AutoShiftKey = true;
            }
            else
            {
                objSwipe.AutoShiftKey = false;
            }

            // "N.A" maps back to 0, the same value that edit mode shows as "N.A".
            objSwipe.DocName = hdnUploadedFile.Value;
            if (txtBodyTemp.Text == "N.A")
            {
                objSwipe.BodyTemp = 0;
            }
            else
            {
                objSwipe.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text ?? ""));
            }

            // After a successful save, an empty hdnCallFrom sends an admin to the approval list
            // and anyone else to the request list. An HOD goes to the HOD list. Whenever the
            // temperature popup flag is set, the redirect waits for the popup's OK button.
            if (objSwipe.SaveSwipeRequest(false, false))
            {
                if (hdnCallFrom.Value == "")
                {
                    if (hdnSwipeCalledFrom.Value == "admin")
                    {
                        if (hdnShowPopup.Value == "1")
                        {
                            ShowPopup(true);
                        }
                        else
                        {
                            SendToListPage(true);
                        }
                    }
                    else
                        Response.Redirect("SwipeRequestList.aspx?" + hdnBackPageMnu.Value, false);
                }
                else
                {
                    if (hdnShowPopup.Value == "1")
                    {
                        ShowPopup(false);
                    }
                    else
                    {
                        SendToListPage(false);
                    }
                }
            }
            else
            {
                Message.ShowError_UP(this, " * Request can not be sent.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the temperature popup with the admin or the non-admin OK button, so the button pressed
    /// later decides which list page follows.
    /// </summary>
    private void ShowPopup(bool IscallFromAdmin)
    {
        btnok.Visible = true;
        btnokAdmin.Visible = false;
        lblBodyTempMsg.Text = txtBodyTemp.Text;
        lblDateMsg.Text = txtFromDate.Text;
        if (IscallFromAdmin)
        {
            btnokAdmin.Visible = true;
            btnok.Visible = false;
        }
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
    }

    /// <summary>
    /// Admins return to the approval list with ShwNoMsg=N, others to the HOD request list, and the
    /// menu parameter is kept in both cases.
    /// </summary>
    private void SendToListPage(bool IscallFromAdmin)
    {
        if (IscallFromAdmin)
        {
            Response.Redirect("SwipeApproveList.aspx?ShwNoMsg=N&" + hdnBackPageMnu.Value, false);
        }
        else
        {
            Response.Redirect("SwipeRequestListHOD.aspx?" + hdnBackPageMnu.Value, false);
        }
    }
    

    /// <summary>
    /// Returns to the list the page was opened from, ending the response. If hdnCallFrom is empty
    /// and the caller is none of admin, user or HOD, nothing happens.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        if (hdnCallFrom.Value == "")
        {
            if (hdnSwipeCalledFrom.Value == "admin")
            {
                Response.Redirect("SwipeApproveList.aspx?" + hdnBackPageMnu.Value, true);
            }
            else if (hdnSwipeCalledFrom.Value == "user")
            {
                Response.Redirect("SwipeRequestList.aspx?" + hdnBackPageMnu.Value, true);
            }
            else if (hdnSwipeCalledFrom.Value == "HOD")
            {
                Response.Redirect("SwipeRequestListHOD.aspx?" + hdnBackPageMnu.Value, true);
            }
        }
        else if (hdnCallFrom.Value == "HOD")
        {
            Response.Redirect("SwipeRequestListHOD.aspx?" + hdnBackPageMnu.Value, true);
        }
    }
    /// <summary>
    /// Sets which time boxes show and can be edited, and fills their default text, for the current
    /// type and mode. Defaults come from the first shift-grid row; HtmlDecode turns an empty cell's
    /// "&amp;nbsp;" into a non-breaking space that Trim removes.
    /// </summary>
    protected void dpInout_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3")
        {
            txtInTime.Enabled = true;
            txtOuttime.Enabled = true;
            txtInTime.Visible = true;
            txtOuttime.Visible = true;
            Label5.Visible = true;
            Label4.Visible = true;
            // For Swipe or OD without a shift row, the current time is used. Mode Both without a
            // row leaves both boxes as they were.
            if (dpInout.SelectedValue == "I")
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtInTime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cInTime].Text).Trim();
                }
                else
                {
                    txtInTime.Text = GlobalFunctions.FormatTime(DateTime.Now.TimeOfDay.ToString(), 106);
                }
                txtOuttime.Text = "";
                txtOuttime.Enabled = false;
            }
            else if (dpInout.SelectedValue == "O")
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtOuttime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cOutTime].Text).Trim();
                }
                else
                {
                    txtOuttime.Text = GlobalFunctions.FormatTime(DateTime.Now.TimeOfDay.ToString(), 106);
                }
                txtInTime.Text = "";
                txtInTime.Enabled = false;
            }
            else
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtInTime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cInTime].Text).Trim();
                    txtOuttime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cOutTime].Text).Trim();
                }
            }
        }
        else if (drpSwipeType.SelectedValue == "1")
        {
            // Regularization times are either hidden or shown read-only, depending on
            // HideInOutTimeforSwipeReq, and are filled only from the shift row.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();

            if (objUserSetUp.HideInOutTimeforSwipeReq == "Y")
            {
                txtInTime.Visible = false;
                txtOuttime.Visible = false;
                Label5.Visible = false;
                Label4.Visible = false;
            }
            else
            {
                txtInTime.Visible = true;
                txtOuttime.Visible = true;
                Label5.Visible = true;
                Label4.Visible = true;
                txtInTime.Enabled = false;
                txtOuttime.Enabled = false;
            }
            
            if (dpInout.SelectedValue == "I")
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtInTime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cInTime].Text).Trim();
                    txtOuttime.Text = "";
                }
            }
            else if (dpInout.SelectedValue == "O")
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtOuttime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cOutTime].Text).Trim();
                    txtInTime.Text = "";
                }
            }
            else
            {
                if (GridView1.Rows.Count > 0)
                {
                    txtInTime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cInTime].Text).Trim();
                    txtOuttime.Text = Server.HtmlDecode(GridView1.Rows[0].Cells[cOutTime].Text).Trim();
                }
            }
        }
    }
    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET does not accept a change to Page.Theme
    /// after that stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Fills the admin's employee panel. Missing dates show "N.A", and any Sex value other than "M"
    /// is shown as Female.
    /// </summary>
    private void FillEmpDetails(int empCode)
    {
        try
        {
            EmpInfo objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(empCode);

            lblEmpName.Text = objEmpInfo.EmpName;
            lblEmpCode.Text = objEmpInfo.EmpTCode;

            if (objEmpInfo.DoBirth != null)
                lblDob.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmpInfo.DoBirth), 6);
            else
                lblDob.Text = "N.A";

            if (objEmpInfo.DoJoin != null)
                lblJoiningDt.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmpInfo.DoJoin), 6);
            else
                lblJoiningDt.Text = "N.A";

            if (objEmpInfo.ConfirmDate != null)
                lblConfirm.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmpInfo.ConfirmDate), 6);
            else
                lblConfirm.Text = "N.A";

            lblGender.Text = objEmpInfo.Sex == "M" ? "Male" : "Female";
            lblGrade.Text = objEmpInfo.Grade;
            lblBranch.Text = objEmpInfo.Branch;
            lblDept.Text = objEmpInfo.Dept;
            lblDesignation.Text = objEmpInfo.DesigName;
            lblDivision.Text = objEmpInfo.DivisionName;
            lblCategory.Text = objEmpInfo.CategoryName;
            lblGroup.Text = objEmpInfo.GroupName;
            lblUnit.Text = objEmpInfo.UnitName;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Clears the employee panel and sets its captions from the configurable organisation labels in
    /// the payslip setup.
    /// </summary>
    private void EmptyFill_Empinfo()
    {
        try
        {
            PayslipUserSetUp objUsrSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUsrSetUp.ReturnPayslipSetup();

            lblEmpName.Text = "";
            lblEmpCode.Text = "";
            lblDob.Text = "";
            lblJoiningDt.Text = "";
            lblConfirm.Text = "";
            lblGender.Text = "";
            lblGrade.Text = "";
            lblBranch.Text = "";
            lblDept.Text = "";
            lblDesignation.Text = "";
            lblDivision.Text = "";
            lblCategory.Text = "";
            lblGroup.Text = "";
            lblUnit.Text = "";

            lblGradeCaption.Text = objUsrSetUp.GradeLabel + " :";
            lblBranchCaption.Text = objUsrSetUp.BranchLabel + " :";
            lblDeptCaption.Text = objUsrSetUp.DepartmentLabel + " :";
            lblDivCaption.Text = objUsrSetUp.DivisionLabel + " :";
            lblCategoryCaption.Text = objUsrSetUp.CategoryLabel + " :";
            lblGroupCaption.Text = objUsrSetUp.GroupLabel + " :";
            lblUnitCaption.Text = objUsrSetUp.UnitNameLabel + " :";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }    
    /// <summary>
    /// Formats the shift grid. Id and alternate-days cells are hidden, times are formatted unless
    /// the cell holds "&amp;nbsp;", the empty-cell text, and Y/N becomes Yes/No for the later "Yes"
    /// checks.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //Shift Details
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;

            e.Row.Cells[cShiftCode].Text = "Shift Code";
            e.Row.Cells[cShiftCode].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cInTime].Text = "Shift In Time";
            e.Row.Cells[cInTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cOutTime].Text = "Shift Out Time";
            e.Row.Cells[cOutTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[cNightshift].Text = "Night Shift";
            e.Row.Cells[cNightshift].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cNShiftCutOff].Text = "Shift Cut Off";
            e.Row.Cells[cNShiftCutOff].Width = new Unit(20, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Shift Details
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cAltShiftDays].Visible = false;

            if (e.Row.Cells[cInTime].Text != "&nbsp;")
                e.Row.Cells[cInTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cInTime].Text, 106);

            if (e.Row.Cells[cOutTime].Text != "&nbsp;")
                e.Row.Cells[cOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cOutTime].Text, 106);

            if (e.Row.Cells[cNightshift].Text == "Y")
                e.Row.Cells[cNightshift].Text = "Yes";
            else if (e.Row.Cells[cNightshift].Text == "N")
                e.Row.Cells[cNightshift].Text = "No";

            if (Server.HtmlDecode(e.Row.Cells[cNShiftCutOff].Text).Trim() != string.Empty)
                e.Row.Cells[cNShiftCutOff].Text = GlobalFunctions.FormatTime(e.Row.Cells[cNShiftCutOff].Text, 106);
        }

        // Cut-off and night-shift cells start hidden for both headers and data rows. The
        // night-shift cell is shown again only for a regularization whose shift row reads "Yes".
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            //Night shift
            e.Row.Cells[cNightshift].Visible = false;
            e.Row.Cells[cNShiftCutOff].Visible = false;

            if (drpSwipeType.SelectedValue == "1" && e.Row.Cells[cNightshift].Text == "Yes")
            {
                e.Row.Cells[cNightshift].Visible = true;
                GridView1.HeaderRow.Cells[cNightshift].Visible = true;
            }
        }
    }

    /// <summary>
    /// The shift grid is refreshed before the time defaults because dpInout_SelectedIndexChanged
    /// reads its first row. History, period grid and lock note then follow the new date.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, System.EventArgs e)
    {
        fillShiftDetails();
        dpInout_SelectedIndexChanged(sender, e);
        FillPreviousSwipeRequest();

        GetAttenMonthDates();

        lblDayLockNote.Text = string.Empty;
        if (CheckDayLockEntries(false) == false)
        {
            lblDayLockNote.Text = " Selected date is locked by admin.";
            return;
        }
    }

    /// <summary>
    /// Runs after every row is bound, so the "Yes" text is already in place. For a night-shift
    /// regularization the to-date is the next day, and the from/to labels and time boxes follow
    /// HideInOutTimeforSwipeReq. Otherwise both dates equal the selected date and the labels are
    /// hidden.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblShiftDetails.Text = "N.A";
        }
        else
        {
            lblShiftDetails.Text = "";
            if (GridView1.Rows[0].Cells[cNightshift].Text == "Yes" && drpSwipeType.SelectedValue == "1")
            {
                lblFromDate.Text = txtFromDate.Text;
                lblToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(txtFromDate.Text).AddDays(1), 133);

                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetAttenSett();
                if (Convert.ToString(objUserSetUp.HideInOutTimeforSwipeReq ?? "") == "Y")
                {
                    lblFromDtCap.Visible = false;
                    lblFromDate.Visible = false;
                    lblToDate.Visible = false;
                    lblToDtCap.Visible = false;
                    Label5.Visible = false;
                    txtInTime.Visible = false;
                    Label4.Visible = false;
                    txtOuttime.Visible = false;
                }
                else
                {
                    lblFromDtCap.Visible = true;
                    lblFromDate.Visible = true;
                    lblToDate.Visible = true;
                    lblToDtCap.Visible = true;
                    Label5.Visible = true;
                    txtInTime.Visible = true;
                    Label4.Visible = true;
                    txtOuttime.Visible = true;
                }
                               
            }
            else
            {
                lblFromDate.Text = txtFromDate.Text;
                lblToDate.Text = txtFromDate.Text;
                lblFromDtCap.Visible = false;
                lblFromDate.Visible = false;
                lblToDate.Visible = false;
                lblToDtCap.Visible = false;
            }
        }
    }

    /// <summary>
    /// The header row (index -1) is matched by column name to rename or hide cells. Data rows are
    /// matched by position, so the report's column order must keep these two in step.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":
                    case "emp_name":
                    case "emp_t_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "ip":
                        if (hdnHideIPAddrAndMachName.Value == "Y")
                            e.Row.Cells[i].Visible = false;
                        else
                            e.Row.Cells[i].Text = "IP Address";
                        break;
                    case "machine":
                        if (hdnHideIPAddrAndMachName.Value == "Y")
                            e.Row.Cells[i].Visible = false;
                        else
                            e.Row.Cells[i].Text = "Machine Name";
                        break;
                    case "dt":
                        e.Row.Cells[i].Text = "Entry Date";
                        break;
                    case "entry_time":
                        e.Row.Cells[i].Text = "Time";
                        break;
                    case "in_out":
                        e.Row.Cells[i].Text = "In/Out";
                        break;
                    case "swipedt":
                        e.Row.Cells[i].Text = "Swipe Date";
                        break;
                    case "entrydatetime":
                        e.Row.Cells[i].Visible=false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The first three cells are hidden, cells 3 and 8 are formatted as dates, and cell 4
            // uses format 106. Cells 6 and 7 follow the IP/machine hiding setting.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 106);
            if (hdnHideIPAddrAndMachName.Value == "Y")
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
            }

            e.Row.Cells[8].Text = GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
            e.Row.Cells[9].Visible = false;
        }
    }

    /// <summary>
    /// The punch caption is shown only when the day has punches.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblSwipeDisp.Visible = false;
        }
        else
        {
            lblSwipeDisp.Visible = true;
        }
    }

    /// <summary>
    /// Order matters: the shift grid before the time defaults, and GetMaxReqAllowReq before
    /// GetAttenMonthDates, which reads the cap.
    /// </summary>
    protected void drpSwipeType_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillShiftDetails();
        dpInout_SelectedIndexChanged(sender, e);
        DisplaySwipeCategoryUserAttenType();
        ShowHideAutoShifts();                       //Show Hide AutoShift Dropdowm
        GetMaxReqAllowReq();
        GetAttenMonthDates();
    }

    /// <summary>
    /// A new category may allow different modes, so dpInout is rebuilt and the time defaults rerun
    /// for its first mode.
    /// </summary>
    protected void drpSwipeCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        DisplaySwipeCategoryUserAttenType();
        GetMaxReqAllowReq();
        GetAttenMonthDates();
        ShowInOutMode(true);                        //Filter InOut Modes based on Swipe Category
        dpInout_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// Each type change resets the shift list to its first item. The list and its label are visible
    /// only for a regularization with shift selection enabled.
    /// </summary>
    private void ShowHideAutoShifts()
    {
        if (drpAutoShifts.Items.Count > 0)
        {
            drpAutoShifts.SelectedIndex = 0;
        }
        if (drpSwipeType.SelectedValue == "1" && (hdnAllowShiftSelectForRegularization.Value == "Y"))
        {
            lblSelectAutoShift.Visible = true;
            drpAutoShifts.Visible = true;
        }
        else
        {
            lblSelectAutoShift.Visible = false;
            drpAutoShifts.Visible = false;
        }
    }

    /// <summary>
    /// The attendance-type labels are visible only for Swipe and OD.
    /// </summary>
    private void ShowHideSwipeCategoryUserAttenType()
    {
        if (drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3")
        {
            lblSwipeCategoryUserAttenTypeDisp.Visible = true;
            lblSwipeCategoryUserAttenType.Visible = true;
            lblSwipeCategoryUserAttenTypeDesc.Visible = true;  
        }
        else
        {
            lblSwipeCategoryUserAttenTypeDisp.Visible = false;
            lblSwipeCategoryUserAttenType.Visible = false;
            lblSwipeCategoryUserAttenTypeDesc.Visible = false;
        }
    }

    /// <summary>
    /// Clears the type and its description, then looks up the selected category's attendance type
    /// when a category is chosen and the type is Swipe or OD. A failure shows "N.A" instead of
    /// redirecting.
    /// </summary>
    private void DisplaySwipeCategoryUserAttenType()
    {
        try
        {
            ShowHideSwipeCategoryUserAttenType();
            lblSwipeCategoryUserAttenType.Text = string.Empty;
            lblSwipeCategoryUserAttenTypeDesc.Text = string.Empty;
            divSwipeReqCatAttenType.Attributes.Add("class", "");
            if (Convert.ToString(drpSwipeCategory.SelectedValue ?? "").Trim() != string.Empty)
            {
                if (drpSwipeType.SelectedValue == "0" || drpSwipeType.SelectedValue == "3")
                {
                    int SwipeReqCatId = Convert.ToInt32(Conversion.Val(drpSwipeCategory.SelectedValue ?? ""));
                    objSwipe = new SwipeRequest();
                    lblSwipeCategoryUserAttenType.Text = objSwipe.GetSwipeCategoryUserAttenType(SwipeReqCatId);
                    DisplaySwipeCategoryUserAttenTypeDesc();
                }
            }
        }
        catch (Exception)
        {
            lblSwipeCategoryUserAttenType.Text = "N.A";
            lblSwipeCategoryUserAttenTypeDesc.Text = "N.A";
        }
    }

    /// <summary>
    /// A non-empty type gets the SwipeReqCatAttenType style and its description in parentheses. An
    /// empty type clears the style and hides the caption label.
    /// </summary>
    private void DisplaySwipeCategoryUserAttenTypeDesc()
    {
        try
        {
            lblSwipeCategoryUserAttenTypeDesc.Text = string.Empty;
            divSwipeReqCatAttenType.Attributes.Add("class", "");
            if (lblSwipeCategoryUserAttenType.Text.Trim() != string.Empty)
            {
                divSwipeReqCatAttenType.Attributes.Add("class", "SwipeReqCatAttenType");
                objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
                objDailyAttendance.CallFillAttenTypeMaster(lblSwipeCategoryUserAttenType.Text, false);
                lblSwipeCategoryUserAttenTypeDesc.Text = " (" + Convert.ToString(objDailyAttendance.TypeDesc ?? "") + ")";
            }
            else
            {
                lblSwipeCategoryUserAttenTypeDisp.Visible = false;
            }
        }
        catch (Exception)
        {
            lblSwipeCategoryUserAttenTypeDesc.Text = "N.A";
        }
    }

    /// <summary>
    /// Lists earlier requests for the selected date, in add mode only. The grid is cleared first so
    /// edit mode or an unparsable date leaves it empty.
    /// </summary>
    private void FillPreviousSwipeRequest()
    {
        try
        {
            GridView3.DataSource = null;
            GridView3.DataBind();

            if (Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")) == 0)  //If Add Mode
            {
                DateTime dt;
                System.Data.DataTable dtable = new System.Data.DataTable();
                if (DateTime.TryParse(txtFromDate.Text, out dt))
                {
                    objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
                    objSwipe.GetEmpSql(ref SqlDataSource3, Convert.ToInt32(hdnEmpCode.Value), "History");
                    // FilterExpression uses DataColumn expression syntax, where a date literal is
                    // written between # signs.
                    SqlDataSource3.FilterExpression = "FromDate = #" + dt + "#";
                    GridView3.DataBind();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The history caption is shown only when earlier requests exist.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            lblPrevRequestDisp.Visible = false;
        }
        else
        {
            lblPrevRequestDisp.Visible = true;
        }
    }

    /// <summary>
    /// Labels the history grid and shows only the time that matches each mode: "I" shows the in
    /// time, "O" the out time, and any other mode both. A non-empty HOD code ("&amp;nbsp;" means
    /// empty) adds who applied to the remark, and technical columns are hidden.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cg3FromDate].Text = "From Date";
                e.Row.Cells[cg3TransNo].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3InOutMode].Text = "Mode";
                e.Row.Cells[cg3InOutMode].Width = new Unit(5, UnitType.Percentage);

                e.Row.Cells[cg3InTime].Text = "In time";
                e.Row.Cells[cg3InTime].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3OutTime].Text = "Out time";
                e.Row.Cells[cg3OutTime].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3Remark].Text = "Remark";
                e.Row.Cells[cg3Remark].Width = new Unit(35, UnitType.Percentage);

                e.Row.Cells[cg3Appr_Date].Text = "Approve Date";
                e.Row.Cells[cg3Appr_Date].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3AppFlag].Text = "Status";
                e.Row.Cells[cg3AppFlag].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3SWIPETYPE].Text = "Type";
                e.Row.Cells[cg3SWIPETYPE].Width = new Unit(10, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cg3FromDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cg3FromDate].Text, 6);

                if (e.Row.Cells[cg3InOutMode].Text == "I")
                {
                    e.Row.Cells[cg3InTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3InTime].Text, 106);
                    e.Row.Cells[cg3OutTime].Text = "";
                    e.Row.Cells[cg3InOutMode].Text = "In";
                }
                else if (e.Row.Cells[cg3InOutMode].Text == "O")
                {
                    e.Row.Cells[cg3OutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3OutTime].Text, 106);
                    e.Row.Cells[cg3InTime].Text = "";
                    e.Row.Cells[cg3InOutMode].Text = "Out";
                }
                else
                {
                    e.Row.Cells[cg3InTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3InTime].Text, 106);
                    e.Row.Cells[cg3OutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3OutTime].Text, 106) ;
                    e.Row.Cells[cg3InOutMode].Text = "Both";
                }

                e.Row.Cells[cg3Appr_Date].Text = GlobalFunctions.FormatDate(e.Row.Cells[cg3Appr_Date].Text, 6);

                if (e.Row.Cells[cg3HODEmpCode].Text != "&nbsp;")
                {
                    e.Row.Cells[cg3Remark].Text = e.Row.Cells[cg3Remark].Text + "</br><b> Applied By: </b>" + e.Row.Cells[cg3EmpName].Text + " - " + e.Row.Cells[cg3HoDCode].Text;
                }
            }

            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cg3TransNo].Visible = false;
                e.Row.Cells[cg3Emp_code].Visible = false;
                e.Row.Cells[cg3IsEditable].Visible = false;
                e.Row.Cells[cg3appr_remark].Visible = false;
                e.Row.Cells[cg3SwipeReqCategoryId].Visible = false;
                e.Row.Cells[cg3SwipeReqCategoryName].Visible = false;
                e.Row.Cells[cg3ReqType].Visible = false;
                e.Row.Cells[cg3HoDCode].Visible = false;
                e.Row.Cells[cg3EmpName].Visible = false;
                e.Row.Cells[cg3HODEmpCode].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// A different shift changes the shift grid, so the time defaults are refreshed from it.
    /// </summary>
    protected void drpAutoShifts_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillShiftDetails();
        dpInout_SelectedIndexChanged(sender, e);
    }


    /// <summary>
    /// Decides whose request this is. With neither CallFrom nor empcode in the query string, the
    /// signed-in employee is used; otherwise the decoded empcode is used and the employee panel is
    /// shown. That employee's code, name, email and mobile go into hidden fields for the workflow.
    /// </summary>
    private void GetSessionValues()
    { 
        hdnCallFrom.Value = Convert.ToString(Request.QueryString["CallFrom"]);
        EmpCode = Convert.ToString(Request.QueryString["empcode"]);
        
        if (hdnCallFrom.Value != "")
        {
            hdnCallFrom.Value = General.DecodeData(hdnCallFrom.Value);
        }

        if (EmpCode != null)
        {
            EmpCode = General.DecodeData(EmpCode);
        }

        if ((EmpCode == null) && (hdnCallFrom.Value == ""))
        {
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
        }
        else
        {
            hdnEmpCode.Value = EmpCode;
            pnlEmpDetails.Visible = true;
        }

        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));

        hdnEmpTCode.Value = objEmpInfo.EmpTCode;
        hdnEmpName.Value = objEmpInfo.EmpName;
        hdnEmpEmail.Value = objEmpInfo.EmailAdd;
        hdnEmpMobile.Value = objEmpInfo.Mobile;

        lblEmpDtl.Text = hdnEmpName.Value + " - " + hdnEmpTCode.Value;
    }

    /// <summary>
    /// Removes the stored file, clears the name, and swaps the link back to upload controls.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DeleteDocument(hdnUploadedFile.Value);
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The existence check uses the file name as uploaded. The stored name adds a timestamp and the
    /// employee's T-code in front, and names over 100 characters are rejected before validation and
    /// saving.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        System.IO.FileInfo oFileInfo;
        string mErrorMsg;

        try
        {
            if (FileUpload1.FileName != "")
            {
                oFileInfo = new System.IO.FileInfo(FileUpload1.FileName);

                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, FileUpload1.FileName)) == true)
                {
                    Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                    return;
                }

                try
                {
                    hdnUploadedFile.Value = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + hdnEmpTCode.Value + "_" + FileUpload1.FileName;
                    hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();

                    if (hdnUploadedFile.Value.Length > 100)
                    {
                        Message.ShowError_UP(this, "* File Name should not be exceed 70 characters.", "Error");
                        hdnUploadedFile.Value = "";
                        return;
                    }
                    else
                    {
                        mErrorMsg = string.Empty;
                        if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.MB, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref mErrorMsg))
                        {
                            Message.ShowError(this, mErrorMsg, "Error");
                            return;
                        }

                        if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref mErrorMsg))
                        {
                            Message.ShowError(this, mErrorMsg, "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }

                        ShowDocLink();
                        
                    }                    
                }
                catch (Exception)
                {

                }
            }
            else
            {
                Message.ShowInfo_UP(this, "* Please select file to upload.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// With a file present, shows a download link through fdm.aspx with encoded path and name;
    /// deleting is allowed only while Panel4 is enabled. Without a file, the upload controls are
    /// enabled only when Panel4 is enabled.
    /// </summary>
    private void ShowDocLink()
    {
        StringBuilder SysMsg = new StringBuilder();

        try
        {
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;
                btnUpdate.Visible = false;
                FileUpload1.Enabled = false;
                FileUpload1.Visible = false;
                if (Panel4.Enabled == true)
                {
                    imgDelFile.Visible = true;
                }
                else
                {
                    imgDelFile.Visible = false;
                }
                SysMsg = new StringBuilder();
                SysMsg.Clear();
                SysMsg.Append("~/fdm.aspx?fpath=");
                SysMsg.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value));
                SysMsg.Append("&fname=");
                SysMsg.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkExpVouchDoc.NavigateUrl = SysMsg.ToString();
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                FileUpload1.Visible = true;
                lnkExpVouchDoc.Visible = false;
                imgDelFile.Visible = false;
                if (Panel4.Enabled == true)
                {
                    FileUpload1.Enabled = true;
                    btnUpdate.Visible = true;
                }
                else
                {
                    FileUpload1.Enabled = false;
                    btnUpdate.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// An empty name does nothing. When the delete call reports an error, its message is shown.
    /// </summary>
    private bool DeleteDocument(string mFileName)
    {
        bool blnStatus = false;

        if (mFileName != string.Empty)
        {
            string mErrorMsg = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, mFileName), ref mErrorMsg))
            {
                Message.ShowError(this, mErrorMsg, "Error");
                return false;
            }
        }

        return blnStatus;
    }

    /// <summary>
    /// The caption is shown only when the period grid has rows.
    /// </summary>
    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count == 0)
        {
            lblAttenCyclemnth.Visible = false;
        }
        else
        {
            lblAttenCyclemnth.Visible = true;
        }
    }

    /// <summary>
    /// Same layout as the history grid, using the cg3 positions, applied to the requests in the
    /// current period.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cg3FromDate].Text = "From Date";
                e.Row.Cells[cg3TransNo].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3InOutMode].Text = "Mode";
                e.Row.Cells[cg3InOutMode].Width = new Unit(5, UnitType.Percentage);

                e.Row.Cells[cg3InTime].Text = "In time";
                e.Row.Cells[cg3InTime].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3OutTime].Text = "Out time";
                e.Row.Cells[cg3OutTime].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3Remark].Text = "Remark";
                e.Row.Cells[cg3Remark].Width = new Unit(35, UnitType.Percentage);

                e.Row.Cells[cg3Appr_Date].Text = "Approve Date";
                e.Row.Cells[cg3Appr_Date].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3AppFlag].Text = "Status";
                e.Row.Cells[cg3AppFlag].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[cg3SWIPETYPE].Text = "Type";
                e.Row.Cells[cg3SWIPETYPE].Width = new Unit(10, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cg3FromDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cg3FromDate].Text, 6);

                if (e.Row.Cells[cg3InOutMode].Text == "I")
                {
                    e.Row.Cells[cg3InTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3InTime].Text, 106);
                    e.Row.Cells[cg3OutTime].Text = "";
                    e.Row.Cells[cg3InOutMode].Text = "In";
                }
                else if (e.Row.Cells[cg3InOutMode].Text == "O")
                {
                    e.Row.Cells[cg3OutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3OutTime].Text, 106);
                    e.Row.Cells[cg3InTime].Text = "";
                    e.Row.Cells[cg3InOutMode].Text = "Out";
                }
                else
                {
                    e.Row.Cells[cg3InTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3InTime].Text, 106);
                    e.Row.Cells[cg3OutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cg3OutTime].Text, 106) ;
                    e.Row.Cells[cg3InOutMode].Text = "Both";
                }

                e.Row.Cells[cg3Appr_Date].Text = GlobalFunctions.FormatDate(e.Row.Cells[cg3Appr_Date].Text, 6);

                if (e.Row.Cells[cg3HODEmpCode].Text != "&nbsp;")
                {
                    e.Row.Cells[cg3Remark].Text = e.Row.Cells[cg3Remark].Text + "</br><b> Applied By: </b>" + e.Row.Cells[cg3EmpName].Text + " - " + e.Row.Cells[cg3HoDCode].Text;
                }
            }

            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cg3TransNo].Visible = false;
                e.Row.Cells[cg3Emp_code].Visible = false;
                e.Row.Cells[cg3IsEditable].Visible = false;
                e.Row.Cells[cg3appr_remark].Visible = false;
                e.Row.Cells[cg3SwipeReqCategoryId].Visible = false;
                e.Row.Cells[cg3SwipeReqCategoryName].Visible = false;
                e.Row.Cells[cg3ReqType].Visible = false;
                e.Row.Cells[cg3HoDCode].Visible = false;
                e.Row.Cells[cg3EmpName].Visible = false;
                e.Row.Cells[cg3HODEmpCode].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Lists this category's requests in the current period for non-admins, when both period bounds
    /// are known, the date parses and a cap above 0 is set. It reads dtFromProcess and dtToProcess,
    /// so GetAttenMonthDates must have run earlier in the same request.
    /// </summary>
    private void FillAttenCycleSwipeRequest()
    {
        try
        {
            GridView4.DataSource = null;
            GridView4.DataBind();
            if ((hdnSwipeCalledFrom.Value != "admin"))
            {
                if (dtFromProcess != DateTime.MinValue && dtToProcess != DateTime.MinValue)
                {  
                    lblAttenCyclemnth.Text = "Monthly Request for " + drpSwipeCategory.SelectedItem.Text;
                
                    DateTime dt;
                    if (DateTime.TryParse(txtFromDate.Text, out dt))
                    {
                        if (Convert.ToInt32(Conversion.Val(hdnMaxReqAllow.Value ?? "")) > 0)
                        {
                            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
                            objSwipe.GetEmpSql(ref SqlDataSource4, Convert.ToInt32(hdnEmpCode.Value), "History");
                            SqlDataSource4.FilterExpression = " SwipeReqCategoryId=" + drpSwipeCategory.SelectedValue + " and FromDate >= #" + dtFromProcess + "# and FromDate<= #" + dtToProcess + "#";
                            GridView4.DataBind();
                        }
                    }
                    
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fills the period fields and then the period grid. If the date cannot be converted, the
    /// exception is swallowed and the grid is not refreshed.
    /// </summary>
    private void GetAttenMonthDates()
    {
        try
        {
            objEmpLeave = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));
            objEmpLeave.GetAttenMonthDates(Convert.ToDateTime(txtFromDate.Text), ref dtFromProcess, ref dtToProcess, ref MnthYear, ref LockSt);           
            FillAttenCycleSwipeRequest();
        }
        catch (Exception)
        {            
        }    
    }

    /// <summary>
    /// Stores the selected category's monthly cap in hdnMaxReqAllow, which the period grid and the
    /// save check read. An empty selection is passed as 0, and the note appears only for a cap
    /// above 0.
    /// </summary>
    private void GetMaxReqAllowReq()
    {
        try
        {
            //get max req allow
            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
            hdnMaxReqAllow.Value = Convert.ToString(objSwipe.GetMaxReqAllow(Convert.ToInt32(Conversion.Val(drpSwipeCategory.SelectedValue ?? ""))));
            if (Convert.ToInt32(Conversion.Val(hdnMaxReqAllow.Value ?? "")) > 0)
            {
                txtSwipeReqNote.Text = " * Maximum request allowed for the month : " + hdnMaxReqAllow.Value;
            }
            else
            {
                txtSwipeReqNote.Text = "";
            }
        }
        catch (Exception)
        {            
        }    
    }

    /// <summary>
    /// The popup's OK buttons finish the redirect that btnSave_Click put off while the popup was
    /// shown.
    /// </summary>
    protected void btnok_Click(object sender, EventArgs e)
    {
        SendToListPage(false);
    }
    protected void btnokAdmin_Click(object sender, EventArgs e)
    {
        SendToListPage(true);
    }

    /// <summary>
    /// Rebuilds dpInout. With per-category modes on, the flags come from the cached category row:
    /// ShowIn=1, ShowOut=0, ShowInOut=1 gives In and Both. Otherwise the global flags are used. Any
    /// exception is swallowed and leaves whatever items were added before it.
    /// </summary>
    private void ShowInOutMode(bool IsSwipeCategorySelection=false)
    {
        try
        {
            int showIn = 0, showOut = 0, showInOut = 0;
            dpInout.Items.Clear();
            if (Convert.ToString(hdnShowInOutModeforSwipecategory.Value ?? "") == "Y")
            {
                if (Session["SwipeCategory"] != null)
                {
                    DataView dvSwipecategory = new DataView((DataTable)Session["SwipeCategory"]);
                    dvSwipecategory.RowFilter = string.Empty;
                    dvSwipecategory.RowFilter = "SwipeReqCategoryId = " + drpSwipeCategory.SelectedValue + "";
                    DataTable dtSwipecategory = dvSwipecategory.ToTable();
                    if (dtSwipecategory != null)
                    {
                        if (dtSwipecategory.Rows.Count > 0)
                        {
                            showIn = Convert.ToInt32(Conversion.Val(Convert.ToString(dtSwipecategory.Rows[0]["ShowIn"])));
                            showOut = Convert.ToInt32(Conversion.Val(Convert.ToString(dtSwipecategory.Rows[0]["ShowOut"])));
                            showInOut = Convert.ToInt32(Conversion.Val(Convert.ToString(dtSwipecategory.Rows[0]["ShowInOut"])));
                        }
                    }
                }
                if (showIn == 1)
                {
                    lst = new ListItem("In", "I");
                    dpInout.Items.Add(lst);
                }
                if (showOut == 1)
                {
                    lst = new ListItem("Out", "O");
                    dpInout.Items.Add(lst);
                }
                if (showInOut == 1)
                {
                    lst = new ListItem("Both", "B");
                    dpInout.Items.Add(lst);
                }
            }
            else
            {
                if (Convert.ToString(hdnShowSwipeModeIn.Value ?? "") == "1")
                {
                    lst = new ListItem("In", "I");
                    dpInout.Items.Add(lst);
                }
                if (Convert.ToString(hdnShowSwipeModeOut.Value ?? "") == "1")
                {
                    lst = new ListItem("Out", "O");
                    dpInout.Items.Add(lst);
                }
                if (Convert.ToString(hdnShowSwipeModeBoth.Value ?? "") == "1")
                {
                    lst = new ListItem("Both", "B");
                    dpInout.Items.Add(lst);
                }
            }
        }
        catch (Exception)
        {            
        }    
    }

    /// <summary>
    /// Returns false only when an attendance entry exists for the date with HolidayValue 1, unless
    /// an admin is doing something other than approving. No entry for the date returns true.
    /// ShowMsg decides whether the message is shown. It relies on objSwipe being assigned earlier
    /// in the same request.
    /// </summary>
    public bool CheckDayLockEntries(bool ShowMsg)
    {
        byte HolidayValue = 0;
        string err = string.Empty;
        if (objSwipe.chkDailyAttenEntry(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtFromDate.Text), ref HolidayValue) == true)
        {
            if (HolidayValue == 1)
            {
                if (hdnSwipeCalledFrom.Value == "admin")
                {
                    if (dpAppStatus.SelectedValue == "A")
                    {
                        err = "* Can not approve swipe request as selected date is locked by admin.";
                        if (ShowMsg)
                        {
                            Message.ShowError_UP(this, err, "Error");
                        }
                        return false;
                    }
                }
                else
                {
                    err = "* Can not make swipe request as selected date is locked by admin.";
                    if (ShowMsg)
                    {
                        Message.ShowError(this, err, "Error");
                    }
                    return false;
                }
            }
        }

        return true;
    }
}
