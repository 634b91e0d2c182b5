/*
 * Lets an authorised user view and change the travel desk settings: a set of Y/N flags shown as
 * check boxes, plus one free-text day count. On first load FillSettings reads the stored values
 * into the controls. It also builds a settings-log table of their starting states and keeps it in
 * ViewState under "dtTravelDesk_StandardSetting". On save, CreateWebTable turns the controls into
 * SetupType/SetupValue rows for SaveUserSetup and records each control's current value into that
 * same ViewState table. After a successful save, saveSettingsLog writes the log rows that hold a
 * new value, and FillSettings runs again to reload the controls and reset the log table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using SpineCommon;
using HRUserSetup;
using WebConnection;
public partial class TravelDesk_TravelDeskWebSetting : System.Web.UI.Page
{
    /// <summary>
    /// Created afresh in FillSettings and btnSave_Click from the Session "Provider" value. A Web
    /// Forms page object lives for a single request, so nothing held here carries over between
    /// postbacks.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Sets the theme from General.LoadTheme during PreInit, the last page stage at which
    /// Page.Theme may still be assigned.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs on every request, but the setup work happens only on the first GET. On a postback the
    /// check boxes and the ViewState log table already carry their state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Both message labels are cleared on every request, postbacks included, so text from
            // an earlier round trip does not linger.
            this.lblMsg.Text = "";
            this.lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                // The argument is the app-relative path joined to the raw query string, so
                // "~/a.aspx" with "?x=1" gives "~/a.aspx?x=1". A non-zero result ends the load
                // early, with the controls left unfilled and no log table put in ViewState.
                if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) != 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                // Check user role.
                General.ValidateRoleEmp("3,17");
                // FillSettings has to run before a save, because it creates the ViewState log
                // table that CreateWebTable later updates.
                this.FillSettings();
                // Request["mnusr"] searches the query string, form, cookies and server variables
                // and yields null when the key is absent, hence the fallback to an empty string.
                this.lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
        }
        catch (Exception ex)
        {
            // Stores the exception in GlobalFunctions.gException and then redirects to the error
            // page; the other handlers here follow the same pattern.
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// The order of steps matters. CreateWebTable runs first, as the argument to SaveUserSetup, so
    /// the ViewState log table already holds the new control values by the time the success branch
    /// reads it back.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The second argument "TravelDeskWebSetUp" is the same string written into
            // DisplayValue on every row. If CreateWebTable throws, it returns null and that null
            // is what SaveUserSetup receives.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "TravelDeskWebSetUp"))
            {
                // CreateWebTable has just stored a table under this key, so this is non-null here
                // unless CreateWebTable threw before reaching its end.
                if (this.ViewState["dtTravelDesk_StandardSetting"] != null)
                {
                    DataTable dtEmpSettingsLogs = (DataTable)ViewState["dtTravelDesk_StandardSetting"];
                    saveSettingsLog(dtEmpSettingsLogs);
                }
                Message.ShowSuccess(this, "Details saved successfully.", "Success");
                // Reloading rereads the stored values and replaces the ViewState log table with a
                // fresh one. The next save therefore starts from what was just saved, not from the
                // values first loaded.
                FillSettings();
            }
            else
            {
                // Reached when SaveUserSetup returns false. CreateWebTable has already updated the
                // ViewState log table, and it stays that way until FillSettings runs again.
                Message.ShowError(this, "Setting can not be saved.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Builds the rows handed to SaveUserSetup, one per setting, with the columns SetupType (the
    /// stored key), SetupValue and DisplayValue. Check boxes become "Y" when checked and "N"
    /// otherwise, and the day count is copied unchanged from its text box. For each row it also
    /// records the control's value into the ViewState log table. Returns null if anything throws.
    /// </summary>
    private DataTable CreateWebTable()
    {

        try
        {
            DataTable dtTravelDesk_StandardSetting = new DataTable();
            // With no table from FillSettings, an empty one is used instead. It is still written
            // back to ViewState at the end, so btnSave_Click then finds a table under this key.
            if (this.ViewState["dtTravelDesk_StandardSetting"] != null)
            {
                dtTravelDesk_StandardSetting = (DataTable)ViewState["dtTravelDesk_StandardSetting"];
            }
            // A new setting needs a row here with these three columns and a matching
            // InsertUpdateDt call. It also needs a matching read and "I" log entry in
            // FillSettings.
            DataTable dt = new DataTable("WebSetUp");
            DataRow dr = null;
            dt.Columns.Clear();

            dt.Columns.Add("SetupType");
            dt.Columns.Add("SetupValue");
            dt.Columns.Add("DisplayValue");

            // Example: with chkEmailApp ticked, this row becomes SendEmailApprTD / "Y" /
            // "TravelDeskWebSetUp" and the log call gets "checked". Unticked gives "N" and
            // "unchecked".
            dr = dt.NewRow();
            dr["SetupType"] = "SendEmailApprTD";
            if (chkEmailApp.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            // Passes mode "U" with an empty description. It uses the same ClientID and the same
            // "checked"/"unchecked" wording that FillSettings used for its "I" entry, so both
            // calls refer to the same control.
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkEmailApp.ClientID, chkEmailApp.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendEmailHRTD";
            if (chkEmailHR.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkEmailHR.ClientID, chkEmailHR.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendEmailEmpTD";
            if (chkEmailEmp.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkEmailEmp.ClientID, chkEmailEmp.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendEmailEmpTicketInfoAddedTD";
            if (chkEmailEmpTicketInfoAdded.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkEmailEmpTicketInfoAdded.ClientID, chkEmailEmpTicketInfoAdded.Checked == true ? "checked" : "unchecked", "U", "2");

            // From here on the Y/N choice is a conditional expression. It yields the same values
            // as the if/else blocks above.
            dr = dt.NewRow();
            dr["SetupType"] = "EmailSameStgAppr_Travel";
            dr["SetupValue"] = chkEmailSameStgAppr_Travel.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkEmailSameStgAppr_Travel.ClientID, chkEmailSameStgAppr_Travel.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "TravelEmailApprove";
            dr["SetupValue"] = chkTravelEmailApprove.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkTravelEmailApprove.ClientID, chkTravelEmailApprove.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendSMSApprTD";
            if (chkSmsApp.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSmsApp.ClientID, chkSmsApp.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendSMSHRTD";
            if (chkSmsHR.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSmsHR.ClientID, chkSmsHR.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendSMSEmpTD";
            if (chkSmsEmp.Checked == true)
            {
                dr["SetupValue"] = "Y";
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSmsEmp.ClientID, chkSmsEmp.Checked == true ? "checked" : "unchecked", "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "SendSMSEmpTicketInfoAddedTD";
            if (chkSmsEmpTicketInfoAdded.Checked == true)
            {
                dr["SetupValue"] = "Y";
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSmsEmpTicketInfoAdded.ClientID, chkSmsEmpTicketInfoAdded.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "AllowMultipleTravelRequest";
            if (chkAllowMultipleRequest.Checked == true)
            {
                dr["SetupValue"] = "Y"; ;
            }
            else
            {
                dr["SetupValue"] = "N";
            }
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkAllowMultipleRequest.ClientID, chkAllowMultipleRequest.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "PrintEmpDept";
            dr["SetupValue"] = chkPrintEmpDept.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkPrintEmpDept.ClientID, chkPrintEmpDept.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "PrintAprName";
            dr["SetupValue"] = chkPrintAprName.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkPrintAprName.ClientID, chkPrintAprName.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "MakeRemarkMandatory";
            dr["SetupValue"] = chkMakeRemarkMandatory.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkMakeRemarkMandatory.ClientID, chkMakeRemarkMandatory.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "RevokeEmailTravelDesk";
            dr["SetupValue"] = chkSendRevokeEmailTR.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSendRevokeEmailTR.ClientID, chkSendRevokeEmailTR.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "SendApprEmailEmp";
            dr["SetupValue"] = chkSendApprEmailEmp.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkSendApprEmailEmp.ClientID, chkSendApprEmailEmp.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "DoNotAllowSameCity";
            dr["SetupValue"] = chkDoNotAllowSameCity.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkDoNotAllowSameCity.ClientID, chkDoNotAllowSameCity.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            dr["SetupType"] = "MakeTravelLocationOptional";
            dr["SetupValue"] = chkMakeTravelLocationOptional.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkMakeTravelLocationOptional.ClientID, chkMakeTravelLocationOptional.Checked == true ? "checked" : "unchecked", "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "HideReportingDateTime";
            dr["SetupValue"] = chkHideReportingDateTime.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkHideReportingDateTime.ClientID, chkHideReportingDateTime.Checked == true ? "checked" : "unchecked", "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "ShowTourOnTravelRequest";
            dr["SetupValue"] = chkShowTourOnTravelRequest.Checked == true ? "Y" : "N";
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", chkShowTourOnTravelRequest.ClientID, chkShowTourOnTravelRequest.Checked == true ? "checked" : "unchecked", "U", "2");

            dr = dt.NewRow();
            // The only setting that is not a flag. The text box content goes through as typed,
            // with no trimming or number check here, so "7" is stored as "7" and an empty box as
            // an empty string. The log call also gets this raw text rather than checked/unchecked.
            dr["SetupType"] = "AllowPastXXDaysTravelRequest";
            dr["SetupValue"] = txtAllowdaysUpto.Text;
            dr["DisplayValue"] = "TravelDeskWebSetUp";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtTravelDesk_StandardSetting, "", txtAllowdaysUpto.ClientID, txtAllowdaysUpto.Text, "U", "2");


            // Written back after all the log updates, so the success branch in btnSave_Click reads
            // the updated table. A DataTable can be kept in ViewState because it is serializable.
            this.ViewState["dtTravelDesk_StandardSetting"] = dtTravelDesk_StandardSetting;
            return dt;
        }
        catch (Exception)
        {
            // Any failure while building the rows yields null, and the ViewState write above is
            // then skipped.
            return null;
        }
    }
    /// <summary>
    /// Loads the stored travel desk settings through getTravelDeskSettings and sets each control
    /// from them. It then builds a new settings-log table holding every control's current state,
    /// each with mode "I" and a readable description, and replaces whatever ViewState held. Called
    /// on first load and after each successful save.
    /// </summary>
    private void FillSettings()
    {
        try
        {

            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getTravelDeskSettings();

            // A box is ticked only for an exact "Y". "N", null, an empty string or a lower-case
            // "y" all leave it unticked.
            if (objUserSetUp.SendEmailApprTD == "Y")
            {
                chkEmailApp.Checked = true;
            }
            else
            {
                chkEmailApp.Checked = false;
            }

            if (objUserSetUp.SendEmailHRTD == "Y")
            {
                chkEmailHR.Checked = true;
            }
            else
            {
                chkEmailHR.Checked = false;
            }

            if (objUserSetUp.SendEmailEmpTD == "Y")
            {
                chkEmailEmp.Checked = true;
            }
            else
            {
                chkEmailEmp.Checked = false;
            }

            if (objUserSetUp.SendEmailEmpTicketInfoAddedTD == "Y")
            {
                chkEmailEmpTicketInfoAdded.Checked = true;
            }
            else
            {
                chkEmailEmpTicketInfoAdded.Checked = false;
            }

            // The ?? "" guard makes a null setting compare as empty and so leaves the box
            // unticked. The plain == comparisons above reach the same result for null, since
            // comparing null with "Y" gives false.
            chkEmailSameStgAppr_Travel.Checked = Convert.ToString(objUserSetUp.EmailSameStgAppr_Travel ?? "")=="Y" ? true : false;
            chkTravelEmailApprove.Checked = Convert.ToString(objUserSetUp.TravelEmailApprove ?? "") == "Y" ? true : false;

            if (objUserSetUp.SendSMSApprTD == "Y")
            {
                chkSmsApp.Checked = true;
            }
            else
            {
                chkSmsApp.Checked = false;
            }

            if (objUserSetUp.SendSMSHRTD == "Y")
            {
                chkSmsHR.Checked = true;
            }
            else
            {
                chkSmsHR.Checked = false;
            }

            if (objUserSetUp.SendSMSEmpTD == "Y")
            {
                chkSmsEmp.Checked = true;
            }
            else
            {
                chkSmsEmp.Checked = false;
            }

            if (objUserSetUp.SendSMSEmpTicketInfoAddedTD == "Y")
            {
                chkSmsEmpTicketInfoAdded.Checked = true;
            }
            else
            {
                chkSmsEmpTicketInfoAdded.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.AllowMultipleTravelRequest ?? "") == "Y")
            {
                chkAllowMultipleRequest.Checked = true;
            }
            else
            {
                chkAllowMultipleRequest.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.PrintEmpDept ?? "") == "Y")
            {
                chkPrintEmpDept.Checked = true;
            }
            else
            {
                chkPrintEmpDept.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.PrintAprName ?? "") == "Y")
            {
                chkPrintAprName.Checked = true;
            }
            else
            {
                chkPrintAprName.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.MakeRemarkMandatory ?? "") == "Y")
            {
                chkMakeRemarkMandatory.Checked = true;
            }
            else
            {
                chkMakeRemarkMandatory.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.RevokeEmailTravelDesk ?? "") == "Y")
            {
                chkSendRevokeEmailTR.Checked = true;
            }
            else
            {
                chkSendRevokeEmailTR.Checked = false;
            }

            chkSendApprEmailEmp.Checked = Convert.ToString(objUserSetUp.SendApprEmailEmp ?? "") == "Y" ? true : false;
            chkDoNotAllowSameCity.Checked = Convert.ToString(objUserSetUp.DoNotAllowSameCity ?? "") == "Y" ? true : false;
            chkMakeTravelLocationOptional.Checked = Convert.ToString(objUserSetUp.MakeTravelLocationOptional ?? "") == "Y" ? true : false;

            chkHideReportingDateTime.Checked = Convert.ToString(objUserSetUp.HideReportingDateTime ?? "") == "Y" ? true : false;
            chkShowTourOnTravelRequest.Checked = Convert.ToString(objUserSetUp.ShowTourOnTravelRequest ?? "") == "Y" ? true : false;
            // A missing day count ends up as an empty text box, because a TextBox reports an empty
            // string when given null.
            txtAllowdaysUpto.Text = Convert.ToString(objUserSetUp.AllowPastXXDaysTravelRequest);
            string menuCode = string.Empty;
            string moduleCode = string.Empty;
            // Fills menuCode and moduleCode by reference for the travel desk settings menu. Both
            // are then passed to CreateSettingsLogTable.
            General.GetMenuTitleForSettingsLog(General.TravelDesk_Settings, ref menuCode, ref moduleCode, "");
            DataTable dtSettingsLogs = SettingsLog.CreateSettingsLogTable(menuCode, moduleCode);
            // Each entry pairs a readable description with the control's ClientID and its current
            // state, using mode "I". CreateWebTable later passes the same ClientIDs with mode "U".
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email to the manager on travel request made", chkEmailApp.ClientID, chkEmailApp.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email to HR on travel request approved [For ticket booking]", chkEmailHR.ClientID, chkEmailHR.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email to employee on travel request rejected", chkEmailEmp.ClientID, chkEmailEmp.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email to employee when ticket information added", chkEmailEmpTicketInfoAdded.ClientID, chkEmailEmpTicketInfoAdded.Checked == true ? "checked" : "unchecked", "I", "2");
            // This entry and the next take their description from the check box's own Text rather
            // than a fixed string.
            SettingsLog.InsertUpdateDt(dtSettingsLogs, chkEmailSameStgAppr_Travel.Text, chkEmailSameStgAppr_Travel.ClientID, chkEmailSameStgAppr_Travel.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, chkTravelEmailApprove.Text, chkTravelEmailApprove.ClientID, chkTravelEmailApprove.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send SMS to the manager on travel request made", chkSmsApp.ClientID, chkSmsApp.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send SMS to HR on travel request approved [For ticket booking]", chkSmsHR.ClientID, chkSmsHR.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send SMS to employee on travel request rejected", chkSmsEmp.ClientID, chkSmsEmp.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send SMS to employee when ticket information added", chkSmsEmpTicketInfoAdded.ClientID, chkSmsEmpTicketInfoAdded.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Allow multiple travel request with same date", chkAllowMultipleRequest.ClientID, chkAllowMultipleRequest.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Print Employees Department in Travel request notification email", chkPrintEmpDept.ClientID, chkPrintEmpDept.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Print Manager Name in Travel request notification email", chkPrintAprName.ClientID, chkPrintAprName.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Make Remark field Mandatory", chkMakeRemarkMandatory.ClientID, chkMakeRemarkMandatory.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email Notification To Manager While Travel Request Application Is Revoked By Employee", chkSendRevokeEmailTR.ClientID, chkSendRevokeEmailTR.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Send Email to employee on travel request approved", chkSendApprEmailEmp.ClientID, chkSendApprEmailEmp.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Do not allow same values in From City and To City while making Travel Request Entry", chkDoNotAllowSameCity.ClientID, chkDoNotAllowSameCity.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Make Travel Location field Mandatory", chkMakeTravelLocationOptional.ClientID, chkMakeTravelLocationOptional.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Hide Reporting Date/Time in Travel Request Entry Form", chkHideReportingDateTime.ClientID, chkHideReportingDateTime.Checked == true ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Select Tour while making Travel Request", chkShowTourOnTravelRequest.ClientID, chkShowTourOnTravelRequest.Checked == true ? "checked" : "unchecked", "I", "2");
            // The day count is logged as raw text, matching the value CreateWebTable passes for
            // the same text box.
            SettingsLog.InsertUpdateDt(dtSettingsLogs, "Allow Past XX days entry, for Travel request", txtAllowdaysUpto.ClientID, txtAllowdaysUpto.Text, "I", "2");
            // Replaces any earlier log table, so values recorded during a previous save are
            // dropped and the state just loaded becomes the new starting point.
            this.ViewState["dtTravelDesk_StandardSetting"] = dtSettingsLogs;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Writes one UserWebLog entry for each log row whose newValue is set. Each entry carries the
    /// current employee, UserType 2, the current time and the request's IP address. Rows whose
    /// newValue is still null are skipped.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // The filter is a DataColumn expression, so the table needs a newValue column. If
                // the column is missing, Select throws and the catch below redirects to the error
                // page.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // A single UserWebLog object is reused. Every field set below is reassigned on
                    // each pass before saveUserWebLog is called.
                    WebConnection.UserWebLog userWebLog = new WebConnection.UserWebLog();
                    for (int x = 0; x < dr.Length; x++)
                    {
                        userWebLog.LogDesc = Convert.ToString(dr[x]["LogDesc"]);
                        userWebLog.TopMenuName = Convert.ToString(dr[x]["TopMenuName"]);
                        userWebLog.ModuleName = Convert.ToString(dr[x]["ModuleName"]);
                        userWebLog.Emp_code = General.GetCurrentEmp();
                        userWebLog.UserType = 2;
                        userWebLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text and ignores the rest. "3" gives
                        // 3, "3x" gives 3, and an empty ActionId gives 0, so Convert.ToInt32 never
                        // sees non-numeric text.
                        userWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[x]["ActionId"])));
                        // UserHostAddress is the address of the immediate client connection, which
                        // may be a proxy rather than the user's machine.
                        userWebLog.UserIP = Request.UserHostAddress;
                        userWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx");
        }

    }
}
