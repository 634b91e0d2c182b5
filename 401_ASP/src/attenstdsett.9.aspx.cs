/*
 * Lets an administrator view and save attendance standard settings held as one row of Y/N flags
 * and numeric values. On the first request InitControl fills the shift-group dropdown, fetches the
 * settings table into ViewState, and Bind and SettoDB copy that row into the checkboxes, panels
 * and text boxes. Later postbacks keep what the controls and ViewState already hold. Saving runs
 * btnSave_Click to DBInsert, which checks input through ValidateParam (using ValidateFrequency and
 * ValidateFlag), packs the controls into a one-row table with GetEditedDataSet, sends it to the
 * business class, fetches and binds again, and then writes an admin log entry.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Microsoft.VisualBasic;

using SpineBusiness;
using SpineCommon;

using SpineUserSetup;

/// <summary>
/// User Defined Class
/// </summary>
public partial class AttenStdSett: System.Web.UI.Page
{
    /// <summary>
    /// Class for LogManager
    /// </summary>
    private LogManager oLogManager;

    /// <summary>
    /// Class for Attendance Standard Setting Business Class
    /// </summary>
    private AttenStdSettBusinessClass oAttenStdSettBusinessClass;

    /// <summary>
    /// String Formatting
    /// </summary>
    private string strOperation;

    /// <summary>
    /// String Formatting
    /// </summary>
    private string strLogMsg;

    /// <summary>
    /// Variable for UserCodeAdmin Master Page
    /// </summary>
    private UserCodeAdmin oCurUserCodeAdmin;

    /// <summary>
    /// Permission object for the current user, replaced in Page_Load by the session's "UserRight"
    /// entry. Its Level fields are decoded with unUrl and give the page key for the access check
    /// and the identifiers written to the admin log.
    /// </summary>
    private AccessPermission oAttenStdSett = new AccessPermission();

    /// <summary>
    /// Page load Event
    /// </summary>
    /// <param name="sender">Object Type</param>
    /// <param name="e">Event Type</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The readonly attribute stops typing in the browser, but the box is still posted back, so
        // GetEditedDataSet reads its value on save.
        txtAllocateShiftIfInTime.Attributes.Add("readonly", "readonly");

        txtAllocateSrchNxtIntime.Attributes.Add("readonly", "readonly");

        // Runs on every request, postbacks included. Posted values are loaded before Page_Load, so
        // the text box holds 0.00 whenever the save handler reads it.
        txtCaptemp.Text = "0.00";
        txtCaptemp.Attributes.Add("readonly", "readonly");
        chkCaptureTemp.CausesValidation = true;
        txtCaptemp.CausesValidation = true;

        this.oLogManager = LogManager.Instance;

        // Takes whatever the session holds right now. The fallback below only rewrites the session
        // entry, so a missing entry leaves this field null for the rest of this request.
        this.oAttenStdSett = (AccessPermission)this.Session["UserRight"];

        // Looks up the admin user control on the master page by its ID. The access check below is
        // made through it.
        this.oCurUserCodeAdmin = (UserCodeAdmin)this.Page.Master.FindControl("CurUserCodeAdmin");

        if (this.Session["UserRight"] == null || this.Session["UserType"] == null)
        {
            // Restores the saved original rights and clears the saved copy, so this fallback can
            // only take effect once per stored original.
            this.Session["UserRight"] = (AccessPermission)Session["OriginalUserRight"];
            this.Session["OriginalUserRight"] = null;
        }

        // Gates access to the page, using the page key decoded from Level12 together with the
        // user's domain.
        this.oCurUserCodeAdmin.CheckForPage(SpineCommon.CommonLogic.unUrl(this.oAttenStdSett.Level12, this.oAttenStdSett.UserDomain), true);

        // Controls are filled from the database only on the first request. On postbacks they keep
        // their posted and ViewState values, so refilling here would overwrite the administrator's
        // unsaved edits.
        if (!this.Page.IsPostBack)
        {
            this.InitControl();

            this.strLogMsg = "PageLoad..";

            this.oLogManager.AddLog(this.strLogMsg);
        }
    }

    /// <summary>
    /// Sets the Value of Existing DB to Controls
    /// </summary>
    private void SettoDB()
    {
        try
        {
            DataTable dsAllowence = null;

            // Works on a copy, so nothing done while reading can change the table kept in
            // ViewState. Row 0 must exist; Bind calls this method only when the table has at least
            // one row.
            dsAllowence = ((DataTable)this.ViewState[SpineConstants.VSstdtblAttenStdSett]).Copy();

            // Every flag follows the same rule: the column text is trimmed and upper-cased, and
            // only "Y" checks the box. For example "y " becomes "Y" and checks it, while "N", an
            // empty value or DBNull (whose ToString is empty) leaves it unchecked.
            chkConsReqInApp.Checked = dsAllowence.Rows[0]["AppReqCons"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkConsReqInPermis.Checked = dsAllowence.Rows[0]["PermisReqCons"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkConsReqInOD.Checked = dsAllowence.Rows[0]["OdReqCons"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkConsReqRegularization.Checked = dsAllowence.Rows[0]["RegReqCons"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkApproverHierchyReqInApp.Checked = dsAllowence.Rows[0]["AppReqMGRHRLINE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkApproverHierchyReqInPermis.Checked = dsAllowence.Rows[0]["PermisReqMGRHRLINE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkApproverHierchyReqInOD.Checked = dsAllowence.Rows[0]["OdReqMGRHRLINE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkApproverHierchyReqInRegularization.Checked = dsAllowence.Rows[0]["RegReqMGRHRLINE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkPrebackDateAppallowedInApp.Checked = dsAllowence.Rows[0]["APPPREBACKDATE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkPrebackDateAppallowedInPermis.Checked = dsAllowence.Rows[0]["PERMISPREBACKDATE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkPrebackDateAppallowedInOD.Checked = dsAllowence.Rows[0]["ODPREBACKDATE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkPrebackDateAppallowedInReglar.Checked = dsAllowence.Rows[0]["REGPREBACKDATE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkMandOTAppforHolidaywork.Checked = dsAllowence.Rows[0]["HOLOTAPPREQ"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkWoADayCooOff.Checked = dsAllowence.Rows[0]["IFCHKCO"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkEnableNotification.Checked = dsAllowence.Rows[0]["NOTIFYEMPONOD"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            // Notification content and the email and SMS flags are loaded only when notification
            // is enabled. Otherwise those controls keep their current values and only the panel is
            // hidden.
            if (chkEnableNotification.Checked)
            {
                txtContentNotification.Text = dsAllowence.Rows[0]["NOTIFYCONTENT"].ToString().Trim();
                chkEmailtoHRMGR.Checked = dsAllowence.Rows[0]["EMAILFLAG"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
                chkSMStoHRMGR.Checked = dsAllowence.Rows[0]["SMSFLAG"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
                this.pnlnotifyemp.Visible = true;
            }
            else
            {
                this.pnlnotifyemp.Visible = false;
            }

            // Must run after IFCHKCO is loaded, because it can force chkWoADayCooOff on or off and
            // lock it. The advance-comp-off checkbox and the frequency text box are not read from
            // the row here, so their current values decide the outcome.
            this.Enabledisablecoff();


            chkConsReqInConcurr.Checked = dsAllowence.Rows[0]["ConcurReqCons"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkConcurrApproverHierchyReq.Checked = dsAllowence.Rows[0]["ConcurReqMGRHRLINE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkPrebackDateAppallowedInConcurr.Checked = dsAllowence.Rows[0]["CONCURPREBACKDATE"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkAutoConcurr.Checked = dsAllowence.Rows[0]["ALLOWAUTOCONCURR"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkConReqPermisConcur.Checked = dsAllowence.Rows[0]["CONREQPERMISSCONCUR"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkAllowSameCOInADay.Checked = dsAllowence.Rows[0]["ALLOWSAMECO"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            chkBeloWSelectedAppLevel.Checked = dsAllowence.Rows[0]["APPBELOWREQLEVEL"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";

            // The three below-level flags are read only when the parent below-level flag is "Y".
            // Otherwise they are forced off, whatever the stored columns hold.
            if (chkBeloWSelectedAppLevel.Checked == true)
            {
                chkAppBelowLevelOnly.Checked = dsAllowence.Rows[0]["EMPBELOWMGRCO"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
                chkMGRBelowLevelOnly.Checked = dsAllowence.Rows[0]["MGRBELOWMGRCO"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
                chkHRBelowLevelOnly.Checked = dsAllowence.Rows[0]["HRBELOWMGRCO"].ToString().Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
            }
            else
            {
                chkAppBelowLevelOnly.Checked = false;
                chkMGRBelowLevelOnly.Checked = false;
                chkHRBelowLevelOnly.Checked = false;
            }

            // Passes the concurrent pre/back-date checkbox as the controlling box. If it is
            // unchecked, the below-level checkbox and its three children are disabled and cleared,
            // overriding the values just loaded. If it is checked, only the below-level checkbox
            // is enabled, and it is still cleared.
            this.EnableDisableChkBoxAgainstLV(chkPrebackDateAppallowedInConcurr, chkBeloWSelectedAppLevel, chkAppBelowLevelOnly, chkMGRBelowLevelOnly, chkHRBelowLevelOnly);
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing column or an empty table, is logged and not shown to
            // the user. Controls set before the failure keep their new values, and the rest keep
            // their old ones.
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = hisErr.LogError();

            this.oLogManager.AddLog(this.strLogMsg);
        }
    }


    /// <summary>
    /// Checks for Frequency Validation
    /// </summary>
    /// <param name="p_Row">Reference Row Number</param>
    /// <param name="p_strdatatype">Reference Type Name</param>
    /// <param name="p_lblText">Reference Label</param>
    /// <param name="p_dValue">Reference Decimal Value</param>
    /// <returns>Boolean Value</returns>
    private bool ValidateFrequency(int p_Row, string p_strdatatype, Label p_lblText, decimal p_dValue)
    {
        try
        {
            // Only the NumberGr type is checked; any other type falls through and passes.
            switch (p_strdatatype.ToUpper())
            {
                case SpineConstants.NumberGr:
                    // The label's text is the threshold, parsed with the current culture. Text
                    // that is not a number throws, which is caught below, so the method returns
                    // false.
                    decimal p_dTextVal = decimal.Parse(p_lblText.Text, CultureInfo.CurrentCulture);

                    // if 0 or Nill Then ' Not Validation to Done
                    if (p_dTextVal > 1 && (int)p_dValue != 0)
                    {
                        // The threshold applies only when the label is above 1 and the value
                        // truncated to an integer is non-zero. Value 1.5 with label 120 gives 150
                        // > 120, which passes; value 1 with label 120 gives 100, which fails.
                        // Value 0.75 truncates to 0, so it skips the check and passes.
                        // Convert.ToInt16 rounds, and a product above 32767 throws, which makes
                        // the method return false.
                        return Convert.ToInt16((p_dValue * 100), CultureInfo.CurrentCulture) > p_dTextVal;
                    }

                    break;
                default:
                    break;
            }

            return true;
        }
        catch (Exception ex)
        {
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = "Error While Validating OB";

            this.oLogManager.AddErrorLog(this.strLogMsg, hisErr.LogError());
        }

        // Reached only after an exception has been caught and logged.
        return false;
    }

    /// <summary>
    /// Works like ValidateFrequency, but passes on equality. For the "OD" and "HALFDAY" captions,
    /// the value compared is read from txtODamval or txtHalfDayVal instead of p_dValue. If that
    /// text is not a number, TryParse leaves 0, the check is skipped and the result is true.
    /// Example: half-day text "2" with label 150 gives 200 &gt;= 150, which passes.
    /// </summary>
    private bool ValidateFlag(int p_Row, string p_strdatatype, Label p_lblText, decimal p_dValue, string cap)
    {
        decimal dtxtval = 0, dfrmval = 0;

        try
        {
            switch (p_strdatatype.ToUpper())
            {
                case SpineConstants.NumberGr:
                    dfrmval = decimal.Parse(p_lblText.Text, CultureInfo.CurrentCulture);

                    dtxtval = p_dValue;

                    if (cap == "OD")
                    {
                        decimal.TryParse(txtODamval.Text.Trim(), out dtxtval);
                    }

                    if (cap == "HALFDAY")
                    {
                        decimal.TryParse(txtHalfDayVal.Text.Trim(), out dtxtval);
                    }

                    // if 0 or Nill Then ' Not Validation to Done
                    if (dfrmval > 1 && (int)dtxtval != 0)
                    {
                        // Same rule as in ValidateFrequency except for >=. With label 200, a text
                        // value of 2 gives 200 and passes here, where the strict > in
                        // ValidateFrequency would fail it.
                        return Convert.ToInt16((dtxtval * 100), CultureInfo.CurrentCulture) >= dfrmval;
                    }

                    break;
                default:
                    break;
            }

            return true;
        }
        catch (Exception ex)
        {
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = "Error While Validating OB";
            this.oLogManager.AddErrorLog(this.strLogMsg, hisErr.LogError());
        }

        return false;
    }

    /// <summary>
    /// Sets The Existing DB value to their Label
    /// </summary>
    private void Bind()
    {
        try
        {
            // Reads the table stored by InitControl or DBInsert. If it was never stored, Rows
            // throws, and the catch below logs the error.
            DataTable dsAllowence = (DataTable)this.ViewState[SpineConstants.VSstdtblAttenStdSett];

            if (dsAllowence.Rows.Count > 0)
            {
                this.SettoDB();
            }
            else
            {
                // No stored row yet, so the form shows defaults: OD value 0, comp-off frequency 1,
                // comp-off for OD on week off checked, and notification and advance comp-off off.
                // These defaults are also the values GetEditedDataSet would send if saved
                // unchanged.
                this.txtODamval.Text = "0";
                this.txtFreqCoRest.Text = "1";
                this.chkCoForODWOOP.Checked = true;
                this.chkEnableNotification.Checked = false;
                this.chkAllowEmpCoInAdv.Checked = false;

                this.txtNoOfDays.Text = string.Empty;
                this.txtCoRestdays.Text = string.Empty;

                this.txtHalfDayVal.Text = "0";
                this.chkAsignAutoSiftforHH.Checked = false;
            }
        }
        catch (Exception ex)
        {
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = hisErr.LogError();

            this.oLogManager.AddLog(this.strLogMsg);
        }
    }

    /// <summary>
    /// Keeps the "week off as a day comp off" checkbox in step with advance comp-off and its
    /// frequency. Conversion.Val reads the leading number and ignores the rest, so "3abc" is 3 and
    /// "" is 0. Any non-zero result, negatives included, forces the week-off box on and locks it. A
    /// zero frees the box and hides and clears the "should have CO in advance" option.
    /// </summary>
    private void Enabledisablecoff()
    {
        if (chkAllowEmpCoInAdv.Checked == true)
        {
            if (Conversion.Val(txtFreqCoRest.Text) != 0)
            {
                chkWoADayCooOff.Checked = true;
                chkWoADayCooOff.Enabled = false;
                chkShdHaveCOinAdv.Visible = true;
            }
            else if (Conversion.Val(txtFreqCoRest.Text) <= 0)
            {
                chkWoADayCooOff.Enabled = true;
                chkShdHaveCOinAdv.Visible = false;
                chkShdHaveCOinAdv.Checked = false;
            }
        }

        else if (chkAllowEmpCoInAdv.Checked == false)
        {
            // With advance comp-off off, the dependent options are hidden and cleared, and the
            // week-off box is unchecked but left editable.
            chkShdHaveCOinAdv.Visible = false;
            chkShdHaveCOinAdv.Checked = false;
            chkWoADayCooOff.Checked = false;
            chkWoADayCooOff.Enabled = true;
        }
        else
        {
            if (Conversion.Val(txtFreqCoRest.Text) <= 0)
            {
                chkWoADayCooOff.Enabled = true;
                chkShdHaveCOinAdv.Visible = false;
            }
            else if (Conversion.Val(txtFreqCoRest.Text) > 0)
            {
                chkShdHaveCOinAdv.Visible = true;
            }
        }
    }

    private void InitControl()
    {
        DataTable dtAttStdSett;

        AttenStdSettCommonClass oAttenStdSettCommonClass;

        try
        {
            // Registers the ViewState keys as null before the settings table is fetched. Bind
            // reads the settings key later in this same method.
            this.ViewState.Add(SpineConstants.VSstdtblAttenStdSett, null);
            this.ViewState.Add(SpineConstants.VSstdblWeekOff, null);
            this.ViewState.Add(SpineConstants.VSstdtblEmployee, null);

            // The session must hold "UserDom"; if it does not, ToString throws and the catch below
            // logs it, leaving the form unfilled.
            oAttenStdSettCommonClass = new AttenStdSettCommonClass(this.Session["UserDom"].ToString());
            DataTable p_dtToBind = new DataTable();
            p_dtToBind.Columns.Add(new DataColumn("sgName", typeof(string)));
            p_dtToBind.Columns.Add(new DataColumn("sgCode", typeof(string)));

            DataRow dr;
            // A "--Select--" placeholder is always the first entry, and it uses the same text as
            // its value.
            dr = p_dtToBind.NewRow();
            dr["sgName"] = "--Select--";
            dr["sgCode"] = "--Select--";
            p_dtToBind.Rows.Add(dr);

            // "Log Based Shift" with value "0" is offered only when the shift-group logging check
            // returns true.
            if (oAttenStdSettCommonClass.FetchSGLogging() == true)
            {
                dr = p_dtToBind.NewRow();
                dr["sgName"] = "Log Based Shift";
                dr["sgCode"] = "0";
                p_dtToBind.Rows.Add(dr);
            }

            if (oAttenStdSettCommonClass.FetchSG() == true)
            {
                // Adds one entry per shift group row. The display name comes from a separate
                // FetchSHORTNAME call for each code, and the code itself is the item value.
                foreach (DataRow dr1 in oAttenStdSettCommonClass.dtAllLocation.Rows)
                {
                    dr = p_dtToBind.NewRow();
                    dr["sgName"] = oAttenStdSettCommonClass.FetchSHORTNAME(dr1["SGROUP_CODE"].ToString());
                    dr["sgCode"] = dr1["SGROUP_CODE"].ToString();
                    p_dtToBind.Rows.Add(dr);
                }
            }

            // Items are cleared before binding, so repeated calls do not pile up duplicate
            // entries.
            ddlAllowLogBasedShift.Items.Clear();
            ddlAllowLogBasedShift.DataSource = p_dtToBind;
            ddlAllowLogBasedShift.DataTextField = "sgName";
            ddlAllowLogBasedShift.DataValueField = "sgCode";
            ddlAllowLogBasedShift.DataBind();

            // Section for Binding Allowance
            dtAttStdSett = this.oAttenStdSettBusinessClass.FetchStandardSetting();

            // Stored in ViewState so that Bind and SettoDB can read it now, and so it is still
            // there on postbacks. It must be set before Bind runs.
            this.ViewState[SpineConstants.VSstdtblAttenStdSett] = dtAttStdSett;

            this.Bind();
        }
        catch (Exception ex)
        {
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = hisErr.LogError();

            this.oLogManager.AddLog(this.strLogMsg);
        }
    }

    /// <summary>
    /// Vallidates the Control for Server Validation
    /// </summary>
    /// <param name="line1">Message for LogText</param>
    /// <param name="line2">Message for EventLogText</param>
    /// <returns>Boolean Value</returns>
    private bool ValidateParam(ref string line1, ref string line2)
    {
        // Checks run in a fixed order, and the first failure sets both messages and returns false.
        // DBInsert displays only line1. Boxes that must not be empty are reset to their defaults
        // ("0", "0" and "1"), so resubmitting passes that check. Only an exactly empty string
        // triggers this; a lone space gets past and later reads as 0 through Conversion.Val.
        if (this.txtODamval.Text == string.Empty)
        {
            line1 = Resources.Attendance.VAL270;
            line2 = Resources.Attendance.VAL269_1;

            this.txtODamval.Text = "0";

            return false;
        }
        else if (this.txtHalfDayVal.Text == string.Empty)
        {
            line1 = Resources.Attendance.VAL271;
            line2 = Resources.Attendance.VAL271;

            this.txtHalfDayVal.Text = "0";

            return false;
        }
        else if (this.txtFreqCoRest.Text == string.Empty)
        {
            line1 = Resources.Attendance.VAL277;
            line2 = Resources.Attendance.VAL277;

            this.txtFreqCoRest.Text = "1";

            return false;
        }
        else if (this.ValidateFrequency(0, SpineConstants.NumberGr, this.lblOD, Convert.ToDecimal(Conversion.Val(this.txtODamval.Text))) == false)
        {
            line1 = Resources.Attendance.VAL278;
            line2 = Resources.Attendance.VAL278;

            return false;
        }
        else if (this.ValidateFlag(0, SpineConstants.NumberGr, this.lblHalfDay, Convert.ToDecimal(Conversion.Val(60)),"HALFDAY") == false)
        {
            line1 = Resources.Attendance.VAL279;
            line2 = Resources.Attendance.VAL279;

            return false;
        }
        else if (this.ValidateFlag(0, SpineConstants.NumberGr, this.lblODFlag, Convert.ToDecimal(Conversion.Val(60)),"OD") == false)
        {
            line1 = Resources.Attendance.VAL280;
            line2 = Resources.Attendance.VAL280;

            return false;
        }
        else if (this.chkEnableNotification.Checked == true && this.txtContentNotification.Text.Trim() == string.Empty)
        {
            line1 = Resources.Attendance.VAL281;
            line2 = Resources.Attendance.VAL281;

            this.txtContentNotification.Focus();
            return false;
        }
        else if (this.chkCaptureTemp.Checked)
        {
            double _Result;

            if (double.TryParse(this.txtCaptemp.Text, out _Result))
            {
                if ((this.chkTempEmailHR.Checked == false) && (chkTempSmsHR.Checked == false))
                {
                    line1 = "check atleast one of the options";

                    line2 = "check atleast one of the options";

                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                line1 = "Please enter valid temperature";

                line2 = "Please enter valid temperature";

                return false;
            }
        }
        else
        {
            // Temperature capture is off and every earlier check has passed.
            return true;
        }
    }

    /// <summary>
    /// Inserts Edited Data
    /// </summary>
    private void DBInsert()
    {
        try
        {
            string line1 = string.Empty, line2 = string.Empty;

            // Nothing is written unless every check in ValidateParam passes. On failure only the
            // message panel is updated.
            if (this.ValidateParam(ref line1, ref line2) == true)
            {
                DataSet dsUpdateAttStdSetting = this.GetEditedDataSet();

                // The business class receives the single-row table of edited values.
                this.oAttenStdSettBusinessClass.UpdateStandardSetting(dsUpdateAttStdSetting.Tables[0]);

                // Fetches the settings again and binds them, so the form shows what was actually
                // stored rather than what was typed.
                DataTable dtAttStdSett = this.oAttenStdSettBusinessClass.FetchStandardSetting();

                this.ViewState[SpineConstants.VSstdtblAttenStdSett] = dtAttStdSett;

                this.Bind();

                this.strLogMsg = Resources.Attendance.VAL292;
                this.strOperation = SpineAdminCommonFunctions.AddLogOperation;
                // Records the save in the admin user log. The entry holds identifiers decoded from
                // Level3 and Level9, the session user code, the client's remote address, the
                // success message and the current local time as text.
                SpineAdminCommonFunctions.AdminPageUserlog(ref this.strOperation, SpineCommon.CommonLogic.unUrl(this.oAttenStdSett.Level3, this.oAttenStdSett.UserDomain), this.Session["UserCode"].ToString().Trim(), this.Request.ServerVariables["REMOTE_ADDR"], this.strLogMsg, CommonLogic.unUrl(this.oAttenStdSett.Level9, this.oAttenStdSett.UserDomain), DateTime.Now.ToString());
            }
            else
            {
                this.pnlNotification.Visible = true;
                // Only the first validation message is shown, wrapped in bold tags inside the
                // label.
                this.lblValMsg.Text = "<b>" + line1 + "</b>";
            }
        }
        catch (Exception ex)
        {
            SpineError.SpineError hisErr = new SpineError.SpineError(ex);

            this.strLogMsg = hisErr.LogError();

            this.oLogManager.AddLog(this.strLogMsg);
        }
    }

    /// <summary>
    /// To Capture the Edited Values in the DataSet
    /// </summary>
    /// <returns>Returns DataSet</returns>
    private DataSet GetEditedDataSet()
    {
        // Builds a one-row table whose column names are the ones UpdateStandardSetting reads.
        // Columns added by name alone are string columns, so every value is stored as text.
        DataSet retDs = new DataSet();

        retDs.Tables.Clear();

        retDs.Tables.Add();

        // Assign Columns to table
        retDs.Tables[0].Columns.Add("edAppReqCons");
        retDs.Tables[0].Columns.Add("edPermisReqCons");
        retDs.Tables[0].Columns.Add("edOdReqCons");
        retDs.Tables[0].Columns.Add("edRegReqCons");
        retDs.Tables[0].Columns.Add("edAppReqMGRHRLINE");
        retDs.Tables[0].Columns.Add("edPermisReqMGRHRLINE");
        retDs.Tables[0].Columns.Add("edOdReqMGRHRLINE");
        retDs.Tables[0].Columns.Add("edRegReqMGRHRLINE");
        retDs.Tables[0].Columns.Add("edAPPPREBACKDATE");
        retDs.Tables[0].Columns.Add("edPERMISPREBACKDATE");
        retDs.Tables[0].Columns.Add("edODPREBACKDATE");
        retDs.Tables[0].Columns.Add("edREGPREBACKDATE");
        retDs.Tables[0].Columns.Add("edHOLOTAPPREQ");
        retDs.Tables[0].Columns.Add("edIFCHKCO");
        retDs.Tables[0].Columns.Add("edNOTIFYEMPONOD");
        retDs.Tables[0].Columns.Add("edNOTIFYCONTENT");
        retDs.Tables[0].Columns.Add("edODCHKCOWO");
        retDs.Tables[0].Columns.Add("edFREQCO");
        retDs.Tables[0].Columns.Add("edCONSECCORESTRICT");
        retDs.Tables[0].Columns.Add("edallowODHr");
        retDs.Tables[0].Columns.Add("edallowHalfDyHr");
        retDs.Tables[0].Columns.Add("edAUTOCOSHIFT");
        retDs.Tables[0].Columns.Add("edODVALUE");
        retDs.Tables[0].Columns.Add("edHALFDAYVAL");
        retDs.Tables[0].Columns.Add("EDCONCURREQCONS");
        retDs.Tables[0].Columns.Add("EDCONCURREQMGRHRLINE");
        retDs.Tables[0].Columns.Add("EDCONCURPREBACKDATE");
        retDs.Tables[0].Columns.Add("EDALLOWAUTOCONCURR");
        retDs.Tables[0].Columns.Add("EDCONREQPERMISSCONCUR");
        retDs.Tables[0].Columns.Add("EDEMAILFLAG");
        retDs.Tables[0].Columns.Add("EDSMSFLAG");
        retDs.Tables[0].Columns.Add("EDALLOWSAMECO");
        retDs.Tables[0].Columns.Add("EDAPPBELOWREQLEVEL");
        retDs.Tables[0].Columns.Add("EDEMPBELOWMGRCO");
        retDs.Tables[0].Columns.Add("EDMGRBELOWMGRCO");
        retDs.Tables[0].Columns.Add("EDHRBELOWMGRCO");
        retDs.Tables[0].Columns.Add("EDSATASWKOFFEXT");
        retDs.Tables[0].Columns.Add("EDSUNASWKOFFEXT");
        retDs.Tables[0].Columns.Add("edConsReqInTime");
        retDs.Tables[0].Columns.Add("edPrebackDateAppInTime");
        retDs.Tables[0].Columns.Add("edApproverHierchyReqInTime");
        retDs.Tables[0].Columns.Add("edConsReqInOut");
        retDs.Tables[0].Columns.Add("edPrebackDateAppInOut");
        retDs.Tables[0].Columns.Add("edApproverHierchyReqInOut");
        retDs.Tables[0].Columns.Add("lvConsReqInLeave");
        retDs.Tables[0].Columns.Add("lvPrebackDateAppInLeave");
        retDs.Tables[0].Columns.Add("lvApproverHierchyReqInLeave");
        retDs.Tables[0].Columns.Add("edConsReqInPermis");
        retDs.Tables[0].Columns.Add("edPrebackDateAppInPermis");
        retDs.Tables[0].Columns.Add("edApproverHierchyReqInPermis");
        retDs.Tables[0].Columns.Add("edConsReqInPass");
        retDs.Tables[0].Columns.Add("edPrebackDateAppInPass");
        retDs.Tables[0].Columns.Add("edApproverHierchyReqInPass");
        retDs.Tables[0].Columns.Add("edAppsingleApproveReq");


        retDs.Tables[0].Columns.Add("edConsReqInOT");
        retDs.Tables[0].Columns.Add("edPrebackDateAppInOT");
        retDs.Tables[0].Columns.Add("edApproverHierchyReqInOT");

        retDs.Tables[0].Columns.Add("edAllowEmpCoInAdv");
        retDs.Tables[0].Columns.Add("edShdHaveCOinAdv");

        retDs.Tables[0].Columns.Add("edAssignAutoShiftforHH");
        retDs.Tables[0].Columns.Add("edcalEffecHrsforZflag");
        retDs.Tables[0].Columns.Add("edAllocateShiftBasedOnIntime");
        retDs.Tables[0].Columns.Add("edAllocateShiftIfIntime");
        retDs.Tables[0].Columns.Add("edAllocateSrchNxtIntime");
        retDs.Tables[0].Columns.Add("edKeepOgInOutReg");
        retDs.Tables[0].Columns.Add("edchkAltSwipeDate");
        retDs.Tables[0].Columns.Add("edOTRateINT");
        retDs.Tables[0].Columns.Add("edDateRange");

        retDs.Tables[0].Columns.Add("edCalculateDukeSAL");
        retDs.Tables[0].Columns.Add("edResetDukeSAL");

        retDs.Tables[0].Columns.Add("edAttSwipeMisPch");
        retDs.Tables[0].Columns.Add("edAllowLogBasedShift");
        retDs.Tables[0].Columns.Add("edRndtoNearerShift");
        retDs.Tables[0].Columns.Add("edExchngeAnnivIfNoSwipe");
        retDs.Tables[0].Columns.Add("edExcludeApprovedHolidaysFromLV");
        retDs.Tables[0].Columns.Add("edExcludeSkippedHolidaysFromLV");
        retDs.Tables[0].Columns.Add("edExcludeWeeklyOffFromLV");
        retDs.Tables[0].Columns.Add("edExcludeFromMain_LV");
        retDs.Tables[0].Columns.Add("edLVHolCalc");
        retDs.Tables[0].Columns.Add("edHolidayWorkPaymentPolicy");

        retDs.Tables[0].Columns.Add("edCaptemp");
        retDs.Tables[0].Columns.Add("edCaptureTemp");
        retDs.Tables[0].Columns.Add("edTempEmailHR");
        retDs.Tables[0].Columns.Add("edTempSmsHR");
        retDs.Tables[0].Columns.Add("edAllowRegpriorMonth");
        retDs.Tables[0].Columns.Add("edTeamSelectionRecursive");

        DataRow dr = retDs.Tables[0].NewRow();

        // Each checkbox maps to "Y" when checked and "N" otherwise, the reverse of the rule
        // SettoDB uses when reading.
        dr["edAppReqCons"] = (this.chkConsReqInApp.Checked == true) ? "Y" : "N";

        dr["edPermisReqCons"] = (this.chkConsReqInPermis.Checked == true) ? "Y" : "N";

        dr["edOdReqCons"] = (this.chkConsReqInOD.Checked == true) ? "Y" : "N";

        dr["edRegReqCons"] = (this.chkConsReqRegularization.Checked == true) ? "Y" : "N";

        dr["edAppReqMGRHRLINE"] = (this.chkApproverHierchyReqInApp.Checked == true) ? "Y" : "N";

        dr["edPermisReqMGRHRLINE"] = (this.chkApproverHierchyReqInPermis.Checked == true) ? "Y" : "N";

        dr["edOdReqMGRHRLINE"] = (this.chkApproverHierchyReqInOD.Checked == true) ? "Y" : "N";

        dr["edRegReqMGRHRLINE"] = (this.chkApproverHierchyReqInRegularization.Checked == true) ? "Y" : "N";

        dr["edAPPPREBACKDATE"] = (this.chkPrebackDateAppallowedInApp.Checked == true) ? "Y" : "N";

        dr["edPERMISPREBACKDATE"] = (this.chkPrebackDateAppallowedInPermis.Checked == true) ? "Y" : "N";

        dr["edODPREBACKDATE"] = (this.chkPrebackDateAppallowedInOD.Checked == true) ? "Y" : "N";

        dr["edREGPREBACKDATE"] = (this.chkPrebackDateAppallowedInReglar.Checked == true) ? "Y" : "N";

        dr["edHOLOTAPPREQ"] = (this.chkMandOTAppforHolidaywork.Checked == true) ? "Y" : "N";

        dr["edIFCHKCO"] = (this.chkWoADayCooOff.Checked == true) ? "Y" : "N";

        dr["edNOTIFYEMPONOD"] = (this.chkEnableNotification.Checked == true) ? "Y" : "N";

        // Single quotes are doubled, so "it's" is sent as "it''s".
        dr["edNOTIFYCONTENT"] = this.txtContentNotification.Text.Trim().Replace("'", "''");

        dr["edODCHKCOWO"] = (this.chkCoForODWOOP.Checked == true) ? "Y" : "N";

        // Empty text boxes fall back to fixed defaults: frequency "1", consecutive restriction
        // "10", OD hours "5", and half-day "0".
        dr["edFREQCO"] = (string.IsNullOrEmpty(txtFreqCoRest.Text.Trim()) == true) ? "1" : this.txtFreqCoRest.Text.Trim();

        dr["edCONSECCORESTRICT"] = (string.IsNullOrEmpty(this.txtNoOfDays.Text.Trim()) == true) ? "10" : this.txtNoOfDays.Text.Trim();
        dr["edallowODHr"] = (string.IsNullOrEmpty(this.txtCoRestdays.Text.Trim()) == true) ? "5" : this.txtCoRestdays.Text.Trim();
        // The half-day hours column and edHALFDAYVAL below are both filled from txtHalfDayVal, so
        // they always carry the same text.
        dr["edallowHalfDyHr"] = (string.IsNullOrEmpty(this.txtHalfDayVal.Text.Trim()) == true) ? "0" : this.txtHalfDayVal.Text.Trim();

        dr["edAUTOCOSHIFT"] = (this.chkAsignAutoSiftforHH.Checked == true) ? "Y" : "N";

        dr["edODVALUE"] = (string.IsNullOrEmpty(this.txtODamval.Text.Trim()) == true) ? "0" : this.txtODamval.Text.Trim();
        dr["edHALFDAYVAL"] = (string.IsNullOrEmpty(this.txtHalfDayVal.Text.Trim()) == true) ? "0" : this.txtHalfDayVal.Text.Trim();
        dr["EDCONCURREQCONS"] = (this.chkConsReqInConcurr.Checked == true) ? "Y" : "N";

        dr["EDCONCURREQMGRHRLINE"] = (this.chkConcurrApproverHierchyReq.Checked == true) ? "Y" : "N";

        dr["EDCONCURPREBACKDATE"] = (this.chkPrebackDateAppallowedInConcurr.Checked == true) ? "Y" : "N";

        dr["EDALLOWAUTOCONCURR"] = (this.chkAutoConcurr.Checked == true) ? "Y" : "N";

        dr["EDCONREQPERMISSCONCUR"] = (this.chkConReqPermisConcur.Checked == true) ? "Y" : "N";

        dr["EDEMAILFLAG"] = (this.chkEmailtoHRMGR.Checked == true) ? "Y" : "N";

        dr["EDSMSFLAG"] = (this.chkSMStoHRMGR.Checked == true) ? "Y" : "N";

        dr["EDALLOWSAMECO"] = (this.chkAllowSameCOInADay.Checked == true) ? "Y" : "N";

        dr["EDAPPBELOWREQLEVEL"] = (this.chkBeloWSelectedAppLevel.Checked == true) ? "Y" : "N";
        dr["EDEMPBELOWMGRCO"] = (this.chkAppBelowLevelOnly.Checked == true) ? "Y" : "N";

        dr["EDMGRBELOWMGRCO"] = (this.chkMGRBelowLevelOnly.Checked == true) ? "Y" : "N";

        dr["EDHRBELOWMGRCO"] = (this.chkHRBelowLevelOnly.Checked == true) ? "Y" : "N";
        dr["EDSATASWKOFFEXT"] = (this.chkcountSatasWkoffExt.Checked == true) ? "Y" : "N";
        dr["EDSUNASWKOFFEXT"] = (this.chkcountSunasWkoffExt.Checked == true) ? "Y" : "N";

        dr["edConsReqInTime"] = (this.chkConsReqInTime.Checked == true) ? "Y" : "N";

        dr["edPrebackDateAppInTime"] = (this.chkPrebackDateAppallowedInTime.Checked == true) ? "Y" : "N";

        dr["edApproverHierchyReqInTime"] = (this.chkApproverHierchyReqInTime.Checked == true) ? "Y" : "N";

        dr["edConsReqInOut"] = (this.chkConsReqInOut.Checked == true) ? "Y" : "N";

        dr["edPrebackDateAppInOut"] = (this.chkPrebackDateAppallowedInOut.Checked == true) ? "Y" : "N";

        dr["edApproverHierchyReqInOut"] = (this.chkApproverHierchyReqInOut.Checked == true) ? "Y" : "N";

        dr["lvConsReqInLeave"] = (this.chkConsReqInLeave.Checked == true) ? "Y" : "N";

        dr["lvPrebackDateAppInLeave"] = (this.chkPrebackDateAppallowedInLeave.Checked == true) ? "Y" : "N";

        dr["lvApproverHierchyReqInLeave"] = (this.chkApproverHierchyReqInLeave.Checked == true) ? "Y" : "N";

        // These permission columns are filled from the same checkboxes as edPermisReqCons,
        // edPERMISPREBACKDATE and edPermisReqMGRHRLINE above, so each pair always matches.
        dr["edConsReqInPermis"] = (this.chkConsReqInPermis.Checked == true) ? "Y" : "N";

        dr["edPrebackDateAppInPermis"] = (this.chkPrebackDateAppallowedInPermis.Checked == true) ? "Y" : "N";

        dr["edApproverHierchyReqInPermis"] = (this.chkApproverHierchyReqInPermis.Checked == true) ? "Y" : "N";

        dr["edConsReqInPass"] = (this.chkConsReqInPass.Checked == true) ? "Y" : "N";

        dr["edPrebackDateAppInPass"] = (this.chkPrebackDateAppallowedInPass.Checked == true) ? "Y" : "N";

        dr["edApproverHierchyReqInPass"] = (this.chkApproverHierchyReqInPass.Checked == true) ? "Y" : "N";
        dr["edAppsingleApproveReq"] = (this.chksingleApproverMultilevel.Checked == true) ? "Y" : "N";

        dr["edConsReqInOT"] = (this.chkConsReqInOT.Checked == true) ? "Y" : "N";

        dr["edPrebackDateAppInOT"] = (this.chkPrebackDateAppallowedInOT.Checked == true) ? "Y" : "N";

        dr["edApproverHierchyReqInOT"] = (this.chkApproverHierchyReqInOT.Checked == true) ? "Y" : "N";

        dr["edAllowEmpCoInAdv"] = (this.chkAllowEmpCoInAdv.Checked == true) ? "Y" : "N";

        dr["edShdHaveCOinAdv"] = (this.chkShdHaveCOinAdv.Checked == true) ? "Y" : "N";

        // This column is filled from chkAsignAutoSiftforIZFlag, while chkAsignAutoSiftforHH feeds
        // edAUTOCOSHIFT above.
        dr["edAssignAutoShiftforHH"] = (this.chkAsignAutoSiftforIZFlag.Checked == true) ? "Y" : "N";

        dr["edcalEffecHrsforZflag"] = (this.chkcalEffecHrsforZflag.Checked == true) ? "Y" : "N";

        dr["edAllocateShiftBasedOnIntime"] = (this.chkAllocateShiftBasedOnInTime.Checked == true) ? "Y" : "N";

        // The read-only time box falls back to "00:00" when empty, and the next two values fall
        // back to "1".
        if (string.IsNullOrEmpty(this.txtAllocateShiftIfInTime.Text) == true)
        {
            dr["edAllocateShiftIfIntime"] = "00:00";
        }
        else
        {
            dr["edAllocateShiftIfIntime"] = this.txtAllocateShiftIfInTime.Text;
        }

        if (string.IsNullOrEmpty(this.txtAllocateSrchNxtIntime.Text) == true)
        {
            dr["edAllocateSrchNxtIntime"] = "1";
        }
        else
        {
            dr["edAllocateSrchNxtIntime"] = this.txtAllocateSrchNxtIntime.Text;
        }


        dr["edKeepOgInOutReg"] = (this.chkKeepOgInOutReg.Checked == true) ? "Y" : "N";
        dr["edchkAltSwipeDate"] = (this.chkAltSwipeDate.Checked == true) ? "Y" : "N";
        dr["edOTRateINT"] = (this.ChkOTRateINT.Checked == true) ? "Y" : "N";

        dr["edCalculateDukeSAL"] = (this.chkCalculateDukeSAL.Checked == true) ? "Y" : "N";

        if (string.IsNullOrEmpty(this.txtResetDukeSAL.Text) == true)
        {
            dr["edResetDukeSAL"] = "1";
        }
        else
        {
            dr["edResetDukeSAL"] = this.txtResetDukeSAL.Text;
        }

        dr["edAttSwipeMisPch"] = (this.chkAttSwipeMisPch.Checked == true) ? "Y" : "N";

        dr["edAllowLogBasedShift"] = (this.chkAllowLogBasedShift.Checked == true) ? "Y" : "N";

        dr["edRndtoNearerShift"] = (this.chkRndtoNearerShift.Checked == true) ? "Y" : "N";

        dr["edExchngeAnnivIfNoSwipe"] = (this.chkExchngeAnnivIfNoSwipe.Checked == true) ? "Y" : "N";

        dr["edExcludeApprovedHolidaysFromLV"] = (this.chkExcludeApprovedHolidaysFromLV.Checked == true) ? "Y" : "N";

        dr["edExcludeSkippedHolidaysFromLV"] = (this.chkExcludeSkippedHolidaysFromLV.Checked == true) ? "Y" : "N";

        dr["edExcludeWeeklyOffFromLV"] = (this.chkExcludeWeeklyOffFromLV.Checked == true) ? "Y" : "N";

        dr["edExcludeFromMain_LV"] = (this.chkExcludeFromMain_LV.Checked == true) ? "Y" : "N";

        dr["edLVHolCalc"] = (this.chkLVHolCalc.Checked == true) ? "Y" : "N";

        dr["edHolidayWorkPaymentPolicy"] = (this.chkHolidayWorkPaymentPolicy.Checked == true) ? "Y" : "N";

        // The temperature text is sent exactly as posted, with no trimming and no default.
        dr["edCaptemp"] = this.txtCaptemp.Text;
        dr["edCaptureTemp"] = this.chkCaptureTemp.Checked == true ? "Y" : "N";
        dr["edTempEmailHR"] = this.chkTempEmailHR.Checked == true ? "Y" : "N";
        dr["edTempSmsHR"] = this.chkTempSmsHR.Checked == true ? "Y" : "N";
        dr["edAllowRegpriorMonth"] = this.chkAllowRegpriorMonth.Checked == true ? "Y" : "N";

        // edTeamSelectionRecursive takes its value from chkBACKDATE.
        if (chkBACKDATE.Checked == true)
        {
            dr["edTeamSelectionRecursive"] = "Y";
        }
        else
        {
            dr["edTeamSelectionRecursive"] = "N";
        }

        dr["edDateRange"] = ChkMyAttenDateRange.Checked == true ? "Y" : "N"; 

        // Exactly one row is added, and DBInsert sends only Tables[0].
        retDs.Tables[0].Rows.Add(dr);

        return retDs;
    }

    /// <summary>
    /// Check box event for Employee Notification
    /// </summary>
    /// <param name="sender">Reference Object</param>
    /// <param name="e">Reference Event</param>
    protected void CheckChanged(object sender, EventArgs e)
    {
        // Panel visibility follows the notification checkbox. A hidden panel is not rendered, but
        // its controls keep their values on the server, and GetEditedDataSet still saves them.
        if (this.chkEnableNotification.Checked == true)
        {
            this.pnlnotifyemp.Visible = true;
        }
        else
        {
            this.pnlnotifyemp.Visible = false;
        }
    }

    /// <summary>
    /// The first checkbox controls the rest. When it is unchecked, the other four are disabled and
    /// cleared. When it is checked, only the second is enabled and it is cleared; the last three
    /// keep their current enabled and checked state.
    /// </summary>
    private void EnableDisableChkBoxAgainstLV(CheckBox p_chkA, CheckBox p_chkB, CheckBox p_chkC, CheckBox p_chkD, CheckBox p_chkE)
    {
        if (p_chkA.Checked == false)
        {
            p_chkB.Enabled = false;

            p_chkC.Enabled = false;

            p_chkD.Enabled = false;

            p_chkE.Enabled = false;

            p_chkB.Checked = false;

            p_chkC.Checked = false;

            p_chkD.Checked = false;

            p_chkE.Checked = false;
        }
        else
        {
            p_chkB.Enabled = true;

            p_chkB.Checked = false;
        }
    }

    /// <summary>
    /// checkbox event for Enble and Disiable control
    /// </summary>
    /// <param name="sender">Reference Object</param>
    /// <param name="e">Reference Event</param>
    protected void chkEnableNotification_CheckedChanged(object sender, EventArgs e)
    {
        // Same visibility rule as CheckChanged, run when the notification checkbox changes.
        if (this.chkEnableNotification.Checked)
        {
            this.pnlnotifyemp.Visible = true;
        }
        else
        {
            this.pnlnotifyemp.Visible = false;
        }
    }

    /// <summary>
    /// Empty handler; temperature input is checked only when ValidateParam runs on save.
    /// </summary>
    protected void chkCaptureTemp_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Save button: validation, saving, fetching again and logging all happen in DBInsert.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        this.DBInsert();
    }
}
