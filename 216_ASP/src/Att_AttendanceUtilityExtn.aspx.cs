///  ImportManageRole File is Used for Import data in Db.

#region NameSpace
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using SpineEssData;
using SpineCommon;
using BridaFen;
using SpineAttendance;
using HRUserSetup;
using SpineWorkFlow;
using HRLeave;
using WebConnection;
using System.Linq;
using System.Web.Configuration;
using Microsoft.VisualBasic;
#endregion

public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{
    /// <summary>
    /// The page's state fields are created again on each request. Anything needed across postbacks
    /// is kept in hidden fields or in the Cache instead.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    private EmpInfo objEmpInfo = null;
    private DailyAttendance objDailyAttendance = null;
    private LeaveAdjustment objLeaveAdj = null;
    private DataSet dsAttenType = null;
    private SpineEssData.SpineEssData objEss = null;
    /// <summary>
    /// Messages collect here across import parsing, InputValidation and SaveManageRoletData, and
    /// ShowErrorLogLink writes them all to one file.
    /// </summary>
    private StringBuilder ErrorMessage = null;
    private ApproverWorkFlow objAppWorkFlow = null;
    private OrgChartInfo objChart = null;
    /// <summary>
    /// This holds the rows parsed by ImportManageRoleFile until SaveManageRoletData writes them in
    /// the same request.
    /// </summary>
    DataTable tempManageRoletDT = null;
    #region Import Functions
    OT objOT = null;
    /// <summary>
    /// This writer is assigned in ShowErrorLogLink, and that method opens and closes it.
    /// </summary>
    StreamWriter sWrite;
    /// <summary>
    /// This sub-folder under the user data path is where RunUtility points the processing log, and
    /// it is the path used in the log download link.
    /// </summary>
    private string Attendance_DocPath = "UtilityLogs";
    #endregion


    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // Status replies are polled repeatedly, so the no-cache header keeps each poll from
            // being answered from a cached copy.
            Response.AddHeader("cache-control", "no-cache");
            string tid = string.Empty;
            // Three query-string modes return plain text and end the response before any page
            // setup: start a task, cancel one, or read its progress.
            if (Request["startTask"] != null)
            {
                tid = Request["startTask"];
                // The task id is set on the attendance object, so Up_ProgressChanged can read it
                // back from the sender and key its cache entry by it.
                objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));

                objDailyAttendance.UtilityProgressChanged += new UtilityProgress(Up_ProgressChanged);
                objDailyAttendance.UtilityTaskId = tid;
                string pfilterConditions = Request["cond"];
                string fdate = Request["fdate"];
                string tdate = Request["tdate"];
                RunUtility(fdate, tdate, pfilterConditions);
                Response.Write("Processing utility.....");
                Response.End();
                return;
            }
            else if (Request["cancelTask"] != null)
            {
                tid = Request["cancelTask"];
                //If a cancel request is made by the user.
                objDailyAttendance = (DailyAttendance)Cache["DownloadRequest_" + tid];
                objDailyAttendance.UtilityCancelTask = true;
                while (objDailyAttendance.UtilityStatus != "Canceled")
                {
                    System.Threading.Thread.Sleep(100);
                }
                Cache.Remove("DownloadRequest_" + tid);
                Response.Write("Task canceled");
                Response.End();
                return;
            }
            else if (Request["getStatus"] != null)
            {
                tid = Request["getStatus"];
                //For GetStatus request made by the user, we will simply return the task status.
                string ts = (string)Cache["Task_state_" + tid];
                Response.Write(ts);
                Response.End();
                return;

            }




            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;

            // Setup runs only on the first GET. Postbacks rely on view state and hidden fields for
            // the lists and settings.
            if (IsPostBack == false)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                // A result of 0 from the access check stops setup here, so the lists and settings
                // below are not filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }


                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,4");


                // Setting "HR" here makes GetFilterCondition add the session allow and restrict
                // clauses.
                hdnCall.Value = "HR";
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetAttenSett();
                objUserSetUp.WebUserSetup();
                hdnUpdateUIDToAFColumn.Value = Convert.ToString(objUserSetUp.UpdateUIDToAFColumn ?? "");
                // An empty setting falls back to AF8 as the target column for UpdateUID data. The
                // same value is used in the utility 16 caption and call.
                hdnUpdateUIDToAFColumn.Value = hdnUpdateUIDToAFColumn.Value == "" ? "AF8" : hdnUpdateUIDToAFColumn.Value; 
                ClearText();

                ddlUtilityList.Items.Add(new ListItem("", "0"));
                ddlUtilityList.Items.Add(new ListItem("Update AT1 and AT2 based on Machine Name", "1"));
                ddlUtilityList.Items.Add(new ListItem("Regenerate Attendance Data from Swipe Request", "2"));
                ddlUtilityList.Items.Add(new ListItem("Delete Duplicate Swipe", "3"));
                ddlUtilityList.Items.Add(new ListItem("Delete Duplicate Muster Entries", "5"));
                ddlUtilityList.Items.Add(new ListItem("Swipe Based Effective Hours", "6"));
                ddlUtilityList.Items.Add(new ListItem("Regenerate OT Hours and CO+ Hours", "7"));
                ddlUtilityList.Items.Add(new ListItem("Credit leave on Weekly Off and Paid Holiday", "8")); 
                ddlUtilityList.Items.Add(new ListItem("Upload Extra Flags in Attendance Muster", "9"));
                // The approval list is filled here, between the utility items, and ClearText
                // resets it to its first entry.
                ddlApprovalList.Items.Add(new ListItem("OT Hours", "1"));
                ddlApprovalList.Items.Add(new ListItem("CO+ Hours", "2"));
                ddlUtilityList.Items.Add(new ListItem("Update CO+ Adjustment date for CO- Leave Application", "10"));
                ddlUtilityList.Items.Add(new ListItem("Compensatory Leave Accrued (CO+) Lapsed Utility", "11"));
                ddlUtilityList.Items.Add(new ListItem("Update InTime OutTime Based On Shift CutOff Time", "12"));
                // Conversion.Val reads the leading number of the setting, so "30" gives 30 and an
                // empty setting gives 0. The lapse utility is offered only when the result is
                // above 0.
                if (Convert.ToInt32(Conversion.Val(objUserSetUp.LeaveLapseDays)) > 0)
                {
                    ddlUtilityList.Items.Add(new ListItem("Leave Lapsed Utility", "13"));
                }
                ddlUtilityList.Items.Add(new ListItem("Grace LateMark Waived Off Utility", "14"));
                ddlUtilityList.Items.Add(new ListItem("Transfer value of Salary structure to FlagVal in Attendance muster", "15"));
                ddlUtilityList.Items.Add(new ListItem("Update UpdateUID Data to " + hdnUpdateUIDToAFColumn.Value + " Flag In Attendance Muster", "16"));
                ddlUtilityList.Items.Add(new ListItem("Attendance Punch Count", "17"));
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                tblMusterUtility.Visible = false;
                lnkErrorLog.Visible = false;
                // These settings are copied into hidden fields, because the settings object is not
                // kept once this request ends.
                hdnUploadAfExtraflag.Value = Convert.ToString(objUserSetUp.UploadAfExtraflag ?? "");
                hdnSLHalfMode.Value = Convert.ToString(objUserSetUp.SLHalfMode ?? "");
                hdnLeaveLapseDays.Value = Convert.ToString(objUserSetUp.LeaveLapseDays);
                GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

                // The minute values saved by the last successful utility 12 run are restored from
                // their cookies, if present.
                HttpCookie cookie = Request.Cookies["InTimeAfterCutoffTime"];
                if (cookie != null)
                {
                    txtInTimeAfterCutoffTime.Text = cookie.Values["InTimeAfterCutoffTime"];                  
                }

                HttpCookie cookie1 = Request.Cookies["OutTimeBeforeCutoffTime"];
                if (cookie1 != null)
                {
                    txtOutTimeBeforeCutoffTime.Text = cookie1.Values["OutTimeBeforeCutoffTime"];
                }

            }
        }
        catch (Exception)
        {
        }

    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts Page.Theme changes only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }    

    protected void ddlUtilityList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Every row, button and caption is reset to a baseline first, so the branch below only
        // turns on what the chosen utility needs. This keeps the form from carrying visibility
        // over from the last selection. Value "11" has no branch here and simply keeps this
        // baseline; its work happens entirely in btnok_Click.
        trNote.Visible = false;
        btnStart.Visible = false;
        btnok.Visible = true;
        tblMusterUtility.Visible = false;
        trtime.Visible = trDates.Visible = false;
        lblUtilityRemark.Text = string.Empty;
        trDates.Visible = false;
        trMacName.Visible = false;
        trShiftAt1ToAt2.Visible = false;
        trGenfilter.Visible = false;
        trFDate.Visible = true;
        trTDate.Visible = true;
        trOTApproval.Visible = false;
        trShift.Visible = false;
        trIntime.Visible = false;
        trOuttime.Visible = false; 
        trLeaveType.Visible = false;
        trNoOfGraceLateMark.Visible = false;
        trDoNotUpdate.Visible = false;
        trDestinationID.Visible = false;
        trSourseID.Visible = false;
        trAF1toAF4Column.Visible = false;
        lblFromTime.Text = "From Time ";
        lblToTime.Text = " To Time";
        lblMacName.Text = "Machine Name";
        if (ddlUtilityList.SelectedValue == "0")
        {
            lblUtilityRemark.Text = string.Empty;
            trDates.Visible = false;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trGenfilter.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "1")
        {
            // Utility 1 needs a machine name list, so the swipe machines are loaded fresh from
            // DailyAttendance on each selection. A blank first item is inserted so that no machine
            // is preselected.
            lblUtilityRemark.Text = "This Utility will update in/out flag as X and update intime in AT1 and OutTime in AT2 for those swipes which are marked as X";
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = new DataSet();
            ds = objDailyAttendance.GetMachineName();
            ddlMacName.DataSource = ds.Tables[0];
            ddlMacName.DataTextField = "UserMacName";
            ddlMacName.DataValueField = "UserMacName";
            ddlMacName.DataBind();
            ddlMacName.Items.Insert(0, new ListItem("", ""));
            trDates.Visible = true;
            trMacName.Visible = true;
            trShiftAt1ToAt2.Visible = true;
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trOTApproval.Visible = false;
            trtime.Visible = true;
            trDoNotUpdate.Visible = true;
        }
        else if (ddlUtilityList.SelectedValue == "2")
        {
            // Utility 2 shows only the date range; btnok_Click passes just those two dates to
            // WebSwipeRequest, with no employee filter.
            lblUtilityRemark.Text = "This Utility will regenerate swipe entries for those which request made by user, This will be useful incase Muster and Attendance data is deleted.</br>Please run Recalculation once data is generated.";
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = true;
            trGenfilter.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "3")
        {
            lblUtilityRemark.Text = "This Utility will Delete Multiple Swipe stored in database which contains same date and time.";
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = true;
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "4")
        {
            // Value "4" is not among the items Page_Load adds to the list, so this branch and its
            // ResetTemp counterpart in btnok_Click run only if that value is posted some other
            // way.
            lblUtilityRemark.Text = "This Utility will Reset Temporary Data ";
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = false;
            trGenfilter.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "5")
        {
            lblUtilityRemark.Text = string.Empty;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = false;
            trGenfilter.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "6")
        {
            // Utility 6 is the only selection that shows btnStart and hides btnok, so it runs
            // through the start/poll path rather than through btnok_Click.
            lblUtilityRemark.Text = "This Utlity Will Calculate Effective Hours On Basis Of Swipe, Please Recalculate Once After Process Completed Successfully";
            trDates.Visible = false;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trGenfilter.Visible = true;
            btnStart.Visible = true;
            btnok.Visible = false;
            trOTApproval.Visible = false;
            ClearFilter();
        }
        else if (ddlUtilityList.SelectedValue == "7")
        {
            ClearFilter();
            lblUtilityRemark.Text = string.Empty;
            trOTApproval.Visible = false;
            trDates.Visible = false;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trGenfilter.Visible = true;
            btnStart.Visible = false;
            btnok.Visible = true;
            btnReset.Visible = true;
        }
        else if (ddlUtilityList.SelectedValue == "8")
        {
            // The attendance setting holds two leave types joined by a pipe, for example "A|B".
            // The first part is kept as the system leave type and the second as the user-facing
            // name. An empty value, or a bare "|" with both parts empty, counts as not configured,
            // and then every action button is hidden.
            string s = "";
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();
            s = Convert.ToString(objUserSetUp.AttenUtility_CreditLeaveWOPH);
            if (s != null && s != "" && s != "|")
            {
                String[] split = s.Split(new char[] { '|' });
                hdnLeaveSpineType.Value = split[0];
                hdnLeaveUserType.Value = split[1];

                ClearFilter();
                lblUtilityRemark.Text = "This Utility will mark " + hdnLeaveUserType.Value + " Leave for employees whose week off & Paid holiday fall on same day.";
                trOTApproval.Visible = false;
                trDates.Visible = false;
                trMacName.Visible = false;
                trShiftAt1ToAt2.Visible = false;
                trGenfilter.Visible = true;
                btnStart.Visible = false;
                btnok.Visible = true;
                btnReset.Visible = true;
            }
            else
            {
                lblUtilityRemark.Text = "Setting for credit leave type not configured in Attendance Setting.";
                trOTApproval.Visible = false;
                trDates.Visible = false;
                trMacName.Visible = false;
                trShiftAt1ToAt2.Visible = false;
                trGenfilter.Visible = false;
                btnStart.Visible = false;
                btnok.Visible = false;
                btnReset.Visible = false;

            }
        }
        else if (ddlUtilityList.SelectedValue == "9")
        {
            // The day-lock note is shown unless UploadAfExtraflag is "Y". This matches
            // SaveManageRoletData, which switches off the AF8 day-lock path under that same
            // setting.
            Daylocknote.Visible = true;
            if (hdnUploadAfExtraflag.Value == "Y")
            {
                Daylocknote.Visible = false;
            }
            lblUtilityRemark.Text = string.Empty;
            // Utility 9 is file driven. It shows the upload table and hides every run button,
            // because the work starts from btnUpload_Click.
            tblMusterUtility.Visible = true;
            btnok.Visible = false;
            btnReset.Visible = false;
            trOTApproval.Visible = false;
            trDates.Visible = false;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trGenfilter.Visible = false;
            btnStart.Visible = false;
            btnok.Visible = false;
            btnReset.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "10")
        {
            lblUtilityRemark.Text = string.Empty;
            trGenfilter.Visible = false;
            trOTApproval.Visible = false;
            trDates.Visible = false;
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            btnStart.Visible = false;
            btnok.Visible = true;
            btnReset.Visible = true;
        }
        else if (ddlUtilityList.SelectedValue == "12")
        {

            // Utility 12 filters by shift as well, so the shift row and the in/out minute rows are
            // shown. The filter is cleared first, so a shift picked for another utility does not
            // leak in.
            ClearFilter();
            lblUtilityRemark.Text = "Update InTime OutTime Based On Shift CutOff Time";
            trDates.Visible = false;
            trShift.Visible = true;
            trIntime.Visible = true;
            trOuttime.Visible = true;
            trGenfilter.Visible = true;
            trNote.Visible = true;

        }
        else if (ddlUtilityList.SelectedValue == "13")
        {
            ClearFilter();
            lblUtilityRemark.Text = "";
            trDates.Visible = false;
            trLeaveType.Visible = true;
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trNote.Visible = false;
            // The leave-type list is rebuilt on each selection. "All" carries an empty value,
            // which btnok_Click turns into an empty search flag. "CO+" carries the code "CO",
            // which the lapse loop later maps back to the configured CO+ and CO- display names.
            drpLeaveType.Items.Clear();
            drpLeaveType.Items.Add(new ListItem("All", ""));
            drpLeaveType.Items.Add(new ListItem("CO+", "CO"));
            drpLeaveType.Items.Add(new ListItem("L1", "L1"));
            drpLeaveType.Items.Add(new ListItem("L2", "L2"));
            drpLeaveType.Items.Add(new ListItem("L3", "L3"));
            drpLeaveType.Items.Add(new ListItem("L4", "L4"));
            drpLeaveType.Items.Add(new ListItem("L5", "L5"));
        }
        else if (ddlUtilityList.SelectedValue == "14")
        {
            lblUtilityRemark.Text = "This Utility intends waive off Latemark as per setup if Late Hours, Early Hours and Lunch Hours is less than 10 Minutes.";
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = true;
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trOTApproval.Visible = false;
            trNoOfGraceLateMark.Visible = true;
        }
        else if (ddlUtilityList.SelectedValue == "15")
        {
            // The source list for utility 15 comes from the pay-structure column names that
            // GetEmpPayColumnName returns. Each column name is used as both the text and the
            // value, so the chosen value can be passed straight back as a column name.
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            lblUtilityRemark.Text = "This Utility will Transfer value of Salary structure to specified FlagVal in Attendance muster.";
            DataSet ds = new DataSet();
            ds = objDailyAttendance.GetEmpPayColumnName();
            trGenfilter.Visible = true;
            trDestinationID.Visible = true;
            trSourseID.Visible = true;
            DrpSourseID.DataSource = ds.Tables[0];
            DrpSourseID.DataTextField = "COLUMN_NAME";
            DrpSourseID.DataValueField = "COLUMN_NAME";
            DrpSourseID.DataBind();
            // A "0" placeholder is inserted into both lists so that btnok_Click can reject a run
            // where no source or destination has been picked.
            DrpSourseID.Items.Insert(0, new ListItem("", "0"));
            DrpSourseID.SelectedIndex = 0;
            DrpDestination.Items.Clear();
            DrpDestination.Items.Insert(0, new ListItem("", "0"));
            DrpDestination.Items.Add(new ListItem("AF1", "AF1"));
            DrpDestination.Items.Add(new ListItem("AF2", "AF2"));
            DrpDestination.Items.Add(new ListItem("AF3", "AF3"));            
            DrpDestination.Items.Add(new ListItem("AF4", "AF4"));
            DrpDestination.Items.Add(new ListItem("AF5", "AF5"));
            DrpDestination.Items.Add(new ListItem("AF6", "AF6"));
            DrpDestination.Items.Add(new ListItem("AF7", "AF7"));
            DrpDestination.Items.Add(new ListItem("AF8", "AF8"));
            DrpDestination.Items.Add(new ListItem("AF9", "AF9"));
            DrpDestination.Items.Add(new ListItem("AF10", "AF10"));
            DrpDestination.SelectedIndex = 0;
        }
        else if (ddlUtilityList.SelectedValue == "16")
        {
            // The target flag column in this caption is the value Page_Load resolved from
            // settings, falling back to AF8 when the setting is empty.
            lblUtilityRemark.Text = "This Utility will update very first In Punch from UpdateUID to " + hdnUpdateUIDToAFColumn.Value + " flag In attendance muster.";
            trMacName.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trDates.Visible = true;
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trOTApproval.Visible = false;
        }
        else if (ddlUtilityList.SelectedValue == "17")
        {
            // Utility 17 reuses the machine list and time rows of utility 1. It adds asterisks to
            // the captions because btnok_Click makes machine and both times mandatory for this
            // utility only.
            lblUtilityRemark.Text = "This utility updates the selected flag to 1 based on punches found as per the selected criteria.";
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = new DataSet();
            ds = objDailyAttendance.GetMachineName();
            ddlMacName.DataSource = ds.Tables[0];
            ddlMacName.DataTextField = "UserMacName";
            ddlMacName.DataValueField = "UserMacName";
            ddlMacName.DataBind();
            ddlMacName.Items.Insert(0, new ListItem("", ""));
            trDates.Visible = true;
            trMacName.Visible = true;          
            trGenfilter.Visible = true;
            trFDate.Visible = false;
            trTDate.Visible = false;
            trOTApproval.Visible = false;
            trtime.Visible = true;
            trDoNotUpdate.Visible = false;
            trShiftAt1ToAt2.Visible = false;
            trAF1toAF4Column.Visible = true;
            lblFromTime.Text = "From Time *";
            lblToTime.Text = " To Time *";
            lblMacName.Text = "Machine Name *";
            // Only AF1 to AF4 are offered as targets for the punch-count flag.
            drpColumnName.Items.Clear();
            drpColumnName.Items.Add(new ListItem("AF1", "AF1"));
            drpColumnName.Items.Add(new ListItem("AF2", "AF2"));            
            drpColumnName.Items.Add(new ListItem("AF3", "AF3"));
            drpColumnName.Items.Add(new ListItem("AF4", "AF4"));
        }
    }
    
    protected void btnback_Click(object sender, EventArgs e)
    {
        // This returns to the parent utility page and keeps the menu query string saved on first
        // load, so the menu title can be resolved there again.
        Response.Redirect("~/Atten/AttendanceUtility.aspx?" + hdnBackPageMnu.Value);
    }
    
    protected void btnok_Click(object sender, EventArgs e)
    {
        // A fresh DailyAttendance is created on each click, because page fields do not survive
        // between requests. Each branch below validates its own inputs, calls one back-end method,
        // and reports the boolean result as success or error.
        objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
        if (ddlUtilityList.SelectedValue == "1")
        {
            // "Do not update" is passed through to UpdateAt1At2 unchanged; its meaning lives in
            // that method.
            bool pDoNotUpdate = chkDoNotUpdate.Checked;
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            string conditions = GetFilterCondition();
            int ShiftAt1ToAt2Val = 0;
            // The shift label holds text joined by a dash, and the number after the first dash is
            // sent as the AT1/AT2 value. For example, "Gen - 5" splits into "Gen " and " 5", and
            // Val(" 5") gives 5. An empty label leaves the value at 0.
            if (lblShiftAt1ToAt2.Text.Trim() != "")
            {
                string[] Charseparators = new string[] { "-" };
                String[] split = lblShiftAt1ToAt2.Text.Trim().Split(Charseparators, StringSplitOptions.RemoveEmptyEntries);
                ShiftAt1ToAt2Val = Convert.ToInt32(Conversion.Val(split[1] ?? ""));
            }
            if (objDailyAttendance.UpdateAt1At2(ddlMacName.SelectedValue, txtFromDate.Text, txtToDate.Text, txtFromInTime.Text, txtToInTime.Text, ShiftAt1ToAt2Val, conditions, hdnEmpStatus.Value, pDoNotUpdate))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Contact Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "2")
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            if (objDailyAttendance.WebSwipeRequest(txtFromDate.Text, txtToDate.Text))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "3")
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            string conditions = GetFilterCondition();
            // DelMultipleSwipe receives the same employee filter and status as the other filtered
            // utilities, together with the date range from the utility 1 style date boxes.
            if (objDailyAttendance.DelMultipleSwipe(txtFromDate.Text, txtToDate.Text, conditions, hdnEmpStatus.Value))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "4")
        {
            if (objDailyAttendance.ResetTemp())
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "5")
        {
            if (objDailyAttendance.Delete_DuplicateMusterEntries())
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "6")
        {
            // Utility 6 does its processing through the startTask request. This click only writes
            // an audit entry naming the utility.
            CreateLogs(ddlUtilityList.SelectedItem.Text);
        }
        else if (ddlUtilityList.SelectedValue == "7")
        {
            string conditions = "";
            string conditionFromOT = "";
            string conditionForCop = "";

            #region Checking Validations and date and time .
            // Utilities 7, 8, 12 and 15 read the filter-panel date boxes txtFdate and txtTDate,
            // not txtFromDate and txtToDate. The checks run in order (blank, then parseable, then
            // from not after to), and the first failure stops the click.
            if (txtFdate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtTDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank.", "Error");
                return;
            }
            else if (Information.IsDate(txtFdate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* From date should be in dd-MMM-yy format.", "Error");
                return;
            }
            else if (Information.IsDate(txtTDate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* To date should be in dd-MMM-yy format.", "Error");
                return;
            }
            else if (Convert.ToDateTime(txtFdate.Text) > Convert.ToDateTime(txtTDate.Text))
            {
                Message.ShowError(this, "* From date can not be greater than To date.", "Error");
                return;
            }
            #endregion
            objOT = new OT(Convert.ToString(Session["Provider"]));
            // The filter string is rebuilt from the current labels here, not taken from
            // hdnFilterCond, so it reflects the selections posted with this click.
            if (objOT.ConvertOTtoCOUtility(Convert.ToDateTime(txtFdate.Text), Convert.ToDateTime(txtTDate.Text), GetFilterCondition(), hdnEmpStatus.Value))
            {
                Message.ShowSuccess(this, "Process completed successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Conversion Failed", "Error");
                return;
            }
        }
        //credit leave to employees whoms weekoff and paid holiday falls on same day
        else if (ddlUtilityList.SelectedValue == "8")
        {
            // Only the status, remark and leave adjustment object are used in this branch; each
            // credited day becomes an approved adjustment carrying the fixed remark tag.
            string conditions = "";     
            bool IsAutoApprove = true;            
            string remark = "[#Leave Credit WO_PH Util]";
            objLeaveAdj = new LeaveAdjustment(Convert.ToString(Session["Provider"]));

            if (txtFdate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtTDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }

            conditions = GetFilterCondition();
            // CreditCoPlus_Wo_PH both reports success and fills dsCoPlus with one row per employee
            // and day to credit. The loop below reads that dataset back from the same object, so
            // the two calls must use the same DailyAttendance instance.
            if (objDailyAttendance.CreditCoPlus_Wo_PH(conditions, txtFdate.Text, txtTDate.Text, remark, rdoEmp.SelectedValue))
            {
                if (objDailyAttendance.dsCoPlus.Tables[0] != null)
                {
                    if (objDailyAttendance.dsCoPlus.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < objDailyAttendance.dsCoPlus.Tables[0].Rows.Count; i++)
                        {
                            DateTime dt = Convert.ToDateTime(objDailyAttendance.dsCoPlus.Tables[0].Rows[i]["Dt"]);
                            // One LeaveAdjustment is reused for every row, so TransNo is reset to
                            // 0 on each pass and each save is treated as a new record.
                            objLeaveAdj.TransNo = 0;
                            objLeaveAdj.COPlusUtil = true;
                            objLeaveAdj.emp_code = Convert.ToInt32(objDailyAttendance.dsCoPlus.Tables[0].Rows[i]["emp_code"]);
                            // The request timestamp keeps the credited day's date and adds the
                            // current time of day. For example, row date 10th at 14:05:30 now
                            // gives the 10th at 14:05:30.
                            objLeaveAdj.RequestDt = new DateTime(dt.Year, dt.Month, dt.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                            // EnchDays of -1 is written together with adjustment type 2, status
                            // "A" and a non-editable flag. SaveLeaveAdjustment(true) then saves
                            // the entry with auto-approve set.
                            objLeaveAdj.EnchDays = -1;
                            objLeaveAdj.AppType = Convert.ToString(hdnLeaveSpineType.Value);
                            objLeaveAdj.UserAppType = Convert.ToString(hdnLeaveUserType.Value);
                            objLeaveAdj.Remark = remark;
                            objLeaveAdj.AdjType = 2;
                            objLeaveAdj.AppStatus = "A";
                            objLeaveAdj.IsEditable = "N";
                            objLeaveAdj.Appr_Remark = "";
                            objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                            objLeaveAdj.Appr_Date = objLeaveAdj.RequestDt;
                            objLeaveAdj.IsAdjustmentByHR = true;
                            objLeaveAdj.SaveLeaveAdjustment(IsAutoApprove);
                        }

                        // The audit entry is written once after all rows, not once per employee.
                        // COPlusUtil is then turned off on the shared adjustment object.
                        CreateLogs(ddlUtilityList.SelectedItem.Text);                      
                        objLeaveAdj.COPlusUtil = false;
                        Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                        return;
                    }
                    else
                    {
                        Message.ShowError(this, "* No Record Found for selected period.", "Error");
                        return;
                    }
                }
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Contact Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "10")
        {
            // Redirect with endResponse false lets the current request finish normally instead of
            // being aborted at this line.
            Response.Redirect("../Leave/UpdateCOToCOPlusAdjDate.aspx?" + hdnBackPageMnu.Value, false);
        }
        else if (ddlUtilityList.SelectedValue == "11")
        {
            // The same target page is opened in lapse mode. The encoded CallFrom value tells it
            // which mode to use, and the menu query string is carried along.
            Response.Redirect("../Leave/UpdateCOToCOPlusAdjDate.aspx?CallFrom=" + General.EncodeData("Colapsed") + "&" + hdnBackPageMnu.Value, false);
        }
        else if (ddlUtilityList.SelectedValue == "12")
        {
            string MethodString;
            string conditions = "";
            if (txtFdate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtTDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank.", "Error");
                return;
            }
            else if (Information.IsDate(txtFdate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* From date should be in dd-MMM-yy format.", "Error");
                return;
            }
            else if (Information.IsDate(txtTDate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* To date should be in dd-MMM-yy format.", "Error");
                return;
            }
            else if (Convert.ToDateTime(txtFdate.Text) > Convert.ToDateTime(txtTDate.Text))
            {
                Message.ShowError(this, "* From date can not be greater than To date.", "Error");
                return;
            }
            else if (Convert.ToString(txtInTimeAfterCutoffTime.Text.Trim()) == "")
            {
                Message.ShowError(this, "* In Time Minutes Should Be Greater Than 0", "Error");
                return;
            } 
            else if (Convert.ToInt32(txtInTimeAfterCutoffTime.Text.Trim()) <= 0 || Convert.ToInt32(txtInTimeAfterCutoffTime.Text.Trim()) > 30)
            {
                Message.ShowError(this, "* In Time Minutes Should be Between 1 to 30.", "Error");
                return;
            }           
            else if (Convert.ToString(txtOutTimeBeforeCutoffTime.Text.Trim()) == "") {
                Message.ShowError(this, "* Out Time Minutes Should Be Greater Than 0", "Error");
                return;

            }
            else if ( Convert.ToInt32(txtOutTimeBeforeCutoffTime.Text.Trim()) <= 0  ||  Convert.ToInt32(txtOutTimeBeforeCutoffTime.Text.Trim()) > 30)
            {
                Message.ShowError(this, "* Out Time Minutes Should be Between 1 to 30.", "Error");
                return;
            }

            // Create and manipulate a cookie that will last for 1 year
            HttpCookie cookie = new HttpCookie("InTimeAfterCutoffTime");
            cookie.Expires = DateTime.Now.AddDays(365);
            cookie["InTimeAfterCutoffTime"] = txtInTimeAfterCutoffTime.Text.Trim();
            cookie.HttpOnly = true;
            Response.Cookies.Add(cookie);

            HttpCookie cookie1 = new HttpCookie("OutTimeBeforeCutoffTime");
            cookie1.Expires = DateTime.Now.AddDays(365);
            cookie1["OutTimeBeforeCutoffTime"] = txtOutTimeBeforeCutoffTime.Text.Trim();
            cookie1.HttpOnly = true;
            Response.Cookies.Add(cookie1);


            conditions = GetFilterCondition();
            string intf = Convert.ToString(txtInTimeAfterCutoffTime.Text);
            string outtf = Convert.ToString(txtOutTimeBeforeCutoffTime.Text);
            string shiftId = "";
            // An empty shift label is passed as an empty shift id, so the back end runs without a
            // shift restriction.
            if (lShift.Text != "")
            {
                shiftId = lShift.Text;
            }
            // This method returns text, not a bool. "True" means rows were updated and "False"
            // means nothing matched, which is shown as information. Any other string is shown as
            // an error.
            MethodString = objDailyAttendance.AddAttendanceDataBasedOnShiftCutOffTime(txtFdate.Text, txtTDate.Text, conditions, intf, outtf, shiftId, hdnEmpStatus.Value);
            if (MethodString == "True")
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else if (MethodString == "False")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Contact Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "13")
        {            
            // The lapse-days setting was saved in a hidden field on first load. An empty value
            // becomes 0 here; a non-empty value must be a whole number for Convert.ToInt32.
            int leaveLapseDays = Convert.ToString(hdnLeaveLapseDays.Value) == "" ? 0 : Convert.ToInt32(hdnLeaveLapseDays.Value);
            string conditions = "";
            string fyMode = "";

            conditions = GetFilterCondition();
            string searchFlag = "";
            if(drpLeaveType.SelectedValue != "")
            {
                searchFlag = drpLeaveType.SelectedValue;
            }
            fyMode = hdnSLHalfMode.Value;

            DataSet dsGrade = null;
            DataTable dt = null;
            bool issup = true;
            bool IsProcessed = false;
            DataSet wCDD;
            DataTable wCDDwCD;
            int I;
            LeaveAdjustment objLeaveAdj = null;
            DailyAttendance objDA = null;
            DataTable dtAttenTyp = null;
            string strAttendType = "", strAttendTypeOnly = "";
            string MethodResult = "True";
            // Lapse runs grade by grade. The first query returns each grade code with its
            // Year1/Year2 pair, and each pair drives a second query for the employees and leave
            // balances to lapse in that grade.
            dsGrade = objDailyAttendance.GetLeaveLapsedUtilityGradeData(conditions, searchFlag, hdnEmpStatus.Value);
            if (dsGrade != null)
            {
                if (dsGrade.Tables[0].Rows.Count > 0)
                {
                    dt = dsGrade.Tables[0];
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                       string gr_code =  Convert.ToString(dt.Rows[j]["gr_code"]);
                        int Year1 = Convert.ToInt32(dt.Rows[j]["Year1"]);
                        int Year2 = Convert.ToInt32(dt.Rows[j]["Year2"]);
                        wCDD = objDailyAttendance.GetLeaveLapsedUtilityData(conditions, leaveLapseDays, searchFlag, hdnEmpStatus.Value, fyMode, gr_code, Year1, Year2);

                        if (wCDD != null)
                        {
                            if (wCDD.Tables[0].Rows.Count > 0)
                            {
                                // IsProcessed records whether any grade has produced rows so far.
                                // It is never reset, so once one grade has data, the "No details
                                // available" message stops for the grades that follow.
                                IsProcessed = true;
                                wCDDwCD = wCDD.Tables[0];
                                objLeaveAdj = new LeaveAdjustment(Convert.ToString(Session["Provider"]));
                                objDA = new DailyAttendance(Convert.ToString(Session["Provider"]));
                                // The attendance type table is loaded once per grade. It is used
                                // to translate the internal "CO" code into the configured display
                                // names.
                                dtAttenTyp = objDA.FillAttenType(true).Tables[0];
                                for (I = 0; I <= wCDDwCD.Rows.Count - 1; I++)
                                {
                                    issup = true;
                                    strAttendType = "";
                                    strAttendTypeOnly = "";
                                    // For a CO row, UserAppType takes the display name whose
                                    // SpineType is "co-", while the remark text below uses the
                                    // "co+" name. Any other row uses its own UserAttenType for
                                    // both.
                                    strAttendType = Convert.ToString(wCDDwCD.Rows[I]["AttenType"]) == "CO" ? Convert.ToString(dtAttenTyp.AsEnumerable().Where(x => Convert.ToString(x["SpineType"]).ToLower() == "co-").Select(x => Convert.ToString(x["UserAttenType"])).FirstOrDefault()) : Convert.ToString(wCDDwCD.Rows[I]["UserAttenType"]);
                                    strAttendTypeOnly = Convert.ToString(wCDDwCD.Rows[I]["AttenType"]) == "CO" ? Convert.ToString(dtAttenTyp.AsEnumerable().Where(x => Convert.ToString(x["SpineType"]).ToLower() == "co+").Select(x => Convert.ToString(x["UserAttenType"])).FirstOrDefault()) : Convert.ToString(wCDDwCD.Rows[I]["UserAttenType"]);
                                    objLeaveAdj.TransNo = 0;
                                    objLeaveAdj.emp_code = Convert.ToInt32(wCDDwCD.Rows[I]["Emp_code"]);
                                    // The whole available balance of the row is posted as the
                                    // adjustment days, so the employee's remaining balance of that
                                    // leave is lapsed in one entry.
                                    objLeaveAdj.EnchDays = Convert.ToDecimal(wCDDwCD.Rows[I]["AvailableDays"]);
                                    objLeaveAdj.UserAppType = strAttendType;
                                    objLeaveAdj.AppType = Convert.ToString(wCDDwCD.Rows[I]["AttenType"]);
                                    // The remark embeds the lapsed type and today's short date,
                                    // for example "[#Lapsed.L1#] For Date : <today> -> Using Leave
                                    // Lapse Utility".
                                    objLeaveAdj.Remark = "[#Lapsed." + strAttendTypeOnly + "#] For Date : " + System.DateTime.Now.Date.ToShortDateString() + " -> Using Leave Lapse Utility";
                                    objLeaveAdj.AdjType = 2;
                                    objLeaveAdj.AppStatus = "A";
                                    objLeaveAdj.IsEditable = "N";
                                    objLeaveAdj.Appr_emp_code = Convert.ToInt32(General.GetCurrentEmp());
                                    objLeaveAdj.Appr_Remark = "";
                                    objLeaveAdj.Appr_Date = System.DateTime.Now.Date;
                                    objLeaveAdj.IsAdjustmentByHR = true;
                                    // The first failed save sets MethodResult to "False" and
                                    // breaks out of the row loop. The error branch below then
                                    // returns, so no later grade is processed.
                                    issup = objLeaveAdj.SaveLeaveAdjustment(IsAutoApprove: true);
                                    if (issup == false)
                                    {
                                        MethodResult = "False";
                                        break;
                                    }
                                }
                                if (MethodResult != "False")
                                {
                                    Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                                    // A web log entry is saved for each grade that lapsed
                                    // successfully, so one run can write several entries.
                                    new WebConnection.UserWebLog(Convert.ToString(Session["Provider"])) { LogDesc = "Leave Lapse Utility Run", TopMenuName = "Time", ModuleName = "Time > Attendance Utilities > MISC Utilities", Emp_code = General.GetCurrentEmp(), UserType = (byte)(UserLoginType.HR), LogDate = SpineCommon.GlobalFunctions.getDateTimeNow(), ActionId = (int)(UserWebAction.Upload), UserIP = Request.UserHostAddress }.saveUserWebLog();
                                }
                                else
                                {
                                    Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Contact Administrator", "Error");
                                    return;
                                }
                            }
                        }
                        if (IsProcessed == false)
                        {
                            Message.ShowInfo_UP(this, "No details available", "Info");
                        }
                    }
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }            
        }
        else if (ddlUtilityList.SelectedValue == "14")
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            else if (txtNoOfGraceLateMark.Text == "")
            {
                Message.ShowError(this, "* No Of Grace LateMark Waive Off Should Be Greater Than 0.", "Error");
                return;
            }
            else if (Conversion.Val(txtNoOfGraceLateMark.Text ?? "") == 0)
            {
                Message.ShowError(this, "* No Of Grace LateMark Waive Off Should Be Greater Than 0.", "Error");
                return;
            }

            string conditions = GetFilterCondition();
            if (objDailyAttendance.GraceLateMarkWaiveOff(txtFromDate.Text, txtToDate.Text, conditions, hdnEmpStatus.Value, Convert.ToInt32(Conversion.Val(txtNoOfGraceLateMark.Text ?? ""))))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "15")
        {
            string conditions = ""; 

            if (txtFdate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtTDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            else if (DrpSourseID.SelectedValue == "0")
            {
                Message.ShowError(this, "* Please Select the Source Field.", "Error");
                return;
            }
            else if (DrpDestination.SelectedValue == "0")
            {
                Message.ShowError(this, "*  Please Select the Destination Field.", "Error");
                return;
            }

            DataSet PayCollection = new DataSet();
            // Utility 15 reads pay values using the filter cached in hdnFilterCond, not a freshly
            // built one. The chosen pay column name is passed as the source.
            PayCollection = objDailyAttendance.GetEmpPayColumnData(DrpSourseID.SelectedValue, hdnFilterCond.Value);

            DataTable dt1 = PayCollection.Tables[0];
            if (dt1.Rows.Count > 0)
            {
                // Every returned employee row is written into the chosen AF column for each day in
                // the range. When the pay query returns no rows, nothing happens and no message is
                // shown.
                if (!objDailyAttendance.UpdateDailyattenAFColVal(dt1, Convert.ToDateTime(txtFdate.Text), Convert.ToDateTime(txtTDate.Text), DrpDestination.SelectedValue))
                {
                    Message.ShowError(this, "* Data Cant be saved of modified", "Error");
                    return;
                }
                else
                {
                    Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                    return;
                }
            }

        }
        else if (ddlUtilityList.SelectedValue == "16")
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }
            else if (DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + 1 > 30)
            {
                Message.ShowError_UP(this, "Utility can not be execute for more than 30 days.", "Error");
                return;
            }

            string conditions = GetFilterCondition();
            conditions = "and In_Out In ('I', 'O') ";
            if (objDailyAttendance.UpdateUpdateUIDDataToAF8Flag(txtFromDate.Text, txtToDate.Text, conditions, hdnEmpStatus.Value, hdnUpdateUIDToAFColumn.Value))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator", "Error");
                return;
            }
        }
        else if (ddlUtilityList.SelectedValue == "17")
        {
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank ", "Error");
                return;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank ", "Error");
                return;
            }
            else if (ddlMacName.SelectedValue == "")
            {
                Message.ShowError(this, "* Machine name cannot be blank ", "Error");
                return;
            }
            else if (txtFromInTime.Text.Trim().Length != 5)
            {
                Message.ShowError(this, "* From Time should be in HH:MM format ", "Error");
                return;
            }
            else if (txtToInTime.Text.Trim().Length != 5)
            {
                Message.ShowError(this, "* o Time should be in HH:MM format ", "Error");
                return;
            }

            string conditions = GetFilterCondition();
            // The selected AF column is passed as the flag that UpdateAF1AF4Column updates for
            // matching punches.
            if (objDailyAttendance.UpdateAF1AF4Column(ddlMacName.SelectedValue, txtFromDate.Text, txtToDate.Text, txtFromInTime.Text, txtToInTime.Text, conditions, hdnEmpStatus.Value,drpColumnName.SelectedValue))
            {
                Message.ShowSuccess(this, "Process Completed Successfully", "Success");
                return;
            }
            else
            {
                Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Contact Administrator", "Error");
                return;
            }
        }
    }

    #region Clear Filter 

    /// <summary>
    /// This clears the filter-panel dates, every selection label and its hidden twin, then resets
    /// the employee status radio. It finishes by recomputing hdnFilterCond so the cached filter
    /// matches the now-empty panel.
    /// </summary>
    private void ClearFilter()
    {
        txtFdate.Text = string.Empty;
        txtTDate.Text = string.Empty;
        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;
        lEmp.Text = string.Empty;
        lShift.Text = string.Empty;
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        HdnShift.Value = string.Empty;
        // The pay-column dropdowns exist only while utility 15 is selected, so they are reset only
        // for that utility.
        if (ddlUtilityList.SelectedValue == "15")
        {
            DrpSourseID.SelectedIndex = 0;
            DrpDestination.SelectedIndex = 0;
        }
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, isUTBPwrs: true);
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    #region Clear Text

    /// <summary>
    /// This is a full form reset used on first load and by the Reset button. Moving the utility
    /// list back to index 0 and then calling its change handler directly restores the baseline
    /// visibility without a postback.
    /// </summary>
    private void ClearText()
    {
        txtFromDate.Text = string.Empty;
        txtToDate.Text = string.Empty;
        // The machine list may still be empty before any machine-based utility has loaded it, so
        // its index is set only when it has items.
        if (ddlMacName.Items.Count > 0)
        {
            ddlMacName.SelectedIndex = 0;
        }
        ddlUtilityList.SelectedIndex = 0;
        lblUtilityRemark.Text = string.Empty;
        ddlUtilityList_SelectedIndexChanged(null, null);
        txtFdate.Text = string.Empty;
        txtTDate.Text = string.Empty;
        ddlApprovalList.SelectedIndex = 0;
        txtFromInTime.Text = string.Empty;
        txtToInTime.Text = string.Empty;
        lblShiftAt1ToAt2.Text = "";
        HdnShiftAt1ToAt2.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        hdnFilterCond.Value = "";
        HdnEmp.Value = string.Empty;
        HdnCompany.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = string.Empty;
        txtCompanyName.Text = "";
    }
    #endregion
    /// <summary>
    /// Reset uses the same full reset as the first load, including clearing the filter selections.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        ClearText();
    }  

    #endregion

    #region Create Logs

    /// <summary>
    /// The settings-log helper builds a table of log rows from the module path and message. Only
    /// rows with a non-null newValue are turned into user web log records. Each record is stamped
    /// with the current HR user, the time and the client IP. Any exception here is caught and
    /// discarded, so a logging failure does not stop the utility that called it.
    /// </summary>
    private void CreateLogs(string Utility)
    {
        try
        {
            DataTable SetTable = SettingsLog.CreateSettingsLogTable("Time", "Atten.Activities --> Muster Update Utility --> Attendance Other Utility ");
            SettingsLog.InsertUpdateDt(SetTable, Utility + " " + "processed by" + " " + Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]), "Attendance Other Utility", "processed", "C", "2");
            if (SetTable != null)
            {
                DataRow[] dtr1 = SetTable.Select("newValue IS NOT NULL");
                if (dtr1 != null)
                {
                    WebConnection.UserWebLog objUserweblog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dtr1.Length; i++)
                    {
                        objUserweblog.LogDesc = Convert.ToString(dtr1[i]["LogDesc"]);
                        objUserweblog.TopMenuName = Convert.ToString(dtr1[i]["TopMenuName"]);
                        objUserweblog.ModuleName = Convert.ToString(dtr1[i]["ModuleName"]);
                        objUserweblog.Emp_code = General.GetCurrentEmp();
                        objUserweblog.UserType = (byte)(UserLoginType.HR);
                        objUserweblog.LogDate = General.getDateTimeNow();
                        objUserweblog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dtr1[i]["ActionId"])));
                        objUserweblog.UserIP = Request.UserHostAddress;
                        objUserweblog.saveUserWebLog();
                    }
                }
            }

        }
        catch (Exception)
        {

        }
    }
    #endregion

    #region  comment for data filter

    /// <summary>
    /// For Filter Condition According to Rights
    /// </summary>
    /// <returns></returns>
    private string GetFilterCondition()
    {
        StringBuilder sqlWhere = new StringBuilder();

        // The company box holds text ending in "-<id>", and only the part after the last dash is
        // used. For example, "Main Co - 12" yields Val(" 12") = 12. Text with no number yields
        // CompId = 0.
        if (txtCompanyName.Text != string.Empty)
        {
            sqlWhere.Append(" and empinfo.CompId =" + Convert.ToInt64(Conversion.Val(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1])));
        }

        // Grade, branch and department are code columns, so their values are quoted through
        // BuiltSqlString. Division, group, category, unit and employee are numeric ids and go
        // through BuiltIdString. Every fragment starts with " and", so the caller must append the
        // result after an existing WHERE clause.
        if (lGrade.Text != "")
        {
            sqlWhere.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sqlWhere.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sqlWhere.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sqlWhere.Append(" and empinfo.divisionid in (" + BuiltIdString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sqlWhere.Append(" and empinfo.Groupid in (" + BuiltIdString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sqlWhere.Append(" and empinfo.Categoryid in (" + BuiltIdString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sqlWhere.Append(" and empinfo.Unitid in (" + BuiltIdString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sqlWhere.Append(" and empinfo.emp_code in (" + BuiltIdString(lEmp.Text) + ")");
        }
        // hdnCall is "HR" after the first load, so the session-stored allow and restrict clauses
        // are added, joined by "And". Those session strings are inserted as they stand.
        if (hdnCall.Value == "HR")
        {
            sqlWhere.Append(" And ");
            sqlWhere.Append(Convert.ToString(Session["AllowALL"]));
            sqlWhere.Append(" And ");
            sqlWhere.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sqlWhere.ToString();
    }

    /// <summary>
    /// This turns a comma list into quoted SQL literals and doubles any single quote. For example,
    /// "A,B'C," gives "'A','B''C'". Empty entries are dropped, and the final Substring removes the
    /// trailing comma that the loop adds after each value.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {

        StringBuilder var = new StringBuilder();
        string[] barrCode = mStr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        foreach (string barrval in barrCode)
        {
            var.Append("'" + barrval.Replace("'", "''") + "',");

        }
        if (var.ToString() != "")
        {
            if (var.ToString().Substring(var.ToString().Length - 1, 1) == "")
            {
                var.Remove(var.Length - 1, 1);

            }


        }
        String all = var.ToString().Substring(0, var.ToString().Length - 1);
        return all;
    }

    /// <summary>
    /// This keeps only entries that parse as a long, after trimming. For example, " 5, x,7" gives
    /// "5,7". When nothing parses, it returns "0" so the IN list is never empty.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        StringBuilder ids = new StringBuilder();
        foreach (string idVal in mStr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(idVal.Trim(), out id))
            {
                if (ids.Length > 0)
                {
                    ids.Append(",");
                }
                ids.Append(id);
            }
        }
        return ids.Length > 0 ? ids.ToString() : "0";
    }

    /// <summary>
    /// The lookup writes its selection into the hidden field, and this copies it to the visible
    /// label. Choosing a department clears any explicit employee list. One leading and one trailing
    /// comma are removed, so ",3,4," becomes "3,4", before the cached filter is rebuilt. The grade,
    /// branch, division, unit, category, group and shift handlers below follow the same steps.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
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
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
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
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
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
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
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
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Unlike the other selection handlers, this one rebuilds the cached filter only when the group
    /// label is not empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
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
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee status radio is synced first, so that the filter rebuilt below uses the
        // status matching the picked employees.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, isUTBPwrs: true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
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
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Shift is not part of GetFilterCondition. The cleaned shift label is read directly by the
    /// utility 12 branch of btnok_Click as the shift id.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        lShift.Text = HdnShift.Value;
        if (lShift.Text != "")
        {
            if (lShift.Text.Substring(lShift.Text.Length - 1, 1) == ",")
            {
                lShift.Text = lShift.Text.Substring(0, lShift.Text.Length - 1);
            }
            if (lShift.Text.Substring(0, 1) == ",")
            {
                lShift.Text = lShift.Text.Substring(1, lShift.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void txtFdate_TextChanged(object sender, EventArgs e)
    {
        StringBuilder sqlWhere = new StringBuilder();
        // For utility 12 only, the shift-date bounds are built into hdnShiftFilterCond and any
        // chosen employees are cleared. Both date handlers rebuild both bounds, so changing either
        // box keeps the pair consistent. The dates are inserted using DateTime's default string
        // format.
        if (ddlUtilityList.SelectedValue == "12")
        {
            lEmp.Text = "";
            if (txtFdate.Text != "")
            {
                sqlWhere.Append(" And ShiftTrans.Dt >=  '" + Convert.ToDateTime(txtFdate.Text) + "'");
            }
            if (txtTDate.Text != "")
            {
                sqlWhere.Append(" And ShiftTrans.Dt <=  '" + Convert.ToDateTime(txtTDate.Text) + "'");
            }
        }
        hdnShiftFilterCond.Value = sqlWhere.ToString();
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void txtTDate_TextChanged(object sender, EventArgs e)
    {
        StringBuilder sqlWhere = new StringBuilder();
        if (ddlUtilityList.SelectedValue == "12")
        {
            lEmp.Text = "";
            if (txtFdate.Text != "")
            {
                sqlWhere.Append(" And ShiftTrans.Dt >=  '" + Convert.ToDateTime(txtFdate.Text) + "'");
            }
            if (txtTDate.Text != "")
            {
                sqlWhere.Append(" And ShiftTrans.Dt <=  '" + Convert.ToDateTime(txtTDate.Text) + "'");
            }
        }
        hdnShiftFilterCond.Value = sqlWhere.ToString();
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region Functions

    /// <summary>
    /// Event handler executed when the utility processing reports its progress.
    /// </summary>
    void Up_ProgressChanged(object sender, int Progress)
    {
        //Extracting the TaskId of this operation.
        string TaskId = ((DailyAttendance)sender).UtilityTaskId;

        //Exceptions are captured and returned, rather than crashing the page.
        try
        {
            // A progress of -1 marks a failure. In that case the task state holds the error text
            // instead of a percentage, and that is what the next getStatus request returns. An
            // exception while recording the state stores its message as the state instead.
            if (Progress != -1)
                //The Progress of the task, from 0% to 100%, can be retreived from the Cahce.
                Cache["Task_state_" + TaskId] = Progress.ToString() + "%";
            else
                Cache["Task_state_" + TaskId] = Convert.ToString(((MonthlyAttenInfo)sender).errorMsg ??"").Trim();
        }
        catch (Exception exc)
        {
            Cache["Task_state_" + TaskId] = exc.Message;
        }
    }

    /// <summary>
    /// For Muster Correction Console
    /// </summary>
    /// <param name="Fromdate"></param>
    /// <param name="Todate"></param>
    /// <param name="filterConditions"></param>
    private void RunUtility(string Fromdate, string Todate, string filterConditions)
    {
        try
        {
            // The log folder is set before processing starts, so any log the utility writes and
            // the existence check below both use the same folder.
            GlobalFunctions.LogFilePath = General.GetUserDataPath(Attendance_DocPath) + "\\";
            objDailyAttendance.StartProcessingUtility(Fromdate, Todate, filterConditions, hdnEmpStatus.Value);
            if (objDailyAttendance.errorMsg != "")
            {
                // The log file is named by today's date as day, month and four-digit year with an
                // .xml extension. The download link is offered only when that file exists.
                string LogFileName = string.Format("{0:ddMMyyyy}", DateTime.Now) + ".xml";
                if (General.CheckFileExists(GlobalFunctions.LogFilePath.Trim() + LogFileName))
                {
                    StringBuilder sbsearch = new StringBuilder();
                    // The download page receives the relative path and the file name in encoded
                    // form, not the physical path.
                    sbsearch.Append("../fdm.aspx?fpath=");
                    sbsearch.Append(General.EncodeData(Attendance_DocPath + "/" + LogFileName));
                    sbsearch.Append("&fname=");
                    sbsearch.Append(General.EncodeData(LogFileName));
                    Message.ShowError(this, "* Something Went Wrong While Processing Utility, Please Conatct Administrator.<br/><a href=" + sbsearch.ToString() + " target='_blank'>Click here</a> to Check log file.", "Error");
                    return;
                }
            }
            if (txtFdate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date cannot be blank", "Error");
                return;
            }
            else if (txtTDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date cannot be blank", "Error");
                return;
            }            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

#region Import Functions Muster Updte Extension
    /// <summary>
    /// The upload is validated for size, allowed extensions and name length, then saved under the
    /// AttenUtility folder. The name is prefixed with a day-month-year-hour-minute-second stamp to
    /// keep files apart. The hour uses the 12-hour "hh" pattern.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        string CurrentPath = string.Empty;
        string DocPath = "AttenUtility";
        try
        {
           
            lnkErrorLog.Visible = false;
            if (FileUpload1.HasFile)
            {
                CurrentPath = FileUpload1.FileName;

                // Only the extension of the client file name is used later, to choose the
                // delimiter: tab for ".txt" and comma for anything else.
                FileInfo f = new FileInfo(CurrentPath);

                string date = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) ;

                string ErrorMsg = string.Empty;
                if (General.ValidateUploadDocument(FileUpload1, date + "_" + CurrentPath, new DocOption() { DocSize = DocOption.Size.Medium, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref ErrorMsg) == false)
                {
                    Message.ShowError(this, ErrorMsg, "Error");
                    return;
                }

                // The save and the import use the same GetUserDataPath result, so the import reads
                // back exactly the file just written.
                if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(DocPath, date + "_" + CurrentPath), ref ErrorMsg) == false)
                {
                    Message.ShowError(this, ErrorMsg, "Error");
                    return;
                }

                string FilePath = General.GetUserDataPath(DocPath, date + "_" + CurrentPath);
                ImportManageRoleFile(FilePath, f.Extension);

            }
            else
            {
                Message.ShowError(this, "Please Select File to import",  "Error");
                return;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The header line sets the layout. Column 0 must be "EMPLOYEE CODE" and column 1 "DATE", with
    /// an optional "DIVISION NAME" at column 2, and every later header becomes a flag column. Data
    /// lines are then resolved to employee codes, validated, and collected into tempManageRoletDT.
    /// SaveManageRoletData writes them only if checkFile stays true, and any messages gathered
    /// along the way go to an error-log file.
    /// </summary>
    protected void ImportManageRoleFile(string FilePath, string pFileName)
    {
        try
        {
            int Emp_Code = 0;
            int Division_Id = 0;
            string[] readUploadData = null;
            string[] ImportData = null;
            string[] hdrImportData = new string[13];
            bool checkFile = true;
            bool isDivisionCol = false;
            string EmpPresent = "";
            string EmpCode = "";
            string Date = "";


            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            ErrorMessage = new StringBuilder();
            readUploadData = File.ReadAllLines(FilePath);
            if (readUploadData != null)
            {
                // The first three columns of the table are fixed. VehicleId is used to carry the
                // division id, and SaveManageRoletData reads it back into
                // DailyAttendance.VehicleId. Flag columns start at index 3.
                tempManageRoletDT = new DataTable();
                tempManageRoletDT.Columns.Add("EmpCode");
                tempManageRoletDT.Columns.Add("date");
                tempManageRoletDT.Columns.Add("VehicleId");

                objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));
                for (int rowIndex = 0; rowIndex < readUploadData.Length; rowIndex++)
                {

                    if (rowIndex == 0) // only header row is checked
                    {
                        if (pFileName == ".txt")
                        {
                            // Empty entries are removed from the header, so blank header cells do
                            // not produce nameless columns.
                            hdrImportData = readUploadData[rowIndex].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            hdrImportData = readUploadData[rowIndex].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }

                        foreach (string StrCol in hdrImportData)
                        {
                            // A "DIVISION NAME" header anywhere switches on division mode, but the
                            // check below then requires it to be exactly the third header.
                            if (StrCol.ToUpper().Contains("DIVISION NAME"))
                            {
                                isDivisionCol = true;
                            }
                        }
                        if ((hdrImportData[0].ToUpper()) != "EMPLOYEE CODE" || (hdrImportData[1].ToUpper()) != "DATE")
                        {
                            ErrorMessage.Append("Invalid Header column sequence : ");
                            ErrorMessage.Append(rowIndex + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            checkFile = false;
                        }

                        if (isDivisionCol == true)
                        {
                            if ((hdrImportData[2].ToUpper()) != "DIVISION NAME")
                            {
                                ErrorMessage.Append("Invalid Header column sequence : ");
                                ErrorMessage.Append(rowIndex + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                checkFile = false;
                            }

                        }
                        if (checkFile == true)
                        {
                            // With a division column, header j maps to table column j. Without
                            // one, the headers are shifted by one, so header 2 becomes table
                            // column 3.
                            if(isDivisionCol == true)
                            { 
                                for (int j = 3; j < hdrImportData.Count(); j++)
                                {
                                    tempManageRoletDT.Columns.Add(Convert.ToString(hdrImportData[j]));
                                }
                            }
                            else
                            {
                                for (int j = 2; j < hdrImportData.Count(); j++)
                                {
                                    tempManageRoletDT.Columns.Add(Convert.ToString(hdrImportData[j]));
                                }
                            }
                        }
                            for (int i = 3; i < tempManageRoletDT.Columns.Count; i++)
                        {
                            if (i > 13)
                            {
                                if ((tempManageRoletDT.Columns[i].ToString().ToUpper()) != (hdrImportData[i - 1].Replace(" ", "").ToUpper()))
                                {
                                    ErrorMessage.Append("Invalid Header column sequence : ");
                                    ErrorMessage.Append(rowIndex + 1);
                                    ErrorMessage.Append(Environment.NewLine);
                                    checkFile = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (checkFile == true)
                        {
                            if (pFileName == ".txt")
                            {
                                // Data lines are split without removing empty entries, so a blank
                                // cell keeps its position and lines up with its header.
                                ImportData = readUploadData[rowIndex].Split(new char[] { '\t' });
                            }
                            else
                            {
                                ImportData = readUploadData[rowIndex].Split(new char[] { ',' });
                            }
                            if (ImportData != null)
                            {
                                int ImportDataLength = isDivisionCol == true ? hdrImportData.Length : hdrImportData.Length + 1;
                                if (tempManageRoletDT.Columns.Count != ImportDataLength)
                                {
                                    ErrorMessage.Append("Invalid Data in Line No: ");
                                    ErrorMessage.Append(rowIndex + 1);
                                    ErrorMessage.Append(Environment.NewLine);
                                    checkFile = false;
                                }
                                else
                                {
                                    if (ImportData.Count() > 0)
                                    {
                                        Emp_Code = 0;
                                        EmpPresent = "";
                                        EmpCode = Convert.ToString(ImportData[0]);
                                        Date = Convert.ToString(ImportData[1]);
                                        // The lookup returns the internal employee code for the
                                        // given code and date. When it fills EmpPresent with a
                                        // message, that message is logged and the line is skipped
                                        // without marking the whole file invalid.
                                        Emp_Code = objEmpInfo.getEmp_CodeForImportNew(EmpCode, Date, ref EmpPresent);

                                        if (EmpPresent != "")
                                        {
                                            ErrorMessage.Append(EmpPresent);
                                            ErrorMessage.Append(" Line No: ");
                                            ErrorMessage.Append(rowIndex);
                                            ErrorMessage.Append(Environment.NewLine);
                                        }
                                        else
                                        {
                                            Division_Id = 0;
                                            if(isDivisionCol == true)
                                            { 
                                                // The division name is resolved to an id only in
                                                // division mode. Otherwise the id stays 0.
                                                Division_Id = objEmpInfo.GetDivisionIDFromName(ImportData[2]);
                                            }

                                            if (InputValidation(Emp_Code, ImportData, (rowIndex + 1), Division_Id, Date) == true)
                                            {
                                                DataRow drImport = tempManageRoletDT.NewRow();
                                                drImport["EmpCode"] = Emp_Code;
                                                drImport["date"] = Date;
                                                drImport["VehicleId"] = Division_Id;
                                                for (int j = 3; j < tempManageRoletDT.Columns.Count; j++)
                                                {
                                                    if (isDivisionCol == true)
                                                    {
                                                        if (!(ImportData.Count() > j))
                                                        {
                                                            // In division mode, cells missing at the end of a
                                                            // short line are stored as 0.0 instead of failing.
                                                            drImport[tempManageRoletDT.Columns[j]] = 0.0;
                                                        }
                                                        else
                                                        {
                                                            // Flag cells are read with Conversion.Val. For
                                                            // example, "7.5" gives 7.5, and "" or "abc" give 0.
                                                            drImport[tempManageRoletDT.Columns[j]] = Conversion.Val(ImportData[j]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        drImport[tempManageRoletDT.Columns[j]] = Conversion.Val(ImportData[j - 1]);
                                                    }

                                                }

                                                tempManageRoletDT.Rows.Add(drImport);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        checkFile = false;
                                    }
                                }
                            }
                        }
                    }
                }
                if (checkFile == false)
                {
                    // One invalid header or line stops the save for the whole file. Lines that
                    // failed only employee or date validation are skipped, but the valid lines are
                    // still saved.
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else
                {
                    SaveManageRoletData();
                    Message.ShowSuccess(this, "Data Imported Successfully.", "Success");
                }
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            sWrite.Close();
        }
    }

    /// <summary>
    /// The SET fragment is built once from the flag column names as " ,COL = ? " pairs. The ?
    /// placeholders are filled from the AF properties set on DailyAttendance for each row. The rows
    /// are then sent one at a time to UpdateAttenMusterData.
    /// </summary>
    protected void SaveManageRoletData()
    {
        try
        {
            StringBuilder updateString = new StringBuilder();
            string headerColumns = "";
            int done = 0;
            int tmp = 0;
            string dt = "";
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            // When UploadAfExtraflag is "Y", the AF8 mode is turned off. That also changes the
            // wording used for rows that were not updated.
            bool useAF8 = true;
            if (hdnUploadAfExtraflag.Value == "Y")
            {
                useAF8 = false;
            }

            if (tempManageRoletDT != null)
            {
                if (tempManageRoletDT.Rows.Count > 0)
                {
                    if (tempManageRoletDT.Columns.Count > 3)
                    {
                        for (int j = 3; j < tempManageRoletDT.Columns.Count; j++)
                        {
                            updateString.Append(" ," + tempManageRoletDT.Columns[j].ColumnName + " = ? ");
                            headerColumns = headerColumns + tempManageRoletDT.Columns[j].ColumnName + ",";
                        }
                    }
                    for (int i = 0; i <= tempManageRoletDT.Rows.Count - 1; i++)
                    {
                        objDailyAttendance.EmpCode = Convert.ToInt32(Conversion.Val(tempManageRoletDT.Rows[i]["EmpCode"]));
                        objDailyAttendance.VehicleId = Convert.ToInt32(Conversion.Val(tempManageRoletDT.Rows[i]["VehicleId"]));
                        objDailyAttendance.AttenDate = Convert.ToDateTime(tempManageRoletDT.Rows[i]["Date"]);
                        dt = Convert.ToString(tempManageRoletDT.Rows[i]["Date"]);

                        if (updateString.ToString() != "")
                        {
                            // AF1 is matched as an exact token because a plain Contains check on
                            // "AF1" would also match "AF10". The later checks for AF2 to AF9 have
                            // no such overlap, and AF10 has no longer name that contains it.
                            if (findString(headerColumns, "AF1", ","))
                            {
                                objDailyAttendance.AF1 = Convert.ToString(tempManageRoletDT.Rows[i]["AF1"]);
                            }
                            if (updateString.ToString().Contains("AF2"))
                            {
                                objDailyAttendance.AF2 = Convert.ToString(tempManageRoletDT.Rows[i]["AF2"]);
                            }
                            if (updateString.ToString().Contains("AF3"))
                            {
                                objDailyAttendance.AF3 = Convert.ToString(tempManageRoletDT.Rows[i]["AF3"]);
                            }
                            if (updateString.ToString().Contains("AF4"))
                            {
                                objDailyAttendance.AF4 = Convert.ToString(tempManageRoletDT.Rows[i]["AF4"]);
                            }
                            if (updateString.ToString().Contains("AF5"))
                            {
                                objDailyAttendance.AF5 = Convert.ToString(tempManageRoletDT.Rows[i]["AF5"]);
                            }
                            if (updateString.ToString().Contains("AF6"))
                            {
                                objDailyAttendance.AF6 = Convert.ToString(tempManageRoletDT.Rows[i]["AF6"]);
                            }
                            if (updateString.ToString().Contains("AF7"))
                            {
                                objDailyAttendance.AF7 = Convert.ToString(tempManageRoletDT.Rows[i]["AF7"]);
                            }
                            if (updateString.ToString().Contains("AF8"))
                            {
                                objDailyAttendance.AF8 = Convert.ToString(tempManageRoletDT.Rows[i]["AF8"]);
                            }
                            if (updateString.ToString().Contains("AF9"))
                            {
                                objDailyAttendance.AF9 = Convert.ToString(tempManageRoletDT.Rows[i]["AF9"]);
                            }
                            if (updateString.ToString().Contains("AF10"))
                            {
                                objDailyAttendance.AF10 = Convert.ToString(tempManageRoletDT.Rows[i]["AF10"]);
                            }
                        }
                        // tmp returns the number of rows updated. A call that succeeds but touches
                        // 0 rows is logged with the employee's name and code, stating that the day
                        // is locked or that no muster row exists.
                        if (objDailyAttendance.UpdateAttenMusterData(updateString.ToString(), ref tmp, useAF8))
                        {
                            if (tmp != 0)
                            {
                                done++;
                            }
                            else
                            {
                                objEmpInfo.CallFill_EmpInfo(objDailyAttendance.EmpCode);
                                if (useAF8 == true)
                                {
                                    ErrorMessage.Append(objEmpInfo.EmpName + "-" + objEmpInfo.EmpTCode + " For Date " + dt + " not updated,(day is locked by Admin or attendance Muster not generated)" + Environment.NewLine);
                                }
                                else
                                {
                                    ErrorMessage.Append(objEmpInfo.EmpName + "-" + objEmpInfo.EmpTCode + " For Date " + dt + " not updated,Attendance Muster not generated" + Environment.NewLine);
                                }
                            }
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
    /// This splits on every separator character and compares each piece exactly, with case counted.
    /// For example, "AF10,AF2," finds "AF2" but not "AF1".
    /// </summary>
    private bool findString(string baseString, string strinfToFind, string separator)
    {
        string[] exheaderarry = baseString.Split(separator.ToCharArray());
        foreach (string s in exheaderarry)
        {
            if (s.Equals(strinfToFind))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Both checks always run, so a line with a bad code and a bad date logs two messages. The line
    /// is accepted only when the employee code is non-zero and the date text parses.
    /// </summary>
    protected bool InputValidation(int Emp_Code, string[] ImportData, int row, int Div_id, string dt)
    {
        bool Validation = true;
        if (Emp_Code == 0)
        {
            ErrorMessage.Append("Invalid EmpCode ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            Validation = false;
        }

        if (Information.IsDate(dt) == false)
        {
            ErrorMessage.Append("Invalid Date ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            Validation = false;
        }

        return Validation;
    }

    #endregion
    #region Event for Look Up (org Chart)
    /// <summary>
    /// The collected messages are written to "&lt;stamp&gt;-ErrorLog.txt" beside the uploaded file.
    /// The link points at the download page through the AttenUtility sub-path. The stamp uses the
    /// same ddMMyyyyhhmmss pattern as the upload name.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath, string strErrmsg = "")
    {
        try
        {
            string strErrorMsg = strErrmsg;
            string SubPath = "AttenUtility";

            FileInfo file = new FileInfo(pFilePath);
            FileStream fsr = null;
            FileStream fsw = null;
            string[] fileExtn = file.Name.Split('.');

            string date = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
             strErrorMsg = file.DirectoryName + "\\" +date + "-ErrorLog.txt";
           

            fsr = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            fsw = new FileStream(strErrorMsg, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);

            // The writer is flushed and closed before the link is built, so the file is complete
            // when the user opens it.
            sWrite = new StreamWriter(fsw);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();
            lnkErrorLog.Target = "_blank";
            StringBuilder stb = new StringBuilder();
            stb.Append("~/fdm.aspx?fpath=");
            stb.Append(General.EncodeData(SubPath + "/" + Convert.ToString(date + "-ErrorLog.txt" )));
            stb.Append("&fname=");
            stb.Append(General.EncodeData(Convert.ToString(date + "-ErrorLog.txt")));
            lnkErrorLog.NavigateUrl = stb.ToString();
            lnkErrorLog.Text = "Error Log";
            Message.ShowError(this, "File is not Imported, Check " + lnkErrorLog.Text,  "Error");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    #endregion

#endregion
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the status radio clears the employee pick, because chosen employees may not
        // match the new status. The cached filter is then rebuilt.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        
    }
    protected void  HdnShiftAt1ToAt2_ValueChanged(object sender, EventArgs e)
    {
        // Only the label is set here. btnok_Click parses the number after its first dash when
        // utility 1 runs.
        lblShiftAt1ToAt2.Text = HdnShiftAt1ToAt2.Value;
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A company pick clears the employee list, as the other selections do, and the cached
        // filter is rebuilt with the new CompId clause.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
