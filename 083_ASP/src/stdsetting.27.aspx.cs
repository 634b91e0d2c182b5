/*
 * Loads and saves a page of standard settings kept as rows in MASTER_SETTINGS, keyed by
 * Settings_ID and Tenant_ID. On the first request, Page_Load reads each setting and sets the
 * matching checkbox or the mobile-length dropdown. CmdSave_Click later writes the posted checkbox
 * states back: it deletes a setting's row when its box is clear and calls
 * CommonFunctions.CheckSettingsExists when it is ticked. Two CheckedChanged handlers write rows
 * directly, apart from Save. Setting 192 is stored inverted, and setting 210 is read as a checkbox
 * flag and also written with the dropdown text, so their load and save paths must be changed
 * together.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineBgLibrary;
using System.Data.SqlClient;
using DBFunctions;


public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Helper used for the record counts, commands and label lookups on this page; each page
    /// instance creates its own.
    /// </summary>
    BLLComm.ClsCommon objComm = new BLLComm.ClsCommon();
    /// <summary>
    /// Supplies the dd/MM/yyyy date stamped on inserted rows and the error logging in
    /// CmdSave_Click.
    /// </summary>
    CommonFunctions objCom = new CommonFunctions();
    DataAccess da = new DataAccess();
    /// <summary>
    /// Read once when the page object is built, so every statement in this request uses that
    /// tenant; it is concatenated straight into the SQL text.
    /// </summary>
    string sTenantId = clsUserSettings.TenantID.ToString();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, postbacks included, because it sits before the IsPostBack check.
        Session["SettingsOption"] = 1;
        // Controls are filled only on the first request. On postbacks they keep the user's posted
        // values, and CmdSave_Click relies on that to save what was edited rather than what is
        // stored.
        if (!IsPostBack)
        {
            // Each block maps one Settings_ID to one checkbox. Only an exact "1" ticks the box;
            // any other returned value clears it. The IDs read here (119 to 122, 141 to 143, 161,
            // 165, 223, 224 and 247 to 255) are the same ones CmdSave_Click writes back.
            if (CommFunctions.GetSettingsValue("119") == "1")
            {
                chkShowLinkedIn.Checked = true;
            }
            else
            {
                chkShowLinkedIn.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("120") == "1")
            {
                chkShowFacebook.Checked = true;
            }
            else
            {
                chkShowFacebook.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("121") == "1")
            {
                chkShowTwitter.Checked = true;
            }
            else
            {
                chkShowTwitter.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("122") == "1")
            {
                chkShowKoo.Checked = true;
            }
            else
            {
                chkShowKoo.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("141") == "1")
            {
                chkShowDLWhatapp.Checked = true;
            }
            else
            {
                chkShowDLWhatapp.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("142") == "1")
            {
                chkShowAssoWhatapp.Checked = true;
            }
            else
            {
                chkShowAssoWhatapp.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("143") == "1")
            {
                chkShowDiploWhatapp.Checked = true;
            }
            else
            {
                chkShowDiploWhatapp.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("161") == "1")
            {
                chkHidePendingList.Checked = true;
            }
            else
            {
                chkHidePendingList.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("165") == "1")
            {
                chkShowWeeklyAttendanceInMobileHR.Checked = true;
            }
            else
            {
                chkShowWeeklyAttendanceInMobileHR.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("223") == "1")
            {
                chkSaudiInformation.Checked = true;
            }
            else
            {
                chkSaudiInformation.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("224") == "1")
            {
                chkGCCDetails.Checked = true;
            }
            else
            {
                chkGCCDetails.Checked = false;
            }
            // Setting 192 is inverted: the box is ticked when no row with this ID exists and
            // cleared when any row does. The query filters on Settings_ID only, so rows of every
            // tenant count.
            string str;
            str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='192'";
            if (objComm.GetRecordCount(str) == 0)
            {
                chkSendEditReqEmail.Checked = true;
            }
            else
            {
                chkSendEditReqEmail.Checked = false;
            }

            str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='210'";

            // With exactly one 210 row, the dropdown gets sixteen items. Each item's text is a
            // two-digit length and its value is its position from 1 to 16; the text runs 12 to 16,
            // then 11 down to 01.
            if (objComm.GetRecordCount(str) == 1)
            {
                drpAllowNoOfDigitforMobile.Items.Insert(0, new ListItem("12", "1"));
                drpAllowNoOfDigitforMobile.Items.Insert(1, new ListItem("13", "2"));
                drpAllowNoOfDigitforMobile.Items.Insert(2, new ListItem("14", "3"));
                drpAllowNoOfDigitforMobile.Items.Insert(3, new ListItem("15", "4"));
                drpAllowNoOfDigitforMobile.Items.Insert(4, new ListItem("16", "5"));

                drpAllowNoOfDigitforMobile.Items.Insert(5, new ListItem("11", "6"));
                drpAllowNoOfDigitforMobile.Items.Insert(6, new ListItem("10", "7"));
                drpAllowNoOfDigitforMobile.Items.Insert(7, new ListItem("09", "8"));
                drpAllowNoOfDigitforMobile.Items.Insert(8, new ListItem("08", "9"));
                drpAllowNoOfDigitforMobile.Items.Insert(9, new ListItem("07", "10"));
                drpAllowNoOfDigitforMobile.Items.Insert(10, new ListItem("06", "11"));
                drpAllowNoOfDigitforMobile.Items.Insert(11, new ListItem("05", "12"));
                drpAllowNoOfDigitforMobile.Items.Insert(12, new ListItem("04", "13"));
                drpAllowNoOfDigitforMobile.Items.Insert(13, new ListItem("03", "14"));
                drpAllowNoOfDigitforMobile.Items.Insert(14, new ListItem("02", "15"));
                drpAllowNoOfDigitforMobile.Items.Insert(15, new ListItem("01", "16"));

                // Selection is by value, not text: value "10" is the tenth item, whose text is
                // "07".
                drpAllowNoOfDigitforMobile.SelectedValue = "10";
            }
            else
            {
                // Without a single 210 row, the selection comes from setting 211's stored value,
                // and this branch inserts no items of its own.
                str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='211'";
                if (objComm.GetRecordCount(str) == 1)
                {
                    drpAllowNoOfDigitforMobile.SelectedValue = objComm.GetSettingsValue("211");
                }
                else
                {
                    // Same sixteen items and default as above, used when neither 210 nor 211 has
                    // exactly one row.
                    drpAllowNoOfDigitforMobile.Items.Insert(0, new ListItem("12", "1"));
                    drpAllowNoOfDigitforMobile.Items.Insert(1, new ListItem("13", "2"));
                    drpAllowNoOfDigitforMobile.Items.Insert(2, new ListItem("14", "3"));
                    drpAllowNoOfDigitforMobile.Items.Insert(3, new ListItem("15", "4"));
                    drpAllowNoOfDigitforMobile.Items.Insert(4, new ListItem("16", "5"));

                    drpAllowNoOfDigitforMobile.Items.Insert(5, new ListItem("11", "6"));
                    drpAllowNoOfDigitforMobile.Items.Insert(6, new ListItem("10", "7"));
                    drpAllowNoOfDigitforMobile.Items.Insert(7, new ListItem("09", "8"));
                    drpAllowNoOfDigitforMobile.Items.Insert(8, new ListItem("08", "9"));
                    drpAllowNoOfDigitforMobile.Items.Insert(9, new ListItem("07", "10"));
                    drpAllowNoOfDigitforMobile.Items.Insert(10, new ListItem("06", "11"));
                    drpAllowNoOfDigitforMobile.Items.Insert(11, new ListItem("05", "12"));
                    drpAllowNoOfDigitforMobile.Items.Insert(12, new ListItem("04", "13"));
                    drpAllowNoOfDigitforMobile.Items.Insert(13, new ListItem("03", "14"));
                    drpAllowNoOfDigitforMobile.Items.Insert(14, new ListItem("02", "15"));
                    drpAllowNoOfDigitforMobile.Items.Insert(15, new ListItem("01", "16"));

                    drpAllowNoOfDigitforMobile.SelectedValue = "10";
                }
            }


            // Row 210 is also the one CmdSave_Click fills with the dropdown text, so this box is
            // ticked only while that row's value reads exactly "1".
            if (CommFunctions.GetSettingsValue("210") == "1")
            {
                chkNoRestrictPanAadhar.Checked = true;
            }
            else
            {
                chkNoRestrictPanAadhar.Checked = false;
            }

            if (CommFunctions.GetSettingsValue("211") == "1")
            {
                chkNonMandatoryCnoFamDetails.Checked = true;
            }
            else
            {
                chkNonMandatoryCnoFamDetails.Checked = false;
            }

            // Settings 247 to 255 drive the manager-notification checkboxes inside the workflow
            // fieldset.
            if (CommFunctions.GetSettingsValue("247") == "1")
            {
                chkGradeTransNoti.Checked = true;
            }
            else
            {
                chkGradeTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("248") == "1")
            {
                chkBranchTransNoti.Checked = true;
            }
            else
            {
                chkBranchTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("249") == "1")
            {
                chkDeptTransNoti.Checked = true;
            }
            else
            {
                chkDeptTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("250") == "1")
            {
                chkDivisionTransNoti.Checked = true;
            }
            else
            {
                chkDivisionTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("251") == "1")
            {
                chkUnitTransNoti.Checked = true;
            }
            else
            {
                chkUnitTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("252") == "1")
            {
                chkGroupTransNoti.Checked = true;
            }
            else
            {
                chkGroupTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("253") == "1")
            {
                chkCategoryTransNoti.Checked = true;
            }
            else
            {
                chkCategoryTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("254") == "1")
            {
                chkDesigTransNoti.Checked = true;
            }
            else
            {
                chkDesigTransNoti.Checked = false;
            }
            if (CommFunctions.GetSettingsValue("255") == "1")
            {
                chkEmpTransNoti.Checked = true;
            }
            else
            {
                chkEmpTransNoti.Checked = false;
            }
        }
    }
    /// <summary>
    /// A value of "0" for setting 185 hides the three PAN-related controls; any other returned
    /// value shows them.
    /// </summary>
    protected void EnablePanControls()
    {
        if (CommFunctions.GetSettingsValue("185") == "0")
        {
            lblNoPanCntrl.Visible = false;
            txtNoOfDaysPanCntrl.Visible = false;
            lblNoOfDaysPanCntrl.Visible = false;
        }
        else
        {
            lblNoPanCntrl.Visible = true;
            txtNoOfDaysPanCntrl.Visible = true;
            lblNoOfDaysPanCntrl.Visible = true;
        }
    }
    protected void EnableGoodHealthControls()
    {
    }

    /// <summary>
    /// Writes immediately on the change rather than through CmdSave_Click. Ticking inserts a 210
    /// row with A_Value '1' for the current tenant, stamped with today's date as dd/MM/yyyy;
    /// clearing deletes that tenant's 210 row.
    /// </summary>
    protected void chkNoRestrictPanAadhar_CheckedChanged(object sender, EventArgs e)
    {
        if (chkNoRestrictPanAadhar.Checked == true)
        {
            objComm.ExecuteCommands("INSERT INTO [MASTER_SETTINGS] ([Settings_ID],[A_Value],[Company_ID],[BG_ID],[Tenant_ID],[A_date],[A_user],[U_Value])VALUES('210','1','0','1','" + sTenantId + "','" + objCom.fnGetDate("dd/MM/yyyy") + "', '0','1')");
        }
        else
        {
            objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='210' and Tenant_ID=" + sTenantId);
        }
    }

    /// <summary>
    /// Same immediate pattern as chkNoRestrictPanAadhar_CheckedChanged, but for setting 211.
    /// </summary>
    protected void chkNonMandatoryCnoFamDetails_CheckedChanged(object sender, EventArgs e)
    {
        if (chkNonMandatoryCnoFamDetails.Checked == true)
        {
            objComm.ExecuteCommands("INSERT INTO [MASTER_SETTINGS] ([Settings_ID],[A_Value],[Company_ID],[BG_ID],[Tenant_ID],[A_date],[A_user],[U_Value])VALUES('211','1','0','1','" + sTenantId + "','" + objCom.fnGetDate("dd/MM/yyyy") + "', '0','1')");
        }
        else
        {
            objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='211' and Tenant_ID=" + sTenantId);
        }
    }
    /// <summary>
    /// Writes the current control state back in a fixed order: the new-feature flag, the checkbox
    /// settings, the inverted setting 192, the mobile length in 210, then removal of 211. An
    /// exception skips the remaining steps, and statements already run are not undone by this
    /// method.
    /// </summary>
    protected void CmdSave_Click(object sender, EventArgs e)
    {
        lblstatus.Text = "";
        int Emp_ID;
        string str;
        lblstatus.Visible = true;

        try
        {
            #region New Feature Start
            // ChkNewFeature_CheckedChanged sets "1" when the new-feature box is cleared; in that
            // case the rows for feature 24 are deleted here.
            if (hfnCheckFeature.Value == "1")
            {
                // Convert.ToInt32 turns a missing session value into 0.
                Emp_ID = Convert.ToInt32(Session["Emp_ID"]);
                // A company ID of "0" deletes the company-wide row. Otherwise only this employee's
                // row is removed and a confirmation text is set, which the success message at the
                // end overwrites if the save completes.
                if (hfnCompanyID.Value == "0")
                {
                    objComm.ExecuteCommands("delete from [MASTER_CHECK_NEWFEATURE] where Feature_Id=24 and  Company_ID=0 and Tenant_ID=" + sTenantId);
                }
                else
                {
                    objComm.ExecuteCommands("delete from [MASTER_CHECK_NEWFEATURE] where Feature_Id=24 and  Emp_ID=" + Emp_ID + " and Tenant_ID=" + sTenantId);
                    lblstatus.Text = objComm.GetLabelName("LanguageCode", "MsgNewFeatureStgsUpdate", clsUserSettings.UserLanguage);
                }
            }

            #endregion
            // Ticked boxes go through CommonFunctions.CheckSettingsExists with the same ID
            // Page_Load reads. Cleared boxes delete the tenant's row, so on the next load the
            // setting is no longer "1" and the box shows cleared.
            if (chkShowLinkedIn.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("119");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='119' and Tenant_ID=" + sTenantId);
            }
            if (chkShowFacebook.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("120");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='120' and Tenant_ID=" + sTenantId);
            }
            if (chkShowTwitter.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("121");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='121' and Tenant_ID=" + sTenantId);
            }
            if (chkShowKoo.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("122");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='122' and Tenant_ID=" + sTenantId);
            }
            if (chkShowDLWhatapp.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("141");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='141' and Tenant_ID=" + sTenantId);
            }
            if (chkShowAssoWhatapp.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("142");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='142' and Tenant_ID=" + sTenantId);
            }
            if (chkShowDiploWhatapp.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("143");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='143' and Tenant_ID=" + sTenantId);
            }
            if (chkHidePendingList.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("161");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='161' and Tenant_ID=" + sTenantId);
            }
            if (chkShowWeeklyAttendanceInMobileHR.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("165");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='165' and Tenant_ID=" + sTenantId);
            }
            if (chkSaudiInformation.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("223");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='223' and Tenant_ID=" + sTenantId);
            }
            if (chkGCCDetails.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("224");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='224' and Tenant_ID=" + sTenantId);
            }
            if (chkGradeTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("247");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='247' and Tenant_ID=" + sTenantId);
            }
            if (chkBranchTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("248");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='248' and Tenant_ID=" + sTenantId);
            }
            if (chkDeptTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("249");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='249' and Tenant_ID=" + sTenantId);
            }
            if (chkDivisionTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("250");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='250' and Tenant_ID=" + sTenantId);
            }
            if (chkUnitTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("251");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='251' and Tenant_ID=" + sTenantId);
            }
            if (chkGroupTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("252");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='252' and Tenant_ID=" + sTenantId);
            }
            if (chkCategoryTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("253");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='253' and Tenant_ID=" + sTenantId);
            }
            if (chkDesigTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("254");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='254' and Tenant_ID=" + sTenantId);
            }
            if (chkEmpTransNoti.Checked == true)
            {
                CommonFunctions.CheckSettingsExists("255");
            }
            else
            {
                objComm.ExecuteCommands("delete from [MASTER_SETTINGS] where  Settings_ID='255' and Tenant_ID=" + sTenantId);
            }
            // Setting 192 stays inverted here: ticking removes the row and clearing adds one. Each
            // branch acts only when the row state is about to change, judged by a count that
            // filters on Settings_ID alone.
            if (chkSendEditReqEmail.Checked == true)
            {
                str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='192'";
                if (objComm.GetRecordCount(str) == 1)
                {
                    // Before the row is dropped, timeline statuses '0' and '1' are rewritten to ''
                    // and '01', and null A_Value entries in MASTER_SETTINGS become ''. Neither
                    // update has a WHERE clause, so both apply to every row of their table.
                    str = "UPDATE TRAN_TIMELINE_STATUS SET _Status = CASE WHEN _Status ='0' THEN '' " +
                                      "WHEN _Status ='1' THEN '01' END; " +
                                      "UPDATE MASTER_SETTINGS SET A_Value = CASE WHEN A_Value IS NULL THEN '' " +
                                      "ELSE CONVERT(VARCHAR, A_Value) END ";
                    int i = objComm.ExecuteCommands(str);


                    // This delete has no tenant condition, so it removes 192 rows for all tenants.
                    objComm.ExecuteCommands("Delete from [MASTER_SETTINGS] where Settings_ID ='192'");

                }
            }
            else
            {
                str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='192'";
                if (objComm.GetRecordCount(str) == 0)
                {
                    // Reverse rewrite for the clearing case: '' statuses become '1'. A 192 row
                    // with A_Value '0' is then inserted, so Page_Load shows the box cleared.
                    str = "UPDATE TRAN_TIMELINE_STATUS SET _Status = CASE WHEN _Status ='' THEN '1' END";
                    objComm.ExecuteCommands(str);
                    objComm.ExecuteCommands("INSERT INTO [MASTER_SETTINGS] ([Settings_ID],[A_Value],[Company_ID],[BG_ID],[Tenant_ID],[A_date],[A_user],[U_Value])VALUES('192','0','0','1','" + sTenantId + "','" + objCom.fnGetDate("dd/MM/yyyy") + "', '0','1')");
                }
            }

            // Row 210 is created with A_Value '10' when absent. Otherwise its value becomes the
            // selected item's text, with single quotes doubled for the SQL literal; for example,
            // value "10" selected stores "07". The update, unlike the count, is limited to the
            // current tenant.
            str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='210'";
            if (objComm.GetRecordCount(str) == 0)
            {
                objComm.ExecuteCommands("INSERT INTO [MASTER_SETTINGS] ([Settings_ID],[A_Value],[Company_ID],[BG_ID],[Tenant_ID],[A_date],[A_user],[U_Value])VALUES('210','10','0','1','" + sTenantId + "','" + objCom.fnGetDate("dd/MM/yyyy") + "', '0','1')");
            }
            else
            {
                objComm.ExecuteCommands("update [MASTER_SETTINGS] set A_Value='" + drpAllowNoOfDigitforMobile.SelectedItem.Text.Replace("'", "''") + "'  Where  Settings_ID ='210' and Tenant_ID=" + sTenantId);
            }
            // When exactly one 211 row exists, from any tenant, it is deleted on every save. This
            // includes a row added by chkNonMandatoryCnoFamDetails_CheckedChanged.
            str = @"  SELECT * FROM [MASTER_SETTINGS] WHERE Settings_ID ='211'";
            if (objComm.GetRecordCount(str) == 1)
            {
                objComm.ExecuteCommands("Delete from [MASTER_SETTINGS] where Settings_ID ='211'");
            }
            // Replaces any new-feature message set earlier in this method.
            lblstatus.Text = objComm.GetLabelName("LanguageCode", "MsgStdSetSave", clsUserSettings.UserLanguage);
        }
        catch (Exception ex)
        {
            // On failure the error is logged under this handler's name, the success text is
            // cleared and the exception message is shown in the error panel.
            objCom.CustomLog("Settings/stdsetting/CmdSave_Click", ex);
            lblstatus.Text = "";
            TMessageError.Visible = true;
            LblError.Text = ex.Message;
            lblstatus.Visible = true;
        }

        finally
        {
            // lblstatus is made visible on every path, whether or not the save succeeded.
            lblstatus.Visible = true;
        }
    }
    //------------ New feature Start 
    protected void ChkNewFeature_CheckedChanged(object sender, EventArgs e)
    {
        // Only records the choice in the hidden field: "2" when ticked, "1" when cleared.
        // CmdSave_Click acts on "1" by deleting feature 24's rows and takes no action for "2".
        if (chkShowNewFeature.Checked == true)
        {
            hfnCheckFeature.Value = "2";
        }
        else
        {
            hfnCheckFeature.Value = "1";
        }
    }
    //------------ New feature End
}
