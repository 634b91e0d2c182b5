/*
 * Moves the appSettings, connectionStrings and system.net/mailSettings/smtp sections out of
 * Web.config into separate files under App_Data/Configs. Each original element is left empty
 * except for a configSource attribute naming the new file. A section is moved only when its target
 * file does not exist yet, so repeated calls skip finished sections. Web.config is loaded once,
 * and the same in-memory document is edited and saved after each section, so later saves keep
 * earlier changes. Any exception ends the method silently.
 */
using System;
using System.Web;
using System.Xml.Linq;
using System.Xml;
using System.Data.SqlClient;
using System.IO;

public static class SystemWebConfig
{
    public static void WriteConfigFileData()
    {
        // The empty catch means a failure leaves earlier sections moved and later ones untouched,
        // with nothing reported to the caller.
        try
        {
            // App-relative paths are resolved through Server.MapPath, so the method needs
            // HttpContext.Current; without it the first MapPath call throws and the catch ends the
            // method.
            string _currentDir = "~/App_Data/Configs/";
            string _parentDir = "~/Web.Config";
            string appSet = _currentDir + "AppConfig.Config";
            string conSet = _currentDir + "ConConfig.Config";
            string mailSet = _currentDir + "EmailConfig.Config";
            string _applicationSettings = "";
            string _connectionSettings = "";
            string _EmailSettings = "";
            System.Xml.XmlDocument _XD = null;
            System.Xml.XmlWriterSettings _TS = null;
            XDocument _xmlFile =
           System.Xml.Linq.XDocument.Load(HttpContext.Current.Server.MapPath(_parentDir));
            _TS = new System.Xml.XmlWriterSettings();
            _TS.Indent = true;
            _TS.NewLineOnAttributes = false;
            // Application settings Write
            if (!File.Exists(HttpContext.Current.Server.MapPath(appSet)))
            {
                // Convert.ToString gives the element's outer XML, which is reparsed so it can be
                // written with the indenting settings; a missing appSettings gives an empty
                // string, and LoadXml then throws.
                _applicationSettings = Convert.ToString(_xmlFile.Element("configuration").Element("appSettings"));
                _XD = new XmlDocument();
                _XD.LoadXml(_applicationSettings);
                // Each block creates the folder itself because any one of them may be the first to
                // run.
                if (!Directory.Exists(HttpContext.Current.Server.MapPath(_currentDir)))
                {
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath(_currentDir));
                }
                using (XmlWriter reWriteXML =
                    XmlWriter.Create(HttpContext.Current.Server.MapPath(appSet), _TS))
                {
                    _XD.Save(reWriteXML);
                }
                // Example: '~/App_Data/Configs/AppConfig.Config' becomes
                // 'App_Data\Configs\AppConfig.Config', a path relative to the folder that holds
                // Web.config.
                string _tempstrAppXML = appSet.Replace("~/", "").Replace("/", "\\");
                // RemoveAll drops the child entries and any attributes before configSource is set,
                // since the settings now live only in the new file.
                _xmlFile.Element("configuration").Element("appSettings").RemoveAll();
                _xmlFile.Element("configuration").Element("appSettings").SetAttributeValue("configSource", _tempstrAppXML);
                _xmlFile.Save(HttpContext.Current.Server.MapPath(_parentDir));
            }
            // Connection String Write
            if (!File.Exists(HttpContext.Current.Server.MapPath(conSet)))
            {
                _connectionSettings = Convert.ToString(_xmlFile.Element("configuration").Element("connectionStrings"));
                _XD = new XmlDocument();
                _XD.LoadXml(_connectionSettings);
                if (!Directory.Exists(HttpContext.Current.Server.MapPath(_currentDir)))
                {
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath(_currentDir));
                }
                using (XmlWriter reWriteXML =
                    XmlWriter.Create(HttpContext.Current.Server.MapPath(conSet), _TS))
                {
                    _XD.Save(reWriteXML);
                }
                string _tempstrConString = conSet.Replace("~/", "").Replace("/", "\\");
                _xmlFile.Element("configuration").Element("connectionStrings").RemoveAll();
                _xmlFile.Element("configuration").Element("connectionStrings").SetAttributeValue("configSource", _tempstrConString);
                _xmlFile.Save(HttpContext.Current.Server.MapPath(_parentDir));
            }
            // Email configuration Write
            if (!File.Exists(HttpContext.Current.Server.MapPath(mailSet)))
            {
                // If system.net or mailSettings is absent, the chained Element calls throw
                // NullReferenceException and the method ends here.
                _EmailSettings = Convert.ToString(_xmlFile.Element("configuration").Element("system.net").Element("mailSettings").Element("smtp"));
                _XD = new XmlDocument();
                _XD.LoadXml(_EmailSettings);
                if (!Directory.Exists(HttpContext.Current.Server.MapPath(_currentDir)))
                {
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath(_currentDir));
                }
                using (XmlWriter reWriteXML =
                    XmlWriter.Create(HttpContext.Current.Server.MapPath(mailSet), _TS))
                {
                    _XD.Save(reWriteXML);
                }
                string _tempstrConMail = mailSet.Replace("~/", "").Replace("/", "\\");
                _xmlFile.Element("configuration").Element("system.net").Element("mailSettings").Element("smtp").RemoveAll();
                _xmlFile.Element("configuration").Element("system.net").Element("mailSettings").Element("smtp").SetAttributeValue("configSource", _tempstrConMail);
                _xmlFile.Save(HttpContext.Current.Server.MapPath(_parentDir));
            }
        }
        catch (Exception)
        {
        }
    }
}
