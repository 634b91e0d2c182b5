/*
 * Turns the attendance-settings controls into three-column setup tables with the columns
 * SetupType, SetupValue and DisplayValue, with one builder per settings group. Each builder loads
 * its own change-log table from ViewState under a group-specific key, or uses a new empty one. It
 * then adds one row per control and passes the same control state to SettingsLog.InsertUpdateDt
 * with that log table, and writes the table back to ViewState. Through that ViewState round trip
 * the log table lasts across postbacks, while the returned setup table is rebuilt from scratch on
 * each call. saveSettingsLog writes the log rows that carry a newValue to the user web log, one
 * record per row. dpSetType_SelectedIndexChanged picks which MultiView view is shown and fills it
 * first where needed.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Data;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using WebConnection;

public partial class AttenStdSett : System.Web.UI.Page
{

    /// <summary>
    /// Builds the day-work setup rows. Check boxes become "1" or "0", except SuffixLeaveType, which
    /// uses "Y" or "N". The table has 6 rows when chkBetweenWOPH is unchecked and 10 when it is
    /// checked.
    /// </summary>
    private DataTable CreateWebTableDayWork()
    {
        DataTable dt = new DataTable();
        // ViewState keeps this group's log table between postbacks. On the first build the key is
        // empty, so a new table with no columns is passed to InsertUpdateDt instead.
        if (ViewState["dtDayWork"] != null)
        {
            dt = (DataTable)ViewState["dtDayWork"];
        }
        // The setup table is new on every call, so its rows always show the controls as they are
        // now and never carry rows from an earlier build.
        DataTable tbl = new DataTable("WebSetUp");
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "GenerateDayInstance";
        dr["SetupValue"] = ((chkGenerateDayInstance.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        // The log call gets the control's ClientID as its key and the words "checked" or
        // "unchecked", whereas the setup row gets "1" or "0". The trailing arguments "U" and "2"
        // are the same for every call in this file.
        SettingsLog.InsertUpdateDt(dt, "", chkGenerateDayInstance.ClientID, ((chkGenerateDayInstance.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "ShowMemoTimeOnly";
        dr["SetupValue"] = ((chkMemoTimeOut.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkMemoTimeOut.ClientID, ((chkMemoTimeOut.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "ConsiderEarlyHrsNOT";
        dr["SetupValue"] = ((chkConsiderEarlyHrs.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkConsiderEarlyHrs.ClientID, ((chkConsiderEarlyHrs.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "HalfOfMaxLateMark";
        dr["SetupValue"] = ((chkhalfofmaxlatemark.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkhalfofmaxlatemark.ClientID, ((chkhalfofmaxlatemark.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "BetweenWOPH";
        dr["SetupValue"] = ((chkBetweenWOPH.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkBetweenWOPH.ClientID, ((chkBetweenWOPH.Checked == true) ? "checked" : "unchecked"), "U", "2");
        // The four sandwich-related rows exist only while this box is checked. When it is
        // unchecked, those SetupTypes are left out of the table entirely rather than being written
        // as zero.
        if (chkBetweenWOPH.Checked == true)
        {
            dr = tbl.NewRow();
            dr["SetupType"] = "BetweenWOPHtoABS";
            // optAbs gives "0" and optLeave gives "1". Anything else, including no option
            // selected, gives "2". For example, with only optWOPH selected the row gets "2".
            if (optAbs.Checked == true)
            {
                dr["SetupValue"] = "0";
            }
            else if (optLeave.Checked == true)
            {
                dr["SetupValue"] = "1";
            }
            else
            {
                dr["SetupValue"] = "2";
            }
            dr["DisplayValue"] = "DayWork";
            tbl.Rows.Add(dr);
            // The key here is the literal "BetweenWOPHtoABS", not a ClientID. The logged value is
            // the Text of optAbs or optLeave if either is checked, and otherwise the Text of
            // optWOPH.
            SettingsLog.InsertUpdateDt(dt, "", "BetweenWOPHtoABS", ((optAbs.Checked == true) ? optAbs.Text : (optLeave.Checked == true) ? optLeave.Text : optWOPH.Text), "U", "2");
            dr = tbl.NewRow();
            dr["SetupType"] = "BetweenWOPHtoAll";
            // The mapping runs the other way from the one above: optPH gives "2" and optWO gives
            // "1". optAll, or no selection at all, gives "0".
            if (optPH.Checked == true)
            {
                dr["SetupValue"] = "2";
            }
            else if (optWO.Checked == true)
            {
                dr["SetupValue"] = "1";
            }
            else
            {
                dr["SetupValue"] = "0";
            }
            dr["DisplayValue"] = "DayWork";
            tbl.Rows.Add(dr);
            // The logged text follows the same precedence as the stored value: optPH first, then
            // optWO, and optAll for everything else.
            SettingsLog.InsertUpdateDt(dt, "", "BetweenWOPHtoAll", ((optPH.Checked == true) ? optPH.Text : (optWO.Checked == true) ? optWO.Text : optAll.Text), "U", "2");
            dr = tbl.NewRow();
            dr["SetupType"] = "SuffixLeaveType";
            dr["SetupValue"] = ((chkSuffixSand.Checked == true) ? "Y" : "N");
            // This row is the only day-work row whose DisplayValue is "AttenWebSetUp" instead of
            // "DayWork".
            dr["DisplayValue"] = "AttenWebSetUp";
            tbl.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", chkSuffixSand.ClientID, ((chkSuffixSand.Checked == true) ? "checked" : "unchecked"), "U", "2");
            dr = tbl.NewRow();
            dr["SetupType"] = "ConsiderSandwichDays";
            // The text is stored exactly as typed, without the Conversion.Val step the overtime
            // numbers go through. An empty box therefore stores an empty string.
            dr["SetupValue"] = txtConsSandwichDays.Text;
            dr["DisplayValue"] = "DayWork";
            tbl.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dt, "", txtConsSandwichDays.ClientID, txtConsSandwichDays.Text, "U", "2");
        }
        // The half-day sandwich flag is written whatever chkBetweenWOPH says, so it appears in
        // both the 6-row and the 10-row form of the table.
        dr = tbl.NewRow();
        dr["SetupType"] = "DisableSandwichRuleForHalfDay";
        dr["SetupValue"] = ((chkDisableSandwich.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "DayWork";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDisableSandwich.ClientID, ((chkDisableSandwich.Checked == true) ? "checked" : "unchecked"), "U", "2");
        // Writing the table back stores it under the key even when it was created fresh above. The
        // next postback then starts from the same log table.
        ViewState["dtDayWork"] = dt;
        return tbl;
    }

    /// <summary>
    /// Same pattern as the day-work builder, reduced to the single Swapping flag with "1" or "0".
    /// </summary>
    private DataTable CreateWebTableSwapping()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtSwapping"] != null)
        {
            dt = (DataTable)ViewState["dtSwapping"];
        }
        DataTable tbl = new DataTable("WebSetUp");
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "Swapping";
        dr["SetupValue"] = ((chkSwapping.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "Swapping";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSwapping.ClientID, ((chkSwapping.Checked == true) ? "checked" : "unchecked"), "U", "2");
        ViewState["dtSwapping"] = dt;
        return tbl;
    }

    /// <summary>
    /// Builds the overtime setup rows. They mix "1"/"0" flags, "Y"/"N" flags, drop-down
    /// SelectedValue strings and numbers parsed from text boxes, and every row has DisplayValue
    /// "OTSettings".
    /// </summary>
    private DataTable CreateWebTableOT()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtOT"] != null)
        {
            dt = (DataTable)ViewState["dtOT"];
        }
        DataTable tbl = new DataTable("WebSetUp");
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "OTEmailAppr";
        dr["SetupValue"] = ((chkOTEmailAppr.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkOTEmailAppr.ClientID, ((chkOTEmailAppr.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "OTEmailEmp";
        dr["SetupValue"] = ((chkOTEmailEmp.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkOTEmailEmp.ClientID, ((chkOTEmailEmp.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "OTSMSAppr";
        dr["SetupValue"] = ((chkOTSMSAppr.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkOTSMSAppr.ClientID, ((chkOTSMSAppr.Checked == true) ? "checked" : "unchecked"), "U", "2");
        dr = tbl.NewRow();
        dr["SetupType"] = "OTSMSEmp";
        dr["SetupValue"] = ((chkOTSMSEmp.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkOTSMSEmp.ClientID, ((chkOTSMSEmp.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr = tbl.NewRow();
        dr["SetupType"] = "EmailSameStgAppr_OT";
        dr["SetupValue"] = ((chkEmailSameStgAppr_OT.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailSameStgAppr_OT.ClientID, ((chkEmailSameStgAppr_OT.Checked == true) ? "checked" : "unchecked"), "U", "2");


        dr = tbl.NewRow();
        dr["SetupType"] = "AttachDocOT";
        // From here several flags switch to "Y"/"N" rather than "1"/"0". Readers of SetupValue
        // must expect the format used by each SetupType.
        dr["SetupValue"] = ((chkAttachDocOT.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAttachDocOT.ClientID, ((chkAttachDocOT.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTRemarkMandatory";
        dr["SetupValue"] = ((chkMgrRemarkMandatory.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkMgrRemarkMandatory.ClientID, ((chkMgrRemarkMandatory.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTEmpRemarkMandatory";
        dr["SetupValue"] = ((chkEmpRemarkMandatory.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmpRemarkMandatory.ClientID, ((chkEmpRemarkMandatory.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "NOHrAprOT";
        dr["SetupValue"] = ((chkNOHrAprOT.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkNOHrAprOT.ClientID, ((chkNOHrAprOT.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "NomenclatureOT";
        // Text that is blank or only spaces falls back to "OT", and other text is stored trimmed.
        // The log call gets the untrimmed Text, so "  Extra " is stored as "Extra" but logged with
        // its spaces.
        dr["SetupValue"] = ((txtNomenclatureOT.Text.Trim() != "") ? txtNomenclatureOT.Text.Trim() : "OT");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtNomenclatureOT.ClientID, txtNomenclatureOT.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTtoCOPlusApproval";
        dr["SetupValue"] = ((chkOTtoCOPlusApproval.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkOTtoCOPlusApproval.ClientID, ((chkOTtoCOPlusApproval.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTtoCO_OTHours";
        // SelectedValue is stored as is. If no item is selected, the list's empty-selection value
        // is written.
        dr["SetupValue"] = drpOTtoCO_OTHours.SelectedValue;
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", drpOTtoCO_OTHours.ClientID, drpOTtoCO_OTHours.SelectedValue, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTtoCO_COPlusHours";
        dr["SetupValue"] = drpOTtoCO_COPlusHours.SelectedValue;
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", drpOTtoCO_COPlusHours.ClientID, drpOTtoCO_COPlusHours.SelectedValue, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTtoCO_LeaveType";
        dr["SetupValue"] = drpOTtoCO_LeaveType.SelectedValue;
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", drpOTtoCO_LeaveType.ClientID, drpOTtoCO_LeaveType.SelectedValue, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "OTtoCOPastDays";
        // Conversion.Val reads the leading numeric part of the text, so "15 days" is stored as
        // "15" and an empty box as "0". The log receives the raw text instead.
        dr["SetupValue"] = Conversion.Val(txtOTtoCOPastDays.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtOTtoCOPastDays.ClientID, txtOTtoCOPastDays.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "COPastDays";
        dr["SetupValue"] = Conversion.Val(txtCOPastDays.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtCOPastDays.ClientID, txtCOPastDays.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "restictOTHrs";
        dr["SetupValue"] = ((chkrestictOTHrs.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkrestictOTHrs.ClientID, ((chkrestictOTHrs.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "Qutr1inhrs";
        // The four quarter-hour fields follow the same rule: "2.5h" is stored as "2.5" and "abc"
        // as "0", while the log keeps the typed text.
        dr["SetupValue"] = Conversion.Val(txtQutr1inhrs.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtQutr1inhrs.ClientID, txtQutr1inhrs.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "Qutr2inhrs";
        dr["SetupValue"] = Conversion.Val(txtQutr2inhrs.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtQutr2inhrs.ClientID, txtQutr2inhrs.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "Qutr3inhrs";
        dr["SetupValue"] = Conversion.Val(txtQutr3inhrs.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtQutr3inhrs.ClientID, txtQutr3inhrs.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "Qutr4inhrs";
        dr["SetupValue"] = Conversion.Val(txtQutr4inhrs.Text).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtQutr4inhrs.ClientID, txtQutr4inhrs.Text, "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "ItemTransDaysNew";
        // Val returns a double, and Convert.ToInt32 rounds it to the nearest integer with ties
        // going to the even number. So "7.6" stores "8" and "2.5" stores "2". A value outside the
        // Int32 range throws OverflowException. The ?? only matters if Text is null.
        dr["SetupValue"] = System.Convert.ToInt32(Conversion.Val(txtItemTransDays.Text ?? "")).ToString();
        dr["DisplayValue"] = "OTSettings";
        tbl.Rows.Add(dr);
        // Unlike the other numeric fields, the log here gets the converted integer, so the setup
        // row and the log show the same value.
        SettingsLog.InsertUpdateDt(dt, "", txtItemTransDays.ClientID, System.Convert.ToInt32(Conversion.Val(txtItemTransDays.Text ?? "")).ToString(), "U", "2");

        ViewState["dtOT"] = dt;
        return tbl;
    }

    /// <summary>
    /// Builds the eight recalculation flags, each as "Y" or "N". The table is named
    /// "RecalAttenSett" rather than "WebSetUp", and every row has DisplayValue "RecalAttenSetting".
    /// </summary>
    private DataTable CreateWebTableRecalAttnSett()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtRecalAttenSett"] != null)
        {
            dt = (DataTable)ViewState["dtRecalAttenSett"];
        }
        // The table name differs from the other builders, so any consumer that selects tables by
        // name sees this group under "RecalAttenSett".
        DataTable tbl = new DataTable("RecalAttenSett");
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttenShowNotiOnSchStart";
        dr["SetupValue"] = ((chkRecalAttShNtonSchStart.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRecalAttShNtonSchStart.ClientID, ((chkRecalAttShNtonSchStart.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttenShowNotiOnSchEnd";
        dr["SetupValue"] = ((chkRecalAttShNtonSchEnd.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRecalAttShNtonSchEnd.ClientID, ((chkRecalAttShNtonSchEnd.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttCosiderSwipeReqData";
        dr["SetupValue"] = ((chkRecalAttCosiderSwipeRequestData.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRecalAttCosiderSwipeRequestData.ClientID, ((chkRecalAttCosiderSwipeRequestData.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttenDelAttenMusterData";
        dr["SetupValue"] = ((chkDelAttenMustData.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDelAttenMustData.ClientID, ((chkDelAttenMustData.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttenDoNotDelLockedData";
        dr["SetupValue"] = ((chkDoNotDelLockedData.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDoNotDelLockedData.ClientID, ((chkDoNotDelLockedData.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "DeleteAutoShiftAssgn";
        dr["SetupValue"] = ((chkAutoShiftAssign.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkAutoShiftAssign.ClientID, ((chkAutoShiftAssign.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "DoNotDeleteWeekOffShift";
        dr["SetupValue"] = ((chkDonotDeleteWeekOffShift.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkDonotDeleteWeekOffShift.ClientID, ((chkDonotDeleteWeekOffShift.Checked == true) ? "checked" : "unchecked"), "U", "2");

        dr = tbl.NewRow();
        dr["SetupType"] = "RecalAttExpressMethod";
        dr["SetupValue"] = ((chkRecalAttExpressMethod.Checked == true) ? "Y" : "N");
        dr["DisplayValue"] = "RecalAttenSetting";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkRecalAttExpressMethod.ClientID, ((chkRecalAttExpressMethod.Checked == true) ? "checked" : "unchecked"), "U", "2");

        // Stored under "dtRecalAttenSett", a key used by no other builder, so each group's log
        // stays separate.
        ViewState["dtRecalAttenSett"] = dt;
        return tbl;        
    }

    /// <summary>
    /// Same single-flag pattern as the swapping builder, storing "1" or "0" under SetupType
    /// "PassWord".
    /// </summary>
    private DataTable CreateWebTablePassWord()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtPassWord"] != null)
        {
            dt = (DataTable)ViewState["dtPassWord"];
        }
        DataTable tbl = new DataTable("WebSetUp");
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "PassWord";
        dr["SetupValue"] = ((chkPasswrd.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "PassWord";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkPasswrd.ClientID, ((chkPasswrd.Checked == true) ? "checked" : "unchecked"), "U", "2");
        ViewState["dtPassWord"] = dt;
        return tbl;
    }

    /// <summary>
    /// Single-flag builder whose table is created without a name, unlike the "WebSetUp" tables.
    /// </summary>
    private DataTable CreateWebTableSingleSwipeLateMark()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtSingleSwipeLateMark"] != null)
        {
            dt = (DataTable)ViewState["dtSingleSwipeLateMark"];
        }
        // The unnamed table has the default empty TableName, which matters only where tables are
        // looked up by name.
        DataTable tbl = new DataTable();
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "SingleSwipeLateMark";
        dr["SetupValue"] = ((chkSingleSwipeLateMark.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "SingleSwipeLateMark";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSingleSwipeLateMark.ClientID, ((chkSingleSwipeLateMark.Checked == true) ? "checked" : "unchecked"), "U", "2");
        ViewState["dtSingleSwipeLateMark"] = dt;
        return tbl;
    }

    /// <summary>
    /// Single-flag builder for CalcEffectiveTotHrs, with the same unnamed table and the same
    /// ViewState round trip as the single-swipe builder.
    /// </summary>
    private DataTable CreateWebTableCalcEffectiveTotHrs()
    {
        DataTable dt = new DataTable();
        if (ViewState["dtCalcEffectiveTotHrs"] != null)
        {
            dt = (DataTable)ViewState["dtCalcEffectiveTotHrs"];
        }
        DataTable tbl = new DataTable();
        DataRow dr = null;
        tbl.Columns.Clear();
        tbl.Columns.Add("SetupType");
        tbl.Columns.Add("SetupValue");
        tbl.Columns.Add("DisplayValue");
        dr = tbl.NewRow();
        dr["SetupType"] = "CalcEffectiveTotHrs";
        dr["SetupValue"] = ((chkCalcEffectiveTotHrs.Checked == true) ? "1" : "0");
        dr["DisplayValue"] = "CalcEffectiveTotHrs";
        tbl.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkCalcEffectiveTotHrs.ClientID, ((chkCalcEffectiveTotHrs.Checked == true) ? "checked" : "unchecked"), "U", "2");
        ViewState["dtCalcEffectiveTotHrs"] = dt;
        return tbl;
    }

    /// <summary>
    /// Writes one user web log record for every log row whose newValue is not null. The table must
    /// therefore have the columns newValue, LogDesc, TopMenuName, ModuleName and ActionId. A table
    /// with no columns, such as a fresh one from the builders, makes Select throw, and the catch
    /// below absorbs that.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // The filter passes on only rows that hold a new value. Rows with a null newValue
                // produce no log entry.
                DataRow[] drNewValue = dt.Select("newValue IS NOT NULL");
                if (drNewValue != null)
                {
                    // One UserWebLog instance is reused for every row. Each property is assigned
                    // again before each save, so no value carries over from the row before.
                    WebConnection.UserWebLog wl = new WebConnection.UserWebLog();

                    for (int i = 0; i < drNewValue.Length; i++)
                    {
                        wl.LogDesc = Convert.ToString(drNewValue[i]["LogDesc"]);
                        wl.TopMenuName = Convert.ToString(drNewValue[i]["TopMenuName"]);
                        wl.ModuleName = Convert.ToString(drNewValue[i]["ModuleName"]);
                        // The employee, time stamp and client IP are read again for each row, so
                        // rows saved in one call may get slightly different LogDate values.
                        wl.Emp_code = General.GetCurrentEmp();
                        wl.UserType = 2;
                        wl.LogDate = General.getDateTimeNow();
                        // ActionId goes through Val before the integer conversion, so an empty or
                        // non-numeric value becomes 0 instead of throwing.
                        wl.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drNewValue[i]["ActionId"])));
                        wl.UserIP = Request.UserHostAddress;
                        // Each row is saved on its own. If a later save throws, the rows already
                        // saved stay saved and the rest are skipped.
                        wl.saveUserWebLog(false);
                    }
                }
            }
        }
        catch(Exception err)
        {
        }
    }

    /// <summary>
    /// Switches the MultiView to match dpSetType. "AttnSet" shows view 0 and "RecalAttenSet" shows
    /// view 2. "MemorandumSet" shows View4 after filling it, and any other value fills the report
    /// settings and shows view 1.
    /// </summary>
    protected void dpSetType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpSetType.SelectedValue == "AttnSet")
        {
            MultiView1.ActiveViewIndex = 0;
        }
        else if (dpSetType.SelectedValue == "RecalAttenSet")
        {
            // The label is cleared before NoSchTimeMsg runs, so the text left on it comes only
            // from that call and never from an earlier postback.
            lblMsgNoSchTime.Text = "";
            MultiView1.ActiveViewIndex = 2;
            NoSchTimeMsg();
        }
        else if (dpSetType.SelectedValue == "MemorandumSet")
        {
            // The memorandum controls are filled before the view becomes active, so the switch
            // shows current values. The memorandum branch selects its view by object rather than
            // by index.
            FillMemoRandumSettings();
            MultiView1.SetActiveView(View4);
        }
        else
        {
            // The else branch also catches any value not listed above, so an unexpected selection
            // still ends up on the report settings view.
            FillAttenReportSettings();
            MultiView1.ActiveViewIndex = 1;
        }
    
    }

}
