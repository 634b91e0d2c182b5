/*
 * Seeds stored configuration during an upgrade. The first step sets the express attendance
 * recalculation flag in UserSetup to 'Y' when the session's module key enables it. The other steps
 * copy sign-in, SMS and SMTP settings from the application's web.config into their tables, but
 * only into tables that have no rows yet. The methods share the class's sb builder, mCmd1 command,
 * dt table and objDB connection, and clear them before each statement. Every database or
 * configuration error is caught and dropped, so a failed step writes nothing more and the caller
 * sees no exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon.Interface;
using SpineCommon;
using WebConnection;
using System.Configuration;
using BridaFen;
using SpineAttendance;
using SpineEssData;

namespace SpineWorkFlow
{
public partial class WebUpgrade
{
  /// <summary>
  /// Ensures that the UserSetup row with SetupType 'RecalAttExpressMethod' and DisplayValue
  /// 'RecalAttenSetting' holds 'Y' when express attendance calculation is enabled. An existing 'N'
  /// is updated, a missing row is inserted, and any other stored value is left as it is.
  /// </summary>
  private void UpdateScriptBasedOnKey()
  {
    SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
    // The key comes from the "ModuleKey" session value. The ExpressAttenCalc flag checked below is
    // read from this same object after the call, so validation must come first.
    objEss.ValidateEssKey(System.Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
    // Only the SQL Server and Access database types are handled. For any other type no case
    // matches and nothing is read or written.
    switch (SpineGlobal.GDatabaseType)
    {
      case DatabaseType.SQLSERVER:
      case DatabaseType.SQLSERVERDOTNET:
        if (objEss.ExpressAttenCalc == true)
        {
          // sb and mCmd1 are instance fields reused across statements. Clearing them stops text or
          // parameters from an earlier query leaking into this one.
          this.sb.Clear();
          this.sb.Append(" select SetupValue from dbo.UserSetup WHERE SetupType ='RecalAttExpressMethod' and DisplayValue = 'RecalAttenSetting' ");
          mCmd1.CommandText = this.sb.ToString();
          mCmd1.Parameters.Clear();
          try
          {
            this.dt = new DataTable();
            this.dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(this.mCmd1.CommandText, this.mCmd1.Parameters));
            if (dt != null)
            {
              // Only the first returned row is inspected. For example, 'N' leads to the update
              // below, while 'Y' or any other value leads to no write.
              if (this.dt.Rows.Count > 0)
              {
                if (System.Convert.ToString(this.dt.Rows[0]["SetupValue"]) == "N")
                {
                  this.sb.Clear();
                  this.sb.Append(" UPDATE dbo.UserSetup SET SetupValue = 'Y' WHERE SetupType = 'RecalAttExpressMethod' ");
                  this.sb.Append(" and DisplayValue = 'RecalAttenSetting' ");
                  mCmd1.CommandText = this.sb.ToString();
                  mCmd1.Parameters.Clear();
                  try
                  {
                    // A failed update is caught and ignored, so the method still returns normally
                    // and the row keeps 'N'.
                    objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
                  }
                  catch (Exception ex)
                  {
                  }
                }
              }
              else
              {
                // With no matching row, a new row is inserted already set to 'Y'. After a
                // successful run the flag therefore reads 'Y' whether it was updated or created.
                this.sb.Clear();
                this.sb.Append(" INSERT INTO dbo.UserSetup (SetupType,SetupValue,DisplayValue) ");
                this.sb.Append(" VALUES ('RecalAttExpressMethod', 'Y', 'RecalAttenSetting') ");
                mCmd1.CommandText = this.sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                  objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
                }
                catch (Exception ex)
                {
                }
              }
            }
          }
          catch (Exception ex)
          {
          }
        }
        break;
      // The Access branch follows the same read, update-or-insert sequence as the SQL Server
      // branch.
      case DatabaseType.MSACCESSDOTNET:
        if (objEss.ExpressAttenCalc == true)
        {
          this.sb.Clear();
          this.sb.Append(" select SetupValue from dbo.UserSetup WHERE SetupType ='RecalAttExpressMethod' and DisplayValue = 'RecalAttenSetting' ");
          mCmd1.CommandText = this.sb.ToString();
          mCmd1.Parameters.Clear();
          try
          {
            this.dt = new DataTable();
            this.dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(this.mCmd1.CommandText, this.mCmd1.Parameters));
            if (dt != null)
            {
              if (this.dt.Rows.Count > 0)
              {
                // As in the SQL Server branch, only an exact 'N' in the first row triggers the
                // update.
                if (System.Convert.ToString(this.dt.Rows[0]["SetupValue"]) == "N")
                {
                  this.sb.Clear();
                  this.sb.Append(" UPDATE UserSetup SET SetupValue = 'Y' WHERE SetupType = 'RecalAttExpressMethod' ");
                  this.sb.Append(" and DisplayValue = 'RecalAttenSetting' ");
                  mCmd1.CommandText = this.sb.ToString();
                  mCmd1.Parameters.Clear();
                  try
                  {
                    objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
                  }
                  catch (Exception ex)
                  {
                  }
                }
              }
              else
              {
                // A missing row is created with 'Y', matching the SQL Server insert.
                this.sb.Clear();
                this.sb.Append(" INSERT INTO UserSetup (SetupType,SetupValue,DisplayValue) ");
                this.sb.Append(" VALUES ('RecalAttExpressMethod', 'Y', 'RecalAttenSetting') ");
                mCmd1.CommandText = this.sb.ToString();
                mCmd1.Parameters.Clear();
                try
                {
                  objDB.ExecNonQuery(this.mCmd1.CommandText, this.mCmd1.Parameters);
                }
                catch (Exception ex)
                {
                }
              }
            }
          }
          catch (Exception ex)
          {
          }
        }
        break;
    }

  }

  /// <summary>
  /// Copies Google and Azure AD sign-in settings from appSettings into the authentication
  /// configuration table. It does this only when GetAuthenticationConfig returns no rows, so values
  /// already stored are never overwritten.
  /// </summary>
  private void SaveAzureConfigurationInTable()
  {
    try
    {
      HomePageComp objHPComp = new HomePageComp();
      DataTable dt = new DataTable();
      dt = objHPComp.GetAuthenticationConfig();
      if (dt.Rows.Count == 0)
      {
        // "~" opens the configuration of the web application's root.
        var oConfiguration = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
        var oAppSettings = (AppSettingsSection)oConfiguration.GetSection("appSettings");
        // Each key is copied only if it exists in appSettings. An absent key leaves that property
        // as the freshly created HomePageComp holds it.
        if (oAppSettings.Settings["google_client_id"] != null)
        {
          objHPComp.GoogleClientId = oAppSettings.Settings["google_client_id"].Value;
        }
        if (oAppSettings.Settings["google_client_secret"] != null)
        {
          objHPComp.GoogleClientSecret = oAppSettings.Settings["google_client_secret"].Value;
        }
        if (oAppSettings.Settings["google_redirect_url"] != null)
        {
          objHPComp.GoogleRedirectUrl = oAppSettings.Settings["google_redirect_url"].Value;
        }
        if (oAppSettings.Settings["AzureAD_tenant_id"] != null)
        {
          objHPComp.AzureADTenantId = oAppSettings.Settings["AzureAD_tenant_id"].Value;
        }
        if (oAppSettings.Settings["AzureAD_client_id"] != null)
        {
          objHPComp.AzureADClientId = oAppSettings.Settings["AzureAD_client_id"].Value;
        }
        if (oAppSettings.Settings["AzureAD_client_secret"] != null)
        {
          objHPComp.AzureADClientSecret = oAppSettings.Settings["AzureAD_client_secret"].Value;
        }
        if (oAppSettings.Settings["AzureAD_redirect_url"] != null)
        {
          objHPComp.AzureADRedirectUrl = oAppSettings.Settings["AzureAD_redirect_url"].Value;
        }
        if (oAppSettings.Settings["AzureAD_redirect_logouturl"] != null)
        {
          objHPComp.AzureADRedirectLogoutUrl = oAppSettings.Settings["AzureAD_redirect_logouturl"].Value;
        }
        // The modification stamp is set just before saving, so it records when the seed was
        // written.
        objHPComp.AuthLastModifiedDate = DateTime.Now;
        // The save runs once, after all present keys are assigned. An exception earlier in the
        // method skips it entirely, so no partial configuration is stored.
        objHPComp.SaveAuthenticationConfig();
      }
    }
    catch (Exception ex)
    {
    }
  }

  /// <summary>
  /// Seeds the SMS and SMTP tables independently. Each is filled only when its own Get call returns
  /// no rows, so one table can be seeded while the other is left unchanged.
  /// </summary>
  private void SaveSMTPAndSMSConfigurationInTable()
  {
    try
    {
      HomePageComp objHPComp = new HomePageComp();
      DataTable dt = new DataTable();
      dt = objHPComp.GetSMSConfig();
      // The configuration is opened once and reused for both appSettings and the mail settings
      // group.
      System.Configuration.Configuration config = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
      var oAppSettings = (AppSettingsSection)config.GetSection("appSettings");
      if (dt.Rows.Count == 0)
      {
        if (oAppSettings.Settings["SMSUrl"] != null)
        {
          objHPComp.SMSUrl = oAppSettings.Settings["SMSUrl"].Value;
        }
        if (oAppSettings.Settings["SenderIdPre"] != null)
        {
          // appSettings keys ending in "Pre" are assigned to properties ending in "Par". Renaming
          // either side means changing both the key and the assignment.
          objHPComp.SenderIdPar = oAppSettings.Settings["SenderIdPre"].Value;
        }
        if (oAppSettings.Settings["SenderIdVal"] != null)
        {
          objHPComp.SenderIdVal = oAppSettings.Settings["SenderIdVal"].Value;
        }
        if (oAppSettings.Settings["UserIdPre"] != null)
        {
          objHPComp.UserIdPar = oAppSettings.Settings["UserIdPre"].Value;
        }
        if (oAppSettings.Settings["UserIdVal"] != null)
        {
          objHPComp.UserIdVal = oAppSettings.Settings["UserIdVal"].Value;
        }
        if (oAppSettings.Settings["PassPre"] != null)
        {
          objHPComp.PassPar = oAppSettings.Settings["PassPre"].Value;
        }
        if (oAppSettings.Settings["PassVal"] != null)
        {
          objHPComp.PassVal = oAppSettings.Settings["PassVal"].Value;
        }
        if (oAppSettings.Settings["MobPre"] != null)
        {
          objHPComp.MobPar = oAppSettings.Settings["MobPre"].Value;
        }
        if (oAppSettings.Settings["MsgPre"] != null)
        {
          objHPComp.MsgPar = oAppSettings.Settings["MsgPre"].Value;
        }
        if (oAppSettings.Settings["MobNoPre"] != null)
        {
          objHPComp.MobNoPrePar = oAppSettings.Settings["MobNoPre"].Value;
        }
        objHPComp.SMSLastModifiedDate = DateTime.Now;
        objHPComp.SaveSMSConfig();
      }
      // dt is replaced so the SMTP row count below is checked on its own result, not on the SMS
      // table's.
      dt = new DataTable();
      dt = objHPComp.GetSMTPConfig();
      if (dt.Rows.Count == 0)
      {
        // SMTP values come from the system.net/mailSettings section group, not from appSettings.
        var mailSettings = (System.Net.Configuration.MailSettingsSectionGroup)config.GetSectionGroup("system.net/mailSettings");
        // A null host is turned into an empty string before conversion. The user name below is
        // handled the same way.
        objHPComp.SMTPHost = Convert.ToString(mailSettings.Smtp.Network.Host ?? "");
        // The port is converted to double and back to int. This leaves the value unchanged, for
        // example 25 becomes 25.0 and then 25.
        objHPComp.SMTPPort = Convert.ToInt32(Convert.ToDouble(mailSettings.Smtp.Network.Port));
        objHPComp.SMTPUserName = Convert.ToString(mailSettings.Smtp.Network.UserName ?? "");
        // Unlike host and user name, the password has no null fallback and is copied exactly as
        // configured.
        objHPComp.SMTPPassword = mailSettings.Smtp.Network.Password;
        // The boolean SSL flag is stored as a byte: true becomes 1 and false becomes 0.
        objHPComp.EnableSSL = Convert.ToByte(mailSettings.Smtp.Network.EnableSsl ? 1 : 0);
        objHPComp.LastModifiedDate = DateTime.Now;
        objHPComp.EnableTLS12 = "NO";
        if (oAppSettings.Settings["SMSUrl"] != null)
        {
          objHPComp.EnableTLS12 = oAppSettings.Settings["SMSUrl"].Value;
        }
        // The save happens only when the SMTP table was empty. An exception in any earlier step
        // prevents it.
        objHPComp.SaveSMTPConfig();
      }
    }
    catch (Exception ex)
    {
    }
  }
}
}
