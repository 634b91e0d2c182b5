/*
 * Holds the settings page's handlers for the mail greeting texts and the SMS gateway setup. Each
 * of the two mail buttons runs the same upsert stored procedure with a null organisation id, but
 * each passes only its own group of trimmed text fields. The SMS part keeps its state in an XML
 * file rather than the database. LoadSMSSetUp reads the URL, body template and TLS flag from that
 * file and splits the template into parameter-name and value text boxes. The save handler rebuilds
 * the URL from those name boxes, then writes the URL, the query part and the flag back to the same
 * elements.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using System.Security.Cryptography.X509Certificates;

public partial class StdSetting : System.Web.UI.Page
{
    #region "MAIL SETTINGS"
    protected void btnEmailSetUp_Click(object sender, EventArgs e)
    {
        using (SP_Connection sc = new SP_Connection(SP_Utils.SettingsSqlConnectionString, "sp_UpSertOrganizationReports"))
        {
            // An empty text box is sent as an empty string, not as DBNull; only the organisation
            // id is null here.
            sc.Command.Parameters.AddWithValue("@OrgId", DBNull.Value);
            sc.Command.Parameters.AddWithValue("@OnDutyReportEmailGreeting", txtReportTxt.Text.Trim());
            sc.Command.Parameters.AddWithValue("@ApprovedOnDutyEmailGreeting", txtApprovedOnDutyEmailGreet.Text.Trim());
            sc.Command.Parameters.AddWithValue("@DeclinedOnDutyEmailGreeting", txtDeclinedOnDutyEmailGreet.Text.Trim());
            sc.Command.Parameters.AddWithValue("@CancelOnDutyEmailGreeting", txtCancelOnDutyEmailGreet.Text.Trim());
            sc.Command.Parameters.AddWithValue("@ApprovedLeaveEmailGreeting", txtApprovedLeaveEmailGreet.Text.Trim());
            sc.Command.Parameters.AddWithValue("@DeclinedLeaveEmailGreeting", txtDeclinedLeaveEmailGreet.Text.Trim());
            sc.Command.Parameters.AddWithValue("@CancelLeaveEmailGreeting", txtCancelLeaveEmailGreet.Text.Trim());
            sc.ExecuteNonQuery();
        }

    }

    protected void btnPrintEmailSetUp_Click(object sender, EventArgs e)
    {
        using (SP_Connection sc = new SP_Connection(SP_Utils.SettingsSqlConnectionString, "sp_UpSertOrganizationReports"))
        {
            sc.Command.Parameters.AddWithValue("@OrgId", DBNull.Value);
            // Only the export subject and greeting are passed, so this call differs from the one
            // above only in its parameter set.
            sc.Command.Parameters.AddWithValue("@ExportEmailGreeting", txtEmailMsg.Text.Trim());
            sc.Command.Parameters.AddWithValue("@ExportEmailSubject", txtSubject.Text.Trim());
            sc.ExecuteNonQuery();
        }
    }
    #endregion "MAIL SETTINGS"

    #region SMS SETTINGS    
    /// <summary>
    /// Set when each page instance is created, by joining the physical path from SP.Settings with a
    /// backslash and the file name.
    /// </summary>
    private string _strSMSSettingFile = SP.Settings.GetPhysicalPath() + "\\SMSSettings.xml";
    
    void LoadSMSSetUp()
    {
        // This template stays in use when the file cannot be read before SMS_Body is reached, so
        // the boxes below still get filled with these names.
        string strSMSBody = "UserId=#UserId&Pwd=#Pwd&SenderId=#SenderId&Mobile=#Mobile&Message=#Message";
        try
        {
            XDocument _objSettingXDoc = XDocument.Load(_strSMSSettingFile);

            txtSMSUrl.Text = _objSettingXDoc.Element("SMS_Setup").Element("SMS_url").Value.ToString();
            XElement _xVal = _objSettingXDoc.Element("SMS_Setup").Element("SMS_Body");
            strSMSBody = _xVal.Value.ToString();

            // Accepts the "True"/"False" text that the save handler writes with bool.ToString().
            chkSMSEnableTLS12.Checked = Convert.ToBoolean(_objSettingXDoc.Element("SMS_Setup").Element("SMS_EnableTLS12").Value);                        
        }
        catch
        {
            lblStr.Text = "Error opening file";
        }

        if (!string.IsNullOrEmpty(strSMSBody))
        {
            // Split on '&' yields one "name=#Value" segment per parameter, in the fixed order
            // UserId, Pwd, SenderId, Mobile, Message.
            string[] _arrParams = strSMSBody.Split('&');

            if (_arrParams.Length > 0)
            {
                txtUserIdPre.Text = _arrParams[0].ToString().Split('=')[0].ToString();
                // For "UserId=#UserId" the name box gets "UserId" and, after every '#' is removed,
                // the value box gets "UserId"; a segment with no '=' makes index 1 throw.
                txtUserIdVal.Text = _arrParams[0].ToString().Split('=')[1].ToString().Replace("#", "");
            }
            if (_arrParams.Length > 1)
            {
                txtPassPre.Text = _arrParams[1].ToString().Split('=')[0].ToString();
                txtPassVal.Text = _arrParams[1].ToString().Split('=')[1].ToString().Replace("#", "");
            }
            if (_arrParams.Length > 2)
            {
                txtSenderIdPre.Text = _arrParams[2].ToString().Split('=')[0].ToString();
                txtSenderIdVal.Text = _arrParams[2].ToString().Split('=')[1].ToString().Replace("#", "");
            }
            if (_arrParams.Length > 3)
            {
                txtMobNoPre.Text = _arrParams[3].ToString().Split('=')[0].ToString();
                txtMobPre.Text = _arrParams[3].ToString().Split('=')[1].ToString().Replace("#", "");
            }
            if (_arrParams.Length > 4)
            {
                txtMsgPre.Text = _arrParams[4].ToString().Split('=')[0].ToString();
                // When a fifth segment exists, this overwrites what the fourth segment put in
                // txtMobPre, so the message value is the one that remains.
                txtMobPre.Text = _arrParams[4].ToString().Split('=')[1].ToString().Replace("#", "");
            }
        }
    }

    protected void btnSaveSMSSettings_Click(object sender, EventArgs e)
    {
        string smsHttpUrl = txtSMSUrl.Text.Trim();
        // With base URL U and names a, b, c, d, e this gives
        // "U?a=#UserId&b=#Pwd&c=#SenderId&d=#Mobile&e=#Message"; the value boxes are not read.
        smsHttpUrl = string.Concat(smsHttpUrl, "?", txtUserIdPre.Text.Trim(), "=#UserId&", txtPassPre.Text.Trim(), "=#Pwd&", txtSenderIdPre.Text.Trim(), "=#SenderId&", txtMobNoPre.Text.Trim(), "=#Mobile&", txtMsgPre.Text.Trim(), "=#Message");

        XDocument _objSettingXDoc = XDocument.Load(_strSMSSettingFile);

        XElement _xVal = _objSettingXDoc.Element("SMS_Setup").Element("SMS_url");
        _xVal.SetValue(smsHttpUrl);

        XElement _xValBody = _objSettingXDoc.Element("SMS_Setup").Element("SMS_Body");
        // Stores the text after the first '?'; if U itself already contains a '?', only the part
        // between the first two is kept.
        _xValBody.SetValue(smsHttpUrl.Split('?')[1]);

        XElement _xValEnableTLS = _objSettingXDoc.Element("SMS_Setup").Element("SMS_EnableTLS12");
        _xValEnableTLS.SetValue(chkSMSEnableTLS12.Checked.ToString());

        // If Load or Save throws, the success message below is never set.
        _objSettingXDoc.Save(_strSMSSettingFile);

        DefaultValues.SettingXmlDoc = null;
        _objSettingXDoc = null;
        lblStr.Text = "Saved successfully";
    }
    #endregion SMS SETTINGS
}
