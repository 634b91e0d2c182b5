/*
 * Code-behind for a leave settings page. It saves leave-application intimation rules (from days,
 * to days and apply-before days for one leave type and grade) through HRUserSetup.WebSetUp, writes
 * a settings-log entry that describes what changed, and then rebinds the rule list. Other helpers
 * turn groups of checkboxes into comma-separated codes and back: half-day leave types, ignored
 * WO/PH days and restricted months. CheckedChanged handlers keep the enabled, checked and text
 * state of dependent controls in step. Session["Provider"] is passed to every data object, and
 * ViewState["dtIntimationSettings"] must hold the old values before a save so the change log can
 * compare against them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class LeaveStdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Validates the intimation rule form, saves it, logs the change and shows the refreshed
        /// rule list in view 0. Any exception, including a non-numeric entry in one of the day
        /// boxes that Convert.ToSingle or Convert.ToInt32 rejects, is swallowed by the empty catch.
        /// In that case nothing is logged and MultiView1 stays on its current view.
        /// </summary>
        protected void btnSaveInt_Click(object sender, EventArgs e)
        {
            try
            {
                // The leave type is taken as typed, except that an entry which trims to "CO-" is
                // stored as "CO". For example, " CO- " becomes "CO", while "CL " is passed on with
                // its trailing space.
                string leaveType = txtLeaveType.Text;
                if (txtLeaveType.Text.Trim() == "CO-")
                    leaveType = "CO";
                // Equal values pass this check, so From 2 and To 2 is accepted. From 5 and To 3
                // shows the error and returns before any save or log takes place.
                if (Convert.ToSingle(txtToDays.Text) < Convert.ToSingle(txtFromDays.Text))
                {
                    Message.ShowError_UP(this, "From days can not be greater than to days.", "Error");
                    return;
                }
                // A new WebSetUp is built on every save from the provider held in Session. The
                // same instance carries the values to SaveLeaveApplyRule and then rebinds the list
                // at the end.
                objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
                // hdnSrNo identifies the rule being edited. A value of 0 is treated below as a new
                // rule, both for the log wording and for the action code.
                objWebsetup.SrNo = Convert.ToInt32(hdnSrNo.Value);
                objWebsetup.LeaveDaysFrom = Convert.ToSingle(txtFromDays.Text);
                objWebsetup.LeaveDaysTo = Convert.ToSingle(txtToDays.Text);
                objWebsetup.ApplyBeforeDays = Convert.ToInt32(txtDaysBefore.Text);
                objWebsetup.LeaveType = leaveType;
                objWebsetup.Grade = txtGrade.Text;
                // SrNo is passed both as a property and as an argument. Failures are not thrown
                // back here; they are reported through objWebsetup.ex, which is checked next.
                objWebsetup.SaveLeaveApplyRule(objWebsetup.SrNo);
                // On a failed save, the exception is parked in a global for the error page and the
                // user is redirected there. The return keeps the log and rebind steps from
                // running.
                if (objWebsetup.ex != null)
                {
                    SpineCommon.GlobalFunctions.gException = objWebsetup.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }

                #region Save in Settings Log
                // reason collects a readable description of the change. It stays empty when an
                // existing rule is saved with no field changed, and in that case nothing is
                // logged.
                System.Text.StringBuilder reason = new System.Text.StringBuilder();
                string TopMenuName = string.Empty, TopMenuUrl = string.Empty;
                // Fills TopMenuName and TopMenuUrl by reference for the Leave_Settings menu, with
                // the sub-page suffix appended. The empty log table is then created from those two
                // values.
                General.GetMenuTitleForSettingsLog(General.Leave_Settings, ref TopMenuName, ref TopMenuUrl, "-> Leave Application Intimation Settings");
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = SettingsLog.CreateSettingsLogTable(TopMenuName, TopMenuUrl);

                // A new rule logs all three values at once. For example, From 1, To 3 and Before 2
                // give " Added From Days(Leave) as 1, To Days(Leave) as 3 and Leave Apply Before
                // Days as 2".
                if (objWebsetup.SrNo == 0)
                {
                    reason.Append(" Added From Days(Leave) as "); reason.Append(objWebsetup.LeaveDaysFrom);
                    reason.Append(", To Days(Leave) as "); reason.Append(objWebsetup.LeaveDaysTo);
                    reason.Append(" and Leave Apply Before Days as "); reason.Append(objWebsetup.ApplyBeforeDays);
                }
                else
                {
                    // For an existing rule, each field is compared with the old value kept in
                    // ViewState. If that entry is missing, reason stays empty and no log is
                    // written.
                    System.Data.DataTable dtVal = new System.Data.DataTable();
                    if (this.ViewState["dtIntimationSettings"] != null)
                    {
                        dtVal = (DataTable)this.ViewState["dtIntimationSettings"];
                        if (dtVal != null)
                        {
                            for (int i = 0; i < dtVal.Rows.Count; i++)
                            {
                                // Each ViewState row names a control in ctrlID. The name is
                                // lower-cased before matching, so "FromDays" and "fromdays" both
                                // hit the first case. Rows with other ids are ignored.
                                switch (Convert.ToString(dtVal.Rows[i]["ctrlID"]).ToLower())
                                {
                                    case "fromdays":
                                        // The comparison is made between strings, not numbers. An
                                        // old value of "2" equals the float 2 once formatted as
                                        // "2", but an old value of "2.0" would be logged as a
                                        // change from 2.0 to 2.
                                        if (Convert.ToString(dtVal.Rows[i]["oldValue"]) != Convert.ToString(objWebsetup.LeaveDaysFrom))
                                        {
                                            reason.Append(" From Days(Leave) has been changed from "); reason.Append(Convert.ToString(dtVal.Rows[i]["oldValue"]));
                                            reason.Append(" to "); reason.Append(Convert.ToString(objWebsetup.LeaveDaysFrom));
                                        }
                                        break;
                                    case "todays":
                                        if (Convert.ToString(dtVal.Rows[i]["oldValue"]) != Convert.ToString(objWebsetup.LeaveDaysTo))
                                        {
                                            // A comma is added only when earlier text exists, so
                                            // the first reported change has no leading separator
                                            // and later ones are joined as ", To Days…".
                                            reason.Append(reason.Length > 0 ? "," : ""); reason.Append(" To Days(Leave) has been changed from "); reason.Append(Convert.ToString(dtVal.Rows[i]["oldValue"]));
                                            reason.Append(" to "); reason.Append(Convert.ToString(objWebsetup.LeaveDaysTo));
                                        }
                                        break;
                                    case "beforedays":
                                        if (Convert.ToString(dtVal.Rows[i]["oldValue"]) != Convert.ToString(objWebsetup.ApplyBeforeDays))
                                        {
                                            reason.Append(reason.Length > 0 ? "," : "");
                                            reason.Append(" Leave Apply Before Days has been changed from "); reason.Append(Convert.ToString(dtVal.Rows[i]["oldValue"]));
                                            reason.Append(" to "); reason.Append(Convert.ToString(objWebsetup.ApplyBeforeDays));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                // The log entry is built only when at least one difference or an addition was
                // recorded.
                if (reason.Length > 0)
                {
                    // The prefix uses the raw txtLeaveType text, so a "CO-" entry reads "For Grade
                    // G1 for CO- : …", even though the rule itself was saved as "CO".
                    reason.Insert(0, "For Grade " + objWebsetup.Grade + " for " + txtLeaveType.Text + " : ");
                    // The last argument is "1" for a rule added with SrNo 0 and "2" for an edited
                    // rule. It is stored in the ActionId column that saveSettingsLog reads.
                    if (objWebsetup.SrNo == 0)
                        SettingsLog.InsertUpdateDt(dt, reason.ToString(), "IntimationSett", "", "C", "1");
                    else
                        SettingsLog.InsertUpdateDt(dt, reason.ToString(), "IntimationSett", "", "C", "2");

                    // Writes every row of the log table that has a newValue to the user web log.
                    saveSettingsLog(dt);
                }
                #endregion

                // Rebinds the grid source using the normalized leave type and the grade text, so
                // the saved rule appears, then returns to the list view.
                objWebsetup.LeaveApplyRuleList(ref SqlDataSource1, leaveType, txtGrade.Text);
                MultiView1.ActiveViewIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disables the chkItem checkbox in the grid rows. The loop bound of Count - 1 leaves the
        /// last row untouched, and a grid with a single row has no checkbox disabled at all.
        /// </summary>
        private void DisableRows()
        {
            if (GridView1.Rows.Count > 0)
            {
                for (int i = 0; i < GridView1.Rows.Count - 1; i++)
                {
                    CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chk.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rebinds SqlDataSource1 for the newly selected leave type, using the grade shown in
        /// lblGrade1. Button1_Click runs the same two steps.
        /// </summary>
        protected void dpLeaveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.LeaveApplyRuleList(ref SqlDataSource1, dpLeaveType.Text, lblGrade1.Text);
        }
        /// <summary>
        /// The theme has to be assigned in PreInit. ASP.NET refuses a change to Page.Theme after
        /// this stage.
        /// </summary>
        private void Page_PreInit(object sender, EventArgs e)
        {
            Page.Theme = General.LoadTheme();
        }

        /// <summary>
        /// Reloads the rule list with the current leave type and grade, exactly as the drop-down
        /// handler does.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.LeaveApplyRuleList(ref SqlDataSource1, dpLeaveType.Text, lblGrade1.Text);
        }

        #region Setting Menu Properties

        /// <summary>
        /// A static page method exposed to client script. It returns null for every contextKey.
        /// </summary>
        [System.Web.Script.Services.ScriptMethod(), System.Web.Services.WebMethod()]
        public static string GetDynamicContent(string contextKey)
        {
            return null;
        }

        #endregion Setting Menu Properties

        protected void pnlLeaveList_Init(object sender, EventArgs e)
        {
        }
        protected void chkPL1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Makes the From and To past-days boxes read-only with a gray background when
        /// hdnLockPastDays is "Y". Any other value, including empty, makes them editable with a
        /// white background. Each leave type has one From box and one To box.
        /// </summary>
        private void LockPastDays()
        {
            bool locked = false;
            string clr = "#FFFFFF";
            if (hdnLockPastDays.Value == "Y")
            {
                locked = true;
                clr = "#ACACAC";
            }
            //From   Past days
            txtFromPLPastDays.ReadOnly = locked; txtFromPLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromCLPastDays.ReadOnly = locked; txtFromCLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromSLPastDays.ReadOnly = locked; txtFromSLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromOLPastDays.ReadOnly = locked; txtFromOLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromCOPastDays.ReadOnly = locked; txtFromCOPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromCOPlusPastDays.ReadOnly = locked; txtFromCOPlusPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromODPastDays.ReadOnly = locked; txtFromODPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromL1PastDays.ReadOnly = locked; txtFromL1PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromL2PastDays.ReadOnly = locked; txtFromL2PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromL3PastDays.ReadOnly = locked; txtFromL3PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromL4PastDays.ReadOnly = locked; txtFromL4PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromL5PastDays.ReadOnly = locked; txtFromL5PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtFromLWPPastDays.ReadOnly = locked; txtFromLWPPastDays.BackColor = System.Drawing.Color.FromName(clr);

            //To   Past days
            txtToPLPastDays.ReadOnly = locked; txtToPLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToCLPastDays.ReadOnly = locked; txtToCLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToSLPastDays.ReadOnly = locked; txtToSLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToOLPastDays.ReadOnly = locked; txtToOLPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToCOPastDays.ReadOnly = locked; txtToCOPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToCOPlusPastDays.ReadOnly = locked; txtToCOPlusPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToODPastDays.ReadOnly = locked; txtToODPastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToL1PastDays.ReadOnly = locked; txtToL1PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToL2PastDays.ReadOnly = locked; txtToL2PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToL3PastDays.ReadOnly = locked; txtToL3PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToL4PastDays.ReadOnly = locked; txtToL4PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToL5PastDays.ReadOnly = locked; txtToL5PastDays.BackColor = System.Drawing.Color.FromName(clr);
            txtToLWPPastDays.ReadOnly = locked; txtToLWPPastDays.BackColor = System.Drawing.Color.FromName(clr);
        }

        /// <summary>
        /// Sends each pending log row to UserWebLog, one save call per row. Any exception stops the
        /// remaining rows and is swallowed, so the settings save itself is not affected.
        /// </summary>
        private void saveSettingsLog(System.Data.DataTable dt)
        {
            try
            {
                if (dt != null)
                {
                    // Only rows whose newValue is set are written. Rows added to the table without
                    // a value are skipped.
                    System.Data.DataRow[] dr = dt.Select("newValue IS NOT NULL");
                    if (dr != null)
                    {
                        // One log object is reused for all rows. Every field is overwritten before
                        // each saveUserWebLog call, so no value carries over from the previous
                        // row.
                        WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();
                        for (int i = 0; i < dr.Length; i++)
                        {
                            objLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                            objLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                            objLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                            objLog.Emp_code = General.GetCurrentEmp();
                            objLog.UserType = 2;
                            objLog.LogDate = General.getDateTimeNow();
                            // VB Val reads the leading number of the string, so "2" gives 2, while
                            // an empty or non-numeric ActionId gives 0 instead of throwing.
                            objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                            // The IP address recorded is the one the request came from, as ASP.NET
                            // reports it.
                            objLog.UserIP = Request.UserHostAddress;
                            objLog.saveUserWebLog(false);
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checking the box opens the confirmation popup. Unchecking it does nothing here, and the
        /// popup's No button undoes the check.
        /// </summary>
        protected void chkProcessDtForPastDays_CheckedChanged(object sender, EventArgs e)
        {

            if (chkProcessDtForPastDays.Checked)
            {
                ModalPopupExtender1.Show();

            }

        }
        /// <summary>
        /// Answering No in the popup clears the past-days processing option that opened it.
        /// </summary>
        protected void btnNo_Click(object sender, EventArgs e)
        {
            chkProcessDtForPastDays.Checked = false;

        }

        /// <summary>
        /// Asks SpineEssData, using the ModuleKey, whether additional leave types are licensed. If
        /// they are not, the L1–L5 leave and half-day options are removed from the page.
        /// </summary>
        private void ShowLeaveTypeForEnch()
        {
            SpineEssData.SpineEssData objEssKeyData = new SpineEssData.SpineEssData();
            Page objPageBase = new Page();

            objEssKeyData.ValidateEssKey(Convert.ToString(objPageBase.Session["ModuleKey"]));



            if (objEssKeyData.AdditionalLeave == false)
            {
                chkL1Leave.Visible = false; chkL2Leave.Visible = false; chkL3Leave.Visible = false; chkL4Leave.Visible = false; chkL5Leave.Visible = false;
                chkHalfDay_L1.Visible = false; chkHalfDay_L2.Visible = false; chkHalfDay_L3.Visible = false; chkHalfDay_L4.Visible = false; chkHalfDay_L5.Visible = false;
                // The boxes are unchecked as well as hidden, because a hidden CheckBox still
                // reports Checked. Without this, GetHalfDayLeave could still emit L1–L5 codes for
                // leave types the user cannot see.
                chkL1Leave.Checked = false; chkL2Leave.Checked = false; chkL3Leave.Checked = false; chkL4Leave.Checked = false; chkL5Leave.Checked = false;
                chkHalfDay_L1.Checked = false; chkHalfDay_L2.Checked = false; chkHalfDay_L3.Checked = false; chkHalfDay_L4.Checked = false; chkHalfDay_L5.Checked = false;
            }
        }

        /// <summary>
        /// Encodes the two checkboxes as "WO,PH", "WO", "PH" or an empty string, always in that
        /// order. SetIgnoreWO_PH reads the same format back.
        /// </summary>
        private string GetIgnoreWO_PH(CheckBox chkIgnoreWO, CheckBox chkIgnorePH)
        {
            string result = string.Empty;

            if (chkIgnoreWO.Checked && chkIgnorePH.Checked)
                result = "WO,PH";
            else if (chkIgnoreWO.Checked)
                result = "WO";
            else if (chkIgnorePH.Checked)
                result = "PH";
            return result;
        }
        /// <summary>
        /// Only ever sets boxes to checked and never clears them, so callers must reset both boxes
        /// first or old checks remain. A null string throws on Trim.
        /// </summary>
        private void SetIgnoreWO_PH(CheckBox chkIgnoreWO, CheckBox chkIgnorePH, string IgnoreWO_PH)
        {
            if (IgnoreWO_PH.Trim() != string.Empty)
            {
                // Splitting does not trim, so "WO, PH" yields " PH", which does not match and
                // leaves the PH box unchecked.
                List<string> lstIgnoreWO_PH = IgnoreWO_PH.Split(',').ToList();
                if (lstIgnoreWO_PH.Count > 0)
                {
                    if (lstIgnoreWO_PH.Contains("WO"))
                        chkIgnoreWO.Checked = true;
                    if (lstIgnoreWO_PH.Contains("PH"))
                        chkIgnorePH.Checked = true;
                }
            }
        }

        //Set and get half day leaves property
        private string GetHalfDayLeave()
        {
            // Builds a comma-separated list of half-day-enabled leave types in a fixed order: PL,
            // CL, SL, OL, CO, LWP, then L1–L5.
            string result = string.Empty;

            if (chkHalfDay_PL.Checked)
                result += "PL,";
            if (chkHalfDay_CL.Checked)
                result += "CL,";
            if (chkHalfDay_SL.Checked)
                result += "SL,";
            if (chkHalfDay_OL.Checked)
                result += "OL,";
            if (chkHalfDay_CO.Checked)
                result += "CO,";
            if (chkHalfDay_LWP.Checked)
                result += "LWP,";
            if (chkHalfDay_L1.Checked)
                result += "L1,";
            if (chkHalfDay_L2.Checked)
                result += "L2,";
            if (chkHalfDay_L3.Checked)
                result += "L3,";
            if (chkHalfDay_L4.Checked)
                result += "L4,";
            if (chkHalfDay_L5.Checked)
                result += "L5,";

            // Drops the trailing comma. For example, PL and SL checked gives "PL,SL", and nothing
            // checked gives an empty string.
            if (result.Length > 0)
                result = result.Remove(result.Length - 1);
            return result;
        }
        /// <summary>
        /// The reverse of GetHalfDayLeave. Codes are matched exactly and case-sensitively, unknown
        /// codes are ignored, and boxes are only ever checked, never cleared.
        /// </summary>
        private void SetHalfDayLeave(string HalfDay)
        {
            if (HalfDay.Trim() != string.Empty)
            {
                List<string> lstHalfDay = HalfDay.Split(',').ToList();
                if (lstHalfDay.Count > 0)
                {
                    if (lstHalfDay.Contains("PL"))
                        chkHalfDay_PL.Checked = true;
                    if (lstHalfDay.Contains("CL"))
                        chkHalfDay_CL.Checked = true;
                    if (lstHalfDay.Contains("SL"))
                        chkHalfDay_SL.Checked = true;
                    if (lstHalfDay.Contains("OL"))
                        chkHalfDay_OL.Checked = true;
                    if (lstHalfDay.Contains("CO"))
                        chkHalfDay_CO.Checked = true;
                    if (lstHalfDay.Contains("LWP"))
                        chkHalfDay_LWP.Checked = true;
                    if (lstHalfDay.Contains("L1"))
                        chkHalfDay_L1.Checked = true;
                    if (lstHalfDay.Contains("L2"))
                        chkHalfDay_L2.Checked = true;
                    if (lstHalfDay.Contains("L3"))
                        chkHalfDay_L3.Checked = true;
                    if (lstHalfDay.Contains("L4"))
                        chkHalfDay_L4.Checked = true;
                    if (lstHalfDay.Contains("L5"))
                        chkHalfDay_L5.Checked = true;
                }
            }
        }
        protected void chkTeamMemberAsFirstApprover_CheckedChanged(object sender, EventArgs e)
        {
            SetTeamMemberAsAppr();
        }
        /// <summary>
        /// Enables or disables every option that depends on team members acting as first approver,
        /// then brings each leave-type textbox into line with its checkbox.
        /// </summary>
        private void SetTeamMemberAsAppr()
        {
            if (chkTeamMemberAsFirstApprover.Checked)
            {
                #region enable all control
                chkSendEmailtoTeamMembOnLeaveReq.Enabled = true;
                chkSendEmailtoEmpOnLeaveRejByTeam.Enabled = true;
                chkSlvPl.Enabled = true;
                chkSlvCl.Enabled = true;
                chkSlvSl.Enabled = true;
                chkSLvLwp.Enabled = true;
                chkSlvOl.Enabled = true;
                chkSlvCo.Enabled = true;
                chkSlvL1.Enabled = true;
                chkSlvL2.Enabled = true;
                chkSlvL3.Enabled = true;
                chkSlvL4.Enabled = true;
                chkSlvL5.Enabled = true;
                chkPastdays.Enabled = true;

                // The per-leave handlers are called directly with null arguments, which is
                // harmless because they never read sender or e. Here each textbox becomes enabled
                // only if its checkbox is already checked.
                chkSlvPl_CheckedChanged(null, null);
                chkSlvCl_CheckedChanged(null, null);
                chkSlvSl_CheckedChanged(null, null);
                chkSLvLwp_CheckedChanged(null, null);
                chkSlvCo_CheckedChanged(null, null);
                chkSlvOl_CheckedChanged(null, null);
                chkSlvL1_CheckedChanged(null, null);
                chkSlvL2_CheckedChanged(null, null);
                chkSlvL3_CheckedChanged(null, null);
                chkSlvL4_CheckedChanged(null, null);
                chkSlvL5_CheckedChanged(null, null);
                #endregion enable all control
            }
            else
            {
                #region disable all control
                // With the feature off, every dependent box is both disabled and unchecked, so no
                // stale selection stays stored.
                chkSendEmailtoTeamMembOnLeaveReq.Enabled = false;
                chkSendEmailtoEmpOnLeaveRejByTeam.Enabled = false;
                chkSendEmailtoTeamMembOnLeaveReq.Checked = false;
                chkSendEmailtoEmpOnLeaveRejByTeam.Checked = false;
                chkSlvPl.Enabled = false;
                chkSlvCl.Enabled = false;
                chkSlvSl.Enabled = false;
                chkSLvLwp.Enabled = false;
                chkSlvOl.Enabled = false;
                chkSlvCo.Enabled = false;
                chkSlvL1.Enabled = false;
                chkSlvL2.Enabled = false;
                chkSlvL3.Enabled = false;
                chkSlvL4.Enabled = false;
                chkSlvL5.Enabled = false;
                chkPastdays.Enabled = false;
                chkSlvPl.Checked = false;
                chkSlvCl.Checked = false;
                chkSlvSl.Checked = false;
                chkSLvLwp.Checked = false;
                chkSlvOl.Checked = false;
                chkSlvCo.Checked = false;
                chkSlvL1.Checked = false;
                chkSlvL2.Checked = false;
                chkSlvL3.Checked = false;
                chkSlvL4.Checked = false;
                chkSlvL5.Checked = false;
                chkPastdays.Checked = false;

                // All checkboxes are now unchecked, so each handler disables its textbox and
                // resets its text to "0".
                chkSlvPl_CheckedChanged(null, null);
                chkSlvCl_CheckedChanged(null, null);
                chkSlvSl_CheckedChanged(null, null);
                chkSLvLwp_CheckedChanged(null, null);
                chkSlvCo_CheckedChanged(null, null);
                chkSlvOl_CheckedChanged(null, null);
                chkSlvL1_CheckedChanged(null, null);
                chkSlvL2_CheckedChanged(null, null);
                chkSlvL3_CheckedChanged(null, null);
                chkSlvL4_CheckedChanged(null, null);
                chkSlvL5_CheckedChanged(null, null);
                #endregion disable all control
            }
        }

        /// <summary>
        /// Clears the list first so repeated calls do not duplicate entries. Values "1" to "12" are
        /// the month numbers that GetSelectedMonths("V") returns and SelectRestrictedLeaveMonths
        /// expects.
        /// </summary>
        private void FillRestrictedMonthsForLeaveList()
        {
            chklistRestrictedMonthsForLeave.Items.Clear();
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Jan", "1"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Feb", "2"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Mar", "3"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Apr", "4"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("May", "5"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Jun", "6"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Jul", "7"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Aug", "8"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Sept", "9"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Oct", "10"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Nov", "11"));
            chklistRestrictedMonthsForLeave.Items.Add(new ListItem("Dec", "12"));
        }
        /// <summary>
        /// Returns the selected months joined by commas: "T" gives their texts and "V" their
        /// values. For example, Jan and Mar selected give "Jan,Mar" or "1,3". Any other type, or no
        /// selection, returns "".
        /// </summary>
        private string GetSelectedMonths(string type)
        {
            string Months = "";
            for (int i = 0; i < chklistRestrictedMonthsForLeave.Items.Count; i++)
            {
                if (chklistRestrictedMonthsForLeave.Items[i].Selected)
                {
                    if (type == "T")
                    {
                        Months = Months + chklistRestrictedMonthsForLeave.Items[i].Text + ",";
                    }
                    else if (type == "V")
                    {
                        Months = Months + chklistRestrictedMonthsForLeave.Items[i].Value + ",";
                    }
                }
            }
            // Removes only the final comma, leaving the separators between months in place.
            if (Months.Contains(","))
                Months = Months.Remove(Months.LastIndexOf(","), 1);

            return Months;
        }
        /// <summary>
        /// Checks the months listed in a value string such as "1,3,12". Empty pieces like the gap
        /// in "1,,3" are skipped, and months not listed keep their current selection.
        /// </summary>
        private void SelectRestrictedLeaveMonths(string Months)
        {
            if (Months.Trim() != string.Empty)
            {
                string[] arrMonth = Months.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arrMonth.Length; i++)
                {
                    // A value with no matching item, for example "13", makes FindByValue return
                    // null and IndexOf return -1. The indexer then throws
                    // ArgumentOutOfRangeException.
                    chklistRestrictedMonthsForLeave.Items[chklistRestrictedMonthsForLeave.Items.IndexOf(chklistRestrictedMonthsForLeave.Items.FindByValue(arrMonth[i]))].Selected = true;
                }
            }
        }
        /// <summary>
        /// The textbox starts disabled and is re-enabled only when the box is checked. Unchecking
        /// resets its text to "0", while checking keeps whatever text it held before. The ten
        /// handlers that follow repeat this for the other leave types.
        /// </summary>
        protected void chkSlvPl_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvPl.Enabled = false;
            if (chkSlvPl.Checked)
            {
                txtSlvPl.Enabled = true;
            }
            else
            {
                txtSlvPl.Text = "0";
            }
        }
        protected void chkSlvCl_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvCl.Enabled = false;
            if (chkSlvCl.Checked)
            {
                txtSlvCl.Enabled = true;
            }
            else
            {
                txtSlvCl.Text = "0";
            }
        }
        protected void chkSlvSl_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvSl.Enabled = false;
            if (chkSlvSl.Checked)
            {
                txtSlvSl.Enabled = true;
            }
            else
            {
                txtSlvSl.Text = "0";
            }
        }
        protected void chkSlvOl_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvOl.Enabled = false;
            if (chkSlvOl.Checked)
            {
                txtSlvOl.Enabled = true;
            }
            else
            {
                txtSlvOl.Text = "0";
            }
        }
        protected void chkSLvLwp_CheckedChanged(object sender, EventArgs e)
        {
            txtSLvLwp.Enabled = false;
            if (chkSLvLwp.Checked)
            {
                txtSLvLwp.Enabled = true;
            }
            else
            {
                txtSLvLwp.Text = "0";
            }
        }
        protected void chkSlvCo_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvCo.Enabled = false;
            if (chkSlvCo.Checked)
            {
                txtSlvCo.Enabled = true;
            }
            else
            {
                txtSlvCo.Text = "0";
            }
        }
        protected void chkSlvL1_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvL1.Enabled = false;
            if (chkSlvL1.Checked)
            {
                txtSlvL1.Enabled = true;
            }
            else
            {
                txtSlvL1.Text = "0";
            }
        }
        protected void chkSlvL2_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvL2.Enabled = false;
            if (chkSlvL2.Checked)
            {
                txtSlvL2.Enabled = true;
            }
            else
            {
                txtSlvL2.Text = "0";
            }
        }
        protected void chkSlvL3_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvL3.Enabled = false;
            if (chkSlvL3.Checked)
            {
                txtSlvL3.Enabled = true;
            }
            else
            {
                txtSlvL3.Text = "0";
            }
        }
        protected void chkSlvL4_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvL4.Enabled = false;
            if (chkSlvL4.Checked)
            {
                txtSlvL4.Enabled = true;
            }
            else
            {
                txtSlvL4.Text = "0";
            }
        }
        protected void chkSlvL5_CheckedChanged(object sender, EventArgs e)
        {
            txtSlvL5.Enabled = false;
            if (chkSlvL5.Checked)
            {
                txtSlvL5.Enabled = true;
            }
            else
            {
                txtSlvL5.Text = "0";
            }
        }

        //Get count of leave reasons
        private void GetLeaveReasonsCount()
        {
            // Loads the leave reasons configured for the leave application module. When none
            // exist, the option to apply without a leave category is turned off. With one or more
            // reasons, the option is left as it was.
            SqlDataSource dt = new SqlDataSource();
            int module = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveApplication);
            objEmpLeave = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));

            objEmpLeave.GetLeaveReasonsList(ref dt, module, "");

            // Select arguments that ask for the total row count. They are passed to the data
            // source's Select call below.
            DataSourceSelectArguments oArgs = new DataSourceSelectArguments();
            oArgs.AddSupportedCapabilities(DataSourceCapabilities.RetrieveTotalRowCount);
            oArgs.RetrieveTotalRowCount = true;

            // The result is cast to DataView, which matches a data source that returns a
            // DataSet-backed view. The row count is taken from the underlying table.
            DataView dv = (DataView)dt.Select(oArgs);
            if (dv.Table.Rows.Count == 0)
            {
                chkAppWithoutLeaveCategory.Enabled = false;
                chkAppWithoutLeaveCategory.Checked = false;
            }
        }

        //Allow not to show leave balance on approving record
        protected void chkDontShowLeaveOnApproving_CheckedChanged(object sender, EventArgs e)
        {
            // The approver balance option is re-enabled first, then switched off and locked if
            // leave balances are hidden on approval. Unchecking the controlling box re-enables the
            // option but does not restore its earlier check.
            chkSendLeaveBalanceToApprover.Enabled = true;
            if (chkDontShowLeaveOnApproving.Checked)
            {
                chkSendLeaveBalanceToApprover.Checked = false;
                chkSendLeaveBalanceToApprover.Enabled = false;
            }
        }

        //Monthly virtual balance variables, max till 60
        private void BindVariable()
        {
            try
            {
                // Builds a two-column table whose entries serve as both text and value for the
                // monthly variable list.
                DataTable dt = new DataTable();
                dt.Columns.Clear();
                dt.Columns.Add("Name");
                dt.Columns.Add("Value");

                // Adds the 60 entries V1 to V60, with the same string used for name and value.
                for (int i = 1; i <= 60; i++)
                {
                    DataRow dr;
                    dr = dt.NewRow();
                    dr["Name"] = "V" + i;
                    dr["Value"] = "V" + i;
                    dt.Rows.Add(dr);
                }
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        drpMonthlyIncrVarforVirtualBal.DataSource = dt;
                        drpMonthlyIncrVarforVirtualBal.DataTextField = "Name";
                        drpMonthlyIncrVarforVirtualBal.DataValueField = "Value";
                        drpMonthlyIncrVarforVirtualBal.DataBind();

                        // A blank item is inserted at index 0 after DataBind, which replaces the
                        // list's items. This means the default choice is no variable.
                        drpMonthlyIncrVarforVirtualBal.Items.Insert(0, new ListItem(string.Empty, string.Empty));
                    }
                }

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Re-evaluates the virtual balance controls whenever the PL checkbox changes.
        /// </summary>
        protected void chkShowVirtualBalforPL_CheckedChanged(object sender, EventArgs e)
        {
            ShowVirtualSettings();
        }
        /// <summary>
        /// The monthly variable list can be used only while the virtual PL balance is shown.
        /// Turning that off clears the selection and locks the list, and turning it on again
        /// unlocks the list but does not pick a value.
        /// </summary>
        private void ShowVirtualSettings()
        {
            if (!chkShowVirtualBalforPL.Checked)
            {
                drpMonthlyIncrVarforVirtualBal.SelectedIndex = -1;
                drpMonthlyIncrVarforVirtualBal.Enabled = false;
            }
            else
            {
                drpMonthlyIncrVarforVirtualBal.Enabled = true;
            }
        }
    }
