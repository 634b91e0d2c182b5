/*
 * Reads and writes a page's standard settings, mostly the mobile HR options. FillHRMobileSettings
 * copies values from a PayslipUserSetUp object into checkboxes and radio lists. It then stores a
 * snapshot of the control states in ViewState under "dtMobileHR_StandardSetting".
 * btnHRMobile_Click checks two option combinations, saves through the same setup object, and hands
 * that stored snapshot to saveSettingsLog before calling FillHRMobileSettings again to reload. The
 * page also builds a two-step authentication table from checkbox and text inputs, and can write
 * the PM care description to an HTML file.
 */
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
using System.IO;

public partial class StdSetting : System.Web.UI.Page
{   
    /// <summary>
    /// Enabled only while chkSaveEmpImgMobile is checked; chkSaveEmpImgMobile_CheckedChanged sets
    /// this after every load and on each toggle.
    /// </summary>
    protected CheckBox chkSavehdImage;

    /// <summary>
    /// Builds the Two Step Authentication settings table.
    /// The SetCaptchaAuthentication specifies if Captcha Authentication is Enabled or Not
    /// The SetOTPAuthentication specifies if OTP Authentication is Enabled or Not
    /// The remaining rows hold the OTP delivery options, maximum entries and time limit
    /// </summary>
    /// <returns></returns>
    private DataTable Create2StepAuthenticationTable()
    {
        // Three string columns hold each setting: SetupType is the key, SetupValue is the stored
        // value, and DisplayValue is the group name, which is "2StepAuthentication" on every row
        // built here.
        DataTable dt = new DataTable();
        DataRow dr = null;
        dt.Columns.Add(new DataColumn("SetupType", typeof(string)));
        dt.Columns.Add(new DataColumn("SetupValue", typeof(string)));
        dt.Columns.Add(new DataColumn("DisplayValue", typeof(string)));

        dr = dt.NewRow();
        dr["SetupType"] = "SetCaptchaAuthentication";
        // Each checkbox becomes "Y" when checked and "N" otherwise; the OTP authentication, OTP
        // email and OTP mobile rows use the same mapping.
        if (chkCaptchaCode.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SetOTPAuthentication";
        if (chkOTPAuth.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "OTPEmail";
        if (chkOTPEmail.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "OTPEmailOption";
        // The dropdown's SelectedValue is copied without translation, so the row stores whatever
        // value the selected list item carries.
        dr["SetupValue"] = drpOTPEmailOption.SelectedValue;
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "OTPMobile";
        if (chkOTPMobile.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        // This row reuses the SetupType "OTPEmailOption" from the email row above, so the table
        // holds two rows with that key, and this second one carries the mobile dropdown's value.
        dr["SetupType"] = "OTPEmailOption";
        dr["SetupValue"] = drpOTPMobileOption.SelectedValue;
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "OTPMaxEntries";
        // The text box contents go in as raw strings with no numeric parsing, so an empty box
        // gives an empty SetupValue and non-numeric text passes through unchanged.
        dr["SetupValue"] = txtOTPMaxEntries.Text;
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "OTPTimeLimit";
        dr["SetupValue"] = txtOTPTimeLimit.Text;
        dr["DisplayValue"] = "2StepAuthentication";
        dt.Rows.Add(dr);
       
        // The table always has eight rows in this fixed order, whatever the control states.
        return dt;
    }
    
    #region OtherMethods

    /// <summary>
    /// This Method saves the PM care description as an html file
    /// </summary>
    private void SaveDescription()
    {
        // The upload folder is looked up, and created if needed, before writing; when that reports
        // false the user sees an error and nothing is written.
        if (General.CheckDirectoryExists_Create(General.GetUserDataPath(SettingsUploadPMCareDesc_DocPath)) == false)
        {
            Message.ShowError(Page, "Directory not created.", "Error");
            return;
        }
        // The same configured folder is resolved again to build the target file path.
        string userDataHRPath = General.GetUserDataPath(SettingsUploadPMCareDesc_DocPath);

        // File.CreateText creates or overwrites PMCareDesc.html in that folder, so each save
        // replaces the previous description entirely.
        using (StreamWriter outputFile = File.CreateText(userDataHRPath + "/" + "PMCareDesc" + ".html"))
        {
            // The editor content is trimmed of surrounding whitespace and written as-is, without
            // HTML encoding, so the markup is stored exactly as entered.
            outputFile.Write(txtPMSCareRemarks.Content.Trim());
            outputFile.Flush();
            outputFile.Close();
        }
    }

    #endregion

    protected void chkMobileIOApproval_CheckedChanged(object sender, EventArgs e)
    {

    }

    protected void chkSaveEmpImgMobile_CheckedChanged(object sender, EventArgs e)
    {
        // The checkbox is disabled first and re-enabled only when the image option is checked, so
        // the final state always matches chkSaveEmpImgMobile. FillHRMobileSettings calls this with
        // null arguments after loading, which is safe because neither argument is used.
        chkSavehdImage.Enabled = false;
        if (chkSaveEmpImgMobile.Checked)
        {
            chkSavehdImage.Enabled = true;
        }
    }

    protected void chkAllowEmpFence_CheckedChanged(object sender, EventArgs e)
    {
        // Turning the option off resets the fence choice: the message is cleared and SelectedIndex
        // -1 deselects every item, so a previous fence type is lost. The list is re-enabled only
        // when chkAllowEmpFenceNew is checked.
        rdbFence.Enabled = false;
        lblfenceMsg.Text = "";
        rdbFence.SelectedIndex = -1;
        if (chkAllowEmpFenceNew.Checked)
        {
            rdbFence.Enabled = true;
        }
    }

    protected void btnHRMobile_Click(object sender, EventArgs e)
    {
        try
        {
            // A fresh setup object is assigned to the page member on every click, so nothing
            // carries over from an earlier request.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();

            // "No consecutive mark in/out" requires both employee mark-in and mark-out to be
            // allowed. Example: consecutive option checked, mark-in checked, mark-out unchecked
            // gives the info message and no save.
            if (chkNoConMarkInOut.Checked == true && (chkAllowMarkInEmp.Checked == false || chkAllowMarkOutEmp.Checked == false))
            {
                Message.ShowInfo_UP(this.Page, "* To use \"Do not allow Consecutive Mark In / Mark Out through Mobile Application.\"</br>  Below setup should be opted </br>  ->Allow Mark In By Employee </br>  ->Allow Mark Out By Employee  ", "Info");
                return;
            }

            // When employee fence selection is on, a fence type must be chosen; SelectedIndex -1
            // means no item is selected, so the save is blocked.
            if (chkAllowEmpFenceNew.Checked && rdbFence.SelectedIndex == -1)
            {
                Message.ShowInfo_UP(this.Page, "Please Select fence type for Allow Employee to select Fence, while Swipe Punch", "Info");
                return;
            }

            // The rows come from CreateHRMobileWebTable and are saved under the key "MobileHR"; a
            // false result shows the not-saved error below.
            if (objUserSetUp.SaveHRMobileSetup(CreateHRMobileWebTable(), "MobileHR"))
            {
                // The snapshot stored by the last FillHRMobileSettings describes the settings as
                // they were before this save. It must be passed to saveSettingsLog before the
                // reload below, because FillHRMobileSettings overwrites this ViewState entry. When
                // no snapshot exists, the save still succeeds and no log call is made.
                if (this.ViewState["dtMobileHR_StandardSetting"] != null)
                {
                    DataTable dt = (DataTable)this.ViewState["dtMobileHR_StandardSetting"];
                    this.saveSettingsLog(dt);
                }

                Message.ShowSuccess_UP(this.Page, "Record saved successfully", "Success");
                // The reload shows the values as stored and records a new snapshot, which becomes
                // the baseline for the next save.
                FillHRMobileSettings();
            }
            else
            {
                Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
            }
        }
        catch (Exception)
        {
            // Any exception during validation, saving or logging produces the same message as a
            // failed save.
            Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
        }
    }

    /// <summary>
    /// This method fill the HRMobile settings from the database
    /// </summary>
    private void FillHRMobileSettings()
    {
        // Any exception in the load ends it silently: controls set so far keep their values, the
        // rest keep their previous state, and the ViewState snapshot is not replaced.
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            // GetHRMobileSett fills the properties read below. Each one is turned into a checkbox
            // state by mapping null to "" and comparing with "Y", so only the exact string "Y"
            // checks a box; "y", "N", "" or null leave it unchecked.
            objUserSetUp.GetHRMobileSett();

            //Approval Workflow
            if (Convert.ToString(objUserSetUp.MobileIOApproval == null ? "" : objUserSetUp.MobileIOApproval) == "Y")
            {
                chkMobileIOApproval.Checked = true;
            }
            else
            {
                chkMobileIOApproval.Checked = false;
            }

            //Save Employee Image in Mobile
            if (Convert.ToString(objUserSetUp.SaveEmpImgMobile == null ? "" : objUserSetUp.SaveEmpImgMobile) == "Y")
            {
                chkSaveEmpImgMobile.Checked = true;
            }
            else
            {
                chkSaveEmpImgMobile.Checked = false;
            }

            //this method called after save employee image from database in mobile
            chkSaveEmpImgMobile_CheckedChanged(null, null);


            //Allow Mark In By HR
            chkAllowMarkInHr.Checked = Convert.ToString(objUserSetUp.AllowMarkInHr == null ? "" : objUserSetUp.AllowMarkInHr) == "Y";

            //Allow Mark In By Manager
            chkAllowMarkInMng.Checked = Convert.ToString(objUserSetUp.AllowMarkInMng == null ? "" : objUserSetUp.AllowMarkInMng) == "Y";

            //Allow Mark In By Employee
            chkAllowMarkInEmp.Checked = Convert.ToString(objUserSetUp.AllowMarkInEmp == null ? "" : objUserSetUp.AllowMarkInEmp) == "Y";

            //Allow Mark Out By HR
            chkAllowMarkOutHr.Checked = Convert.ToString(objUserSetUp.AllowMarkOutHr == null ? "" : objUserSetUp.AllowMarkOutHr) == "Y";

            //Allow Mark Out By Manager
            chkAllowMarkOutMng.Checked = Convert.ToString(objUserSetUp.AllowMarkOutMng == null ? "" : objUserSetUp.AllowMarkOutMng) == "Y";

            //Allow Mark Out By Employee
            chkAllowMarkOutEmp.Checked = Convert.ToString(objUserSetUp.AllowMarkOutEmp == null ? "" : objUserSetUp.AllowMarkOutEmp) == "Y";

            // When the stored value is not "Y", the fence radio list is not touched here, so its
            // enabled state and selection stay as they were.
            chkAllowEmpFenceNew.Checked = Convert.ToString(objUserSetUp.AllowEmpFenceNew == null ? "" : objUserSetUp.AllowEmpFenceNew) == "Y";

            if (chkAllowEmpFenceNew.Checked)
            {
                rdbFence.Enabled = true;
                // The stored fence type selects the radio item by value. A value that matches no
                // item makes the ListControl setter throw, which jumps to the outer catch and
                // skips everything after it, including the snapshot.
                rdbFence.SelectedValue = Convert.ToString(objUserSetUp.ShowFenceFor == null ? "" : objUserSetUp.ShowFenceFor);
                ToggleFenceMessgae();
            }

            //Generate QR Code
            chkGenerateQRCode.Checked = Convert.ToString(objUserSetUp.GenerateQRCode == null ? "" : objUserSetUp.GenerateQRCode) == "Y";
            // Same pattern as the fence option: the QR-code target list is enabled and set from
            // the stored value only when QR generation is on.
            if (chkGenerateQRCode.Checked)
            {
                rdbGenerateQRCodeFor.Enabled = true;
                rdbGenerateQRCodeFor.SelectedValue = Convert.ToString(objUserSetUp.GenerateQRCodeFor == null ? "" : objUserSetUp.GenerateQRCodeFor);
                ToggleGenerateQRCodeMessage();
            }



            //do not allow consecutive inout
            if (Convert.ToString(objUserSetUp.NoConMarkInOut == null ? "" : objUserSetUp.NoConMarkInOut) == "Y")
            {
                chkNoConMarkInOut.Checked = true;
            }
            else
            {
                chkNoConMarkInOut.Checked = false;
            }

            //show map for mark in/out
            if (Convert.ToString(objUserSetUp.ShowMapMarkInOut == null ? "" : objUserSetUp.ShowMapMarkInOut) == "Y")
            {
                chkShowMapMarkInOut.Checked = true;
            }
            else
            {
                chkShowMapMarkInOut.Checked = false;
            }

            //mark in/out with client machine time
            if (Convert.ToString(objUserSetUp.MarkInOutClientMacTime == null ? "" : objUserSetUp.MarkInOutClientMacTime) == "Y")
            {
                chkClientMactime.Checked = true;
            }
            else
            {
                chkClientMactime.Checked = false;
            }

            chkSendRejectMail.Checked = Convert.ToString(objUserSetUp.MobClockIORejEmail == null ? "" : objUserSetUp.MobClockIORejEmail) == "Y" ? true : false;

            chkShowCovid.Checked = Convert.ToString(objUserSetUp.ShowCovid == null ? "" : objUserSetUp.ShowCovid) == "Y" ? true : false;

            chkLocMandatory.Checked = Convert.ToString(objUserSetUp.LocMandatory == null ? "" : objUserSetUp.LocMandatory) == "Y" ? true : false;

            chkCaptureIp.Checked = Convert.ToString(objUserSetUp.CaptureIP == null ? "" : objUserSetUp.CaptureIP) == "Y" ? true : false;

            chkRemarkMandatory.Checked = Convert.ToString(objUserSetUp.RemarkMandatory == null ? "" : objUserSetUp.RemarkMandatory) == "Y" ? true : false;

            //VIRTUAL LOGIN
            //Company Logo
            if (Convert.ToString(objUserSetUp.VirtualCompanyLogo == null ? "" : objUserSetUp.VirtualCompanyLogo) == "Y")
            {
                chkCompanyLogo.Checked = true;
            }
            else
            {
                chkCompanyLogo.Checked = false;
            }

            //Company Name
            if (Convert.ToString(objUserSetUp.VirtualCompanyName == null ? "" : objUserSetUp.VirtualCompanyName) == "Y")
            {
                chkCompanyName.Checked = true;
            }
            else
            {
                chkCompanyName.Checked = false;
            }

            //Employee Photo
            if (Convert.ToString(objUserSetUp.VirtualEmployeePhoto == null ? "" : objUserSetUp.VirtualEmployeePhoto) == "Y")
            {
                chkEmployeePhoto.Checked = true;
            }
            else
            {
                chkEmployeePhoto.Checked = false;
            }

            //EmployeeCodeAndName
            if (Convert.ToString(objUserSetUp.VirtualEmpCodeAndName == null ? "" : objUserSetUp.VirtualEmpCodeAndName) == "Y")
            {
                chkEmpCodeAndName.Checked = true;
            }
            else
            {
                chkEmpCodeAndName.Checked = false;
            }

            //EmployeeGender
            if (Convert.ToString(objUserSetUp.VirtualEmployeeGender == null ? "" : objUserSetUp.VirtualEmployeeGender) == "Y")
            {
                chkEmployeeGender.Checked = true;
            }
            else
            {
                chkEmployeeGender.Checked = false;
            }

            //EmployeeBloodGroup
            if (Convert.ToString(objUserSetUp.VirtualEmployeeBloodGroup == null ? "" : objUserSetUp.VirtualEmployeeBloodGroup) == "Y")
            {
                chkEmployeeBloodGroup.Checked = true;
            }
            else
            {
                chkEmployeeBloodGroup.Checked = false;
            }

            //EmployeeDepartment
            if (Convert.ToString(objUserSetUp.VirtualEmployeeDepartment == null ? "" : objUserSetUp.VirtualEmployeeDepartment) == "Y")
            {
                chkEmployeeDepartment.Checked = true;
            }
            else
            {
                chkEmployeeDepartment.Checked = false;
            }

            //EmployeeBranch
            if (Convert.ToString(objUserSetUp.VirtualEmployeeBranch == null ? "" : objUserSetUp.VirtualEmployeeBranch) == "Y")
            {
                chkEmployeeBranch.Checked = true;
            }
            else
            {
                chkEmployeeBranch.Checked = false;
            }

            //EmployeeDesignation
            if (Convert.ToString(objUserSetUp.VirtualEmployeeDesignation == null ? "" : objUserSetUp.VirtualEmployeeDesignation) == "Y")
            {
                chkEmployeeDesignation.Checked = true;
            }
            else
            {
                chkEmployeeDesignation.Checked = false;
            }

            //CompanyAddress
            if (Convert.ToString(objUserSetUp.VirtualCompanyAddress == null ? "" : objUserSetUp.VirtualCompanyAddress) == "Y")
            {
                chkCompanyAddress.Checked = true;
            }
            else
            {
                chkCompanyAddress.Checked = false;
            }

            //CompContactNoAndEmail
            if (Convert.ToString(objUserSetUp.VirtualCompContactNoAndEmail == null ? "" : objUserSetUp.VirtualCompContactNoAndEmail) == "Y")
            {
                chkCompContactNoAndEmail.Checked = true;
            }
            else
            {
                chkCompContactNoAndEmail.Checked = false;
            }

            //EmployeeOfficeNo
            if (Convert.ToString(objUserSetUp.VirtualEmpOfficeNo == null ? "" : objUserSetUp.VirtualEmpOfficeNo) == "Y")
            {
                chkEmpOfficeNo.Checked = true;
            }
            else
            {
                chkEmpOfficeNo.Checked = false;
            }

            //JoiningDate
            if (Convert.ToString(objUserSetUp.VirtualJoiningDate == null ? "" : objUserSetUp.VirtualJoiningDate) == "Y")
            {
                JoiningDate.Checked = true;
            }
            else
            {
                JoiningDate.Checked = false;
            }

            //DoNotAllowToModifyCompanyCodeAndUserName
            if (Convert.ToString(objUserSetUp.DoNotAllowToModifyCCAndUN == null ? "" : objUserSetUp.DoNotAllowToModifyCCAndUN) == "Y")
            {
                chkDoNotAllowToModify.Checked = true;
            }
            else
            {
                chkDoNotAllowToModify.Checked = false;
            }

            // Setting Log Start

            string menuPath = string.Empty, menuName = string.Empty;
            // The menu path and name for the log are filled in through the ref parameters, with
            // "-> Mobile-HR" passed to mark this section of the standard settings.
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref menuPath, ref menuName, "-> Mobile-HR");
            // A new log table for this menu is built on every load, so the snapshot reflects only
            // the values just loaded.
            DataTable dt = SettingsLog.CreateSettingsLogTable(menuPath, menuName);

            // Each entry records a caption, the control's ClientID and the state as "checked" or
            // "unchecked", plus the fixed arguments "I" and "2". Some captions are literal strings
            // and others reuse the checkbox Text.
            SettingsLog.InsertUpdateDt(dt, "Mobile In/Out on approval basis ( by attedance workflow)", chkMobileIOApproval.ClientID, chkMobileIOApproval.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkSaveEmpImgMobile.Text, chkSaveEmpImgMobile.ClientID, chkSaveEmpImgMobile.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Mark In " + chkAllowMarkInHr.Text, chkAllowMarkInHr.ClientID, chkAllowMarkInHr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Mark In " + chkAllowMarkInMng.Text, chkAllowMarkInMng.ClientID, chkAllowMarkInMng.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Mark In " + chkAllowMarkInEmp.Text, chkAllowMarkInEmp.ClientID, chkAllowMarkInEmp.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, "Allow Mark Out " + chkAllowMarkOutHr.Text, chkAllowMarkOutHr.ClientID, chkAllowMarkOutHr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Mark Out " + chkAllowMarkOutMng.Text, chkAllowMarkOutMng.ClientID, chkAllowMarkOutMng.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Allow Mark Out " + chkAllowMarkOutEmp.Text, chkAllowMarkOutEmp.ClientID, chkAllowMarkOutEmp.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dt, chkAllowEmpFenceNew.Text, chkAllowEmpFenceNew.ClientID, chkAllowEmpFenceNew.Checked ? "checked" : "unchecked", "I", "2");
            string selectedText = "";

            // The fence radio index is turned into log text. Index 0 is shift-based, 2 is
            // "allocated to me", and both 1 and any other value, including -1 for no selection,
            // log "Show all fence".
            if (rdbFence.SelectedIndex == 0)
                selectedText = "Show Fence as per Shift allocated to me";
            else if (rdbFence.SelectedIndex == 1)
                selectedText = "Show all fence";
            else if (rdbFence.SelectedIndex == 2)
                selectedText = "Show fence allocated to me";
            else
                selectedText = "Show all fence";

            // The fence choice is logged under the fence checkbox's caption but keyed by the radio
            // list's ClientID, so the checkbox and its choice become two separate entries.
            SettingsLog.InsertUpdateDt(dt, chkAllowEmpFenceNew.Text, rdbFence.ClientID, selectedText, "I", "2");

            SettingsLog.InsertUpdateDt(dt, chkGenerateQRCode.Text, chkGenerateQRCode.ClientID, chkGenerateQRCode.Checked ? "checked" : "unchecked", "I", "2");
            // Index 0 logs "Emp Code"; every other index, including -1 when nothing is selected,
            // logs "System Date".
            SettingsLog.InsertUpdateDt(dt, chkGenerateQRCode.Text, rdbGenerateQRCodeFor.ClientID, (rdbGenerateQRCodeFor.SelectedIndex == 0) ? "Emp Code" : "System Date", "I", "2");

            // Literal captions are used here in place of the checkbox Text; the map option below
            // does the same.
            SettingsLog.InsertUpdateDt(dt, "Do not allow Consecutive Mark In / Mark Out through Mobile Application.", chkNoConMarkInOut.ClientID, chkNoConMarkInOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Show Map for Mark In / Mark Out through Mobile Application.", chkShowMapMarkInOut.ClientID, chkShowMapMarkInOut.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkClientMactime.Text, chkClientMactime.ClientID, chkClientMactime.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkSendRejectMail.Text, chkSendRejectMail.ClientID, chkSendRejectMail.Checked ? "checked" : "unchecked", "I", "2");

            // These four options were set from the database with the same "Y" comparison and are
            // logged by their checkbox captions.
            SettingsLog.InsertUpdateDt(dt, chkShowCovid.Text, chkShowCovid.ClientID, chkShowCovid.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkLocMandatory.Text, chkLocMandatory.ClientID, chkLocMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkCaptureIp.Text, chkCaptureIp.ClientID, chkCaptureIp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, chkRemarkMandatory.Text, chkRemarkMandatory.ClientID, chkRemarkMandatory.Checked ? "checked" : "unchecked", "I", "2");

            // The virtual login display options are logged with fixed captions, in the same order
            // they were loaded above.
            SettingsLog.InsertUpdateDt(dt, "Company Logo.", chkCompanyLogo.ClientID, chkCompanyLogo.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Company Name.", chkCompanyName.ClientID, chkCompanyName.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Photo.", chkEmployeePhoto.ClientID, chkEmployeePhoto.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Code and Name.", chkEmpCodeAndName.ClientID, chkEmpCodeAndName.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Gender.", chkEmployeeGender.ClientID, chkEmployeeGender.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Blood group.", chkEmployeeBloodGroup.ClientID, chkEmployeeBloodGroup.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Department.", chkEmployeeDepartment.ClientID, chkEmployeeDepartment.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Branch.", chkEmployeeBranch.ClientID, chkEmployeeBranch.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Employee Designation.", chkEmployeeDesignation.ClientID, chkEmployeeDesignation.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Company Address.", chkCompanyAddress.ClientID, chkCompanyAddress.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Company Contact No. and Email.", chkCompContactNoAndEmail.ClientID, chkCompContactNoAndEmail.Checked ? "checked" : "unchecked", "I", "2");
            // The office number option is logged under the caption "Contact No.".
            SettingsLog.InsertUpdateDt(dt, "Contact No.", chkEmpOfficeNo.ClientID, chkEmpOfficeNo.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Joining Date", JoiningDate.ClientID, JoiningDate.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Do not allow to modify Company Code and User Name in Mobile app while Login", chkDoNotAllowToModify.ClientID, chkDoNotAllowToModify.Checked ? "checked" : "unchecked", "I", "2");


            // Storing the table in ViewState carries it across the postback to btnHRMobile_Click,
            // where it serves as the before-save state for logging.
            this.ViewState["dtMobileHR_StandardSetting"] = dt;
            //Setting Log End
        }
        catch (Exception)
        {
        }
    }


}
