/*
 * Gathers the attendance web settings shown on the page's check boxes, text boxes and drop-down
 * lists into a three-column DataTable with one row per setting key. It also records each control's
 * current state through SettingsLog.InsertUpdateDt. The log table is read from ViewState at the
 * start, passed to every logging call, and written back to ViewState just before the settings
 * table is returned, so entries from earlier postbacks carry into this one. Check boxes become
 * "Y"/"N" for some keys and "1"/"0" for others, text boxes are copied as typed, and drop-down
 * lists give their selected value. One key is added only when a hidden field holds the exact text
 * "False".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Configuration;
using System.Net.Mail;
using AjaxControlToolkit;

public partial class AttenStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Reads control state and builds the WebSetUp table without writing any setting anywhere
    /// itself, so saving depends on what the caller does with the returned rows. Each setting
    /// follows one pattern: create a row, set SetupType to a fixed key, set SetupValue from one
    /// control, tag DisplayValue, add the row, then log the control's ClientID and state. A new
    /// setting needs both its row and its matching log call added the same way, or the table and
    /// the log drift apart.
    /// </summary>
    private DataTable CreateWebTable()
    {   DataTable dtSett = new DataTable();
        if(ViewState["dtAttendance_StandardSetting"] != null)//It means page refresh may called on definition add/update
        {
            // The cast expects the ViewState entry to hold a DataTable, which is what the
            // assignment at the end of this method stores; a missing entry leaves dtSett as the
            // empty table created above.
            dtSett = (DataTable)ViewState["dtAttendance_StandardSetting"];
        }

        // The table name and the three column names are what the caller receives. Columns are
        // added without a data type, so every value, including numbers and dates typed by the
        // user, is held as a string.
        DataTable Webdt = new DataTable("WebSetUp");
        DataRow Webdr = null;

        // Clearing the columns of a freshly built table changes nothing, so the three columns
        // added next are the whole schema.
        Webdt.Columns.Clear();
        Webdt.Columns.Add("SetupType");
        Webdt.Columns.Add("SetupValue");
        Webdt.Columns.Add("DisplayValue");
        Webdr = Webdt.NewRow();

        // The first row reuses the row created just above; each later block creates its own row
        // with NewRow before filling it.
        Webdr["SetupType"] = "EmailToHODSwipe";
        // For this key a checked box gives "Y" and a cleared one "N"; the 1/0 keys further down
        // use a different pair for the same kind of control.
        if (chkEmailToHODSwipe.Checked == true)
        {
            Webdr["SetupValue"] = "Y";
        }
        else
        {
            Webdr["SetupValue"] = "N";
        }
        // Every row in the table gets this same DisplayValue, so it marks all rows as one settings
        // group rather than naming a label for each key.
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        // The log receives the control's ClientID rather than the SetupType key, and a check box
        // is described as "checked" or "unchecked" rather than by its stored Y/N value. The empty
        // string and the literals "U" and "2" are passed unchanged on every logging call in this
        // method.
        SettingsLog.InsertUpdateDt(dtSett, "", chkEmailToHODSwipe.ClientID, chkEmailToHODSwipe.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // The SMS key mirrors the email key above, with the same Y/N encoding from its own check
        // box.
        Webdr["SetupType"] = "SMSToHODSwipe";
        if (chkSMSToHODSwipe.Checked == true)
        {
            Webdr["SetupValue"] = "Y";
        }
        else
        {
            Webdr["SetupValue"] = "N";
        }
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSMSToHODSwipe.ClientID, chkSMSToHODSwipe.Checked ? "checked" : "unchecked", "U", "2"); 

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SwipeReqDays";
        // The text is stored exactly as typed, with no trimming, parsing or range check, so an
        // empty box saves an empty SetupValue and non-numeric text passes through as is.
        Webdr["SetupValue"] = txtSwipeDays.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        // Unlike the stored row, the logged value is trimmed: text " 7 " is saved as " 7 " but
        // logged as "7".
        SettingsLog.InsertUpdateDt(dtSett, "", txtSwipeDays.ClientID, txtSwipeDays.Text.Trim(), "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowEffHrs";
        if (chkShowEffHrs.Checked == true)
        {
            Webdr["SetupValue"] = "Y";
        }
        else
        {
            Webdr["SetupValue"] = "N";
        }
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowEffHrs.ClientID, chkShowEffHrs.Checked ? "checked" : "unchecked", "U", "2"); 

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "CalcDayInstWebAtten";
        if (chkCalcDayInstWebAtten.Checked == true)
        {
            Webdr["SetupValue"] = "Y";
        }
        else
        {
            Webdr["SetupValue"] = "N";
        }
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkCalcDayInstWebAtten.ClientID, chkCalcDayInstWebAtten.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SwipeEmailApprove";
        // From here several keys switch to "1"/"0" instead of "Y"/"N": a checked box gives "1" and
        // a cleared one "0", so any reader of these keys must test for the matching pair.
        Webdr["SetupValue"] = (chkEmailApprove.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkEmailApprove.ClientID, chkEmailApprove.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SwipeRevokeMail";
        Webdr["SetupValue"] = (chkRevokeMail.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkRevokeMail.ClientID, chkRevokeMail.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // The three ShowType keys each come from their own check box and use the 1/0 encoding;
        // none depends on another.
        Webdr["SetupType"] = "ShowTypeSwipe";
        Webdr["SetupValue"] = (chkShowTypeSwipe.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowTypeSwipe.ClientID, chkShowTypeSwipe.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowTypeRegularized";
        Webdr["SetupValue"] = (chkShowTypeRegularization.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowTypeRegularization.ClientID, chkShowTypeRegularization.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowTypeOD";
        Webdr["SetupValue"] = (chkShowTypeOD.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowTypeOD.ClientID, chkShowTypeOD.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // The In, Out and Both swipe-mode keys each get a separate row from a separate check box,
        // and nothing here prevents all three, or none, from being set at once.
        Webdr["SetupType"] = "ShowSwipeModeIn";
        Webdr["SetupValue"] = (chkSwipeModeIn.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSwipeModeIn.ClientID, chkSwipeModeIn.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowSwipeModeOut";
        Webdr["SetupValue"] = (chkSwipeModeOut.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSwipeModeOut.ClientID, chkSwipeModeOut.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowSwipeModeBoth";
        Webdr["SetupValue"] = (chkSwipeModeBoth.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSwipeModeBoth.ClientID, chkSwipeModeBoth.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShiftRestrictMaster";
        // A null SelectedValue becomes an empty string before conversion, so the row holds text
        // rather than DBNull for this key; the same text is logged.
        Webdr["SetupValue"] = Convert.ToString(drpRestrictMaster.SelectedValue ?? "");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", drpRestrictMaster.ClientID, Convert.ToString(drpRestrictMaster.SelectedValue ?? ""), "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "RosterGenerationToDate";
        // The roster date is copied as raw text with no date parsing, so its format is whatever
        // the text box holds and an empty box stores an empty string.
        Webdr["SetupValue"] = txtRosterUptoDt.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtRosterUptoDt.ClientID, txtRosterUptoDt.Text, "U", "2");

        // The comparison is exact and case sensitive. Only the text "False" adds the row; "false",
        // "True" or an empty hidden field skips both the row and its log entry, leaving the table
        // with no MasterFilterForEmpAutoShift key.
        if (hdnHrFunction.Value == "False")
        {
            Webdr = Webdt.NewRow();
            Webdr["SetupType"] = "MasterFilterForEmpAutoShift";
            Webdr["SetupValue"] = (chkAssignAutoshiftToEmp.Checked ? "Y" : "N");
            Webdr["DisplayValue"] = "AttenWebSetUp";
            Webdt.Rows.Add(Webdr);
            SettingsLog.InsertUpdateDt(dtSett, "", chkAssignAutoshiftToEmp.ClientID, chkAssignAutoshiftToEmp.Checked ? "checked" : "unchecked", "U", "2");
        }

        Webdr = Webdt.NewRow();
        // Back to the Y/N pair; the key is set from chkUseAttendanceGroupShift.
        Webdr["SetupType"] = "ShiftFilterAsAttenGroupShift";
        Webdr["SetupValue"] = (chkUseAttendanceGroupShift.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkUseAttendanceGroupShift.ClientID, chkUseAttendanceGroupShift.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MaxNoOfShiftChangeReq";
        // Stored as raw text like the other number boxes; no limit is applied here, so "0", a
        // negative number or letters are all kept as entered.
        Webdr["SetupValue"] = txtMaxNoOfShiftChangeReq.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtMaxNoOfShiftChangeReq.ClientID, txtMaxNoOfShiftChangeReq.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowAttenOnSwipeDate";
        Webdr["SetupValue"] = (chkShowAttenOnSwipeDate.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowAttenOnSwipeDate.ClientID, chkShowAttenOnSwipeDate.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowOTHrsMyAtten";
        // ShowOTHrsMyAtten uses 1/0 even though the keys just before and after it use Y/N.
        Webdr["SetupValue"] = (chkShowOTHrsMyAtten.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowOTHrsMyAtten.ClientID, chkShowOTHrsMyAtten.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MaxPaidHolidays";
        // Another raw-text value with no numeric check; an empty box saves an empty string, not
        // zero.
        Webdr["SetupValue"] = txtMaxPaidHolidays.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtMaxPaidHolidays.ClientID, txtMaxPaidHolidays.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ShowInOutModeforSwipecategory";
        Webdr["SetupValue"] = (chkShowInOutModeforSwipecategory.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowInOutModeforSwipecategory.ClientID, chkShowInOutModeforSwipecategory.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowMultipleSwipeReqInDay";
        // Multiple swipe requests per day is a 1/0 key, separate from the daily and monthly limit
        // boxes that follow.
        Webdr["SetupValue"] = (chkAllowMultipleSwipeReqInDay.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowMultipleSwipeReqInDay.ClientID, chkAllowMultipleSwipeReqInDay.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MaxMonthlySwipeReq";
        // The monthly and daily swipe request limits are separate keys from separate boxes, and
        // this method does not check that the daily figure fits within the monthly one.
        Webdr["SetupValue"] = txtMaxMonthlySwipeReq.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtMaxMonthlySwipeReq.ClientID, txtMaxMonthlySwipeReq.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MaxDailySwipeReq";
        Webdr["SetupValue"] = txtMaxDailySwipeReq.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtMaxDailySwipeReq.ClientID, txtMaxDailySwipeReq.Text, "U", "2");

        Webdr = Webdt.NewRow();
        // The key text "ShowOnlyLookRecords" is filled from chkShowLockRecords; the string
        // literal, not the control name, is what ends up in SetupType, so it stays spelled exactly
        // as written.
        Webdr["SetupType"] = "ShowOnlyLookRecords";
        Webdr["SetupValue"] = (chkShowLockRecords.Checked ? "1" : "0");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkShowLockRecords.ClientID, chkShowLockRecords.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "FutureDateSwipeReqAllow";
        // From here to the end of the method every check-box key uses the Y/N pair.
        Webdr["SetupValue"] = (chkFutureDateSwipeReqAllow.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkFutureDateSwipeReqAllow.ClientID, chkFutureDateSwipeReqAllow.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SaveSwipeCatAsMachineName";
        Webdr["SetupValue"] = (chkSaveSwipeCatAsMachineName.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSaveSwipeCatAsMachineName.ClientID, chkSaveSwipeCatAsMachineName.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowShiftForRegularization";
        Webdr["SetupValue"] = (chkAllowShiftSelectForRegularization.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowShiftSelectForRegularization.ClientID, chkAllowShiftSelectForRegularization.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "HideIPAddrAndMachName";
        Webdr["SetupValue"] = (chkHideIPAddrAndMachName.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkHideIPAddrAndMachName.ClientID, chkHideIPAddrAndMachName.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SendInOutDetailsToApprover";
        Webdr["SetupValue"] = (chkSendInOutDetailsToApprover.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSendInOutDetailsToApprover.ClientID, chkSendInOutDetailsToApprover.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "HideInOutTimeforSwipeReq";
        Webdr["SetupValue"] = (chkHideInOutTimeforSwipeReq.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkHideInOutTimeforSwipeReq.ClientID, chkHideInOutTimeforSwipeReq.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "DoNotAllowAprToMarkFutureAtten";
        Webdr["SetupValue"] = (chkDoNotAllowAprToMarkFutureAtten.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkDoNotAllowAprToMarkFutureAtten.ClientID, chkDoNotAllowAprToMarkFutureAtten.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AltSandwichRule";
        Webdr["SetupValue"] = (chkAltSandwichRules.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAltSandwichRules.ClientID, chkAltSandwichRules.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MarkInOutAsX";
        Webdr["SetupValue"] = (chkMarkInOutAsX.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkMarkInOutAsX.ClientID, chkMarkInOutAsX.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ConsiderDPOnSwipeInEntry";
        Webdr["SetupValue"] = (chkConsiderDPOnSwipeInentry.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkConsiderDPOnSwipeInentry.ClientID, chkConsiderDPOnSwipeInentry.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "ConsiderLowerCutoff";
        Webdr["SetupValue"] = (chkConsiderLowerCutoff.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkConsiderLowerCutoff.ClientID, chkConsiderLowerCutoff.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "DoNotConsiderRecordsforSwipeDt";
        Webdr["SetupValue"] = (chkDonotConsiderSwipeDT.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkDonotConsiderSwipeDT.ClientID, chkDonotConsiderSwipeDT.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "CheckMissingSwipeRecalculate";
        Webdr["SetupValue"] = (chkCheckMissingSwipeRecalculate.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkCheckMissingSwipeRecalculate.ClientID, chkCheckMissingSwipeRecalculate.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // The key is stored exactly as written, AsignAutoSiftforIZFlag, and is taken from the
        // check box of the same name.
        Webdr["SetupType"] = "AsignAutoSiftforIZFlag";
        Webdr["SetupValue"] = (chkAsignAutoSiftforIZFlag.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAsignAutoSiftforIZFlag.ClientID, chkAsignAutoSiftforIZFlag.Checked ? "checked" : "unchecked", "U", "2");

       
        Webdr = Webdt.NewRow();
        Webdr = Webdt.NewRow();
        // This key is stored with a lower-case first letter, exactly as written.
        Webdr["SetupType"] = "calEffecHrsforZflag";
        Webdr["SetupValue"] = (chkcalEffecHrsforZflag.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkcalEffecHrsforZflag.ClientID, chkcalEffecHrsforZflag.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllocateShiftBasedOnInTime";
        Webdr["SetupValue"] = (chkAllocateShiftBasedOnInTime.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllocateShiftBasedOnInTime.ClientID, chkAllocateShiftBasedOnInTime.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllocateShiftIfInTime";
        // Raw text again; whatever time format the box holds is passed through with no conversion.
        Webdr["SetupValue"] = txtAllocateShiftIfInTime.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtAllocateShiftIfInTime.ClientID, txtAllocateShiftIfInTime.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllocateShftMaxOutTmeDay";
        // The key AllocateShftMaxOutTmeDay takes its value from txtAllocateSrchNxtIntime, so key
        // and control names differ; the log records that control's ClientID.
        Webdr["SetupValue"] = txtAllocateSrchNxtIntime.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtAllocateSrchNxtIntime.ClientID, txtAllocateSrchNxtIntime.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "KeepOgInOutReg";
        Webdr["SetupValue"] = (chkKeepOgInOutReg.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkKeepOgInOutReg.ClientID, chkKeepOgInOutReg.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // Y/N key from chkAltSwipeDate.
        Webdr["SetupType"] = "AltSwipeDate";
        Webdr["SetupValue"] = (chkAltSwipeDate.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAltSwipeDate.ClientID, chkAltSwipeDate.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "MyAttenDateRange";
        // The control is named ChkMyAttenDateRange with a capital C; its key follows the same Y/N
        // pattern as the rest.
        Webdr["SetupValue"] = (ChkMyAttenDateRange.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", ChkMyAttenDateRange.ClientID, ChkMyAttenDateRange.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowPastShiftChangeReq";
        Webdr["SetupValue"] = (chkAllowPastShiftChangeReq.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowPastShiftChangeReq.ClientID, chkAllowPastShiftChangeReq.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AttenUtilCreditLeaveWOPH";
        // This is the only value built from two controls: the drop-down's selected value, a "|"
        // separator, then the hidden field's value. A selection "3" with hidden value "2" gives
        // "3|2", and an empty selection with an empty hidden field gives just "|".
        Webdr["SetupValue"] = Convert.ToString(drpLeaveCredit.SelectedValue ?? "") + "|" + Convert.ToString(hdnLtype.Value);
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        // Only the drop-down half is logged, so the hidden field's part of the combined value
        // never reaches the log.
        SettingsLog.InsertUpdateDt(dtSett, "", drpLeaveCredit.ClientID, Convert.ToString(drpLeaveCredit.SelectedValue ?? ""), "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SwipeApprReqAtnApi";
        // The key SwipeApprReqAtnApi is filled from chkSwipeArrpReq, Y when checked.
        Webdr["SetupValue"] = (chkSwipeArrpReq.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSwipeArrpReq.ClientID, chkSwipeArrpReq.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AprRemarkMandShiftChangeReq";
        Webdr["SetupValue"] = (chkApprRemarkmand.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkApprRemarkmand.ClientID, chkApprRemarkmand.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        // The swipe and shift-change variants of same-stage approver email are independent keys,
        // each from its own check box.
        Webdr["SetupType"] = "EmailSameStgAppr_Swipe";
        Webdr["SetupValue"] = (chkEmailSameStgAppr_Swipe.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkEmailSameStgAppr_Swipe.ClientID, chkEmailSameStgAppr_Swipe.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "EmailSameStgAppr_ShiftChg";
        Webdr["SetupValue"] = (chkEmailSameStgAppr_ShiftChg.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkEmailSameStgAppr_ShiftChg.ClientID, chkEmailSameStgAppr_ShiftChg.Checked ? "checked" : "unchecked", "U", "2");
        
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AttachDocSwipe";
        Webdr["SetupValue"] = (chkAttachDocSwipe.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAttachDocSwipe.ClientID, chkAttachDocSwipe.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AttenCycleEmp";
        // The employee and swipe-category attendance cycle keys come from two separate check boxes
        // and may both be Y.
        Webdr["SetupValue"] = (chkAttenCycleEmp.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAttenCycleEmp.ClientID, chkAttenCycleEmp.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AttenCycleSwipeCat";
        Webdr["SetupValue"] = (chkAttenCycleSwipeCat.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAttenCycleSwipeCat.ClientID, chkAttenCycleSwipeCat.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowManualMarking";
        Webdr["SetupValue"] = (chkAllowManualMarking.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowManualMarking.ClientID, chkAllowManualMarking.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowSwipeReqPunches";
        Webdr["SetupValue"] = (chkAllowSwipeReqPunches.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowSwipeReqPunches.ClientID, chkAllowSwipeReqPunches.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "UploadAfExtraflag";
        // The key UploadAfExtraflag takes its value from chkExtraFlag.
        Webdr["SetupValue"] = (chkExtraFlag.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkExtraFlag.ClientID, chkExtraFlag.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SaveSwipeRemarkToMuster";
        Webdr["SetupValue"] = (chkSwipeMusterRemark.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkSwipeMusterRemark.ClientID, chkSwipeMusterRemark.Checked ? "checked" : "unchecked", "U", "2");

        //shift add
        Webdr = Webdt.NewRow();
        // Y/N from ChkDoNotExecuteShiftAddRule, capital C as the control is named.
        Webdr["SetupType"] = "DoNotExecuteShiftAddRule";
        Webdr["SetupValue"] = (ChkDoNotExecuteShiftAddRule.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", ChkDoNotExecuteShiftAddRule.ClientID, ChkDoNotExecuteShiftAddRule.Checked ? "checked" : "unchecked", "U", "2");

        //import from exsits file
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "AllowImportfromExistingfile";
        // Y/N from chkAllowImportfromExistingfile.
        Webdr["SetupValue"] = (chkAllowImportfromExistingfile.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkAllowImportfromExistingfile.ClientID, chkAllowImportfromExistingfile.Checked ? "checked" : "unchecked", "U", "2");
       
        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "CaptureTemp";
        Webdr["SetupValue"] = (chkCaptureTemp.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkCaptureTemp.ClientID, chkCaptureTemp.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "CaptureMaxTemp";
        // The maximum temperature is stored as raw text with no numeric check and regardless of
        // the CaptureTemp box, so a value is saved even when capture is off.
        Webdr["SetupValue"] = txtCaptemp.Text;
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", txtCaptemp.ClientID, txtCaptemp.Text, "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SendTempEmailHR";
        // The HR email and HR SMS temperature keys are independent, each from its own check box.
        Webdr["SetupValue"] = (chkTempEmailHR.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkTempEmailHR.ClientID, chkTempEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "SendTempSmsHR";
        Webdr["SetupValue"] = (chkTempSmsHR.Checked ? "Y" : "N");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", chkTempSmsHR.ClientID, chkTempSmsHR.Checked ? "checked" : "unchecked", "U", "2");

        Webdr = Webdt.NewRow();
        Webdr["SetupType"] = "UpdateUIDToAFColumn";
        // Null becomes an empty string, as with the other drop-down lists, and the same text is
        // logged.
        Webdr["SetupValue"] = Convert.ToString(drpUpdateUIDToAFColumn.SelectedValue ?? "");
        Webdr["DisplayValue"] = "AttenWebSetUp";
        Webdt.Rows.Add(Webdr);
        SettingsLog.InsertUpdateDt(dtSett, "", drpUpdateUIDToAFColumn.ClientID, Convert.ToString(drpUpdateUIDToAFColumn.SelectedValue ?? ""), "U", "2");

        // Writing the log table back keeps whatever the logging calls placed in it for the next
        // postback; without this write, the next call would start again from the earlier stored
        // table or from an empty one.
        ViewState["dtAttendance_StandardSetting"] = dtSett;
        // Returns the settings rows in the order the blocks above add them; the log table is not
        // returned and is reachable only through ViewState.
        return Webdt;
    }
}
