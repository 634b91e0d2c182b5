/*
 * Backs a page that edits short-leave rules in one of two modes picked in drpSettingType: value
 * "0" holds notification flags (mail, SMS, approval mail, revoke mail, mandatory remark, manual
 * punch), and value "1" holds the rules of one attendance group (allowed reasons, past/future date
 * windows, blocked weekdays, a blocked day range, instance and minimum limits). Loading runs
 * through BindData, which calls the business layer and then BindGridData; BindGridData reads
 * Pro_ShortLeave_StdSettings through GetData, taking table 0 for the notification mode and table 1
 * for the group mode. BindGridDataGroupWise reads the same table 1 directly when the hidden group
 * id changes. Saving runs ValidateValue first, then sends every control value with a checksum
 * string to one of two stored procedures. The shared dset field and the hidden fields hdnSrNo and
 * hdnAttenGroup_ID carry state between these steps.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SpineBALShortLeave;

public partial class ShortLeave_ShrtLvStdSettings : System.Web.UI.Page
{
    /// <summary>
    /// Business-layer object used for every database read and write on this page, through
    /// GetDataSet, ExecuteCommand and BindShortLeaveStdSettings.
    /// </summary>
    AttenGroupBAL objAttenGrp = new AttenGroupBAL();

    /// <summary>
    /// Shared by every loading method and replaced on each fetch, so it holds only the result of
    /// the latest query, not data kept across steps.
    /// </summary>
    DataSet dset = new DataSet();

    /// <summary>
    /// Resets the page to its first-load state: hides the mode selector and its label, shows no
    /// view, and blanks the group-wise controls and message labels. It does not touch the
    /// notification checkboxes or the limit text boxes.
    /// </summary>
    void Clear()
    {
        try
        {

            // Hiding drpSettingType here means the page only shows it again if markup or other
            // code makes it visible.
            Label22.Visible = false;
            drpSettingType.Visible = false;

            // An ActiveViewIndex of -1 shows neither View1 nor View2 until
            // drpSettingtype_SelectedIndexChanged picks one.
            MultiView1.ActiveViewIndex = -1;
            lblMsg.Text = "";


            // Clears the three reason flags that ValidateValue requires at least one of, so a
            // group save right after this would fail validation until one is ticked.
            chkAllowLateComing.Checked = false;
            chkAllowEarlyGoing.Checked = false;
            chkAllowBreakBtwnWrkHrs.Checked = false;

            // Clears the date-window flags; the day-count boxes are emptied too, so an untouched
            // box is sent as an empty string on save.
            chkAllowTodayDt.Checked = false;
            chkAllowPastdt.Checked = false;
            lblAllowPastdtdays.Text = "Allow for Past Days";
            txtAllowPastdtDays.Text = "";

            chkAllowFuturedt.Checked = false;
            lblAllowFuturedtDays.Text = "Allow for Future Days";
            txtAllowFuturedtDays.Text = "";

            // Indexes 0 to 6 run from Monday to Sunday, as the ShortLeaveMon to ShortLeaveSun
            // columns elsewhere show; the list must hold at least seven items or this line throws
            // and lands in the catch.
            chkNotAllowedDays.Items[0].Selected = false;
            chkNotAllowedDays.Items[1].Selected = false;
            chkNotAllowedDays.Items[2].Selected = false;
            chkNotAllowedDays.Items[3].Selected = false;
            chkNotAllowedDays.Items[4].Selected = false;
            chkNotAllowedDays.Items[5].Selected = false;
            chkNotAllowedDays.Items[6].Selected = false;

            // The from and to labels get their placeholder captions back, which BindGridData
            // replaces with FromDate and ToDate text from the database.
            chkNotAllowedBtwnDays.Checked = false;
            lblNotAllowedBtwnDaysFrmDay.Text = "From Date";
            lblNotAllowedBtwnDaysToDay.Text = "To Date";

            lblMsgBtm.Text = "";

            // Emptying the group id means BindData would throw on Convert.ToInt32 in group mode
            // unless Page_Load sets it to "0" first, which it does.
            hdnAttenGroup_ID.Value = "";

        }
        catch (Exception ee)
        {
            // Any exception is swallowed and the user sees only a generic message; the exception
            // object is not shown or logged here.
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Runs Pro_ShortLeave_StdSettings with flag "s" and the given id, and returns the DataSet from
    /// the business layer. Callers expect table 0 to hold the notification row and table 1 to hold
    /// the attendance-group row.
    /// </summary>
    private DataSet GetData(string SrNo)
    {
        // A fresh DataSet replaces the shared field before the call, so leftovers from an earlier
        // fetch never mix into this one.
        dset = new DataSet();
        SqlParameter[] _arrPara = new SqlParameter[2];
        _arrPara[0] = new SqlParameter("@Flag", SqlDbType.VarChar, 100);
        _arrPara[0].Value = "s";
        _arrPara[1] = new SqlParameter("@nUM_ID", SqlDbType.Int);
        // The id arrives as a string but the parameter is typed Int, so text that is not a whole
        // number only fails when the command runs, inside GetDataSet.
        _arrPara[1].Value = SrNo;
        // The result overwrites the shared dset field as well as being returned, so callers that
        // assign the return value to dset get the same object back.
        dset = objAttenGrp.GetDataSet("Pro_ShortLeave_StdSettings", _arrPara);

        return dset;
    }

    /// <summary>
    /// Fills the visible mode's controls from the first row of the matching table. Mode "0" reads
    /// table 0 and mode "1" reads table 1. If the DataSet as a whole is null or empty, it resets
    /// that mode's controls to defaults instead.
    /// </summary>
    void BindGridData(string SrNo)
    {
        try
        {
            // Queries again by id even when BindData has just filled dset through
            // BindShortLeaveStdSettings; the DataSet that BindGridData shows always comes from
            // GetData.
            dset = GetData(SrNo);
            if (CommFun.IsNullOrEmptyDs(dset) == false)
            {
                // The branch follows SelectedValue, while the save handlers branch on
                // SelectedIndex; both give "0"/0 and "1"/1 only if the list items keep those
                // values in that order.
                if (drpSettingType.SelectedValue == "0")
                {
                    // A DataSet that has data but an empty table 0 leaves the notification
                    // checkboxes as they were, unlike the outer else, which clears them.
                    if (CommFun.IsNullOrEmptyDt(dset.Tables[0]) == false)
                    {
                        // Each flag is ticked for any stored value other than "0", so 1, 2 and an
                        // empty or NULL value (which gives "") all count as checked.
                        chkEmailToManagerShortLeave.Checked = dset.Tables[0].Rows[0]["Mailmgr"].ToString() == "0" ? false : true;
                        chkEmailToEmpShortLeave.Checked = dset.Tables[0].Rows[0]["MailEmp"].ToString() == "0" ? false : true;
                        chkSMSToManagerShortLeave.Checked = dset.Tables[0].Rows[0]["SMSmgr"].ToString() == "0" ? false : true;
                        chkSMSToEmpShortLeave.Checked = dset.Tables[0].Rows[0]["SMSEmp"].ToString() == "0" ? false : true;
                        chkShortLeaveEmailApprove.Checked = dset.Tables[0].Rows[0]["ApproveEmail"].ToString() == "0" ? false : true;
                        chkRevokeEmailToManagerShortLeave.Checked = dset.Tables[0].Rows[0]["RevokeMailmgr"].ToString() == "0" ? false : true;
                        chkEmailSameStgApprShortLeave.Checked = dset.Tables[0].Rows[0]["EmailSameStgAppr"].ToString() == "0" ? false : true;
                        chkRemarkMandatory.Checked = dset.Tables[0].Rows[0]["RemarkMandatory"].ToString() == "0" ? false : true;
                        // In notification mode the manual-punch checkbox comes from table 0; in
                        // group mode it is read again from table 1 below, so the same control
                        // shows whichever mode loaded last.
                        ChkLate_EarlyComingManualPunch.Checked = dset.Tables[0].Rows[0]["Late_EarlyComingManualPunch"].ToString() == "0" ? false : true;
                    }
                }
                else if (drpSettingType.SelectedValue == "1")
                {
                    // Only the first row of table 1 is used; any further group rows in the result
                    // are ignored.
                    if (CommFun.IsNullOrEmptyDt(dset.Tables[1]) == false)
                    {
                        // lblAttenGroup is a TextBox despite its prefix, per the declarations, so
                        // its Text posts back with the form.
                        lblAttenGroup.Text = dset.Tables[1].Rows[0]["Name"].ToString();
                        // Storing the id from the row keeps hdnAttenGroup_ID tied to the group
                        // just shown, and both save handlers pass that value as the group key.
                        hdnAttenGroup_ID.Value = dset.Tables[1].Rows[0]["Att_GroupDetails_num_ID"].ToString();

                        // The same non-"0" rule sets these checkboxes; for example,
                        // AllowLateComing = 1 ticks the box and 0 clears it.
                        chkAllowLateComing.Checked = dset.Tables[1].Rows[0]["AllowLateComing"].ToString() == "0" ? false : true;
                        chkAllowEarlyGoing.Checked = dset.Tables[1].Rows[0]["AllowEarlyGoing"].ToString() == "0" ? false : true;
                        chkAllowBreakBtwnWrkHrs.Checked = dset.Tables[1].Rows[0]["AllowBreaksinBtwnWorking"].ToString() == "0" ? false : true;
                        chkAllowTodayDt.Checked = dset.Tables[1].Rows[0]["AllowTodayDt"].ToString() == "0" ? false : true;
                        chkAllowPastdt.Checked = dset.Tables[1].Rows[0]["AllowPastdt"].ToString() == "0" ? false : true;
                        lblAllowPastdtdays.Text = dset.Tables[1].Rows[0]["AllowPastdtdays"].ToString() == "0" ? "Allow for Past Days" : "Allow for Past Days";
                        // The day count is copied as raw text, so a NULL column shows as an empty
                        // box.
                        txtAllowPastdtDays.Text = dset.Tables[1].Rows[0]["AllowPastdtDays"].ToString();
                        chkAllowFuturedt.Checked = dset.Tables[1].Rows[0]["AllowFuturedt"].ToString() == "0" ? false : true;
                        lblAllowFuturedtDays.Text = dset.Tables[1].Rows[0]["AllowFuturedtdays"].ToString() == "0" ? "Allow for Future Days" : "Allow for Future Days";
                        txtAllowFuturedtDays.Text = dset.Tables[1].Rows[0]["AllowFuturedtdays"].ToString();

                        // A day is ticked when its stored value is anything but "0"; the save
                        // handlers send a ticked day as 0 and an unticked day as 1.
                        chkNotAllowedDays.Items[0].Selected = dset.Tables[1].Rows[0]["ShortLeaveMon"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[1].Selected = dset.Tables[1].Rows[0]["ShortLeaveTue"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[2].Selected = dset.Tables[1].Rows[0]["ShortLeaveWed"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[3].Selected = dset.Tables[1].Rows[0]["ShortLeaveThu"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[4].Selected = dset.Tables[1].Rows[0]["ShortLeaveFri"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[5].Selected = dset.Tables[1].Rows[0]["ShortLeaveSat"].ToString() == "0" ? false : true;
                        chkNotAllowedDays.Items[6].Selected = dset.Tables[1].Rows[0]["ShortLeaveSun"].ToString() == "0" ? false : true;

                        // FromDate and ToDate fill labels only; the editable range comes from the
                        // AllowFrmDay and AllowToDay drop-downs set further down.
                        chkNotAllowedBtwnDays.Checked = dset.Tables[1].Rows[0]["ShortLeaveNotAllowBtwnDts"].ToString() == "0" ? false : true;
                        lblNotAllowedBtwnDaysFrmDay.Text = dset.Tables[1].Rows[0]["FromDate"].ToString();
                        lblNotAllowedBtwnDaysToDay.Text = dset.Tables[1].Rows[0]["ToDate"].ToString();

                        // Limits are copied as text, and the column names spelled IntanceLimit...
                        // must stay as written to match the result set.
                        txtInstLimitDaily.Text = dset.Tables[1].Rows[0]["IntanceLimitDaily"].ToString();
                        txtInstLimitMonthly.Text = dset.Tables[1].Rows[0]["IntanceLimitMonthly"].ToString();
                        txtInstLimitYearly.Text = dset.Tables[1].Rows[0]["IntanceLimitNumYearly"].ToString();

                        txtMinLimitDaily.Text = dset.Tables[1].Rows[0]["MinimumLimitDaily"].ToString();
                        txtMinLimitMonthly.Text = dset.Tables[1].Rows[0]["MinimumLimitMonthly"].ToString();
                        txtMinLimitYearly.Text = dset.Tables[1].Rows[0]["MinimumLimitYearly"].ToString();

                        // Setting Text on a DropDownList selects the item with that value; a value
                        // that no item has causes an exception, which the catch below turns into
                        // the generic message.
                        drpLimitMnthPattern.Text = dset.Tables[1].Rows[0]["LimitMonthPattern"].ToString();
                        drpLimitYrPattern.Text = dset.Tables[1].Rows[0]["LimitYearPattern"].ToString();
                        // Only the exact text "1" ticks this box here, unlike the other flags,
                        // which accept any non-"0" value.
                        if (dset.Tables[1].Rows[0]["Late_EarlyComingManualPunch"].ToString() == "1")
                            ChkLate_EarlyComingManualPunch.Checked = true;
                        else
                            ChkLate_EarlyComingManualPunch.Checked = false;

                        // A stored day of "0" leaves the drop-down on its current item rather than
                        // selecting item "0", even though BindDropDowns adds a "0" item.
                        if (dset.Tables[1].Rows[0]["AllowFrmDay"].ToString() != "0")
                        {
                            drpNotAllowedBtwnDaysFrmDay.Text = dset.Tables[1].Rows[0]["AllowFrmDay"].ToString();
                        }

                        if (dset.Tables[1].Rows[0]["AllowToDay"].ToString() != "0")
                        {
                            drpNotAllowedBtwnDaysToDay.Text = dset.Tables[1].Rows[0]["AllowToDay"].ToString();
                        }

                    }

                }
            }
            else
            {
                // Reached when the DataSet is null or empty: the visible mode's controls go back
                // to defaults so values from an earlier group are not left on screen.
                if (drpSettingType.SelectedValue == "0")
                {
                    chkEmailToManagerShortLeave.Checked = false;
                    chkEmailToEmpShortLeave.Checked = false;
                    chkSMSToManagerShortLeave.Checked = false;
                    chkSMSToEmpShortLeave.Checked = false;
                    chkShortLeaveEmailApprove.Checked = false;
                    chkRevokeEmailToManagerShortLeave.Checked = false;
                    chkEmailSameStgApprShortLeave.Checked = false;
                    chkRemarkMandatory.Checked = false;
                    ChkLate_EarlyComingManualPunch.Checked = false;
                }
                else if (drpSettingType.SelectedValue == "1")
                {
                    // Keeps the group name held in the hidden hdnAttenGroupName field, so the
                    // group stays identified even though no row came back.
                    lblAttenGroup.Text = hdnAttenGroupName.Value;
                    hdnAttenGroup_ID.Value = hdnAttenGroup_ID.Value;

                    // The flags and day boxes reset to the same defaults Clear uses, and the limit
                    // boxes are emptied as well.
                    chkAllowLateComing.Checked = false;
                    chkAllowEarlyGoing.Checked = false;
                    chkAllowBreakBtwnWrkHrs.Checked = false;
                    chkAllowTodayDt.Checked = false;
                    chkAllowPastdt.Checked = false;
                    lblAllowPastdtdays.Text = "Allow for Past Days";
                    txtAllowPastdtDays.Text = "";
                    chkAllowFuturedt.Checked = false;
                    lblAllowFuturedtDays.Text = "Allow for Future Days";
                    txtAllowFuturedtDays.Text = "";

                    chkNotAllowedDays.Items[0].Selected = false;
                    chkNotAllowedDays.Items[1].Selected = false;
                    chkNotAllowedDays.Items[2].Selected = false;
                    chkNotAllowedDays.Items[3].Selected = false;
                    chkNotAllowedDays.Items[4].Selected = false;
                    chkNotAllowedDays.Items[5].Selected = false;
                    chkNotAllowedDays.Items[6].Selected = false;

                    chkNotAllowedBtwnDays.Checked = false;
                    lblNotAllowedBtwnDaysFrmDay.Text = "From Date";
                    lblNotAllowedBtwnDaysToDay.Text = "To Date";

                    txtInstLimitDaily.Text = "";
                    txtInstLimitMonthly.Text = "";
                    txtInstLimitYearly.Text = "";

                    txtMinLimitDaily.Text = "";
                    txtMinLimitMonthly.Text = "";
                    txtMinLimitYearly.Text = "";

                    // "Month" and "Year" must exist as item values in the pattern lists, or
                    // setting Text throws and the catch shows the generic message.
                    drpLimitMnthPattern.Text = "Month";
                    drpLimitYrPattern.Text = "Year";

                    // Both range drop-downs go back to day 1, the same default
                    // chkNotAllowedBtwnDays_CheckedChanged uses when the range is switched off.
                    drpNotAllowedBtwnDaysFrmDay.Text = "1"; ;
                    drpNotAllowedBtwnDaysToDay.Text = "1"; ;
                }
            }
        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Adds the day numbers to both range drop-downs; it runs only from the first-request branch of
    /// Page_Load, so the items are added once and not again on postbacks.
    /// </summary>
    void BindDropDowns()
    {
        try
        {
            // The loop bound is inclusive, so each list gets 31 items, "0" through "30", with item
            // text equal to value.
            for (int i = 0; i <= 30; i++)
            {
                drpNotAllowedBtwnDaysFrmDay.Items.Add(Convert.ToString(i));
                drpNotAllowedBtwnDaysToDay.Items.Add(Convert.ToString(i));
            }

        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Checks input before saving and reports the reason through Message. Only group mode ("1") is
    /// checked: it needs at least one reason (late coming, early going, break) and then at least
    /// one date rule (today, past, future). Notification mode always passes.
    /// </summary>
    Boolean ValidateValue(out string Message)
    {
        try
        {
            Message = "";
            // Convert.ToInt32 throws if SelectedValue is not numeric; that case goes to the catch,
            // which returns false with an empty message.
            if (Convert.ToInt32(drpSettingType.SelectedValue) == 1)
            {
                // The reason check comes first, so when both groups are empty the user sees only
                // the reason message, for example all six boxes clear gives "Please select atleast
                // one short leave option".
                if ((chkAllowLateComing.Checked == false) && (chkAllowEarlyGoing.Checked == false) && (chkAllowBreakBtwnWrkHrs.Checked == false))
                {
                    Message = "Please select atleast one short leave option";
                    return false;
                }
                else if ((chkAllowTodayDt.Checked == false) && (chkAllowPastdt.Checked == false) && (chkAllowFuturedt.Checked == false))
                {
                    // Reached only when at least one reason is ticked but none of today, past or
                    // future is.
                    Message = "Please select atleast one option for rule to consume / apply short leave";
                    return false;
                }
            }
            // On success Message is set to "True"; callers show Message only when the result is
            // false, so this text is not displayed.
            Message = "True";
            return true;
        }
        catch (Exception ee)
        {
            // Validation failures from an exception show the generic error here, and the caller
            // then calls ShowError again with the empty Message.
            messageMgr.ShowError("Something went wrong");
            Message = "";
            return false;
        }
    }

    /// <summary>
    /// Asks the business layer for the current mode's settings with the given id; if the returned
    /// count is positive it shows that id's record through BindGridData, otherwise it shows record
    /// "0".
    /// </summary>
    void BindData(int nUmID)
    {
        try
        {
            dset = new DataSet();
            // The group id is parsed only in mode "1"; otherwise 0 is sent. An empty or
            // non-numeric hdnAttenGroup_ID throws here and goes to the catch.
            Int32 result = objAttenGrp.BindShortLeaveStdSettings(Convert.ToInt32(drpSettingType.SelectedValue), (drpSettingType.SelectedValue == "1" ? Convert.ToInt32(hdnAttenGroup_ID.Value) : 0), nUmID, out dset);
            // For example, BindData(0) with a result of 3 calls BindGridData("0"), and one with a
            // result of 0 also calls BindGridData("0"), so with id 0 both paths load the same
            // record.
            if (result > 0)
            {
                BindGridData(nUmID.ToString());
            }
            else
            {
                BindGridData("0");
            }
        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Loads and shows the rules for one attendance group by id, reading table 1 of
    /// Pro_ShortLeave_StdSettings without checking drpSettingType. It returns 1 on success and on
    /// failure alike, so the return value cannot tell the caller whether loading worked.
    /// </summary>
    int BindGridDataGroupWise(int AttGrpID)
    {
        try
        {
            dset = new DataSet();
            // The protection check runs before the query, inside the try, so any exception it
            // raises also ends in the generic error message.
            protowithdashbrd_redirect.ProtectedWidget(this);
            SqlParameter[] _arrPara = new SqlParameter[2];
            _arrPara[0] = new SqlParameter("@Flag", SqlDbType.VarChar, 100);
            _arrPara[0].Value = "s";
            _arrPara[1] = new SqlParameter("@nUM_ID", SqlDbType.Int);
            // The group id is sent as nUM_ID, the same parameter GetData fills with a record
            // number, so the procedure treats this value as the key.
            _arrPara[1].Value = AttGrpID;
            dset = objAttenGrp.GetDataSet("Pro_ShortLeave_StdSettings", _arrPara);
            // When the DataSet or table 1 is empty, no control changes, so the page keeps showing
            // whatever group was loaded before.
            if (CommFun.IsNullOrEmptyDs(dset) == false)
            {
                if (CommFun.IsNullOrEmptyDt(dset.Tables[1]) == false)
                {
                    lblAttenGroup.Text = dset.Tables[1].Rows[0]["Name"].ToString();
                    hdnAttenGroup_ID.Value = dset.Tables[1].Rows[0]["Att_GroupDetails_num_ID"].ToString();

                    chkAllowLateComing.Checked = dset.Tables[1].Rows[0]["AllowLateComing"].ToString() == "0" ? false : true;
                    chkAllowEarlyGoing.Checked = dset.Tables[1].Rows[0]["AllowEarlyGoing"].ToString() == "0" ? false : true;
                    chkAllowBreakBtwnWrkHrs.Checked = dset.Tables[1].Rows[0]["AllowBreaksinBtwnWorking"].ToString() == "0" ? false : true;

                    chkAllowTodayDt.Checked = dset.Tables[1].Rows[0]["AllowTodayDt"].ToString() == "0" ? false : true;
                    chkAllowPastdt.Checked = dset.Tables[1].Rows[0]["AllowPastdt"].ToString() == "0" ? false : true;
                    lblAllowPastdtdays.Text = dset.Tables[1].Rows[0]["AllowPastdtdays"].ToString() == "0" ? "Allow for Past Days" : "Allow for Past Days";
                    txtAllowPastdtDays.Text = dset.Tables[1].Rows[0]["AllowPastdtDays"].ToString();
                    chkAllowFuturedt.Checked = dset.Tables[1].Rows[0]["AllowFuturedt"].ToString() == "0" ? false : true;
                    lblAllowFuturedtDays.Text = dset.Tables[1].Rows[0]["AllowFuturedtdays"].ToString() == "0" ? "Allow for Future Days" : "Allow for Future Days";
                    txtAllowFuturedtDays.Text = dset.Tables[1].Rows[0]["AllowFuturedtdays"].ToString();

                    chkNotAllowedDays.Items[0].Selected = dset.Tables[1].Rows[0]["ShortLeaveMon"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[1].Selected = dset.Tables[1].Rows[0]["ShortLeaveTue"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[2].Selected = dset.Tables[1].Rows[0]["ShortLeaveWed"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[3].Selected = dset.Tables[1].Rows[0]["ShortLeaveThu"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[4].Selected = dset.Tables[1].Rows[0]["ShortLeaveFri"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[5].Selected = dset.Tables[1].Rows[0]["ShortLeaveSat"].ToString() == "0" ? false : true;
                    chkNotAllowedDays.Items[6].Selected = dset.Tables[1].Rows[0]["ShortLeaveSun"].ToString() == "0" ? false : true;

                    chkNotAllowedBtwnDays.Checked = dset.Tables[1].Rows[0]["ShortLeaveNotAllowBtwnDts"].ToString() == "0" ? false : true;
                    lblNotAllowedBtwnDaysFrmDay.Text = dset.Tables[1].Rows[0]["FromDate"].ToString();
                    lblNotAllowedBtwnDaysToDay.Text = dset.Tables[1].Rows[0]["ToDate"].ToString();

                    txtInstLimitDaily.Text = dset.Tables[1].Rows[0]["IntanceLimitDaily"].ToString();
                    txtInstLimitMonthly.Text = dset.Tables[1].Rows[0]["IntanceLimitMonthly"].ToString();
                    txtInstLimitYearly.Text = dset.Tables[1].Rows[0]["IntanceLimitNumYearly"].ToString();

                    txtMinLimitDaily.Text = dset.Tables[1].Rows[0]["MinimumLimitDaily"].ToString();
                    txtMinLimitMonthly.Text = dset.Tables[1].Rows[0]["MinimumLimitMonthly"].ToString();
                    txtMinLimitYearly.Text = dset.Tables[1].Rows[0]["MinimumLimitYearly"].ToString();

                    drpLimitMnthPattern.Text = dset.Tables[1].Rows[0]["LimitMonthPattern"].ToString();
                    drpLimitYrPattern.Text = dset.Tables[1].Rows[0]["LimitYearPattern"].ToString();

                    // Unlike BindGridData, this path does not set the manual-punch checkbox's
                    // value; it shows the box only when th_Attendence is exactly "1" and hides it
                    // otherwise.
                    if (dset.Tables[1].Rows[0]["th_Attendence"].ToString() == "1") { ChkLate_EarlyComingManualPunch.Visible = true; } else { ChkLate_EarlyComingManualPunch.Visible = false; }

                    // Sets SelectedValue rather than Text as BindGridData does; both select by
                    // item value, and a value outside "0" to "30" throws.
                    if (dset.Tables[1].Rows[0]["AllowFrmDay"].ToString() != "0")
                    {
                        drpNotAllowedBtwnDaysFrmDay.SelectedValue = dset.Tables[1].Rows[0]["AllowFrmDay"].ToString();
                    }

                    if (dset.Tables[1].Rows[0]["AllowToDay"].ToString() != "0")
                    {
                        drpNotAllowedBtwnDaysToDay.SelectedValue = dset.Tables[1].Rows[0]["AllowToDay"].ToString();
                    }
                }
            }

            // Returned whether or not table 1 had a row.
            return 1;
        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
            // The failure path also returns 1, matching the success path.
            return 1;
        }
    }

    /// <summary>
    /// Does setup only on the first request: resets the controls, fills the day drop-downs and
    /// loads labels, and then reads the settings only if getRLabels is non-empty.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks nothing here runs, so control values come from what was posted and from the
        // event handlers.
        if (!IsPostBack)
        {
            Clear();
            BindDropDowns();
            // GetLabels is called with "ShortTimeOff" before getRLabels is read, so getRLabels
            // reflects this call.
            GetLabels("ShortTimeOff");
            if (getRLabels != null && getRLabels.Count > 0)
            {
                // Both hidden fields are set to "0" before BindData, because BindData parses
                // hdnAttenGroup_ID in group mode and an empty string would throw.
                hdnSrNo.Value = "0";
                hdnAttenGroup_ID.Value = "0";

                // With the mode list hidden by Clear, BindData runs on whatever item
                // drpSettingType has selected on this first request.
                BindData(0);
            }
        }
    }

    /// <summary>
    /// Keeps at least one of past or future allowed: unticking past empties its day box and ticks
    /// future with a count of "0". Ticking past does nothing here.
    /// </summary>
    protected void chkAllowPastdt_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAllowPastdt.Checked == false)
        {
            lblAllowPastdtdays.Text = "Allow for Past Days";
            txtAllowPastdtDays.Text = "";
            // Forcing future on can overwrite a future day count the user had typed, because the
            // box is set to "0" whether it was filled or not.
            chkAllowFuturedt.Checked = true;
            lblAllowFuturedtDays.Text = "Allow for Future Days";
            txtAllowFuturedtDays.Text = "0";

        }
    }

    /// <summary>
    /// Mirror of the past-date handler: unticking future empties its day box and ticks past with a
    /// count of "0".
    /// </summary>
    protected void chkAllowFuturedt_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAllowFuturedt.Checked == false)
        {
            lblAllowFuturedtDays.Text = "Allow for Future Days";
            txtAllowFuturedtDays.Text = "";
            // Because each handler forces the other box on, the two never end up both clear
            // through these events, so ValidateValue's date rule is met as long as one of them
            // stays ticked.
            chkAllowPastdt.Checked = true;
            lblAllowPastdtdays.Text = "Allow for Past Days";
            txtAllowPastdtDays.Text = "0";
        }
    }

    /// <summary>
    /// Moves both range drop-downs when the blocked-range box changes: on, both go to the day taken
    /// from today's date; off, both go back to "1".
    /// </summary>
    protected void chkNotAllowedBtwnDays_CheckedChanged(object sender, EventArgs e)
    {
        if (chkNotAllowedBtwnDays.Checked)
        {
            // Takes the text before the first '/' of CommFun.getTodayDate() and selects the item
            // whose text equals it exactly. If no item matches, IndexOf returns -1 and the
            // selection is cleared.
            drpNotAllowedBtwnDaysFrmDay.SelectedIndex = drpNotAllowedBtwnDaysFrmDay.Items.IndexOf(drpNotAllowedBtwnDaysFrmDay.Items.FindByText(CommFun.getTodayDate().Split('/')[0]));
            drpNotAllowedBtwnDaysToDay.SelectedIndex = drpNotAllowedBtwnDaysToDay.Items.IndexOf(drpNotAllowedBtwnDaysToDay.Items.FindByText(CommFun.getTodayDate().Split('/')[0]));
        }
        else
        {
            // "1" always exists among the items from BindDropDowns, so this lookup finds a real
            // item.
            drpNotAllowedBtwnDaysFrmDay.SelectedIndex = drpNotAllowedBtwnDaysFrmDay.Items.IndexOf(drpNotAllowedBtwnDaysFrmDay.Items.FindByText("1"));
            drpNotAllowedBtwnDaysToDay.SelectedIndex = drpNotAllowedBtwnDaysToDay.Items.IndexOf(drpNotAllowedBtwnDaysToDay.Items.FindByText("1"));
        }
    }

    /// <summary>
    /// Saves the settings of the current mode after validation. Index 0 writes the notification
    /// flags, index 1 writes the group rules, and a positive result count shows success. Only the
    /// notification branch writes a log entry.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string strMsg = "";
            // A false result skips every database call and shows the message ValidateValue
            // produced.
            if (ValidateValue(out strMsg))
            {
                Int32 result = 0;

                // Branches on SelectedIndex; an index other than 0 or 1 leaves result at 0 and
                // shows "Settings not saved".
                if (Convert.ToInt32(drpSettingType.SelectedIndex) == 0)
                {
                    // Sends flag "I" with hdnSrNo as the record id and 0 as the group id. Each
                    // checkbox becomes 1 or 0, and the checksum is built from only two of those
                    // flags: same-stage approval mail and mandatory remark.
                    result = objAttenGrp.ExecuteCommand("Pro_ShortLeave_StdSettings_Email"
                    , new System.Data.SqlClient.SqlParameter("@flag", "I"),
                     new System.Data.SqlClient.SqlParameter("@nUM_ID", hdnSrNo.Value),
                      new System.Data.SqlClient.SqlParameter("@nAB_Att_GroupDetails_num_ID", 0),
                     new System.Data.SqlClient.SqlParameter("@MailMgr", chkEmailToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@MailEmp", chkEmailToEmpShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@SMSMgr", chkSMSToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@SMSEmp", chkSMSToEmpShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@ApproveEmail", chkShortLeaveEmailApprove.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@RevokeMailmgr", chkRevokeEmailToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@EmailSameStgAppr", chkEmailSameStgApprShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@RemarkMandatory", chkRemarkMandatory.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@sCheckSum", CommFun.getChecksumString(chkEmailSameStgApprShortLeave.Checked ? 1 : 0, chkRemarkMandatory.Checked ? 1 : 0)),
                     new System.Data.SqlClient.SqlParameter("@Late_EarlyComingManualPunch", ChkLate_EarlyComingManualPunch.Checked == true ? 1 : 0));

                    // The log entry is written only after a positive result, so a failed save
                    // leaves no log record.
                    if (result > 0)
                    {
                        saveEntryLogger.Save_Log("ShortLeave_StdSettings_Email");
                    }
                }
                else if (Convert.ToInt32(drpSettingType.SelectedIndex) == 1)
                {
                    // A HiddenField's Value is an empty string rather than null when it is blank,
                    // so this guard does not catch the empty case; the empty string is then passed
                    // on as it is.
                    if (hdnAttenGroup_ID.Value == null) hdnAttenGroup_ID.Value = "0";

                    // The hidden group id goes in as both nUM_ID and the group key. Blank limit
                    // boxes become "0", and each weekday is sent inverted (ticked 0, unticked 1).
                    // The checksum takes the flags uninverted, with the days in item order 0, 3,
                    // 1, 4, 2, 5, 6, followed by the range days, limits, patterns and group id.
                    result = objAttenGrp.ExecuteCommand("Pro_ShortLeave_StdSettings"
                  , new System.Data.SqlClient.SqlParameter("@flag", "I"),
                     new System.Data.SqlClient.SqlParameter("@nUM_ID", hdnAttenGroup_ID.Value),
                     new System.Data.SqlClient.SqlParameter("@NAB_Att_GroupDetails_num_ID", hdnAttenGroup_ID.Value),

                     new System.Data.SqlClient.SqlParameter("@AllowLateComing", chkAllowLateComing.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowEarlyGoing", chkAllowEarlyGoing.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowBreaksinBtwnWorking", chkAllowBreakBtwnWrkHrs.Checked == true ? 1 : 0),

                     new System.Data.SqlClient.SqlParameter("@AllowTodayDt", chkAllowTodayDt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowPastdt", chkAllowPastdt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowPastdtdays", txtAllowPastdtDays.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@AllowFuturedt", chkAllowFuturedt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowFuturedtdays", txtAllowFuturedtDays.Text.Trim()),

                     new System.Data.SqlClient.SqlParameter("@ShortLeaveMon", chkNotAllowedDays.Items[0].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveTue", chkNotAllowedDays.Items[1].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveWed", chkNotAllowedDays.Items[2].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveThu", chkNotAllowedDays.Items[3].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveFri", chkNotAllowedDays.Items[4].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveSat", chkNotAllowedDays.Items[5].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveSun", chkNotAllowedDays.Items[6].Selected == true ? 0 : 1),

                     new System.Data.SqlClient.SqlParameter("@ShortLeaveNotAllowBtwnDts", chkNotAllowedBtwnDays.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowFrmDay", drpNotAllowedBtwnDaysFrmDay.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@AllowToDay", drpNotAllowedBtwnDaysToDay.Text.Trim()),

                    new System.Data.SqlClient.SqlParameter("@IntanceLimitDaily", (txtInstLimitDaily.Text.Trim().Length <= 0) ? "0" : txtInstLimitDaily.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@IntanceLimitMonthly", (txtInstLimitMonthly.Text.Trim().Length <= 0) ? "0" : txtInstLimitMonthly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@IntanceLimitNumYearly", (txtInstLimitYearly.Text.Trim().Length <= 0) ? "0" : txtInstLimitYearly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitDaily", (txtMinLimitDaily.Text.Trim().Length <= 0) ? "0" : txtMinLimitDaily.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitMonthly", (txtMinLimitMonthly.Text.Trim().Length <= 0) ? "0" : txtMinLimitMonthly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitYearly", (txtMinLimitYearly.Text.Trim().Length <= 0) ? "0" : txtMinLimitYearly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@LimitMonthPattern", drpLimitMnthPattern.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@LimitYearPattern", drpLimitYrPattern.Text.Trim()),

                    new System.Data.SqlClient.SqlParameter("@sCheckSum", CommFun.getChecksumString(chkAllowLateComing.Checked ? 1 : 0, chkAllowEarlyGoing.Checked ? 1 : 0, chkAllowBreakBtwnWrkHrs.Checked ? 1 : 0,
                        chkAllowTodayDt.Checked ? 1 : 0, chkAllowPastdt.Checked ? 1 : 0, txtAllowPastdtDays.Text.Trim(),
                        chkAllowFuturedt.Checked ? 1 : 0, txtAllowFuturedtDays.Text.Trim(), chkNotAllowedDays.Items[0].Selected ? 1 : 0,
                        chkNotAllowedDays.Items[3].Selected ? 1 : 0, chkNotAllowedDays.Items[1].Selected ? 1 : 0, chkNotAllowedDays.Items[4].Selected ? 1 : 0,
                        chkNotAllowedDays.Items[2].Selected ? 1 : 0, chkNotAllowedDays.Items[5].Selected ? 1 : 0, chkNotAllowedDays.Items[6].Selected ? 1 : 0,
                        chkNotAllowedBtwnDays.Checked ? 1 : 0, drpNotAllowedBtwnDaysFrmDay.Text.Trim(), drpNotAllowedBtwnDaysToDay.Text.Trim(),
                        (txtInstLimitDaily.Text == "") ? "0" : txtInstLimitDaily.Text.Trim(), (txtInstLimitMonthly.Text == "") ? "0" : txtInstLimitMonthly.Text.Trim(),
                        (txtInstLimitYearly.Text == "") ? "0" : txtInstLimitYearly.Text.Trim(), (txtMinLimitDaily.Text == "") ? "0" : txtMinLimitDaily.Text.Trim(),
                        (txtMinLimitMonthly.Text == "") ? "0" : txtMinLimitMonthly.Text.Trim(), (txtMinLimitYearly.Text == "") ? "0" : txtMinLimitYearly.Text.Trim(),
                        drpLimitMnthPattern.Text.Trim(), drpLimitYrPattern.Text.Trim(), hdnAttenGroup_ID.Value)),

                          new System.Data.SqlClient.SqlParameter("@Late_EarlyComingManualPunch", ChkLate_EarlyComingManualPunch.Checked == true ? 1 : 0));

                }

                // Success means the procedure reported a count above zero; zero or less, including
                // from an unhandled mode index, counts as not saved.
                if (result > 0)
                {
                    messageMgr.ShowSuccess("Settings saved sucessfully");

                }
                else
                {
                    messageMgr.ShowError("Settings not saved");
                }
            }
            else
            {
                // Shows the text set by ValidateValue, such as the message asking for at least one
                // reason.
                messageMgr.ShowError(strMsg);
            }

        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Same save as btnSave_Click, with three differences: the protection check runs before the
    /// try, the group checksum gets the manual-punch flag as its last value, and the page reloads
    /// through BindData(0) after any save attempt that passed validation. No log entry is written
    /// here.
    /// </summary>
    protected void btnSaveAttenGroupSettings_Click(object sender, EventArgs e)
    {
        // Outside the try, so an exception from this check is not turned into the generic message.
        protowithdashbrd_redirect.ProtectedWidget(this);
        try
        {
            string strMsg = "";
            if (ValidateValue(out strMsg))
            {
                Int32 result = 0;

                // The notification branch matches btnSave_Click except that the manual-punch
                // parameter comes before the checksum; the checksum values are the same two flags.
                if (Convert.ToInt32(drpSettingType.SelectedIndex) == 0)
                {
                    // nUM_ID is the hdnSrNo value set to "0" in Page_Load, and 0 is the group id,
                    // as in btnSave_Click.
                    result = objAttenGrp.ExecuteCommand("Pro_ShortLeave_StdSettings_Email"
                    , new System.Data.SqlClient.SqlParameter("@flag", "I"),
                     new System.Data.SqlClient.SqlParameter("@nUM_ID", hdnSrNo.Value),
                      new System.Data.SqlClient.SqlParameter("@nAB_Att_GroupDetails_num_ID", 0),
                     new System.Data.SqlClient.SqlParameter("@MailMgr", chkEmailToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@MailEmp", chkEmailToEmpShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@SMSMgr", chkSMSToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@SMSEmp", chkSMSToEmpShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@ApproveEmail", chkShortLeaveEmailApprove.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@RevokeMailmgr", chkRevokeEmailToManagerShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@EmailSameStgAppr", chkEmailSameStgApprShortLeave.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@RemarkMandatory", chkRemarkMandatory.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@Late_EarlyComingManualPunch", ChkLate_EarlyComingManualPunch.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@sCheckSum", CommFun.getChecksumString(chkEmailSameStgApprShortLeave.Checked ? 1 : 0, chkRemarkMandatory.Checked ? 1 : 0)));
                }
                else if (Convert.ToInt32(drpSettingType.SelectedIndex) == 1)
                {
                    // As in btnSave_Click, only a null value becomes "0"; a blank string is passed
                    // unchanged.
                    if (hdnAttenGroup_ID.Value == null) hdnAttenGroup_ID.Value = "0";

                    // Parameters match btnSave_Click's group save, but the checksum adds
                    // ChkLate_EarlyComingManualPunch as a final 1 or 0 after the group id, so the
                    // two buttons pass different value lists for the same settings.
                    result = objAttenGrp.ExecuteCommand("Pro_ShortLeave_StdSettings"
                      , new System.Data.SqlClient.SqlParameter("@flag", "I"),
                     new System.Data.SqlClient.SqlParameter("@nUM_ID", hdnAttenGroup_ID.Value),
                     new System.Data.SqlClient.SqlParameter("@NAB_Att_GroupDetails_num_ID", hdnAttenGroup_ID.Value),

                     new System.Data.SqlClient.SqlParameter("@AllowLateComing", chkAllowLateComing.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowEarlyGoing", chkAllowEarlyGoing.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowBreaksinBtwnWorking", chkAllowBreakBtwnWrkHrs.Checked == true ? 1 : 0),

                     new System.Data.SqlClient.SqlParameter("@AllowTodayDt", chkAllowTodayDt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowPastdt", chkAllowPastdt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowPastdtdays", txtAllowPastdtDays.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@AllowFuturedt", chkAllowFuturedt.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowFuturedtdays", txtAllowFuturedtDays.Text.Trim()),

                     new System.Data.SqlClient.SqlParameter("@ShortLeaveMon", chkNotAllowedDays.Items[0].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveTue", chkNotAllowedDays.Items[1].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveWed", chkNotAllowedDays.Items[2].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveThu", chkNotAllowedDays.Items[3].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveFri", chkNotAllowedDays.Items[4].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveSat", chkNotAllowedDays.Items[5].Selected == true ? 0 : 1),
                     new System.Data.SqlClient.SqlParameter("@ShortLeaveSun", chkNotAllowedDays.Items[6].Selected == true ? 0 : 1),

                     new System.Data.SqlClient.SqlParameter("@ShortLeaveNotAllowBtwnDts", chkNotAllowedBtwnDays.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@AllowFrmDay", drpNotAllowedBtwnDaysFrmDay.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@AllowToDay", drpNotAllowedBtwnDaysToDay.Text.Trim()),

                     new System.Data.SqlClient.SqlParameter("@IntanceLimitDaily", (txtInstLimitDaily.Text.Trim().Length <= 0) ? "0" : txtInstLimitDaily.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@IntanceLimitMonthly", (txtInstLimitMonthly.Text.Trim().Length <= 0) ? "0" : txtInstLimitMonthly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@IntanceLimitNumYearly", (txtInstLimitYearly.Text.Trim().Length <= 0) ? "0" : txtInstLimitYearly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitDaily", (txtMinLimitDaily.Text.Trim().Length <= 0) ? "0" : txtMinLimitDaily.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitMonthly", (txtMinLimitMonthly.Text.Trim().Length <= 0) ? "0" : txtMinLimitMonthly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@MinimumLimitYearly", (txtMinLimitYearly.Text.Trim().Length <= 0) ? "0" : txtMinLimitYearly.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@LimitMonthPattern", drpLimitMnthPattern.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@LimitYearPattern", drpLimitYrPattern.Text.Trim()),
                     new System.Data.SqlClient.SqlParameter("@Late_EarlyComingManualPunch", ChkLate_EarlyComingManualPunch.Checked == true ? 1 : 0),
                     new System.Data.SqlClient.SqlParameter("@sCheckSum", CommFun.getChecksumString(chkAllowLateComing.Checked ? 1 : 0, chkAllowEarlyGoing.Checked ? 1 : 0, chkAllowBreakBtwnWrkHrs.Checked ? 1 : 0,
                        chkAllowTodayDt.Checked ? 1 : 0, chkAllowPastdt.Checked ? 1 : 0, txtAllowPastdtDays.Text.Trim(),
                        chkAllowFuturedt.Checked ? 1 : 0, txtAllowFuturedtDays.Text.Trim(), chkNotAllowedDays.Items[0].Selected ? 1 : 0,
                        chkNotAllowedDays.Items[3].Selected ? 1 : 0, chkNotAllowedDays.Items[1].Selected ? 1 : 0, chkNotAllowedDays.Items[4].Selected ? 1 : 0,
                        chkNotAllowedDays.Items[2].Selected ? 1 : 0, chkNotAllowedDays.Items[5].Selected ? 1 : 0, chkNotAllowedDays.Items[6].Selected ? 1 : 0,
                        chkNotAllowedBtwnDays.Checked ? 1 : 0, drpNotAllowedBtwnDaysFrmDay.Text.Trim(), drpNotAllowedBtwnDaysToDay.Text.Trim(),
                        (txtInstLimitDaily.Text == "") ? "0" : txtInstLimitDaily.Text.Trim(), (txtInstLimitMonthly.Text == "") ? "0" : txtInstLimitMonthly.Text.Trim(),
                        (txtInstLimitYearly.Text == "") ? "0" : txtInstLimitYearly.Text.Trim(), (txtMinLimitDaily.Text == "") ? "0" : txtMinLimitDaily.Text.Trim(),
                        (txtMinLimitMonthly.Text == "") ? "0" : txtMinLimitMonthly.Text.Trim(), (txtMinLimitYearly.Text == "") ? "0" : txtMinLimitYearly.Text.Trim(),
                        drpLimitMnthPattern.Text.Trim(), drpLimitYrPattern.Text.Trim(), hdnAttenGroup_ID.Value, ChkLate_EarlyComingManualPunch.Checked ? 1 : 0)));

                }

                // The result message is shown before the reload, so it refers to this save and not
                // to what BindData then loads.
                if (result > 0)
                {
                    messageMgr.ShowSuccess("Settings saved sucessfully");

                }
                else
                {
                    messageMgr.ShowError("Settings not saved");
                }

                // Reloads with record 0 whether or not the save succeeded; in group mode BindData
                // parses hdnAttenGroup_ID, so an empty value there throws and the catch shows the
                // generic message.
                BindData(0);
            }
            else
            {
                messageMgr.ShowError(strMsg);
            }

        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Switches the visible view when the mode list changes: index 0 shows View1 and loads
    /// notification settings at once, and any other index shows View2 without loading.
    /// </summary>
    protected void drpSettingtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs before the try, so an exception from it is not caught by this handler.
        protowithdashbrd_redirect.ProtectedWidget(this);
        try
        {
            // Compares the index as text; for example, index 1 gives "1", which goes to the else
            // branch.
            if (drpSettingType.SelectedIndex.ToString() == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                BindData(0);
            }
            else
            {
                // Group data is not loaded here; it loads when hdnAttenGroup_ID changes and
                // hdnAttenGroup_ID_ValueChanged runs.
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ee)
        {
            messageMgr.ShowError("Something went wrong");
        }
    }

    /// <summary>
    /// Loads a group's rules when the hidden group id changes on postback, which is the point where
    /// View2 gets its data.
    /// </summary>
    protected void hdnAttenGroup_ID_ValueChanged(object sender, EventArgs e)
    {
        protowithdashbrd_redirect.ProtectedWidget(this);
        // An empty value skips loading, so clearing the field leaves the group controls as they
        // were.
        if (hdnAttenGroup_ID.Value != "")
        {
            // Convert.ToInt32 throws for non-numeric text, and this handler has no try block of
            // its own; the call itself catches errors only inside BindGridDataGroupWise.
            BindGridDataGroupWise(Convert.ToInt32(hdnAttenGroup_ID.Value));
        }
    }
}
