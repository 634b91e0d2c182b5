/*
 * Code-behind for an attendance settings page. Page_PreInit applies the theme, then Page_Load
 * clears the message labels on every request. On the first request only, it checks the current
 * employee's role and reads flags from SpineEssData to show or hide sections. It then fills the
 * fixed dropdowns and the leave-credit list, and calls FillSettings once every list exists.
 * Postbacks skip that setup and rely on view state for control contents.
 */
using System;
using System.Data;
using SpineCommon;
using SpineEssData;

public partial class AttenStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Fixed integer indexes 0 to 12; each name with a Chk, Txt or Link prefix sits directly after
    /// the value name it pairs with, so adding a column shifts every later index.
    /// </summary>
    const int cSrNo = 0;
    const int cTabName = 1;
    const int cFieldName = 2;
    const int cFieldCaption = 3;
    const int cFieldTitle = 4;
    const int cTxtTitle = 5;
    const int cIsVisible = 6;
    const int cChkIsVisible = 7;
    const int cOrderNo = 8;
    const int cChkOrderNo = 9;
    const int cShowTotal = 10;
    const int cChkShowTotal = 11;
    const int cLinkSelect = 12;

    /// <summary>
    /// A second index set numbered from 1 rather than 0; SchServicePara is the one name here
    /// without the c prefix.
    /// </summary>
    const int cSchid = 1;
    const int cSchServie = 2;
    const int cSchTime = 3;
    const int SchServicePara = 4;
    const int cFlag = 5;

    #region -------------------Page Events--------------------

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects a Theme change made later
    /// in the page lifecycle.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(Object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message from an earlier action does
        // not stay on screen through view state.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsgSch.Text = "";
        lblErrMsg1.Text = "";
        lblMsg1.Text = string.Empty;

        // Setup runs only on the first request; running it on a postback would add every dropdown
        // item again and override what the user changed.
        if (!IsPostBack)
        {
            // A missing mnusr query value becomes an empty string through the null-coalescing
            // operator before the title lookup.
            Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");

            SpineEssData.SpineEssData objP = new SpineEssData.SpineEssData();
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            // The session ModuleKey is validated first; the flags read below (chkKey128,
            // ExpressAttenCalc, HrFunction, chkMobile, ChkLeaveSand) are read only after this
            // call.
            objP.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

            // Without chkKey128 both incentive setup rows are hidden.
            if (objP.chkKey128 == false)
            {
                trIncentiveSetupHeader.Visible = false;
                trIncentiveSetup.Visible = false;
            }

            // Hidden by default and shown only when ExpressAttenCalc is true.
            pnlAllocateShiftBasedonInTime.Visible = false;
            if (objP.ExpressAttenCalc == true)
            {
                pnlAllocateShiftBasedonInTime.Visible = true;
            }
            
            // The stored text is compared with the literal "False" below, so HR-function controls
            // are hidden only when the value converts to exactly that string.
            hdnHrFunction.Value = Convert.ToString(objP.HrFunction);

            pnlOTtoCO.Visible = true;

            //OTtoCO - Option not dependent on subscription details
            
            if (hdnHrFunction.Value == "False")
            {
                chkAllowShiftSelectForRegularization.Visible = false;
                divAutoShift.Visible = false;
                chkAssignAutoshiftToEmp.Visible = false;

                trRegularization.Visible  = false;
                trRegularizationNotes.Visible = false;
            }

            //Allow to search emp based on active emp from emp attendance group
            chkUseAttendanceGroupShift.Visible = true;

            if (objP.chkMobile == true)
            {
                chkSwipeArrpReq.Visible = true;
            }
            else
            {
                chkSwipeArrpReq.Visible = true;
            }

            // The leave sandwich flag is kept as "Y" or "N" in a hidden field, and the "N" case
            // hides both sandwich-rule controls.
            if (objP.ChkLeaveSand == true)
            {
                hdnLeaveSand.Value = "Y";
            }
            else
            {
                hdnLeaveSand.Value = "N";
            }

            if (hdnLeaveSand.Value == "N")
            {
                chkAltSandwichRules.Visible = false;
                trSandwichRules.Visible = false;
            }

            // Hidden whatever the flags are.
            chkCalcDayInstWebAtten.Visible = false;

            //Restrict master
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("", ""));
            // The empty item added first sits at index 0, so no restriction master is chosen until
            // the user picks one.
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Grade", "Grade"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Branch", "Branch"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Department", "Department"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Division", "Division"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Unit", "Unit"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Group", "Group"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Category", "Category"));
            drpRestrictMaster.Items.Add(new System.Web.UI.WebControls.ListItem("Designation", "Designation"));

            //OT To CO
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT1", "AT1"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT2", "AT2"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT3", "AT3"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT4", "AT4"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT5", "AT5"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT6", "AT6"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT7", "AT7"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT8", "AT8"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT9", "AT9"));
            drpOTtoCO_OTHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT10", "AT10"));
            drpOTtoCO_OTHours.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", ""));

            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT1", "AT1"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT2", "AT2"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT3", "AT3"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT4", "AT4"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT5", "AT5"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT6", "AT6"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT7", "AT7"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT8", "AT8"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT9", "AT9"));
            drpOTtoCO_COPlusHours.Items.Add(new System.Web.UI.WebControls.ListItem("AT10", "AT10"));
            drpOTtoCO_COPlusHours.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", ""));

            // Five leave types plus a leading blank give six items.
            drpOTtoCO_LeaveType.Items.Add(new System.Web.UI.WebControls.ListItem("L1", "L1"));
            drpOTtoCO_LeaveType.Items.Add(new System.Web.UI.WebControls.ListItem("L2", "L2"));
            drpOTtoCO_LeaveType.Items.Add(new System.Web.UI.WebControls.ListItem("L3", "L3"));
            drpOTtoCO_LeaveType.Items.Add(new System.Web.UI.WebControls.ListItem("L4", "L4"));
            drpOTtoCO_LeaveType.Items.Add(new System.Web.UI.WebControls.ListItem("L5", "L5"));
            drpOTtoCO_LeaveType.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", ""));
            
            // This list has no blank entry, so one AF column is always selected.
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF1", "AF1"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF2", "AF2"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF3", "AF3"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF4", "AF4"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF5", "AF5"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF6", "AF6"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF7", "AF7"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF8", "AF8"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF9", "AF9"));
            drpUpdateUIDToAFColumn.Items.Add(new System.Web.UI.WebControls.ListItem("AF10", "AF10"));
            // AF8 is preselected; the value must match one of the items added above, because
            // ASP.NET rejects a SelectedValue that is not in the list.
            drpUpdateUIDToAFColumn.SelectedValue = "AF8";

            // The data provider name comes from the session.
            objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // Items show the UserAttenType column and post back the SpineType column.
            DataTable dt = General.getDataTable(objDailyAtten.LeaveUtilSetting());
            drpLeaveCredit.DataSource = dt;
            drpLeaveCredit.DataTextField = "UserAttenType";
            drpLeaveCredit.DataValueField = "SpineType";
            drpLeaveCredit.DataBind();
            // The blank is inserted after DataBind, because binding rebuilds the item list and
            // would drop an item added earlier.
            drpLeaveCredit.Items.Insert(0, "");
            // Called only after every list is filled, so any value it selects already exists in
            // its list.
            FillSettings();
            
            // The note goes into InnerHtml, so the br tags render as line breaks rather than as
            // text.
            System.Text.StringBuilder strExpMsg = new System.Text.StringBuilder();
            strExpMsg.Append(" Select the column which you want to show to the employee regarding time");
            strExpMsg.Append(" You can simply hide the column which are not required to be shown to employee. ");
            strExpMsg.Append(" Page will also indicate to employee if the attendance is marked due to swipe request made");
            strExpMsg.Append("<br/>");
            strExpMsg.Append(" Page is also having a provision to show list of swipe registered for that day.");
            strExpMsg.Append(" <br />You can also configure custom flag on daily basis through utility and show here , which can be summarized and accounted while doing salary processing.");
            divNote.InnerHtml = strExpMsg.ToString();

            // The first view of the MultiView is active on first load.
            MultiView1.ActiveViewIndex = 0;
            lblIncentiveTodaysDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
            // Runs last, after the panel visibility and FillSettings have been applied.
            AllocateShftBasedOnInTimeEnbleDisbleCtrls();
        }
    }
    #endregion

}
