/*
 * Loads the leave application instance settings for one grade into the page's controls, then
 * records a snapshot of those values for the settings log. CallFillInstanceSettings runs only when
 * the grade label holds text. It builds a WebSetUp object from the session's Provider entry and
 * calls FillLeaveSetting and fillLeave_Info_Extn for that grade. It then copies limits, counts,
 * day windows, deny lists and flags into text boxes and check boxes. If the loader reports an
 * exception, the method stores it and redirects to the error page instead of filling anything.
 * Otherwise it binds the rule list to SqlDataSource1 and builds a log DataTable with one row per
 * control (label plus grade suffix, the control's ClientID, its current value), which it keeps in
 * ViewState under "dtInstanceSettings"; the hidden field hdnSaveLogInstanceSettings decides
 * whether the first large group of log rows is added.
 */
#region Directives
using System;
using System.Data;
#endregion 

public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region CallFillInstanceSettings
    /// <summary>
    /// Fills every instance-setting control for the grade shown in lGrade and then builds the log
    /// snapshot of those same controls. Control reaches the filling and logging code only when the
    /// grade text is non-empty and the loader reports no exception. The log rows read each
    /// control's Text or Checked value after it has been set. The fill steps must therefore stay
    /// ahead of the logging steps. A log call moved above its fill line would record whatever the
    /// control held from the previous postback instead of the loaded value.
    /// </summary>
    private void CallFillInstanceSettings()
    {
        // An empty grade label skips the whole method. No loader is created, no control changes
        // and ViewState["dtInstanceSettings"] is not written, so a table stored by an earlier call
        // stays in place. The comparison is an exact string test, so a grade of a single space
        // counts as present and is passed to the loader as it stands.
        if (lGrade.Text != "")
        {
            // A new WebSetUp is built on every call from the session's Provider entry, replacing
            // whatever objWebsetup held before. Session["Provider"] must be set. If that entry is
            // missing, calling ToString on the null value throws before any control is touched.
            objWebsetup = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
            // Both loader calls receive the same grade text and run before any property is read.
            // Every copy below reads the state these two calls leave on objWebsetup, and the
            // single error check further down covers both of them. Keep any new load call ahead of
            // that check so its failure is caught the same way.
            objWebsetup.FillLeaveSetting(lGrade.Text, false);
            objWebsetup.fillLeave_Info_Extn(lGrade.Text);
            // RecordExists is compared as a string against exactly "No". Any other value,
            // including "no", an empty string or null, falls to the else branch and marks the
            // hidden field "Yes". That value later switches on the first group of log rows.
            if (objWebsetup.RecordExists == "No")
            {
                // The hidden field carries this flag in the rendered page and is read again
                // further down in this method to choose which log rows are added. It is written
                // before the error check, so it changes even when the load then turns out to have
                // failed.
                hdnSaveLogInstanceSettings.Value = "No";
            }
            else
            {
                hdnSaveLogInstanceSettings.Value = "Yes";

            }
            // This check comes after both loads and after the hidden field is set. A non-null ex
            // means a load reported a failure. In that case no control is filled and no log table
            // is built or stored.
            if (objWebsetup.ex != null)
            {
                // The exception object is stored in SpineCommon.GlobalFunctions.gException before
                // the redirect. The assignment has to come first because the redirect on the next
                // line ends processing of this request.
                SpineCommon.GlobalFunctions.gException = objWebsetup.ex;
                // Response.Redirect with only a URL ends the current response in ASP.NET. No code
                // after it runs in this request, so the else branch with all the control filling
                // is never reached after a failed load.
                Response.Redirect("~/ErrorPage.aspx");
            }
            else
            {
                // The leave-type check box is forced on and disabled whatever the loader returned.
                // The user cannot clear it, and its log row below always records "checked".
                chkWebLeaveTypeApp.Checked = true; 
                chkWebLeaveTypeApp.Enabled = false;
                
                // Per-instance maximum and minimum, monthly and yearly limits for PL, CL, SL and
                // OL are copied with the instance ToString method. Most blocks further down use
                // Convert.ToString instead, which returns an empty string for a null object. When
                // adding a field, pick the form that suits its property's type.
                txtPL_WebMaxLimit.Text = objWebsetup.PL_WebMaxLimit.ToString();
                txtPL_WebMinLimit.Text = objWebsetup.PL_WebMinLimit.ToString();
                txtPL_WebMnthLimit.Text = objWebsetup.PL_WebMnthLimit.ToString();
                txtPL_WebYearLimit.Text = objWebsetup.PL_WebYearLimit.ToString();
                txtCL_WebMaxLimit.Text = objWebsetup.CL_WebMaxLimit.ToString();
                txtCL_WebMinLimit.Text = objWebsetup.CL_WebMinLimit.ToString();
                txtCL_WebMnthLimit.Text = objWebsetup.CL_WebMnthLimit.ToString();
                txtCL_WebYearLimit.Text = objWebsetup.CL_WebYearLimit.ToString();
                txtSL_WebMaxLimit.Text = objWebsetup.SL_WebMaxLimit.ToString();
                txtSL_WebMinLimit.Text = objWebsetup.SL_WebMinLimit.ToString();
                txtSL_WebMnthLimit.Text = objWebsetup.SL_WebMnthLimit.ToString();
                txtSL_WebYearLimit.Text = objWebsetup.SL_WebYearLimit.ToString();
                txtOL_WebMaxLimit.Text = objWebsetup.OL_WebMaxLimit.ToString();
                txtOL_WebMinLimit.Text = objWebsetup.OL_WebMinLimit.ToString();
                txtOL_WebMnthLimit.Text = objWebsetup.OL_WebMnthLimit.ToString();
                txtOL_WebYearLimit.Text = objWebsetup.OL_WebYearLimit.ToString();
                
                chkWebLeaveTypeApp.Checked = true;
                chkWebLeaveTypeApp.Enabled = false;

                // WebPastLeaveApp is treated as a 0/1 flag. Exactly 1 checks the box; 0, 2 or any
                // other number leaves it unchecked. The same equals-1 rule is used for every Web_
                // flag and for ExcludeWOPH and AllowNegativeBal below. Both branches assign, so a
                // box left checked from an earlier postback is cleared when the flag is not 1.
                if (objWebsetup.WebPastLeaveApp == 1)
                {
                    chkWebPastLeaveApp.Checked = true;
                }
                else
                {
                    chkWebPastLeaveApp.Checked = false;
                }
                // Monthly instance counts (m_Inst) for the four base leave types go into their
                // boxes first, and the yearly counts (y_Inst) follow. These eight boxes are the
                // ones later logged as the "Monthly Instance" and "Yearly Instance" rows for PL,
                // CL, SL and OL.
                txtPL_m_inst.Text = Convert.ToString(objWebsetup.PL_m_Inst);
                txtCL_m_inst.Text = Convert.ToString(objWebsetup.CL_m_Inst);
                txtSL_m_inst.Text = Convert.ToString(objWebsetup.SL_m_Inst);
                txtOL_m_inst.Text = Convert.ToString(objWebsetup.OL_m_Inst);
                
                txtPL_y_inst.Text = Convert.ToString(objWebsetup.PL_y_Inst);
                txtCL_y_inst.Text = Convert.ToString(objWebsetup.CL_y_Inst);
                txtSL_y_inst.Text = Convert.ToString(objWebsetup.SL_y_Inst);
                txtOL_y_inst.Text = Convert.ToString(objWebsetup.OL_y_Inst);
                //// ---------- Window Leave
                txtL1_WebMinLimit.Text = Convert.ToString(objWebsetup.L1_WebMinLimit);
                // The L1 to L5 groups repeat the minimum, maximum, monthly, yearly and instance
                // fields of the base types, with one text box per code. Convert.ToString turns
                // each value into text, so a null property shows as an empty box instead of
                // throwing.
                txtL2_WebMinLimit.Text = Convert.ToString(objWebsetup.L2_WebMinLimit);
                txtL3_WebMinLimit.Text = Convert.ToString(objWebsetup.L3_WebMinLimit);
                txtL4_WebMinLimit.Text = Convert.ToString(objWebsetup.L4_WebMinLimit);
                txtL5_WebMinLimit.Text = Convert.ToString(objWebsetup.L5_WebMinLimit);
                
                // Maximum per-instance limits for L1 to L5. Each box later feeds the matching
                // "Every Instance Max." log row, which identifies the control by its ClientID.
                txtL1_WebMaxLimit.Text = Convert.ToString(objWebsetup.L1_WebMaxLimit);
                txtL2_WebMaxLimit.Text = Convert.ToString(objWebsetup.L2_WebMaxLimit);
                txtL3_WebMaxLimit.Text = Convert.ToString(objWebsetup.L3_WebMaxLimit);
                txtL4_WebMaxLimit.Text = Convert.ToString(objWebsetup.L4_WebMaxLimit);
                txtL5_WebMaxLimit.Text = Convert.ToString(objWebsetup.L5_WebMaxLimit);
                
                // Monthly limits for L1 to L5 come next and yearly limits follow, both in L1 to L5
                // order. The log rows use the same order, which makes it easy to compare the fill
                // list and the log list when a code is added.
                txtL1_WebMnthLimit.Text = Convert.ToString(objWebsetup.L1_WebMnthLimit);
                txtL2_WebMnthLimit.Text = Convert.ToString(objWebsetup.L2_WebMnthLimit);
                txtL3_WebMnthLimit.Text = Convert.ToString(objWebsetup.L3_WebMnthLimit);
                txtL4_WebMnthLimit.Text = Convert.ToString(objWebsetup.L4_WebMnthLimit);
                txtL5_WebMnthLimit.Text = Convert.ToString(objWebsetup.L5_WebMnthLimit);

                txtL1_WebYearLimit.Text = Convert.ToString(objWebsetup.L1_WebYearLimit);
                txtL2_WebYearLimit.Text = Convert.ToString(objWebsetup.L2_WebYearLimit);
                txtL3_WebYearLimit.Text = Convert.ToString(objWebsetup.L3_WebYearLimit);
                txtL4_WebYearLimit.Text = Convert.ToString(objWebsetup.L4_WebYearLimit);
                txtL5_WebYearLimit.Text = Convert.ToString(objWebsetup.L5_WebYearLimit);

                // Monthly and then yearly instance counts for L1 to L5. These mirror the PL to OL
                // counts copied earlier and are logged as the L1 to L5 "Monthly Instance" and
                // "Yearly Instance" rows.
                txtL1_m_inst.Text = Convert.ToString(objWebsetup.L1_m_inst);
                txtL2_m_inst.Text = Convert.ToString(objWebsetup.L2_m_inst);
                txtL3_m_inst.Text = Convert.ToString(objWebsetup.L3_m_inst);
                txtL4_m_inst.Text = Convert.ToString(objWebsetup.L4_m_inst);
                txtL5_m_inst.Text = Convert.ToString(objWebsetup.L5_m_inst);

                txtL1_y_inst.Text = Convert.ToString(objWebsetup.L1_y_inst);
                txtL2_y_inst.Text = Convert.ToString(objWebsetup.L2_y_inst);
                txtL3_y_inst.Text = Convert.ToString(objWebsetup.L3_y_inst);
                txtL4_y_inst.Text = Convert.ToString(objWebsetup.L4_y_inst);
                txtL5_y_inst.Text = Convert.ToString(objWebsetup.L5_y_inst);

                // MP_Count values for the four base types. The PL box is spelled txtPl_MP_Count
                // with a lower-case l while the property is PL_MP_Count, so any reference to the
                // control must use that exact spelling. The log rows describe these as monthly
                // instance counts for past application.
                txtPl_MP_Count.Text = Convert.ToString(objWebsetup.PL_MP_Count);
                txtCL_MP_Count.Text = Convert.ToString(objWebsetup.CL_MP_Count);
                txtSL_MP_Count.Text = Convert.ToString(objWebsetup.SL_MP_Count);
                txtOL_MP_Count.Text = Convert.ToString(objWebsetup.OL_MP_Count);
                
                // MP_Count values for L1 to L5, logged under the same "Monthly Instance Count For
                // Past Application" wording as the base types.
                txtL1_MP_Count.Text = Convert.ToString(objWebsetup.L1_MP_Count);
                txtL2_MP_Count.Text = Convert.ToString(objWebsetup.L2_MP_Count);
                txtL3_MP_Count.Text = Convert.ToString(objWebsetup.L3_MP_Count);
                txtL4_MP_Count.Text = Convert.ToString(objWebsetup.L4_MP_Count);
                txtL5_MP_Count.Text = Convert.ToString(objWebsetup.L5_MP_Count);

                // MP_Count values for CO-, LWP and CO+. Their log rows pass the box text through
                // Val before logging, so the logged value is always a number even when the box
                // holds other text.
                txtCOMinus_MP_Count.Text = Convert.ToString(objWebsetup.COMinus_MP_Count);
                txtLWP_MP_Count.Text = Convert.ToString(objWebsetup.LWP_MP_Count);
                txtCOPlus_MP_Count.Text = Convert.ToString(objWebsetup.COPlus_MP_Count);

                // Each Web_ flag sets the check box for one leave type; the log text describes
                // these as the types of leave employees may view. Exactly 1 checks the box and any
                // other number clears it, so a stored value of 2 reads as off.
                if (objWebsetup.Web_PL == 1)
                {
                    chkPL.Checked = true;
                }
                else
                {
                    chkPL.Checked = false;
                }
                if (objWebsetup.Web_CL == 1)
                {
                    chkCL.Checked = true;
                }
                else
                {
                    chkCL.Checked = false;
                }
                if (objWebsetup.Web_SL == 1)
                {
                    chkSL.Checked = true;
                }
                else
                {
                    chkSL.Checked = false;
                }
                if (objWebsetup.Web_OL == 1)
                {
                    chkOL.Checked = true;
                }
                else
                {
                    chkOL.Checked = false;
                }
                if (objWebsetup.Web_CO == 1)
                {
                    chkCO.Checked = true;
                }
                else
                {
                    chkCO.Checked = false;
                }
                if (objWebsetup.Web_LWP == 1)
                {
                    chkLWP.Checked = true;
                }
                else
                {
                    chkLWP.Checked = false;
                }

                // The same equals-1 rule for L1 to L5. Every branch writes the box, so a stale
                // checked state from a previous postback never survives a load where the flag is
                // not 1.
                if (objWebsetup.Web_L1 == 1)
                {
                    chkL1.Checked = true;
                }
                else
                {
                    chkL1.Checked = false;
                }
                if (objWebsetup.Web_L2 == 1)
                {
                    chkL2.Checked = true;
                }
                else
                {
                    chkL2.Checked = false;
                }
                if (objWebsetup.Web_L3 == 1)
                {
                    chkL3.Checked = true;
                }
                else
                {
                    chkL3.Checked = false;
                }
                if (objWebsetup.Web_L4 == 1)
                {
                    chkL4.Checked = true;
                }
                else
                {
                    chkL4.Checked = false;
                }
                if (objWebsetup.Web_L5 == 1)
                {
                    chkL5.Checked = true;
                }
                else
                {
                    chkL5.Checked = false;
                }
                // ExcludeWOPH drives the box whose log text is about not counting weekly offs and
                // paid holidays during leave application. As with the other flags, only the value
                // 1 checks it.
                if (objWebsetup.ExcludeWOPH == 1)
                {
                    chkExcludeWOPH.Checked = true;
                }
                else
                {
                    chkExcludeWOPH.Checked = false;
                }
                // AllowNegativeBal drives the single on/off negative-balance box. The per-type
                // negative balance amounts are copied into the NegBal text boxes further down,
                // regardless of this flag.
                if (objWebsetup.AllowNegativeBal == 1)
                {
                    chkAllowNegBal.Checked = true;
                } 
                else
                {
                    chkAllowNegBal.Checked = false;
                }
                //// ------------ Deny LeaveType
                txtPL_PreDeny.Text = objWebsetup.PL_PreDeny;
                // PreDeny and PostDeny are assigned directly as strings, without conversion, one
                // pair per base type and CO. The log rows describe them as the leave types not
                // allowed before and after that type.
                txtPL_PostDeny.Text = objWebsetup.PL_PostDeny;

                txtCL_PreDeny.Text = objWebsetup.CL_PreDeny;
                txtCL_PostDeny.Text = objWebsetup.CL_PostDeny;

                txtSL_PreDeny.Text = objWebsetup.SL_PreDeny;
                txtSL_PostDeny.Text = objWebsetup.SL_PostDeny;

                txtOL_PreDeny.Text = objWebsetup.OL_PreDeny;
                txtOL_PostDeny.Text = objWebsetup.OL_PostDeny;

                txtCO_PreDeny.Text = objWebsetup.CO_PreDeny;
                txtCO_PostDeny.Text = objWebsetup.CO_PostDeny;

                // For L1 to L5 all five PreDeny values come first and the PostDeny values second,
                // rather than pairing per type as above. The log rows follow the same order.
                txtL1_PreDeny.Text = objWebsetup.L1_PreDeny;
                txtL2_PreDeny.Text = objWebsetup.L2_PreDeny;
                txtL3_PreDeny.Text = objWebsetup.L3_PreDeny;
                txtL4_PreDeny.Text = objWebsetup.L4_PreDeny;
                txtL5_PreDeny.Text = objWebsetup.L5_PreDeny;

                txtL1_PostDeny.Text = objWebsetup.L1_PostDeny;
                txtL2_PostDeny.Text = objWebsetup.L2_PostDeny;
                txtL3_PostDeny.Text = objWebsetup.L3_PostDeny;
                txtL4_PostDeny.Text = objWebsetup.L4_PostDeny;
                txtL5_PostDeny.Text = objWebsetup.L5_PostDeny;
                //// ------- Ignore WO/PH Alert
                chkPL0.Checked = false;
                // All ten merge check boxes are cleared first because the loop below only ever
                // sets boxes to checked. Without this reset, a box checked on an earlier postback
                // would stay checked after its code is removed from MergeLeaves.
                chkCL0.Checked = false;
                chkSL0.Checked = false;
                chkOL0.Checked = false;
                chkCO0.Checked = false;
                chkL10.Checked = false;
                chkL20.Checked = false;
                chkL30.Checked = false;
                chkL40.Checked = false;
                chkL50.Checked = false;

                // MergeLeaves holds comma-separated leave codes. An empty string skips the
                // parsing, leaving every merge box in the unchecked state set just above.
                if (objWebsetup.MergeLeaves.Length > 0)
                {
                    // Splitting on a one-element string array with RemoveEmptyEntries drops blank
                    // pieces. For example, "PL,,CL," gives ["PL", "CL"], which checks chkPL0 and
                    // chkCL0 and leaves the other eight boxes unchecked.
                    string[] sLt = { "," };
                    string[] arrLt = objWebsetup.MergeLeaves.Split(sLt, StringSplitOptions.RemoveEmptyEntries);

                    // Each piece is compared exactly and case-sensitively against the ten codes. A
                    // piece such as " CL" with a leading space, "cl", or a code with no merge box
                    // such as "LWP" matches no branch and is skipped without error. A code that
                    // appears twice only sets the same box twice.
                    for (int iC = 0; iC < arrLt.Length; iC++)
                    {
                        if (arrLt[iC] == "PL")
                        {
                            chkPL0.Checked = true;
                        }
                        else if (arrLt[iC] == "CL")
                        {
                            chkCL0.Checked = true;
                        }
                        else if (arrLt[iC] == "SL")
                        {
                            chkSL0.Checked = true;
                        }
                        else if (arrLt[iC] == "OL")
                        {
                            chkOL0.Checked = true;
                        }
                        else if (arrLt[iC] == "CO")
                        {
                            chkCO0.Checked = true;
                        }
                        else if (arrLt[iC] == "L1")
                        {
                            chkL10.Checked = true;
                        }
                        else if (arrLt[iC] == "L2")
                        {
                            chkL20.Checked = true;
                        }
                        else if (arrLt[iC] == "L3")
                        {
                            chkL30.Checked = true;
                        }
                        else if (arrLt[iC] == "L4")
                        {
                            chkL40.Checked = true;
                        }
                        else if (arrLt[iC] == "L5")
                        {
                            chkL50.Checked = true;
                        }
                    }
                }


                // SetIgnoreWO_PH receives the weekly-off box, the paid-holiday box and the
                // SkipType string for one leave type. The ?? string.Empty guard means it is handed
                // an empty string, never null, when no skip type is stored. The same call is
                // repeated for all ten types here and later for CO- and LWP.
                SetIgnoreWO_PH(chkIgnoreWO_PL, chkIgnorePH_PL, Convert.ToString(objWebsetup.PL_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_CL, chkIgnorePH_CL, Convert.ToString(objWebsetup.CL_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_SL, chkIgnorePH_SL, Convert.ToString(objWebsetup.SL_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_OL, chkIgnorePH_OL, Convert.ToString(objWebsetup.OL_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_CO, chkIgnorePH_CO, Convert.ToString(objWebsetup.CO_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_L1, chkIgnorePH_L1, Convert.ToString(objWebsetup.L1_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_L2, chkIgnorePH_L2, Convert.ToString(objWebsetup.L2_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_L3, chkIgnorePH_L3, Convert.ToString(objWebsetup.L3_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_L4, chkIgnorePH_L4, Convert.ToString(objWebsetup.L4_SkipType ?? string.Empty));
                SetIgnoreWO_PH(chkIgnoreWO_L5, chkIgnorePH_L5, Convert.ToString(objWebsetup.L5_SkipType ?? string.Empty));

                //// --------- Past Leave
                txtFromPLPastDays.Text = Convert.ToString(objWebsetup.FromPLPastDays);
                // From-days of the past-leave window are copied in a fixed order: PL to CO, then
                // L1 to L5, then CO+ and OD. The matching To-days follow in the same order, and
                // the log rows reuse that sequence.
                txtFromCLPastDays.Text = Convert.ToString(objWebsetup.FromCLPastDays);
                txtFromSLPastDays.Text = Convert.ToString(objWebsetup.FromSLPastDays);
                txtFromOLPastDays.Text = Convert.ToString(objWebsetup.FromOLPastDays);
                txtFromCOPastDays.Text = Convert.ToString(objWebsetup.FromCOPastDays);

                txtFromL1PastDays.Text = Convert.ToString(objWebsetup.FromL1PastDays);
                txtFromL2PastDays.Text = Convert.ToString(objWebsetup.FromL2PastDays);
                txtFromL3PastDays.Text = Convert.ToString(objWebsetup.FromL3PastDays);
                txtFromL4PastDays.Text = Convert.ToString(objWebsetup.FromL4PastDays);
                txtFromL5PastDays.Text = Convert.ToString(objWebsetup.FromL5PastDays);

                // CO+ and OD appear only in the day-window, future-days, negative-balance,
                // weightage and continuous-absence groups. Neither has a Web_ view flag, a deny
                // pair or a merge box in this method.
                txtFromCOPlusPastDays.Text = Convert.ToString(objWebsetup.FromCOPlusPastDays);
                txtFromODPastDays.Text = Convert.ToString(objWebsetup.FromODPastDays);

                // To-days for the same twelve types, filled in the same order as the From-days
                // above so each From and To pair is complete before the next step.
                txtToPLPastDays.Text = Convert.ToString(objWebsetup.ToPLPastDays);
                txtToCLPastDays.Text = Convert.ToString(objWebsetup.ToCLPastDays);
                txtToSLPastDays.Text = Convert.ToString(objWebsetup.ToSLPastDays);
                txtToOLPastDays.Text = Convert.ToString(objWebsetup.ToOLPastDays);
                txtToCOPastDays.Text = Convert.ToString(objWebsetup.ToCOPastDays);

                txtToL1PastDays.Text = Convert.ToString(objWebsetup.ToL1PastDays);
                txtToL2PastDays.Text = Convert.ToString(objWebsetup.ToL2PastDays);
                txtToL3PastDays.Text = Convert.ToString(objWebsetup.ToL3PastDays);
                txtToL4PastDays.Text = Convert.ToString(objWebsetup.ToL4PastDays);
                txtToL5PastDays.Text = Convert.ToString(objWebsetup.ToL5PastDays);

                txtToCOPlusPastDays.Text = Convert.ToString(objWebsetup.ToCOPlusPastDays);
                txtToODPastDays.Text = Convert.ToString(objWebsetup.ToODPastDays);

                // LockPastDays runs after every From and To past-days box holds its loaded value
                // and before the future-days boxes are filled. Any new past-days field should be
                // filled above this call so that it is already in place when the call runs.
                LockPastDays();
                //// -------- Future
                txtPLFutureDays.Text = Convert.ToString(objWebsetup.PLFutureDays);
                // Future-day counts for PL to CO, then L1 to L5, then CO+ and OD. Convert.ToString
                // leaves a box empty if the loader left the property null.
                txtCLFutureDays.Text = Convert.ToString(objWebsetup.CLFutureDays);
                txtSLFutureDays.Text = Convert.ToString(objWebsetup.SLFutureDays);
                txtOLFutureDays.Text = Convert.ToString(objWebsetup.OLFutureDays);
                txtCOFutureDays.Text = Convert.ToString(objWebsetup.COFutureDays);

                txtL1FutureDays.Text = Convert.ToString(objWebsetup.L1FutureDays);
                txtL2FutureDays.Text = Convert.ToString(objWebsetup.L2FutureDays);
                txtL3FutureDays.Text = Convert.ToString(objWebsetup.L3FutureDays);
                txtL4FutureDays.Text = Convert.ToString(objWebsetup.L4FutureDays);
                txtL5FutureDays.Text = Convert.ToString(objWebsetup.L5FutureDays);

                txtCOPlusFutureDays.Text = Convert.ToString(objWebsetup.COPlusFutureDays);
                txtODFutureDays.Text = Convert.ToString(objWebsetup.ODFutureDays);
                //// ---------------Neg. bal
                txtPLNegBal.Text = Convert.ToString(objWebsetup.PLNegBal);
                // Per-type negative balance amounts. They are copied whether or not the
                // AllowNegativeBal flag above is on, so both the flag and the amounts end up in
                // the log table.
                txtCLNegBal.Text = Convert.ToString(objWebsetup.CLNegBal);
                txtSLNegBal.Text = Convert.ToString(objWebsetup.SLNegBal);
                txtOLNegBal.Text = Convert.ToString(objWebsetup.OLNegBal);
                txtCONegBal.Text = Convert.ToString(objWebsetup.CONegBal);

                txtL1NegBal.Text = Convert.ToString(objWebsetup.L1NegBal);
                txtL2NegBal.Text = Convert.ToString(objWebsetup.L2NegBal);
                txtL3NegBal.Text = Convert.ToString(objWebsetup.L3NegBal);
                txtL4NegBal.Text = Convert.ToString(objWebsetup.L4NegBal);
                txtL5NegBal.Text = Convert.ToString(objWebsetup.L5NegBal);

                txtCOPlusNegBal.Text = Convert.ToString(objWebsetup.COPlusNegBal);
                txtODNegBal.Text = Convert.ToString(objWebsetup.ODNegBal);
                //// ------ Weightage
                txtPLWtg.Text = Convert.ToString(objWebsetup.PLWtg);
                // Weightage values for PL to CO and then L1 to L5 come from the loader, each
                // through Convert.ToString.
                txtCLWtg.Text = Convert.ToString(objWebsetup.CLWtg);
                txtSLWtg.Text = Convert.ToString(objWebsetup.SLWtg);
                txtOLWtg.Text = Convert.ToString(objWebsetup.OLWtg);
                txtCOWtg.Text = Convert.ToString(objWebsetup.COWtg);

                txtL1Wtg.Text = Convert.ToString(objWebsetup.L1Wtg);
                txtL2Wtg.Text = Convert.ToString(objWebsetup.L2Wtg);
                txtL3Wtg.Text = Convert.ToString(objWebsetup.L3Wtg);
                txtL4Wtg.Text = Convert.ToString(objWebsetup.L4Wtg);
                txtL5Wtg.Text = Convert.ToString(objWebsetup.L5Wtg);

                // CO+ and OD weightages are not read from objWebsetup. Both boxes are set to the
                // literal "0" on every load, replacing anything typed into them before the
                // postback.
                txtCOPlusWtg.Text = "0";
                txtODWtg.Text = "0";
                //// -------- Weightage for Day

                txtPLWtgforDay.Text = Convert.ToString(objWebsetup.PLWtgforDay);
                // Weightage-for-day values for the same ten types as the weightage block, loaded
                // in the same order.
                txtCLWtgforDay.Text = Convert.ToString(objWebsetup.CLWtgforDay);
                txtSLWtgforDay.Text = Convert.ToString(objWebsetup.SLWtgforDay);
                txtOLWtgforDay.Text = Convert.ToString(objWebsetup.OLWtgforDay);
                txtCOWtgforDay.Text = Convert.ToString(objWebsetup.COWtgforDay);

                txtL1WtgforDay.Text = Convert.ToString(objWebsetup.L1WtgforDay);
                txtL2WtgforDay.Text = Convert.ToString(objWebsetup.L2WtgforDay);
                txtL3WtgforDay.Text = Convert.ToString(objWebsetup.L3WtgforDay);
                txtL4WtgforDay.Text = Convert.ToString(objWebsetup.L4WtgforDay);
                txtL5WtgforDay.Text = Convert.ToString(objWebsetup.L5WtgforDay);
                // As with weightage, CO+ and OD weightage-for-day are set to "0" here rather than
                // loaded, so these two boxes always show zero right after a load.
                txtCOPlusWtgforDay.Text = "0";
                txtODWtgforDay.Text = "0";

                // ---------- Continueous Absent
                txtPLContAllow.Text = Convert.ToString(objWebsetup.PLContAllow);
                // Continuous-absence allowance numbers for PL to CO, L1 to L5, CO+ and OD, in the
                // same order as the other day groups.
                txtCLContAllow.Text = Convert.ToString(objWebsetup.CLContAllow);
                txtSLContAllow.Text = Convert.ToString(objWebsetup.SLContAllow);
                txtOLContAllow.Text = Convert.ToString(objWebsetup.OLContAllow);
                txtCOContAllow.Text = Convert.ToString(objWebsetup.COContAllow);

                txtL1ContAllow.Text = Convert.ToString(objWebsetup.L1ContAllow);
                txtL2ContAllow.Text = Convert.ToString(objWebsetup.L2ContAllow);
                txtL3ContAllow.Text = Convert.ToString(objWebsetup.L3ContAllow);
                txtL4ContAllow.Text = Convert.ToString(objWebsetup.L4ContAllow);
                txtL5ContAllow.Text = Convert.ToString(objWebsetup.L5ContAllow);

                txtCOPlusContAllow.Text = Convert.ToString(objWebsetup.COPlusContAllow);
                txtODContAllow.Text = Convert.ToString(objWebsetup.ODContAllow);

                // The IsXContAllow flags are tested by their string form. A value whose
                // Convert.ToString result is exactly "1" checks the box. Null becomes "" and
                // unchecks it, and so do "0" and a boolean true, which formats as "True".
                chkIsPLContAllow.Checked = (Convert.ToString(objWebsetup.IsPLContAllow) == "1") ? true : false;
                chkIsCLContAllow.Checked = (Convert.ToString(objWebsetup.IsCLContAllow) == "1") ? true : false;
                chkIsSLContAllow.Checked = (Convert.ToString(objWebsetup.IsSLContAllow) == "1") ? true : false;
                chkIsOLContAllow.Checked = (Convert.ToString(objWebsetup.IsOLContAllow) == "1") ? true : false;
                chkIsCOContAllow.Checked = (Convert.ToString(objWebsetup.IsCOContAllow) == "1") ? true : false;
                chkIsL1ContAllow.Checked = (Convert.ToString(objWebsetup.IsL1ContAllow) == "1") ? true : false;
                chkIsL2ContAllow.Checked = (Convert.ToString(objWebsetup.IsL2ContAllow) == "1") ? true : false;
                chkIsL3ContAllow.Checked = (Convert.ToString(objWebsetup.IsL3ContAllow) == "1") ? true : false;
                chkIsL4ContAllow.Checked = (Convert.ToString(objWebsetup.IsL4ContAllow) == "1") ? true : false;
                chkIsL5ContAllow.Checked = (Convert.ToString(objWebsetup.IsL5ContAllow) == "1") ? true : false;

                // ----------------- CO-
                txtCOMinus_WebMinLimit.Text = Convert.ToString(objWebsetup.COMinus_WebMinLimit);
                // CO- settings follow the pattern of the base types: minimum, maximum, monthly and
                // yearly limits, then monthly and yearly instance counts.
                txtCOMinus_WebMaxLimit.Text = Convert.ToString(objWebsetup.COMinus_WebMaxLimit);
                txtCOMinus_WebMnthLimit.Text = Convert.ToString(objWebsetup.COMinus_WebMnthLimit);
                txtCOMinus_WebYearLimit.Text = Convert.ToString(objWebsetup.COMinus_WebYearLimit);
                txtCOMinus_m_inst.Text = Convert.ToString(objWebsetup.COMinus_m_inst);
                txtCOMinus_y_inst.Text = Convert.ToString(objWebsetup.COMinus_y_inst);

                // The CO- deny strings pass through ?? string.Empty, so a null property shows as
                // an empty box; Convert.ToString leaves a string unchanged.
                txtCOMinus_PreDeny.Text = Convert.ToString(objWebsetup.COMinus_PreDeny ?? string.Empty);
                txtCOMinus_PostDeny.Text = Convert.ToString(objWebsetup.COMinus_PostDeny ?? string.Empty);
                // CO- has its own pair of weekly-off and paid-holiday boxes, set through the same
                // SetIgnoreWO_PH call with a null-guarded skip type.
                SetIgnoreWO_PH(chkIgnoreWO_COMinus, chkIgnorePH_COMinus, Convert.ToString(objWebsetup.COMinus_SkipType ?? string.Empty));

                // -- Deny for LWP
                txtLWP_PreDeny.Text = Convert.ToString(objWebsetup.LWP_PreDeny ?? string.Empty);
                // LWP deny values use the same null guard as CO-, and its skip type goes through
                // SetIgnoreWO_PH on the next line.
                txtLWP_PostDeny.Text = Convert.ToString(objWebsetup.LWP_PostDeny ?? string.Empty);
                SetIgnoreWO_PH(chkIgnoreWO_LWP, chkIgnorePH_LWP, Convert.ToString(objWebsetup.LWP_SkipType ?? string.Empty));
                // IgnoreLWPContinueAbsent uses the same string-equals-"1" test as the IsXContAllow
                // flags, so only a value that formats as "1" checks the box.
                chkIgnoreLWPContinueAbsent.Checked = (Convert.ToString(objWebsetup.IgnoreLWPContinueAbsent) == "1") ? true : false;
                // LWP limits and instance counts, in the same minimum, maximum, monthly, yearly,
                // monthly-instance, yearly-instance order as CO-.
                txtLWP_WebMinLimit.Text = Convert.ToString(objWebsetup.LWP_WebMinLimit);
                txtLWP_WebMaxLimit.Text = Convert.ToString(objWebsetup.LWP_WebMaxLimit);
                txtLWP_WebMnthLimit.Text = Convert.ToString(objWebsetup.LWP_WebMnthLimit);
                txtLWP_WebYearLimit.Text = Convert.ToString(objWebsetup.LWP_WebYearLimit);
                txtLWP_m_inst.Text = Convert.ToString(objWebsetup.LWP_m_Inst);
                txtLWP_y_inst.Text = Convert.ToString(objWebsetup.LWP_y_Inst);

                // The CO+ limits use two spellings. The first two properties and boxes are written
                // COPLus with a capital L, and the rest COPlus, so each name must be used exactly
                // as it stands.
                txtCOPLus_WebMinLimit.Text = Convert.ToString(objWebsetup.COPLus_WebMinLimit);
                txtCOPLus_WebMaxLimit.Text = Convert.ToString(objWebsetup.COPLus_WebMaxLimit);
                txtCOPlus_WebMnthLimit.Text = Convert.ToString(objWebsetup.COPlus_WebMnthLimit);
                txtCOPlus_WebYearLimit.Text = Convert.ToString(objWebsetup.COPlus_WebYearLimit);
                txtCOPlus_m_inst.Text = Convert.ToString(objWebsetup.COPlus_m_inst);
                txtCOPlus_y_inst.Text = Convert.ToString(objWebsetup.COPlus_y_inst);

                // LWP's past-days, future-days, negative-balance, continuous-absence, weightage
                // and weightage-for-day values are all loaded from objWebsetup, unlike the CO+ and
                // OD weightages, which are fixed at "0".
                txtFromLWPPastDays.Text = Convert.ToString(objWebsetup.FromLWPPastDays);
                txtToLWPPastDays.Text = Convert.ToString(objWebsetup.ToLWPPastDays);
                txtLWPFutureDays.Text = Convert.ToString(objWebsetup.LWPFutureDays);
                txtLWPNegBal.Text = Convert.ToString(objWebsetup.LWPNegBal);
                txtLWPContAllow.Text = Convert.ToString(objWebsetup.LWPContAllow);
                txtLWPWtg.Text = Convert.ToString(objWebsetup.LWPWtg);
                txtLWPWtgforDay.Text = Convert.ToString(objWebsetup.LWPWtgforDay);


                // LeaveApplyRuleList is given SqlDataSource1 by reference, together with the
                // selected leave type text and the grade from lblGrade1 (not lGrade). The rule
                // list therefore follows whatever those two controls hold at this point in the
                // request.
                objWebsetup.LeaveApplyRuleList(ref SqlDataSource1, dpLeaveType.Text, lblGrade1.Text);

                // Panel5 is shown when the grade label has text and hidden otherwise.
                if (lGrade.Text != "")
                {
                    Panel5.Visible = true;
                }
                else
                {
                    Panel5.Visible = false;
                }

                // Both strings start empty and are filled by GetMenuTitleForSettingsLog through
                // its ref parameters. The suffix passed in names this section under the leave
                // settings menu.
                string strMnuTitleForLog = string.Empty;
                string strMnuNameWithPar = string.Empty;
                General.GetMenuTitleForSettingsLog(General.Leave_Settings, ref strMnuTitleForLog,
                    ref strMnuNameWithPar, "-> Leave Application Instance Settings");
                // CreateSettingsLogTable builds the table from the two menu strings obtained
                // above. Each InsertUpdateDt call below adds one entry to this table.
                DataTable dtInstSettings = SettingsLog.CreateSettingsLogTable(strMnuTitleForLog, strMnuNameWithPar);

                // Every log label gets this suffix. For a grade "G1", the PL yearly row is
                // labelled "PL Yearly Limit for Grade G1". The leading space keeps the label text
                // and the suffix apart.
                string strprLcode = " for Grade " + lGrade.Text;
                // Rows for the limits, instances, view flags, deny lists, ignore boxes, merge
                // boxes, CO- and LWP are added only when the hidden field is "Yes", which means
                // RecordExists was anything other than "No". The past-days, future-days,
                // negative-balance, weightage and continuous-absence rows after this block are
                // added in both cases.
                if (hdnSaveLogInstanceSettings.Value == "Yes") //// status for logs 'inserted flag I' or 'updated flag U'
                {
                    //// start logs ------ txtPL_WebMinLimit, txtPL_WebMaxLimit, txtPL_WebMnthLimit, txtPL_WebYearLimit  
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Every Instance Max." + strprLcode, txtPL_WebMaxLimit.ClientID, txtPL_WebMaxLimit.Text.Trim(), "I", "2");
                    // Each call passes the label, the control's ClientID, the current value, "I"
                    // and "2". Text values are trimmed, so "  5 " is logged as "5". Check boxes
                    // are logged as the words "checked" or "unchecked".
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Every Instance Min." + strprLcode, txtPL_WebMinLimit.ClientID, txtPL_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Monthly Limit" + strprLcode, txtPL_WebMnthLimit.ClientID, txtPL_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Yearly Limit" + strprLcode, txtPL_WebYearLimit.ClientID, txtPL_WebYearLimit.Text.Trim(), "I", "2");
                    //// end logs ------1
                    //// start logs ------ txtCL_WebMinLimit, txtCL_WebMaxLimit, txtCL_WebMnthLimit, txtCL_WebYearLimit 
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Every Instance Max." + strprLcode, txtCL_WebMaxLimit.ClientID, txtCL_WebMaxLimit.Text.Trim(), "I", "2");
                    // CL rows follow the PL pattern of maximum, minimum, monthly and yearly, all
                    // read from the boxes filled moments earlier.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Every Instance Min." + strprLcode, txtCL_WebMinLimit.ClientID, txtCL_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Monthly Limit" + strprLcode, txtCL_WebMnthLimit.ClientID, txtCL_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Yearly Limit" + strprLcode, txtCL_WebYearLimit.ClientID, txtCL_WebYearLimit.Text.Trim(), "I", "2");
                    //// end logs ------2
                    //// start logs ------ txtSL_WebMinLimit, txtSL_WebMaxLimit, txtSL_WebMnthLimit, txtSL_WebYearLimit   
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Every Instance Max." + strprLcode, txtSL_WebMaxLimit.ClientID, txtSL_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Every Instance Min." + strprLcode, txtSL_WebMinLimit.ClientID, txtSL_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Monthly Limit" + strprLcode, txtSL_WebMnthLimit.ClientID, txtSL_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Yearly Limit" + strprLcode, txtSL_WebYearLimit.ClientID, txtSL_WebYearLimit.Text.Trim(), "I", "2");
                    //// end logs ------3
                    //// start logs ------ txtOL_WebMinLimit, txtOL_WebMaxLimit, txtOL_WebMnthLimit, txtOL_WebYearLimit    
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Every Instance Max." + strprLcode, txtOL_WebMaxLimit.ClientID, txtOL_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Every Instance Min." + strprLcode, txtOL_WebMinLimit.ClientID, txtOL_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Monthly Limit" + strprLcode, txtOL_WebMnthLimit.ClientID, txtOL_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Yearly Limit" + strprLcode, txtOL_WebYearLimit.ClientID, txtOL_WebYearLimit.Text.Trim(), "I", "2");
                    //// end logs ------4
                    //// start logs ------  chkWebLeaveTypeApp, chkWebPastLeaveApp 
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employee to define type of Leave while leave application" + strprLcode, chkWebLeaveTypeApp.ClientID, chkWebLeaveTypeApp.Checked ? "checked" : "unchecked", "I", "2");
                    // The past-days check box row reflects the loaded WebPastLeaveApp flag. The
                    // leave-type row just before it always records "checked" because that box is
                    // forced on during the fill.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employee to apply for past days leaves" + strprLcode, chkWebPastLeaveApp.ClientID, chkWebPastLeaveApp.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------5
                    //// start logs ------ txtPL_m_inst, txtCL_m_inst, txtSL_m_inst, txtOL_m_inst            
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Monthly Instance" + strprLcode, txtPL_m_inst.ClientID, txtPL_m_inst.Text.Trim(), "I", "2");
                    // Monthly instance rows for the base types. Yearly instance rows come after
                    // the MP_Count rows, not directly after these.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Monthly Instance" + strprLcode, txtCL_m_inst.ClientID, txtCL_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Monthly Instance" + strprLcode, txtSL_m_inst.ClientID, txtSL_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Monthly Instance" + strprLcode, txtOL_m_inst.ClientID, txtOL_m_inst.Text.Trim(), "I", "2");
                    //// end logs ------6
                    //// start logs ------ txtPl_MP_Count, txtCL_MP_Count, txtSL_MP_Count, txtOL_MP_Count               
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Monthly Instance Count For Past Application" + strprLcode, txtPl_MP_Count.ClientID, txtPl_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Monthly Instance Count For Past Application" + strprLcode, txtCL_MP_Count.ClientID, txtCL_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Monthly Instance Count For Past Application" + strprLcode, txtSL_MP_Count.ClientID, txtSL_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Monthly Instance Count For Past Application" + strprLcode, txtOL_MP_Count.ClientID, txtOL_MP_Count.Text.Trim(), "I", "2");
                    //// end logs ------7
                    //// start logs ------ txtPL_y_inst, txtCL_y_inst, txtSL_y_inst, txtOL_y_inst               
                    SettingsLog.InsertUpdateDt(dtInstSettings, "PL Yearly Instance" + strprLcode, txtPL_y_inst.ClientID, txtPL_y_inst.Text.Trim(), "I", "2");
                    // Yearly instance rows for CL, SL and OL follow the PL row, each trimmed like
                    // the other text rows.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CL Yearly Instance" + strprLcode, txtCL_y_inst.ClientID, txtCL_y_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "SL Yearly Instance" + strprLcode, txtSL_y_inst.ClientID, txtSL_y_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "OL Yearly Instance" + strprLcode, txtOL_y_inst.ClientID, txtOL_y_inst.Text.Trim(), "I", "2");
                    //// end logs ------8
                    //// start logs ------ txtL1_WebMinLimit, txtL1_WebMaxLimit, txtL1_WebMnthLimit, txtL1_WebYearLimit    
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Every Instance Min." + strprLcode, txtL1_WebMinLimit.ClientID, txtL1_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Every Instance Min." + strprLcode, txtL2_WebMinLimit.ClientID, txtL2_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Every Instance Min." + strprLcode, txtL3_WebMinLimit.ClientID, txtL3_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Every Instance Min." + strprLcode, txtL4_WebMinLimit.ClientID, txtL4_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Every Instance Min." + strprLcode, txtL5_WebMinLimit.ClientID, txtL5_WebMinLimit.Text.Trim(), "I", "2");

                    // Maximum rows for L1 to L5, read from the boxes filled from the L_WebMaxLimit
                    // properties.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Every Instance Max." + strprLcode, txtL1_WebMaxLimit.ClientID, txtL1_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Every Instance Max." + strprLcode, txtL2_WebMaxLimit.ClientID, txtL2_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Every Instance Max." + strprLcode, txtL3_WebMaxLimit.ClientID, txtL3_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Every Instance Max." + strprLcode, txtL4_WebMaxLimit.ClientID, txtL4_WebMaxLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Every Instance Max." + strprLcode, txtL5_WebMaxLimit.ClientID, txtL5_WebMaxLimit.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Monthly Limit" + strprLcode, txtL1_WebMnthLimit.ClientID, txtL1_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Monthly Limit" + strprLcode, txtL2_WebMnthLimit.ClientID, txtL2_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Monthly Limit" + strprLcode, txtL3_WebMnthLimit.ClientID, txtL3_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Monthly Limit" + strprLcode, txtL4_WebMnthLimit.ClientID, txtL4_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Monthly Limit" + strprLcode, txtL5_WebMnthLimit.ClientID, txtL5_WebMnthLimit.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Yearly Limit" + strprLcode, txtL1_WebYearLimit.ClientID, txtL1_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Yearly Limit" + strprLcode, txtL2_WebYearLimit.ClientID, txtL2_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Yearly Limit" + strprLcode, txtL3_WebYearLimit.ClientID, txtL3_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Yearly Limit" + strprLcode, txtL4_WebYearLimit.ClientID, txtL4_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Yearly Limit" + strprLcode, txtL5_WebYearLimit.ClientID, txtL5_WebYearLimit.Text.Trim(), "I", "2");
                    //// end logs ------9
                    //// start logs ------ txtL1_m_inst, txtL2_m_inst, txtL3_m_inst, txtL4_m_inst, txtL5_m_inst     
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Monthly Instance" + strprLcode, txtL1_m_inst.ClientID, txtL1_m_inst.Text.Trim(), "I", "2");
                    // Monthly instance rows for L2 to L5, following the L1 row.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Monthly Instance" + strprLcode, txtL2_m_inst.ClientID, txtL2_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Monthly Instance" + strprLcode, txtL3_m_inst.ClientID, txtL3_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Monthly Instance" + strprLcode, txtL4_m_inst.ClientID, txtL4_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Monthly Instance" + strprLcode, txtL5_m_inst.ClientID, txtL5_m_inst.Text.Trim(), "I", "2");
                    //// end logs ------10
                    //// start logs ------ txtL1_MP_Count, txtL2_MP_Count, txtL3_MP_Count, txtL4_MP_Count, txtL5_MP_Count                
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Monthly Instance Count For Past Application" + strprLcode, txtL1_MP_Count.ClientID, txtL1_MP_Count.Text.Trim(), "I", "2");
                    // MP_Count rows for L2 to L5 are trimmed text, unlike the three rows that
                    // follow, which go through Val.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Monthly Instance Count For Past Application" + strprLcode, txtL2_MP_Count.ClientID, txtL2_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Monthly Instance Count For Past Application" + strprLcode, txtL3_MP_Count.ClientID, txtL3_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Monthly Instance Count For Past Application" + strprLcode, txtL4_MP_Count.ClientID, txtL4_MP_Count.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Monthly Instance Count For Past Application" + strprLcode, txtL5_MP_Count.ClientID, txtL5_MP_Count.Text.Trim(), "I", "2");

                    // Val reads the leading numeric part of the text and returns a double. "4"
                    // logs as "4"; "" or "x" logs as "0"; "3 days" logs as "3". The ??
                    // string.Empty guard means Val never receives null. Trim is not needed because
                    // Val skips spaces.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Monthly Instance Count For Past Application" + strprLcode, txtCOMinus_MP_Count.ClientID, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtCOMinus_MP_Count.Text ?? string.Empty)), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Monthly Instance Count For Past Application" + strprLcode, txtLWP_MP_Count.ClientID, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtLWP_MP_Count.Text ?? string.Empty)), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO+ Monthly Instance Count For Past Application" + strprLcode, txtCOPlus_MP_Count.ClientID, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtCOPlus_MP_Count.Text ?? string.Empty)), "I", "2");
                    //// end logs ------11
                    //// start logs ------ txtL1_y_inst, txtL2_y_inst, txtL3_y_inst, txtL4_y_inst, txtL5_y_inst     
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L1 Yearly Instance" + strprLcode, txtL1_y_inst.ClientID, txtL1_y_inst.Text.Trim(), "I", "2");
                    // Yearly instance rows for L2 to L5, following the L1 row.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L2 Yearly Instance" + strprLcode, txtL2_y_inst.ClientID, txtL2_y_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L3 Yearly Instance" + strprLcode, txtL3_y_inst.ClientID, txtL3_y_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L4 Yearly Instance" + strprLcode, txtL4_y_inst.ClientID, txtL4_y_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "L5 Yearly Instance" + strprLcode, txtL5_y_inst.ClientID, txtL5_y_inst.Text.Trim(), "I", "2");
                    //// end logs ------12
                    //// start logs ------  chkPL, chkCL, chkSL, chkOL, chkCO, chkLWP, chkL1, chkL2, chkL3, chkL4, chkL5   
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave PL" + strprLcode, chkPL.ClientID, chkPL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave CL" + strprLcode, chkCL.ClientID, chkCL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave SL" + strprLcode, chkSL.ClientID, chkSL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave OL" + strprLcode, chkOL.ClientID, chkOL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave CO" + strprLcode, chkCO.ClientID, chkCO.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave LWP" + strprLcode, chkLWP.ClientID, chkLWP.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave L1" + strprLcode, chkL1.ClientID, chkL1.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave L2" + strprLcode, chkL2.ClientID, chkL2.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave L3" + strprLcode, chkL3.ClientID, chkL3.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave L4" + strprLcode, chkL4.ClientID, chkL4.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow employees to view the following types of leave L5" + strprLcode, chkL5.ClientID, chkL5.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------13
                    //// start logs ------  chkExcludeWOPH, chkAllowNegBal
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not consider Weekly off and Paid Holidays while leave application" + strprLcode, chkExcludeWOPH.ClientID, chkExcludeWOPH.Checked ? "checked" : "unchecked", "I", "2");
                    // Negative-balance flag row. The per-type amounts are logged later, outside
                    // this conditional block.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Allow Negative leave balance, while leave application" + strprLcode, chkAllowNegBal.ClientID, chkAllowNegBal.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------14

                    //// start logs ------ txtPL_PreDeny, txtPL_PostDeny, txtCL_PreDeny, txtCL_PostDeny, txtSL_PreDeny, txtSL_PostDeny, txtOL_PreDeny, txtOL_PostDeny, txtCO_PreDeny, txtCO_PostDeny, txtL1_PreDeny, txtL2_PreDeny, txtL3_PreDeny, txtL4_PreDeny ,txtL5_PreDeny, txtL1_PostDeny ,txtL2_PostDeny ,txtL3_PostDeny ,txtL4_PostDeny ,txtL5_PostDeny    
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before PL" + strprLcode, txtPL_PreDeny.ClientID, txtPL_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After PL" + strprLcode, txtPL_PostDeny.ClientID, txtPL_PostDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before CL" + strprLcode, txtCL_PreDeny.ClientID, txtCL_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After CL" + strprLcode, txtCL_PostDeny.ClientID, txtCL_PostDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before SL" + strprLcode, txtSL_PreDeny.ClientID, txtSL_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After SL" + strprLcode, txtSL_PostDeny.ClientID, txtSL_PostDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before OL" + strprLcode, txtOL_PreDeny.ClientID, txtOL_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After OL" + strprLcode, txtOL_PostDeny.ClientID, txtOL_PostDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before CO" + strprLcode, txtCO_PreDeny.ClientID, txtCO_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After CO" + strprLcode, txtCO_PostDeny.ClientID, txtCO_PostDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before L1" + strprLcode, txtL1_PreDeny.ClientID, txtL1_PreDeny.Text.Trim(), "I", "2");
                    // The L1 to L5 Before rows all come before the After rows, matching the order
                    // in which those boxes were filled.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before L2" + strprLcode, txtL2_PreDeny.ClientID, txtL2_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before L3" + strprLcode, txtL3_PreDeny.ClientID, txtL3_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before L4" + strprLcode, txtL4_PreDeny.ClientID, txtL4_PreDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before L5" + strprLcode, txtL5_PreDeny.ClientID, txtL5_PreDeny.Text.Trim(), "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After L1" + strprLcode, txtL1_PostDeny.ClientID, txtL1_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After L2" + strprLcode, txtL2_PostDeny.ClientID, txtL2_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After L3" + strprLcode, txtL3_PostDeny.ClientID, txtL3_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After L4" + strprLcode, txtL4_PostDeny.ClientID, txtL4_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After L5" + strprLcode, txtL5_PostDeny.ClientID, txtL5_PostDeny.Text.Trim(), "I", "2");
                    //// end logs ------15
                    //// start logs ------ chkIgnoreWO_PL, chkIgnorePH_PL, chkIgnoreWO_CL, chkIgnorePH_CL, chkIgnoreWO_SL, chkIgnorePH_SL, chkIgnoreWO_OL, chkIgnorePH_OL, chkIgnoreWO_L1, chkIgnorePH_L1, chkIgnoreWO_L2, chkIgnorePH_L2, chkIgnoreWO_L3, chkIgnorePH_L3, chkIgnoreWO_L4, chkIgnorePH_L4, chkIgnoreWO_L5, chkIgnorePH_L5  
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for PL" + strprLcode, chkIgnoreWO_PL.ClientID, chkIgnoreWO_PL.Checked ? "checked" : "unchecked", "I", "2");
                    // Ignore rows, one WO and one PH row per type. They read the boxes after
                    // SetIgnoreWO_PH has set them, so they record the result of that call.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for PL" + strprLcode, chkIgnorePH_PL.ClientID, chkIgnorePH_PL.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for CL" + strprLcode, chkIgnoreWO_CL.ClientID, chkIgnoreWO_CL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for CL" + strprLcode, chkIgnorePH_CL.ClientID, chkIgnorePH_CL.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for SL" + strprLcode, chkIgnoreWO_SL.ClientID, chkIgnoreWO_SL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for SL" + strprLcode, chkIgnorePH_SL.ClientID, chkIgnorePH_SL.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for OL" + strprLcode, chkIgnoreWO_OL.ClientID, chkIgnoreWO_OL.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for OL" + strprLcode, chkIgnorePH_OL.ClientID, chkIgnorePH_OL.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for L1" + strprLcode, chkIgnoreWO_L1.ClientID, chkIgnoreWO_L1.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for L1" + strprLcode, chkIgnorePH_L1.ClientID, chkIgnorePH_L1.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for L2" + strprLcode, chkIgnoreWO_L2.ClientID, chkIgnoreWO_L2.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for L2" + strprLcode, chkIgnorePH_L2.ClientID, chkIgnorePH_L2.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for L3" + strprLcode, chkIgnoreWO_L3.ClientID, chkIgnoreWO_L3.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for L3" + strprLcode, chkIgnorePH_L3.ClientID, chkIgnorePH_L3.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for L4" + strprLcode, chkIgnoreWO_L4.ClientID, chkIgnoreWO_L4.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for L4" + strprLcode, chkIgnorePH_L4.ClientID, chkIgnorePH_L4.Checked ? "checked" : "unchecked", "I", "2");

                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for L5" + strprLcode, chkIgnoreWO_L5.ClientID, chkIgnoreWO_L5.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for L5" + strprLcode, chkIgnorePH_L5.ClientID, chkIgnorePH_L5.Checked ? "checked" : "unchecked", "I", "2");

                    //// end logs ------16
                    //// start logs ------  chkPL0, chkCL0, chkSL0, chkOL0, chkCO0, chkL10, chkL20, chkL30, chkL40, chkL50 
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application PL" + strprLcode, chkPL0.ClientID, chkPL0.Checked ? "checked" : "unchecked", "I", "2");
                    // Merge rows record the state left by the reset and the MergeLeaves loop. For
                    // MergeLeaves "PL,CL", the PL and CL rows read "checked" and the other eight
                    // read "unchecked".
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application CL" + strprLcode, chkCL0.ClientID, chkCL0.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application SL" + strprLcode, chkSL0.ClientID, chkSL0.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application OL" + strprLcode, chkOL0.ClientID, chkOL0.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application CO" + strprLcode, chkCO0.ClientID, chkCO0.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application L1" + strprLcode, chkL10.ClientID, chkL10.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application L2" + strprLcode, chkL20.ClientID, chkL20.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application L3" + strprLcode, chkL30.ClientID, chkL30.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application L4" + strprLcode, chkL40.ClientID, chkL40.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Merge the balances for the following types of leaves, while making leave application L5" + strprLcode, chkL50.ClientID, chkL50.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------17

                    //// start logs ------ txtCOMinus_WebMaxLimit, txtCOMinus_WebMinLimit, txtCOMinus_WebMnthLimit, txtCOMinus_WebYearLimit, txtCOMinus_m_inst, txtCOMinus_y_inst   
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Every Instance Max." + strprLcode, txtCOMinus_WebMaxLimit.ClientID, txtCOMinus_WebMaxLimit.Text.Trim(), "I", "2");
                    // CO- limit and instance rows, each logging trimmed text from the boxes filled
                    // in the CO- block.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Every Instance Min." + strprLcode, txtCOMinus_WebMinLimit.ClientID, txtCOMinus_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Monthly Limit" + strprLcode, txtCOMinus_WebMnthLimit.ClientID, txtCOMinus_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Yearly Limit" + strprLcode, txtCOMinus_WebYearLimit.ClientID, txtCOMinus_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Monthly Instance" + strprLcode, txtCOMinus_m_inst.ClientID, txtCOMinus_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "CO- Yearly Instance" + strprLcode, txtCOMinus_y_inst.ClientID, txtCOMinus_y_inst.Text.Trim(), "I", "2");
                    //// end logs ------18


                    //// start logs ------ txtCOMinus_PreDeny, txtCOMinus_PostDeny, chkIgnoreWO_COMinus, chkIgnorePH_COMinus
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before CO-" + strprLcode, txtCOMinus_PreDeny.ClientID, txtCOMinus_PreDeny.Text.Trim(), "I", "2");
                    // CO- After deny row, then the two ignore rows for CO-, read after
                    // SetIgnoreWO_PH has run for them.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After CO-" + strprLcode, txtCOMinus_PostDeny.ClientID, txtCOMinus_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for CO-" + strprLcode, chkIgnoreWO_COMinus.ClientID, chkIgnoreWO_COMinus.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for CO-" + strprLcode, chkIgnorePH_COMinus.ClientID, chkIgnorePH_COMinus.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------19

                    //// start logs ------ txtLWP_PreDeny, txtLWP_PostDeny, chkIgnoreWO_LWP, chkIgnorePH_LWP
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Before LWP" + strprLcode, txtLWP_PreDeny.ClientID, txtLWP_PreDeny.Text.Trim(), "I", "2");
                    // LWP After deny row and its two ignore rows, mirroring the CO- group.
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application After LWP" + strprLcode, txtLWP_PostDeny.ClientID, txtLWP_PostDeny.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore WO for LWP" + strprLcode, chkIgnoreWO_LWP.ClientID, chkIgnoreWO_LWP.Checked ? "checked" : "unchecked", "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "Do not allow the following types of leaves for leave application Ignore PH for LWP" + strprLcode, chkIgnorePH_LWP.ClientID, chkIgnorePH_LWP.Checked ? "checked" : "unchecked", "I", "2");
                    //// end logs ------20

                    //// start logs ------ txtLWP_WebMaxLimit, txtLWP_WebMinLimit, txtLWP_WebMnthLimit, txtLWP_WebYearLimit, txtLWP_m_inst, txtLWP_y_inst    
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Every Instance Max." + strprLcode, txtLWP_WebMaxLimit.ClientID, txtLWP_WebMaxLimit.Text.Trim(), "I", "2");
                    // LWP limit and instance rows. This is the last group that depends on the
                    // hidden field being "Yes".
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Every Instance Min." + strprLcode, txtLWP_WebMinLimit.ClientID, txtLWP_WebMinLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Monthly Limit" + strprLcode, txtLWP_WebMnthLimit.ClientID, txtLWP_WebMnthLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Yearly Limit" + strprLcode, txtLWP_WebYearLimit.ClientID, txtLWP_WebYearLimit.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Monthly Instance" + strprLcode, txtLWP_m_inst.ClientID, txtLWP_m_inst.Text.Trim(), "I", "2");
                    SettingsLog.InsertUpdateDt(dtInstSettings, "LWP Yearly Instance" + strprLcode, txtLWP_y_inst.ClientID, txtLWP_y_inst.Text.Trim(), "I", "2");
                    //// end logs ------21
                }
                //// start logs ------ txtFromPLPastDays, txtFromCLPastDays, txtFromSLPastDays, txtFromOLPastDays, txtFromCOPastDays
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From PL Past days" + strprLcode, txtFromPLPastDays.ClientID, txtFromPLPastDays.Text.Trim(), "I", "2");
                // Past-days From rows, added whether a record existed or not. They run from PL to
                // CO, then L1 to L5, then CO+ and OD, in fill order.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From CL Past days" + strprLcode, txtFromCLPastDays.ClientID, txtFromCLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From SL Past days" + strprLcode, txtFromSLPastDays.ClientID, txtFromSLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From OL Past days" + strprLcode, txtFromOLPastDays.ClientID, txtFromOLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From CO Past days" + strprLcode, txtFromCOPastDays.ClientID, txtFromCOPastDays.Text.Trim(), "I", "2");
                //// end logs ------22
                //// start logs ------ txtFromL1PastDays, txtFromL2PastDays, txtFromL3PastDays, txtFromL4PastDays, txtFromL5PastDays 
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 From Past days" + strprLcode, txtFromL1PastDays.ClientID, txtFromL1PastDays.Text.Trim(), "I", "2");
                // From rows for L2 to L5. Note the label word order here is "L1 From Past days",
                // not "From L1 Past days".
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 From Past days" + strprLcode, txtFromL2PastDays.ClientID, txtFromL2PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 From Past days" + strprLcode, txtFromL3PastDays.ClientID, txtFromL3PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 From Past days" + strprLcode, txtFromL4PastDays.ClientID, txtFromL4PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 From Past days" + strprLcode, txtFromL5PastDays.ClientID, txtFromL5PastDays.Text.Trim(), "I", "2");
                //// end logs ------23
                //// start logs ------ txtFromCOPlusPastDays, txtFromODPastDays   
                
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO+ From Past days" + strprLcode, txtFromCOPlusPastDays.ClientID, txtFromCOPlusPastDays.Text.Trim(), "I", "2");
                // OD From row. Both CO+ and OD use the same label wording as L1 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OD From Past days" + strprLcode, txtFromODPastDays.ClientID, txtFromODPastDays.Text.Trim(), "I", "2");
                //// end logs ------24
                //// start logs ------ txtToPLPastDays, txtToCLPastDays, txtToSLPastDays, txtToOLPastDays, txtToCOPastDays
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To PL Past days" + strprLcode, txtToPLPastDays.ClientID, txtToPLPastDays.Text.Trim(), "I", "2");
                // To rows read the boxes after LockPastDays has run, so they record whatever those
                // boxes hold once that call returns.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To CL Past days" + strprLcode, txtToCLPastDays.ClientID, txtToCLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To SL Past days" + strprLcode, txtToSLPastDays.ClientID, txtToSLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To OL Past days" + strprLcode, txtToOLPastDays.ClientID, txtToOLPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To CO Past days" + strprLcode, txtToCOPastDays.ClientID, txtToCOPastDays.Text.Trim(), "I", "2");
                //// end logs ------25

                //// start logs ------ txtToL1PastDays, txtToL2PastDays, txtToL3PastDays, txtToL4PastDays, txtToL5PastDays   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To L1 Past days" + strprLcode, txtToL1PastDays.ClientID, txtToL1PastDays.Text.Trim(), "I", "2");
                // To rows for L2 to L5 follow the L1 row in order.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To L2 Past days" + strprLcode, txtToL2PastDays.ClientID, txtToL2PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To L3 Past days" + strprLcode, txtToL3PastDays.ClientID, txtToL3PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To L4 Past days" + strprLcode, txtToL4PastDays.ClientID, txtToL4PastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To L5 Past days" + strprLcode, txtToL5PastDays.ClientID, txtToL5PastDays.Text.Trim(), "I", "2");
                //// end logs ------26
                //// start logs ------ txtToCOPlusPastDays, txtToODPastDays    
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To CO+ Past days" + strprLcode, txtToCOPlusPastDays.ClientID, txtToCOPlusPastDays.Text.Trim(), "I", "2");
                // OD To row, completing the From and To pairs for all twelve types.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To OD Past days" + strprLcode, txtToODPastDays.ClientID, txtToODPastDays.Text.Trim(), "I", "2");
                //// end logs ------27
                //// start logs ------  txtPLFutureDays, txtCLFutureDays, txtSLFutureDays, txtOLFutureDays, txtCOFutureDays 
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for PL Future days" + strprLcode, txtPLFutureDays.ClientID, txtPLFutureDays.Text.Trim(), "I", "2");
                // Future-days rows for CL to CO follow PL, each trimmed.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CL Future days" + strprLcode, txtCLFutureDays.ClientID, txtCLFutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for SL Future days" + strprLcode, txtSLFutureDays.ClientID, txtSLFutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OL Future days" + strprLcode, txtOLFutureDays.ClientID, txtOLFutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO Future days" + strprLcode, txtCOFutureDays.ClientID, txtCOFutureDays.Text.Trim(), "I", "2");
                //// end logs ------28
                //// start logs ------  txtL1FutureDays, txtL2FutureDays, txtL3FutureDays, txtL4FutureDays, txtL5FutureDays 
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 Future days" + strprLcode, txtL1FutureDays.ClientID, txtL1FutureDays.Text.Trim(), "I", "2");
                // Future-days rows for L2 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 Future days" + strprLcode, txtL2FutureDays.ClientID, txtL2FutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 Future days" + strprLcode, txtL3FutureDays.ClientID, txtL3FutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 Future days" + strprLcode, txtL4FutureDays.ClientID, txtL4FutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 Future days" + strprLcode, txtL5FutureDays.ClientID, txtL5FutureDays.Text.Trim(), "I", "2");
                //// end logs ------29
                //// start logs ------ txtCOPlusFutureDays, txtODFutureDays   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO+ Future days" + strprLcode, txtCOPlusFutureDays.ClientID, txtCOPlusFutureDays.Text.Trim(), "I", "2");
                // OD future-days row. CO+ and OD close each day-window group in the same position.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OD Future days" + strprLcode, txtODFutureDays.ClientID, txtODFutureDays.Text.Trim(), "I", "2");
                //// end logs ------30
                //// start logs ------ txtPLNegBal, txtCLNegBal, txtSLNegBal, txtOLNegBal, txtCONegBal                   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for PL Neg. bal" + strprLcode, txtPLNegBal.ClientID, txtPLNegBal.Text.Trim(), "I", "2");
                // Negative-balance amount rows. They are added even when the AllowNegativeBal box
                // is unchecked.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CL Neg. bal" + strprLcode, txtCLNegBal.ClientID, txtCLNegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for SL Neg. bal" + strprLcode, txtSLNegBal.ClientID, txtSLNegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OL Neg. bal" + strprLcode, txtOLNegBal.ClientID, txtOLNegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO Neg. bal" + strprLcode, txtCONegBal.ClientID, txtCONegBal.Text.Trim(), "I", "2");
                //// end logs ------31
                //// start logs ------  txtL1NegBal, txtL2NegBal, txtL3NegBal, txtL4NegBal, txtL5NegBal
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 Neg. bal" + strprLcode, txtL1NegBal.ClientID, txtL1NegBal.Text.Trim(), "I", "2");
                // Negative-balance rows for L2 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 Neg. bal" + strprLcode, txtL2NegBal.ClientID, txtL2NegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 Neg. bal" + strprLcode, txtL3NegBal.ClientID, txtL3NegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 Neg. bal" + strprLcode, txtL4NegBal.ClientID, txtL4NegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 Neg. bal" + strprLcode, txtL5NegBal.ClientID, txtL5NegBal.Text.Trim(), "I", "2");
                //// end logs ------32
                //// start logs ------ txtCOPlusNegBal, txtODNegBal      
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO+ Neg. bal" + strprLcode, txtCOPlusNegBal.ClientID, txtCOPlusNegBal.Text.Trim(), "I", "2");
                // OD negative-balance row.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OD Neg. bal" + strprLcode, txtODNegBal.ClientID, txtODNegBal.Text.Trim(), "I", "2");
                //// end logs ------33
                //// start logs ------ txtPLWtg, txtCLWtg, txtSLWtg, txtOLWtg, txtCOWtg      
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for PL Wtg." + strprLcode, txtPLWtg.ClientID, txtPLWtg.Text.Trim(), "I", "2");
                // Weightage rows cover PL to CO and then L1 to L5. The CO+ and OD weightage boxes,
                // fixed at "0", have no row in this group.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CL Wtg." + strprLcode, txtCLWtg.ClientID, txtCLWtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for SL Wtg." + strprLcode, txtSLWtg.ClientID, txtSLWtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OL Wtg." + strprLcode, txtOLWtg.ClientID, txtOLWtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO Wtg." + strprLcode, txtCOWtg.ClientID, txtCOWtg.Text.Trim(), "I", "2");
                //// end logs ------34
                //// start logs ------ txtL1Wtg, txtL2Wtg, txtL3Wtg, txtL4Wtg, txtL5Wtg        
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 Wtg." + strprLcode, txtL1Wtg.ClientID, txtL1Wtg.Text.Trim(), "I", "2");
                // Weightage rows for L2 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 Wtg." + strprLcode, txtL2Wtg.ClientID, txtL2Wtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 Wtg." + strprLcode, txtL3Wtg.ClientID, txtL3Wtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 Wtg." + strprLcode, txtL4Wtg.ClientID, txtL4Wtg.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 Wtg." + strprLcode, txtL5Wtg.ClientID, txtL5Wtg.Text.Trim(), "I", "2");
                //// end logs ------35

                //// start logs ------  txtPLWtgforDay, txtCLWtgforDay, txtSLWtgforDay, txtOLWtgforDay, txtCOWtgforDay   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for PL Wtg. for Day" + strprLcode, txtPLWtgforDay.ClientID, txtPLWtgforDay.Text.Trim(), "I", "2");
                // Weightage-for-day rows for the same types as the weightage group.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CL Wtg. for Day" + strprLcode, txtCLWtgforDay.ClientID, txtCLWtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for SL Wtg. for Day" + strprLcode, txtSLWtgforDay.ClientID, txtSLWtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OL Wtg. for Day" + strprLcode, txtOLWtgforDay.ClientID, txtOLWtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO Wtg. for Day" + strprLcode, txtCOWtgforDay.ClientID, txtCOWtgforDay.Text.Trim(), "I", "2");
                //// end logs ------36
                //// start logs ------ txtL1WtgforDay, txtL2WtgforDay, txtL3WtgforDay, txtL4WtgforDay, txtL5WtgforDay   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 Wtg. for Day" + strprLcode, txtL1WtgforDay.ClientID, txtL1WtgforDay.Text.Trim(), "I", "2");
                // Weightage-for-day rows for L2 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 Wtg. for Day" + strprLcode, txtL2WtgforDay.ClientID, txtL2WtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 Wtg. for Day" + strprLcode, txtL3WtgforDay.ClientID, txtL3WtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 Wtg. for Day" + strprLcode, txtL4WtgforDay.ClientID, txtL4WtgforDay.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 Wtg. for Day" + strprLcode, txtL5WtgforDay.ClientID, txtL5WtgforDay.Text.Trim(), "I", "2");
                //// end logs ------37

                //// start logs ------ txtPLContAllow, txtCLContAllow, txtSLContAllow, txtOLContAllow, txtCOContAllow   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for PL Cont. absent" + strprLcode, txtPLContAllow.ClientID, txtPLContAllow.Text.Trim(), "I", "2");
                // Continuous-absence amount rows for CL to CO follow PL.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CL Cont. absent" + strprLcode, txtCLContAllow.ClientID, txtCLContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for SL Cont. absent" + strprLcode, txtSLContAllow.ClientID, txtSLContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OL Cont. absent" + strprLcode, txtOLContAllow.ClientID, txtOLContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO Cont. absent" + strprLcode, txtCOContAllow.ClientID, txtCOContAllow.Text.Trim(), "I", "2");
                //// end logs ------39
                //// start logs ------ txtL1ContAllow, txtL2ContAllow, txtL3ContAllow, txtL4ContAllow, txtL5ContAllow   
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L1 Cont. absent" + strprLcode, txtL1ContAllow.ClientID, txtL1ContAllow.Text.Trim(), "I", "2");
                // Continuous-absence amount rows for L2 to L5.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L2 Cont. absent" + strprLcode, txtL2ContAllow.ClientID, txtL2ContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L3 Cont. absent" + strprLcode, txtL3ContAllow.ClientID, txtL3ContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L4 Cont. absent" + strprLcode, txtL4ContAllow.ClientID, txtL4ContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for L5 Cont. absent" + strprLcode, txtL5ContAllow.ClientID, txtL5ContAllow.Text.Trim(), "I", "2");
                //// end logs ------40
                //// start logs ------ txtCOPlusContAllow, txtODContAllow    
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for CO+ Cont. absent" + strprLcode, txtCOPlusContAllow.ClientID, txtCOPlusContAllow.Text.Trim(), "I", "2");
                // OD continuous-absence row. Unlike weightage, CO+ and OD continuous-absence
                // values come from the loader and are logged.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for OD Cont. absent" + strprLcode, txtODContAllow.ClientID, txtODContAllow.Text.Trim(), "I", "2");
                //// end logs ------41
                //// start logs ------ chkIsPLContAllow, chkIsCLContAllow, chkIsSLContAllow, chkIsOLContAllow, chkIsCOContAllow 
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for PL Cont. absent or not" + strprLcode, chkIsPLContAllow.ClientID, chkIsPLContAllow.Checked ? "checked" : "unchecked", "I", "2");
                // Continuous-absence flag rows. Because the boxes were set by the string "1" test,
                // a stored null logs as "unchecked".
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for CL Cont. absent or not" + strprLcode, chkIsCLContAllow.ClientID, chkIsCLContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for SL Cont. absent or not" + strprLcode, chkIsSLContAllow.ClientID, chkIsSLContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for OL Cont. absent or not" + strprLcode, chkIsOLContAllow.ClientID, chkIsOLContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for CO Cont. absent or not" + strprLcode, chkIsCOContAllow.ClientID, chkIsCOContAllow.Checked ? "checked" : "unchecked", "I", "2");
                //// end logs ------42
                //// start logs ------ chkIsL1ContAllow, chkIsL2ContAllow, chkIsL3ContAllow,  chkIsL4ContAllow,  chkIsL5ContAllow                
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for L1 Cont. absent or not" + strprLcode, chkIsL1ContAllow.ClientID, chkIsL1ContAllow.Checked ? "checked" : "unchecked", "I", "2");
                // Flag rows for L2 to L5; the IgnoreLWPContinueAbsent row is added right after
                // this group.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for L2 Cont. absent or not" + strprLcode, chkIsL2ContAllow.ClientID, chkIsL2ContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for L3 Cont. absent or not" + strprLcode, chkIsL3ContAllow.ClientID, chkIsL3ContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for L4 Cont. absent or not" + strprLcode, chkIsL4ContAllow.ClientID, chkIsL4ContAllow.Checked ? "checked" : "unchecked", "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application whether for L5 Cont. absent or not" + strprLcode, chkIsL5ContAllow.ClientID, chkIsL5ContAllow.Checked ? "checked" : "unchecked", "I", "2");
                //// end logs ------43

                //// start logs ------ chkIgnoreLWPContinueAbsent                 
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for Do not check Continuous Absent for LWP" + strprLcode, chkIgnoreLWPContinueAbsent.ClientID, chkIgnoreLWPContinueAbsent.Checked ? "checked" : "unchecked", "I", "2");
                //// end logs ------44
                //// start logs ------ txtFromLWPPastDays, txtToLWPPastDays, txtLWPFutureDays, txtLWPNegBal, txtLWPContAllow, txtLWPWtg, txtLWPWtgforDay    
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for From LWP Past days" + strprLcode, txtFromLWPPastDays.ClientID, txtFromLWPPastDays.Text.Trim(), "I", "2");
                // The LWP rows close the table, covering To-days, future-days, negative balance,
                // continuous absence, weightage and weightage-for-day after the From row.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for To LWP Past days" + strprLcode, txtToLWPPastDays.ClientID, txtToLWPPastDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for LWP Future days" + strprLcode, txtLWPFutureDays.ClientID, txtLWPFutureDays.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for LWP Neg. bal" + strprLcode, txtLWPNegBal.ClientID, txtLWPNegBal.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for LWP Cont. absent" + strprLcode, txtLWPContAllow.ClientID, txtLWPContAllow.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for LWP Wtg." + strprLcode, txtLWPWtg.ClientID, txtLWPWtg.Text.Trim(), "I", "2");
                // After this last row, the table is stored in ViewState["dtInstanceSettings"], so
                // it travels with the page's view state to the next postback. It holds the values
                // as they were right after loading, before the user edits anything.
                SettingsLog.InsertUpdateDt(dtInstSettings, "Allow leave application for LWP Wtg. for Day" + strprLcode, txtLWPWtgforDay.ClientID, txtLWPWtgforDay.Text.Trim(), "I", "2");
                //// end logs ------45
                ViewState["dtInstanceSettings"] = dtInstSettings;
            }
        }
    }
    #endregion 
}
