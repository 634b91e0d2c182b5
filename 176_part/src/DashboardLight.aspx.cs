/*
 * Lets an employee mark attendance in or out from a reduced dashboard, and shows pinned menu links
 * and a note, all driven by flags read from the user setup. On first load, ApplyUserSetupSettings
 * hides every section and turns parts back on only for "Y" flags. CheckMarkIn_MarkOutStatus then
 * enables one button based on the last recorded mark, and the swipe category list is filled. A
 * button click requires a category and re-checks the alternating in/out rule before
 * SaveMarkIn_MarkOut builds a swipe request for the current minute. Load-time failures store the
 * exception in a shared global and redirect to the error page.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class DashboardLight : System.Web.UI.Page
{
    #region Variable Declaration
    /// <summary>
    /// Set only during the first-load settings pass, so it is null on postbacks; the click handlers
    /// read settings through IsConsMarkInOut instead.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Reassigned with a fresh instance by each method that needs it, so no swipe state carries
    /// between methods.
    /// </summary>
    private SpineAttendance.SwipeRequest objSwipe = null;
    /// <summary>
    /// Filled by SetDashboardLightMenus; a new page instance is created for every request, so this
    /// holds rows only within the request that loaded them.
    /// </summary>
    private DataTable dtDashboardLightMenus = null;
    #endregion   

    #region Form Load

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Labels keep their text in view state, so clearing them on every request stops a
            // message from a previous postback reappearing.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;

            // Runs on postbacks too, so the displayed time is refreshed on each round trip.
            ShowTime();
            //check if page loading or post back


            if (!IsPostBack)
            {
                // Must run before CheckMarkIn_MarkOutStatus, because it writes hdnConsMarkInOut,
                // which that method reads.
                ApplyUserSetupSettings();
                CheckMarkIn_MarkOutStatus();
                FilldrpSwipeCategory();
            }
        }
        catch (Exception ex)
        {
            // The error page is expected to read the exception from this shared global after the
            // redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region SetTheme
    void Page_PreInit(Object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit; setting it later in the lifecycle
        // throws.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Show Time
    //for display current date time

    private void ShowTime()
    {
        // Server local time, 24-hour clock, minutes only, with no seconds.
        lblTimeDisplay.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
    }
    #endregion

    /// <summary>
    /// Set the Setting of form as per the user setup..
    /// </summary>
    private void ApplyUserSetupSettings()
    {
        try
        {
            //Initilal setting to hide all controls

            pnlAttendance.Visible = false;
            // Everything starts hidden, so if DashLight_Options is neither "Y" nor "N" the page
            // shows nothing and no message.
            pnlDashLightMenu.Visible = false;
            lblTimeDisplay.Visible = false;
            btnMarkIn.Visible = false;
            btnMarkOut.Visible = false;
            lnkLogout.Visible = false;
            pnlSwipeCategory.Visible = false;

            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            objUserSetUp.GetDashboardLightSettings();
            //Save mark in out mode in hidden filed to be used while save..
            hdnConsMarkInOut.Value = Convert.ToString(objUserSetUp.ConsMarkInOut);
            // A value of "N" only produces this message; it does not stop the "Y" block below,
            // which simply does not match.
            if (Convert.ToString(objUserSetUp.DashLight_Options) == "N")
            {
                lblMsg.Text = "No Dashboard Setting Configured ";
            }

            //if dashboard has been configured for the employee..
            if (Convert.ToString(objUserSetUp.DashLight_Options) == "Y")
            {

                //Apply Logic of Attendance

                //checkw whether employee attendance setting has been mainatined in user setup
                if (Convert.ToString(objUserSetUp.DashLight_EmpAttenInOut) == "Y")
                {
                    // Defaults to 0 when the session key is absent, which keeps the attendance
                    // controls hidden.
                    byte MarkAttenWebFlag = 0;
                    if (Session["MarkWebAtten"] != null)
                    {
                        // Unboxing with (byte) succeeds only if the session holds a byte; any
                        // other boxed type throws, which lands in the catch and the error page.
                        MarkAttenWebFlag = (byte)Session["MarkWebAtten"];
                    }

                    //check whether allow employee to mark punch  or not as configured in organization setup.

                    objUserSetUp.AttendanceSetup();
                    // Both the organisation flag "1" and the session flag 1 are required, and then
                    // both buttons appear together, regardless of the separate mark-in and
                    // mark-out flags.
                    if (objUserSetUp.WebDailyAtten == "1" && MarkAttenWebFlag == 1)
                    {
                        btnMarkIn.Visible = true;
                        btnMarkOut.Visible = true;
                        pnlAttendance.Visible = true;
                        lblTimeDisplay.Visible = true;
                        pnlSwipeCategory.Visible = true;
                    }
                }
                else
                {
                    // When employee in/out attendance is not configured, each button is governed
                    // by its own flag.
                    if (Convert.ToString(objUserSetUp.DashLight_AttnMarkIn) == "Y")
                    {
                        btnMarkIn.Visible = true;
                    }
                    if (Convert.ToString(objUserSetUp.DashLight_AttnMarkOut) == "Y")
                    {
                        btnMarkOut.Visible = true;
                    }

                    // The attendance panel, time and category list are needed whenever at least
                    // one of the two buttons is shown.
                    if (Convert.ToString(objUserSetUp.DashLight_AttnMarkIn) == "Y" || Convert.ToString(objUserSetUp.DashLight_AttnMarkOut) == "Y")
                    {
                        pnlAttendance.Visible = true;
                        lblTimeDisplay.Visible = true;
                        pnlSwipeCategory.Visible = true;
                    }

                }
                //check if user wants to logout right after saving attendance or user wants to move to HR Menu...
                if (Convert.ToString(objUserSetUp.DashLight_LogOutAfterAttn) == "Y")
                {
                    // Kept in a hidden field so the click handlers can read it on postback; it is
                    // only ever set to "Y" here.
                    hdnLogoutAfterAttendance.Value = "Y";

                }

                //checkif user wants logout link on dashboardlight...
                if (Convert.ToString(objUserSetUp.DashLight_LogOut) == "Y")
                {
                    lnkLogout.Visible = true;
                }
                //Menu Setting
                if (Convert.ToString(objUserSetUp.DashLight_PinToStart) == "Y")
                {
                    //Display Menu Pin to Dashboard
                    SetDashboardLightMenus(objUserSetUp);
                    // The panel is shown only if at least one authorised menu item was added.
                    if (mnuPinToDash.Items.Count > 0)
                    {
                        pnlDashLightMenu.Visible = true;
                    }
                }

                //Display Note set by user..
                if (Convert.ToString(objUserSetUp.DashLight_Note ?? "").Trim() != "")
                {
                    // The same panel also hosts the note, so a note makes it visible even when
                    // there are no menu items.
                    pnlDashLightMenu.Visible = true;
                    lblDashLightNote.Text = "<b>Note:</b><br/> ";
                    // The decoded note is given to the iframe as srcdoc, so its HTML renders
                    // inside the frame rather than in the page.
                    iframeNotes.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(objUserSetUp.DashLight_Note));
                    // Queues the client-side iframeFun call to run once the page loads.
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fill the Swipe Category
    /// </summary>
    private void FilldrpSwipeCategory()
    {

        try
        {
            // The payroll code is taken from the session's Provider value.
            objSwipe = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));//--> payrollcode
            SqlDataSource SqlDataSourceSwRq = new SqlDataSource();
            // The swipe request fills the data source passed by ref; it is bound below.
            objSwipe.FillSwipeReqCategory(ref SqlDataSourceSwRq, Convert.ToString(Session["Provider"]));
            // Cleared first so rebinding does not append to existing items.
            drpSwipeCategory.Items.Clear();
            drpSwipeCategory.DataSource = SqlDataSourceSwRq;
            drpSwipeCategory.DataTextField = "SwipeReqCategoryName";
            drpSwipeCategory.DataValueField = "SwipeReqCategoryId";
            drpSwipeCategory.DataBind();
            // The blank item is inserted after DataBind so it sits first and is the default
            // selection, which the click handlers reject with "Please select category."
            drpSwipeCategory.Items.Insert(0, new ListItem("", ""));
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Fill the HR Employee Menu as per user's authroised menu..
    /// </summary>
    /// <param name="objUserSetUp"></param>
    private void SetDashboardLightMenus(HRUserSetup.PayslipUserSetUp objUserSetUp)
    {
        try
        {
            int intPayrollUser = 0;
            string MenuKey = string.Empty;
            string Menu_Title = string.Empty;
            string Menu_Short_Msg = string.Empty;
            string Menu_Asp = string.Empty;
            string Menu_Ico = string.Empty;
            string MOrder = string.Empty;
            string MUrl = string.Empty;
            MenuItem mnuHrDynamic = null;

            mnuPinToDash.Items.Clear();

            #region Search Dashboard Light Menu Authorised to that Employee


            // The authorised menu list depends entirely on session values: provider, module key,
            // user type, base URL and payroll user.
            HRLeave.HRMenu objHRMenu = new HRLeave.HRMenu(Convert.ToString(Session["Provider"]));

            objHRMenu.UserKey = Convert.ToString(Session["ModuleKey"]);
            // Convert.ToInt32 returns 0 for a null session value, so a missing key is treated as
            // 0.
            intPayrollUser = Convert.ToInt32(Session["PayrollUser"]);

            dtDashboardLightMenus = objHRMenu.DashboardLightMenu(General.GetCurrentEmp(), Convert.ToString(Session["UserType"]), Convert.ToString(Session["AppBaseUrl"]), intPayrollUser);

            #endregion
            #region Fill Dyanamic HR Menu
            // A null table throws here and is handled by the catch, which redirects to the error
            // page.
            for (int i = 0; i < dtDashboardLightMenus.Rows.Count; i++)
            {
                MenuKey = string.Empty;
                Menu_Title = string.Empty;
                Menu_Short_Msg = string.Empty;
                Menu_Asp = string.Empty;
                Menu_Ico = string.Empty;
                MOrder = string.Empty;
                MUrl = string.Empty;

                MenuKey = Convert.ToString(dtDashboardLightMenus.Rows[i]["SrId"]);
                Menu_Title = Convert.ToString(dtDashboardLightMenus.Rows[i]["Menu_Title"]);
                Menu_Short_Msg = Convert.ToString(dtDashboardLightMenus.Rows[i]["Menu_Short_Msg"]);
                Menu_Asp = Convert.ToString(dtDashboardLightMenus.Rows[i]["Menu_Asp"]);
                MOrder = Convert.ToString(dtDashboardLightMenus.Rows[i]["Menu_Order"]);


                Menu_Ico = Convert.ToString(dtDashboardLightMenus.Rows[i]["Menu_Ico"]);

                // Appends the menu order as a query parameter, using "&" if the page already has a
                // query string. For example, "Leave.aspx" with order 3 becomes
                // "Leave.aspx?mnusr=menu__3", and "Leave.aspx?t=1" becomes
                // "Leave.aspx?t=1&mnusr=menu__3".
                MUrl = Menu_Asp + (Menu_Asp.Contains("?") ? "&" : "?") + "mnusr=menu__" + MOrder;

                // Arguments are text, value, image URL and navigate URL, so the short message is
                // the visible text and SrId is the item value.
                mnuHrDynamic = new MenuItem(Menu_Short_Msg, MenuKey, "", MUrl);
                mnuHrDynamic.ToolTip = Menu_Short_Msg;
                mnuPinToDash.Items.Add(mnuHrDynamic);
            }
            #endregion HR Menu


        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Save Mark In Mark Out
    /// </summary>
    /// <param name="MarkType"></param>
    /// <returns></returns>
    private bool SaveMarkIn_MarkOut(string MarkType)
    {
        try
        {
            // A fresh request object is created per save, and its fields are set below before
            // SaveSwipeRequest.
            objSwipe = new SpineAttendance.SwipeRequest();
            objSwipe.EmpCode = General.GetCurrentEmp();
            objSwipe.App_date = DateTime.Now.Date;
            objSwipe.FromDate = DateTime.Now.Date;
            objSwipe.InOutMode = MarkType;

            if (MarkType == "I")
            {
                // Seconds are dropped, so 09:41:37 is stored as 09:41:00; only the field matching
                // MarkType is set.
                objSwipe.InTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
            }
            else if (MarkType == "O")
            {
                objSwipe.OutTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
            }

            objSwipe.Remark = string.Empty;
            objSwipe.AppStatus = string.Empty;
            objSwipe.IsEditable = string.Empty;
            objSwipe.FinalApproverEmpCode = 0;
            objSwipe.Appr_Remark = string.Empty;
            objSwipe.Appr_Date = null;
            objSwipe.SwipeReqType = 0;

            //Add Swipe Category save in all case of Swipe from Dashboard light..
            objSwipe.SwipeReqCatId = Convert.ToInt32(drpSwipeCategory.SelectedValue);
            // Requires a non-empty category, because Convert.ToInt32("") throws; the click
            // handlers check for this first, and any throw here falls to the catch and returns
            // false.
            objSwipe.SwipeCategoryUserAttenType = objSwipe.GetSwipeCategoryUserAttenType(Convert.ToInt32(drpSwipeCategory.SelectedValue));

            objSwipe.Transno = 0;

            objSwipe.SwipeEntryFromDashBoardLight = true;
            // Records the client address that made the dashboard entry.
            objSwipe.DashboardLightIPAddress = Request.UserHostAddress;
            if (objSwipe.SaveSwipeRequest(false, false))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (Exception)
        {
            // Any exception during the save is reported as a plain failure, shown as "Attendance
            // Not Marked", rather than sending the user to the error page.
            return false;
        }
    }

    #region Button Event handler
    /// <summary>
    /// Save Mark In
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnMarkIn_Click(object sender, EventArgs e)
    {
        // A postback naming this button does nothing when the settings left it hidden.
        if (!btnMarkIn.Visible)
        {
            return;
        }

        if (drpSwipeCategory.SelectedValue == "")
        {
            lblMsg.Text = "Please select category.";
            return;
        }

        // Re-reads the setting from the user setup at click time instead of relying on the hidden
        // field sent back by the browser.
        if (IsConsMarkInOut())
        {
            objSwipe = new SpineAttendance.SwipeRequest();
            // A last status of "I" means the employee is already marked in, so a second mark-in is
            // refused.
            if (objSwipe.CheckMarkIn_OutStatusWithFlag(General.GetCurrentEmp()) == "I")
            {
                lblMsg.Text = "Mark In is not allowed before Mark Out";
                return;
            }

        }

        if (SaveMarkIn_MarkOut("I") == true)
        {
            lblMsg.Text = " Your Attendance is  Marked In ";
            btnMarkIn.Enabled = false;
            // The hidden field set during settings decides whether a successful save logs the user
            // off or goes to the start page.
            if (hdnLogoutAfterAttendance.Value == "Y")
            {
                Response.Redirect("~/LogOff.aspx");
            }
            else
            {
                Response.Redirect("~/start_new.aspx");
            }

        }
        else
        {
            lblErrMsg.Text = "Attendance Not Marked";
        }

    }

    /// <summary>
    /// Save Mark Out
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnMarkOut_Click(object sender, EventArgs e)
    {
        // Same guard as Mark In: a postback naming a hidden button is ignored.
        if (!btnMarkOut.Visible)
        {
            return;
        }

        if (drpSwipeCategory.SelectedValue == "")
        {
            lblMsg.Text = "Please select category.";
            return;
        }
        if (IsConsMarkInOut())
        {
            objSwipe = new SpineAttendance.SwipeRequest();
            // A last status of "O" means the employee is already marked out, so a second mark-out
            // is refused.
            if (objSwipe.CheckMarkIn_OutStatusWithFlag(General.GetCurrentEmp()) == "O")
            {
                lblMsg.Text = "Mark out is not allowed before Mark in";
                return;
            }
        }
        if (SaveMarkIn_MarkOut("O") == true)
        {
            lblMsg.Text = " Your Attendance is  Marked Out";
            if (hdnLogoutAfterAttendance.Value == "Y")
            {
                Response.Redirect("~/LogOff.aspx");
            }
            else
            {
                Response.Redirect("~/start_new.aspx");
            }
        }
        else
        {
            lblErrMsg.Text = "Attendance Not Marked";
        }
    }

    /// <summary>
    /// Reads the consecutive mark in/out mode from the user setup.
    /// </summary>
    private bool IsConsMarkInOut()
    {
        // A new instance is used because the objUserSetUp field is only populated on first load
        // and is null on postbacks.
        HRUserSetup.PayslipUserSetUp userSetUp = new HRUserSetup.PayslipUserSetUp();
        userSetUp.GetDashboardLightSettings();
        return Convert.ToString(userSetUp.ConsMarkInOut) == "Y";
    }

    /// <summary>
    ///For enabling the MarkIn button when Employee's attendance is not Marked Out...
    /// </summary>
    private void CheckMarkIn_MarkOutStatus()
    {
        try
        {
            objSwipe = new SpineAttendance.SwipeRequest();
            // When consecutive mode is off, Mark Out is enabled here and Mark In keeps its markup
            // state.
            btnMarkOut.Enabled = true;
            if (hdnConsMarkInOut.Value == "Y")
            {
                // "I" enables only Mark Out; any other status, including none, enables only Mark
                // In, so the two buttons alternate.
                if (objSwipe.CheckMarkIn_OutStatusWithFlag(General.GetCurrentEmp()) == "I")
                {
                    btnMarkIn.Enabled = false;
                    btnMarkOut.Enabled = true;
                    btnMarkIn.ToolTip = "Mark In is not allowed before Mark Out";
                    btnMarkOut.ToolTip = "";
                }
                else
                {
                    btnMarkIn.Enabled = true;
                    btnMarkOut.Enabled = false;
                    btnMarkOut.ToolTip = "Mark out is not allowed before Mark in";
                    btnMarkIn.ToolTip = "";
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Go to HR Portal
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkGoToDashBoard_Click(object sender, EventArgs e)
    {
        // Leaves the light dashboard for the full start page.
        Response.Redirect("~/start_new.aspx");
    }

    protected void lnkLogout_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/LogOff.aspx");
    }

    #endregion

    /// <summary>
    /// To Be Use when user wants to Implement ASP Page PIN at DashBoard Light
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void mnuPinToDash_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Shows the clicked item's text and URL in the error label.
        lblErrMsg.Text = e.Item.Text + e.Item.NavigateUrl;
    }


}
