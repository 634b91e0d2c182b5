using System;
using System.IO;
using System.Text;
using System.Web;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using SpineDBCommon;
using SpineCommon;
using SpineDBCommon.Interface;

namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        public static int payroll_MajorWebversion = 411;  //till which version there were provided a full installation & upgradation
        public static int payroll_MinorWebversion = 4114; //till which version there were provided a full installation & upgradation
        public static int latestMajor_webversion = 608;     //changes to this version will not be upgraded, instead full installation + data upgradation will be done
        public static string latestMajor_webversion_str = "6.0.8";
        public static int latestMinor_webversion = 6822;     //changes to this version will not be upgraded, instead full installation + data upgradation will be done
        public static string hrms_UpgradeColor = "#8fb1bb";
        public static int latestMinor_daversion = 6401;      //To Track the DBAdmin File version
        public static int latestMinor_darversion = 6400;      //To Track the DBAdmin DAR version
        public static int latestMinor_edsversion = 6404;      //To Track the EssDataImportDataPortalData version
        public static bool isUpgradeInProgress = false;              //used to skip all "All Users Has been loaded Successfully....." messages.

        /// <summary>
        /// Writes a web.config into the user data folder that blocks direct download of .pdf, .docx
        /// and .xlsx files.
        /// </summary>
        protected void WriteConfigfile()
        {
            try
            {
                // The file is written only when the session flag is exactly "N"; a missing session
                // value converts to an empty string and skips it.
                if (Convert.ToString(System.Web.HttpContext.Current.Session["UseCommonUserData"]) == "N")
                {
                    string strCompPath = "";
                    StringBuilder sbCon = new StringBuilder();
                    sbCon.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    sbCon.AppendLine("<configuration>");
                    sbCon.AppendLine("  <system.webServer>");
                    sbCon.AppendLine("    <handlers>");
                    // Each entry maps one extension to HttpForbiddenHandler, so a request for a
                    // matching file under this folder is refused instead of being served; a new
                    // blocked type needs its own entry with a unique name.
                    sbCon.AppendLine("      <add name=\"BlockStaticFiles1\" path=\"*.pdf\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" resourceType=\"File\" />");
                    sbCon.AppendLine("      <add name=\"BlockStaticFiles2\" path=\"*.docx\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" resourceType=\"File\" />");
                    sbCon.AppendLine("      <add name=\"BlockStaticFiles3\" path=\"*.xlsx\" verb=\"*\" type=\"System.Web.HttpForbiddenHandler\" resourceType=\"File\" />");
                    sbCon.AppendLine("    </handlers>");
                    sbCon.AppendLine("  </system.webServer>");
                    sbCon.AppendLine("</configuration>");

                    // The result is ignored, so a folder that cannot be created surfaces only as a
                    // failure in WriteAllText, which the catch below swallows.
                    if (!(SpineCommon.GlobalFunctions.CheckDirectoryExists_Create(SpineCommon.GlobalFunctions.GetUserDataPath(strCompPath))))
                    { }
                    string strFinal = Path.Combine(SpineCommon.GlobalFunctions.GetUserDataPath(strCompPath), "web.config");

                    // An existing web.config is never overwritten, so edits to the handler list
                    // reach only folders that do not have the file yet.
                    if (!File.Exists(strFinal))
                    {
                        File.WriteAllText(strFinal, Convert.ToString(sbCon));
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        public bool UpgradeNewMenu()
        {
            bool bRes = false;
            try
            {
                List<string> dbAdminQry = new List<string>();
                dbAdminQry = GetNewMenu();
                if (dbAdminQry.Count > 0)
                {
                    foreach (string strQry in dbAdminQry)
                    {
                        // sb and mCmd1 are reused for every statement, so they are cleared each
                        // time to keep earlier text and parameters out.
                        sb.Clear();
                        sb.Append(strQry.Trim());
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        try
                        {
                            // A failing statement is swallowed so the rest still run.
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        catch (Exception exINner)
                        {                           
                        }
                    }
                }
                // True means the loop finished, not that every statement succeeded; an empty list
                // also gives true.
                bRes = true;
                return bRes;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

    }

}
