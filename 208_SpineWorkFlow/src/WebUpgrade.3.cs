/*
 * Upgrades the application's database from the version recorded in user_info to the latest web
 * version, one step at a time, and records the outcome. StartApplicationUpgrade reads the stored
 * version and minor number, decides whether an upgrade is needed, and calls UpgradeApplication.
 * UpgradeApplication runs the numbered upgrade steps in a loop until it reaches
 * latestMajor_webversion, then refreshes the menu. On failure it writes the previous version back
 * through UpdateUser_Info. The methods share the class fields mCmd1, sb, ds and objDB, so each
 * method rebuilds the command text and parameters before it runs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using WebConnection;
using SpineCommon;
using SpineDBCommon.Interface;
using Microsoft.VisualBasic;

namespace SpineWorkFlow
{
    public partial class WebUpgrade
    {
        public bool UpdateUser_Info(string WebVersion, int upgradeno)
        {
            try
            {
                // The shared command is reused, so its text and parameter list are replaced here
                // rather than appended to.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Update user_info set  WebVersion =?, upgradeno = ?, WebLastUpdate =? ");
                mCmd1.CommandText = sb.ToString();

                // OleDb binds "?" placeholders by position, not by name, so the order of these Add
                // calls must match the order of the placeholders in the SQL.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WebVersion", OleDbType.VarChar);
                mCmd1.Parameters.Add("@upgradeno", OleDbType.Integer);
                mCmd1.Parameters.Add("@WebLastUpdate", OleDbType.DBDate);
                mCmd1.Parameters["@WebVersion"].Value = WebVersion;
                mCmd1.Parameters["@upgradeno"].Value = upgradeno;
                // Only the date part is stored, so several upgrades on one day leave the same
                // WebLastUpdate.
                mCmd1.Parameters["@WebLastUpdate"].Value = DateTime.Now.Date;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateUser_InfoForAPI()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The three values come from the latestMinor_* class fields, so those fields must
                // be set before this method is called.
                sb.Append(" Update user_info set  da_upgradeno = ?, dar_upgradeno = ?, eds_upgradeno = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@da_upgradeno", OleDbType.Integer);
                mCmd1.Parameters.Add("@dar_upgradeno", OleDbType.Integer);
                mCmd1.Parameters.Add("@eds_upgradeno", OleDbType.Integer);
                mCmd1.Parameters["@da_upgradeno"].Value = latestMinor_daversion;
                mCmd1.Parameters["@dar_upgradeno"].Value = latestMinor_darversion;
                mCmd1.Parameters["@eds_upgradeno"].Value = latestMinor_edsversion;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }


        public bool StartApplicationUpgrade(int Emp_Code, string UserHostAddress, ref string errMsg, ref string successMsg)
        {
            try
            {
                bool isUpgradedSuccessfully = false;
                int ApplicationType = 0;
                errMsg = string.Empty;
                ds = null;
                ds = Getuser_infoList();
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int WebVersion = 0;
                        int upgradeno = 0;
                        string Previous_MajorVer = string.Empty;
                        int Previous_MinorVer = 0;
                        // The dot is removed before parsing, so a stored version of "6.03" becomes
                        // 603, which matches the case labels in UpgradeApplication.
                        WebVersion = Convert.ToInt32(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[0]["WebVersion"]).Replace(".", "")));
                        upgradeno = Convert.ToInt32(Conversion.Val((ds.Tables[0].Rows[0]["upgradeno"]).ToString()));

                        // The raw text and minor number are kept so that Reset_WebVer can restore
                        // them exactly if the upgrade fails.
                        Previous_MajorVer = Convert.ToString(ds.Tables[0].Rows[0]["WebVersion"]);
                        Previous_MinorVer = Convert.ToInt16(Conversion.Val((ds.Tables[0].Rows[0]["upgradeno"]).ToString()));
                        // check whether choose application version is same as applicaion or different
                        if ((WebVersion < payroll_MajorWebversion) || (upgradeno < payroll_MinorWebversion))
                        {
                            ApplicationType = -1;
                        }
                        else if (WebVersion < latestMajor_webversion)
                        {
                            ApplicationType = WebVersion;
                        }
                        else if (upgradeno < latestMinor_webversion)
                        {
                            ApplicationType = WebVersion;
                        }

                        if (ApplicationType < 0)
                        {
                            errMsg = "Please upgrade your Application from Desktop Payroll.";
                        }
                        else if (ApplicationType > 0)
                        {
                            // The stored major version is passed as the starting step, so the
                            // upgrade continues from where this database left off.
                            if (UpgradeApplication(ApplicationType, Previous_MajorVer, Previous_MinorVer, ref errMsg) == true)
                            {
                                isUpgradedSuccessfully = true;
                                CreateLogs(" successfully.", Emp_Code, UserHostAddress);
                                successMsg = "Software upgraded successfully";
                            }
                            else
                            {
                                // After a failed upgrade, errMsg still holds the text set by
                                // UpgradeApplication.
                                CreateLogs("  Unsuccessful.", Emp_Code, UserHostAddress);

                            }
                        }
                        else if (ApplicationType == 0)
                        {
                            errMsg = "Your Application database is upgraded with higher version.";
                        }

                    }
                }
                return isUpgradedSuccessfully;
            }
            catch (Exception ex)
            {
                // Any exception is reported through errMsg and the method returns false, with no
                // log entry.
                errMsg = ex.Message;
                return false;
            }

        }


        private bool UpgradeApplication(int pWebVersion, string Previous_MajorVer, int Previous_MinorVer, ref string errMsg)
        {
            try
            {
                bool retVal = false;
                int CurrentUpgradeNo = pWebVersion;
                errMsg = string.Empty;
                // Each pass runs the step for the current number. A step signals failure by
                // returning a negative value. Otherwise the counter moves on to the next number.
                do
                {
                    if (CurrentUpgradeNo <= 0)
                    {
                        errMsg = "Invalid Web version found.";
                        break;
                    }

                    // A number without a case passes through the switch unchanged. It is then
                    // checked and incremented like any other number.
                    switch (CurrentUpgradeNo)
                    {
                        case 412:
                            CurrentUpgradeNo = UpgradeWeb412(ref errMsg);
                            break;
                        case 500:
                            CurrentUpgradeNo = UpgradeWeb50(ref errMsg);
                            break;
                        case 501:
                            CurrentUpgradeNo = UpgradeWeb501(ref errMsg);
                            break;
                        case 600:
                            CurrentUpgradeNo = UpgradeWeb600(ref errMsg);
                            break;
                        case 601:
                            CurrentUpgradeNo = UpgradeWeb601(ref errMsg);
                            break;
                        case 602:
                            CurrentUpgradeNo = UpgradeWeb602(ref errMsg, Previous_MajorVer);
                            break;
                        case 603:
                            CurrentUpgradeNo = UpgradeWeb603(ref errMsg, Previous_MajorVer);
                            break;
                        case 604:
                            CurrentUpgradeNo = UpgradeWeb604(ref errMsg, Previous_MajorVer);
                            break;
                        case 605:
                            CurrentUpgradeNo = UpgradeWeb605(ref errMsg, Previous_MajorVer);
                            break;
                        case 606:
                            CurrentUpgradeNo = UpgradeWeb606(ref errMsg, Previous_MajorVer);
                            break;
                        case 607:
                            CurrentUpgradeNo = UpgradeWeb607(ref errMsg, Previous_MajorVer);
                            break;
                        case 608:
                            CurrentUpgradeNo = UpgradeWeb608(ref errMsg, Previous_MajorVer);
                            break;

                    }

                    if (CurrentUpgradeNo < 0)
                    {
                        errMsg = "Some error occured while upgrading application, " + errMsg;
                        break;
                    }

                    // The loop stops once the counter reaches or passes the latest version.
                    // Success is counted only on an exact match, which is checked below.
                    if (CurrentUpgradeNo >= latestMajor_webversion) break;

                    // For example, a step that returns 412 makes the counter 413, and
                    // JumpUpgradeNo then moves it to 500, skipping numbers that have no step.
                    CurrentUpgradeNo++;
                    JumpUpgradeNo(ref CurrentUpgradeNo);
                    // The message is cleared between steps, so after a failure it holds text from
                    // the failing step only.
                    errMsg = string.Empty;

                } while (true);


                // If the counter goes past latestMajor_webversion, the loop ends but retVal stays
                // false, and the version is reset.
                if (CurrentUpgradeNo == latestMajor_webversion)
                    retVal = true;

                if (retVal == true)
                {
                    //To upgrade Menu
                    if (!Updatemenu_info())
                    {
                        errMsg = "Some error occured while upgrading application, failed to upgrade menu. ";
                        retVal = false;
                    }

                }

                if (retVal == false)
                {
                    // The stored version and minor number are written back, so a later run starts
                    // from the same point.
                    Reset_WebVer(Previous_MajorVer, Previous_MinorVer);
                }

                return retVal;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                // The reset also runs when an exception is thrown, including one raised inside a
                // step method.
                Reset_WebVer(Previous_MajorVer, Previous_MinorVer);
                return false;
            }
        }

        /// <summary>
        /// Restores the version fields in user_info. Any error during the restore is ignored, so a
        /// failed reset is not reported to the caller.
        /// </summary>
        private void Reset_WebVer(string Previous_MajorVer, int Previous_MinorVer)
        {
            try
            {
                //Reset Web Version
                UpdateUser_Info(Previous_MajorVer, Previous_MinorVer);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a number that has no upgrade step to the first number of the next series: 413
        /// becomes 500 and 502 becomes 600. All other numbers are left as they are.
        /// </summary>
        private void JumpUpgradeNo(ref int UpgradeDoneNo)
        {
            switch (UpgradeDoneNo)
            {
                case 413:
                    UpgradeDoneNo = 500;
                    break;
                case 502:
                    UpgradeDoneNo = 600;
                    break;
            }
        }

        /// <summary>
        /// Writes the upgrade result to the user web log. The employee name and code are read from
        /// the current HTTP session, so this needs a live request context. All exceptions are
        /// ignored, so logging never affects the upgrade result.
        /// </summary>
        private void CreateLogs(string AppUpgradedMsg, int Emp_Code, string UserHostAddress)
        {
            try
            {
                var Dtsltemp = SettingsLog.CreateSettingsLogTable("Admin", "Admin --> Application Upgradation ");
                SettingsLog.InsertUpdateDt(Dtsltemp, "Application upgraded by " + Convert.ToString(HttpContext.Current.Session["EmpName"]) + " - " + Convert.ToString(HttpContext.Current.Session["EmpTCode"]) + AppUpgradedMsg, "Upgrade Web Version", "Upgraded", "C", "2");
                if (Dtsltemp != null)
                {
                    // Only rows that have a value in newValue are saved to the log.
                    var filterExpression = "newValue IS NOT NULL";
                    var dataRows = Dtsltemp.Select(filterExpression);
                    if (dataRows != null)
                    {
                        // One log object is reused for every row, so each field is set again
                        // before every save.
                        WebConnection.UserWebLog log = new WebConnection.UserWebLog();
                        for (int i = 0; i < dataRows.Length; i++)
                        {
                            log.LogDesc = Convert.ToString(dataRows[i]["LogDesc"]);
                            log.TopMenuName = Convert.ToString(dataRows[i]["TopMenuName"]);
                            log.ModuleName = Convert.ToString(dataRows[i]["ModuleName"]);
                            log.Emp_code = Emp_Code;
                            log.UserType = 2;
                            log.LogDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                            // Conversion.Val parses the leading digits of the text, so an empty or
                            // non-numeric ActionId becomes 0.
                            log.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dataRows[i]["ActionId"])));
                            log.UserIP = UserHostAddress;
                            log.saveUserWebLog(false);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
