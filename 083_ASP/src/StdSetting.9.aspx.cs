/*
 * Loads the stored "other web" settings for the session's provider into this page's controls, then
 * records what is shown as rows of a settings-log table kept in ViewState. FillOtherWebSettings
 * creates a PayslipUserSetUp, calls GetOtherWebUserSetup to fill its properties, and copies them
 * into text boxes, drop-downs and checkboxes, mostly by turning "Y" flags into checked states. The
 * onboard hide and mandatory flags, HR login-request options, implementation date and OTP flag are
 * copied only when the code-of-conduct flag is "Y". After the controls are set, their values are
 * read back into the log table, so the log matches what the user sees, defaults included. A second
 * load, getWebStdSetting, runs on the same object before the auto-enable web login row is written.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Server controls declared by the markup. FillOtherWebSettings writes each one from the stored
    /// settings and then reads it back when building the log rows, so a control's name, ClientID
    /// and value all have to stay in step with its log entry.
    /// </summary>
    protected TextBox txtAdminEmail;
    protected TextBox txtPayUserEmail;
    protected TextBox txtmailurl;
    protected CheckBox chkSenderEmailOnBDayAnnv;
    protected TextBox txtbirthdayrembeforedays;
    protected TextBox txtbirthdayremafterdays;
    protected TextBox txtexpdateremindbefore;
    protected CheckBox chkBdaySlfGrade;
    protected CheckBox chkBdaySlfBranch;
    protected CheckBox chkBdaySlfDept;
    protected CheckBox chkBdaySlfDivision;
    protected CheckBox chkBdaySlfUnit;
    protected CheckBox chkBdaySlfCategory;
    protected CheckBox chkBdaySlfGroup;
    protected CheckBox chkDontShowOnBoardEmp;
    protected TextBox txtAnvYears;
    protected DropDownList ddlShowWorkAnniversaryAsPer;
    protected TextBox txtMapDocPath;
    protected TextBox txtMobDocPath;
    protected CheckBox chkAttachEmpCodeNewJoinee;
    protected CheckBox chkUploadZip;
    protected DropDownList drpAllowUploadFile;
    protected CheckBox chkCodeOfConduct;
    protected CheckBox chkMPersonal;
    protected CheckBox chkMContact;
    protected CheckBox chkMImmigration;
    protected CheckBox chkMDriving;
    protected CheckBox chkMFamily;
    protected CheckBox chkMNominee;
    protected CheckBox chkMSkills;
    protected CheckBox chkMLanguages;
    protected CheckBox chkMMyDocuments;
    protected CheckBox chkMPrvExp;
    protected CheckBox chkMQualificationDetails;
    protected CheckBox chkMVisaDetails;
    protected CheckBox chkHPersonal;
    protected CheckBox chkHContact;
    protected CheckBox chkHImmigration;
    protected CheckBox chkHDriving;
    protected CheckBox chkHFamily;
    protected CheckBox chkHNominee;
    protected CheckBox chkHSkills;
    protected CheckBox chkHLanguages;
    protected CheckBox chkHMyDocuments;
    protected CheckBox chkHPrvExp;
    protected CheckBox chkHQualificationDetails;
    protected CheckBox chkHVisaDetails;
    protected CheckBox chkEmailHRLoginRequest;
    protected CheckBox chkSMSHRLoginRequest;
    protected TextBox txtOnboardImpDt;
    protected CheckBox chkOnboardOTP;
    protected CheckBox chkIsOnboardRole;
    /// <summary>
    /// Receives the raw IsOnboardRole string, while chkIsOnboardRole only records whether that
    /// string equals "Y"; a value such as "N" or "" reaches this field unchanged.
    /// </summary>
    protected HiddenField hdnOnboardPopup;
    #region of variable declaration
    /// <summary>
    /// Created anew on each FillOtherWebSettings call and shared by its two loads. Properties read
    /// after getWebStdSetting come from the same instance that GetOtherWebUserSetup filled.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp;
    #endregion of variable declaration
    /// <summary>
    /// Fills every control from storage, sets the code-of-conduct panel state, and builds the
    /// settings-log table. Assignments come before the log rows because the rows read control
    /// values, not the objUserSetUp properties.
    /// </summary>
    private void FillOtherWebSettings()
    {
        // Convert.ToString turns a missing Session["Provider"] into an empty string rather than
        // null, so the constructor always gets a string.
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        // Must run before any property below is read, because it is the call that fills them.
        objUserSetUp.GetOtherWebUserSetup();
        // The LDAP table is stored and rendered only when the load produced one. When it is null,
        // ViewState["LDAPServerSetup"] keeps whatever it already held, and the LDAP log loop
        // further down uses that value.
        if (objUserSetUp.dtLDAPServerCount != null)
        {
            ViewState["LDAPServerSetup"] = objUserSetUp.dtLDAPServerCount;
            // Reads the table back from ViewState. This is the same object just stored, so
            // FillLDAPServer sees exactly what later postbacks will see.
            FillLDAPServer((DataTable)ViewState["LDAPServerSetup"]);
        }

        txtbirthdayremafterdays.Text = Convert.ToString(objUserSetUp.BirthdayRemAfterDay);
        txtbirthdayrembeforedays.Text = Convert.ToString(objUserSetUp.BirthdayRemBeforeDay);
        txtexpdateremindbefore.Text = Convert.ToString(objUserSetUp.ExpDateRemindBefore);
        // Runs only after all three reminder text boxes hold their loaded values, so each label is
        // set from the new text and not the old text.
        Validate_SetReminderLabel("SetLabel", "txtbirthdayrembeforedays");
        Validate_SetReminderLabel("SetLabel", "txtbirthdayremafterdays");
        Validate_SetReminderLabel("SetLabel", "txtexpdateremindbefore");

        // The ?? "" turns a null MailUrl into an empty text box. The decode shows entity-encoded
        // stored text as it was typed.
        txtmailurl.Text = SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.MailUrl ?? ""));

        txtMapDocPath.Text = SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.MapDocPath ?? ""));
        // An empty stored path, whether null or blank after decoding, defaults to "UserData". The
        // log row for this path records that default, not the empty stored value.
        if (txtMapDocPath.Text == "") txtMapDocPath.Text = "UserData";

        txtMobDocPath.Text = SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.MobDocPath ?? ""));
        if (txtMobDocPath.Text == "") txtMobDocPath.Text = "UserData";

        // Only an exact "Y" checks the box. Null, "y", "N" or any other value leaves it unchecked.
        // The same rule holds for every flag below.
        if (objUserSetUp.UploadZipFile == "Y")
        {
            chkUploadZip.Checked = true;
        }
        else
        {
            chkUploadZip.Checked = false;
        }

        // The stored value must match one of the drop-down's item values to become the selection.
        drpAllowUploadFile.SelectedValue = objUserSetUp.AllowUploadingFileUpToX;
        // Both email addresses are HTML-decoded so that encoded characters in stored text show in
        // readable form.
        txtAdminEmail.Text = SpineCommon.GlobalFunctions.HtmlDecode(objUserSetUp.AdminEmailAdd);
        txtPayUserEmail.Text = SpineCommon.GlobalFunctions.HtmlDecode(objUserSetUp.PayUserEmailAdd);

        // Everything inside this block is copied only when the master onboard flag is "Y". In the
        // else branch the detail checkboxes, date and hidden field are not assigned and keep their
        // previous state.
        if (objUserSetUp.CodeOfConduct == "Y")
        {
            chkCodeOfConduct.Checked = true;

            // The twelve hide flags, one per onboard module, use the same "Y" to checked mapping.
            if (objUserSetUp.Personal_COCHide == "Y")
            {
                chkHPersonal.Checked = true;
            }
            else
            {
                chkHPersonal.Checked = false;
            }

            if (objUserSetUp.Contact_COCHide == "Y")
            {
                chkHContact.Checked = true;
            }
            else
            {
                chkHContact.Checked = false;
            }

            if (objUserSetUp.Immigration_COCHide == "Y")
            {
                chkHImmigration.Checked = true;
            }
            else
            {
                chkHImmigration.Checked = false;
            }

            if (objUserSetUp.Driving_COCHide == "Y")
            {
                chkHDriving.Checked = true;
            }
            else
            {
                chkHDriving.Checked = false;
            }

            if (objUserSetUp.Family_COCHide == "Y")
            {
                chkHFamily.Checked = true;
            }
            else
            {
                chkHFamily.Checked = false;
            }

            if (objUserSetUp.Nominee_COCHide == "Y")
            {
                chkHNominee.Checked = true;
            }
            else
            {
                chkHNominee.Checked = false;
            }

            if (objUserSetUp.Skills_COCHide == "Y")
            {
                chkHSkills.Checked = true;
            }
            else
            {
                chkHSkills.Checked = false;
            }

            if (objUserSetUp.Languages_COCHide == "Y")
            {
                chkHLanguages.Checked = true;
            }
            else
            {
                chkHLanguages.Checked = false;
            }

            if (objUserSetUp.MyDocuments_COCHide == "Y")
            {
                chkHMyDocuments.Checked = true;
            }
            else
            {
                chkHMyDocuments.Checked = false;
            }

            if (objUserSetUp.PrvExp_COCHide == "Y")
            {
                chkHPrvExp.Checked = true;
            }
            else
            {
                chkHPrvExp.Checked = false;
            }

            if (objUserSetUp.QualifiDetails_COCHide == "Y")
            {
                chkHQualificationDetails.Checked = true;
            }
            else
            {
                chkHQualificationDetails.Checked = false;
            }

            if (objUserSetUp.VisaDetails_COCHide == "Y")
            {
                chkHVisaDetails.Checked = true;
            }
            else
            {
                chkHVisaDetails.Checked = false;
            }

            // Convert.ToString lets a null IsOnboardRole compare as "" and give unchecked instead
            // of throwing.
            chkIsOnboardRole.Checked = Convert.ToString(objUserSetUp.IsOnboardRole) == "Y";
            hdnOnboardPopup.Value = Convert.ToString(objUserSetUp.IsOnboardRole);
            // The twelve mandatory flags mirror the hide flags module by module and use the same
            // "Y" check.
            if (objUserSetUp.Personal_COCMandatory == "Y")
            {
                chkMPersonal.Checked = true;
            }
            else
            {
                chkMPersonal.Checked = false;
            }

            if (objUserSetUp.Contact_COCMandatory == "Y")
            {
                chkMContact.Checked = true;
            }
            else
            {
                chkMContact.Checked = false;
            }

            if (objUserSetUp.Immigration_COCMandatory == "Y")
            {
                chkMImmigration.Checked = true;
            }
            else
            {
                chkMImmigration.Checked = false;
            }

            if (objUserSetUp.Driving_COCMandatory == "Y")
            {
                chkMDriving.Checked = true;
            }
            else
            {
                chkMDriving.Checked = false;
            }

            if (objUserSetUp.Family_COCMandatory == "Y")
            {
                chkMFamily.Checked = true;
            }
            else
            {
                chkMFamily.Checked = false;
            }

            if (objUserSetUp.Nominee_COCMandatory == "Y")
            {
                chkMNominee.Checked = true;
            }
            else
            {
                chkMNominee.Checked = false;
            }

            if (objUserSetUp.Skills_COCMandatory == "Y")
            {
                chkMSkills.Checked = true;
            }
            else
            {
                chkMSkills.Checked = false;
            }

            if (objUserSetUp.Languages_COCMandatory == "Y")
            {
                chkMLanguages.Checked = true;
            }
            else
            {
                chkMLanguages.Checked = false;
            }

            if (objUserSetUp.MyDocuments_COCMandatory == "Y")
            {
                chkMMyDocuments.Checked = true;
            }
            else
            {
                chkMMyDocuments.Checked = false;
            }

            if (objUserSetUp.PrvExp_COCMandatory == "Y")
            {
                chkMPrvExp.Checked = true;
            }
            else
            {
                chkMPrvExp.Checked = false;
            }

            if (objUserSetUp.QualifiDetails_COCMandatory == "Y")
            {
                chkMQualificationDetails.Checked = true;
            }
            else
            {
                chkMQualificationDetails.Checked = false;
            }

            if (objUserSetUp.VisaDetails_COCMandatory == "Y")
            {
                chkMVisaDetails.Checked = true;
            }
            else
            {
                chkMVisaDetails.Checked = false;
            }

            // The HR login-request options by email and by SMS are also loaded only inside the
            // onboard block.
            if (objUserSetUp.EmailHRLoginRequest == "Y")
            {
                chkEmailHRLoginRequest.Checked = true;
            }
            else
            {
                chkEmailHRLoginRequest.Checked = false;
            }

            if (objUserSetUp.SMSHRLoginRequest == "Y")
            {
                chkSMSHRLoginRequest.Checked = true;
            }
            else
            {
                chkSMSHRLoginRequest.Checked = false;
            }

            // A null or empty stored date leaves the text box as it was, so no blank value
            // overwrites existing text.
            if(Convert.ToString(objUserSetUp.OnboardImpDate) != "")
            {
                txtOnboardImpDt.Text = objUserSetUp.OnboardImpDate;
            }

            if (objUserSetUp.OnboardOTP == "Y")
            {
                chkOnboardOTP.Checked = true;
            }
            else
            {
                chkOnboardOTP.Checked = false;
            }
        }
        else
        {
            // Only the master checkbox is cleared here. The module checkboxes are left as they
            // were.
            chkCodeOfConduct.Checked = false;
        }

        // Runs after the master checkbox has been set on both branches, so the panel state follows
        // the value just loaded.
        EnableDisablePanelCOC();

        if (objUserSetUp.SenderEmailOnBDayAnnv == "Y")
        {
            chkSenderEmailOnBDayAnnv.Checked = true;
        }
        else
        {
            chkSenderEmailOnBDayAnnv.Checked = false;
        }


        // Each birthday "self" filter goes through Convert.ToString before the compare, so a null
        // property gives "" and an unchecked box.
        if (Convert.ToString(objUserSetUp.BdaySlfGrade) == "Y")
        {
            chkBdaySlfGrade.Checked = true;
        }
        else
        {
            chkBdaySlfGrade.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfBranch) == "Y")
        {
            chkBdaySlfBranch.Checked = true;
        }
        else
        {
            chkBdaySlfBranch.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfDept) == "Y")
        {
            chkBdaySlfDept.Checked = true;
        }
        else
        {
            chkBdaySlfDept.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfDivision) == "Y")
        {
            chkBdaySlfDivision.Checked = true;
        }
        else
        {
            chkBdaySlfDivision.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfUnit) == "Y")
        {
            chkBdaySlfUnit.Checked = true;
        }
        else
        {
            chkBdaySlfUnit.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfCategory) == "Y")
        {
            chkBdaySlfCategory.Checked = true;
        }
        else
        {
            chkBdaySlfCategory.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.BdaySlfGroup) == "Y")
        {
            chkBdaySlfGroup.Checked = true;
        }
        else
        {
            chkBdaySlfGroup.Checked = false;
        }

        // A null WorkAnvYears shows as an empty text box because Convert.ToString returns "".
        txtAnvYears.Text = Convert.ToString(objUserSetUp.WorkAnvYears);
        // As with the upload-size list, the stored value has to exist among the drop-down's items
        // to be selected.
        ddlShowWorkAnniversaryAsPer.SelectedValue = objUserSetUp.ShowWorkAnniversaryAsPer;

        if(Convert.ToString(objUserSetUp.DontShowOnBoardEmp) == "Y")
        {
            chkDontShowOnBoardEmp.Checked = true;
        }
        else
        {
            chkDontShowOnBoardEmp.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.AttachEmpCodeNewJoinee) == "Y")
        {
            chkAttachEmpCodeNewJoinee.Checked = true;
        }
        else
        {
            chkAttachEmpCodeNewJoinee.Checked = false;
        }

        // From here on, log rows are built from the control values that were just set.
        string strMenuCaption = string.Empty;
        string strMenuFlow = string.Empty;

        // Fills the two ref strings with the menu caption and menu flow for this settings screen,
        // using the "> Other web settings" text passed in.
        General.GetMenuTitleForSettingsLog(General.Admin_StdSettings,
            ref strMenuCaption, ref strMenuFlow, "> Other web settings");

        // A new log table is created on every call, so rows from an earlier fill are never carried
        // into it.
        DataTable dtOther_Web_Sett = SettingsLog.CreateSettingsLogTable(strMenuCaption, strMenuFlow);

        // Each row passes a display label, the control's ClientID as its key, and the current
        // value, along with the same "I" and "2" arguments. Text values are trimmed before they
        // are logged.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Remind Birthday / Anniversary / New Joinee future", txtbirthdayremafterdays.ClientID, txtbirthdayremafterdays.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Remind Birthday / Anniversary / New Joinee past", txtbirthdayrembeforedays.ClientID, txtbirthdayrembeforedays.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Remind Driving License / Passport Expiry Dates before", txtexpdateremindbefore.ClientID, txtexpdateremindbefore.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Login Link to be shown in communication", txtmailurl.ClientID, txtmailurl.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "(Web) Documents Path", txtMapDocPath.ClientID, txtMapDocPath.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "(Mobile) Documents Path", txtMobDocPath.ClientID, txtMobDocPath.Text.Trim(), "I", "2");
        // Checkbox states are logged as the words "checked" or "unchecked", not as booleans.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Allow Uploading ZIP / RAR File", chkUploadZip.ClientID, chkUploadZip.Checked ? "checked" : "unchecked", "I", "2");
        // The label includes the selected value. A selection of "10", for example, gives the label
        // "Allow File Uploading upto 10 MB", and the same "10" is logged as the value.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Allow File Uploading upto " + drpAllowUploadFile.SelectedValue + " MB", drpAllowUploadFile.ClientID, drpAllowUploadFile.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Admin Email Address", txtAdminEmail.ClientID, txtAdminEmail.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Payroll User Email Address", txtPayUserEmail.ClientID, txtPayUserEmail.Text.Trim(), "I", "2");

        // Uses the LDAP table in ViewState, which may date from an earlier request when the
        // current load returned null.
        if (ViewState["LDAPServerSetup"] != null)
        {
            DataTable dt = null;
            dt = (DataTable)ViewState["LDAPServerSetup"];

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Substring(1, 1) takes the second character of the Server value: "AB"
                        // gives "B". It throws if that value has fewer than two characters. The
                        // key is a fixed client-id prefix plus the row index, so row 0 gives
                        // "ctl00_BodyContentPlaceHolder_txtLdapPath0".
                        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "LDAP Path for server " + Convert.ToString(dt.Rows[i]["Server"]).Substring(1, 1), "ctl00_BodyContentPlaceHolder_txtLdapPath" + i, Convert.ToString(dt.Rows[i]["LDAPPATH"]), "I", "2");
                        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Domain Name for server " + Convert.ToString(dt.Rows[i]["Server"]).Substring(1, 1), "ctl00_BodyContentPlaceHolder_txtDomain" + i, Convert.ToString(dt.Rows[i]["LDAPDOMAIN"]), "I", "2");
                    }
                }
            }
        }

        #region of Onboard Details
        // The onboard rows are logged whether or not the master box is checked, so unchecked
        // detail states are recorded too.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees", chkCodeOfConduct.ClientID, chkCodeOfConduct.Checked ? "checked" : "unchecked", "I", "2");

        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Personal module", chkMPersonal.ClientID, chkMPersonal.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Contact module", chkMContact.ClientID, chkMContact.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Immigration module", chkMImmigration.ClientID, chkMImmigration.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Driving Lic. module", chkMDriving.ClientID, chkMDriving.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Family module", chkMFamily.ClientID, chkMFamily.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Nominee module", chkMNominee.ClientID, chkMNominee.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Skills module", chkMSkills.ClientID, chkMSkills.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Languages module", chkMLanguages.ClientID, chkMLanguages.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Attach document module", chkMMyDocuments.ClientID, chkMMyDocuments.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Prv.Job Experience  module", chkMPrvExp.ClientID, chkMPrvExp.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Qualification Details  module", chkMQualificationDetails.ClientID, chkMQualificationDetails.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees mandatory Visa Details module", chkMVisaDetails.ClientID, chkMVisaDetails.Checked ? "checked" : "unchecked", "I", "2");

        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Personal module", chkHPersonal.ClientID, chkHPersonal.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Contact module", chkHContact.ClientID, chkHContact.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Immigration module", chkHImmigration.ClientID, chkHImmigration.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Driving Lic. module", chkHDriving.ClientID, chkHDriving.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Family module", chkHFamily.ClientID, chkHFamily.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Nominee module", chkHNominee.ClientID, chkHNominee.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Skills module", chkHSkills.ClientID, chkHSkills.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Languages module", chkHLanguages.ClientID, chkHLanguages.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Attach document module", chkHMyDocuments.ClientID, chkHMyDocuments.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Prv.Job Experience  module", chkHPrvExp.ClientID, chkHPrvExp.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Qualification Details  module", chkHQualificationDetails.ClientID, chkHQualificationDetails.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Onboard page for new employees hide Visa Details  module", chkHVisaDetails.ClientID, chkHVisaDetails.Checked ? "checked" : "unchecked", "I", "2");
        // This row takes its label from the checkbox's own Text rather than a fixed string.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, chkIsOnboardRole.Text, chkIsOnboardRole.ClientID, chkIsOnboardRole.Checked ? "checked" : "unchecked", "I", "2");

        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Send Email to HR for Login Request", chkEmailHRLoginRequest.ClientID, chkEmailHRLoginRequest.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Send SMS to HR for Login Request", chkSMSHRLoginRequest.ClientID, chkSMSHRLoginRequest.Checked ? "checked" : "unchecked", "I", "2");
        // The date is logged untrimmed, unlike the text fields above.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Onboard implementation Date ", txtOnboardImpDt.ClientID, txtOnboardImpDt.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "OTP Based Onboard Authentication", chkOnboardOTP.ClientID, chkOnboardOTP.Checked ? "checked" : "unchecked", "I", "2");
        #endregion

        // Birthday and anniversary display options are logged after the onboard group, in the same
        // order the controls were filled.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Send Birthday / Anniversary / Work Anniversary Email from Senders Email ID", chkSenderEmailOnBDayAnnv.ClientID, chkSenderEmailOnBDayAnnv.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Grade", chkBdaySlfGrade.ClientID, chkBdaySlfGrade.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Branch", chkBdaySlfBranch.ClientID, chkBdaySlfBranch.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Department", chkBdaySlfDept.ClientID, chkBdaySlfDept.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Division", chkBdaySlfDivision.ClientID, chkBdaySlfDivision.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Unit", chkBdaySlfUnit.ClientID, chkBdaySlfUnit.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Category", chkBdaySlfCategory.ClientID, chkBdaySlfCategory.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Group", chkBdaySlfGroup.ClientID, chkBdaySlfGroup.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show work anniversary only with completion of Year(s)", txtAnvYears.ClientID, txtAnvYears.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Show Work Anniversary As Per", ddlShowWorkAnniversaryAsPer.ClientID, ddlShowWorkAnniversaryAsPer.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Do not include employee for which onboard activity approval is not done", chkDontShowOnBoardEmp.ClientID, chkDontShowOnBoardEmp.Checked ? "checked" : "unchecked", "I", "2");

        // This second load fills further properties on the same object, and AutoEnableWebLogin is
        // read only after it.
        objUserSetUp.getWebStdSetting();

        // This flag counts as set when it equals "1", not "Y". It uses the literal key
        // "AutoEnableWebLogin" because none of this page's declared controls supplies a ClientID
        // for it.
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Auto enable web login for new employees", "AutoEnableWebLogin", Convert.ToString(objUserSetUp.AutoEnableWebLogin) == "1" ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtOther_Web_Sett, "Attach Employee code in (Policy Docs -> New Joinee) documents", chkAttachEmpCodeNewJoinee.ClientID, chkAttachEmpCodeNewJoinee.Checked ? "checked" : "unchecked", "I", "2");

        // Storing the finished table in ViewState keeps it across postbacks of this page.
        ViewState["dtOther_Web_Sett"] = dtOther_Web_Sett;
    }
}
