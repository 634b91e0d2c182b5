/*
 * Builds the shared page frame around every content page that uses this master: the menu, user
 * photo, client logo, version label, social links, translated labels and various hidden fields
 * that client script reads. On the first request, Page_Load reads almost everything from Session,
 * which acts as the shared state between this master, the HR library classes and later requests.
 * Values that are costly to build are computed once and cached in Session: the menu HTML,
 * available menu and dashboard lists, social media handles and the process-mode restriction list.
 * ProcessModePageAccess and its older list-of-strings counterpart turn the process-mode setup into
 * a list of restricted pages. EmpMoodMeter fills the mood prompt and asks the browser to refresh
 * the mood link.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRLeave;
using System.Text;
using System.Linq;
using BridaFen;
using HRUserSetup;
using Microsoft.VisualBasic;

public partial class MasterPg : System.Web.UI.MasterPage
{
    #region Protected Methods

    /// <summary>
    /// Runs the first-load setup only when the request is not a postback; postbacks only
    /// re-register the menu highlight script. The mood-meter visibility at the end runs on both
    /// kinds of request unless an earlier return or redirect stops the method.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // strAvailableMenueList is passed by ref to the menu builder, which fills it with the
        // menus the user may open.
        string strMenuListJQuery, strAvailableMenueList;
        strMenuListJQuery = strAvailableMenueList = "";

        if (!IsPostBack)
        {
            // A pending web upgrade sends the user to the log-off page; Response.Redirect with its
            // default arguments ends the response, so nothing below runs.
            if (Convert.ToString(Session["IsWebupgrade"]) == "Y")
            {
                Response.Redirect("~/LogOff.aspx");
            }

            // These three values are set for every first request, even without a logged-in
            // provider, so the footer year and grid size always render.
            hdnSettingsColor.Value = SpineWorkFlow.WebUpgrade.hrms_UpgradeColor;
            hdnGridPageSize.Value = Convert.ToString(General.GridPageSize);
            lblYear.Text = Convert.ToString(System.DateTime.Now.Year);

            // Everything user-specific below depends on a provider being in the session; with an
            // empty or missing value the menu, logo, photo and statistics steps are all skipped.
            if (Convert.ToString(Session["Provider"]) != "")
            {
                #region "Session Time Out"

                try
                {
                    // Reads the session timeout from Web.config so client script can warn before
                    // the session ends.
                    System.Configuration.Configuration config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~/Web.config");
                    System.Web.Configuration.SessionStateSection sessionState =
                                (System.Web.Configuration.SessionStateSection)config.GetSection("system.web/sessionState");
                    // The cast applies to TotalMinutes before the multiplication, giving
                    // milliseconds: a 20-minute timeout becomes 20 * 1000 * 60 = 1,200,000.
                    int timeout = (int)sessionState.Timeout.TotalMinutes * 1000 * 60;
                    hdnSessTime.Value = Convert.ToString(timeout);

                    System.Web.Configuration.AuthenticationSection authentication = (System.Web.Configuration.AuthenticationSection)config.GetSection("system.web/authentication");
                    authentication.Forms.Timeout = sessionState.Timeout;
                }
                catch (Exception ex)
                {
                    // Any failure opening or reading the configuration falls back to a fixed value
                    // of 20 instead of stopping the page.
                    hdnSessTime.Value = Convert.ToString(20);
                }

                #endregion

                hdnNewFeatureNoti.Value = Convert.ToString(Session["NewFeatureNoti"]).Trim();

                System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
                System.Configuration.AppSettingsSection appSettings = (System.Configuration.AppSettingsSection)rootWebConfig1.GetSection("appSettings");

                // objMenu is built from the session provider and keyed by the module key; it is
                // reused below for both the menu HTML and the dashboard link list.
                HRMenu objMenu = new HRMenu(Convert.ToString(Session["Provider"]));
                objMenu.UserKey = Convert.ToString(Session["ModuleKey"]);
                lblVer.Text = Session["dtType"] + " - " + Convert.ToString(Session["WebVer"]);
                hdnWebVer.Value = Convert.ToString(Session["WebVer"]).Trim();

                #region "Domain Settings"

                // The application base URL is taken by lowercasing the current absolute URI and
                // cutting out the landing-page name, so for a URI ending in /start_new.aspx
                // everything before that suffix is kept. Only these three landing pages refresh
                // Session["AppBaseUrl"]; all other pages reuse the value stored earlier, and
                // hdnDomain stays empty if none was stored.
                if (Request.Url.AbsoluteUri.ToLower().Contains("/start_new.aspx"))
                {
                    hdnDomain.Value = Request.Url.AbsoluteUri.ToLower().Replace("/start_new.aspx", "");
                    Session["AppBaseUrl"] = hdnDomain.Value;
                }
                else if (Request.Url.AbsoluteUri.ToLower().Contains("/dashboardlight.aspx"))
                {
                    hdnDomain.Value = Request.Url.AbsoluteUri.ToLower().Replace("/dashboardlight.aspx", "");
                    Session["AppBaseUrl"] = hdnDomain.Value;
                }
                else if (Request.Url.AbsoluteUri.ToLower().Contains("/pmcaresfund.aspx"))
                {
                    hdnDomain.Value = Request.Url.AbsoluteUri.ToLower().Replace("/pmcaresfund.aspx", "");
                    Session["AppBaseUrl"] = hdnDomain.Value;
                }
                else
                {
                    if (Convert.ToString(Session["AppBaseUrl"]) != "")
                    {
                        hdnDomain.Value = Convert.ToString(Session["AppBaseUrl"]);
                    }
                }

                #endregion

                int iPayrollUser = 0;
                // Convert.ToInt32 turns a missing session value into 0; the hidden field goes
                // through Conversion.Val, which also yields 0 for text that does not start with a
                // number, so "1" gives "1" and an empty value gives "0".
                iPayrollUser = Convert.ToInt32(Session["PayrollUser"]);
                hdnPayrollUser.Value = Convert.ToString(Conversion.Val(Session["PayrollUser"]));

                // A value of "0" selects the jQuery menu rendered into Literal1; any other value,
                // including a missing one, selects the server-side Menu1 control.
                if (Convert.ToString(Session["OldBrowserView"]) == Convert.ToString(0))
                {
                    // The menu HTML is rebuilt only when no cached menu state or menu list exists;
                    // otherwise the cached markup from Session["CurrentMenuState"] is reused to
                    // avoid rebuilding it on every page.
                    if (Convert.ToString(Session["CurrentMenuState"]) == "" || Convert.ToString(Session["MenuList"]).Trim() == "")
                    {
                        Literal1.Text = objMenu.NewMenuListJQueryV502(General.GetCurrentEmp(), Convert.ToString(Session["UserType"]), hdnDomain.Value, ref strAvailableMenueList, iPayrollUser);
                        // PassThrough writes the menu markup as-is, without HTML encoding, so it
                        // renders as real elements.
                        Literal1.Mode = System.Web.UI.WebControls.LiteralMode.PassThrough;

                        Session["AvailableMenueList"] = strAvailableMenueList;

                        // The process-mode restriction list is rebuilt together with the menu, so
                        // it is refreshed whenever the menu is regenerated.
                        ProcessModePageAccess();
                    }
                    else
                    {
                        Literal1.Text = Convert.ToString(Session["CurrentMenuState"]);
                        Literal1.Mode = System.Web.UI.WebControls.LiteralMode.PassThrough;

                        // Clearing hdnCurrentMenu and registering addMySelClass lets client script
                        // mark the current item in the reused menu markup.
                        hdnCurrentMenu.Value = "";
                        Page.ClientScript.RegisterStartupScript(GetType(), "addMyClass", "addMySelClass();", true);

                        // When the menu is reused, the restriction list is rebuilt only if the
                        // process-mode check flag is present in the session.
                        if (Session["ProcessModeSettingCheck"] != null)
                        {
                            if (Session["ProcessModeSettingCheck"] == "Y")
                            {
                                ProcessModePageAccess();
                            }
                        }
                    }

                    // The server-side menus are hidden because the jQuery menu in Literal1
                    // replaces them.
                    Menu1.Visible = false;
                    MenuHome.Visible = false;
                }
                else
                {
                    string strMenuList = "";
                    strMenuList = Convert.ToString(Session["Provider"]);

                    if (strMenuList != "")
                    {
                        strMenuList = "";
                        // The server-side menu uses Session["UserKey"] and the current employee
                        // code, while objMenu above uses the module key.
                        HRMenu menu = new HRMenu(Convert.ToString(Session["Provider"]));
                        menu.UserKey = Session["UserKey"].ToString();
                        menu.Empcode = General.GetCurrentEmp();
                        menu.DisplayMenu(ref Menu1, "", Convert.ToString(Session["UserType"]), false, ref strMenuList, "", iPayrollUser);

                        // The jQuery literal and its log-out menu are hidden here because Menu1 is
                        // used instead.
                        Literal1.Visible = false;
                        logOutMenu.Visible = false;
                    }
                }

                try
                {
                    // Dashboard links are built once per session using the extra true argument. A
                    // failure is swallowed and leaves the session value empty, so the build is
                    // tried again on the next first load.
                    if (Convert.ToString(Session["AvailableDashboardLinks"]).Trim() == string.Empty)
                    {
                        Session["AvailableDashboardLinks"] = objMenu.NewMenuListJQueryV502(General.GetCurrentEmp(),
                                            Convert.ToString(Session["UserType"]), hdnDomain.Value,
                                            ref strAvailableMenueList, iPayrollUser, true);
                    }
                }
                catch (Exception ex)
                { }

                try
                {
                    // When the current page fails the process-mode access check, Page_Load returns
                    // at once. The logo, photo, language, social links, support label and
                    // mood-meter steps below are then all skipped for this request.
                    if (!General.ValidateProcessModePageAccess(this.Request.AppRelativeCurrentExecutionFilePath, this.Request.Url.Query)) return;

                    ESSDataFilter objFil = new ESSDataFilter(Convert.ToString(Session["Provider"]));
                    StringBuilder sbPagename = new StringBuilder();
                    // The statistics page name depends on depth: "~/Default.aspx" splits into two
                    // parts and is logged as "Default.aspx", while "~/Leave/LeaveList.aspx" splits
                    // into three and is logged with its full app-relative path. The query string
                    // is appended in both cases.
                    string[] pgSplit = this.Request.AppRelativeCurrentExecutionFilePath.Split('/');
                    if (pgSplit.Length == 2)
                    {
                        sbPagename.Append(pgSplit[1]);
                    }
                    else if (pgSplit.Length > 2)
                    {
                        sbPagename.Append(this.Request.AppRelativeCurrentExecutionFilePath);
                    }
                    sbPagename.Append(this.Request.Url.Query);

                    // For payroll users the employee code is negated, so code 15 is saved as -15
                    // and the fourth argument is the string "-15"; other users pass the HOD code
                    // instead.
                    if (Convert.ToString(Session["PayrollUser"]) == "1")
                    {
                        objFil.SaveWebStats(Convert.ToInt32(Session["Empcode"]) * (-1), sbPagename.ToString(), "", Convert.ToString(Convert.ToInt32(Session["Empcode"]) * (-1)));
                    }
                    else
                    {
                        objFil.SaveWebStats(Convert.ToInt32(Session["Empcode"]), sbPagename.ToString(), "", Convert.ToString(Session["HodEmpCode"]));
                    }
                }
                catch (System.Threading.ThreadAbortException thEx) { }
                catch (Exception Ex) { }

                if (Session["HomePageProviderLogoPath"] != "")
                {
                    // The client logo is set only after a base URL is known, because hdnDomain is
                    // empty when no base URL has been stored.
                    if (hdnDomain.Value != "")
                    {
                        imgClientTop.ImageUrl = General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]));
                    }
                }
                else
                {
                }

                if (Convert.ToString(Session["PayrollUser"]) == "1")
                {
                    // Payroll users get the "uImg" CSS class on their photo.
                    empphoto.CssClass = "uImg";
                }
                if (Convert.ToString(Session["EmpPhoto"]) != "")
                {
                    try
                    {
                        // The employee photo is shown only when its file exists under the photo
                        // folder; a missing file, an empty photo name or any exception while
                        // checking falls back to the default photo.
                        if (General.CheckFileExists(General.GetUserDataPath(MasterEmpPhoto_DocPath, Convert.ToString(Session["EmpPhoto"]))))
                        {
                            empphoto.ImageUrl = General.GetImagePath(MasterEmpPhoto_DocPath, Convert.ToString(Session["EmpPhoto"]));
                        }
                        else
                        {
                            empphoto.ImageUrl = General.GetImagePath(MasterEmpPhotoDefault_DocPath);
                        }

                    }
                    catch (Exception ex)
                    {
                        empphoto.ImageUrl = General.GetImagePath(MasterEmpPhotoDefault_DocPath);
                    }
                }
                else
                {
                    empphoto.ImageUrl = General.GetImagePath(MasterEmpPhotoDefault_DocPath);

                }
                // The second photo control always mirrors whatever image the first one ended up
                // with.
                empphoto2.ImageUrl = empphoto.ImageUrl;
            }

            #region "Universal Language"

            //universal language
            System.Text.StringBuilder sbControlList = new System.Text.StringBuilder();
            hdncontrolList.Value = "";
            Label lblLang = null;
            // Label translation runs only when the query string carries "mnusr".
            if (Request.QueryString.Count > 0)
            {
                string rawUrl = Request.QueryString["mnusr"];
                if (rawUrl != null)
                {
                    // The value is split on "__" with empty parts removed, and the second part is
                    // used as the numeric id passed to the label lookup. For example "abc__42"
                    // gives 42; a value with no second part throws inside the try below and is
                    // ignored.
                    string[] sArgs = rawUrl.Split(new string[] { "__" }, StringSplitOptions.RemoveEmptyEntries);
                    {
                        // Location 1 keeps the labels as designed; every other location gets
                        // translated labels.
                        if (Convert.ToInt32(Session["LocId"]) != 1)
                        {
                            try
                            {
                                DataSet dsL2 = General.ChangeLabelLanguage(Convert.ToInt32(sArgs[1]), Convert.ToInt32(Convert.ToString(Session["LocId"]).Replace("#", "")));
                                // Only Label controls inside the body placeholder are translated;
                                // other control types and labels outside it keep their text.
                                var ctrls = BodyContentPlaceHolder.GetAllControls().OfType<System.Web.UI.WebControls.Label>().ToList();
                                foreach (System.Web.UI.WebControls.Label lbl in ctrls)
                                {
                                    if (lbl.ID != null && dsL2 != null)
                                    {
                                        // Each label is matched by its trimmed, lowercased ID
                                        // against the LabelName column, and the first matching
                                        // row's UserLabelName becomes its text. Labels with no
                                        // matching row keep their design-time text.
                                        dsL2.Tables[0].DefaultView.RowFilter = "LabelName='" + lbl.ID.Trim().ToLower() + "'";
                                        if (dsL2.Tables[0].DefaultView.Count > 0)
                                        {
                                            lbl.Text = Convert.ToString(dsL2.Tables[0].DefaultView[0]["UserLabelName"]);
                                        }
                                    }
                                }

                            }
                            catch (Exception ex) { }
                        }

                    }
                }
            }

            #endregion

          

            // Runs on every first load whether or not a provider is in the session; the handles
            // themselves are fetched only once per session.
            getSocialMediaHandles();

            SpineEssData.SpineEssData spineEss = new SpineEssData.SpineEssData();
            spineEss.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            // The support label is filled only when the ESS key check returns a non-blank partner
            // note.
            if (spineEss.PartnerNote.Trim() != "")
            {
                lblSupportKey.Text = "Support By : " + spineEss.PartnerNote;
                lblSupportKey.ToolTip = spineEss.PartnerNote;
            }
        }
        else
        {
            if (Convert.ToString(Session["OldBrowserView"]) == Convert.ToString(0))
            {
                // On a postback the menu markup is restored by view state, so only the highlight
                // script needs to be registered again.
                if (Session["CurrentMenuState"] != "")
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "addMyClass", "addMySelClass();", true);
                }
            }
        }

        // The mood-meter menu item is visible only on the start page and hidden on every other
        // page.
        if (Request.Url.AbsoluteUri.ToLower().Contains("start_new.aspx"))
        {
            liMoodoMeter.Style.Add("display", "block");
        }
        else
        {
            liMoodoMeter.Style.Add("display", "none");
        }


    }

    /// <summary>
    /// Relative folder and default image used by the photo lookup in Page_Load; they are passed to
    /// General's path helpers instead of being used as URLs directly.
    /// </summary>
    private string MasterEmpPhoto_DocPath = "/EmpPhotoes";
    private string MasterEmpPhotoDefault_DocPath = "/EmpPhotoes/EmpPhoto.jpg";

    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        //theme
        Page.Theme = General.LoadTheme();
    }


    #endregion

    /// <summary>
    /// Builds the restriction list as plain page paths. Here only the HR process-mode flag is
    /// checked, and query-string variants are encoded at run time with General.EncodeData.
    /// </summary>
    private void ProcessModePageAccessOLD()
    {
        try
        {
            // The session keys are cleared first, so a list left from an earlier call does not
            // survive when process mode is off, out of range or fails.
            Session["ProcessModePageRestrictList"] = null;
            Session["ProcessModeFromDate"] = null;
            Session["ProcessModeToDate"] = null;
            Session["ProcessModeSettingCheck"] = null;

            WebSetUp hrmsSetting = new WebSetUp(Convert.ToString(this.Session["Provider"]));
            hrmsSetting.GetProcessModeSetup();

            // Both the from date and the to date must be non-blank; otherwise the keys stay null.
            if (hrmsSetting.WFProcessMode == "Y" && hrmsSetting.WFProcessModeFromDate.Trim() != string.Empty && hrmsSetting.WFProcessModeToDate.Trim() != string.Empty)
            {
                List<string> sAccessList = new List<string>();
                Session["ProcessModeFromDate"] = hrmsSetting.WFProcessModeFromDate;
                Session["ProcessModeToDate"] = hrmsSetting.WFProcessModeToDate;

                DateTime ctrlDate = DateTime.Now.Date;
                // Convert.ToDateTime parses with the current culture; text it cannot parse throws,
                // and the catch below resets the keys.
                DateTime fromDate = Convert.ToDateTime(hrmsSetting.WFProcessModeFromDate.Trim());
                DateTime toDate = Convert.ToDateTime(hrmsSetting.WFProcessModeToDate.Trim());
                // Both bounds are inclusive, so a today equal to either the from date or the to
                // date counts as inside the window.
                if (ctrlDate >= fromDate && ctrlDate <= toDate)
                {
                    if (hrmsSetting.WFProcessMode_AppraisalTarget == 1)
                    {
                        sAccessList.Add("~/PMS/AppraisalTarget.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_Attendance == 1)
                    {
                        sAccessList.Add("~/Atten/AttenMuster.aspx");
                        sAccessList.Add("~/Atten/DailyAttenTemp.aspx");
                        sAccessList.Add("~/Atten/AttendanceMuster.aspx");
                        sAccessList.Add("~/Atten/UploadData.aspx");
                        sAccessList.Add("~/Atten/ReCalcAtten.aspx");
                        sAccessList.Add("~/Atten/CalculateEffectiveHours.aspx");
                        sAccessList.Add("~/Atten/UnlockDeleteAttenData.aspx");
                        sAccessList.Add("~/Atten/AttendanceUtility.aspx");
                        sAccessList.Add("~/Atten/DailyAttenEntryMonthly.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_ConfirmationRequest == 1)
                    {
                        sAccessList.Add("~/ConfirmationReq.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_ExitClearance == 1)
                    {
                        sAccessList.Add("~/MISHR/ExitReq.aspx");
                        sAccessList.Add("~/MISHR/ResignRequestAdminList.aspx");
                        sAccessList.Add("~/MISHR/ResignRequestHRList.aspx");
                    }
                    // ExitRoute adds the same three pages as ExitClearance, so the list holds
                    // those pages twice when both flags are 1.
                    if (hrmsSetting.WFProcessMode_ExitRoute == 1)
                    {
                        sAccessList.Add("~/MISHR/ExitReq.aspx");
                        sAccessList.Add("~/MISHR/ResignRequestAdminList.aspx");
                        sAccessList.Add("~/MISHR/ResignRequestHRList.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_Expense == 1)
                    {
                        sAccessList.Add("~/Expense/TEList.aspx");
                        sAccessList.Add("~/Expense/TEApproveList.aspx");
                        sAccessList.Add("~/Expense/TravelExpensePayment.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_FlexiBasket == 1)
                    {
                        sAccessList.Add("~/Reim/FlexiBasketList.aspx");
                    }
                    // These flags are read but add no pages.
                    if (hrmsSetting.WFProcessMode_HODLogin == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_LeaveApplication == 1)
                    {
                        sAccessList.Add("~/Leave/ApproveList.aspx");
                        sAccessList.Add("~/Leave/ODApproveList.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_LeaveEncashment == 1)
                    {
                        // Each variant of the adjustment page differs only in its encoded query
                        // arguments, so a separate entry is kept per combination.
                        sAccessList.Add("~/Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Encashment"));
                        sAccessList.Add("~/Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("hr") + "&Mode=" + General.EncodeData("Entry"));
                        sAccessList.Add("~/Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("hod") + "&Mode=" + General.EncodeData("Entry"));
                        sAccessList.Add("~/Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("hod") + "&Mode=" + General.EncodeData("Approve"));
                    }
                    if (hrmsSetting.WFProcessMode_LoanAdjustment == 1)
                    {
                        sAccessList.Add("~/Training/LoanAdjustment.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_MISHR == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_OTApproval == 1)
                    {
                        sAccessList.Add("~/Atten/OTApr/OTApprovalHR.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_PMS == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_QueryHR == 1)
                    {
                        sAccessList.Add("~/QueryToHRNew.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_Recruitment == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_Reimbursement == 1)
                    {
                        sAccessList.Add("~/Reim/ReimVouchList.aspx");
                        sAccessList.Add("~/Reim/ReimVoucherAdminList.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_RequestDesk == 1)
                    {
                        sAccessList.Add("~/QryDesk/QueryRequestList.aspx");
                        sAccessList.Add("~/QryDesk/QueryApproveList.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_SwipeRequest == 1)
                    {
                        sAccessList.Add("~/Atten/SwipeApproveList.aspx");
                        sAccessList.Add("~/Atten/InoutSwipe.aspx");
                        sAccessList.Add("~/Atten/ShiftChangeRequest.aspx?reqfr=" + General.EncodeData("hod"));
                    }
                    if (hrmsSetting.WFProcessMode_TimeSheet == 1)
                    {
                        sAccessList.Add("~/Atten/TimeSheet/TSList.aspx");
                        sAccessList.Add("~/Atten/TimeSheet/TSApproveList.aspx");
                        sAccessList.Add("~/Atten/Timesheet/TsUnlock.aspx");
                    }
                    if (hrmsSetting.WFProcessMode_Training == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_TravelDesk == 1)
                    {
                        sAccessList.Add("~/TravelDesk/TRList.aspx");
                        sAccessList.Add("~/TravelDesk/TRApproveList.aspx");
                        sAccessList.Add("~/TravelDesk/AddTicketInfo.aspx");
                    }

                    // An empty list is never stored, so with no flags set the session key stays
                    // null rather than holding an empty list.
                    if (sAccessList.Count > 0)
                    {
                        // Every entry, including the encoded query parts, is stored lowercase.
                        sAccessList = sAccessList.ConvertAll(p => p.ToLower());
                        Session["ProcessModePageRestrictList"] = sAccessList;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Session["ProcessModePageRestrictList"] = null;
            Session["ProcessModeFromDate"] = null;
            Session["ProcessModeToDate"] = null;
        }
    }

    /// <summary>
    /// Builds the restriction list as pairs of page path and query fragment; an empty value marks
    /// entries that have no query qualifier. Unlike the older routine, it also honours the employee
    /// process-mode flag and stores the query fragments as literal, already-encoded text.
    /// </summary>
    private void ProcessModePageAccess()
    {
        try
        {
            Session["ProcessModePageRestrictList"] = null;
            Session["ProcessModeFromDate"] = null;
            Session["ProcessModeToDate"] = null;
            // The check flag is cleared here and is not set again anywhere in this routine.
            Session["ProcessModeSettingCheck"] = null;

            WebSetUp hrmsSetting = new WebSetUp(Convert.ToString(this.Session["Provider"]));
            hrmsSetting.GetProcessModeSetup();

            // Process mode is active when either the HR flag or the employee flag is "Y", and both
            // dates are non-blank.
            if ((hrmsSetting.WFProcessMode == "Y" || hrmsSetting.WFProcessModeEmp == "Y")
                && hrmsSetting.WFProcessModeFromDate.Trim() != string.Empty && hrmsSetting.WFProcessModeToDate.Trim() != string.Empty)
            {
                // A list of pairs is used instead of a dictionary because the same page appears
                // several times with different query fragments.
                List<KeyValuePair<string, string>> sAccessList = new List<KeyValuePair<string, string>>();
                Session["ProcessModeFromDate"] = hrmsSetting.WFProcessModeFromDate;
                Session["ProcessModeToDate"] = hrmsSetting.WFProcessModeToDate;

                DateTime ctrlDate = DateTime.Now.Date;
                DateTime fromDate = Convert.ToDateTime(hrmsSetting.WFProcessModeFromDate.Trim());
                DateTime toDate = Convert.ToDateTime(hrmsSetting.WFProcessModeToDate.Trim());
                // Same inclusive window as the older routine: today must fall on or between the
                // two parsed dates.
                if (ctrlDate >= fromDate && ctrlDate <= toDate)
                {
                    if (hrmsSetting.WFProcessMode_AppraisalTarget == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/PMS/AppraisalTarget.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_Attendance == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/AttenMuster.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/DailyAttenTemp.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/AttendanceMuster.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/UploadData.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/ReCalcAtten.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/CalculateEffectiveHours.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/UnlockDeleteAttenData.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/AttendanceUtility.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/DailyAttenEntryMonthly.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_ConfirmationRequest == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/ConfirmationReq.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_ExitClearance == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ExitReq.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ResignRequestAdminList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ResignRequestHRList.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_ExitRoute == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ExitReq.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ResignRequestAdminList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/MISHR/ResignRequestHRList.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_Expense == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Expense/TEList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Expense/TEApproveList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Expense/TravelExpensePayment.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_FlexiBasket == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Reim/FlexiBasketList.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_HODLogin == 1)
                    {
                    }
                    // Employee-mode pages are the request and list pages; HR-mode pages are the
                    // approval lists. EmpLeaveApp is added by both branches, so it appears twice
                    // when both flags are "Y".
                    if (hrmsSetting.WFProcessMode_LeaveApplication == 1)
                    {
                        if (hrmsSetting.WFProcessModeEmp == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/LeaveList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/LeaveCancelList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/OutdoorDutyList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/EmpLeaveApp.aspx", ""));
                        }
                        if (hrmsSetting.WFProcessMode == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/ApproveList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/ODApproveList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/EmpLeaveApp.aspx", ""));
                        }
                    }
                    if (hrmsSetting.WFProcessMode_LeaveEncashment == 1)
                    {
                        if (hrmsSetting.WFProcessModeEmp == "Y")
                        {
                            // The query fragments are stored exactly as written and are not
                            // encoded at run time.
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/LeaveAdjustment.aspx", "userType=Nlcg==VX&Type=5jYXNobWVudA==RW"));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/LeaveAdjustment.aspx", "userType=Nlcg==VX&Type=RqdXN0bWVudA==QW&CallFor=1wZW&Mode=50cnk=RW"));
                        }
                        if (hrmsSetting.WFProcessMode == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Leave/LeaveAdjustment.aspx", "userType=RtaW4=QW"));
                        }
                    }
                    if (hrmsSetting.WFProcessMode_LoanAdjustment == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Training/LoanAdjustment.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_MISHR == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_OTApproval == 1)
                    {
                        if (hrmsSetting.WFProcessModeEmp == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/OTApr/OtEntryEmp.aspx", ""));
                        }
                        if (hrmsSetting.WFProcessMode == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/OTApr/OTEntry.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/OTApr/OTApprovalHR.aspx", ""));
                        }
                    }
                    if (hrmsSetting.WFProcessMode_PMS == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_QueryHR == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/QueryToHRNew.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_Recruitment == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_Reimbursement == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Reim/ReimVouchList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Reim/ReimVoucherAdminList.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_RequestDesk == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/QryDesk/QueryRequestList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/QryDesk/QueryApproveList.aspx", ""));
                    }
                    // ShiftChangeRequest is listed once per mode, each time with a different reqfr
                    // fragment, so the employee and HR variants are restricted separately.
                    if (hrmsSetting.WFProcessMode_SwipeRequest == 1)
                    {
                        if (hrmsSetting.WFProcessModeEmp == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/AddSwipeRequest.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/SwipeRequestList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/ShiftChangeRequest.aspx", "reqfr=1wZW"));
                        }
                        if (hrmsSetting.WFProcessMode == "Y")
                        {
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/SwipeApproveList.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/InoutSwipe.aspx", ""));
                            sAccessList.Add(new KeyValuePair<string, string>("~/Atten/ShiftChangeRequest.aspx", "reqfr=9kaG"));
                        }
                    }
                    if (hrmsSetting.WFProcessMode_TimeSheet == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/TimeSheet/TSList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/TimeSheet/TSApproveList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/Atten/Timesheet/TsUnlock.aspx", ""));
                    }
                    if (hrmsSetting.WFProcessMode_Training == 1)
                    {
                    }
                    if (hrmsSetting.WFProcessMode_TravelDesk == 1)
                    {
                        sAccessList.Add(new KeyValuePair<string, string>("~/TravelDesk/TRList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/TravelDesk/TRApproveList.aspx", ""));
                        sAccessList.Add(new KeyValuePair<string, string>("~/TravelDesk/AddTicketInfo.aspx", ""));
                    }

                    // As in the older routine, an empty result leaves the key null; this list is
                    // not lowercased.
                    if (sAccessList.Count > 0)
                    {
                        Session["ProcessModePageRestrictList"] = sAccessList;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Session["ProcessModePageRestrictList"] = null;
            Session["ProcessModeFromDate"] = null;
            Session["ProcessModeToDate"] = null;
        }
    }

    /// <summary>
    /// Fills the social media links in the header. The handles and show flags are fetched only once
    /// per session and then read back from Session on later loads.
    /// </summary>
    private void getSocialMediaHandles()
    {
        // "isSMRetrived" is set to "1" after the first fetch; as long as it stays set, the
        // database is not queried again in the same session.
        if (Convert.ToString(Session["isSMRetrived"]) == string.Empty)
        {
            EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.EmpCode = General.GetCurrentEmp();
            objEmp.GetSocialMediaHandles();

            Session["isSMRetrived"] = "1";
            Session["fb_link"] = objEmp.fb_link;
            Session["li_link"] = objEmp.li_link;
            Session["tw_link"] = objEmp.tw_link;
            Session["ko_link"] = objEmp.ko_link;

            // The show flags come from the general web setup, which is read without a provider
            // argument, unlike the per-employee handles above.
            WebSetUp objWeb = new WebSetUp();
            objWeb.ReturnWebSetup();

            Session["Show_fb_link"] = Convert.ToString(objWeb.ShowLinkedIn ?? "");
            Session["Show_li_link"] = Convert.ToString(objWeb.ShowFacebook ?? "");
            Session["Show_tw_link"] = Convert.ToString(objWeb.ShowTwitter ?? "");
            Session["Show_ko_link"] = Convert.ToString(objWeb.ShowKoo ?? "");
        }

        hpLinkedin.Visible = Convert.ToString(Session["Show_fb_link"]) == "Y";
        hpFacebook.Visible = Convert.ToString(Session["Show_li_link"]) == "Y";
        hpTwitter.Visible = Convert.ToString(Session["Show_tw_link"]) == "Y";
        hpKoo.Visible = Convert.ToString(Session["Show_ko_link"]) == "Y";

        // The URL, icon and pointer cursor are set only for links with a non-blank handle; whether
        // each link is visible is decided separately by the show flags above.
        if (Convert.ToString(Session["fb_link"]).Trim() != string.Empty)
        {
            hpFacebook.NavigateUrl = Convert.ToString(Session["fb_link"]);
            hpFacebook.Target = "_blank";
            hpFacebook.Text = "<i class='fab fa-facebook-square fbColor'></i>";
            hpFacebook.Style.Add("cursor", "pointer");
        }
        if (Convert.ToString(Session["li_link"]).Trim() != string.Empty)
        {
            hpLinkedin.NavigateUrl = Convert.ToString(Session["li_link"]);
            hpLinkedin.Target = "_blank";
            hpLinkedin.Text = "<i class='fab fa-linkedin linkedinColor'></i>";
            hpLinkedin.Style.Add("cursor", "pointer");
        }
        if (Convert.ToString(Session["tw_link"]).Trim() != string.Empty)
        {
            hpTwitter.NavigateUrl = Convert.ToString(Session["tw_link"]);
            hpTwitter.Target = "_blank";
            hpTwitter.Text = "<i class='fab fa-twitter-square twitterColor'></i>";
            hpTwitter.Style.Add("cursor", "pointer");
        }
        if (Convert.ToString(Session["ko_link"]).Trim() != string.Empty)
        {
            hpKoo.NavigateUrl = Convert.ToString(Session["ko_link"]);
            hpKoo.Target = "_blank";
            // This link uses an image instead of the icon markup used by the other three links.
            imgKoo.ImageUrl = "~/images/Kuhu.png";
            hpKoo.Style.Add("cursor", "pointer");
        }

        // The common user-data indicator is shown only when the session flag is "Y".
        iEssDataPath.Visible = Convert.ToString(Session["UseCommonUserData"]) == "Y";
    }

    /// <summary>
    /// Reads today's mood for the current employee and sets hdnMoodMsg and hdnIsMoodAdded1 for
    /// client script. The ChangeMoodLink startup script is registered whether or not a mood was
    /// found.
    /// </summary>
    public void EmpMoodMeter()
    {
        DataTable dtMood = null;

        HomePageComp objHPage = new HomePageComp();
        objHPage.MoodEmpCode = General.GetCurrentEmp();
        dtMood = objHPage.GetEmpMoodVal(DateTime.Now.Date);

        // The prompt is the default message; it is replaced only when a mood row exists for today.
        hdnMoodMsg.Value = "How Is Your Mood?";
        string emoji = ""; string moodType;
        if (dtMood != null && dtMood.Rows.Count > 0)
        {
            // Only the first row is read. A mood type outside the five cases leaves emoji empty,
            // but the message and added flag are still set.
            moodType = Convert.ToString(dtMood.Rows[0]["MoodType"]);
            switch (moodType)
            {
                case "Worst":
                    emoji = "&#128545";
                    break;
                case "Bad":
                    emoji = "&#128542";
                    break;
                case "Average":
                    emoji = "&#128529";
                    break;
                case "Happy":
                    emoji = "&#128522";
                    break;
                case "Excellent":
                    emoji = "&#128516";
                    break;
            }
            hdnMoodMsg.Value = "<span>Your Mood for the day is " + emoji + "</span>";
            hdnIsMoodAdded1.Value = "1";
        }

        // ScriptManager.RegisterStartupScript is used so the call also works during partial
        // (UpdatePanel) postbacks.
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "ChangeMood", "ChangeMoodLink();", true);
    }
}
