/*
 * Loads and saves site-wide settings for the StdSetting admin page. Notification checkboxes are
 * filled from a WebSetUp object, and their loaded values are recorded into settings-log tables
 * kept in ViewState. SMTP, SMS, geolocation and TLS choices are validated, then written to a
 * BridaFen.HomePageComp object, to web.config and to TelneVia.exe.config, and finally logged as
 * updated values against the table held in ViewState. Two grid row handlers hide columns and the
 * title and colour editors for fixed widget names. Other handlers reset the grids to defaults,
 * build a preview SMS request string and clear the password-policy inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineCommon;
using HRLeave;
using Microsoft.VisualBasic;
using System.Text;
using System.Web.Configuration;
using System.Net.Configuration;
using System.IO;
using System.Xml;
using System.Configuration;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Fills the chat bot editor from the provider's web notes settings, falling back to
    /// getSpinaDefaultMessage when the stored message has no visible text.
    /// </summary>
    private void callFillChatBotMessage()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetWebNotesSett();
        // A null message is coerced to "" first. Tags are then stripped with a lazy <.*?> match
        // before the empty test, so markup-only content such as "<p> </p>" becomes "" after Trim
        // and counts as empty.
        if (System.Text.RegularExpressions.Regex.Replace(Convert.ToString(objUserSetUp.ChatBotMessage ?? ""), "<.*?>", string.Empty).Trim() == string.Empty)
        {
            edtChatBot.Content = getSpinaDefaultMessage();
        }
        else
        {
            // The stored message is HTML-encoded, so it is decoded before it is placed in the
            // editor.
            edtChatBot.Content = Server.HtmlDecode(Convert.ToString(objUserSetUp.ChatBotMessage ?? ""));
        }

        // The trimmed editor content is kept in ViewState so later postbacks can read the value
        // shown at load time.
        ViewState["ChatBotMessage"] = edtChatBot.Content.Trim();
    }

    /// <summary>
    /// Loads notification and profile-edit flags from objWebsetup into the checkboxes, then
    /// snapshots every value into settings-log tables in ViewState. ReturnNotificationSetup must
    /// run first because it fills the properties read below.
    /// </summary>
    private void CallfillNotification(HRUserSetup.WebSetUp objWebsetup)
    {
        objWebsetup.ReturnNotificationSetup();
        // Transfer flags use "1" for on; any other value, including null, leaves the box
        // unchecked.
        if (objWebsetup.GradeTransNoti == "1")
        {
            chkGradeTransNoti.Checked = true;
        }
        else
        {
            chkGradeTransNoti.Checked = false;
        }

        if (objWebsetup.BranchTransNoti == "1")
        {
            chkBranchTransNoti.Checked = true;
        }
        else
        {
            chkBranchTransNoti.Checked = false;
        }


        if (objWebsetup.DeptTransNoti == "1")
        {
            chkDeptTransNoti.Checked = true;
        }
        else
        {
            chkDeptTransNoti.Checked = false;
        }


        if (objWebsetup.DivisionTransNoti == "1")
        {
            chkDivisionTransNoti.Checked = true;
        }
        else
        {
            chkDivisionTransNoti.Checked = false;
        }


        if (objWebsetup.GroupTransNoti == "1")
        {
            chkGroupTransNoti.Checked = true;
        }
        else
        {
            chkGroupTransNoti.Checked = false;
        }


        if (objWebsetup.CategoryTransNoti == "1")
        {
            chkCategoryTransNoti.Checked = true;
        }
        else
        {
            chkCategoryTransNoti.Checked = false;
        }


        if (objWebsetup.DesigTransNoti == "1")
        {
            chkDesigTransNoti.Checked = true;
        }
        else
        {
            chkDesigTransNoti.Checked = false;
        }


        if (objWebsetup.UnitTransNoti == "1")
        {
            chkUnitTransNoti.Checked = true;
        }
        else
        {
            chkUnitTransNoti.Checked = false;
        }


        if (objWebsetup.EmpStatusNoti == "1")
        {
            chkEmpTransNoti.Checked = true;
        }
        else
        {
            chkEmpTransNoti.Checked = false;
        }

        // Unlike the transfer flags, this option and the ones after it use "Y" for on.
        if (objWebsetup.EditReqEmail == "Y")
        {
            chkSendEditReqEmail.Checked = true;
        }
        else
        {
            chkSendEditReqEmail.Checked = false;
        }
        chkNoRestrictPanAadhar.Checked = objWebsetup.NoRestrictPanAadhar == "Y" ? true : false;

        // chkNonMandatoryCnoFamDetails is made visible here whatever the hdnGCC and country code
        // values are.
        chkNonMandatoryCnoFamDetails.Visible = true;
        chkNonMandatoryCnoFamDetails.Checked = objWebsetup.NonMandCnoFamDetails == "Y" ? true : false;

        // The GCC and Saudi boxes start hidden and unchecked, so an earlier state cannot leave
        // them on. They are shown only when hdnGCC is "1", and the Saudi box also needs
        // hdnCountryCode to be "966".
        chkGCCDetails.Visible = false;
        chkGCCDetails.Checked = false;

        chkSaudiInformation.Visible = false;
        chkSaudiInformation.Checked = false;

        if (hdnGCC.Value == "1")
        {
            chkGCCDetails.Visible = true;
            chkGCCDetails.Checked = objWebsetup.GCCDetails == "Y" ? true : false;

            if (hdnCountryCode.Value == "966")
            {
                chkSaudiInformation.Visible = true;
                chkSaudiInformation.Checked = objWebsetup.SaudiInformation == "Y" ? true : false;
            }
        }
        drpAllowNoOfDigitforMobile.SelectedValue = objWebsetup.AllowNoOfDigitforMobile;

        // The new-feature box is reset to unchecked on each load rather than read from the stored
        // settings.
        chkShowNewFeature.Checked = false;


        #region --Save Old & New Value:
        //Notification
        string sModuleName = string.Empty;
        string sMenuName = string.Empty;
        // Module and menu titles for the log rows are filled through the ref parameters, with ">
        // Notification" passed as the menu suffix.
        General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref sModuleName, ref sMenuName, "> Notification");

        // Both tables get the same module and menu titles, but they are kept apart so the
        // new-feature option is logged separately from the notification group.
        DataTable dtNotification = SettingsLog.CreateSettingsLogTable(sModuleName, sMenuName);
        //New Feature Notification
        DataTable dtNewFeature = SettingsLog.CreateSettingsLogTable(sModuleName, sMenuName);

        // Each row records a label, the control's ClientID and its value with flag "I". These
        // calls run after the controls are set, so the tables hold the values as loaded.
        SettingsLog.InsertUpdateDt(dtNotification, "Show Grade transfer", chkGradeTransNoti.ClientID, chkGradeTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Branch transfer", chkBranchTransNoti.ClientID, chkBranchTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Department transfer", chkDeptTransNoti.ClientID, chkDeptTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Division transfer", chkDivisionTransNoti.ClientID, chkDivisionTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Group transfer", chkGroupTransNoti.ClientID, chkGroupTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Category transfer", chkCategoryTransNoti.ClientID, chkCategoryTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Unit transfer", chkUnitTransNoti.ClientID, chkUnitTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Employee Status", chkEmpTransNoti.ClientID, chkEmpTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Show Designation transfer", chkDesigTransNoti.ClientID, chkDesigTransNoti.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Send Email Notification For Edit Request (Contact, Personal, Family, Skills etc.)", chkSendEditReqEmail.ClientID, chkSendEditReqEmail.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, "Remove one time restriction for employee to change Name as per Pan and Name as per Adhar card", chkNoRestrictPanAadhar.ClientID, chkNoRestrictPanAadhar.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, chkNonMandatoryCnoFamDetails.Text, chkNonMandatoryCnoFamDetails.ClientID, chkNonMandatoryCnoFamDetails.Checked ? "checked" : "unchecked", "I");
        // The GCC and Saudi boxes are logged even when hidden, and then appear as "unchecked".
        SettingsLog.InsertUpdateDt(dtNotification, chkGCCDetails.Text, chkGCCDetails.ClientID, chkGCCDetails.Checked ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtNotification, chkSaudiInformation.Text, chkSaudiInformation.ClientID, chkSaudiInformation.Checked ? "checked" : "unchecked", "I");
        // Conversion.Val turns the selection into a number, so "10" logs as "10" and an empty
        // selection logs as "0".
        SettingsLog.InsertUpdateDt(dtNotification, "Allow Mobile No. length  for edit profile", drpAllowNoOfDigitforMobile.ClientID, Conversion.Val(drpAllowNoOfDigitforMobile.SelectedValue ?? "").ToString(), "I");

        SettingsLog.InsertUpdateDt(dtNewFeature, "Show new feature", chkShowNewFeature.ClientID, chkShowNewFeature.Checked ? "checked" : "unchecked", "I");

        // The tables are kept in ViewState so they are still available to later postbacks.
        ViewState["dtNotification"] = dtNotification;
        ViewState["dtNewFeature"] = dtNewFeature;
        #endregion
    }

    /// <summary>
    /// Writes the SMTP host, port, user, encoded password and SSL flag straight into web.config's
    /// system.net/mailSettings section. Unlike btnSMSSave_Click, it does no validation and updates
    /// no other store.
    /// </summary>
    protected void btnSmtpSave_Click(object sender, EventArgs e)
    {
        try
        {
            objPass = new EmpLogin(Convert.ToString(Session["CompanyCode"]));
            // "~" opens the web.config at the application root for editing.
            System.Configuration.Configuration objConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            MailSettingsSectionGroup mailSettings = (MailSettingsSectionGroup)objConfig.GetSectionGroup("system.net/mailSettings");

            mailSettings.Smtp.Network.Host = txtHost.Text;
            // A blank or non-numeric port makes Convert.ToInt32 throw, and the catch then
            // redirects to the error page.
            mailSettings.Smtp.Network.Port = Convert.ToInt32(txtPort.Text);
            mailSettings.Smtp.Network.UserName = txtUserName.Text;
            // The password is stored as returned by objPass.EnCodePwd with mode 1, the same call
            // used by btnSMSSave_Click.
            mailSettings.Smtp.Network.Password = objPass.EnCodePwd(txtPassword.Text, 1);
            mailSettings.Smtp.Network.EnableSsl = chkEnableSsl.Checked;
            objConfig.Save();
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing true ends the current response after the redirect is issued.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only up to PreInit, so the theme must be set here.
    /// </summary>
    private void Page_PreInit(System.Object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Hides columns 0, 10 and 11 on every row and ticks CheckBox1 from column 11. It then hides
    /// the title box and colour picker for fixed widget names. Header and footer rows have RowIndex
    /// -1, so the first branch handles their cells.
    /// </summary>
    protected void GridView2_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
        }

        if (e.Row.RowIndex > -1)
        {
            // Hidden cells stay in the row, so the text of column 11 can still be read below.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            var chkBox1 = (CheckBox)e.Row.FindControl("CheckBox1");
            // Column 11 drives CheckBox1: "1" checks it and any other text unchecks it.
            if (e.Row.Cells[11].Text == "1")
            {
                chkBox1.Checked = true;
            }
            else
            {
                chkBox1.Checked = false;
            }
        }
        // Each cell's text is lowered before the lookup, so "MyCalendar" matches "mycalendar". On
        // a match, the next cell's txtTitle and divColorSelector get the class custHidden2.
        for (int cellIndex = 0; cellIndex < e.Row.Cells.Count; cellIndex++)
        {
            // The lookup entries are compared with lowered cell text, so they must stay in lower
            // case.
            string[] lookup = { "mycalendar", "workanniversary", "pendinglist/thoughtoftheday" };
            for (int iCount = 0; iCount < lookup.Length; iCount++)
            {
                if (e.Row.Cells[cellIndex].Text.ToLower() == lookup[iCount])
                {
                    ((TextBox)e.Row.Cells[cellIndex + 1].FindControl("txtTitle")).CssClass = "custHidden2";
                    ((System.Web.UI.HtmlControls.HtmlGenericControl)e.Row.Cells[cellIndex + 1].FindControl("divColorSelector")).Attributes["class"] = "custHidden2";
                }
            }
        }
    }

    /// <summary>
    /// Uses the same column hiding and CheckBox1 logic as GridView2_RowDataBound1, applied to
    /// grdTop.
    /// </summary>
    protected void grdTop_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
        }

        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            var chkBox1 = (CheckBox)e.Row.FindControl("CheckBox1");
            if (e.Row.Cells[11].Text == "1")
            {
                chkBox1.Checked = true;
            }
            else
            {
                chkBox1.Checked = false;
            }
        }
        for (int cellIndex = 0; cellIndex < e.Row.Cells.Count; cellIndex++)
        {
            // This grid hides the title and colour editors for a different widget list:
            // "mycalendar" and "clock".
            string[] lookup = { "mycalendar", "clock" };
            for (int iCount = 0; iCount < lookup.Length; iCount++)
            {
                if (e.Row.Cells[cellIndex].Text.ToLower() == lookup[iCount])
                {
                    ((TextBox)e.Row.Cells[cellIndex + 1].FindControl("txtTitle")).CssClass = "custHidden2";
                    ((System.Web.UI.HtmlControls.HtmlGenericControl)e.Row.Cells[cellIndex + 1].FindControl("divColorSelector")).Attributes["class"] = "custHidden2";
                }
            }
        }
    }

    /// <summary>
    /// Rebinds both homepage grids to their default layouts, replacing the rows that were shown.
    /// Both RowDataBound handlers run again during DataBind.
    /// </summary>
    protected void btnAddDefault_Click(object sender, EventArgs e)
    {
        GridView2.DataSource = DefaultNewHomepageSetup();
        GridView2.DataBind();

        grdTop.DataSource = DefaultNewHomepageSetupFirstRow();
        grdTop.DataBind();
    }

    /// <summary>
    /// Saves SMTP, SMS, geolocation, TLS and sign-in settings. It validates the inputs first, then
    /// saves SMTP through HomePageComp and mailSettings and mirrors it into TelneVia.exe.config.
    /// Next it saves SMS to HomePageComp and appSettings, saves web.config once, calls
    /// SaveAuthenticationConfig and logs the new values.
    /// </summary>
    protected void btnSMSSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Google sign-in fields are all-or-none. If any of the three has text, all must; for
            // example, a client id alone shows the error and returns before anything is saved.
            if (txtGoogleClientId.Text.Trim() != "" || txtGoogleClientSecret.Text.Trim() != "" || txtGoogleRedirectUrl.Text.Trim() != "")
            {
                if (txtGoogleClientId.Text.Trim() == "" || txtGoogleClientSecret.Text.Trim() == "" || txtGoogleRedirectUrl.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* To save google authentication all setups are required(Google Client Id, Google Client Secret, Google Redirect Url) or keep all setups blank ", "Error");
                    lblMsgSmsF.Text = lblMsgSms.Text = "";
                    return;
                }
            }
            // The Azure AD fields follow the same all-or-none rule over five fields; the mobile
            // redirect fields are not part of this check.
            if (txtAzureADTenantId.Text.Trim() != "" || txtAzureADClientId.Text.Trim() != "" || txtAzureADClientSecretId.Text.Trim() != "" || txtAzureADRedirectUrl.Text.Trim() != "" || txtAzureADRedirectLogOutUrl.Text.Trim() != "")
            {
                if (txtAzureADTenantId.Text.Trim() == "" || txtAzureADClientId.Text.Trim() == "" || txtAzureADClientSecretId.Text.Trim() == "" || txtAzureADRedirectUrl.Text.Trim() == "" || txtAzureADRedirectLogOutUrl.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* To save Azure AD authentication all setups are required(Tenant Id, Client Id, Client Secret, Redirect Url and Redirect LogOut Url) or keep all setups blank ", "Error");
                    lblMsgSmsF.Text = lblMsgSms.Text = "";
                    return;
                }
            }

            objPass = new EmpLogin(Convert.ToString(Session["CompanyCode"]));

            #region "Save SMTP "
            // One Configuration object serves both mailSettings and appSettings, so the single
            // Save further down writes both sections.
            System.Configuration.Configuration objConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            MailSettingsSectionGroup mailSettings = (MailSettingsSectionGroup)objConfig.GetSectionGroup("system.net/mailSettings");

            // Length limits apply to the trimmed text; an empty host or user name skips the check
            // and is accepted.
            if (txtHost.Text.Trim() != string.Empty)
            {
                if (txtHost.Text.Trim().Length > 100)
                {
                    Message.ShowError_UP(this, "* SMTP Host can not be more than 100 characters. ", "Error");
                    return;
                }
            }

            if (txtUserName.Text.Trim() != string.Empty)
            {
                if (txtUserName.Text.Trim().Length > 100)
                {
                    Message.ShowError_UP(this, "* User Name can not be more than 100 characters. ", "Error");
                    return;
                }
            }

            // The port is the only SMTP field that must be filled.
            if (txtPort.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "Port can not be blank.", "Error");
                return;
            }

            objHomeComp = new BridaFen.HomePageComp();
            objHomeComp.SMTPHost = txtHost.Text.Trim();
            // Conversion.Val reads leading digits, so "25" gives 25 and "abc" gives 0 for
            // HomePageComp. The web.config write below uses Convert.ToInt32, which throws on
            // "abc".
            objHomeComp.SMTPPort = Convert.ToInt32(Conversion.Val(txtPort.Text.Trim()));
            objHomeComp.SMTPUserName = txtUserName.Text.Trim();
            // A blank password box reuses the password already stored in web.config, so other
            // fields can be saved without re-entering it.
            if (txtPassword.Text.Trim() == "")
            {
                objHomeComp.SMTPPassword = mailSettings.Smtp.Network.Password;
            }
            else
            {
                objHomeComp.SMTPPassword = objPass.EnCodePwd(txtPassword.Text, 1);
            }
            objHomeComp.EnableSSL = Convert.ToByte(chkEnableSsl.Checked ? 1 : 0);
            objHomeComp.LastModifiedDate = DateTime.Now;
            objHomeComp.EnableTLS12 = chkEnableTLS12.Checked ? "YES" : "NO";
            // SaveSMTPConfig runs before web.config is changed, so its copy is already stored if a
            // later step throws.
            objHomeComp.SaveSMTPConfig();

            mailSettings.Smtp.Network.Host = txtHost.Text;
            mailSettings.Smtp.Network.Port = Convert.ToInt32(txtPort.Text);
            mailSettings.Smtp.Network.UserName = txtUserName.Text;
            if (txtPassword.Text.Trim() != "")
            {
                mailSettings.Smtp.Network.Password = objPass.EnCodePwd(txtPassword.Text, 1);
            }
            // Read after the optional update, this holds either the newly encoded password or the
            // one already stored. It feeds both the TelneVia config and the masked log entry.
            string sEncodedPassword = mailSettings.Smtp.Network.Password;
            mailSettings.Smtp.Network.EnableSsl = chkEnableSsl.Checked;

            // The TelneVia.exe.config file is updated only when it exists in Bin; it is never
            // created here.
            String sFilePath = Server.MapPath("~/Bin/TelneVia.exe.config");
            if (File.Exists(sFilePath))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(sFilePath);

                // "//mailSettings" and "//network" search the whole document, so the first
                // matching element anywhere in the file is used.
                XmlNode mailSettingNode = xmldoc.SelectSingleNode("//mailSettings");
                if (mailSettingNode != null)
                {
                    XmlElement networkElmt = (XmlElement)mailSettingNode.SelectSingleNode("//network");
                    if (networkElmt != null)
                    {
                        ((XmlElement)networkElmt).SetAttribute("host", txtHost.Text);
                        ((XmlElement)networkElmt).SetAttribute("password", sEncodedPassword);
                        ((XmlElement)networkElmt).SetAttribute("port", txtPort.Text);
                        ((XmlElement)networkElmt).SetAttribute("userName", txtUserName.Text);
                    }
                    else
                    {
                        //Create network elements
                        networkElmt = xmldoc.CreateElement("add");
                        // When no network element is found, a new "add" element with the same four
                        // attributes is appended under mailSettings. Only host, password, port and
                        // userName are written to this file.
                        networkElmt.SetAttribute("host", txtHost.Text);
                        networkElmt.SetAttribute("password", sEncodedPassword);
                        networkElmt.SetAttribute("port", txtPort.Text);
                        networkElmt.SetAttribute("userName", txtUserName.Text);
                        mailSettingNode.AppendChild((XmlNode)networkElmt);
                    }
                    // The file is saved only when a mailSettings node was found.
                    xmldoc.Save(sFilePath);
                }
            }

            #endregion

            #region "Save SMS "

            // appSettings comes from the same Configuration object, so its edits are persisted by
            // the one objConfig.Save.
            System.Configuration.AppSettingsSection appSettings = (System.Configuration.AppSettingsSection)objConfig.GetSection("appSettings");

            // A fresh HomePageComp is created for the SMS save, so no SMTP values set on the
            // earlier instance are carried into SaveSMSConfig.
            objHomeComp = new BridaFen.HomePageComp();
            objHomeComp.SMSUrl = txtSMSUrl.Text.Trim();
            objHomeComp.SenderIdPar = txtSenderIdPre.Text.Trim();
            objHomeComp.SenderIdVal = txtSenderIdVal.Text.Trim();
            objHomeComp.UserIdPar = txtUserIdPre.Text.Trim();
            objHomeComp.UserIdVal = txtUserIdVal.Text.Trim();
            objHomeComp.PassPar = txtPassPre.Text.Trim();
            objHomeComp.PassVal = txtPassVal.Text.Trim();
            objHomeComp.MobPar = txtMobPre.Text.Trim();
            objHomeComp.MsgPar = txtMsgPre.Text.Trim();
            objHomeComp.MobNoPrePar = txtMobNoPre.Text.Trim();
            objHomeComp.SMSLastModifiedDate = DateTime.Now;
            objHomeComp.SMSEnableTLS12 = chkSMSEnableTLS12.Checked ? "YES" : "NO";
            objHomeComp.SaveSMSConfig();

            // These keys are set through the indexer, so each one must already exist in
            // appSettings. The untrimmed text is stored here, while HomePageComp above gets
            // trimmed values.
            appSettings.Settings["SMSUrl"].Value = txtSMSUrl.Text;
            appSettings.Settings["SenderIdPre"].Value = txtSenderIdPre.Text;
            appSettings.Settings["SenderIdVal"].Value = txtSenderIdVal.Text;
            appSettings.Settings["UserIdPre"].Value = txtUserIdPre.Text;
            appSettings.Settings["UserIdVal"].Value = txtUserIdVal.Text;
            appSettings.Settings["PassPre"].Value = txtPassPre.Text;
            appSettings.Settings["PassVal"].Value = txtPassVal.Text;
            appSettings.Settings["MobPre"].Value = txtMobPre.Text;
            appSettings.Settings["MsgPre"].Value = txtMsgPre.Text;
            appSettings.Settings["MobNoPre"].Value = txtMobNoPre.Text;

            // GeoAPI, EnableTLS12 and SMSEnableTLS12 are optional keys. A non-empty or checked
            // input adds or updates the key, while a blank or unchecked one removes it, so a
            // missing key means off.
            if (appSettings.Settings["GeoAPI"] != null)
            {
                if (txtGeoLocationKey.Text.Trim() == "")
                {
                    appSettings.Settings.Remove("GeoAPI");
                }
                else
                {
                    appSettings.Settings["GeoAPI"].Value = txtGeoLocationKey.Text;
                }
            }
            else
            {
                if (txtGeoLocationKey.Text.Trim() == "")
                {
                    appSettings.Settings.Remove("GeoAPI");
                }
                else
                {
                    appSettings.Settings.Add("GeoAPI", txtGeoLocationKey.Text);
                }
            }
            // EnableTLS12 follows the SMTP TLS checkbox and is stored as "YES" when checked.
            if (appSettings.Settings["EnableTLS12"] != null)
            {
                if (!chkEnableTLS12.Checked)
                {
                    appSettings.Settings.Remove("EnableTLS12");
                }
                else
                {
                    appSettings.Settings["EnableTLS12"].Value = "YES";
                }
            }
            else
            {
                if (!chkEnableTLS12.Checked)
                {
                    appSettings.Settings.Remove("EnableTLS12");
                }
                else
                {
                    appSettings.Settings.Add("EnableTLS12", "YES");
                }
            }
            if (appSettings.Settings["SMSEnableTLS12"] != null)
            {
                if (!chkSMSEnableTLS12.Checked)
                {
                    appSettings.Settings.Remove("SMSEnableTLS12");
                }
                else
                {
                    appSettings.Settings["SMSEnableTLS12"].Value = "YES";
                }
            }
            else
            {
                if (!chkSMSEnableTLS12.Checked)
                {
                    appSettings.Settings.Remove("SMSEnableTLS12");
                }
                else
                {
                    appSettings.Settings.Add("SMSEnableTLS12", "YES");
                }
            }

            // The single Save writes mailSettings and appSettings together, and
            // SaveAuthenticationConfig is called only after it.
            objConfig.Save();
            SaveAuthenticationConfig();

            // The ViewState table holds values recorded earlier; if it is absent, a new empty
            // table is used.
            DataTable dtSMTPSetting = new DataTable();
            if (ViewState["dtSMTPSetting"] != null)
            {
                dtSMTPSetting = (DataTable)ViewState["dtSMTPSetting"];
            }
            // New values are recorded with flag "U". Secret fields are logged as "********" when
            // set and "" when blank.
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtHost.ClientID, txtHost.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtPort.ClientID, txtPort.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtUserName.ClientID, txtUserName.Text.Trim(), "U");
            // The SMTP password is masked from sEncodedPassword, so it logs as "********" even
            // when the box was blank but a stored password exists.
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtPassword.ClientID, string.IsNullOrWhiteSpace(sEncodedPassword) ? "" : "********", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", chkEnableSsl.ClientID, chkEnableSsl.Checked ? "checked" : "unchecked", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", chkEnableTLS12.ClientID, chkEnableTLS12.Checked ? "checked" : "unchecked", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtSMSUrl.ClientID, txtSMSUrl.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtSenderIdPre.ClientID, txtSenderIdPre.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtSenderIdVal.ClientID, txtSenderIdVal.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtUserIdPre.ClientID, txtUserIdPre.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtUserIdVal.ClientID, txtUserIdVal.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtPassPre.ClientID, txtPassPre.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtPassVal.ClientID, txtPassVal.Text.Trim() == "" ? "" : "********", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtMobPre.ClientID, txtMobPre.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtMsgPre.ClientID, txtMsgPre.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtMobNoPre.ClientID, txtMobNoPre.Text.Trim(), "U");
            // Only this row passes a label; every other row in this group passes "".
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "SMSEnableTLS12", chkSMSEnableTLS12.ClientID, chkSMSEnableTLS12.Checked ? "checked" : "unchecked", "U");

            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtGoogleClientId.ClientID, txtGoogleClientId.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtGoogleClientSecret.ClientID, txtGoogleClientSecret.Text.Trim() == "" ? "" : "********", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtGoogleRedirectUrl.ClientID, txtGoogleRedirectUrl.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtGoogleRedirectUrlForMobile.ClientID, txtGoogleRedirectUrlForMobile.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtGeoLocationKey.ClientID, txtGeoLocationKey.Text.Trim(), "U");

            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADTenantId.ClientID, txtAzureADTenantId.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADClientId.ClientID, txtAzureADClientId.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADClientSecretId.ClientID, txtAzureADClientSecretId.Text.Trim() == "" ? "" : "********", "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADRedirectUrl.ClientID, txtAzureADRedirectUrl.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADRedirectLogOutUrl.ClientID, txtAzureADRedirectLogOutUrl.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADRedirectUrlForMobile.ClientID, txtAzureADRedirectUrlForMobile.Text.Trim(), "U");
            SettingsLog.InsertUpdateDt(dtSMTPSetting, "", txtAzureADRedirectLogOutUrlForMobile.ClientID, txtAzureADRedirectLogOutUrlForMobile.Text.Trim(), "U");

            #endregion

            // saveSettingsLog receives the table with both its earlier rows and the "U" rows added
            // above.
            saveSettingsLog(dtSMTPSetting);


            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The admin email is checked after the save. A blank address shows a warning, but the
            // success message still follows and nothing is undone.
            objUserSetUp.GetOtherWebUserSetup();
            if (Convert.ToString(objUserSetUp.AdminEmailAdd ?? "") == "")
            {
                Message.ShowError_UP(this, " Warning : Please Specify Admin EmailID in [Setting Type : Other Web Settings]", "Error");
            }

            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            // Scroll position is not restored on this postback, so the page comes back at the top.
            MaintainScrollPositionOnPostBack = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Builds a preview SMS request string from appSettings and shows it in lblStr without sending
    /// anything. For example, SMSUrl "u", MobPre "m", MsgPre "t" and blank other keys give
    /// "u?m=9999999999&amp;t=sample message".
    /// </summary>
    protected void btnSMSCancel_Click(object sender, EventArgs e)
    {
        System.Configuration.Configuration objConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
        System.Configuration.AppSettingsSection appSettings = (System.Configuration.AppSettingsSection)objConfig.GetSection("appSettings");
        StringBuilder strMsgBuilder = new StringBuilder("");

        // Without an SMSUrl, the string starts directly with the mobile parameter and has no "?".
        if ((appSettings.Settings["SMSUrl"].Value != ""))
        {
            strMsgBuilder.Append(appSettings.Settings["SMSUrl"].Value);
            strMsgBuilder.Append("?");
        }
        // The MobPre, MobPre value and MsgPre pairs are appended unconditionally, and every key
        // read here must exist in appSettings.
        strMsgBuilder.Append(appSettings.Settings["MobPre"].Value);
        strMsgBuilder.Append("=");
        strMsgBuilder.Append(9999999999L);
        strMsgBuilder.Append("&");
        strMsgBuilder.Append(appSettings.Settings["MsgPre"].Value);
        strMsgBuilder.Append("=");
        strMsgBuilder.Append("sample message");

        // Each optional pair is appended when either its parameter name or its value is non-empty;
        // the single | here is a logical OR that evaluates both comparisons.
        if ((appSettings.Settings["SenderIdPre"].Value != "") | (appSettings.Settings["SenderIdVal"].Value != ""))
        {
            strMsgBuilder.Append("&");
            strMsgBuilder.Append(appSettings.Settings["SenderIdPre"].Value);
            strMsgBuilder.Append("=");
            strMsgBuilder.Append(appSettings.Settings["SenderIdVal"].Value);
        }

        if ((appSettings.Settings["UserIdPre"].Value != "") | (appSettings.Settings["UserIdVal"].Value != ""))
        {
            strMsgBuilder.Append("&");
            strMsgBuilder.Append(appSettings.Settings["UserIdPre"].Value);
            strMsgBuilder.Append("=");
            strMsgBuilder.Append(appSettings.Settings["UserIdVal"].Value);
        }

        if ((appSettings.Settings["PassPre"].Value != "") | (appSettings.Settings["PassVal"].Value != ""))
        {
            strMsgBuilder.Append("&");
            strMsgBuilder.Append(appSettings.Settings["PassPre"].Value);
            strMsgBuilder.Append("=");
            strMsgBuilder.Append(appSettings.Settings["PassVal"].Value);
        }
        lblStr.Text = strMsgBuilder.ToString();
    }

    /// <summary>
    /// Clears the password-policy text boxes and unchecks their option boxes along with
    /// chkMenuVisibleOff; it reads no stored settings.
    /// </summary>
    public void EmptyFill()
    {

        txtPassExprDays.Text = "";
        txtStartAlert.Text = "";
        txtPassLenFrom.Text = "";
        txtPassLenTo.Text = "";
        txtPastPassword.Text = "";
        txtAttemptsAllowed.Text = "";
        chkPassLength.Checked = false;
        chkPasswordExpiresDays.Checked = false;
        chkPassHistory.Checked = false;
        chkUnauthorizedAttempt.Checked = false;
        chkFirstLogin.Checked = false;
        chkSpecialChar.Checked = false;
        chkMenuVisibleOff.Checked = false;
    }
}
