/*
 * Code-behind for a settings page. It builds configuration files for several companion programs by
 * loading a text template, replacing its #-prefixed tokens with form values, web.config settings
 * and session data, and then either sending the result to the browser as a download or writing it
 * into the site's Bin folder. Before any file is built, ValidateConfigFilePara checks the inputs
 * and the module's settings are saved and logged. The rest of the page enables or disables
 * dependent controls when their parent checkbox changes, and saves the dashboard tile layout and
 * rebinds its grids.
 */
using SpineCommon;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Net.Mail;
using HRUserSetup;
using System.Web.Configuration;
using System.Net.Configuration;
using System.Text;
using System.Net.NetworkInformation;
using System.IO;
using WebConnection;
using Microsoft.VisualBasic;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Runs when a configuration file is requested. The module chosen in drpConfModule, plus a
    /// radio choice for some modules, picks both the template and the output file name. Nothing
    /// happens unless ValidateConfigFilePara passes.
    /// </summary>
    protected void btnGenerateConfigFile_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateConfigFilePara())
            {
                if (drpConfModule.SelectedValue != "WApi" || drpConfModule.SelectedValue != "SUtil")
                {
                    // IsConfigFilebtnClick is set before FillConfigSettings and
                    // CreateConfigSettingTable run, so both see it during this postback.
                    IsConfigFilebtnClick = true;
                    FillConfigSettings();
                    objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    // The settings table is saved under the "ConfigFile" key before any file is
                    // built, so the saved values are kept even if the download step later fails.
                    objUserSetUp.SaveUserSetup(CreateConfigSettingTable(), "ConfigFile");
                    // The log is written only when an earlier step has left a dtConfig_Setting
                    // table in ViewState. Otherwise the save goes unlogged.
                    if (this.ViewState["dtConfig_Setting"] != null)
                    {
                        DataTable dtConfig_Setting = (DataTable)this.ViewState["dtConfig_Setting"];
                        saveSettingsLog(dtConfig_Setting);
                    }

                }
                string strFileName = "";
                // StringBuilder.Replace edits the builder in place and returns it, so each
                // reassignment below keeps working on the same text. Replace is case-sensitive and
                // replaces every occurrence of a token.
                StringBuilder strBldrResolvedTemplate = new StringBuilder();
                if (drpConfModule.SelectedValue == "Atten")
                {
                    if (rdAttenAPI1.Checked)
                    {
                        // "Atten" with the first radio option produces the full attendance program
                        // config. The second option produces only a connection-string file.
                        strBldrResolvedTemplate = APIConfigTemplate("Atten");
                        // APIConfigTemplate can yield null. ValidateConfigTemplate then shows "Can
                        // not download file." and the branch is skipped.
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", txtConStr.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#EXECUTIONDELAY", txtExeDelay.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#LOGFILEPATH", txtLogFile.Text.Trim());
                            // getMyDBValue returns "82", "84" or an empty string, depending on the
                            // global database type.
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MYDB", getMyDBValue()); ;
                            // FillSmsSettings overwrites the SMS text boxes and the TLS checkbox
                            // with web.config values first. The SMS tokens that follow therefore
                            // take web.config values, not whatever was typed on the form.
                            FillSmsSettings();
                            // Server.HtmlEncode escapes characters such as &, < and " so that the
                            // value cannot break the markup of the generated config file.
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#SMSUrl", Server.HtmlEncode(txtSMSUrl.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#SenderIdPre", Server.HtmlEncode(txtSenderIdPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#SenderIdVal", Server.HtmlEncode(txtSenderIdVal.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#UserIdPre", Server.HtmlEncode(txtUserIdPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#UserIdVal", Server.HtmlEncode(txtUserIdVal.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PassPre", Server.HtmlEncode(txtPassPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PassVal", Server.HtmlEncode(txtPassVal.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MobPre", Server.HtmlEncode(txtMobPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MobNoPre", Server.HtmlEncode(txtMobNoPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MsgPre", Server.HtmlEncode(txtMsgPre.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#SMSEnableTLS12", chkSMSEnableTLS12.Checked ? "YES" : "NO");

                            // ------------------Changes To FetchDataFromAPI--------------------//
                            if (Convert.ToString(hdnFetchDataFromAPILogicVisible.Value ?? "") == "1" && chkFetchDataFromAPI.Checked)
                            {
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#FetchDataFromAPI", Server.HtmlEncode(chkFetchDataFromAPI.Checked ? "Yes" : "No"));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#APICode", Server.HtmlEncode(hdnAPICode.Value.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#APIUrl", Server.HtmlEncode(txtAPIUrl.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter1Pre", Server.HtmlEncode(txtParameter1Pre.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter1Macro", Server.HtmlEncode(ddlParameter1Macro.SelectedValue.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter1Val", Server.HtmlEncode(txtParameter1Val.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter2Pre", Server.HtmlEncode(txtParameter2Pre.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter2Macro", Server.HtmlEncode(ddlParameter2Macro.SelectedValue.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter2Val", Server.HtmlEncode(txtParameter2Val.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter3Pre", Server.HtmlEncode(txtParameter3Pre.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter3Macro", Server.HtmlEncode(ddlParameter3Macro.SelectedValue.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter3Val", Server.HtmlEncode(txtParameter3Val.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter4Pre", Server.HtmlEncode(txtParameter4Pre.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter4Macro", Server.HtmlEncode(ddlParameter4Macro.SelectedValue.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter4Val", Server.HtmlEncode(txtParameter4Val.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter5Pre", Server.HtmlEncode(txtParameter5Pre.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter5Macro", Server.HtmlEncode(ddlParameter5Macro.SelectedValue.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#Parameter5Val", Server.HtmlEncode(txtParameter5Val.Text.Trim()));
                                // Unlike the other dropdowns in this block, the authorization type
                                // uses the item's display text, not its value.
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#AuthType", Server.HtmlEncode(ddlAuthorizationType.SelectedItem.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#HeaderKey", Server.HtmlEncode(txtHeaderKey.Text.Trim()));
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#HeaderValue", Server.HtmlEncode(txtHeaderValue.Text.Trim()));
                            }

                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#HOST", Server.HtmlEncode(txtSUSMTPHost.Text.Trim()));
                            // hdnPassword holds the password as FillSMTPSettingForConfig stored it
                            // through General.EncodeData. It passes through General.DecodeData
                            // before being encoded for the file.
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PWD", Server.HtmlEncode(General.DecodeData(hdnPassword.Value.Trim())));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PORT", txtSUPort.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#USERNAME", Server.HtmlEncode(txtSUUserName.Text.Trim()));
                            // The SSL token becomes a complete attribute, or nothing at all, so
                            // with SSL off the generated element has no enableSsl attribute.
                            if (chkSUEnableSSL.Checked)
                            {
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#ENABLESSL", "enableSsl=\"true\"");
                            }
                            else
                            {
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#ENABLESSL", "");
                            }
                            strFileName = "SpineDailyAttenAPI.exe.config";
                            DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                        }

                    }
                    else if (rdAttenAPI2.Checked)
                    {
                        // The "ConConfig" template needs only the connection string, and the same
                        // template and file name are used for the attendance and recalculation
                        // modules.
                        strBldrResolvedTemplate = APIConfigTemplate("ConConfig");
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", txtConStr.Text.Trim());
                            strFileName = "ConConfig.config";
                            DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                        }
                    }
                }
                else if (drpConfModule.SelectedValue == "Recal")
                {
                    if (rdRecalcAPI1.Checked)
                    {
                        // The recalculation config needs only the connection string, the log file
                        // path and the database value.
                        strBldrResolvedTemplate = APIConfigTemplate("Recal");
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", txtConStr.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#LOGFILEPATH", txtLogFile.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MYDB", getMyDBValue()); ;
                            strFileName = "DailyAttenRecalc.exe.config";
                            DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                        }

                    }
                    else if (rdRecalcAPI2.Checked)
                    {
                        strBldrResolvedTemplate = APIConfigTemplate("ConConfig");
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", txtConStr.Text.Trim());
                            strFileName = "ConConfig.config";
                            DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                        }
                    }
                }
                else if (drpConfModule.SelectedValue == "SUtil")
                {
                    // The SUtil module is handled by more than one button. The clicked button's ID
                    // decides below whether the file is saved on the server or downloaded.
                    System.Web.UI.WebControls.Button btnClicked = (System.Web.UI.WebControls.Button)sender;

                    // "SUtil1" produces the mail-settings config. "SUtil2" produces an XML file
                    // that carries only the connection string.
                    if (rdbSUFileType.SelectedValue == "SUtil1")
                    {
                        strBldrResolvedTemplate = APIConfigTemplate("SUtil1");
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#HOST", Server.HtmlEncode(txtSUSMTPHost.Text.Trim()));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PWD", Server.HtmlEncode(General.DecodeData(hdnPassword.Value.Trim())));
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#PORT", txtSUPort.Text.Trim());
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#USERNAME", Server.HtmlEncode(txtSUUserName.Text.Trim()));
                            if (chkSUEnableSSL.Checked)
                            {
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#ENABLESSL", "enableSsl=\"true\"");
                            }
                            else
                            {
                                strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#ENABLESSL", "");
                            }
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MYDB", getMyDBValue()); ;
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#ENABLETLS12", chkEnableTLS12.Checked ? "YES" : "NO");
                            strFileName = "TelneVia.exe.config";
                            // btnGenerateAndSave writes the file into the application's Bin
                            // folder. File.CreateText creates the file, or overwrites it if it
                            // already exists.
                            if (btnClicked.ID == "btnGenerateAndSave")
                            {
                                using (StreamWriter sw = File.CreateText(Server.MapPath("~/Bin") + "/" + strFileName))
                                {
                                    sw.WriteLine(strBldrResolvedTemplate.ToString());
                                    sw.Close();
                                    Message.ShowSuccess_UP(this, " File saved successfully  in Bin Folder.", "Success");
                                }

                            }
                            else
                            {
                                // The message label is cleared before downloading, because
                                // DirectDownload replaces the whole response and no later page
                                // update takes place.
                                lblMsgConfig.Text = "";
                                DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                            }
                        }
                    }
                    else if (rdbSUFileType.SelectedValue == "SUtil2")
                    {
                        strBldrResolvedTemplate = APIConfigTemplate("SUtil2");
                        if (ValidateConfigTemplate(strBldrResolvedTemplate))
                        {
                            strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", txtConStr.Text.Trim());
                            strFileName = "TelneVia.xml";
                            if (btnClicked.ID == "btnGenerateAndSave")
                            {
                                using (StreamWriter sw = File.CreateText(Server.MapPath("~/Bin") + "/" + strFileName))
                                {
                                    sw.WriteLine(strBldrResolvedTemplate.ToString());
                                    sw.Close();
                                    Message.ShowSuccess_UP(this, " File saved successfully in Bin Folder.", "Success");
                                }

                            }
                            else
                            {
                                lblMsgConfig.Text = "";
                                DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                            }
                        }
                    }
                }
                else if (drpConfModule.SelectedValue == "WApi")
                {
                    // For WApi the module value itself names the template, and the connection
                    // string comes from Session["Provider"], not from the text box.
                    strBldrResolvedTemplate = APIConfigTemplate(drpConfModule.SelectedValue);
                    strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#MYDB", getMyDBValue()); ;
                    strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#CONSTR", Convert.ToString(Session["Provider"]).Trim());
                    strFileName = "APISetting.exe.config";
                    DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                }
                else if (drpConfModule.SelectedValue == "EmpDataService")
                {
                    // EmpDataService reads from the session's provider connection. The destination
                    // connection string typed on the form is stored after passing through
                    // General.EncodeData.
                    strBldrResolvedTemplate = APIConfigTemplate("EmpDataService");
                    if (ValidateConfigTemplate(strBldrResolvedTemplate))
                    {
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#SOURCECONNSTR", Convert.ToString(Session["Provider"]).Trim());
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#DESTINATIONCONNSTR", General.EncodeData(txtDesigConStr.Text.Trim()));
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#EXECUTIONDELAY", txtExeDelay.Text.Trim());
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#LOGFILEPATH", txtLogFile.Text.Trim());
                        // The bank and metro flags are written as "Y" or "N".
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#INCLUDEBANKDETAILS", chkCaptureBankDetails.Checked ? "Y" : "N");
                        strBldrResolvedTemplate = strBldrResolvedTemplate.Replace("#INCLUDEMETRODETAILS", chkCaptureMetroDetails.Checked ? "Y" : "N");

                        strFileName = "EmpDataService.exe.config";
                        DirectDownload(strFileName, strBldrResolvedTemplate.ToString());
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before redirecting, so the error
            // page can read it on its next request.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Loads the SMS gateway fields from the appSettings section of the root web.config into the
    /// form. Settings[key] returns null for a missing key, so any absent key except SMSEnableTLS12
    /// makes .Value throw. The caller's catch then redirects to the error page.
    /// </summary>
    private void FillSmsSettings()
    {
        // first get the configuration file path
        System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
        // Get the appSettings section.
        System.Configuration.AppSettingsSection appSettingsSection = (System.Configuration.AppSettingsSection)rootWebConfig1.GetSection("appSettings");

        txtSMSUrl.Text = appSettingsSection.Settings["SMSUrl"].Value;
        txtSenderIdPre.Text = appSettingsSection.Settings["SenderIdPre"].Value;
        txtSenderIdVal.Text = appSettingsSection.Settings["SenderIdVal"].Value;
        txtUserIdPre.Text = appSettingsSection.Settings["UserIdPre"].Value;
        txtUserIdVal.Text = appSettingsSection.Settings["UserIdVal"].Value;
        txtPassPre.Text = appSettingsSection.Settings["PassPre"].Value;
        txtPassVal.Text = appSettingsSection.Settings["PassVal"].Value;
        txtMobPre.Text = appSettingsSection.Settings["MobPre"].Value;
        txtMsgPre.Text = appSettingsSection.Settings["MsgPre"].Value;
        txtMobNoPre.Text = appSettingsSection.Settings["MobNoPre"].Value;
        // SMSEnableTLS12 is optional. When it is absent, the checkbox keeps its current state.
        // When it is present, only the exact text "YES" checks it.
        if (appSettingsSection.Settings["SMSEnableTLS12"] != null)
        {
            if (appSettingsSection.Settings["SMSEnableTLS12"].Value == "YES")
            {
                chkSMSEnableTLS12.Checked = true;
            }
            else
            {
                chkSMSEnableTLS12.Checked = false;
            }
        }
    }
    /// <summary>
    /// Replaces the current response with Content, sent as an attachment named FileName. The
    /// browser receives a file instead of the page.
    /// </summary>
    private void DirectDownload(string FileName, string Content)
    {
        try
        {
            Response.Clear();
            // Buffering holds the output until Flush, so the cleared headers and the file body go
            // out together.
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
                "attachment;filename=" + FileName);
            // An empty Charset leaves the charset parameter out of the Content-Type header.
            Response.Charset = "";
            Response.ContentType = "text/xml";
            using (StringWriter sw = new StringWriter())
            {
                // Content passes through an HtmlTextWriter into a StringWriter unchanged. Its text
                // is then written to the response.
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                hw.Write(Content);
                Response.Output.Write(sw.ToString());
                Response.Flush();
                // Response.End stops further processing of the request once the file has been
                // flushed, so page rendering does not append HTML to the download.
                Response.End();
            }
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Empties the delay, log path and SMTP inputs, including the hidden encoded password used when
    /// building the SMTP config.
    /// </summary>
    private void ClearConfigControls()
    {
        txtExeDelay.Text = "";
        txtLogFile.Text = "";
        txtSUSMTPHost.Text = "";
        txtSUPort.Text = "";
        txtSUUserName.Text = "";
        txtSUPassword.Text = "";
        hdnPassword.Value = string.Empty;
        hdnPassword.Value = string.Empty;
    }

    /// <summary>
    /// Checks the configuration inputs in a fixed order and reports only the first rule that fails,
    /// through Message.ShowError_UP. It returns true when every rule passes. Any exception counts
    /// as a failure and returns false without a message.
    /// </summary>
    private bool ValidateConfigFilePara()
    {
        try
        {
            bool bValidation = true;
            lblMsgConfig.Text = "";
            if (drpConfModule.SelectedValue == "Atten" && txtExeDelay.Text.Trim() == "")
            {
                Message.ShowError_UP(this, lblExeDelay.Text + " value can not be blank.", "Error");
                bValidation = false;
            }
            else if (drpConfModule.SelectedValue == "Atten" && (!Information.IsNumeric(txtExeDelay.Text.Trim()) || Conversion.Val(txtExeDelay.Text.Trim()) <= 0))
            {
                Message.ShowError_UP(this, "Invalid " + lblExeDelay.Text + " value.", "Error");
                bValidation = false;
            }
            else if ((drpConfModule.SelectedValue == "Atten" || drpConfModule.SelectedValue == "Recal") && txtLogFile.Text.Trim() == "")
            {
                Message.ShowError_UP(this, lblFilePath.Text + " can not be blank.", "Error");
                bValidation = false;
            }
            else if (txtLogFile.Text.Trim() != "" && !General.SpecialChars(txtLogFile.Text.Trim()))
            {
                Message.ShowError_UP(this, lblFilePath.Text + " can not contain special characters.", "Error");
                bValidation = false;
            }
            else if (txtLogFile.Text.Trim() != "" && (!txtLogFile.Text.Trim().Contains(":\\") && !txtLogFile.Text.Trim().Contains(":/") && drpConfModule.SelectedValue != "SUtil"))
            {
                Message.ShowError_UP(this, lblFilePath.Text + " is not in correct format.", "Error");
                bValidation = false;
            }
            else if (drpConfModule.SelectedValue == "SUtil" && rdbSUFileType.SelectedValue == "SUtil1" && txtSUSMTPHost.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "SMTP Host can not be blank.", "Error");
                bValidation = false;
            }
            else if (drpConfModule.SelectedValue == "EmpDataService" && txtExeDelay.Text.Trim() == "")
            {
                Message.ShowError_UP(this, lblExeDelay.Text + " value can not be blank.", "Error");
                bValidation = false;
            }
            else if (drpConfModule.SelectedValue == "EmpDataService" && (!Information.IsNumeric(txtExeDelay.Text.Trim()) || Conversion.Val(txtExeDelay.Text.Trim()) <= 0))
            {
                Message.ShowError_UP(this, "Invalid " + lblExeDelay.Text + " value.", "Error");
                bValidation = false;
            }

            return bValidation;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    /// <summary>
    /// Fills the SMTP fields from the system.net/mailSettings group of the root web.config and
    /// disables pnlSpineUtlconf so they cannot be edited. Any failure redirects to the error page.
    /// </summary>
    private void FillSMTPSettingForConfig()
    {
        try
        {
            pnlSpineUtlconf.Enabled = false;

            Configuration ObjRootWebConfig = WebConfigurationManager.OpenWebConfiguration("~");
            MailSettingsSectionGroup mailSettings = (MailSettingsSectionGroup)ObjRootWebConfig.GetSectionGroup("system.net/mailSettings");

            txtSUSMTPHost.Text = mailSettings.Smtp.Network.Host;
            txtSUPort.Text = mailSettings.Smtp.Network.Port.ToString();
            txtSUUserName.Text = mailSettings.Smtp.Network.UserName;
            // The password goes into the text box as plain text, and also into hdnPassword through
            // General.EncodeData. hdnPassword is the copy that btnGenerateConfigFile_Click decodes
            // into the generated file.
            txtSUPassword.Text = mailSettings.Smtp.Network.Password;
            hdnPassword.Value = General.EncodeData(mailSettings.Smtp.Network.Password);
            if (mailSettings.Smtp.Network.EnableSsl)
            {
                chkSUEnableSSL.Checked = true;
            }
            else
            {
                chkSUEnableSSL.Checked = false;
            }

            System.Configuration.AppSettingsSection appSettingsSection = (System.Configuration.AppSettingsSection)ObjRootWebConfig.GetSection("appSettings");
            // EnableTLS12 is optional. When it is absent, chkEnableTLS12 keeps its state. When it
            // is present, only "YES" checks it.
            if (appSettingsSection.Settings["EnableTLS12"] != null)
            {
                if (appSettingsSection.Settings["EnableTLS12"].Value == "YES")
                {
                    chkEnableTLS12.Checked = true;
                }
                else
                {
                    chkEnableTLS12.Checked = false;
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
    /// Rejects a missing template. Every other template, even an empty one, is accepted.
    /// </summary>
    private bool ValidateConfigTemplate(StringBuilder sbTemp)
    {
        if (sbTemp == null)
        {
            Message.ShowError_UP(this, "Can not download file.", "Error");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Maps the global database type to the value used for the #MYDB token. Types 2 and 3 give
    /// "82", type 4 gives "84", and any other type gives an empty string, which removes the token
    /// from the file.
    /// </summary>
    private string getMyDBValue()
    {
        string myDBSeq = "";
        if (WebConnection.SpineGlobal.GDatabaseType == 2 || WebConnection.SpineGlobal.GDatabaseType == 3)
        {
            myDBSeq = "82";
        }
        else if (WebConnection.SpineGlobal.GDatabaseType == 4)
        {
            myDBSeq = "84";

        }
        return myDBSeq;
    }

    /// <summary>
    /// When the option is unticked, every selection in CheckBoxList1 is cleared and the list is
    /// disabled. When it is ticked again, the list is enabled, but earlier selections are not
    /// restored.
    /// </summary>
    protected void chkShowEmpInfotoApprover_CheckedChanged(object sender, EventArgs e)
    {
        if (chkShowEmpInfotoApprover.Checked == false)
        {
            CheckBoxList1.ClearSelection();
            CheckBoxList1.Enabled = false;
        }
        else
        {
            CheckBoxList1.Enabled = true;
        }
    }


    /// <summary>
    /// Joins the values of the selected CheckBoxList1 items with commas, in list order. For
    /// example, with items A, B and C where A and C are selected, it returns "A,C". With nothing
    /// selected it returns an empty string, and on an exception it returns null.
    /// </summary>
    private string GetCheckbosItemList()
    {
        try
        {
            string Val = string.Empty;
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected == true)
                {
                    if (Val == string.Empty)
                    {
                        Val += CheckBoxList1.Items[i].Value;
                    }
                    else
                    {
                        Val += "," + CheckBoxList1.Items[i].Value;
                    }
                }
            }
            return Val;
        }
        catch (Exception ex)
        { return null; }
    }

    /// <summary>
    /// Works the same way as GetCheckbosItemList but joins the display text instead of the values.
    /// For example, selected items with text "Name" and "Dept" give "Name,Dept".
    /// </summary>
    private string GetCheckbosItemListNames()
    {
        try
        {
            string Val = string.Empty;
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected == true)
                {
                    if (Val == string.Empty)
                    {
                        Val += CheckBoxList1.Items[i].Text;
                    }
                    else
                    {
                        Val += "," + CheckBoxList1.Items[i].Text;
                    }
                }
            }
            return Val;
        }
        catch (Exception ex)
        { return null; }
    }

    /// <summary>
    /// Turning password expiry off disables the expiry-days and alert fields and blanks them, so no
    /// stale numbers remain.
    /// </summary>
    protected void chkPasswordExpiresDays_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPasswordExpiresDays.Checked)
        {
            txtPassExprDays.Enabled = true;
            txtStartAlert.Enabled = true;
        }
        else
        {
            txtPassExprDays.Enabled = false;
            txtPassExprDays.Text = "";

            txtStartAlert.Text = "";
            txtStartAlert.Enabled = false;
        }
    }

    /// <summary>
    /// Goes straight to PatchDeletion.aspx. Nothing on this page is saved first.
    /// </summary>
    protected void btnDeleteModulewiseData_Click(object sender, EventArgs e)
    {

        Response.Redirect("PatchDeletion.aspx");
    }

    /// <summary>
    /// Each R7 handler below enables the dependent mail options when its parent option is ticked.
    /// When it is unticked, they are disabled and unchecked, so a hidden option cannot stay
    /// selected.
    /// </summary>
    protected void chkR7LateMark_CheckedChanged(object sender, EventArgs e)
    {
        if (chkR7LateMark.Checked)
        {
            chkLMSendHodMail.Enabled = true;

            chkLateComingForDay.Enabled = true;
            chkLateComingForYest.Enabled = true;
        }
        else
        {
            chkLMSendHodMail.Enabled = false;
            chkLMSendHodMail.Checked = false;

            chkLateComingForDay.Enabled = false;
            chkLateComingForYest.Enabled = false;
            chkLateComingForDay.Checked = false;
            chkLateComingForYest.Checked = false;
        }
        // Keeps the scroll position across the postback that this checkbox causes.
        MaintainScrollPositionOnPostBack = true;
    }

    protected void chkR7EarlyGoingFortheDay_CheckedChanged(object sender, EventArgs e)
    {
        if (chkR7EarlyGoingFortheDay.Checked)
        {
            chkEGFDSendHodMail.Enabled = true;
        }
        else
        {
            chkEGFDSendHodMail.Enabled = false;
            chkEGFDSendHodMail.Checked = false;
        }
        MaintainScrollPositionOnPostBack = true;
    }

    protected void chkR7EarlyGoingForYesterday_CheckedChanged(object sender, EventArgs e)
    {
        if (chkR7EarlyGoingForYesterday.Checked)
        {
            chkEGFYSendHODEmail.Enabled = true;
        }
        else
        {
            chkEGFYSendHODEmail.Enabled = false;
            chkEGFYSendHODEmail.Checked = false;

        }
        MaintainScrollPositionOnPostBack = true;
    }

    protected void chkR7NoPunchFoundYesterday_CheckedChanged(object sender, EventArgs e)
    {
        if (chkR7NoPunchFoundYesterday.Checked)
        {
            chkNPFYSendHODEmail.Enabled = true;
        }
        else
        {
            chkNPFYSendHODEmail.Enabled = false;
            chkNPFYSendHODEmail.Checked = false;
        }
        MaintainScrollPositionOnPostBack = true;
    }

    protected void chkR7NoPunchFoundConti_CheckedChanged(object sender, EventArgs e)
    {
        if (chkR7NoPunchFoundConti.Checked)
        {
            chkNPFCSendHodEmail.Enabled = true;
            // The days input for the continuous no-punch rule is enabled together with its HOD
            // mail option. When the rule is unticked it is disabled but keeps its text.
            txtR7NopunchFoundForDays.Enabled = true;
        }
        else
        {
            chkNPFCSendHodEmail.Enabled = false;
            chkNPFCSendHodEmail.Checked = false;
            txtR7NopunchFoundForDays.Enabled = false;
        }
        MaintainScrollPositionOnPostBack = true;
    }

    /// <summary>
    /// Applies the same enable and uncheck rules as the R7 checkbox handlers, all at once, so the
    /// dependent controls match the current parent states without a checkbox event.
    /// </summary>
    private void CheckR7Control()
    {
        if (chkR7LateMark.Checked)
        {
            chkLMSendHodMail.Enabled = true;

            chkLateComingForDay.Enabled = true;
            chkLateComingForYest.Enabled = true;
        }
        else
        {
            chkLMSendHodMail.Enabled = false;
            chkLMSendHodMail.Checked = false;

            chkLateComingForDay.Enabled = false;
            chkLateComingForYest.Enabled = false;
            chkLateComingForDay.Checked = false;
            chkLateComingForYest.Checked = false;
        }

        if (chkR7EarlyGoingFortheDay.Checked)
        {
            chkEGFDSendHodMail.Enabled = true;
        }
        else
        {
            chkEGFDSendHodMail.Enabled = false;
            chkEGFDSendHodMail.Checked = false;
        }

        if (chkR7EarlyGoingForYesterday.Checked)
        {
            chkEGFYSendHODEmail.Enabled = true;
        }
        else
        {
            chkEGFYSendHODEmail.Enabled = false;
            chkEGFYSendHODEmail.Checked = false;

        }
        if (chkR7NoPunchFoundYesterday.Checked)
        {
            chkNPFYSendHODEmail.Enabled = true;
        }
        else
        {
            chkNPFYSendHODEmail.Enabled = false;
            chkNPFYSendHODEmail.Checked = false;
        }

        if (chkR7NoPunchFoundConti.Checked)
        {
            chkNPFCSendHodEmail.Enabled = true;
            txtR7NopunchFoundForDays.Enabled = true;
        }
        else
        {
            chkNPFCSendHodEmail.Enabled = false;
            txtR7NopunchFoundForDays.Enabled = false;
        }
        MaintainScrollPositionOnPostBack = true;
    }

    /// <summary>
    /// The next four handlers enable the day-count box next to a mail option only while that option
    /// is ticked. Unticking disables the box but keeps its text.
    /// </summary>
    protected void chkYesterdayABSMailHOD_CheckedChanged(object sender, EventArgs e)
    {
        if (chkYesterdayABSMailHOD.Checked)
        {
            txtYesterdayABSMailHOD.Enabled = true;
        }
        else if (chkYesterdayABSMailHOD.Checked == false)
        {
            txtYesterdayABSMailHOD.Enabled = false;
        }
    }

    protected void chkCOplusExpiryMailEmp_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCOplusExpiryMailEmp.Checked)
        {
            txtCOplusExpiryMailEmp.Enabled = true;
        }
        else if (chkCOplusExpiryMailEmp.Checked == false)
        {
            txtCOplusExpiryMailEmp.Enabled = false;
        }
    }

    protected void chkXDaysABSMailHOD_CheckedChanged(object sender, EventArgs e)
    {
        if (chkXDaysABSMailHOD.Checked)
        {
            txtXDaysABSMailHOD.Enabled = true;
        }
        else if (chkXDaysABSMailHOD.Checked == false)
        {
            txtXDaysABSMailHOD.Enabled = false;
        }
    }

    protected void chkXDaysABSMailHR_CheckedChanged(object sender, EventArgs e)
    {
        if (chkXDaysABSMailHR.Checked)
        {
            txtXDaysABSMailHR.Enabled = true;
        }
        else if (chkXDaysABSMailHR.Checked == false)
        {
            txtXDaysABSMailHR.Enabled = false;
        }
    }

    /// <summary>
    /// Sets which day-count boxes are enabled from the Y/N flags in objUserSetUp. objUserSetUp must
    /// already be loaded. A null flag is treated as an empty string, and a flag that is neither "Y"
    /// nor "N" leaves the box as it was.
    /// </summary>
    private void ManageYesterdayABSMailHOD()
    {
        if (Convert.ToString(objUserSetUp.YesterdayABSMailHOD ?? "") == "Y")
        {
            txtYesterdayABSMailHOD.Enabled = true;
        }
        else if (Convert.ToString(objUserSetUp.YesterdayABSMailHOD ?? "") == "N")
        {
            txtYesterdayABSMailHOD.Enabled = false;
        }

        if (Convert.ToString(objUserSetUp.SendMailEmpMarkedABSToHOD ?? "") == "Y")
        {
            txtXDaysABSMailHOD.Enabled = true;
        }
        else if (Convert.ToString(objUserSetUp.SendMailEmpMarkedABSToHR ?? "") == "Y")
        {
            txtXDaysABSMailHR.Enabled = true;
        }

        if (Convert.ToString(objUserSetUp.COplusExpiryMailEmp ?? "") == "Y")
        {
            txtCOplusExpiryMailEmp.Enabled = true;
        }
        else if (Convert.ToString(objUserSetUp.COplusExpiryMailEmp ?? "") == "N")
        {
            txtCOplusExpiryMailEmp.Enabled = false;
        }
    }

    /// <summary>
    /// The dependent option is disabled first and re-enabled only if the parent is ticked. When the
    /// parent is unticked, the dependent option is also unchecked.
    /// </summary>
    protected void chkRetiringEmailHR_CheckedChanged(object sender, EventArgs e)
    {
        chkSendApprDetails.Enabled = false;
        if (chkRetiringEmailHR.Checked)
        {
            chkSendApprDetails.Enabled = true;
        }
        else
        { chkSendApprDetails.Checked = false; }
    }

    /// <summary>
    /// Follows the same rule as chkRetiringEmailHR_CheckedChanged, applied to the full-and-final
    /// settlement pair.
    /// </summary>
    protected void chkFNFEmpEmailHR_CheckedChanged(object sender, EventArgs e)
    {
        chkFNFSendApprDetails.Enabled = false;
        if (chkFNFEmpEmailHR.Checked)
        {
            chkFNFSendApprDetails.Enabled = true;
        }
        else
        { chkFNFSendApprDetails.Checked = false; }
    }

    /// <summary>
    /// Checks the row positions of the selected tiles in GridView2. It returns false once any
    /// position appears more than twice among them. For example, three ticked rows all set to "1"
    /// give false, while two ticked rows set to "1" are allowed.
    /// </summary>
    private bool ValidateTileRowPosition()
    {

        bool returnValue = true;

        List<string> lstuniqueRowPos = new List<string>();
        string strUniqueColPosition = "";
        bool isSelected = false;
        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            // The text box value is read even for unticked rows, but only ticked rows are added to
            // the list and counted.
            strUniqueColPosition = Convert.ToString(((TextBox)(this.GridView2.Rows[i].FindControl("txtRowPos"))).Text ?? "");
            isSelected = ((CheckBox)(this.GridView2.Rows[i].FindControl("CheckBox1"))).Checked;
            if (isSelected)
            {
                lstuniqueRowPos.Add(strUniqueColPosition);
            }
            if (lstuniqueRowPos.FirstOrDefault(x => x == strUniqueColPosition) != null)
            {
                if (lstuniqueRowPos.Where(y => y == strUniqueColPosition).Count() > 2)
                {
                    returnValue = false;
                }
            }
        }

        return returnValue;
    }

    protected void btnDashboardGridSave_Click(object sender, EventArgs e)
    {
        try
        {

            // Saves both tile grids. GridView2 goes in with layout number 2 and grdTop with layout
            // number 1, the same numbers used below to reload each grid.
            objWebsetup = new HRUserSetup.WebSetUp();
            if (objWebsetup.SaveNewWebSetup(SaveNewHomepageSetup(GridView2, 2), SaveNewHomepageSetup(grdTop, 1)))
            {
                // The selected theme goes into the session whether or not the save succeeds.
                Session["SpineThemeId"] = drpTheme.SelectedValue;
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                DataSet ds = objWebsetup.FillNewHomePageSetup("HomePage", 2);
                DataSet dstop = objWebsetup.FillNewHomePageSetup("HomePage", 1);

                if (ds != null)
                {
                    // When nothing is stored for the layout, the grid is filled from
                    // DefaultNewHomepageSetup, so the page always shows a tile list.
                    if (ds.Tables[0].Rows.Count == 0)
                        GridView2.DataSource = DefaultNewHomepageSetup();
                    else
                        GridView2.DataSource = ds;
                }
                else
                    GridView2.DataSource = DefaultNewHomepageSetup();


                GridView2.DataBind();
                // The bound source, either the loaded DataSet or the default, is kept in
                // ViewState. SaveDashboardLayoutLog reads it by key name below.
                ViewState["dtDashGrid"] = GridView2.DataSource;


                if (dstop != null)
                {
                    if (dstop.Tables[0].Rows.Count == 0)
                        grdTop.DataSource = DefaultNewHomepageSetupFirstRow();
                    else
                        grdTop.DataSource = dstop;
                }
                else
                    grdTop.DataSource = DefaultNewHomepageSetupFirstRow();
                grdTop.DataBind();
                ViewState["dtDashGridTop"] = grdTop.DataSource;
                // Both layouts are logged after rebinding, one call for each ViewState key.
                SaveDashboardLayoutLog("dtDashGrid");
                SaveDashboardLayoutLog("dtDashGridTop");

            }
            else
            {
                Session["SpineThemeId"] = drpTheme.SelectedValue;
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and the user stays on the page, unlike the configuration handlers,
            // which redirect to the error page.
            General.LogUIException(ex, "Details Not saved[Dashbord Tiles].");
        }

    }
}
