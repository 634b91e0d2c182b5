/*
 * Fills and switches the sections of a site-admin settings page whenever the section dropdown
 * changes. The handler first clears view state, then loads the chosen section's controls from
 * web.config, app settings, database calls or license data, and sets MultiView1 to that section's
 * view index. The SMTP and Authentication sections also build a settings-log table of the values
 * as loaded and store it in view state under dtSMTPSetting or dtOTPSetting for later postbacks to
 * read. SetConnStringSAAS fills the new connection-string box for the Configuration File section,
 * picking its source by the selected module.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using SpineCommon;
using SpineUserSetup;
using WebConnection;
using System.Web.Security;
using System.IO;
using SpineWorkFlow;
using CyleZa;
using SpineAttendance;
using HRLeave;
using System.Net.Configuration;
using System.Configuration;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Branches on the exact display text of the selected item, so renaming a dropdown item without
    /// changing its branch means nothing loads. Text that matches no branch still clears view state
    /// but leaves the active view as it was.
    /// </summary>
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing first drops snapshots stored by other sections, such as dtSMTPSetting,
        // dtOTPSetting or TaxPrjNote. Only the section loaded on this postback keeps a baseline.
        this.ViewState.Clear();

        if (DropDownList1.Text == "Standard Settings")
        {
            // A single fresh WebSetUp instance is passed to both fill calls, so they share
            // whatever state it holds.
            objWebsetup = new HRUserSetup.WebSetUp();
            CallfillWebSetup(objWebsetup);
            CallfillNotification(objWebsetup);
            callFillChatBotMessage();
            // View indexes must match the order of the views in the markup: 0 standard, 1 other
            // web, 2 SMTP, 3 password policy, 4 tax, 5 reminder, 6 authentication, 7 dashboard, 8
            // configuration file, 9 MISC, 10 Covid, 11 Mobile-HR, 12 templates, 13 error log, 14
            // license.
            MultiView1.ActiveViewIndex = 0;
        }
        else if (DropDownList1.Text == "Other Web Settings")
        {
            Label3.Text = "Site Admin > Other Web Settings";
            FillOtherWebSettings();
            string maxRequestLength = string.Empty;
            string maxAllowedContentLength = string.Empty;

            // Both limits are read from the application's own web.config into the two strings by
            // ref. Both start empty, so a limit the method does not assign shows as a blank text
            // box.
            GetUploadFileSizeInWebConfig(Server.MapPath("~/web.config"), ref maxRequestLength, ref maxAllowedContentLength);
            txtmaxRequestLength.Text = maxRequestLength;
            txtmaxAllowedContentLength.Text = maxAllowedContentLength;

            MultiView1.ActiveViewIndex = 1;
        }
        else if (DropDownList1.Text == "SMTP Settings")
        {
            try
            {
                // Convert.ToString turns a missing CompanyCode session entry into an empty string
                // rather than null.
                objPass = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"]));
                // Opens the root web configuration as a Configuration object. Both the mail
                // settings and the appSettings section below are read from this one object.
                Configuration config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
                // The cast and the property reads below run inside the try, so a missing section
                // group or any failure on this path ends at the error page.
                MailSettingsSectionGroup mailSettings = (MailSettingsSectionGroup)config.GetSectionGroup("system.net/mailSettings");

                // Each value goes both into an editable text box and, below, into a read-only
                // label for the test-mail panel.
                txtHost.Text = mailSettings.Smtp.Network.Host;
                txtPort.Text = mailSettings.Smtp.Network.Port.ToString();
                txtUserName.Text = mailSettings.Smtp.Network.UserName;
                txtPassword.Text = mailSettings.Smtp.Network.Password;

                // The test mail's sender comes from the hidden admin address and its recipient
                // from the signed-in user's session email. A missing session value gives an empty
                // string.
                lblFromEmail.Text = hdnAdminEmailAdd.Value.Trim();
                lblToEmail.Text = Convert.ToString(Session["EmpEmail"]).Trim();
                lblSMTPHost.Text = mailSettings.Smtp.Network.Host;
                lblPort.Text = mailSettings.Smtp.Network.Port.ToString();
                lblUserName.Text = mailSettings.Smtp.Network.UserName;
                lblPassword.Text = mailSettings.Smtp.Network.Password;
                // Masks the label with one asterisk per character, so a 5-character password shows
                // as five asterisks. txtPassword still holds the real value.
                string total = lblPassword.Text;
                string output = new string('*', total.Length);
                lblPassword.Text = output;

                // Disabled so these labels serve only as a display of the saved settings.
                lblFromEmail.Enabled = false;
                lblToEmail.Enabled = false;
                lblSMTPHost.Enabled = false;
                lblPort.Enabled = false;
                lblUserName.Enabled = false;
                lblPassword.Enabled = false;

                if (mailSettings.Smtp.Network.EnableSsl)
                {
                    chkEnableSsl.Checked = true;
                }
                else
                {
                    chkEnableSsl.Checked = false;
                }

                // The appSettings section is taken from the same opened configuration, not from
                // the cached ConfigurationManager.AppSettings.
                AppSettingsSection als = (AppSettingsSection)config.GetSection("appSettings");

                // These ten keys are indexed without a null check. The collection indexer returns
                // null for a missing key, so .Value then throws and the catch redirects to the
                // error page.
                txtSMSUrl.Text = als.Settings["SMSUrl"].Value;
                txtSenderIdPre.Text = als.Settings["SenderIdPre"].Value;
                txtSenderIdVal.Text = als.Settings["SenderIdVal"].Value;
                txtUserIdPre.Text = als.Settings["UserIdPre"].Value;
                txtUserIdVal.Text = als.Settings["UserIdVal"].Value;
                txtPassPre.Text = als.Settings["PassPre"].Value;
                txtPassVal.Text = als.Settings["PassVal"].Value;
                txtMobPre.Text = als.Settings["MobPre"].Value;
                txtMsgPre.Text = als.Settings["MsgPre"].Value;
                txtMobNoPre.Text = als.Settings["MobNoPre"].Value;

                // GeoAPI is optional; when the key is absent, the text box keeps whatever value it
                // already had.
                if (als.Settings["GeoAPI"] != null)
                {
                    txtGeoLocationKey.Text = als.Settings["GeoAPI"].Value.ToString();
                }

                // Only the exact value "YES" checks the box, and any other value clears it. When
                // the key is absent, the checkbox is left untouched.
                if (als.Settings["EnableTLS12"] != null)
                {
                    if (als.Settings["EnableTLS12"].Value == "YES")
                    {
                        chkEnableTLS12.Checked = true;
                    }
                    else
                    {
                        chkEnableTLS12.Checked = false;
                    }
                }

                // Same rule as EnableTLS12, but for the SMS channel's checkbox.
                if (als.Settings["SMSEnableTLS12"] != null)
                {
                    if (als.Settings["SMSEnableTLS12"].Value == "YES")
                    {
                        chkSMSEnableTLS12.Checked = true;
                    }
                    else
                    {
                        chkSMSEnableTLS12.Checked = false;
                    }
                }

                // Authentication provider settings come from the database, and only the first row
                // is used.
                objHomeComp = new BridaFen.HomePageComp();

                DataTable dtAuthenticationConfig = new DataTable();

                dtAuthenticationConfig = objHomeComp.GetAuthenticationConfig();

                // A null or empty result blanks every provider field, so no earlier values remain
                // in them.
                if (dtAuthenticationConfig != null && dtAuthenticationConfig.Rows.Count > 0)
                {
                    txtGoogleClientId.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["GoogleClientId"]);
                    txtGoogleClientSecret.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["GoogleClientSecret"]);
                    txtGoogleRedirectUrl.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["GoogleRedirectUrl"]);
                    txtGoogleRedirectUrlForMobile.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["GoogleRedirectUrlForMobile"]);
                    txtAzureADTenantId.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADTenantId"]);
                    txtAzureADClientId.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADClientId"]);
                    txtAzureADClientSecretId.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADClientSecret"]);
                    txtAzureADRedirectUrl.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADRedirectUrl"]);
                    txtAzureADRedirectLogOutUrl.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADRedirectLogoutUrl"]);
                    txtAzureADRedirectUrlForMobile.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADRedirectUrlForMobile"]);
                    txtAzureADRedirectLogOutUrlForMobile.Text = Convert.ToString(dtAuthenticationConfig.Rows[0]["AzureADRedirectLogoutUrlForMobile"]);
                }
                else
                {
                    txtGoogleClientId.Text = "";
                    txtGoogleClientSecret.Text = "";
                    txtGoogleRedirectUrl.Text = "";
                    txtGoogleRedirectUrlForMobile.Text = "";
                    txtAzureADTenantId.Text = "";
                    txtAzureADClientId.Text = "";
                    txtAzureADClientSecretId.Text = "";
                    txtAzureADRedirectUrl.Text = "";
                    txtAzureADRedirectLogOutUrl.Text = "";
                    txtAzureADRedirectUrlForMobile.Text = "";
                    txtAzureADRedirectLogOutUrlForMobile.Text = "";
                }

                #region settingslog
                // menuTitle and menuHistory are filled by ref from the admin settings menu, with
                // "> SMTP Settings" passed as the suffix.
                string menuTitle = string.Empty, menuHistory = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref menuTitle, ref menuHistory, "> SMTP Settings");
                DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(menuTitle, menuHistory);
                // Each row records a display label, the control's client ID and its current
                // trimmed value. The flags "I" and "2" are passed identically on every row.
                // Checkboxes are logged as the words "checked" or "unchecked".
                SettingsLog.InsertUpdateDt(dtSettingsLog, "SMTP Host", txtHost.ClientID, txtHost.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Port", txtPort.ClientID, txtPort.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "User Name", txtUserName.ClientID, txtUserName.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Password", txtPassword.ClientID, txtPassword.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Enable SSL", chkEnableSsl.ClientID, chkEnableSsl.Checked? "checked" : "unchecked", "I", "2");                
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Enable TLS12", chkEnableTLS12.ClientID, chkEnableTLS12.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "URL", txtSMSUrl.ClientID, txtSMSUrl.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Sender Id - Parameter", txtSenderIdPre.ClientID, txtSenderIdPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Sender Id - Value", txtSenderIdVal.ClientID, txtSenderIdVal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "User Id - Parameter", txtUserIdPre.ClientID, txtUserIdPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "User Id - Value", txtUserIdVal.ClientID, txtUserIdVal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Password - Parameter", txtPassPre.ClientID, txtPassPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Password - Value", txtPassVal.ClientID, txtPassVal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Mobile", txtMobPre.ClientID, txtMobPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Message", txtMsgPre.ClientID, txtMsgPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Mobile Prefix", txtMobNoPre.ClientID, txtMobNoPre.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "SMS Enable TLS12", chkEnableTLS12.ClientID, chkSMSEnableTLS12.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Google Client Id", txtGoogleClientId.ClientID, txtGoogleClientId.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Google Client Secret", txtGoogleClientSecret.ClientID, txtGoogleClientSecret.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Google Redirect Url", txtGoogleRedirectUrl.ClientID, txtGoogleRedirectUrl.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Google Redirect Url For Mobile", txtGoogleRedirectUrlForMobile.ClientID, txtGoogleRedirectUrlForMobile.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Geolocation Key", txtGeoLocationKey.ClientID, txtGeoLocationKey.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Tenant Id", txtAzureADTenantId.ClientID, txtAzureADTenantId.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Client Id", txtAzureADClientId.ClientID, txtAzureADClientId.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Client Secret", txtAzureADClientSecretId.ClientID, txtAzureADClientSecretId.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Redirect Url", txtAzureADRedirectUrl.ClientID, txtAzureADRedirectUrl.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Redirect LogOut Url", txtAzureADRedirectLogOutUrl.ClientID, txtAzureADRedirectLogOutUrl.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Redirect Url For Mobile", txtAzureADRedirectUrlForMobile.ClientID, txtAzureADRedirectUrlForMobile.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "AzureAD Redirect LogOut Url For Mobile", txtAzureADRedirectLogOutUrlForMobile.ClientID, txtAzureADRedirectLogOutUrlForMobile.Text.Trim(), "I", "2");
                // Stored only after every row is added. Because view state was cleared at the top,
                // this table holds only the values just loaded.
                this.ViewState["dtSMTPSetting"] = dtSettingsLog;
                #endregion
                // Builds a preview of the SMS gateway request from the parameter names and values.
                // A parameter is added only when its name box is non-empty. Example: URL "u",
                // mobile name "to" with no prefix, message name "msg", others empty gives
                // "u?to=9999999999&msg=sample message&".
                string str = "";
                str = txtSMSUrl.Text + "?";

                if (txtMobPre.Text != "")
                {
                    if (txtMobNoPre.Text != "")
                    {
                        // The mobile prefix is placed directly before the fixed sample digits,
                        // with no separator.
                        str = str + txtMobPre.Text + "=" + txtMobNoPre.Text + "9999999999" + "&";
                    }
                    else
                    {
                        str = str + txtMobPre.Text + "=9999999999" + "&";
                    }
                }
                if (txtMsgPre.Text != "")
                {
                    str = str + txtMsgPre.Text + "=sample message" + "&";
                }
                if (txtSenderIdPre.Text != "")
                {
                    str = str + txtSenderIdPre.Text + "=" + txtSenderIdVal.Text + "&";
                }
                if (txtUserIdPre.Text != "")
                {
                    str = str + txtUserIdPre.Text + "=" + txtUserIdVal.Text + "&";
                }
                if (txtPassPre.Text != "")
                {
                    // The password pair is the only one added without a trailing "&". When it is
                    // skipped, the preview ends with "&".
                    str = str + txtPassPre.Text + "=" + txtPassVal.Text;
                }

                lblStr.Text = str;

                Label7.Text = "Site Admin > SMTP Settings ( Mail Settings )";

                // Runs after all fields are filled and before the view switch.
                SMTPLastModifyDate();
                
                MultiView1.ActiveViewIndex = 2;
            }
            catch (Exception ex)
            {
                // The exception is handed over through a global field before the redirect. Passing
                // true ends the current response.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", true);
            }
        }
        else if (DropDownList1.Text == "Authentication Settings")
        {
            try
            {
                // These settings come from the cached ConfigurationManager.AppSettings. "?? \"\""
                // turns a missing key into an empty string, so the comparison fails and the box is
                // unchecked. Only "Y" checks it.
                if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SetOTPAuthentication"] ?? "") == "Y")
                {
                    chkOTPAuth.Checked = true;
                }
                else
                {
                    chkOTPAuth.Checked = false;
                }

                if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPEmail"] ?? "") == "Y")
                {
                    chkOTPEmail.Checked = true;
                }
                else
                {
                    chkOTPEmail.Checked = false;
                }

                // The value is assigned only when a matching item exists, because setting
                // SelectedValue to an absent value throws ArgumentOutOfRangeException. Otherwise
                // the current selection stays.
                if (drpOTPEmailOption.Items.FindByValue(Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPEmailOption"] ?? "")) != null)
                {
                    drpOTPEmailOption.SelectedValue = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPEmailOption"] ?? "");
                }

                if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPMobile"] ?? "") == "Y")
                {
                    chkOTPMobile.Checked = true;
                }
                else
                {
                    chkOTPMobile.Checked = false;
                }

                if (drpOTPMobileOption.Items.FindByValue(Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPMobileOption"] ?? "")) != null)
                {
                    drpOTPMobileOption.SelectedValue = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["OTPMobileOption"] ?? "");
                }

                // Val reads the leading numeric part of the string, so "5x" gives 5 and "" gives
                // 0. Any result that is not positive falls back to 3 entries.
                if (Microsoft.VisualBasic.Conversion.Val(System.Configuration.ConfigurationManager.AppSettings["OTPMaxEntries"] ?? "") > 0)
                {
                    txtOTPMaxEntries.Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(System.Configuration.ConfigurationManager.AppSettings["OTPMaxEntries"] ?? ""));
                }
                else
                {
                    txtOTPMaxEntries.Text = "3";
                }

                // Same parsing as the entry limit, with 15 as the fallback.
                if (Microsoft.VisualBasic.Conversion.Val(System.Configuration.ConfigurationManager.AppSettings["OTPTimeLimit"] ?? "") > 0)
                {
                    txtOTPTimeLimit.Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(System.Configuration.ConfigurationManager.AppSettings["OTPTimeLimit"] ?? ""));
                }
                else
                {
                    txtOTPTimeLimit.Text = "15";
                }

                // Invoked directly with null sender and args once the OTP checkbox is loaded. It
                // runs before the settings-log region, which decides its rows by control
                // visibility.
                chkOTPAuth_CheckedChanged(null, null);

                if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["SetCaptchaAuthentication"] ?? "") == "Y")
                {
                    chkCaptchaCode.Checked = true;
                }
                else
                {
                    chkCaptchaCode.Checked = false;
                }

                #region settingslog
                string menuTitle = string.Empty, menuHistory = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref menuTitle, ref menuHistory, "> Authentication Settings");
                DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(menuTitle, menuHistory);
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Set OTP Authentication", chkOTPAuth.ClientID, chkOTPAuth.Checked ? "checked" : "unchecked", "I", "2");
                // Email and mobile rows are logged only when their controls are visible, so the
                // baseline holds only what the page shows.
                if (drpOTPEmailOption.Visible == true)
                {
                    SettingsLog.InsertUpdateDt(dtSettingsLog, "Send OTP via Email", chkOTPEmail.ClientID, chkOTPEmail.Checked ? "checked" : "unchecked", "I", "2");
                }
                if (pnlOTPEmail.Visible == true)
                {
                    // SelectedItem.Text requires a selected item; a null SelectedItem would throw
                    // here and send the request to the error page.
                    SettingsLog.InsertUpdateDt(dtSettingsLog, "Send OTP via Email (Employee Detail field)", drpOTPEmailOption.ClientID, drpOTPEmailOption.SelectedItem.Text, "I", "2");
                }
                if (drpOTPMobileOption.Visible == true)
                {
                    SettingsLog.InsertUpdateDt(dtSettingsLog, "Send OTP via Mobile", chkOTPMobile.ClientID, chkOTPMobile.Checked ? "checked" : "unchecked", "I", "2");
                }
                if (pnlOTPMobile.Visible == true)
                {
                    SettingsLog.InsertUpdateDt(dtSettingsLog, "Send OTP via Mobile (Employee Detail field)", drpOTPMobileOption.ClientID, drpOTPMobileOption.SelectedItem.Text, "I", "2");
                }
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Maximum OTP entries allowed for one instance", txtOTPMaxEntries.ClientID, txtOTPMaxEntries.Text.Trim(), "I", "2");                
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Maximum time limit for OTP expiry", txtOTPTimeLimit.ClientID, txtOTPTimeLimit.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtSettingsLog, "Set Captcha code for Authentication", chkCaptchaCode.ClientID, chkCaptchaCode.Checked ? "checked" : "unchecked", "I", "2");
                // Kept under dtOTPSetting for later postbacks to read the values as loaded.
                this.ViewState["dtOTPSetting"] = dtSettingsLog;
                #endregion
                Label63.Text = "Site Admin > Authentication Settings";
                
                MultiView1.ActiveViewIndex = 6;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", true);
            }
        }
        else if (DropDownList1.Text == "Password Policy Settings")
        {
            // EmptyFill runs before CallFill, and both run before the view switch.
            EmptyFill();
            CallFill();
            Label38.Text = "Site Admin > Password Policy Settings";
            MultiView1.ActiveViewIndex = 3;
        }
        else if (DropDownList1.Text == "Tax Projection and Payslip Settings")
        {
            fillDropDown();
            fillSettings();
            // The notes are HTML-decoded into the editor, and a null value shows as empty. They
            // are read after fillDropDown and fillSettings have run.
            txtTaxProjNotes.Content = Server.HtmlDecode(Convert.ToString(objUserSetUp.TaxProjectionNotes ?? ""));
            // The trimmed content as loaded is kept under TaxPrjNote for later postbacks.
            this.ViewState["TaxPrjNote"] = txtTaxProjNotes.Content.Trim();
            Label51.Text = "Site Admin > Tax Projection and Payslip Settings";
            MultiView1.ActiveViewIndex = 4;
        }
        else if (DropDownList1.Text == "Reminder Email to Employee/HR")
        {
            FillSendEmailToHRSettings();
            CheckR7Control();
            MultiView1.ActiveViewIndex = 5;
            // Runs after the active view is set to the reminder view.
            ManageYesterdayABSMailHOD();
            Label52.Text = "Site Admin > Reminder Email to Employee/HR";
        }
        else if (DropDownList1.Text == "Dashboard Settings")
        {
            // License flags come from validating the session's module key. HR Dashboard is always
            // listed, and each other dashboard only when its licence flag is set. Item values are
            // the enum's integer values as strings.
            SpineEssData.SpineEssData ssEss = new SpineEssData.SpineEssData();
            ssEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            ddlDashboard.Items.Clear();
            ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("HR Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.HR_Dashboard).ToString()));
            if (ssEss.leave) ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("Leave Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.Leave_Dashboard).ToString()));
            if (ssEss.attenhr) ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("Attendance Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.Atten_Dashboard).ToString()));
            if (ssEss.reim) ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("Reimbursement Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.Reim_Dashboard).ToString()));
            if (ssEss.Recruitments)
            {
                ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("Recruitment Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.Recr_Dashboard).ToString()));
            }

            if (ssEss.TimeSheet)
            {
                ddlDashboard.Items.Add(new System.Web.UI.WebControls.ListItem("TimeSheet Dashboard", ((int)HRUserSetup.PayslipUserSetUp.DashBoardSett.Timesheet_Dashboard).ToString()));
            }
            Label64.Text = "Site Admin > Dashboard Settings";
            // Runs after the list has been rebuilt for the current licence.
            FillDashboardSettings();
            MultiView1.ActiveViewIndex = 7;
        }
        else if (DropDownList1.Text == "Configuration File")
        {
            Label76.Text = "Site Admin > Configuration File";

            FilldrpConfModule();
            FillrdbSUFileType();
            // Shows the current admin provider string, with the tooltip repeating it in full.
            txtConStr.Text = WebConnection.SpineGlobal.GAdminProvider;
            txtConStr.ToolTip = txtConStr.Text;
            // When the hidden field holds "1", the new-string box is filled from
            // SetConnStringSAAS. It reads txtConStr, so it must run after the assignment above.
            if (hdnShowConStr.Value == "1")
            {
                SetConnStringSAAS();
            }
            ClearConfigControls();
            // Assigned after ClearConfigControls, so that reset cannot overwrite this default of
            // 10.
            txtExeDelay.Text = "10";
            FillSMTPSettingForConfig();
            MultiView1.ActiveViewIndex = 8;
            ShowHideConfigControls();
            FillConfigSettings();
            // The generate button and the note start hidden every time this section opens.
            btnGenerateAndSave.Visible = false;
            divConfigNote.Visible = false;
        }
        else if (DropDownList1.Text == "MISC Utilities")
        {
            Label99.Text = "Site Admin > MISC Utilities";
            ddlUtilityList.Items.Clear();
            // The blank first item means no utility is preselected; the two real utilities use
            // values "1" and "2".
            ddlUtilityList.Items.Add(new ListItem("", ""));
            ddlUtilityList.Items.Add(new ListItem("Recycle Temporary data", "1"));
            ddlUtilityList.Items.Add(new ListItem("Reset HRMS Views", "2"));
            MultiView1.ActiveViewIndex = 9;
        }
        else if (DropDownList1.Text == "Covid Care")
        {
            Label103.Text = "Site Admin > Covid Care";
            // "Y" is passed as the single argument to the fill call.
            CallfillPMCareWebSetup("Y");
            MultiView1.ActiveViewIndex = 10;
        }
        else if (DropDownList1.Text == "Mobile-HR")
        {
            Label104.Text = "Site Admin > Mobile-HR";
            FillHRMobileSettings();
            MultiView1.ActiveViewIndex = 11;
        }
        else if (DropDownList1.Text == "User Template Management")
        {
            SpineEssData.SpineEssData ssEss = new SpineEssData.SpineEssData();
            ssEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            drpUserDataMngmt.Items.Clear();
            // The policy template is always listed; the recruitment template appears only when the
            // licence enables recruitment.
            drpUserDataMngmt.Items.Add(new System.Web.UI.WebControls.ListItem("Policy Documents (HTML Template)", "PolicyDoc"));
            if (ssEss.Recruitments)
            {
                drpUserDataMngmt.Items.Add(new System.Web.UI.WebControls.ListItem("Recruitment Letter Writing (HTML Template)", "RecrLetterWriting"));
            }

            Label105.Text = "Site Admin > User Template Management";
            GetAllPolicyDocAndRcrFiles();
            MultiView1.ActiveViewIndex = 12;
        }
        else if (DropDownList1.Text == "Download Error Log")
        {
            Label111.Text = "Site Admin > Download Error Log";
            MultiView1.ActiveViewIndex = 13;
        }
        else if (DropDownList1.Text == "License Info")
        {
            SpineEssData.SpineEssData ssEss = new SpineEssData.SpineEssData();
            ssEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // exDate defaults to the raw expiry string. When splitting on '/' yields at least
            // three parts, they are read as day, month and year (indexes 0, 1, 2), built into a
            // DateTime and reformatted.
            string exDate = ssEss.ExpDate;
            string[] arr = ssEss.ExpDate.Split('/');
            if (arr.Length > 2)
            {
                DateTime dtExpDate = new DateTime(Convert.ToInt32(arr[2]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[0]));
                exDate = GlobalFunctions.FormatDate(dtExpDate, 133);
            }
            lblLicenseKey.Text = Convert.ToString(Session["ModuleKey"]);
            // Shows "SUD" only when the licence carries a non-empty user-data path; otherwise
            // blank.
            lblIsSUD.Text = Convert.ToString(ssEss.UserDataPath ?? "") != "" ? "SUD" : "";
            lblProduct.Text = "Spine HR";
            lblVersion.Text = Convert.ToString(WebUpgrade.latestMajor_webversion_str ?? "");
            lblRegisteredTo.Text = Convert.ToString(ssEss.Lic101 ?? "");
            // The label reads "SAAS" for a SAAS client and "Regular" for any other licence.
            lblLicenseType.Text = ssEss.isSaasClient ? "SAAS" : "Regular";
            // The current server time is formatted with the same format code as the expiry date,
            // so both display alike.
            lblSystemDate.Text = Convert.ToString(GlobalFunctions.FormatDate(DateTime.Now, 133) ?? "");
            lblServiceExpiry.Text = Convert.ToString(exDate ?? "");
            lblDatabase.Text = Convert.ToString(ssEss.NoOfPayrollCompany);
            lblSubCompany.Text = Convert.ToString(ssEss.NoOfSubCompany);
            lblUser.Text = Convert.ToString(ssEss.NoOfPayrollUser);
            lblEmployee.Text = Convert.ToString(ssEss.MaxEmpCount);
            lblRegisteredMobile.Text = Convert.ToString(ssEss.mMobileNo ?? "");
            lblRegisteredEmail.Text = Convert.ToString(ssEss.mEmailId ?? "");
            MultiView1.ActiveViewIndex = 14;
        }
    }
    /// <summary>
    /// Decodes a connection string into txtConStrNew and its tooltip through one chained
    /// assignment. For the WApi and EmpDataService modules the source is the session's Provider
    /// value, where a missing entry becomes an empty string. Every other module decodes the current
    /// txtConStr text, which the Configuration File branch sets to the admin provider just before
    /// calling this.
    /// </summary>
    private void SetConnStringSAAS()
    {
        if (drpConfModule.SelectedValue == "WApi" || drpConfModule.SelectedValue == "EmpDataService")
        {
            txtConStrNew.ToolTip = txtConStrNew.Text = General.DecodeData(Convert.ToString(Session["Provider"]));
        }
        else
        {
            txtConStrNew.ToolTip = txtConStrNew.Text = General.DecodeData(txtConStr.Text);
        }
    }
}
