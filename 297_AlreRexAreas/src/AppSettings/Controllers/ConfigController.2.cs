/*
 * Part of a configuration controller that edits application settings and stores them in config
 * files. The SMTP action writes the posted values into the mailSettings group and the FromAddress
 * appSetting of the root web.config, then writes one audit entry for each changed field. TestMail
 * builds a PDF report, writes it to a temp folder, mails it to the From address and deletes it.
 * The API actions keep each parameter as a "name=value" appSetting, rewriting the config file
 * through UpdateAppConfig, which deletes the key and then re-adds it. The GetSetup helpers turn
 * setup rows into a dictionary keyed by type and display value.
 */
using SpineCommonLib;
using SoldaFen;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Xml;
using System.Net.Configuration;
using System.Web.Configuration;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        // SMTP
        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 1)]
        public ActionResult Smtp(SMTPSettings objSMTPSettings)
        {
            string R_Message = string.Empty;
            // Opens the root web.config as an editable Configuration object, so later changes stay
            // in memory until config.Save is called.
            Configuration config = WebConfigurationManager.OpenWebConfiguration("~");
            System.Net.Configuration.MailSettingsSectionGroup mail = (System.Net.Configuration.MailSettingsSectionGroup)config.GetSectionGroup("system.net/mailSettings");
            // The old values are captured before any assignment below so that the audit
            // comparisons after saving see what was there before.
            var oldFromAddress = config.AppSettings.Settings["FromAddress"]?.Value;
            var oldHost = mail.Smtp.Network.Host;
            var oldPort = mail.Smtp.Network.Port;
            var oldUserName = mail.Smtp.Network.UserName;
            var oldPassword = mail.Smtp.Network.Password;
            var oldEnableSsl = mail.Smtp.Network.EnableSsl;

            // These assignments change only the in-memory section. If FromAddress fails
            // validation, Save is never reached and none of them are written.
            mail.Smtp.Network.Host = objSMTPSettings.Host;
            mail.Smtp.Network.Port = objSMTPSettings.Port;
            mail.Smtp.Network.UserName = objSMTPSettings.UserName;
            mail.Smtp.Network.Password = objSMTPSettings.Password;
            mail.Smtp.Network.EnableSsl = objSMTPSettings.EnableSsl;

            // Only FromAddress is validated. On failure R_Message receives the reason, which is
            // shown in the error toast. One argument depends on whether
            // General.ValidateEmailPatter() returns "Y".
            if (Validate.InputString(objSMTPSettings.FromAddress, ref R_Message, true, false, false, 0, General.ValidateEmailPatter() != "Y", false, false, Validate.SpecialChar.All))
            {
                // Updates the existing FromAddress key, or adds it if the file does not have one
                // yet.
                if (config.AppSettings.Settings["FromAddress"] != null)
                {
                    config.AppSettings.Settings["FromAddress"].Value = objSMTPSettings.FromAddress;
                }
                else
                {
                    config.AppSettings.Settings.Add("FromAddress", objSMTPSettings.FromAddress);
                }

                try
                {
                    // Writes the whole configuration, both mailSettings and appSettings, in one
                    // step. In ASP.NET, changing web.config restarts the application, which is why
                    // the success toast warns that the session will expire.
                    config.Save();

                    StringBuilder stringBuilder = new StringBuilder();
                    // A single UserLog instance is reused. Remarks is overwritten before each
                    // AddLog, so every changed field produces its own log entry.
                    UserLog userLog = new UserLog
                    {
                        ActionId = (byte)UserAction.Modify,
                        ModuleId = "SMTP Settings"
                    };

                    // A previously empty or missing FromAddress is not logged, so setting it for
                    // the first time produces no "changed from" entry.
                    if (!string.IsNullOrEmpty(oldFromAddress) && oldFromAddress != objSMTPSettings.FromAddress)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("From Address changed from ");
                        stringBuilder.Append(oldFromAddress);
                        stringBuilder.Append(" to ");
                        stringBuilder.Append(objSMTPSettings.FromAddress);
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    if (oldUserName != objSMTPSettings.UserName)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("User Name changed from ");
                        stringBuilder.Append(oldUserName);
                        stringBuilder.Append(" to ");
                        stringBuilder.Append(objSMTPSettings.UserName);
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    // The log records only that the password changed and never includes the old or
                    // new value.
                    if (oldPassword != objSMTPSettings.Password)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("Password has been changed");
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    if (oldHost != objSMTPSettings.Host)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("Host changed from ");
                        stringBuilder.Append(oldHost);
                        stringBuilder.Append(" to ");
                        stringBuilder.Append(objSMTPSettings.Host);
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    if (oldPort != objSMTPSettings.Port)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("Port changed from ");
                        stringBuilder.Append(oldPort);
                        stringBuilder.Append(" to ");
                        stringBuilder.Append(objSMTPSettings.Port);
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    // The boolean is written as Checked or Unchecked. For example, turning SSL on
                    // logs "SMTP Settings Enable Ssl changed from Unchecked to Checked".
                    if (oldEnableSsl != objSMTPSettings.EnableSsl)
                    {
                        stringBuilder.Clear();
                        stringBuilder.Append("Enable Ssl changed from ");
                        stringBuilder.Append(oldEnableSsl ? "Checked" : "Unchecked");
                        stringBuilder.Append(" to ");
                        stringBuilder.Append(objSMTPSettings.EnableSsl ? "Checked" : "Unchecked");
                        userLog.Remarks = string.Format("{0} {1}", userLog.ModuleId, stringBuilder.ToString());
                        AddLog(userLog);
                    }

                    ControllerExtensions.AddToastMessage(this, "Success", string.Format("{0} Session will expire shortly.", SpineCommonLib.Properties.Resources.AppSettingsSave), ToastType.Info);
                }
                catch (Exception)
                {
                    // Any exception from Save or from the logging steps ends up here and is
                    // reported as a read-only file.
                    ControllerExtensions.AddToastMessage(this, "Error", "Failed to save configuration as file is in readonly mode.", ToastType.Error);
                }
            }
            else
            {
                // message as validation
                ControllerExtensions.AddToastMessage(this, "Error", string.Format("From {0}", R_Message), ToastType.Error);
            }
            // Success and failure both return the same view with the posted model, so the form
            // keeps what the user entered.
            return View(objSMTPSettings);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.View, 1)]
        public async Task<ActionResult> TestMail(SMTPSettings objSMTPSettings)
        {
            try
            {
                // The hidden form field H_ModuleName chooses which report GenerateReport renders
                // as the attachment.
                string Modulename = Request.Form["H_ModuleName"];
                List<string> lstRecepients = new List<string>();
                // The test mail is sent only to the From address under test. The posted SMTP
                // values are not saved here.
                lstRecepients.Add(objSMTPSettings.FromAddress);

                // Attachment
                string attachmentPath = WebConfigurationManager.AppSettings["TempLocation"];
                // TempLocation must be a usable directory path. It is created on first use.
                if (!Directory.Exists(attachmentPath))
                {
                    Directory.CreateDirectory(attachmentPath);
                }
                // The GUID makes the label unique, so GetFiles normally finds nothing and a new
                // PDF is generated. If matching files do exist, they are attached instead.
                string strburstlabel = string.Format("Test-Mail-{0}", Guid.NewGuid().ToString());
                string[] filePaths = Directory.GetFiles(attachmentPath, string.Format("{0}.*", strburstlabel));
                List<string> lstFiles = new List<string>();
                if (filePaths.Count() == 0)
                {
                    ICommandManager objCommandManager = new CommandManager(objDalriTra);
                    // GenerateReport returns the PDF bytes for the module and the current user.
                    // They are written to "<TempLocation>/Test-Mail-<guid>.pdf", and that same
                    // path is added to the attachment list.
                    byte[] byte_arr = objCommandManager.GenerateReport(Modulename, FileTypes.PDF, SessionHandler.StuffID, new Dictionary<string, object>());
                    FileStream objfilestream = new FileStream(string.Format("{0}/{1}.pdf", attachmentPath, strburstlabel), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    objfilestream.Write(byte_arr, 0, byte_arr.Length);
                    objfilestream.Close();
                    lstFiles.Add(string.Format("{0}/{1}.pdf", attachmentPath, strburstlabel));
                }
                else
                {
                    lstFiles.AddRange(filePaths);
                }

                // The subject records who sent the mail, their login id, the date in the user's
                // culture short-date pattern, a 12-hour time and the client IP.
                string emailSubject = string.Format("Test Mail by {0} ({1}) on {2} at {3} from {4}", SessionHandler.UserName, SessionHandler.LoginID, DateTime.Now.ToString(SessionHandler.CultureInfo.DateTimeFormat.ShortDatePattern), DateTime.Now.ToString("hh:mm:ss tt"), objDalriTra.StrIP);

                string emailBody = @"<html><body>";

                emailBody = emailBody + @"<h4 style = ""font-weight: bold; text-align: center;background-color: aliceblue;border-bottom: 2px solid #999;border-top: 2px solid #999;padding: 5px;""> " + "Test Mail " + @"</h4>";
                emailBody = emailBody + "<div style='text-align: center;padding: 15px;font-size: 14px;background-color: aliceblue;border-bottom: 2px solid #999;border-top: 2px solid #999;'>";
                emailBody = emailBody + @"<p style = ""font-weight: bold;"" >Test e-mail sent by <b>" + SessionHandler.UserName + "</b>" + " on " + DateTime.Now.ToString(SessionHandler.CultureInfo.DateTimeFormat.ShortDatePattern) + " at " + DateTime.Now.ToString("hh:mm:ss tt") + " from " + objDalriTra.StrIP + " </p > ";
                emailBody = emailBody + "</div>";
                emailBody = emailBody + "<div style='padding-top: 16px;padding-left: 30px;'>";
                emailBody = emailBody + General.EmailFooter();
                emailBody = emailBody + "</div>";
                emailBody = emailBody + @"</body></html>";

                // The first status element tells whether sending succeeded. The elements after it
                // are appended to the toast text below.
                List<bool> lstMailStatus = await General.SendMail(lstRecepients, emailSubject, emailBody, lstFiles);

                ControllerExtensions.AddToastMessage(this, "Test Mail", lstMailStatus[0] ? "Mail sent successfully. <b>Please do not forget to Save the Settings.</b></br>" + string.Join("</br>", lstMailStatus.Skip(1)) : "Failed to send mail. " + string.Join(". ", lstMailStatus.Skip(1)) + ". <b>Please do not forget to Save the Settings.</b>");

                // The temporary attachments are removed once SendMail has returned.
                foreach (var file in lstFiles)
                {
                    System.IO.File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to the central error handler, and its message is shown
                // in the toast.
                SoldaFen.General.CentralizeError(ex, objDalriTra);
                ControllerExtensions.AddToastMessage(this, "Test Mail", "Failed to send mail. " + ex.Message + ". <b>Please do not forget to Save the Settings.</b>");
            }
            return View(objSMTPSettings);
        }

        [MenuWelvoVoter(UserAction.View, 1)]
        public ActionResult APIConfig()
        {

            // Reads through ConfigurationManager.AppSettings, while the POST action edits the file
            // directly with XmlDocument.
            var objAPIConfig = new APIConfig();
            objAPIConfig.URL = System.Configuration.ConfigurationManager.AppSettings["API1:URL"];

            var ConfigParam = System.Configuration.ConfigurationManager.AppSettings["API1:Param1"];
            // Each ParamN value must contain "=". If it does not, IndexOf returns -1 and Substring
            // throws. The name is the text before the first "=" and the value is everything after
            // it, so "key=a=b" gives name "key" and value "a=b". A missing setting leaves both as
            // null.
            objAPIConfig.ParameterName1 = ConfigParam?.Substring(0, ConfigParam.IndexOf("="));
            objAPIConfig.ParameterValue1 = ConfigParam?.Substring(ConfigParam.IndexOf("=") + 1);

            var ConfigParam2 = System.Configuration.ConfigurationManager.AppSettings["API1:Param2"];
            objAPIConfig.ParameterName2 = ConfigParam2?.Substring(0, ConfigParam2.IndexOf("="));
            objAPIConfig.ParameterValue2 = ConfigParam2?.Substring(ConfigParam2.IndexOf("=") + 1);

            var ConfigParam3 = System.Configuration.ConfigurationManager.AppSettings["API1:Param3"];
            objAPIConfig.ParameterName3 = ConfigParam3?.Substring(0, ConfigParam3.IndexOf("="));
            objAPIConfig.ParameterValue3 = ConfigParam3?.Substring(ConfigParam3.IndexOf("=") + 1);

            var ConfigParam4 = System.Configuration.ConfigurationManager.AppSettings["API1:Param4"];
            objAPIConfig.ParameterName4 = ConfigParam4?.Substring(0, ConfigParam4.IndexOf("="));
            objAPIConfig.ParameterValue4 = ConfigParam4?.Substring(ConfigParam4.IndexOf("=") + 1);

            var ConfigParam5 = System.Configuration.ConfigurationManager.AppSettings["API1:Param5"];
            objAPIConfig.ParameterName5 = ConfigParam5?.Substring(0, ConfigParam5.IndexOf("="));
            objAPIConfig.ParameterValue5 = ConfigParam5?.Substring(ConfigParam5.IndexOf("=") + 1);

            var ConfigParam6 = System.Configuration.ConfigurationManager.AppSettings["API1:Param6"];
            // Param6 and Param7 keep only the part before "=". The part after it is the fixed
            // MyMonth or MyYear placeholder written by the POST action.
            objAPIConfig.Month = ConfigParam6?.Substring(0, ConfigParam6.IndexOf("="));

            var ConfigParam7 = System.Configuration.ConfigurationManager.AppSettings["API1:Param7"];
            objAPIConfig.Year = ConfigParam7?.Substring(0, ConfigParam7.IndexOf("="));
            
            return View(objAPIConfig);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 1)]
        public ActionResult APIConfig(APIConfig objAPIConfig)
        {
            try
            {
                // Each call loads, edits and saves the config file separately. An exception part
                // way through leaves the earlier keys already updated, and the message is shown in
                // the error toast.
                UpdateAppConfig("API1:URL", objAPIConfig.URL);

                // Stored as "name=value", for example "apikey=123", which the GET action splits
                // again at the first "=". If both parts are empty the string is just "=", and
                // UpdateAppConfig then only deletes the key.
                UpdateAppConfig("API1:Param1", string.Format("{0}={1}", objAPIConfig.ParameterName1, objAPIConfig.ParameterValue1));

                UpdateAppConfig("API1:Param2", string.Format("{0}={1}", objAPIConfig.ParameterName2, objAPIConfig.ParameterValue2));
                UpdateAppConfig("API1:Param3", string.Format("{0}={1}", objAPIConfig.ParameterName3, objAPIConfig.ParameterValue3));
                UpdateAppConfig("API1:Param4", string.Format("{0}={1}", objAPIConfig.ParameterName4, objAPIConfig.ParameterValue4));
                UpdateAppConfig("API1:Param5", string.Format("{0}={1}", objAPIConfig.ParameterName5, objAPIConfig.ParameterValue5));
                // The month name is paired with the fixed text MyMonth, for example "m=MyMonth".
                // The GET action reads back only "m".
                UpdateAppConfig("API1:Param6", string.Format("{0}=MyMonth", objAPIConfig.Month));
                UpdateAppConfig("API1:Param7", string.Format("{0}=MyYear", objAPIConfig.Year));

                ControllerExtensions.AddToastMessage(this, "Success", "Settings Saved successfully.", ToastType.Info);

                return View(objAPIConfig);
            }
            catch (Exception ex)
            {
                ControllerExtensions.AddToastMessage(this, "Error", ex.Message, ToastType.Error);
                return View(objAPIConfig);
            }
        }

        /// <summary>
        /// Deleting first keeps a single entry per key. A value that is empty or made only of "="
        /// signs removes the setting and adds nothing back.
        /// </summary>
        private void UpdateAppConfig(string key, string value)
        {
            DeleteAppConfig(key);
            if (!string.IsNullOrEmpty(value?.Replace("=", "")))
            {
                // App.config is an XML file. we can manipulate using XmlDocument class.
                XmlDocument doc = new XmlDocument();
                // The file is loaded again after DeleteAppConfig has saved, so the append starts
                // from the version without the old key.
                doc.Load(Server.MapPath(appConfigFile));

                XmlNode rootNode = doc.DocumentElement;

                // get appSettings node
                XmlNode appSettingNode = rootNode.SelectSingleNode("/appSettings");

                // create the new Element node 
                //<add key="settingsKey" value="settingValue"/>
                XmlElement newElement = doc.CreateElement("add");
                // Creates a new add element with key and value attributes and appends it as the
                // last child of the appSettings node.
                newElement.SetAttribute("key", key);
                newElement.SetAttribute("value", value);

                //append the node under appSettings section
                appSettingNode.AppendChild(newElement);
                // Saving writes the whole document back to the same mapped path that it was loaded
                // from.
                doc.Save(Server.MapPath(appConfigFile));
            }
        }

        private void DeleteAppConfig(string key)
        {
            // App.config is an XML file. we can manipulate using XmlDocument class.
            XmlDocument doc = new XmlDocument();
            // The config file is mapped from appConfigFile and read fresh on every call.
            doc.Load(Server.MapPath(appConfigFile));

            // The XPath matches an add element with this key anywhere under appSettings.
            // SelectSingleNode returns only the first match, so only one entry is removed per
            // call.
            XmlNode node = doc.SelectSingleNode(string.Format("//appSettings/add[@key='{0}']", key));
            if (node != null)
            {
                // The file is saved only when a node was removed. A missing key leaves the file
                // untouched.
                node.ParentNode.RemoveChild(node);
                doc.Save(Server.MapPath(appConfigFile));
            }
        }

        /// <summary>
        /// Loads the setup rows for one module. If a ServerUserName row with display value Reports
        /// has a non-blank value, that value is replaced with its decrypted text.
        /// </summary>
        private Dictionary<string, AppSetUp> GetSetup(string forModule)
        {
            List<AppSetUp> lstAppSetUp = new List<AppSetUp>();
            // Assigns the shared manager field, so after this call it refers to the manager built
            // here.
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            lstAppSetUp = objAppSetUpManager.GetList(forModule, true);
            // If no matching row exists, FirstOrDefault yields null and Email stays null, so the
            // decryption step is skipped.
            var Email = lstAppSetUp.Where(x => x.SetupType == "ServerUserName" && x.DisplayValue == "Reports")?.FirstOrDefault()?.SetupValue;
            var Password = lstAppSetUp.Where(x => x.SetupType == "ServerUserPass" && x.DisplayValue == "Reports")?.FirstOrDefault()?.SetupValue;

            if (!string.IsNullOrWhiteSpace(Email))
            {
                // The row is looked up again and its SetupValue is overwritten in place. The
                // dictionary built next holds that same object, so it carries the decrypted value.
                lstAppSetUp.Where(x => x.SetupType == "ServerUserName" && x.DisplayValue == "Reports").FirstOrDefault().SetupValue = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), Email);
            }

            return GetDictionaryObj(lstAppSetUp);
        }

        /// <summary>
        /// Same as the single-module overload, but for several modules and without any decryption.
        /// </summary>
        private Dictionary<string, AppSetUp> GetSetup(List<string> forModule)
        {
            List<AppSetUp> lstAppSetUp = new List<AppSetUp>();
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            lstAppSetUp = objAppSetUpManager.GetList(forModule, true);
            return GetDictionaryObj(lstAppSetUp);
        }

        /// <summary>
        /// Keys are "SetupType_DisplayValue", so a row of type ServerUserName with display value
        /// Reports is stored under "ServerUserName_Reports".
        /// </summary>
        private Dictionary<string, AppSetUp> GetDictionaryObj(List<AppSetUp> lstAppSetUp)
        {
            Dictionary<string, AppSetUp> objDic = null;
            // A null list gives a null dictionary rather than an empty one, so callers must check
            // for null.
            if (lstAppSetUp != null)
            {
                objDic = new Dictionary<string, AppSetUp>();
                foreach (var appSetup in lstAppSetUp)
                {
                    // When two rows produce the same key, the first row is kept and the later ones
                    // are ignored, which avoids the exception Add would throw.
                    if (!objDic.Keys.Contains(string.Format("{0}_{1}", appSetup.SetupType, appSetup.DisplayValue)))
                    {
                        objDic.Add(string.Format("{0}_{1}", appSetup.SetupType, appSetup.DisplayValue), appSetup);
                    }
                }
            }
            return objDic;
        }
    }
}
