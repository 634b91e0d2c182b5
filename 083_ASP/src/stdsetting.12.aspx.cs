/*
 * Loads the saved standard settings for web login, tax projection, payslips and the CTC statement
 * into the page's controls. It also builds the before-and-after settings log and the name/value
 * tables that carry the edited values. fillSettings creates the page's objUserSetUp from the
 * session provider and runs its two loaders. It maps each stored code ("1", "Y", booleans, list
 * values) onto a control, then records every shown value as an "I" entry in a log table kept in
 * ViewState["dtWeb_Setting"]. CreateWebSettingTable and CreateForm16Table read that same log back
 * and add "U" entries with the current control values. They store the log again and return a
 * SetupType/SetupValue/DisplayValue table tagged "WebSetting" or "Form16Web". If fillSettings has
 * not stored the log, each create method starts from a new, empty DataTable.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;

using System.Data.Sql;

using SpineCommon;

public partial class StdSetting : System.Web.UI.Page
{
    ///////////////CLASS METHODS AND FUNCTIONS//////////////
    /// <summary>
    //' fill the settings 
    //' </summary>
    private void fillSettings()
    {
        // Any exception in the load or log building is stored in GlobalFunctions.gException and
        // the browser is redirected to the error page. Because endResponse is false, the request
        // is not ended at the redirect and the page lifecycle continues after the catch.
        try
        {
            // Appending "" to the session value turns a missing Provider entry into an empty
            // string, so this expression never hands null to the constructor.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));

            // Every property read below comes after these two loader calls, so the controls show
            // the values present once both have run.
            objUserSetUp.getWebStdSetting();
            objUserSetUp.GetWebNotesSett();
            // strCont collects the display texts of the selected hide-section options as
            // "TextA,TextB,". It stays empty when no option is saved or none matches, and it is
            // trimmed and logged near the end.
            string strCont = "";
            // These web flags are stored as "1"/"0". Only an exact "1" checks the box. A null
            // property becomes "" through ?? and leaves the box unchecked.
            this.chkAddEmailNotiNewEmp.Checked = Convert.ToString(objUserSetUp.AddNotiNewEmp ?? "") == "1" ? true : false;
            this.chkAutoDisableWebLogin.Checked = Convert.ToString(objUserSetUp.AutoDisableWebLogin ?? "") == "1" ? true : false;
            this.chkAutoEnableWebLogin.Checked = Convert.ToString(objUserSetUp.AutoEnableWebLogin ?? "") == "1" ? true : false;
            this.chkUpdateLeaveFromWeb.Checked = Convert.ToString(objUserSetUp.UpdateLeaveFromWeb ?? "") == "1" ? true : false;
            this.chkMrkDailyAttenWeb.Checked = Convert.ToString(objUserSetUp.WebSetting_WebDailyAtten ?? "") == "1" ? true : false;
            // The two investment-declaration mail flags use "Y"/"N" instead of "1"/"0", matching
            // the values CreateWebSettingTable writes for SendMailOnInvDecAccept and
            // SendMailOninvDecReject.
            this.chkSendMailOnInvDecAccept.Checked = Convert.ToString(objUserSetUp.SendMailOnInvDecAccept ?? "") == "Y" ? true : false;
            this.chkSendMailOninvDecReject.Checked = Convert.ToString(objUserSetUp.SendMailOninvDecReject ?? "") == "Y" ? true : false;
            // The six alert addresses are copied as stored; a null address shows as an empty text
            // box.
            this.txtEmail1.Text = Convert.ToString(objUserSetUp.AlertEmail1 ?? "");
            this.txtEmail2.Text = Convert.ToString(objUserSetUp.AlertEmail2 ?? "");
            this.txtEmail3.Text = Convert.ToString(objUserSetUp.AlertEmail3 ?? "");
            this.txtEmail4.Text = Convert.ToString(objUserSetUp.AlertEmail4 ?? "");
            this.txtEmail5.Text = Convert.ToString(objUserSetUp.AlertEmail5 ?? "");
            this.txtEmail6.Text = Convert.ToString(objUserSetUp.AlertEmail6 ?? "");

            // Payslip options use "1" for on. Any other value, including null, does not equal "1",
            // so the box is unchecked.
            this.chkSupp.Checked = Convert.ToString(objUserSetUp.WebAddSupplimen) == "1" ? true : false;
            this.chkSuppFNF.Checked = Convert.ToString(objUserSetUp.WebAddFNF) == "1" ? true : false;
            this.chkArrears.Checked = Convert.ToString(objUserSetUp.WebAddArrears) == "1" ? true : false;
            this.chkCombineValues.Checked = Convert.ToString(objUserSetUp.WebCombineAmt) == "1" ? true : false;
            // The saved value is selected only when the dropdown has an item with that value.
            // Assigning a SelectedValue that is not in a populated list throws
            // ArgumentOutOfRangeException, which would send the page to the error page. With saved
            // "X" and no "X" item, the current selection stays.
            if (drpInvestment.Items.FindByValue(Convert.ToString(objUserSetUp.WebMadeOrDec ?? "")) != null)
            {
                drpInvestment.SelectedValue = Convert.ToString(objUserSetUp.WebMadeOrDec ?? "");
            }
            // The boolean reimbursement type maps to list values: true selects "R" and false
            // selects "C". CreateForm16Table later saves the selected "R"/"C" back under
            // WebReimType.
            if (objUserSetUp.WebReimType == true)
            {
                drpReimbursement.SelectedValue = "R";
            }
            else
            {
                drpReimbursement.SelectedValue = "C";
            }
            // Same boolean-to-value mapping for projection: true selects "L" and false selects
            // "S".
            if (objUserSetUp.WebProjectionType == true)
            {
                drpProjWith.SelectedValue = "L";
            }
            else
            {
                drpProjWith.SelectedValue = "S";
            }
            // Setting Text on a list control selects the item whose value matches. That item's
            // text is what the "Web Payslip Format" log entry records later.
            this.dpPaySlipFormat.Text = objUserSetUp.WebPaySlipFormat;
            // The CTC flags are checked only for an exact "Y". A null or any other value unchecks
            // them, since string == does not throw on null.
            if (objUserSetUp.IncludePFinCTC == "Y")
            {
                chkCTCPFInclude.Checked = true;
            }
            else
            {
                chkCTCPFInclude.Checked = false;
            }
            if (objUserSetUp.IncludePTinCTC == "Y")
            {
                chkCTCPTInclude.Checked = true;
            }
            else
            {
                chkCTCPTInclude.Checked = false;
            }
            if (objUserSetUp.IncludeESICinCTC == "Y")
            {
                chkCTCESIInclude.Checked = true;
            }
            else
            {
                chkCTCESIInclude.Checked = false;
            }
            if (objUserSetUp.ExculdeDedinCTC == "Y")
            {
                chkExcludeDed.Checked = true;
            }
            else
            {
                chkExcludeDed.Checked = false;
            }
            // exclude the monthly amount from ctc statement
            if (objUserSetUp.HideMnthAmtfromCTC == "Y")
            {
                chkHideMnthAmtfromCTC.Checked = true;
            }
            else
            {
                chkHideMnthAmtfromCTC.Checked = false;
            }
            if (objUserSetUp.EmailToPayInvSheet == "Y")
            {
                chkEmailInvSheet.Checked = true;
            }
            else
            {
                chkEmailInvSheet.Checked = false;
            }

            if (objUserSetUp.SMSToPayInvSheet == "Y")
            {
                chkSMSInvSheet.Checked = true;
            }
            else
            {
                chkSMSInvSheet.Checked = false;
            }

            if (objUserSetUp.DontAllowInvMade == "Y")
            {
                ChkDontAllowInvMade.Checked = true;
            }
            else
            {
                ChkDontAllowInvMade.Checked = false;
            }

            // Increment History Report
            if (objUserSetUp.IncHisRptAvoidPayTimeEntry == "Y")
            {
                chkIncHisRptAvoidPayTimeEntry.Checked = true;
            }
            else
            {
                chkIncHisRptAvoidPayTimeEntry.Checked = false;
            }

            // The avoid-difference number is shown as text. The same text is logged as the "I"
            // value for txtIncHisRptAvoidDiff.
            this.txtIncHisRptAvoidDiff.Text = Convert.ToString(objUserSetUp.IncHisRptAvoidDiff);
            // A non-blank saved column name selects the matching dropdown item. A blank value
            // leaves the dropdown on its existing selection.
            if (objUserSetUp.IncHisRptMonthlyCTCCol.Trim() != string.Empty)
            {
                this.ddlIncHisRptMonthlyCTCCol.SelectedValue = objUserSetUp.IncHisRptMonthlyCTCCol;
            }
            // show company name in tax CTC
            if (objUserSetUp.ShowCompanyNameInCTC == "N")
            {
                chkShowCompanyName.Checked = false;
            }
            else
            {
                chkShowCompanyName.Checked = true;
            }

            if (objUserSetUp.ShowCompanyAddressInCTC == "Y")
            {
                chkShowCompanyAddress.Checked = true;
            }
            else
            {
                chkShowCompanyAddress.Checked = false;
            }

            // Turning the header on also makes its text box visible. The else branch does not
            // touch Visible, so the box keeps whatever visibility it already had.
            if (objUserSetUp.PrintHeaderInCTC == "Y")
            {
                chkPrintasheader.Checked = true;
                this.txtPrintasheader.Visible = true;
            }
            else
            {
                chkPrintasheader.Checked = false;
            }

            // Same rule for the footer: "Y" checks the box and shows txtPrintFooter, and other
            // values only uncheck it.
            if (objUserSetUp.PrintFooterInCTC == "Y")
            {
                chkPrintasfooter.Checked = true;
                this.txtPrintFooter.Visible = true;
            }
            else
            {
                chkPrintasfooter.Checked = false;
            }

            if (objUserSetUp.ShowComapanyLogoInCTC == "Y")
            {
                chkLogoInCTC.Checked = true;
            }
            else
            {
                chkLogoInCTC.Checked = false;
            }
            // note in tax CTC

            if (objUserSetUp.DisplayNote == "Y")
            {
                chkDisplayNote.Checked = true;
            }
            else
            {
                chkDisplayNote.Checked = false;
            }

            // The header and footer texts are filled whether or not their boxes are visible, so
            // the log gets their stored text either way.
            this.txtPrintasheader.Text = Convert.ToString(objUserSetUp.HeaderValForPrint);
            this.txtPrintFooter.Text = Convert.ToString(objUserSetUp.FooterValForPrint);
            if (objUserSetUp.HideSectionwhileAddingDec == "Y")
            {
                this.chkHideSectionwhileTaxDec.Checked = true;
            }
            else
            {
                this.chkHideSectionwhileTaxDec.Checked = false;
            }
            // The checkbox's change handler is called directly with null sender and args, so the
            // same logic as a user toggle runs for the loaded state. It must come after Checked is
            // set above and before the options below are selected.
            chkHideSectionwhileTaxDec_CheckedChanged(null, null);
            // Saved options are a comma-separated list of item values. For "A,B_I,C", items A and
            // C are selected when present in chkTaxDecSectionList and their texts are added to
            // strCont. B_I is skipped and selects nothing.
            if (objUserSetUp.HideSectionwhileAddDec_Options.Trim() != string.Empty)
            {
                string[] arrOpts = objUserSetUp.HideSectionwhileAddDec_Options.Split(',');

                ListItem lst = null;

                // Split always returns at least one element, so this test passes whenever the
                // trimmed string is non-blank.
                if (arrOpts.Length > 0)
                {
                    for (int i = 0; i < arrOpts.Length; i++)
                    {
                        // lst is reset on every pass so a match from the previous element cannot
                        // be selected again for a B_I entry.
                        lst = null;
                        if (Convert.ToString(arrOpts[i] ?? "") != "B_I")
                        {
                            lst = this.chkTaxDecSectionList.Items.FindByValue(arrOpts[i]);
                            if (lst != null)
                            {
                                strCont = strCont + lst.Text + ",";
                            }

                        }

                        // Selection sits outside the B_I test, but lst is non-null only after a
                        // successful lookup, so B_I entries and unknown values select nothing.
                        if (lst != null)
                        {
                            lst.Selected = true;
                        }


                    }
                }
            }

            if (objUserSetUp.ExmpAmt_Allowance == "Y")
            {
                this.chkExmpAmt.Checked = true;
            }
            else
            {
                this.chkExmpAmt.Checked = false;
            }
            if (objUserSetUp.EmpTaxRegime == "Y")
            {
                this.chkTaxRegime.Checked = true;
            }
            else
            {
                this.chkTaxRegime.Checked = false;
            }
            // The Form 16B digital-signature flag uses "Y" like the tax flags; null becomes "" and
            // leaves the box unchecked.
            this.chkDigiSigned.Checked = Convert.ToString(objUserSetUp.ShowDigiSignedForm16B ?? "") == "Y" ? true : false;

            string strMenuCode = string.Empty;
            string strMenuName = string.Empty;

            // Fills the menu code and name by ref for the standard-settings admin menu, with this
            // section's title appended. They become the header of the log table created next.
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref strMenuCode, ref strMenuName, "> Tax Projection and Payslip Settings");
            DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(strMenuCode, strMenuName);

            // Each call records a label, the control's ClientID and the value as now shown, with
            // "I" marking the initial value. The create methods later pass "U" with the same
            // ClientIDs. Check boxes are logged as "checked"/"unchecked" rather than their stored
            // codes.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Add email notification for new employees", chkAddEmailNotiNewEmp.ClientID, this.chkAddEmailNotiNewEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Auto disable web login for non active employees", chkAutoDisableWebLogin.ClientID, this.chkAutoDisableWebLogin.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Auto enable web login for new employees", chkAutoEnableWebLogin.ClientID, this.chkAutoEnableWebLogin.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Update leave from web while running attendance muster", chkUpdateLeaveFromWeb.ClientID, this.chkUpdateLeaveFromWeb.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Mark daily attendance from web login", chkMrkDailyAttenWeb.ClientID, this.chkMrkDailyAttenWeb.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 1", txtEmail1.ClientID, this.txtEmail1.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 2", txtEmail2.ClientID, this.txtEmail2.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 3", txtEmail3.ClientID, this.txtEmail3.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 4", txtEmail4.ClientID, this.txtEmail4.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 5", txtEmail5.ClientID, this.txtEmail5.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Email 6", txtEmail6.ClientID, this.txtEmail6.Text.Trim(), "I", "2");
            // Dropdowns are logged by the visible text of the selected item, not its value. The
            // update entries in CreateForm16Table use the same form so the two can be compared.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Investment", drpInvestment.ClientID, this.drpInvestment.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Project with", drpProjWith.ClientID, this.drpProjWith.SelectedItem.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Reimbursement", drpReimbursement.ClientID, this.drpReimbursement.SelectedItem.Text, "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Supplementary", chkSupp.ClientID, this.chkSupp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Supplementary F & F", chkSuppFNF.ClientID, this.chkSuppFNF.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Arrears", chkArrears.ClientID, this.chkArrears.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Display combine values in payslip", chkCombineValues.ClientID, this.chkCombineValues.Checked ? "checked" : "unchecked", "I", "2");
            // Uses the text of the item selected through dpPaySlipFormat.Text above.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Web Payslip Format", dpPaySlipFormat.ClientID, this.dpPaySlipFormat.SelectedItem.Text, "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Include P.F.", chkCTCPFInclude.ClientID, this.chkCTCPFInclude.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Include P.T.", chkCTCPTInclude.ClientID, this.chkCTCPTInclude.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Include ESIC", chkCTCESIInclude.ClientID, this.chkCTCESIInclude.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Exclude Deduction", chkExcludeDed.ClientID, this.chkExcludeDed.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email to the employee on Investment Declaration Accept/Partial Accept", chkSendMailOnInvDecAccept.ClientID, this.chkSendMailOnInvDecAccept.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email to HR (HR_ESSM Role), while submitting investment declaration sheet", chkSendMailOninvDecReject.ClientID, this.chkSendMailOninvDecReject.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Hide Monthly Amount from CTC Statement", chkHideMnthAmtfromCTC.ClientID, this.chkHideMnthAmtfromCTC.Checked ? "checked" : "unchecked", "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email to HR (HR_ESSM Role), while submitting investment declaration sheet", chkEmailInvSheet.ClientID, this.chkEmailInvSheet.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send SMS to HR (HR_ESSM Role), while submitting investment declaration sheet", chkSMSInvSheet.ClientID, this.chkSMSInvSheet.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Do not allow investment made, if document not attached", ChkDontAllowInvMade.ClientID, this.ChkDontAllowInvMade.Checked ? "checked" : "unchecked", "I", "2");

            // The avoid-difference box is logged as raw text, exactly as shown, without trimming.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Avoid Difference for Increment History Report Settings", txtIncHisRptAvoidDiff.ClientID, this.txtIncHisRptAvoidDiff.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Hide section(s) while adding declaration", chkHideSectionwhileTaxDec.ClientID, this.chkHideSectionwhileTaxDec.Checked ? "checked" : "unchecked", "I", "2");
            // Drops the trailing comma, so "Text A,Text C," becomes "Text A,Text C". The guard
            // matters because LastIndexOf returns -1 on an empty string, and Remove(-1) would
            // throw.
            if (strCont != "")
            {
                strCont = strCont.Remove(strCont.LastIndexOf(","));
            }
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Hide section(s) while adding declaration Options", chkTaxDecSectionList.ClientID, strCont, "I", "2");
            // These three entries use the checkbox caption as their label instead of a fixed
            // string.
            SettingsLog.InsertUpdateDt(dtSettingsLog, chkExmpAmt.Text, chkExmpAmt.ClientID, this.chkExmpAmt.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, chkTaxRegime.Text, chkTaxRegime.ClientID, this.chkTaxRegime.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, chkDigiSigned.Text, chkDigiSigned.ClientID, this.chkDigiSigned.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Show company name", chkShowCompanyName.ClientID, this.chkShowCompanyName.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Show company address.", chkShowCompanyAddress.ClientID, this.chkShowCompanyAddress.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Text Box , to be printed as header before CTC grid", chkPrintasheader.ClientID, this.chkPrintasheader.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Text Box , to be printed as footer after CTC grid", chkPrintasfooter.ClientID, this.chkPrintasfooter.Checked ? "checked" : "unchecked", "I", "2");

            // The header and footer text boxes are logged by their own ClientIDs, so each keeps a
            // separate entry despite the shared label.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Avoid Difference for Increment History Report Settings", txtPrintasheader.ClientID, this.txtPrintasheader.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Avoid Difference for Increment History Report Settings", txtPrintFooter.ClientID, this.txtPrintFooter.Text, "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "**This is  computer generated statement does not required signature.", chkDisplayNote.ClientID, this.chkDisplayNote.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Show Logo In CTC", chkLogoInCTC.ClientID, this.chkLogoInCTC.Checked ? "checked" : "unchecked", "I", "2");
           
            // Increment History Report
            string strMonthlyCTCCol = String.Empty;

            // The dropdown may have no selected item, for example when it has no items. In that
            // case an empty string is logged instead of reading Text from null.
            if (this.ddlIncHisRptMonthlyCTCCol.SelectedItem != null)
            {
                strMonthlyCTCCol = this.ddlIncHisRptMonthlyCTCCol.SelectedItem.Text;
            }

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Monthly CTC Column for Increment History Report Settings", ddlIncHisRptMonthlyCTCCol.ClientID, strMonthlyCTCCol, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Avoid Pay Time Entry for Increment History Report Settings", chkIncHisRptAvoidPayTimeEntry.ClientID, this.chkIncHisRptAvoidPayTimeEntry.Checked ? "checked" : "unchecked", "I", "2");

            // Keeping the log in ViewState carries the "I" entries across the postback. That lets
            // the create methods add "U" entries to the same table.
            this.ViewState["dtWeb_Setting"] = dtSettingsLog;

        }
        catch (Exception ex)
        {
            // Save the exception where the error page can read it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// CreateWebSettingTable are 
    /// viewstate, chkbox item value and text , true or false value, checked 
    /// </summary>
    /// <returns></returns>
    private DataTable CreateWebSettingTable()
    {
        // Starts from a new, empty table, replaced by the ViewState log when fillSettings stored
        // one. Update entries are then added to the same table as the initial ones.
        System.Data.DataTable dtSettingsLog = new System.Data.DataTable();

        if (this.ViewState["dtWeb_Setting"] != null)
        {
            dtSettingsLog = (System.Data.DataTable)(this.ViewState["dtWeb_Setting"]);
        }

        // The returned table has one row per setting: SetupType is the key, SetupValue the stored
        // code or text, and DisplayValue the group tag "WebSetting".
        System.Data.DataTable dtWeb = new System.Data.DataTable("WebSetUp");
        System.Data.DataRow dr = null;

        dtWeb.Columns.Clear();
        dtWeb.Columns.Add("SetupType");
        dtWeb.Columns.Add("SetupValue");
        dtWeb.Columns.Add("DisplayValue");



        //// Setup 1
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AddNotiNewEmp";
        dr["SetupValue"] = "0";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        // Update entries pass an empty label and "U", with the same ClientID used for this
        // control's "I" entry in fillSettings.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkAddEmailNotiNewEmp.ClientID, this.chkAddEmailNotiNewEmp.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 2
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AutoDisableWebLogin";
        // Writes "1"/"0", the codes fillSettings checks for these web-login and attendance flags.
        dr["SetupValue"] = this.chkAutoDisableWebLogin.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkAutoDisableWebLogin.ClientID, this.chkAutoDisableWebLogin.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 3
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AutoEnableWebLogin";
        dr["SetupValue"] = this.chkAutoEnableWebLogin.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkAutoEnableWebLogin.ClientID, this.chkAutoEnableWebLogin.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 4
        dr = dtWeb.NewRow();
        dr["SetupType"] = "UpdateLeaveFromWeb";
        dr["SetupValue"] = this.chkUpdateLeaveFromWeb.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkUpdateLeaveFromWeb.ClientID, this.chkUpdateLeaveFromWeb.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 5
        dr = dtWeb.NewRow();
        dr["SetupType"] = "WebDailyAtten";
        dr["SetupValue"] = this.chkMrkDailyAttenWeb.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkMrkDailyAttenWeb.ClientID, this.chkMrkDailyAttenWeb.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 6
        dr = dtWeb.NewRow();
        dr["SetupType"] = "SendMailOnInvDecAccept";
        // These two mail flags are written as "Y"/"N", matching the "Y" test fillSettings applies
        // when loading them.
        dr["SetupValue"] = this.chkSendMailOnInvDecAccept.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSendMailOnInvDecAccept.ClientID, this.chkSendMailOnInvDecAccept.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 7
        dr = dtWeb.NewRow();
        dr["SetupType"] = "SendMailOninvDecReject";
        dr["SetupValue"] = this.chkSendMailOninvDecReject.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSendMailOninvDecReject.ClientID, this.chkSendMailOninvDecReject.Checked ? "checked" : "unchecked", "U", "2");

        //// SETUP 8
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail1";
        // Addresses are saved trimmed, so an empty or whitespace-only box saves "". The log gets
        // the same trimmed text.
        dr["SetupValue"] = this.txtEmail1.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail1.ClientID, this.txtEmail1.Text.Trim(), "U", "2");

        //// SETUP 9
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail2";
        dr["SetupValue"] = this.txtEmail2.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail2.ClientID, this.txtEmail2.Text.Trim(), "U", "2");

        //// SETUP 10
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail3";
        dr["SetupValue"] = this.txtEmail3.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail3.ClientID, this.txtEmail3.Text.Trim(), "U", "2");

        //// SETUP 11
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail4";
        dr["SetupValue"] = this.txtEmail4.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail4.ClientID, this.txtEmail4.Text.Trim(), "U", "2");

        //// SETUP 12
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail5";
        dr["SetupValue"] = this.txtEmail5.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail5.ClientID, this.txtEmail5.Text.Trim(), "U", "2");

        //// SETUP 13
        dr = dtWeb.NewRow();
        dr["SetupType"] = "AlertEmail6";
        dr["SetupValue"] = this.txtEmail6.Text.Trim();
        dr["DisplayValue"] = "WebSetting";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtEmail6.ClientID, this.txtEmail6.Text.Trim(), "U", "2");


        // Writes the grown log back so a later CreateForm16Table call, which reads ViewState
        // again, continues from these entries.
        this.ViewState["dtWeb_Setting"] = dtSettingsLog;
        // Holds thirteen rows, setups 1 to 13, all tagged "WebSetting".
        return dtWeb;
    }

    /// <summary>
    /// DataTable of the Form 16 web settings
    /// </summary>
    /// <returns></returns>
    private DataTable CreateForm16Table()
    {
        // These hold the selected hide-section options as the value list that is saved and the
        // name list that is logged.
        string stroptionVal = string.Empty;
        string stroptText = string.Empty;
        
        System.Data.DataTable dtSettingsLog = new System.Data.DataTable();

        if (this.ViewState["dtWeb_Setting"] != null)
        {
            dtSettingsLog = (System.Data.DataTable)(this.ViewState["dtWeb_Setting"]);
        }

        // Same three-column shape as the web table, but every row here is tagged "Form16Web".
        System.Data.DataTable dtWeb = new System.Data.DataTable("WebSetUp");
        System.Data.DataRow dr = null;

        dtWeb.Columns.Clear();
        dtWeb.Columns.Add("SetupType");
        dtWeb.Columns.Add("SetupValue");
        dtWeb.Columns.Add("DisplayValue");

        //// SETUP 1
        dr = dtWeb.NewRow();
        dr["SetupType"] = "WebMadeOrDec";
        // Dropdowns save their selected value. For projection and reimbursement these are the
        // "L"/"S" and "R"/"C" values that fillSettings selects from the stored booleans.
        dr["SetupValue"] = this.drpInvestment.SelectedValue;
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpInvestment.ClientID, this.drpInvestment.SelectedItem.Text, "U", "2");

        //'SETUP 2
        dr = dtWeb.NewRow();
        dr["SetupType"] = "WebProjectionType";
        dr["SetupValue"] = this.drpProjWith.SelectedValue;
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpProjWith.ClientID, this.drpProjWith.SelectedItem.Text, "U", "2");

        // SETUP 3
        dr = dtWeb.NewRow();
        dr["SetupType"] = "WebReimType";
        dr["SetupValue"] = this.drpReimbursement.SelectedValue;
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpReimbursement.ClientID, this.drpReimbursement.SelectedItem.Text, "U", "2");

        // Email investment sheet to payslip users
        //'SETUP 4
        dr = dtWeb.NewRow();
        dr["SetupType"] = "EmailToPayInvSheet";
        // Check boxes in this group save "Y" or "N", the same codes fillSettings tests with == "Y"
        // when loading.
        if (chkEmailInvSheet.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEmailInvSheet.ClientID, this.chkEmailInvSheet.Checked ? "checked" : "unchecked", "U", "2");

        // SMS investment sheet to payslip users
        //'SETUP 5
        dr = dtWeb.NewRow();
        dr["SetupType"] = "SMSToPayInvSheet";
        if (chkSMSInvSheet.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSMSInvSheet.ClientID, this.chkSMSInvSheet.Checked ? "checked" : "unchecked", "U", "2");
        // Don't allow investment made without document attached for payslip users
        //'SETUP 6
        dr = dtWeb.NewRow();
        dr["SetupType"] = "DontAllowInvMade";
        if (ChkDontAllowInvMade.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", ChkDontAllowInvMade.ClientID, this.ChkDontAllowInvMade.Checked ? "checked" : "unchecked", "U", "2");


        // SETUP 7
        dr = dtWeb.NewRow();
        dr["SetupType"] = "HideSectionwhileAddingDec";
        // Saves whether sections are hidden. The options row that follows is written whether or
        // not this box is checked.
        if (chkHideSectionwhileTaxDec.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkHideSectionwhileTaxDec.ClientID, this.chkHideSectionwhileTaxDec.Checked ? "checked" : "unchecked", "U", "2");


        // The value string is what gets saved under HideSectionwhileAddDec_Options, while the
        // display-name string is what goes into the log entry.
        stroptionVal = GetTaxSactionItemList();
        stroptText = GetTaxSactionItemListByName();
        // SETUP 8
        dr = dtWeb.NewRow();
        dr["SetupType"] = "HideSectionwhileAddDec_Options";
        dr["SetupValue"] = stroptionVal;
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkTaxDecSectionList.ClientID, stroptText, "U", "2");

        //'' EXEMPTED ALLOWANCE GREATER THAN ALLOWANCE
        //'SETUP 9
        dr = dtWeb.NewRow();
        // Saved under the key "ExemptGreaterAllowance", while fillSettings reads the value back
        // through the ExmpAmt_Allowance property.
        dr["SetupType"] = "ExemptGreaterAllowance";
        if (chkExmpAmt.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkExmpAmt.ClientID, this.chkExmpAmt.Checked ? "checked" : "unchecked", "U", "2");


        //'' Employee Tax Regime Option Needed
        //'SETUP 10
        dr = dtWeb.NewRow();
        dr["SetupType"] = "EmpTaxRegime";
        if (chkTaxRegime.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkTaxRegime.ClientID, this.chkTaxRegime.Checked ? "checked" : "unchecked", "U", "2");

        //'SETUP 11
        dr = dtWeb.NewRow();
        dr["SetupType"] = "ShowDigiSignedForm16B";
        // Same "Y"/"N" code that fillSettings tests to check chkDigiSigned.
        dr["SetupValue"] = this.chkDigiSigned.Checked ? "Y" : "N";
        dr["DisplayValue"] = "Form16Web";
        dtWeb.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkDigiSigned.ClientID, this.chkDigiSigned.Checked ? "checked" : "unchecked", "U", "2");


        // Stores the log again so both create methods' "U" entries stay in one ViewState table.
        this.ViewState["dtWeb_Setting"] = dtSettingsLog;
        // Holds eleven rows, setups 1 to 11, all tagged "Form16Web".
        return dtWeb;
    }
}
