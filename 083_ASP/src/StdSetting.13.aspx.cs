/*
 * Turns the state of the settings page's controls into setup tables, checks the input, and saves
 * the result through HRUserSetup.PayslipUserSetUp with an audit trail. Each setup table has three
 * string columns: SetupType is the key, SetupValue holds the chosen value and DisplayValue names
 * the settings group. While CreatePaySlipTable builds its rows, it also adds a log entry for each
 * control to the table kept in ViewState["dtWeb_Setting"]. The save handler then reads that table
 * back and passes it to saveSettingsLog. The file also includes a separate save path for the
 * email-to-HR settings, code-of-conduct panel toggling that resets dependent checkboxes, and a
 * date helper.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Linq;
using System.Web.Security;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Web.SessionState;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region UserDefinedFunction
    /// <summary>
    /// Builds the "PaySlipWeb" group: one row per setting, each followed by a
    /// SettingsLog.InsertUpdateDt call that records the control's ClientID and a readable new
    /// value. The log table is loaded from ViewState and stored back at the end, so the entries
    /// survive for the caller.
    /// </summary>
    DataTable CreatePaySlipTable()
    {
        DataTable dtWebSetting = new DataTable();
        // Without an earlier log table in ViewState, the entries go into a new empty table, which
        // is then stored back.
        if (ViewState["dtWeb_Setting"] != null)
        {
            dtWebSetting = (DataTable)ViewState["dtWeb_Setting"];
        }
        DataTable dtWSu = new DataTable("WebSetUp");
        DataRow drWSu = null;

        dtWSu.Columns.Clear();
        dtWSu.Columns.Add("SetupType");
        dtWSu.Columns.Add("SetupValue");
        dtWSu.Columns.Add("DisplayValue");

        #region Supplimentary AllowWebAddSupplimen

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "WebAddSupplimen";
        // The first four settings are stored as "1"/"0", while the later checkbox settings use
        // "Y"/"N"; anything reading these keys must expect the matching format per key.
        drWSu["SetupValue"] = (chkSupp.Checked ? "1" : "0");
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        // The log value is the word "checked" or "unchecked" rather than the stored "1"/"0", so
        // the audit trail stays readable.
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkSupp.ClientID, (chkSupp.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "WebAddFNF";
        drWSu["SetupValue"] = (chkSuppFNF.Checked ? "1" : "0");
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkSuppFNF.ClientID, (chkSuppFNF.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "WebAddArrears";
        drWSu["SetupValue"] = (chkArrears.Checked ? "1" : "0");
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkArrears.ClientID, (chkArrears.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "WebCombineAmt";
        drWSu["SetupValue"] = (chkCombineValues.Checked ? "1" : "0");
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkCombineValues.ClientID, (chkCombineValues.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "WebPaySlipFormat";
        // The dropdown's Value is stored while its Text is logged, so the log shows what the user
        // saw.
        drWSu["SetupValue"] = dpPaySlipFormat.SelectedItem.Value;
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", dpPaySlipFormat.ClientID, dpPaySlipFormat.SelectedItem.Text, "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncludePFinCTCRpt";
        if (chkCTCPFInclude.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkCTCPFInclude.ClientID, (chkCTCPFInclude.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncludeESICinCTCRpt";
        if (chkCTCESIInclude.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkCTCESIInclude.ClientID, (chkCTCESIInclude.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncludePTinCTCRpt";
        if (chkCTCPTInclude.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkCTCPTInclude.ClientID, (chkCTCPTInclude.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "ExcludeDedinCTCRpt";
        if (chkExcludeDed.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkExcludeDed.ClientID, (chkExcludeDed.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "HideMnthAmtfromCTC";
        if (chkHideMnthAmtfromCTC.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkHideMnthAmtfromCTC.ClientID, (chkHideMnthAmtfromCTC.Checked ? "checked" : "unchecked"), "U", "2");

        #region Include Historic Report (Punching not done)
        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncHisRptAvoidPayTimeEntry";
        if (chkIncHisRptAvoidPayTimeEntry.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkIncHisRptAvoidPayTimeEntry.ClientID, (chkIncHisRptAvoidPayTimeEntry.Checked ? "checked" : "unchecked"), "U", "2");

        string mHistCtcColValue = String.Empty; 
        string object1Value = String.Empty;
        // This guard keeps both the stored value and the logged text as empty strings when the
        // dropdown has no selection, instead of reading SelectedItem.
        if(ddlIncHisRptMonthlyCTCCol.SelectedItem != null)
        {mHistCtcColValue = ddlIncHisRptMonthlyCTCCol.SelectedItem.Value; object1Value = ddlIncHisRptMonthlyCTCCol.SelectedItem.Text; }
       
        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncHisRptMonthlyCTCCol";
        drWSu["SetupValue"] = mHistCtcColValue;
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", ddlIncHisRptMonthlyCTCCol.ClientID, object1Value, "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "IncHisRptAvoidDiff";
        // The text box content is stored exactly as typed, without trimming or a numeric check in
        // this method.
        drWSu["SetupValue"] = txtIncHisRptAvoidDiff.Text;
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", txtIncHisRptAvoidDiff.ClientID, txtIncHisRptAvoidDiff.Text, "U", "2");
        #endregion

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "ShowCompanyNameInCTC";
        if (chkShowCompanyName.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkShowCompanyName.ClientID, (chkShowCompanyName.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "ShowCompanyAddressInCTC";
        if (chkShowCompanyAddress.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkShowCompanyAddress.ClientID, (chkShowCompanyAddress.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "PrintHeaderInCTC";
        if (chkPrintasheader.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkPrintasheader.ClientID, (chkPrintasheader.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "PrintFooterInCTC";
        if (chkPrintasfooter.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkPrintasfooter.ClientID, (chkPrintasfooter.Checked ? "checked" : "unchecked"), "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "ShowComapanyLogoInCTC";
        if (chkLogoInCTC.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkLogoInCTC.ClientID, (chkLogoInCTC.Checked ? "checked" : "unchecked"), "U", "2");

        string mHeaderText = "";
        // Header text is saved only while its checkbox is ticked; unticking stores an empty string
        // and so clears any earlier header. The save handler has already rejected a ticked box
        // with blank text.
        if (chkPrintasheader.Checked) { mHeaderText = txtPrintasheader.Text; }
        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "HeaderValForPrint";
        drWSu["SetupValue"] = mHeaderText;
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", txtPrintasheader.ClientID, mHeaderText, "U", "2");

        string mFooterText = "";
        // Footer follows the same rule as the header: an unticked checkbox stores and logs an
        // empty string.
        if (chkPrintasfooter.Checked) { mFooterText = txtPrintFooter.Text; }
        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "FooterValForPrint";
        drWSu["SetupValue"] = mFooterText;
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", txtPrintFooter.ClientID, mFooterText, "U", "2");

        drWSu = dtWSu.NewRow();
        drWSu["SetupType"] = "DisplayNote";
        if (chkDisplayNote.Checked) { drWSu["SetupValue"] = "Y"; } else { drWSu["SetupValue"] = "N"; }
        drWSu["DisplayValue"] = "PaySlipWeb";
        dtWSu.Rows.Add(drWSu);
        SettingsLog.InsertUpdateDt(dtWebSetting, "", chkDisplayNote.ClientID, (chkDisplayNote.Checked ? "checked" : "unchecked"), "U", "2");

        // Written back so btnTaxProj_PayslipSave_Click can read the collected entries after all
        // saves succeed.
        ViewState["dtWeb_Setting"] = dtWebSetting;

        #endregion

        return dtWSu;
    }

    /// <summary>
    /// Order of work: note length check, the web-login versus code-of-conduct conflict, the
    /// section/header/footer checks, three setup saves, logging, then a separate note save and
    /// note-change log. Any failed check shows one message and stops before anything is saved.
    /// </summary>
    protected void btnTaxProj_PayslipSave_Click(object sender, EventArgs e)
    {
        try {
            string[] SelectedItemList = null;
            // The limit is checked on the HTML-encoded text, so markup characters count more than
            // once; for example "<" becomes "&lt;" and counts as 4, which means a note under 4000
            // visible characters can still be rejected.
            if (Server.HtmlEncode(txtTaxProjNotes.Content.Trim()).Length > 4000)
            {
                Message.ShowError_UP(this, " can not save Notes too long.", "Error");
                return;
            }
            if (chkAutoEnableWebLogin.Checked)
            {
                // Loads the current other-web-user setup only to read CodeOfConduct; auto-enabling
                // web login is refused while that value is "Y".
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetOtherWebUserSetup();
                if (Convert.ToString(objUserSetUp.CodeOfConduct ?? "") == "Y")
                {
                    Message.ShowError_UP(this, "Can not save settings,<br/>Auto enable web login for new employees option should be unchecked as code of conduct option is selected for new employees", "Error");
                    return;
                }
            }
            // A fresh setup object is created here, so nothing loaded by the conflict check is
            // carried into the saves below.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            string mtxtHideSectionwhileTaxDec_Options = GetTaxSactionItemList();
            SelectedItemList = GetTaxSactionItemList().Split(',');
            // An empty option list from GetTaxSactionItemList means no section is ticked. Only the
            // first failing check in this else-if chain is reported.
            if (chkHideSectionwhileTaxDec.Checked && mtxtHideSectionwhileTaxDec_Options == "")
            {
                Message.ShowInfo_UP(this, "* Please select atleast one section for - 'Hide section(s) while adding declaration' ", "Info");
                return;
            }
            else if (chkPrintasheader.Checked && txtPrintasheader.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "Please Enter CTC Header", "Info");
                return;
            }
            else if (chkPrintasfooter.Checked && txtPrintFooter.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "Please Enter CTC Footer", "Info");
                return;
            }

            if (chkHideSectionwhileTaxDec.Checked)
            {
                objUserSetUp.HideSectionwhileAddingDec = "Y";
                objUserSetUp.HideSectionwhileAddDec_Options = mtxtHideSectionwhileTaxDec_Options;
            }
            else
            {
                // Unticking the option also clears the stored section list, so old choices are not
                // kept.
                objUserSetUp.HideSectionwhileAddingDec = "N";
                objUserSetUp.HideSectionwhileAddDec_Options = string.Empty;
            }
            // The && short-circuits: if the WebSetting save fails, the Form16 and PaySlip tables
            // are never built or saved, and CreatePaySlipTable adds no log entries. Saves that
            // already succeeded are not undone here.
            if (objUserSetUp.SaveUserSetup(CreateWebSettingTable(), "WebSetting") && objUserSetUp.SaveUserSetup(CreateForm16Table(), "Form16Web") && objUserSetUp.SaveUserSetup(CreatePaySlipTable(), "PaySlipWeb"))
            {
                // The audit log is written only when all three saves returned true.
                if (ViewState["dtWeb_Setting"] != null)
                {
                    DataTable dtWebLog = (DataTable)ViewState["dtWeb_Setting"];
                    saveSettingsLog(dtWebLog);
                }
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                fillSettings();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            // The note is saved whatever the outcome above. One click can therefore show a success
            // message followed by an error, or two errors.
            if (!objUserSetUp.SaveWebNotes(CreateWebNoteUserSetupTable(), "TaxProjNote", "TaxProjNote"))
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            // ViewState["TaxPrjNote"] holds the note as last known to the page; a change is logged
            // only when that value exists.
            if (ViewState["TaxPrjNote"] != null)
            {
                string mTaxinfo = Convert.ToString(ViewState["TaxPrjNote"]);
                if (mTaxinfo != txtTaxProjNotes.Content)
                {
                    // A one-row log table with the columns saveSettingsLog reads. newValue must be
                    // non-null, or its newValue filter skips the row.
                    DataTable dtlog = new DataTable();
                    DataRow drLog = null;
                    dtlog.Columns.Add("TopMenuName");
                    dtlog.Columns.Add("ModuleName");
                    dtlog.Columns.Add("fieldCaption");
                    dtlog.Columns.Add("ctrlID");
                    dtlog.Columns.Add("oldValue");
                    dtlog.Columns.Add("newValue");
                    dtlog.Columns.Add("LogDesc");
                    dtlog.Columns.Add("ActionId");
                    drLog = dtlog.NewRow();
                    drLog["TopMenuName"] = "Admin";
                    drLog["ModuleName"] = "Site Admin -> Std.Settings ->  Tax Projection and Payslip Settings";
                    drLog["fieldCaption"] = "Tax Projection Note";
                    drLog["ctrlID"] = "";
                    drLog["oldValue"] = mTaxinfo;
                    drLog["newValue"] = txtTaxProjNotes.Content;
                    drLog["LogDesc"] = "Tax Projection Note has been changed from " + mTaxinfo + " to " + txtTaxProjNotes.Content;
                    drLog["ActionId"] = "2";
                    dtlog.Rows.Add(drLog);
                    // A single row was just added, so this count is always 1 here.
                    if (dtlog.Rows.Count > 0)
                    {
                        saveSettingsLog(dtlog);
                    }

                }
                // The new note becomes the baseline for the next comparison, so saving the same
                // text again logs nothing.
                ViewState["TaxPrjNote"] = txtTaxProjNotes.Content.Trim();
            }
             
            // Turned off so the page returns to the top, where the message is shown.
            MaintainScrollPositionOnPostBack = false;
        }
        catch (Exception ex)
        {
            // The exception is handed over through a shared static field. Redirect with false does
            // not end the response at once.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Builds a single row whose SetupType and DisplayValue both come from splitting
    /// "TaxProjNote|TaxProjNote". Any exception makes it return null instead of a table.
    /// </summary>
    private DataTable CreateWebNoteUserSetupTable()
    {
        try {
            DataTable dtSu = new DataTable();
            DataRow drSu;
            string setupCol = "TaxProjNote|TaxProjNote";
            string[] mSetUpv = setupCol.Split('|');

            dtSu.Columns.Clear();
            dtSu.Columns.Add("SetupType");
            dtSu.Columns.Add("SetupValue");
            dtSu.Columns.Add("DisplayValue");

            drSu = dtSu.NewRow();
            drSu["SetupType"] = mSetUpv[0];
            drSu["SetupValue"] = txtTaxProjNotes.Content.Trim();
            drSu["DisplayValue"] = mSetUpv[1];
            dtSu.Rows.Add(drSu);

            return dtSu;
        }
        catch (Exception) {
            return null;
        }
    }
    /// <summary>
    /// If the editor holds only markup and whitespace, the default message is put back into the
    /// editor and saved, so the user sees what was stored. For example, "&lt;p&gt; &lt;/p&gt;"
    /// becomes " " after tag removal, which trims to empty. The non-greedy pattern strips each tag
    /// separately, but "." does not match newlines, so a tag broken across lines stays.
    /// </summary>
    private DataTable CreateChatBotNoteUserSetupTable()
    {
        try
        {
            if(Regex.Replace(edtChatBot.Content, "<.*?>", String.Empty).Trim()==String.Empty)
            {
                edtChatBot.Content = getSpinaDefaultMessage();
            }
            DataTable dtSu = new DataTable();
            DataRow drSu;
            string setupCol = "ChatBotMessage|ChatBotMessage";
            string[] mSetUpv = setupCol.Split('|');

            dtSu.Columns.Clear();
            dtSu.Columns.Add("SetupType");
            dtSu.Columns.Add("SetupValue");
            dtSu.Columns.Add("DisplayValue");

            drSu = dtSu.NewRow();
            drSu["SetupType"] = mSetUpv[0];
            drSu["SetupValue"] = edtChatBot.Content.Trim();
            drSu["DisplayValue"] = mSetUpv[1];
            dtSu.Rows.Add(drSu);

            return dtSu;
        }
        catch (Exception)
        {
            return null;
        }
    }
    /// <summary>
    /// Writes one user web log record per row whose newValue is not null. It reuses a single
    /// UserWebLog object and overwrites every field on each pass. The current employee, user type
    /// 2, the current time and the client IP are added to each record.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            // Any exception, such as a table without a newValue column making Select fail, is
            // swallowed. The remaining rows are then not logged, and the caller's success message
            // is unaffected.
            if (dt != null)
            {
                DataRow[] drSetCol = dt.Select("newValue IS NOT NULL");
                if (drSetCol != null)
                {
                    WebConnection.UserWebLog UwebLog = new WebConnection.UserWebLog();
                    for (int dRow = 0; dRow < drSetCol.Length; dRow++)
                    {
                        UwebLog.LogDesc = Convert.ToString(drSetCol[dRow]["LogDesc"]);
                        UwebLog.TopMenuName = Convert.ToString(drSetCol[dRow]["TopMenuName"]);
                        UwebLog.ModuleName = Convert.ToString(drSetCol[dRow]["ModuleName"]);
                        UwebLog.Emp_code = General.GetCurrentEmp();
                        UwebLog.UserType = 2;
                        UwebLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text, so "2" gives 2 and non-numeric
                        // text gives 0.
                        UwebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drSetCol[dRow]["ActionId"])));
                        UwebLog.UserIP = Request.UserHostAddress;
                        UwebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #endregion

    protected void chkCodeOfConduct_CheckedChanged(object sender, EventArgs e)
    {
        EnableDisablePanelCOC();
    }

    /// <summary>
    /// Ticking enables the panel. Unticking disables it, clears every checkbox inside it, and
    /// resets login-request notification to email only with SMS and OTP off. Because of this reset,
    /// a later save does not keep settings that depend on code of conduct.
    /// </summary>
    private void EnableDisablePanelCOC()
    {
        if (chkCodeOfConduct.Checked == true)
        {
            pnlCOC.Enabled = true;
            pnlCOC.BackColor = Color.White;
        }
        else
        {
            pnlCOC.Enabled = false;
            chkHPersonal.Checked = false;
            chkHContact.Checked = false;
            chkHImmigration.Checked = false;
            chkHDriving.Checked = false;
            chkHFamily.Checked = false;
            chkHNominee.Checked = false;
            chkHSkills.Checked = false;
            chkHLanguages.Checked = false;
            chkHMyDocuments.Checked = false;
            chkHPrvExp.Checked = false;
            chkHQualificationDetails.Checked = false;
            chkHVisaDetails.Checked = false;
            chkIsOnboardRole.Checked = false;
            chkMPersonal.Checked = false;
            chkMContact.Checked = false;
            chkMImmigration.Checked = false;
            chkMDriving.Checked = false;
            chkMFamily.Checked = false;
            chkMNominee.Checked = false;
            chkMSkills.Checked = false;
            chkMLanguages.Checked = false;
            chkMMyDocuments.Checked = false;
            chkMPrvExp.Checked = false;
            chkMQualificationDetails.Checked = false;
            chkMVisaDetails.Checked = false;
            pnlCOC.BackColor = Color.FromName("#f5f5f5");

            chkEmailHRLoginRequest.Checked = true;
            chkSMSHRLoginRequest.Checked = false;
            chkOnboardOTP.Checked = false;

        }
    
    }
    /// <summary>
    /// Checks depend on the selected utility note value, then general numeric checks run, then the
    /// settings are saved and logged and the section is refilled. Each failure shows one message
    /// and returns before saving.
    /// </summary>
    protected void btnSaveSendEmailToHr_Click(object sender, EventArgs e)
    {

        try
        {
            if (Convert.ToBoolean(chkRestrictGeneralHR.Checked) == true)
            {
                string two = hdnSelectedEmpIDs.Value;
                // The hidden field holds comma-separated IDs; removing the commas rejects both an
                // empty value and one made only of commas.
                if (two.Replace(",", "").Length < 1)
                {
                    Message.ShowError_UP(this, "Please Select atlest One HR Employee.", "Error");
                    return;
                }
            }

            if (drpUtilityNotes.SelectedValue == "R3")
            {
                if (chkBirthdyMail.Checked == false && chkAnniversaryMail.Checked == false && chkworkAnniversayEmail.Checked == false)
                {
                    Message.ShowError_UP(this, "Please select atleast one checkbox to Birthday/Anniversary wishes from the Organization.", "Error");
                    return;
                }
            }
            else if (drpUtilityNotes.SelectedValue == "R2")
            {
                // Val parses the leading number, so "5 days" gives 5 and "abc" gives 0, which is
                // rejected; the accepted range is 1 to 30 inclusive.
                if (Conversion.Val(txtR2AbsentDaysBefore.Text) < 1 || Conversion.Val(txtR2AbsentDaysBefore.Text) > 30)
                {
                    Message.ShowError_UP(this, "Please Enter Absent Days From 1 To 30", "Error");
                    return;
                }
            }
            else if (drpUtilityNotes.SelectedValue == "R7")
            {
                if (chkR7NoPunchFoundConti.Checked == true)
                {
                    // With the continuous no-punch option ticked, fewer than 3 days is refused.
                    if (Conversion.Val(txtR7NopunchFoundForDays.Text) < 3)
                    {
                        Message.ShowError_UP(this, "* Please Enter Valid Absent Days ", "Error");
                        return;
                    }
                }

            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            if (chkSendEmailtoHRAttenAPI.Checked == true || chkSendEmailtoHRReCalculateAPI.Checked == true)
            {
                // The API-based options need the "ServiceRunDt" table; this path keeps the scroll
                // position, unlike the others.
                if (objUserSetUp.IsTableExist("ServiceRunDt") == false)
                {
                    Message.ShowError_UP(this, " Can not save the details as System is not upgraded. ", "Error");
                    MaintainScrollPositionOnPostBack = true;
                    return;
                }
            }
            if ((txtYesterdayABSMailHOD.Text.Trim() == string.Empty))
            {
                Message.ShowError_UP(this, " Send mail alert to all HOD in attendance for list of Employee(s) marked ABS can not be blank.", "Error");
                return;
            }
            else if ((Convert.ToInt32(Conversion.Val(txtYesterdayABSMailHOD.Text.Trim())) <= 0))
            {
                Message.ShowError_UP(this, " Send mail alert to all HOD in attendance for list of Employee(s) marked ABS should be greater than Zero. ", "Error");
                return;
            }
            else if ((txtCOplusExpiryMailEmp.Text.Trim() == string.Empty))
            {
                Message.ShowError_UP(this, " Send mail reminder to Employee for CO+ expiring can not be blank.", "Error");
                return;
            }
            else if ((Convert.ToInt32(Conversion.Val(txtCOplusExpiryMailEmp.Text.Trim())) <= 0))
            {
                Message.ShowError_UP(this, " Send mail reminder to Employee for CO+ expiring should be greater than Zero. ", "Error");
                return;
            }
            else if (Convert.ToString(txtXDaysABSMailHOD.Text ?? "") != "" && !Regex.IsMatch(txtXDaysABSMailHOD.Text, @"^[0-9]+$"))
            {
                Message.ShowError_UP(this, " Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHOD.Text + " day(s) to HOD should be Numeric only ", "Error");
                return;
            }
            else if (Convert.ToString(txtXDaysABSMailHR.Text ?? "") != "" && !Regex.IsMatch(txtXDaysABSMailHR.Text, @"^[0-9]+$"))
            {
                Message.ShowError_UP(this, " Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHR.Text + " day(s) to HR should be Numeric only ", "Error");
                return;
            }

            // These checks run only when the matching checkbox is ticked, and each resets its text
            // box to "0" when it fails.
            if ((chkXDaysABSMailHOD.Checked == true) && (Convert.ToInt32(Conversion.Val(txtXDaysABSMailHOD.Text ?? "")) < 1))
            {
                Message.ShowError_UP(this, " Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHOD.Text + " day(s) to HOD should be greater than Zero ", "Error");
                txtXDaysABSMailHOD.Text = "0";
                return;
            }
            else if (( chkXDaysABSMailHR.Checked == true) && (Convert.ToInt32(Conversion.Val(txtXDaysABSMailHR.Text ?? "")) < 1))
            {
                txtXDaysABSMailHR.Text = "0";
                Message.ShowError_UP(this, " Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHR.Text + " day(s) to HR should be greater than Zero ", "Error");
                return;
            }

            // The log table is read from ViewState only after a successful save, the same pattern
            // used for the payslip settings.
            if (objUserSetUp.SaveUserSetup(CreateSendEmailToHrWebTable(), "SendEmailToHrSettings"))
            {
                if (ViewState["dtSendEmailToHrSettings"] != null)
                {
                    System.Data.DataTable dtWebLog = (DataTable)ViewState["dtSendEmailToHrSettings"];
                    saveSettingsLog(dtWebLog);
                }
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                FillSendEmailToHRSettings();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            MaintainScrollPositionOnPostBack = false;
        }
        catch(Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            // This overload ends the response straight away, unlike the redirect with false in the
            // payslip save handler.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns an empty string when the text is zero or non-numeric. Otherwise it adds the day
    /// count to today's date with the time dropped and formats the result with FormatDate style 6.
    /// For example, "5" gives today plus five days, "-3" gives three days ago, and "2.7" rounds to
    /// 3 days.
    /// </summary>
    private string GetDateForDisplay(string mDaysAdd)
    {
        if (Conversion.Val(mDaysAdd) != 0)
        {
            DateTime dDate = System.DateTime.Now;
            dDate = dDate.Date;
            return (SpineCommon.GlobalFunctions.FormatDate(dDate.AddDays(Convert.ToInt32(Conversion.Val(mDaysAdd))), 6));
        }
        else
        {
            return string.Empty;
        }
    }

}
