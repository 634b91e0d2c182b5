/*
 * Serves a settings page with several independent postback handlers. One downloads a chosen day's
 * error log XML from ~/ErrorInfo. One checks and saves SMTP settings and then reads the stored
 * modification time back into a label. Another saves Google and Azure AD sign-in settings, and
 * checkbox handlers show or hide the header, footer and API-configuration inputs. Each save method
 * puts a new HomePageComp into the shared objHomeComp field, copies the form values onto it, calls
 * its save method and reports failure through Message.ShowError_UP.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.IO;
using Microsoft.VisualBasic;
using WebConnection;
using SpineWorkFlow;
using CyleZa;
using BridaFen;
using System.Web.Configuration;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    UserWebLog objUserWebLog = null;
    WorkFlowRules objWorkFlowRules = null;
    VacancyMaster objVacancy = null;
    /// <summary>
    /// Shared by every save and read method; each one replaces it with a new HomePageComp before
    /// use, so no values carry over between calls.
    /// </summary>
    HomePageComp objHomeComp = null;
    DataSet ds = null;
    String alert = "";
    String SelectedUtilities = "";
    HRLeave.Passwordpolicies objPasswordpolicies = null;
    /// <summary>
    /// These control fields are linked by ASP.NET to the markup controls whose IDs match their
    /// names, so renaming one needs the same change in the page markup.
    /// </summary>
    protected TextBox txtHost;
    protected TextBox txtPort;
    protected TextBox txtUserName;
    protected TextBox txtPassword;
    protected CheckBox chkEnableSsl;
    protected CheckBox chkEnableTLS12;
    protected Label lblLastModifiedDt;

    protected TextBox txtGoogleClientId;
    protected TextBox txtGoogleClientSecret;
    protected TextBox txtGoogleRedirectUrl;
    protected TextBox txtGoogleRedirectUrlForMobile;

    protected TextBox txtAzureADTenantId;
    protected TextBox txtAzureADClientId;
    protected TextBox txtAzureADClientSecretId;
    protected TextBox txtAzureADRedirectUrl;
    protected TextBox txtAzureADRedirectLogOutUrl;
    protected TextBox txtAzureADRedirectUrlForMobile;
    protected TextBox txtAzureADRedirectLogOutUrlForMobile;
    protected CheckBox chkPrintasheader;
    protected TextBox txtPrintasheader;
    protected CheckBox chkPrintasfooter;
    protected TextBox txtPrintFooter;
    protected CheckBox chkFetchDataFromAPI;
    protected Label lblAPIUrl;
    protected TextBox txtAPIUrl;
    protected TextBox txtParameter1Pre;
    protected DropDownList ddlParameter1Macro;
    protected TextBox txtParameter1Val;
    protected TextBox txtParameter2Pre;
    protected DropDownList ddlParameter2Macro;
    protected TextBox txtParameter2Val;
    protected TextBox txtParameter3Pre;
    protected DropDownList ddlParameter3Macro;
    protected TextBox txtParameter3Val;
    protected TextBox txtParameter4Pre;
    protected DropDownList ddlParameter4Macro;
    protected TextBox txtParameter4Val;
    protected TextBox txtParameter5Pre;
    protected DropDownList ddlParameter5Macro;
    protected TextBox txtParameter5Val;
    protected DropDownList ddlAuthorizationType;
    protected TextBox txtHeaderKey;
    protected TextBox txtHeaderValue;
    protected HtmlTableRow trAttenClientAPIConfig;

    protected RadioButtonList rdbGenerateQRCodeFor;
    protected Label lblGenerateQRCode;
    protected TextBox txtErrorInfoDt;


    /// <summary>
    /// Turns the entered date into a ddMMyyyy.xml file name under ~/ErrorInfo and streams that file
    /// as an attachment. A blank date, a future date or a missing file stops with an error message.
    /// Text that Convert.ToDateTime cannot parse throws, and the catch block ends the request
    /// without any message.
    /// </summary>
    protected void btnDownLoadErrLog_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtErrorInfoDt.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "Date can not be blank.", "Error");
                return;
            }
            // Only dates after today are rejected, so today's log can be downloaded.
            if (Convert.ToDateTime(txtErrorInfoDt.Text.Trim()) > DateTime.Today.Date)
            {
                Message.ShowError_UP(this, "Date can not be future date.", "Error");
                return;
            }

            string sDay = "";
            if (Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Day < 10)
            {
                // Adding the int 0 to a string joins them as text, so day 5 gives "05". The same
                // step gives month 3 as "03", so 5 March 2024 becomes 05032024.xml.
                sDay = Convert.ToString(0 + Convert.ToString(Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Day));
            }
            else
            {
                sDay = Convert.ToString(Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Day);
            }
            string sMonth = "";
            if (Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Month < 10)
            {
                sMonth = Convert.ToString(0 + Convert.ToString(Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Month));
            }
            else
            {
                sMonth = Convert.ToString(Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Month);
            }
            string sYear = Convert.ToString(Convert.ToDateTime(txtErrorInfoDt.Text.Trim()).Year);
            string fName = Convert.ToString(sDay + sMonth + sYear + ".xml");

            string strpaths = Server.MapPath("~/ErrorInfo/" + fName);


            if (!File.Exists(strpaths))
            {
                Message.ShowError_UP(this, "File does not exist in folder.", "Error");
                return;
            }

            Response.ContentType = ContentType;
            // The download name is the bare file name, such as 05032024.xml, without the server
            // folder.
            Response.AppendHeader("Content-Disposition", "attachment; filename=" + Path.GetFileName(strpaths));
            Response.WriteFile(strpaths);
            // Stops the page from rendering after the file has been written, so only the file
            // content reaches the browser.
            Response.End();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// All four text fields must be non-blank after trimming, and each is checked in turn, so only
    /// the first missing one is reported. On a successful save the last-modified label is refreshed
    /// from the stored data.
    /// </summary>
    protected void btnSaveSMTP_Click(object sender, EventArgs e)
    {

        try
        {
            objHomeComp = new HomePageComp();

            if (txtHost.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "SMTP Host can not be blank.", "Error");
                return;
            }
            if (txtPort.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "Port can not be blank.", "Error");
                return;
            }
            if (txtUserName.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "User Name can not be blank.", "Error");
                return;
            }
            if (txtPassword.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "Password can not be blank.", "Error");
                return;
            }

            objHomeComp.SMTPHost = txtHost.Text.Trim();
            // Conversion.Val reads the leading numeric part of the text, so "587abc" gives 587 and
            // "abc" gives 0. Convert.ToInt32 then rounds the resulting double.
            objHomeComp.SMTPPort = Convert.ToInt32(Conversion.Val(txtPort.Text.Trim()));
            objHomeComp.SMTPUserName = txtUserName.Text.Trim();
            objHomeComp.SMTPPassword = txtPassword.Text.Trim();
            // SSL is stored as the byte 1 or 0, but TLS 1.2 is stored as the text "YES" or "NO",
            // so the two flags need different handling when read back.
            objHomeComp.EnableSSL = Convert.ToByte(chkEnableSsl.Checked == true ? 1 : 0);
            objHomeComp.LastModifiedDate = DateTime.Now;
            objHomeComp.EnableTLS12 = (chkEnableTLS12.Checked == true ? "YES" : "NO");

            if (!objHomeComp.SaveSMTPConfig())
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }
            else
            {
                // Reads the saved row again so the label shows the date as stored, not only the
                // DateTime.Now set above.
                SMTPLastModifyDate();
                Message.ShowSuccess_UP(this, "Record saved successfully </br> After Save SMTP for Mobile HR - Update Email Configuration for Mobile HR (Mobile HR > Standard Setting).", "Success");
            }
        }
        catch (Exception ex)
        {

        }



    }


    /// <summary>
    /// Writes the LastModifiedDate of the first row of the stored SMTP configuration into the
    /// label. When there is no table or no rows, the label keeps its earlier text. Appending ""
    /// makes a DBNull value show as an empty string.
    /// </summary>
    private void SMTPLastModifyDate()
    {
        try
        {
            objHomeComp = new HomePageComp();

            DataTable dt = objHomeComp.GetSMTPConfig();

            if (dt != null && dt.Rows.Count > 0)
            {
                lblLastModifiedDt.Text = "Last Modify Date : " + Convert.ToString(dt.Rows[0]["LastModifiedDate"] + "");
            }


        }
        catch (Exception ex)
        {

        }
    }
    protected void rdbGenerateQRCodeFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        ToggleGenerateQRCodeMessage();

    }
    /// <summary>
    /// Index 0 chooses the employee-code message. Every other index, including -1 when nothing is
    /// selected, shows the system-date message.
    /// </summary>
    private void ToggleGenerateQRCodeMessage()
    {
        if (rdbGenerateQRCodeFor.SelectedIndex == 0)
        {
            lblGenerateQRCode.Text = "QR Code Include Employee Code";
        }
        else
        {
            lblGenerateQRCode.Text = "QR Code Include System Date";
        }
    }
    /// <summary>
    /// Saves all Google and Azure AD fields without checking them, so blank boxes are stored as
    /// empty strings. Only a failed save shows a message; a successful save shows nothing here.
    /// </summary>
    protected void SaveAuthenticationConfig()
    {

        try
        {
            objHomeComp = new HomePageComp();

            objHomeComp.GoogleClientId = txtGoogleClientId.Text.Trim();
            objHomeComp.GoogleClientSecret = txtGoogleClientSecret.Text.Trim();
            objHomeComp.GoogleRedirectUrl = txtGoogleRedirectUrl.Text.Trim();
            objHomeComp.GoogleRedirectUrlForMobile = txtGoogleRedirectUrlForMobile.Text.Trim();

            objHomeComp.AzureADTenantId = txtAzureADTenantId.Text.Trim();
            objHomeComp.AzureADClientId = txtAzureADClientId.Text.Trim();
            objHomeComp.AzureADClientSecret = txtAzureADClientSecretId.Text.Trim();
            objHomeComp.AzureADRedirectUrl = txtAzureADRedirectUrl.Text.Trim();
            objHomeComp.AzureADRedirectLogoutUrl = txtAzureADRedirectLogOutUrl.Text.Trim();
            objHomeComp.AzureADRedirectUrlForMobile = txtAzureADRedirectUrlForMobile.Text.Trim();
            objHomeComp.AzureADRedirectLogoutUrlForMobile = txtAzureADRedirectLogOutUrlForMobile.Text.Trim();

            // This timestamp is kept apart from the SMTP LastModifiedDate, so each group of
            // settings records its own modification time.
            objHomeComp.AuthLastModifiedDate = DateTime.Now;

            if (!objHomeComp.SaveAuthenticationConfig())
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }
        }
        catch (Exception ex)
        {

        }



    }
    /// <summary>
    /// The footer text box is shown only while the footer checkbox is ticked; its text is left as
    /// it is when it is hidden.
    /// </summary>
    protected void chkPrintasfooter_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPrintasfooter.Checked)
        {
            txtPrintFooter.Visible = true;
        }
        else
        {
            txtPrintFooter.Visible = false;
        }
    }
    /// <summary>
    /// Works like the footer handler: the header text box is visible only while its checkbox is
    /// ticked.
    /// </summary>
    protected void chkPrintasheader_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPrintasheader.Checked)
        {
            txtPrintasheader.Visible = true;
        }
        else
        {
            txtPrintasheader.Visible = false;
        }
    }
    /// <summary>
    /// Ticking only shows the API configuration row. Unticking hides it and also clears the URL,
    /// all five parameter prefix, macro and value fields, the header key and value, and the URL
    /// label. The authorization type goes back to "0", so ticking again shows an empty form.
    /// </summary>
    protected void chkFetchDataFromAPI_CheckedChanged(object sender, EventArgs e)
    {
        if (chkFetchDataFromAPI.Checked)
        {
            trAttenClientAPIConfig.Visible = true;
        }
        else
        {
            trAttenClientAPIConfig.Visible = false;
            txtAPIUrl.Text = "";
            txtParameter1Pre.Text = "";
            ddlParameter1Macro.SelectedValue = "";
            txtParameter1Val.Text = "";
            txtParameter2Pre.Text = "";
            ddlParameter2Macro.SelectedValue = "";
            txtParameter2Val.Text = "";
            txtParameter3Pre.Text = "";
            ddlParameter3Macro.SelectedValue = "";
            txtParameter3Val.Text = "";
            txtParameter4Pre.Text = "";
            ddlParameter4Macro.SelectedValue = "";
            txtParameter4Val.Text = "";
            txtParameter5Pre.Text = "";
            ddlParameter5Macro.SelectedValue = "";
            txtParameter5Val.Text = "";
            ddlAuthorizationType.SelectedValue = "0";
            txtHeaderKey.Text = "";
            txtHeaderValue.Text = "";
            lblAPIUrl.Text = "";

        }
    }
    /// <summary>
    /// Returns true for two specific client IDs or for any demo client, and false otherwise. Any
    /// exception, such as a null objEssData, also gives false.
    /// </summary>
    public bool FetchDataFromAPILogicVisible(SpineEssData.SpineEssData objEssData)
    {
        try
        {
            if (objEssData.ClientID == 9246)
            {
                return true;
            }
            else if (objEssData.ClientID == 7915)
            {
                return true;
            }
            else if (objEssData.isDemo)
            {
                return true;
            }
            return false;
        }
        catch (Exception ex)
        {
            return false;
        }
        finally
        {

        }
    }

    #region Variable Declearation
    private int LDAPServerCount = 0;
    private string RecrLetterTemplate_DocPath = @"/LetterTemplate";
    private string PloicyDoc_DocPath = @"/Config";
    string strError = string.Empty;

    private StringBuilder sbNote = null;
    private bool IsConfigFilebtnClick = false;
    /// <summary>
    /// These values match familiar web.config limits: 4096 is the default ASP.NET maxRequestLength
    /// in kilobytes, and 30000000 is the default IIS maxAllowedContentLength in bytes.
    /// </summary>
    private int DefaultMaxRequestLength = 4096, DefaultMaxAllowedContentLength = 30000000;

    public bool IsFetchDataFromAPILogicVisible = false;




    #endregion Variable Declearation

    #region PM CARES FUND CHANGES

    /// <summary>
    /// The two PM Cares folder paths have no leading slash, unlike the default image path and the
    /// document paths above, so they must be joined to a base path differently.
    /// </summary>
    private string SettingsPMCareUpload_DocPath = @"PMCaresFund/Photo";
    private string SettingsPMCareUploadDefaultImg_DocPath = @"/EmpPhotoes/EmpPhoto.jpg";
    private string SettingsUploadPMCareDesc_DocPath = @"PMCaresFund/Desc";





    #endregion
}
