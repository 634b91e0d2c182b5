/*
 * Turns the leave-settings form into a key/value DataTable named WebSetUp and, alongside most
 * rows, records a readable form of the same setting through SettingsLog.InsertUpdateDt. The log
 * table lives in ViewState under "dtGeneralSettings". CreateWebUserSetupTable reads it at the
 * start, passes it to each log call, and writes it back at the end, so it survives into later
 * postbacks. Each setting becomes one row: SetupType is its key and SetupValue its stored form,
 * where flags are "1"/"0" or "Y"/"N", text is kept as typed, day counts go through Conversion.Val
 * and list choices are stored by value. DisplayValue is "WebSetUp" in every row. Multi-choice
 * settings are joined into comma lists, or taken from helpers such as GetHalfDayLeave,
 * getLeaveTypeNotice and GetSelectedMonths, before being stored, and the finished table is
 * returned to the caller.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;
    using AjaxControlToolkit;
    using HrPayComputation;
    using System.Web.Configuration;
    using SpineReports;
    using Microsoft.VisualBasic;
    
    
    public partial class LeaveStdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Builds the web setup table from the page controls and records each value in the settings log.
        /// </summary>
        private System.Data.DataTable CreateWebUserSetupTable() {
            // Starting from an empty table means the log calls below always receive a table, even
            // on a request where ViewState holds nothing under this key.
            System.Data.DataTable dtGeneralSettings = new System.Data.DataTable();
            // When ViewState already holds a table from an earlier request, that table replaces
            // the empty one, so the log calls work on what earlier requests left there.
            if ((this.ViewState["dtGeneralSettings"] != null)) {
                // The cast relies on the entry having been stored as a DataTable, as the write at
                // the end of this method does; any other type under this key would throw
                // InvalidCastException here.
                dtGeneralSettings = ((System.Data.DataTable)(this.ViewState["dtGeneralSettings"]));
            }
            // One row variable is reused for every setting. Each block calls NewRow, fills the
            // fields and adds the row before the next NewRow replaces the reference, so the order
            // of the blocks is the order of the rows in the returned table.
            System.Data.DataTable myDataTable;
            System.Data.DataRow myDataRow;
            string strCOPlsType;
            string strLeaveType;
            string strAllLeaveCat;
            // declarations for user setup
            myDataTable = new DataTable("WebSetUp");
            myDataTable.Columns.Clear();
            // Columns added without a type are string columns, so every SetupValue ends up as
            // text, even where a number is assigned, as with the Conversion.Val results further
            // down.
            myDataTable.Columns.Add("SetupType");
            myDataTable.Columns.Add("SetupValue");
            myDataTable.Columns.Add("DisplayValue");
            // NewRow only builds a row shaped like this table; the row is not part of the table
            // until Rows.Add, so each block sets the fields first and adds the row last.
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "MailApproverLeave";
            // Flags in this first group are stored as "1" for checked and "0" for unchecked. Later
            // blocks switch between this and "Y"/"N", so each key keeps its own encoding, and a
            // reader of a key must expect the encoding used for it here.
            myDataRow["SetupValue"] = ((chkMailApprover.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            // The log call gets an empty first argument, the control's ClientID as the name of the
            // setting, and a readable state, "checked" or "unchecked", in place of the stored
            // "1"/"0". The last two arguments are the same in every log call in this method.
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkMailApprover.ClientID, ((chkMailApprover.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "MailEmployeeLeave";
            myDataRow["SetupValue"] = ((chkMailEmployee.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkMailEmployee.ClientID, ((chkMailEmployee.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSApproverLeave";
            myDataRow["SetupValue"] = ((chkSMSApprover.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSMSApprover.ClientID, ((chkSMSApprover.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSEmployeeLeave";
            myDataRow["SetupValue"] = ((chkSMSEmployee.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSMSEmployee.ClientID, ((chkSMSEmployee.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSSender";
            // Text settings are stored exactly as typed, while the log receives the trimmed text,
            // so an entry of " ABC " is saved with its spaces but logged as "ABC".
            myDataRow["SetupValue"] = txtSMSSender.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSMSSender.ClientID, txtSMSSender.Text.Trim(), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSUserId";
            myDataRow["SetupValue"] = txtSMSUserId.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSMSUserId.ClientID, txtSMSUserId.Text.Trim(), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSPassword";
            myDataRow["SetupValue"] = txtSMSPassword.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            // The password row keeps the typed text, but the log gets "********" when the trimmed
            // text is non-empty and "" otherwise, so the log entry written here never holds the
            // password text itself.
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSMSPassword.ClientID, ((txtSMSPassword.Text.Trim().Length > 0) ? "********" : ""), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SMSUrl";
            myDataRow["SetupValue"] = txtURL.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtURL.ClientID, txtURL.Text.Trim(), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RejectSLAfterPL";
            // RejectSLAfterPL is stored as "Y"/"N", while the blocks that follow, up to HideCOplus
            // and the email flags after it, go back to "1"/"0".
            myDataRow["SetupValue"] = ((chkRejectSLAfterPL.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRejectSLAfterPL.ClientID, ((chkRejectSLAfterPL.Checked ? "checked" : "unchecked")), "U", "2");
            // Restrict backdated leave application
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "CheckLeaveBeforeDays";
            myDataRow["SetupValue"] = ((chkBeforeDays.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkBeforeDays.ClientID, ((chkBeforeDays.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictSLInFuture";
            myDataRow["SetupValue"] = ((chkRestrictSLInFuture.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRestrictSLInFuture.ClientID, ((chkRestrictSLInFuture.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ExcludeProcessLeave";
            myDataRow["SetupValue"] = ((chkProcessLeave.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkProcessLeave.ClientID, ((chkProcessLeave.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SLHalfMode";
            myDataRow["SetupValue"] = ((chkSLHalfMode.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSLHalfMode.ClientID, ((chkSLHalfMode.Checked ? "checked" : "unchecked")), "U", "2");
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "DisableHalfDayLeave";
            // This value comes from GetHalfDayLeave and not from a single control. The log call at
            // the end of the block invokes the helper a second time and passes the literal name
            // "DisableHalfDayLeave" where other blocks pass a ClientID.
            myDataRow["SetupValue"] = GetHalfDayLeave();
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", "DisableHalfDayLeave", GetHalfDayLeave(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "DisableforTypeHalfDayLeave";
            // The table stores the selected item's value, while the log gets its display text.
            // Reading SelectedItem.Text needs drpForType to have a selected item, because
            // SelectedItem is null when nothing is selected.
            myDataRow["SetupValue"] = drpForType.SelectedValue;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", drpForType.ClientID, drpForType.SelectedItem.Text, "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "HideCOplus";
            myDataRow["SetupValue"] = ((chkHideCo.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkHideCo.ClientID, ((chkHideCo.Checked ? "checked" : "unchecked")), "U", "2");
            // The CO-plus day types are joined into a comma list in the fixed order DP, PHP, PH,
            // WO, WOP, OD, WOPH. For example, checking DP and WO builds "DP,WO," here, and the
            // trim below turns it into "DP,WO".
            strCOPlsType = "";
            if (chkCOPlsDTypeDP.Checked == true) {
                strCOPlsType = (strCOPlsType + "DP,");
            }
            if (chkCOPlsDTypePHP.Checked == true) {
                strCOPlsType = (strCOPlsType + "PHP,");
            }
            if (chkCOPlsDTypePH.Checked == true) {
                strCOPlsType = (strCOPlsType + "PH,");
            }
            if (chkCOPlsDTypeWO.Checked == true) {
                strCOPlsType = (strCOPlsType + "WO,");
            }
            if (chkCOPlsDTypeWOP.Checked == true) {
                strCOPlsType = (strCOPlsType + "WOP,");
            }
            if (chkCOPlsDTypeOD.Checked == true) {
                strCOPlsType = (strCOPlsType + "OD,");
            }
            if (chkCOPlsDTypeWOPH.Checked == true) {
                // WOPH, last in the order, is appended without a comma, so a list ending with it
                // needs no trim: checking PH and WOPH gives "PH,WOPH" directly.
                strCOPlsType = (strCOPlsType + "WOPH");
            }
            // The length check keeps Substring from running on an empty string when no box is
            // checked; in that case COPlusAppType is stored as "". Each piece adds at most one
            // comma, at its end, so there is at most one trailing comma, and removing a single
            // character is enough.
            if ((strCOPlsType.Length > 0)) {
                if (((strCOPlsType.Substring((strCOPlsType.Length - 1), 1) == ",") == true)) {
                    strCOPlsType = strCOPlsType.Remove((strCOPlsType.Length - 1), 1);
                }
            }
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "COPlusAppType";
            myDataRow["SetupValue"] = strCOPlsType;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            // The list is a built string and not a control, so it is logged under the literal name
            // "strCOPlusAppType". This is not the same text as the row's SetupType,
            // "COPlusAppType".
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", "strCOPlusAppType", strCOPlsType, "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveEmailApprove";
            // The approval, revoke, leave-balance and same-stage email flags in this stretch still
            // use "1"/"0", like the early group.
            myDataRow["SetupValue"] = ((chkEmailApprove.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkEmailApprove.ClientID, ((chkEmailApprove.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveRevokeMail";
            myDataRow["SetupValue"] = ((chkRevokeMail.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRevokeMail.ClientID, ((chkRevokeMail.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Leave balance mail to approver
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SendLeaveBalanceToApprover";
            myDataRow["SetupValue"] = ((chkSendLeaveBalanceToApprover.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSendLeaveBalanceToApprover.ClientID, ((chkSendLeaveBalanceToApprover.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Email option for same stage approvers
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "EmailSameStgAppr_Leave";
            myDataRow["SetupValue"] = ((chkEmailSameStgAppr_Leave.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkEmailSameStgAppr_Leave.ClientID, ((chkEmailSameStgAppr_Leave.Checked ? "checked" : "unchecked")), "U", "2");
            
            
            // The encashment leave types follow the same pattern as the CO-plus list, in the fixed
            // order PL, SL, OL, CL, CO, L1 to L5, with L5 added without a comma. Checking PL, SL
            // and L5 gives "PL,SL,L5", and checking only CO gives "CO," trimmed to "CO".
            strLeaveType = "";
            if (chkPLLeave.Checked == true) {
                strLeaveType = (strLeaveType + "PL,");
            }
            if (chkSLLeave.Checked == true) {
                strLeaveType = (strLeaveType + "SL,");
            }
            if (chkOLLeave.Checked == true) {
                strLeaveType = (strLeaveType + "OL,");
            }
            if (chkCLLeave.Checked == true) {
                strLeaveType = (strLeaveType + "CL,");
            }
            if (chkCoLeave.Checked == true) {
                strLeaveType = (strLeaveType + "CO,");
            }
            if (chkL1Leave.Checked == true) {
                strLeaveType = (strLeaveType + "L1,");
            }
            if (chkL2Leave.Checked == true) {
                strLeaveType = (strLeaveType + "L2,");
            }
            if (chkL3Leave.Checked == true) {
                strLeaveType = (strLeaveType + "L3,");
            }
            if (chkL4Leave.Checked == true) {
                strLeaveType = (strLeaveType + "L4,");
            }
            if (chkL5Leave.Checked == true) {
                strLeaveType = (strLeaveType + "L5");
            }
            // As with the CO-plus list, the length check covers the case where no leave type is
            // checked, so EnchLeaveTypes is stored and logged as an empty string.
            if ((strLeaveType.Length > 0)) {
                if (((strLeaveType.Substring((strLeaveType.Length - 1), 1) == ",") == true)) {
                    strLeaveType = strLeaveType.Remove((strLeaveType.Length - 1), 1);
                }
            }
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "EnchLeaveTypes";
            myDataRow["SetupValue"] = strLeaveType;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", "EnchLeaveTypes", strLeaveType, "U", "2");
            strAllLeaveCat = "";
            // The notice leave categories come as one string from getLeaveTypeNotice. That one
            // string is both stored and logged under the literal name "AllowLeaveType_Notice", so
            // the table and the log get the same text from a single call.
            strAllLeaveCat = getLeaveTypeNotice();
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "AllowLeaveType_Notice";
            myDataRow["SetupValue"] = strAllLeaveCat;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", "AllowLeaveType_Notice", strAllLeaveCat, "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "HalfDayOnAlternateShift";
            // From HalfDayOnAlternateShift onward, flags are stored as "Y"/"N", apart from
            // COPlusAllowHalfDay further down.
            myDataRow["SetupValue"] = ((chkHalfDayOnAlternateShift.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkHalfDayOnAlternateShift.ClientID, ((chkHalfDayOnAlternateShift.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Hide Leave Balances
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "HideLeaveBalance";
            myDataRow["SetupValue"] = ((chkHideLeaveBL.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkHideLeaveBL.ClientID, ((chkHideLeaveBL.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ProcessDtForPastDays";
            myDataRow["SetupValue"] = ((chkProcessDtForPastDays.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkProcessDtForPastDays.ClientID, ((chkProcessDtForPastDays.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Restrict leave On DP Days
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictleavemusterasmarkDP";
            myDataRow["SetupValue"] = ((chkRestrictleavemusterasmarkDP.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRestrictleavemusterasmarkDP.ClientID, ((chkRestrictleavemusterasmarkDP.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveOnResign";
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveAppOnWeekOff_PaidHoliday";
            myDataRow["SetupValue"] = ((chkLeaveAppOnWeekOff_PaidHoliday.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkLeaveAppOnWeekOff_PaidHoliday.ClientID, ((chkLeaveAppOnWeekOff_PaidHoliday.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Restrict OD for half day
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictODforHalfDay";
            myDataRow["SetupValue"] = ((chkRestrictODforHalfDay.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRestrictODforHalfDay.ClientID, ((chkRestrictODforHalfDay.Checked ? "checked" : "unchecked")), "U", "2");
            // Restrict LWP leaves
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictLWP";
            myDataRow["SetupValue"] = ((chkRestrictLWP.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRestrictLWP.ClientID, ((chkRestrictLWP.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "COAdjDays";
            // COAdjDays, LeaveLapseDays and SLAttachmentReqDays are stored as raw text without
            // numeric conversion, unlike the Slv day counts further down that pass through
            // Conversion.Val, so a non-numeric entry here is saved as typed.
            myDataRow["SetupValue"] = txtCOAdjDays.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtCOAdjDays.ClientID, txtCOAdjDays.Text.Trim(), "U", "2");
            
            // Leave Lapse Days
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveLapseDays";
            myDataRow["SetupValue"] = txtLeaveLapsedDays.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtLeaveLapsedDays.ClientID, txtLeaveLapsedDays.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SLAttachmentReqDays";
            myDataRow["SetupValue"] = txtSLAttachmentReqDays.Text;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSLAttachmentReqDays.ClientID, txtSLAttachmentReqDays.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveCancelAutoApprove";
            // Like every checkbox block, this row and its log entry both read the same Checked
            // value once each. The row gets "Y" or "N" and the log gets "checked" or "unchecked",
            // so the two always agree for a single call.
            myDataRow["SetupValue"] = ((chkLeaveCancelAutoApprove.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkLeaveCancelAutoApprove.ClientID, ((chkLeaveCancelAutoApprove.Checked ? "checked" : "unchecked")), "U", "2");
            // Team Member as First Leave Approver option
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "TeamMemberAs1stLeaveAppr";
            myDataRow["SetupValue"] = ((chkTeamMemberAsFirstApprover.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkTeamMemberAsFirstApprover.ClientID, ((chkTeamMemberAsFirstApprover.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Email Option On Leave Request To Team Member
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "EmailToTeamMemOnLeaveReq";
            myDataRow["SetupValue"] = ((chkSendEmailtoTeamMembOnLeaveReq.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSendEmailtoTeamMembOnLeaveReq.ClientID, ((chkSendEmailtoTeamMembOnLeaveReq.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Email Option On Employee Leave Request Rejected By Team Member
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "EmailToEmpOnLRejByTeam";
            myDataRow["SetupValue"] = ((chkSendEmailtoEmpOnLeaveRejByTeam.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSendEmailtoEmpOnLeaveRejByTeam.ClientID, ((chkSendEmailtoEmpOnLeaveRejByTeam.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Save COPlus Half day Flag
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "COPlusAllowHalfDay";
            // COPlusAllowHalfDay is stored as "1"/"0" even though the rows around it use "Y"/"N",
            // so a reader of this key has to compare against "1".
            myDataRow["SetupValue"] = ((chkAllowHalfDayCOPlus.Checked ? "1" : "0"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkAllowHalfDayCOPlus.ClientID, ((chkAllowHalfDayCOPlus.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Restricted months for leave application
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictedMonthsForLeave";
            // Restricted months are stored from GetSelectedMonths("V") and logged from
            // GetSelectedMonths("T"). The helper is called twice, and the table and the log each
            // receive its result for their own argument.
            myDataRow["SetupValue"] = GetSelectedMonths("V");
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chklistRestrictedMonthsForLeave.ClientID, GetSelectedMonths("T"), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictLeaveCnclForProcMnth";
            myDataRow["SetupValue"] = ((chkRestrictLeaveCnclForProcMnth.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkRestrictLeaveCnclForProcMnth.ClientID, ((chkRestrictLeaveCnclForProcMnth.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "AllQASMandatory";
            myDataRow["SetupValue"] = ((chkAllQASMandatory.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkAllQASMandatory.ClientID, ((chkAllQASMandatory.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowLeaveDesc";
            myDataRow["SetupValue"] = ((chkShowDesc.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowDesc.ClientID, ((chkShowDesc.Checked ? "checked" : "unchecked")), "U", "2");
            // Print employee department and approver name for OD request
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "PrintEmpDeptforODReq";
            myDataRow["SetupValue"] = ((chkPrintEmpDeptforODReq.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkPrintEmpDeptforODReq.ClientID, ((chkPrintEmpDeptforODReq.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "PrintAprNameforODReq";
            myDataRow["SetupValue"] = ((chkPrintAprNameforODReq.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkPrintAprNameforODReq.ClientID, ((chkPrintAprNameforODReq.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowEmpDtls";
            // ShowEmpDtls reads chkShowEmpSwipeDtls and the next key, ShowSwipeDtls, reads
            // chkShowSwipeDtls. Each key must stay paired with its own control when either block
            // is edited.
            myDataRow["SetupValue"] = ((chkShowEmpSwipeDtls.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowEmpSwipeDtls.ClientID, ((chkShowEmpSwipeDtls.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Display Swiping Details
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSwipeDtls";
            myDataRow["SetupValue"] = ((chkShowSwipeDtls.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowSwipeDtls.ClientID, ((chkShowSwipeDtls.Checked ? "checked" : "unchecked")), "U", "2");
            // Display pending TimeSheet details
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowPendingTimeSheet";
            myDataRow["SetupValue"] = ((chkShowPendingTimeSheet.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowPendingTimeSheet.ClientID, ((chkShowPendingTimeSheet.Checked ? "checked" : "unchecked")), "U", "2");
            // Display pending Expense details
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowPendingExpense";
            myDataRow["SetupValue"] = ((chkShowPendingExpense.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowPendingExpense.ClientID, ((chkShowPendingExpense.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            // The Slv settings come in pairs: a Show flag stored as "Y"/"N", followed by a day
            // count from the matching text box. The pairs run for PL, CL, SL, OL, LWP, CO and L1
            // to L5, in that order.
            myDataRow["SetupType"] = "ShowSlvPl";
            myDataRow["SetupValue"] = ((chkSlvPl.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvPl.ClientID, ((chkSlvPl.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvPlDays";
            // Conversion.Val reads the leading number and stops at the first character that cannot
            // belong to it, so "3.5 days" gives 3.5 and an empty or non-numeric box gives 0; the
            // double is then kept as text in the string column. The log gets the trimmed box text
            // instead, so an entry of "abc" is saved as 0 but logged as "abc".
            myDataRow["SetupValue"] = Conversion.Val(txtSlvPl.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvPl.ClientID, txtSlvPl.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvcl";
            myDataRow["SetupValue"] = ((chkSlvCl.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvCl.ClientID, ((chkSlvCl.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvClDays";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvCl.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvCl.ClientID, txtSlvCl.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvSl";
            myDataRow["SetupValue"] = ((chkSlvSl.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvSl.ClientID, ((chkSlvSl.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            // Keys are saved exactly as written, including uneven casing such as "slvsldays",
            // "showSlvOl" and "SlvL1days". Changing the casing here changes the SetupType string
            // that is saved.
            myDataRow["SetupType"] = "slvsldays";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvSl.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvSl.ClientID, txtSlvSl.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "showSlvOl";
            myDataRow["SetupValue"] = ((chkSlvOl.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvOl.ClientID, ((chkSlvOl.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvOlDays";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvOl.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvOl.ClientID, txtSlvOl.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvLwp";
            myDataRow["SetupValue"] = ((chkSLvLwp.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSLvLwp.ClientID, ((chkSLvLwp.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvLwpDays";
            myDataRow["SetupValue"] = Conversion.Val(txtSLvLwp.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSLvLwp.ClientID, txtSLvLwp.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvCo";
            myDataRow["SetupValue"] = ((chkSlvCo.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvCo.ClientID, ((chkSlvCo.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvCoDays";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvCo.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvCo.ClientID, txtSlvCo.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvl1";
            myDataRow["SetupValue"] = ((chkSlvL1.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvL1.ClientID, ((chkSlvL1.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "SlvL1days";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvL1.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvL1.ClientID, txtSlvL1.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvl2";
            myDataRow["SetupValue"] = ((chkSlvL2.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvL2.ClientID, ((chkSlvL2.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "Slvl2Days";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvL2.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvL2.ClientID, txtSlvL2.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvl3";
            myDataRow["SetupValue"] = ((chkSlvL3.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvL3.ClientID, ((chkSlvL3.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "Slvl3Days";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvL3.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvL3.ClientID, txtSlvL3.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvl4";
            myDataRow["SetupValue"] = ((chkSlvL4.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvL4.ClientID, ((chkSlvL4.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "Slvl4Days";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvL4.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvL4.ClientID, txtSlvL4.Text.Trim(), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowSlvl5";
            myDataRow["SetupValue"] = ((chkSlvL5.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSlvL5.ClientID, ((chkSlvL5.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "Slvl5Days";
            myDataRow["SetupValue"] = Conversion.Val(txtSlvL5.Text);
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", txtSlvL5.ClientID, txtSlvL5.Text.Trim(), "U", "2");
            
            // RestrictSlvPastDays is read from chkPastdays, so the key and the control name
            // differ. The log names it by that control's ClientID.
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RestrictSlvPastDays";
            myDataRow["SetupValue"] = ((chkPastdays.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkPastdays.ClientID, ((chkPastdays.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "AppWithoutLeaveCategory";
            myDataRow["SetupValue"] = ((chkAppWithoutLeaveCategory.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkAppWithoutLeaveCategory.ClientID, ((chkAppWithoutLeaveCategory.Checked ? "checked" : "unchecked")), "U", "2");
            // Disable Leave Number on Approving and Rejecting
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "DontShowLeaveOnApproving";
            myDataRow["SetupValue"] = ((chkDontShowLeaveOnApproving.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkDontShowLeaveOnApproving.ClientID, ((chkDontShowLeaveOnApproving.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "HODCanChangeLeavecategory";
            myDataRow["SetupValue"] = ((chkHODCanChangeLeavecategory.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkHODCanChangeLeavecategory.ClientID, ((chkHODCanChangeLeavecategory.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ApprReasonForApproveOrReject";
            myDataRow["SetupValue"] = ((chkApprReasonForApproveOrReject.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkApprReasonForApproveOrReject.ClientID, ((chkApprReasonForApproveOrReject.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Revoke Email for Leave Encashment and Adjustment
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RevokeEmailLeaveEnch";
            myDataRow["SetupValue"] = ((chkSendRevokeMailLeaveEnch.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSendRevokeMailLeaveEnch.ClientID, ((chkSendRevokeMailLeaveEnch.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "RevokeEmailLeaveAdj";
            myDataRow["SetupValue"] = ((chkSendRevokeMailLeaveAdj.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkSendRevokeMailLeaveAdj.ClientID, ((chkSendRevokeMailLeaveAdj.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "InstanceCountOnAttenPrd";
            myDataRow["SetupValue"] = ((chkInstanceCountonAttnPrd.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkInstanceCountonAttnPrd.ClientID, ((chkInstanceCountonAttnPrd.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "FutureDaysValidateOn";
            // FutureDaysValidateOn stores the radio list's SelectedValue, which is an empty string
            // when no option is chosen. The log call reads SelectedItem.Text, which needs an
            // option to be selected, because SelectedItem is null otherwise.
            myDataRow["SetupValue"] = rdbfutureDays.SelectedValue;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            // Radio list choices are logged with the item's text wrapped in double quotes, so an
            // option whose text is Working days is logged as "Working days" with the quotes
            // included.
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", rdbfutureDays.ClientID, ("\"" + (rdbfutureDays.SelectedItem.Text + "\"")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "IntimationDaysValidateOn";
            // IntimationDaysValidateOn follows the same pattern as FutureDaysValidateOn: the value
            // goes to the table, the quoted text goes to the log, and an option must be selected
            // for the log call to read SelectedItem.
            myDataRow["SetupValue"] = rdbIntimatioDays.SelectedValue;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", rdbIntimatioDays.ClientID, ("\"" + (rdbIntimatioDays.SelectedItem.Text + "\"")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowUserLeaveTypeInRegister";
            myDataRow["SetupValue"] = ((chkUserLvTypesDisplay.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkUserLvTypesDisplay.ClientID, ((chkUserLvTypesDisplay.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Show count in approve leave on mobile
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowApprLvCountMob";
            myDataRow["SetupValue"] = ((chkShowApprLvCountMob.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowApprLvCountMob.ClientID, ((chkShowApprLvCountMob.Checked ? "checked" : "unchecked")), "U", "2");
            
            // Apply Virtual Balance for Privilege leave
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "ShowVirtualBalforPL";
            // The virtual-balance flag and the two drop-downs after it make up the last group of
            // settings, which still feed the table and the log the same way.
            myDataRow["SetupValue"] = ((chkShowVirtualBalforPL.Checked ? "Y" : "N"));
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", chkShowVirtualBalforPL.ClientID, ((chkShowVirtualBalforPL.Checked ? "checked" : "unchecked")), "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "MonthlyIncrVarforVirtualBal";
            // Both drop-downs here store SelectedValue and log SelectedItem.Text, the same split
            // as drpForType above, so each needs a selected item when this method runs.
            myDataRow["SetupValue"] = drpMonthlyIncrVarforVirtualBal.SelectedValue;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", drpMonthlyIncrVarforVirtualBal.ClientID, drpMonthlyIncrVarforVirtualBal.SelectedItem.Text, "U", "2");
            
            myDataRow = myDataTable.NewRow();
            myDataRow["SetupType"] = "LeaveIncrementDate";
            myDataRow["SetupValue"] = drpLeaveincrementdate.SelectedValue;
            myDataRow["DisplayValue"] = "WebSetUp";
            myDataTable.Rows.Add(myDataRow);
            SettingsLog.InsertUpdateDt(dtGeneralSettings, "", drpLeaveincrementdate.ClientID, drpLeaveincrementdate.SelectedItem.Text, "U", "2");
            
            // Writing the log table back to ViewState keeps it for later requests. This matters
            // most when no table was found at the start, because the empty one created here is
            // only a local and would otherwise be lost after this request.
            this.ViewState["dtGeneralSettings"] = dtGeneralSettings;
            // The caller receives only the WebSetUp table; the log table leaves this method
            // through ViewState alone.
            return myDataTable;
        }
    }
}
#pragma warning restore 1591
