/*
 * Code-behind for the standard settings page. It logs dashboard visibility and title-colour
 * changes, and it keeps a comma-separated employee selection in hidden fields across postbacks. It
 * also gathers the chosen tax declaration sections, runs and logs the miscellaneous maintenance
 * utilities, and loads and rebuilds the configuration-file settings. Hidden fields and ViewState
 * carry the state between requests. ViewState["dtConfig_Setting"] is seeded with "I" log entries
 * by FillConfigSettings and gets "U" entries appended by CreateConfigSettingTable. For that
 * reason, FillConfigSettings must run for the current module before CreateConfigSettingTable, so
 * that the hidden path fields already hold the stored values.
 */
using System;
using System.Data;
using System.IO;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using HRUserSetup;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// To Save Change Log for Settings Page
    /// </summary>
    /// <param name="ViewStateName">Viewstate Collection Name </param>
    private void SaveDashboardLayoutLog(string ViewStateName)
    {
        // Work starts only when ViewState holds at least one change table under the given name
        // plus "Change" (visibility flags) or plus "ChangeBgCol" (title background colours). When
        // neither exists, nothing is logged.
        if (this.ViewState[ViewStateName + "Change"] != null || this.ViewState[ViewStateName + "ChangeBgCol"] != null)
        {
            // These holders and LogrowNew are reused for every row and overwritten on each pass,
            // so no value carries over from one change row to the next.
            string newValue = "";
            string newValueBg = "";
            string oldValue = "";
            string oldValueBg = "";
            // Two tables with identical columns are built, so visibility changes and colour
            // changes reach saveSettingsLog in separate calls, one batch each.
            DataTable LogDt = new DataTable();
            DataTable LogDtBg = new DataTable();
            DataRow LogrowNew = null;
            LogDt.Columns.Add("TopMenuName");
            LogDt.Columns.Add("ModuleName");
            LogDt.Columns.Add("fieldCaption");
            LogDt.Columns.Add("ctrlID");
            LogDt.Columns.Add("oldValue");
            LogDt.Columns.Add("newValue");
            LogDt.Columns.Add("LogDesc");
            LogDt.Columns.Add("ActionId");
            LogDtBg.Columns.Add("TopMenuName");
            LogDtBg.Columns.Add("ModuleName");
            LogDtBg.Columns.Add("fieldCaption");
            LogDtBg.Columns.Add("ctrlID");
            LogDtBg.Columns.Add("oldValue");
            LogDtBg.Columns.Add("newValue");
            LogDtBg.Columns.Add("LogDesc");
            LogDtBg.Columns.Add("ActionId");
            DataTable dtConfigChange = (DataTable)this.ViewState[ViewStateName + "Change"];
            DataTable dtConfigChangeBG = (DataTable)this.ViewState[ViewStateName + "ChangeBgCol"];
            // The counter i is shared by both loops and reset by each for statement, so the second
            // loop does not depend on where the first one stopped.
            int i = 0;
            //  Save Dashboard Layout Change
            if (dtConfigChange != null)
            {
                if (dtConfigChange.Rows.Count > 0)
                {
                    for (i = 0; i < dtConfigChange.Rows.Count; i++)
                    {
                        LogrowNew = LogDt.NewRow();
                        LogrowNew["TopMenuName"] = "Admin";
                        LogrowNew["ModuleName"] = "Site Admin -> Std.Settings -> Standard Settings";
                        LogrowNew["fieldCaption"] = Convert.ToString(dtConfigChange.Rows[i]["TopicTitle"]);
                        LogrowNew["ctrlID"] = "";
                        // Only the value 1 reads as "Checked"; any other number reads as
                        // "Unchecked". Convert.ToInt32 throws on DBNull or non-numeric text, so
                        // every change row must carry both IsVisible and NewIsVisible. Example:
                        // topic "News" with IsVisible 1 and NewIsVisible 0 gives the LogDesc "News
                        // has been changed from Checked to Unchecked".
                        if (Convert.ToInt32(dtConfigChange.Rows[i]["IsVisible"]) == 1)
                        {
                            oldValue = "Checked";
                        }
                        else
                        {
                            oldValue = "Unchecked";
                        }
                        LogrowNew["oldValue"] = oldValue;
                        if (Convert.ToInt32(dtConfigChange.Rows[i]["NewIsVisible"]) == 1)
                        {
                            newValue = "Checked";
                        }
                        else
                        {
                            newValue = "Unchecked";
                        }
                        LogrowNew["newValue"] = newValue;
                        LogrowNew["LogDesc"] = Convert.ToString(dtConfigChange.Rows[i]["TopicTitle"]) + " has been changed from " + oldValue + " to " + newValue;
                        // Both loops stamp every log row with action id 2.
                        LogrowNew["ActionId"] = 2;
                        LogDt.Rows.Add(LogrowNew);
                    }
                    // At this point the table has one row per change row, so this guard only keeps
                    // an empty batch away from saveSettingsLog.
                    if (LogDt.Rows.Count > 0)
                    {
                        saveSettingsLog(LogDt);
                    }
                }
            }
            //  Save Dashboard BgColor change
            if (dtConfigChangeBG != null)
            {
                if (dtConfigChangeBG.Rows.Count > 0)
                {
                    for (i = 0; i < dtConfigChangeBG.Rows.Count; i++)
                    {
                        LogrowNew = LogDtBg.NewRow();
                        LogrowNew["TopMenuName"] = "Admin";
                        LogrowNew["ModuleName"] = "Site Admin -> Std.Settings -> Standard Settings";
                        LogrowNew["fieldCaption"] = Convert.ToString(dtConfigChangeBG.Rows[i]["TopicTitle"]);
                        LogrowNew["ctrlID"] = "";
                        // Colour values are copied as text with no conversion. Example:
                        // TitleBgColor "#FFFFFF" and NewTitleBgColor "#000000" produce "Title has
                        // been changed from #FFFFFF to #000000".
                        oldValueBg = Convert.ToString(dtConfigChangeBG.Rows[i]["TitleBgColor"]);
                        LogrowNew["oldValue"] = oldValueBg;
                        newValueBg = Convert.ToString(dtConfigChangeBG.Rows[i]["NewTitleBgColor"]);
                        LogrowNew["newValue"] = newValueBg;
                        LogrowNew["LogDesc"] = Convert.ToString(dtConfigChangeBG.Rows[i]["TopicTitle"]) + " has been changed from " + oldValueBg + " to " + newValueBg;
                        LogrowNew["ActionId"] = 2;
                        LogDtBg.Rows.Add(LogrowNew);
                    }
                    if (LogDtBg.Rows.Count > 0)
                    {
                        saveSettingsLog(LogDtBg);
                    }
                }

            }
        }
    }

    #region Employee

    /// <summary>
    /// Appends the latest picked value in HdnEmp to the running text in hdnSelectedEmp, then
    /// rebuilds hdnSelectedEmpIDs from scratch from the whole list. Each non-empty comma-separated
    /// entry must contain a hyphen, because the segment after the first hyphen is taken as the id.
    /// An entry without one makes the [1] index throw.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        hdnSelectedEmp.Value += HdnEmp.Value;
        string[] all = hdnSelectedEmp.Value.Split(new char[] { ',' });
        hdnSelectedEmpIDs.Value = "";
        for (int i = 0; i < all.Length; i++)
        {
            if (all[i] != "")
            {
                // The comma is added only before the first id, so the ids end up wrapped in
                // commas. Example: "A-101,B-102" becomes ",101,102,". GetEmployeeName strips these
                // outer commas before querying.
                if (hdnSelectedEmpIDs.Value == "")
                {
                    hdnSelectedEmpIDs.Value += ",";
                }
                hdnSelectedEmpIDs.Value += all[i].Split(new char[] { '-' })[1] + ",";
            }

        }

    }

    /// <summary>
    /// To fill employee details selected on grid. 
    /// </summary>
    private void GetEmployeeName()
    {
        // Converts the comma-wrapped id list back into display entries of the form
        // "emp_name-emp_code", joined by commas. This is the same shape HdnEmp_ValueChanged
        // splits.
        string strEmpnames = "";
        string _empfilteredemp = hdnSelectedEmpIDs.Value;
        if (_empfilteredemp != "")
        {
            // Removes the leading comma and then the trailing one: ",101,102," becomes "101,102".
            // Each removal is skipped on empty text, so a lone "," ends as "" and no lookup is
            // made.
            _empfilteredemp = _empfilteredemp.Remove(0, 1);
        }
        if (_empfilteredemp != "")
        {
            _empfilteredemp = _empfilteredemp.Remove(_empfilteredemp.Length - 1, 1);
        }
        if (_empfilteredemp != "")
        {
            // The lookup uses the session's provider and the bare id list. The first table of the
            // result supplies emp_name and emp_code.
            DataSet _Ds1 = objUserSetUp.GetSelectedEmployees(Convert.ToString(Session["Provider"]), _empfilteredemp);
            if (_Ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in _Ds1.Tables[0].Rows)
                {
                    if (strEmpnames != "")
                    {
                        strEmpnames += ",";
                    }
                    strEmpnames += dr["emp_name"] + "-" + dr["emp_code"];
                }
                // The hidden field is overwritten only when rows came back. With no match it keeps
                // its previous text.
                hdnSelectedEmp.Value = strEmpnames;
            }
        }
    }
    #endregion

    /// <summary>
    /// Unchecking clears and disables the section list, so both GetTaxSactionItemList methods then
    /// return an empty string. Checking again only re-enables the list and restores no earlier
    /// selection.
    /// </summary>
    protected void chkHideSectionwhileTaxDec_CheckedChanged(object sender, EventArgs e)
    {
        if (!chkHideSectionwhileTaxDec.Checked)
        {
            chkTaxDecSectionList.ClearSelection();
            chkTaxDecSectionList.Enabled = false;
        }
        else
        {
            chkTaxDecSectionList.Enabled = true;
        }
    }

    /// <summary>
    /// Method to set selected items values to Connection
    /// </summary>
    /// <returns></returns>
    private string GetTaxSactionItemList()
    {
        try
        {
            // Joins the Value of each selected item, in list order, with commas and no trailing
            // comma. Example: selected values 3 and 7 give "3,7". No selection gives an empty
            // string, and any exception gives null, so callers must handle both results.
            string strNames = string.Empty;

            for (int i = 0; i < chkTaxDecSectionList.Items.Count; i++)
            {
                if (chkTaxDecSectionList.Items[i].Selected)
                {
                    if (strNames == string.Empty)
                    {
                        strNames += chkTaxDecSectionList.Items[i].Value;
                    }
                    else
                    {
                        strNames += "," + chkTaxDecSectionList.Items[i].Value;
                    }
                }
            }
            return strNames;
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Method to set selected items values to Display
    /// </summary>
    /// <returns></returns>
    private string GetTaxSactionItemListByName()
    {
        try
        {
            // Works the same way as GetTaxSactionItemList but joins each item's Text for display.
            // Both walk the list in the same order, so the two strings line up entry by entry.
            string strNames = string.Empty;

            for (int i = 0; i < chkTaxDecSectionList.Items.Count; i++)
            {
                if (chkTaxDecSectionList.Items[i].Selected)
                {
                    if (strNames == string.Empty)
                    {
                        strNames += chkTaxDecSectionList.Items[i].Text;
                    }
                    else
                    {
                        strNames += "," + chkTaxDecSectionList.Items[i].Text;
                    }
                }
            }
            return strNames;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    #region MISC Utilites

    protected void btnMiscUtilOk_Click(object sender, EventArgs e)
    {
        // Index 0 is treated as "no choice", so the first list entry never runs a utility.
        if (ddlUtilityList.SelectedIndex == 0)
        {
            lblMiscUtilSettErrMsg.Text = "Please select a option to proceed.";
        }
        else
        {
            // Value "1" calls ResetTemp and value "2" calls RecreateViews, each on an object built
            // for the session's provider. Each reports success by returning true.
            if (ddlUtilityList.SelectedValue == "1")
            {
                SpineAttendance.DailyAttendance objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                if (objAtten.ResetTemp() == true)
                {
                    lblMiscUtilSettMsg.Text = "Process Completed Successfully.";
                }
                else
                {
                    lblMiscUtilSettErrMsg.Text = "* Something Went Wrong While Processing Utility, Please Contact Administrator.";
                }
            }
            else if (ddlUtilityList.SelectedValue == "2")
            {
                SpineWorkFlow.WebUpgrade objWUpgrade = new SpineWorkFlow.WebUpgrade(Convert.ToString(Session["Provider"]));
                if (objWUpgrade.RecreateViews() == true)
                {
                    lblMiscUtilSettMsg.Text = "Process Completed Successfully.";
                }
                else
                {
                    lblMiscUtilSettErrMsg.Text = "* Something Went Wrong While Processing Utility, Please Contact Administrator.";
                    // This return skips the log entry when the view rebuild fails. A failed option
                    // 1 has no return, so it falls through and is still logged.
                    return;
                }
            }

            // The selected item's visible text is logged. This line is reached for option 1
            // whatever its result, for option 2 only on success, and for any other non-zero
            // choice.
            CreateLogMiscUtil(ddlUtilityList.SelectedItem.Text);
        }
    }

    /// <summary>
    /// Create log file for Misc Utility
    /// </summary>
    /// <param name="strlogfor">Utility Option name</param>
    private static void CreateLogMiscUtil(string strlogfor)
    {
        // The method is static, so it reads the session and request through HttpContext.Current.
        // It builds a settings log table under the standard settings menu with a "MISC Utilities"
        // suffix and adds one entry "<utility> executed by <name> - <code>". Each row with a
        // newValue is then saved as a user web log. Any exception is swallowed, so a failed log
        // write never reaches the button handler.
        try
        {
            string strMenuName = string.Empty;
            string strModuleName = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strMenuName, ref strModuleName, "-> MISC Utilities");

            DataTable dtSettLog = SettingsLog.CreateSettingsLogTable(strMenuName, strModuleName);
            SettingsLog.InsertUpdateDt(dtSettLog, strlogfor + " executed by " + Convert.ToString(HttpContext.Current.Session["EmpName"]) + " - " + Convert.ToString(HttpContext.Current.Session["EmpTCode"]) + "", "MISC Utilities", "Edited", "C", "2");

            if (dtSettLog != null)
            {
                // Only rows whose newValue is set are written. DataTable.Select returns an empty
                // array, not null, when nothing matches, so the loop then simply runs zero times.
                DataRow[] dr1 = dtSettLog.Select("newValue IS NOT NULL");
                if (dr1 != null)
                {
                    // One UserWebLog object is reused for every row. All of its properties are
                    // reassigned before each save, so nothing leaks from the previous row.
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr1.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr1[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr1[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr1[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = (byte)2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // VB Val reads the leading number of the text and yields 0 when there is
                        // none. So "2" becomes 2, and a blank ActionId becomes 0 instead of
                        // throwing as Convert.ToInt32 would on empty text.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr1[i]["ActionId"])));
                        objUserWebLog.UserIP = HttpContext.Current.Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    protected void ddlUtilityList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only option 1 has a remark; any other selection clears the label.
        if (ddlUtilityList.SelectedValue == "1")
        {
            lblUtilityRemark.Text = "This Utility will Reset Temporary Data ";
        }
        else
        {
            lblUtilityRemark.Text = "";
        }
    }

    #endregion
    private void FillConfigSettings()
    {
        try
        {
            // Loads the stored configuration paths into hidden fields, so CreateConfigSettingTable
            // can keep the paths of the modules not on screen. It then seeds
            // ViewState["dtConfig_Setting"] with "I" entries for the module currently chosen in
            // drpConfModule.
            string strPath = "";
            string strPathType = "";
            string strPathType1 = "";
            string strPathType2 = "";

            // The fields are cleared first, so if the configuration read throws they hold empty
            // values rather than values from an earlier request.
            hdnAttenLogfilePath.Value = "";
            hdnRecalLogfilePath.Value = "";
            hdnSUtilBirthImgPath.Value = "";
            hdnSUtilAnnirImgPath.Value = "";
            hdnEmpDataServicefilePath.Value = "";
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetConfigFileStdSetting();
            // A null from the setup object becomes "", so the hidden fields never hold null. An
            // empty value later means "no stored path".
            hdnAttenLogfilePath.Value = Convert.ToString(objUserSetUp.AttenLogfilePath == null ? "" : objUserSetUp.AttenLogfilePath);
            hdnRecalLogfilePath.Value = Convert.ToString(objUserSetUp.RecalLogfilePath == null ? "" : objUserSetUp.RecalLogfilePath);
            hdnSUtilBirthImgPath.Value = Convert.ToString(objUserSetUp.SUtilBirthImgPath == null ? "" : objUserSetUp.SUtilBirthImgPath);
            hdnSUtilAnnirImgPath.Value = Convert.ToString(objUserSetUp.SUtilAnnirImgPath == null ? "" : objUserSetUp.SUtilAnnirImgPath);
            hdnEmpDataServicefilePath.Value = Convert.ToString(objUserSetUp.EmpDataServicefilePath == null ? "" : objUserSetUp.EmpDataServicefilePath);
            if (drpConfModule.SelectedValue == "Atten")
            {
                strPathType = "Attendance API Log File Path";
                // An empty stored path falls back to a fixed default folder, and that folder goes
                // only into the log entry. The hidden field itself stays empty.
                strPath = hdnAttenLogfilePath.Value == "" ? "D:\\SpineServices\\SpineDailyAttenAPI" : hdnAttenLogfilePath.Value;  //Defalut Atten Path
            }
            else if (drpConfModule.SelectedValue == "Recal")
            {
                strPathType = "Recalculate API Log File Path";
                strPath = hdnRecalLogfilePath.Value == "" ? "D:\\SpineServices\\DailyAttenRecalc" : hdnRecalLogfilePath.Value; //Default Recal Path
            }
            else if (drpConfModule.SelectedValue == "SUtil")
            {
                // For the image utility, the three image file fields come from the web setup
                // object's utility image settings, not from the configuration file. strPathType
                // and strPath stay empty in this branch.
                hdnBdayFile.Value = string.Empty;
                hdnMarFile.Value = string.Empty;
                hdnWorkAnnFile.Value = string.Empty;
                objWebsetup = new WebSetUp();
                objWebsetup.getUtlityImagePathSettings();
                hdnBdayFile.Value = Convert.ToString(objWebsetup.BirthDayImagePath == null ? "" : objWebsetup.BirthDayImagePath);
                hdnMarFile.Value = Convert.ToString(objWebsetup.AnniImagePath == null ? "" : objWebsetup.AnniImagePath);
                hdnWorkAnnFile.Value = Convert.ToString(objWebsetup.Work_AnniImagePath == null ? "" : objWebsetup.Work_AnniImagePath);
            }
            else if (drpConfModule.SelectedValue == "EmpDataService")
            {
                strPathType = "Employee Data Service Log File Path";
                strPath =hdnEmpDataServicefilePath.Value == "" ? "D:\\SpineDataService" : hdnEmpDataServicefilePath.Value; //Default Emp Data Service API Path
            }
            string strMenuName = string.Empty;
            string strModuleName = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strMenuName, ref strModuleName, "-> Configuration File ");
            DataTable dtSettLog = SettingsLog.CreateSettingsLogTable(strMenuName, strModuleName);
            // Each of the three images is logged as "Uploaded" when its hidden field holds a path,
            // and as "Removed" when the field is empty.
            if (drpConfModule.SelectedValue == "SUtil")
            {
                string strypes = string.Empty;
                if (hdnBdayFile.Value == string.Empty)
                {
                    strypes = "Removed";
                }
                else
                {
                    strypes = "Uploaded";
                }
                SettingsLog.InsertUpdateDt(dtSettLog, "TelneVia Birthday Image", txtLogFile.ClientID, strypes, "I", "2");
                strypes = string.Empty;
                if (hdnMarFile.Value == string.Empty)
                {
                    strypes = "Removed";
                }
                else
                {
                    strypes = "Uploaded";
                }
                SettingsLog.InsertUpdateDt(dtSettLog, "TelneVia Anniversary Image", txtAnnFilePath.ClientID, strypes, "I", "2");
                strypes = string.Empty;
                if (hdnWorkAnnFile.Value == string.Empty)
                {
                    strypes = "Removed";
                }
                else
                {
                    strypes = "Uploaded";
                }
                SettingsLog.InsertUpdateDt(dtSettLog, "TelneVia Work Anniversary Image", txtWorkAnnFilePath.ClientID, strypes, "I", "2");
            }
            else
            {
                // Every other module logs one entry with its label and path. For a value that
                // matched no branch, both the label and the path are empty.
                SettingsLog.InsertUpdateDt(dtSettLog, strPathType, txtLogFile.ClientID, strPath, "I", "2");
            }
            // This table is the baseline that CreateConfigSettingTable reads back and appends "U"
            // entries to on a later postback.
            this.ViewState["dtConfig_Setting"] = dtSettLog;
        }
        catch (Exception ex)
        {
            // The exception is stored globally and the redirect passes false for endResponse. The
            // current request is therefore not aborted with a ThreadAbortException, and the rest
            // of the page life cycle still runs before the error page loads.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillConfigFile()
    {
        try
        {
            // Shows the stored values for the selected module in the text boxes. The image utility
            // fills three boxes, while the other modules share txtLogFile. A value matching no
            // branch leaves the boxes as they were.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetConfigFileStdSetting();

            if (drpConfModule.SelectedValue == "Atten")
            {
                txtLogFile.Text = Convert.ToString(objUserSetUp.AttenLogfilePath == null ? "" : objUserSetUp.AttenLogfilePath);
            }
            else if (drpConfModule.SelectedValue == "Recal")
            {
                txtLogFile.Text = Convert.ToString(objUserSetUp.RecalLogfilePath == null ? "" : objUserSetUp.RecalLogfilePath);
            }
            else if (drpConfModule.SelectedValue == "SUtil")
            {
                txtLogFile.Text = Convert.ToString(objUserSetUp.SUtilBirthImgPath == null ? "" : objUserSetUp.SUtilBirthImgPath);
                txtAnnFilePath.Text = Convert.ToString(objUserSetUp.SUtilAnnirImgPath == null ? "" : objUserSetUp.SUtilAnnirImgPath);
                txtWorkAnnFilePath.Text = Convert.ToString(objUserSetUp.SUtilW_AnnirImgPath == null ? "" : objUserSetUp.SUtilW_AnnirImgPath);

            }
            else if (drpConfModule.SelectedValue == "EmpDataService")
            {
                txtLogFile.Text = Convert.ToString(objUserSetUp.EmpDataServicefilePath == null ? "" : objUserSetUp.EmpDataServicefilePath);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private DataTable CreateConfigSettingTable()
    {
        // The method starts from the baseline log kept in ViewState, or from a new empty table
        // when none was stored. Every row added below is paired with a log call against that
        // table.
        DataTable dtSettLog = new DataTable();
        if (this.ViewState["dtConfig_Setting"] != null)
        {
            dtSettLog = (DataTable)this.ViewState["dtConfig_Setting"];
        }
        // The returned table "ConfigFileSetUp" holds 26 rows in fixed order, one per setting.
        // SetupType is the key, SetupValue the value to store, and DisplayValue is "ConfigFile" on
        // every row.
        DataTable dtSection = new DataTable("ConfigFileSetUp");
        DataRow drConfig = null;

        dtSection.Columns.Clear();
        dtSection.Columns.Add("SetupType");
        dtSection.Columns.Add("SetupValue");
        dtSection.Columns.Add("DisplayValue");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenLogfilePath";
        // Path rows take the text box value only when their module is selected. Otherwise they
        // keep the hidden-field value loaded by FillConfigSettings, so saving one module's path
        // leaves the others as stored. Example: with "Recal" selected and txtLogFile "E:\Logs",
        // RecalLogfilePath becomes "E:\Logs" and AttenLogfilePath keeps hdnAttenLogfilePath.
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "Atten" ? txtLogFile.Text.Trim() : hdnAttenLogfilePath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        // Each "U" log entry is keyed by the control's client id and records the trimmed value on
        // screen.
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtLogFile.ClientID, txtLogFile.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "RecalLogfilePath";
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "Recal" ? txtLogFile.Text.Trim() : hdnRecalLogfilePath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtLogFile.ClientID, txtLogFile.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "SUtilBirthImgPath";
        // For the image utility, the birthday path is read from txtLogFile. The anniversary and
        // work anniversary paths come from their own boxes below.
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "SUtil" ? txtLogFile.Text.Trim() : hdnSUtilBirthImgPath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtLogFile.ClientID, txtLogFile.Text.Trim(), "U", "2");


        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "SUtilAnnirImgPath";
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "SUtil" ? txtAnnFilePath.Text.Trim() : hdnSUtilAnnirImgPath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtAnnFilePath.ClientID, txtAnnFilePath.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "SUtilW_AnnirImgPath";
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "SUtil" ? txtWorkAnnFilePath.Text.Trim() : hdnSUtilW_AnnirImgPath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtWorkAnnFilePath.ClientID, txtWorkAnnFilePath.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "EmpDataServicefilePath";
        drConfig["SetupValue"] = drpConfModule.SelectedValue == "EmpDataService" ? txtLogFile.Text.Trim() : hdnEmpDataServicefilePath.Value;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtLogFile.ClientID, txtLogFile.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "FetchDataFromAPI";
        // The checkbox is stored as the text "Yes" or "No", not as a boolean.
        drConfig["SetupValue"] = chkFetchDataFromAPI.Checked == true ? "Yes" : "No";
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", chkFetchDataFromAPI.ClientID, chkFetchDataFromAPI.Checked == true ? "Yes" : "No", "U", "2");



        drConfig = dtSection.NewRow();
        // The API settings below are read from their controls whatever module is selected. Each of
        // the five parameters is stored as three rows: a prefix text, a macro chosen from a
        // dropdown, and a value text.
        drConfig["SetupType"] = "AttenAPIUrl";
        drConfig["SetupValue"] = txtAPIUrl.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtAPIUrl.ClientID, txtAPIUrl.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter1Pre";
        drConfig["SetupValue"] = txtParameter1Pre.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter1Pre.ClientID, txtParameter1Pre.Text.Trim(), "U", "2"); 

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter1Macro";
        drConfig["SetupValue"] = ddlParameter1Macro.SelectedValue.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);       
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlParameter1Macro.ClientID, ddlParameter1Macro.SelectedValue.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter1Val";
        drConfig["SetupValue"] = txtParameter1Val.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);       
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter1Val.ClientID, txtParameter1Val.Text.Trim(), "U", "2"); 

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter2Pre";
        drConfig["SetupValue"] = txtParameter2Pre.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter2Pre.ClientID, txtParameter2Pre.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter2Macro";
        drConfig["SetupValue"] = ddlParameter2Macro.SelectedValue.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlParameter2Macro.ClientID, ddlParameter2Macro.SelectedValue.Trim(), "U", "2");


        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter2Val";
        drConfig["SetupValue"] = txtParameter2Val.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter2Val.ClientID, txtParameter2Val.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter3Pre";
        drConfig["SetupValue"] = txtParameter3Pre.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter3Pre.ClientID, txtParameter3Pre.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter3Macro";
        drConfig["SetupValue"] = ddlParameter3Macro.SelectedValue.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlParameter3Macro.ClientID, ddlParameter3Macro.SelectedValue.Trim(), "U", "3");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter3Val";
        drConfig["SetupValue"] = txtParameter3Val.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig); 
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter3Val.ClientID, txtParameter3Val.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter4Pre";
        drConfig["SetupValue"] = txtParameter4Pre.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter4Pre.ClientID, txtParameter4Pre.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter4Macro";
        drConfig["SetupValue"] = ddlParameter4Macro.SelectedValue.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlParameter4Macro.ClientID, ddlParameter4Macro.SelectedValue.Trim(), "U", "4");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter4Val";
        drConfig["SetupValue"] = txtParameter4Val.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter4Val.ClientID, txtParameter4Val.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter5Pre";
        drConfig["SetupValue"] = txtParameter5Pre.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter5Pre.ClientID, txtParameter5Pre.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter5Macro";
        drConfig["SetupValue"] = ddlParameter5Macro.SelectedValue.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlParameter5Macro.ClientID, ddlParameter5Macro.SelectedValue.Trim(), "U", "5");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenParameter5Val";
        drConfig["SetupValue"] = txtParameter5Val.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtParameter5Val.ClientID, txtParameter5Val.Text.Trim(), "U", "2");


        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenAuthorizationType";
        // The authorization type is stored as the visible text of the selected item, not its
        // value. An item must be selected, because SelectedItem is read directly.
        drConfig["SetupValue"] = ddlAuthorizationType.SelectedItem.Text;
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", ddlAuthorizationType.ClientID, ddlAuthorizationType.SelectedItem.Text.Trim(), "U", "2");  

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenHeaderKey";
        drConfig["SetupValue"] = txtHeaderKey.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtHeaderKey.ClientID, txtHeaderKey.Text.Trim(), "U", "2");

        drConfig = dtSection.NewRow();
        drConfig["SetupType"] = "AttenHeaderValue";
        drConfig["SetupValue"] = txtHeaderValue.Text.Trim();
        drConfig["DisplayValue"] = "ConfigFile";
        dtSection.Rows.Add(drConfig);
        SettingsLog.InsertUpdateDt(dtSettLog, "", txtHeaderValue.ClientID, txtHeaderValue.Text.Trim(), "U", "2");
        // The extended log table is written back so that later steps on this postback see the
        // entries added here.
        this.ViewState["dtConfig_Setting"] = dtSettLog;
        return dtSection;
    }

    /// <summary>
    /// FillConfigSettings runs first, so the hidden fields and the baseline log match the newly
    /// chosen module before its controls are shown or hidden. The generate-and-save button and the
    /// note appear only for the image utility, and any earlier message is cleared.
    /// </summary>
    protected void drpConfModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        //  Fill Standard set
        FillConfigSettings();

        ShowHideConfigControls();
        SetConnStringSAAS();
        if (drpConfModule.SelectedValue == "SUtil")
        {
            btnGenerateAndSave.Visible = true;
            divConfigNote.Visible = true;
        }
        else
        {
            btnGenerateAndSave.Visible = false;
            divConfigNote.Visible = false;
        }
        lblMsgConfig.Text = "";
    }
}
