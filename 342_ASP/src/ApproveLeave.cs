/*
 * Builds the read-only first view of the page where a leave, OD or CO+ application is reviewed for
 * approval or cancellation approval, driven by encoded query-string values decoded through
 * General.DecodeData. Page_PreLoad runs its work only on the first request, choosing panels and
 * headings from the request type, the edit flag and any reference transaction number, then loading
 * the referenced application (for cancellations) and the current one through the same EmpLeaveApp
 * object. The loaded values are copied into labels, text boxes and hidden fields, which keep them
 * on later postbacks through form and view state. The EmpLeaveApp object is kept in session under
 * a key built from the transaction number, and the page falls through to an error page when the
 * current application cannot be loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using SpineWorkFlow;
using HRLeave;
using SpineAttendance;
using HRUserSetup;
using SpineUserSetup;
using BridaFen;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Conversion;
using FirstDayOfWeek = Microsoft.VisualBasic.FirstDayOfWeek;

public partial class ApproveLeave : System.Web.UI.Page
{
    /// <summary>
    /// Does all setup before Load, and only when IsPostBack is false; on postbacks nothing here
    /// runs, so every control and hidden field keeps the state set on the first request.
    /// </summary>
    protected void Page_PreLoad(object sender, EventArgs e)
    {
        // Receives, by ref, the message from each CallFill_LeaveApp call; when the current
        // application cannot be loaded it is shown to the user on the error page.
        string Result;

        Result = "";
        if (IsPostBack == false)
        {
            SpineEssData.SpineEssData objspine = new SpineEssData.SpineEssData();
            // The module key held in session is passed to ValidateEssKey before any panel is
            // built; objspine is also read later for AdditionalLeave and UAE_version.
            objspine.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            pnlSwipeDetails.Visible = false;
            // LeaveApproveType "O" selects the OD or CO+ layout; any other value, including a
            // missing one, falls to the leave layout and sets hdnLeaveApproveType to "L".
            if (General.DecodeData(Request["LeaveApproveType"]) == "O")
            {
                pnlStdLeaves.Visible = false;
                Panel1.Visible = false;
                Panel10.Visible = false;
                TabContainer1.Visible = false;
                hdnLeaveApproveType.Value = "O";
                // Within the OD layout, odtype "CO+" only switches the headings; the leave-type
                // dropdown offers "CO+" and a blank item either way.
                if (General.DecodeData(Request["odtype"]) == "CO+")
                {
                    lblHeader.Text = "Compensatory Leave Details";
                    lblHeader6.Text = "CO+ Approval";
                }
                else
                {
                    lblHeader.Text = "Request Details";
                    lblHeader6.Text = "OD Approval";
                }
                lblReqAs.Visible = true;
                cboLeaveType.Visible = true;
                cboLeaveType.Items.Clear();
                cboLeaveType.Items.Add("CO+");
                cboLeaveType.Items.Add("");
            }
            else
            {
                Panel1.Visible = true;
                Panel10.Visible = true;
                TabContainer1.Visible = true;
                hdnLeaveApproveType.Value = "L";
                lblHeader.Text = "Leave Application Details";
                lblReqAs.Visible = false;
                cboLeaveType.Visible = false;
            }

            // The second tab is shown only when objspine reports AdditionalLeave; tab 1 is also
            // the tab chosen later for categories outside the standard list.
            if (objspine.AdditionalLeave)
            {
                TabContainer1.Tabs[1].Visible = true;
            }
            else
            {
                TabContainer1.Tabs[1].Visible = false;
            }

            // The edit flag "0" gives a view-only page: saving is disabled and the leave tabs are
            // hidden. Later assignments to TabContainer1.Visible in this method come after this
            // one and take precedence.
            if (General.DecodeData(Request["ed"]) == "0")
            {
                btnSave.Enabled = false;
                TabContainer1.Visible = false;
            }
            else
            {
                btnSave.Enabled = true;
                TabContainer1.Visible = true;
            }

            // rtrno "0" means a normal approval, and HdnRefTransNo is set to "0". Any other value
            // is taken as the transaction number of the application being cancelled, and Panel3 is
            // shown to display that referenced application.
            if (General.DecodeData(Request["rtrno"]) == "0")
            {
                Panel3.Visible = false;
                HdnRefTransNo.Value = "0";
                if (General.DecodeData(Request["LeaveApproveType"]) == "O")
                {
                }
                else
                {
                    Panel1.Visible = true;
                    Panel10.Visible = true;
                    // Re-shows the tabs for a leave approval only when editing is allowed, so a
                    // view-only request keeps them hidden from the step above.
                    if (General.DecodeData(Request["ed"]) == "1")
                    {
                        TabContainer1.Visible = true;
                    }
                }
            }
            else
            {
                HdnRefTransNo.Value = General.DecodeData(Request["rtrno"]);
                Panel3.Visible = true;
                // For a leave cancellation the balance panels, tabs and standard leave panel are
                // all hidden, so only the referenced application and the current request are
                // shown.
                if (General.DecodeData(Request["LeaveApproveType"]) == "L")
                {
                    lblHeader.Text = "Leave Application Details for Cancellation";
                    lblHeader6.Text = "Leave Cancellation Approval";
                    Panel1.Visible = false;
                    Panel10.Visible = false;
                    TabContainer1.Visible = false;
                    pnlStdLeaves.Visible = false;
                }
                else if (General.DecodeData(Request["odtype"]) == "CO+")
                {
                    lblHeader.Text = "Compensatory Leave Details for Cancellation";
                    lblHeader6.Text = "CO+ Cancellation Approval";
                }
                else
                {
                    lblHeader.Text = "Request Details for Cancellation";
                    lblHeader6.Text = "OD Cancellation Approval";
                }
            }

            // The status list is rebuilt with just two choices, and "Approved" is the default that
            // later status mapping may replace.
            EmptyFill();
            cboStatus.Items.Clear();
            cboStatus.Items.Add("Rejected");
            cboStatus.Items.Add("Approved");
            cboStatus.Text = "Approved";
            // Val reads the leading number of the decoded trno and gives 0 for empty or
            // non-numeric text; "1234" becomes 1234 and "12ab" becomes 12. A zero skips the whole
            // loading block below.
            HdnTransNo.Value = Conversions.ToString(Val(General.DecodeData(Request["trno"]) + ""));
            if (Conversions.ToDouble(HdnTransNo.Value) != 0)
            {
                obj = new EmpLeaveApp();
                objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objsetup.WebUserSetup();
                // The web user setup decides whether leave balances are shown to the approver: "Y"
                // hides the tabs and "N" shows them, both only for leave requests. Any other value
                // leaves the visibility set by the earlier steps.
                if (Convert.ToString(objsetup.DontShowLeaveOnApproving + "") == "Y" & hdnLeaveApproveType.Value == "L")
                {
                    TabContainer1.Visible = false;
                }
                else if (Convert.ToString(objsetup.DontShowLeaveOnApproving + "") == "N" & hdnLeaveApproveType.Value == "L")
                {
                    TabContainer1.Visible = true;
                }

                // These setup values go into hidden fields so the virtual PL balance block below,
                // and later requests of the page, can read them without reloading setup.
                hdnShowVirtualBalforPL.Value = Convert.ToString(objsetup.ShowVirtualBalforPL + "");
                hdnMonthlyIncrVarforVirtualBal.Value = Convert.ToString(objsetup.MonthlyIncrVarforVirtualBal + "");

                // The note shown above the form depends on the request kind: the leave note, the
                // CO+ note, or the OD note, which also gets the OD-specific CSS class on the hours
                // panel.
                if (General.DecodeData(Request["LeaveApproveType"]) == "L")
                {
                    lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objsetup.LeaveNote);
                }
                else if (General.DecodeData(Request["odtype"]) == "CO+")
                {
                    lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objsetup.COPlusNote);
                }
                else
                {
                    lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objsetup.ODNote);
                    pnlShowTotalHrsDAType.Attributes.Add("class", "ODpnlShowTotHrsDAType");
                }
                // The decoded note is placed in the iframe's srcdoc attribute, so the iframe shows
                // that HTML as its own document.
                iframeNotes.Attributes.Add("srcdoc", lblLeaveNote.Text);


                // The sick-leave half mode from setup is kept in a hidden field and also passed
                // into obj before any CallFill_LeaveApp call.
                hdnSLHalfMode.Value = objsetup.SLHalfMode;
                obj.SLHalfMode = hdnSLHalfMode.Value;

                // For a cancellation the referenced application is loaded first into the top
                // panel. Its labels start as "---", so they keep that text if the load fails. The
                // same obj is then filled again with the current application, so obj ends up
                // holding the current one.
                if (Val(HdnRefTransNo.Value) != 0)
                {
                    lblFromDt.Text = "---";
                    lblToDt.Text = "---";
                    lblReason.Text = "---";
                    lblAppDays.Text = "---";
                    lblAppDt.Text = "---";
                    lblApproveDt.Text = "---";
                    lblLeaveType.Text = "---";
                    obj.TransNo = Conversions.ToInteger(HdnRefTransNo.Value);
                    if (obj.CallFill_LeaveApp(ref Result))
                    {
                        lblFromDt.Text = GlobalFunctions.FormatDate(obj.LeaveFromDate, 6);
                        lblToDt.Text = GlobalFunctions.FormatDate(obj.LeaveToDate, 6);
                        hdnFromDate.Value = Convert.ToString(obj.LeaveFromDate);
                        hdnToDate.Value = Convert.ToString(obj.LeaveToDate);
                        // Appends the short weekday name of the formatted date, giving text such
                        // as "date, Mon"; the date label is parsed back with Conversions.ToDate
                        // for this.
                        lblFromDt.Text += ", " + DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(lblFromDt.Text), FirstDayOfWeek.Sunday), true, FirstDayOfWeek.System);
                        lblToDt.Text += "," + DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(lblToDt.Text), FirstDayOfWeek.Sunday), true, FirstDayOfWeek.System);
                        lblReason.Text = HttpUtility.HtmlEncode(obj.Remarks);
                        // Val drops any non-numeric tail of the applied days, so a value of 2.5
                        // shows as "2.5".
                        lblAppDays.Text = (Val(Convert.ToString(obj.AppDay) + "")).ToString();
                        lblAppDt.Text = GlobalFunctions.FormatDate(obj.AppDate, 6);
                        if (obj.ApprovedDate != null)
                        {
                            lblApproveDt.Text = GlobalFunctions.FormatDate((DateTime)obj.ApprovedDate, 6);
                        }

                        // Shows the first category with a positive amount in the fixed order PL,
                        // CL, SL, LWP, OTH (shown as "OL"), CO, CO+, L1 to L5. For example, PL 0
                        // and CL 1.5 gives "CL". When all amounts are zero the label stays "---".
                        if (obj.PL > 0)
                        {
                            lblLeaveType.Text = "PL";
                        }
                        else if (obj.CL > 0)
                        {
                            lblLeaveType.Text = "CL";
                        }
                        else if (obj.SL > 0)
                        {
                            lblLeaveType.Text = "SL";
                        }
                        else if (obj.LWP > 0)
                        {
                            lblLeaveType.Text = "LWP";
                        }
                        else if (obj.OTH > 0)
                        {
                            lblLeaveType.Text = "OL";
                        }
                        else if (obj.CO > 0)
                        {
                            lblLeaveType.Text = "CO";
                        }
                        else if (obj.COPlus > 0)
                        {
                            lblLeaveType.Text = "CO+";
                        }
                        else if (obj.L1 > 0)
                        {
                            lblLeaveType.Text = "L1";
                        }
                        else if (obj.L2 > 0)
                        {
                            lblLeaveType.Text = "L2";
                        }
                        else if (obj.L3 > 0)
                        {
                            lblLeaveType.Text = "L3";
                        }
                        else if (obj.L4 > 0)
                        {
                            lblLeaveType.Text = "L4";
                        }
                        else if (obj.L5 > 0)
                        {
                            lblLeaveType.Text = "L5";
                        }


                        // The Qsheet id of the referenced application is kept here; the current
                        // application's id, if present, replaces it further down.
                        if (obj.QsheetId != null)
                        {
                            hdnQsheetId.Value = Convert.ToString(Convert.ToInt32(obj.QsheetId));
                        }

                    }
                }

                lblApp_ID.Text = HdnTransNo.Value;
                // Points obj at the current transaction. When virtual PL balances are enabled, the
                // ShwLeaveBalForVirtualLvAppDt flag is set first, so the fill below uses it.
                obj.TransNo = Conversions.ToInteger(HdnTransNo.Value);
                if (hdnShowVirtualBalforPL.Value == "Y")
                {
                    obj.ShwLeaveBalForVirtualLvAppDt = true;
                }
                // A successful fill of the current application drives every field below; on
                // failure the else branch stores Result in session and transfers to the error
                // page.
                if (obj.CallFill_LeaveApp(ref Result))
                {
                    // Full weekday names are used here, unlike the short names in the referenced
                    // panel. hdnFromDate and hdnToDate overwrite whatever the referenced load
                    // stored.
                    lblFromDate.Text = GlobalFunctions.FormatDate(obj.LeaveFromDate, 6) + " " + DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(GlobalFunctions.FormatDate(obj.LeaveFromDate, 6)), FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                    lblToDate.Text = GlobalFunctions.FormatDate(obj.LeaveToDate, 6) + " " + DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(GlobalFunctions.FormatDate(obj.LeaveToDate, 6)), FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                    hdnFromDate.Value = Convert.ToString(obj.LeaveFromDate);
                    hdnToDate.Value = Convert.ToString(obj.LeaveToDate);
                    lblLeaveType1.Text = obj.AppType;
                    // Half-day codes map as follows: null or empty shows "---", "F" shows "First
                    // Half", and any other code shows "Second Half".
                    lblType1.Text = Convert.ToString(Interaction.IIf(string.IsNullOrEmpty(obj.HalfType1), "---", Interaction.IIf(obj.HalfType1 == "F", "First Half", "Second Half")));
                    lblType2.Text = Convert.ToString(Interaction.IIf(string.IsNullOrEmpty(obj.HalfType2), "---", Interaction.IIf(obj.HalfType2 == "F", "First Half", "Second Half")));
                    lblDays.Text = Strings.Format(Val(Convert.ToString(obj.AppDay) + "---"), "0.00");
                    lblRemark.Text = HttpUtility.HtmlEncode(obj.Remarks);
                    hdnType1.Value = Convert.ToString(obj.Type1 + "");
                    hdnType2.Value = Convert.ToString(obj.Type2 + "");
                    hdnHalfType1.Value = Convert.ToString(obj.HalfType1 + "");
                    hdnHalfType2.Value = Convert.ToString(obj.HalfType2 + "");
                    // The CO adjustment date is shown only for CO applications that carry one,
                    // with the weekday name appended the same way as the leave dates.
                    if (obj.AppType == "CO" & obj.COAdjDate != null)
                    {
                        lblCOAdjDate.Visible = true;
                        lblAdjDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(obj.COAdjDate), 6) + " " + DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(GlobalFunctions.FormatDate(Convert.ToDateTime(obj.COAdjDate), 6)), FirstDayOfWeek.Sunday), false, FirstDayOfWeek.System);
                    }

                    // Last-working and resumption rows apply only to the UAE version. Each row is
                    // made visible only when its date is present; otherwise its label reads "N.A".
                    // Outside that version both rows are hidden.
                    if (objspine.UAE_version == true)
                    {
                        if (obj.GCC_LastWrkDate != null)
                        {
                            lblLastWrkDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(obj.GCC_LastWrkDate), 6);
                            trLastWorking.Visible = true;
                        }
                        else
                        {
                            lblLastWrkDate.Text = "N.A";
                        }

                        if (obj.GCC_ResumpDate != null)
                        {
                            lblResumptionDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(obj.GCC_ResumpDate), 6);
                            trResumption.Visible = true;
                        }
                        else
                        {
                            lblResumptionDate.Text = "N.A";
                        }
                    }
                    else
                    {
                        trLastWorking.Visible = false;
                        trResumption.Visible = false;
                    }
                    hdnHODCanChangeLeavecategory.Value = Convert.ToString(objsetup.HODCanChangeLeavecategory + "");
                    hdnAppWithOutLvCat.Value = Convert.ToString(objsetup.AppWithoutLeaveCategory + "");
                    // The leave reason id is copied to its hidden field only when it is positive.
                    if (Val(obj.LeaveReasonId) > 0)
                    {
                        hdnLeaveReasonId.Value = Convert.ToString((int)obj.LeaveReasonId);
                    }
                    lblLeaveCategory.Text = Convert.ToString(obj.LeaveReason.Trim());
                    drpLeaveReason.Visible = false;
                    lblLeaveCategory.Visible = true;
                    // For leave requests the category is shown as a fixed label, unless setup lets
                    // the HOD change it, in which case the dropdown replaces the label.
                    if (General.DecodeData(Request["LeaveApproveType"]) == "L")
                    {
                        if (hdnHODCanChangeLeavecategory.Value == "Y")
                        {
                            drpLeaveReason.Visible = true;
                            lblLeaveCategory.Visible = false;
                        }
                    }
                    txtFeedback.Text = obj.AdminFeedback;
                    // Each category's days are shown to two decimals, so 1.5 becomes "1.50".
                    txtPL.Text = Strings.Format(obj.PL, "0.00");
                    txtCL.Text = Strings.Format(obj.CL, "0.00");
                    txtSL.Text = Strings.Format(obj.SL, "0.00");
                    txtOTH.Text = Strings.Format(obj.OTH, "0.00");
                    txtLWP.Text = Strings.Format(obj.LWP, "0.00");
                    txtCO.Text = Strings.Format(obj.CO, "0.00");
                    txtL10.Text = Strings.Format(obj.L1, "0.00");
                    txtL20.Text = Strings.Format(obj.L2, "0.00");
                    txtL30.Text = Strings.Format(obj.L3, "0.00");
                    txtL40.Text = Strings.Format(obj.L4, "0.00");
                    txtL50.Text = Strings.Format(obj.L5, "0.00");
                    // Bolds the balance row label of the category the employee applied for and
                    // records the applied amount in hdnAppliedLeave. LWP bolds its label without
                    // recording an amount, and CO has no branch here.
                    if (obj.AppType == "PL")
                    {
                        lPL.Text = obj.UserAppType;
                        lPL.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppPL);
                    }
                    else if (obj.AppType == "CL")
                    {
                        lCL.Text = obj.UserAppType;
                        lCL.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppCL);
                    }
                    else if (obj.AppType == "SL")
                    {
                        lSL.Text = obj.UserAppType;
                        lSL.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppSL);
                    }
                    else if (obj.AppType == "OL")
                    {
                        lOL.Text = obj.UserAppType;
                        lOL.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppOTH);
                    }
                    else if (obj.AppType == "LWP")
                    {
                        lLWP.Text = obj.UserAppType;
                        lLWP.Font.Bold = true;
                    }
                    else if (obj.AppType == "L1")
                    {
                        lL1.Text = obj.UserAppType;
                        lL1.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppL1);
                    }
                    else if (obj.AppType == "L2")
                    {
                        lL2.Text = obj.UserAppType;
                        lL2.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppL2);
                    }
                    else if (obj.AppType == "L3")
                    {
                        lL3.Text = obj.UserAppType;
                        lL3.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppL3);
                    }
                    else if (obj.AppType == "L4")
                    {
                        lL4.Text = obj.UserAppType;
                        lL4.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppL4);
                    }
                    else if (obj.AppType == "L5")
                    {
                        lL5.Text = obj.UserAppType;
                        lL5.Font.Bold = true;
                        hdnAppliedLeave.Value = Convert.ToString(obj.AppL5);
                    }

                    // Wrapping both sides in commas makes this a whole-code match. "PL" matches
                    // ",PL," and opens tab 0, while "L1" or an empty type finds no match and opens
                    // tab 1.
                    if (",PL,CL,SL,OL,CO,LWP,OTH,".Contains("," + obj.AppType + ","))
                    {
                        TabContainer1.ActiveTabIndex = 0;
                    }
                    else
                    {
                        TabContainer1.ActiveTabIndex = 1;
                    }


                    if (General.DecodeData(Request["LeaveApproveType"]) == "O")
                    {
                        if (obj.COPlus > 0)
                        {
                            cboLeaveType.Text = "CO+";
                        }
                        else
                        {
                            cboLeaveType.Text = "";
                            lblReqAs.Visible = false;
                            cboLeaveType.Visible = false;
                        }
                        cboLeaveType.Enabled = false;

                    }

                    // The category boxes can be edited only when the application has no type, so
                    // the approver can split the days; any typed application keeps them read-only.
                    if (Convert.ToString(obj.AppType + "") == "")
                    {
                        txtPL.ReadOnly = false;
                        txtCL.ReadOnly = false;
                        txtSL.ReadOnly = false;
                        txtOTH.ReadOnly = false;
                        txtCO.ReadOnly = false;
                        txtLWP.ReadOnly = false;
                        txtL10.ReadOnly = false;
                        txtL20.ReadOnly = false;
                        txtL30.ReadOnly = false;
                        txtL40.ReadOnly = false;
                        txtL50.ReadOnly = false;
                    }
                    else
                    {
                        txtPL.ReadOnly = true;
                        txtCL.ReadOnly = true;
                        txtSL.ReadOnly = true;
                        txtOTH.ReadOnly = true;
                        txtCO.ReadOnly = true;
                        txtLWP.ReadOnly = true;
                        txtL10.ReadOnly = true;
                        txtL20.ReadOnly = true;
                        txtL30.ReadOnly = true;
                        txtL40.ReadOnly = true;
                        txtL50.ReadOnly = true;
                    }

                    lblOpPL.Text = Strings.Format(obj.BalPL, "0.00");
                    lblOpCL.Text = Strings.Format(obj.BalCL, "0.00");
                    lblOpSL.Text = Strings.Format(obj.BalSL, "0.00");
                    lblOpOTH.Text = Strings.Format(obj.BalOTH, "0.00");
                    lblOpCO.Text = Strings.Format(obj.BalCO, "0.00");
                    lblOpL10.Text = Strings.Format(obj.BalL1, "0.00");
                    lblOpL20.Text = Strings.Format(obj.BalL2, "0.00");
                    lblOpL30.Text = Strings.Format(obj.BalL3, "0.00");
                    lblOpL40.Text = Strings.Format(obj.BalL4, "0.00");
                    lblOpL50.Text = Strings.Format(obj.BalL5, "0.00");

                    // The leave type row is shown, and the standard leave panel hidden, once the
                    // status is no longer "I" (in process).
                    trLeaveType1.Visible = false;

                    if (obj.AppStatus != "I")
                    {
                        pnlStdLeaves.Visible = false;
                        trLeaveType1.Visible = true;
                    }


                    lblEnch_AdjPL.Text = Strings.Format(obj.Ench_AdjPL, "0.00");
                    lblEnch_AdjCL.Text = Strings.Format(obj.Ench_AdjCL, "0.00");
                    lblEnch_AdjSL.Text = Strings.Format(obj.Ench_AdjSL, "0.00");
                    lblEnch_AdjOth.Text = Strings.Format(obj.Ench_AdjOTH, "0.00");
                    lblEnch_AdjCO.Text = Strings.Format(obj.Ench_AdjCO, "0.00");
                    lblEnch_AdjL1.Text = Strings.Format(obj.Ench_AdjL1, "0.00");
                    lblEnch_AdjL2.Text = Strings.Format(obj.Ench_AdjL2, "0.00");
                    lblEnch_AdjL3.Text = Strings.Format(obj.Ench_AdjL3, "0.00");
                    lblEnch_AdjL4.Text = Strings.Format(obj.Ench_AdjL4, "0.00");
                    lblEnch_AdjL5.Text = Strings.Format(obj.Ench_AdjL5, "0.00");
                    // Closing balance is the opening balance less the encashed or adjusted amount,
                    // with the application's days added back for a cancellation and deducted
                    // otherwise. For example, opening 10, adjusted 2 and days 3 give 11.00 for a
                    // cancellation and 5.00 for an approval.
                    if (Val(HdnRefTransNo.Value) != 0)
                    {
                        lblClPL.Text = Strings.Format((Val(lblOpPL.Text + "") - Val(lblEnch_AdjPL.Text) + Val(txtPL.Text + "")), "0.00");
                        lblClCL.Text = Strings.Format((Val(lblOpCL.Text + "") - Val(lblEnch_AdjCL.Text) + Val(txtCL.Text + "")), "0.00");
                        lblClSL.Text = Strings.Format((Val(lblOpSL.Text + "") - Val(lblEnch_AdjSL.Text) + Val(txtSL.Text + "")), "0.00");
                        lblClOTH.Text = Strings.Format((Val(lblOpOTH.Text + "") - Val(lblEnch_AdjOth.Text) + Val(txtOTH.Text + "")), "0.00");
                        lblClCO.Text = Strings.Format((Val(lblOpCO.Text + "") - Val(lblEnch_AdjCO.Text) + Val(txtCO.Text + "")), "0.00");
                        lblClL10.Text = Strings.Format((Val(lblOpL10.Text + "") - Val(lblEnch_AdjL1.Text) + Val(txtL10.Text + "")), "0.00");
                        lblClL20.Text = Strings.Format((Val(lblOpL20.Text + "") - Val(lblEnch_AdjL2.Text) + Val(txtL20.Text + "")), "0.00");
                        lblClL30.Text = Strings.Format((Val(lblOpL30.Text + "") - Val(lblEnch_AdjL3.Text) + Val(txtL30.Text + "")), "0.00");
                        lblClL40.Text = Strings.Format((Val(lblOpL40.Text + "") - Val(lblEnch_AdjL4.Text) + Val(txtL40.Text + "")), "0.00");
                        lblClL50.Text = Strings.Format((Val(lblOpL50.Text + "") - Val(lblEnch_AdjL5.Text) + Val(txtL50.Text + "")), "0.00");
                    }
                    else
                    {
                        lblClPL.Text = Strings.Format((Val(lblOpPL.Text + "") - Val(lblEnch_AdjPL.Text) - Val(txtPL.Text + "")), "0.00");
                        lblClCL.Text = Strings.Format((Val(lblOpCL.Text + "") - Val(lblEnch_AdjCL.Text) - Val(txtCL.Text + "")), "0.00");
                        lblClSL.Text = Strings.Format((Val(lblOpSL.Text + "") - Val(lblEnch_AdjSL.Text) - Val(txtSL.Text + "")), "0.00");
                        lblClOTH.Text = Strings.Format((Val(lblOpOTH.Text + "") - Val(lblEnch_AdjOth.Text) - Val(txtOTH.Text + "")), "0.00");
                        lblClCO.Text = Strings.Format((Val(lblOpCO.Text + "") - Val(lblEnch_AdjCO.Text) - Val(txtCO.Text + "")), "0.00");
                        lblClL10.Text = Strings.Format((Val(lblOpL10.Text + "") - Val(lblEnch_AdjL1.Text) - Val(txtL10.Text + "")), "0.00");
                        lblClL20.Text = Strings.Format((Val(lblOpL20.Text + "") - Val(lblEnch_AdjL2.Text) - Val(txtL20.Text + "")), "0.00");
                        lblClL30.Text = Strings.Format((Val(lblOpL30.Text + "") - Val(lblEnch_AdjL3.Text) - Val(txtL30.Text + "")), "0.00");
                        lblClL40.Text = Strings.Format((Val(lblOpL40.Text + "") - Val(lblEnch_AdjL4.Text) - Val(txtL40.Text + "")), "0.00");
                        lblClL50.Text = Strings.Format((Val(lblOpL50.Text + "") - Val(lblEnch_AdjL5.Text) - Val(txtL50.Text + "")), "0.00");
                    }
                    // Keeps both approver ids and the employee code in hidden fields, using an
                    // empty string when an approver id is null.
                    HdnAdmin1.Value = Convert.ToString(Interaction.IIf(obj.AdminId1 != null, obj.AdminId1.ToString(), ""));
                    HdnAdmin2.Value = Convert.ToString(Interaction.IIf(obj.AdminId2 != null, obj.AdminId2.ToString(), ""));
                    HdnEmpCode.Value = Convert.ToString(obj.EmpCode);
                    if (obj.QsheetId != null)
                    {
                        hdnQsheetId.Value = Convert.ToString(Convert.ToInt32(obj.QsheetId));
                    }

                    // Maps status codes I, R, A and L to their display text; any other code leaves
                    // the "Approved" default set earlier.
                    if (obj.AppStatus == "I")
                    {
                        cboStatus.Text = "In Process";
                    }
                    else if (obj.AppStatus == "R")
                    {
                        cboStatus.Text = "Rejected";
                    }
                    else if (obj.AppStatus == "A")
                    {
                        cboStatus.Text = "Approved";
                    }
                    else if (obj.AppStatus == "L")
                    {
                        cboStatus.Text = "Lapsed";
                    }
                    // objEmpInfo is filled for the applicant first. Its confirm date, join date
                    // and resignation date must be read before the HOD and substitute fills
                    // further down overwrite it.
                    objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                    objEmpInfo.CallFill_EmpInfo(obj.EmpCode);
                    lblEmpName.Text = obj.EmpName;
                    lblEmpcode.Text = obj.EmpTcode;
                    lblGrade.Text = obj.Grade;
                    lblBranch.Text = obj.Branch;
                    lblDept.Text = obj.Department;
                    lblDesignation.Text = obj.Designation;
                    lblDivision.Text = obj.Division;
                    lblCategory.Text = obj.Category;
                    lblUnit.Text = obj.Unit;
                    lblGroup.Text = obj.Group;
                    lblConfirm.Text = GlobalFunctions.FormatDate(objEmpInfo.ConfirmDate.ToString(), 6);
                    lblJoiningDt.Text = GlobalFunctions.FormatDate(objEmpInfo.DoJoin.ToString(), 6);

                    // The virtual PL balance inputs are prepared only for leave requests with
                    // ShowVirtualBalforPL set to "Y".
                    if (hdnLeaveApproveType.Value == "L" & hdnShowVirtualBalforPL.Value == "Y")
                    {
                        string Period;
                        int Month;
                        double IncrementValue = 0;

                        if (obj.AppDate.Month < 10)
                        {
                            Month = Convert.ToInt32("0" + Convert.ToString(obj.AppDate.Month));
                        }
                        else
                        {
                            Month = obj.AppDate.Month;
                        }

                        // The application's year and month are joined into a period string and
                        // passed with the employee code to GetLeavePeriodForCrossYear, which fills
                        // obj.year1 and obj.Year2.
                        Period = Convert.ToString(obj.AppDate.Year) + "" + Convert.ToString(Month);
                        obj.GetLeavePeriodForCrossYear(Period, obj.EmpCode);

                        if (!(obj.year1 == null) | !(obj.Year2 == null))
                        {
                            // year1 and Year2 are read as text with the year in the first four
                            // characters and the month in the next two. "202404" gives
                            // "01-Apr-2024", and "202503" gives "31-Mar-2025" through DaysInMonth.
                            hdnPeriodFromDate.Value = "01-" + Convert.ToString(DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(obj.year1).Substring(4, 2)), true) + "-" + Convert.ToString(obj.year1).Substring(0, 4));
                            hdnPeriodToDate.Value = Convert.ToString(DateTime.DaysInMonth(Convert.ToInt32(Convert.ToString(obj.Year2).Substring(0, 4)), Convert.ToInt32(Convert.ToString(obj.Year2).Substring(4, 2))) + "-" + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(obj.Year2).Substring(4, 2)), true) + "-" + Convert.ToString(obj.Year2).Substring(0, 4));
                        }
                       
                        hdnLastWorkingDate.Value = objEmpInfo.ResignDate.HasValue ? Conversions.ToString(objEmpInfo.ResignDate.Value) : "";

                        IsNewEmployee = false;
                        IsLessPeriodDate = false;
                        // The last monthly processing date for the employee comes from the shift
                        // module's MonthlyToDate; DateTime.MinValue is treated below as no
                        // processing yet.
                        Shifts objFromSiftChange = new Shifts(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
                        objFromSiftChange.GetLastProcessDateForPrvMntShiftChangeRequest(Convert.ToString(obj.EmpCode));
                        hdnLastProcessDate.Value = Conversions.ToString(objFromSiftChange.MonthlyToDate);
                        hdnLeaveAppliedFromDate.Value = Conversions.ToString(obj.LeaveFromDate);

                        obj.GetIncrementValue(ref IncrementValue, obj.EmpCode, hdnMonthlyIncrVarforVirtualBal.Value);
                        hdnIncrementValue.Value = Conversions.ToString(IncrementValue);

                        // Sets the last process date. If processing ended before the period start,
                        // for example 31-Jan-2024 against 01-Apr-2024, it is moved to one month
                        // before the start, 01-Mar-2024, and IsLessPeriodDate is set. With no
                        // processing date, the same happens if the employee joined before the
                        // period; otherwise the employee is marked new and the date becomes one
                        // month before joining.
                        if (Convert.ToString(hdnPeriodFromDate.Value + "") != "")
                        {
                            if (System.DateTime.Compare(Conversions.ToDate(hdnLastProcessDate.Value), System.DateTime.MinValue) != 0)
                            {
                                if (Conversions.ToDate(hdnLastProcessDate.Value) < Conversions.ToDate(hdnPeriodFromDate.Value))
                                {
                                    IsLessPeriodDate = true;
                                    hdnLastProcessDate.Value = Conversions.ToString(Conversions.ToDate(hdnPeriodFromDate.Value).AddMonths(-1));
                                }
                            }
                            else if (System.DateTime.Compare(Conversions.ToDate(hdnLastProcessDate.Value), System.DateTime.MinValue) == 0)
                            {
                                if ((objEmpInfo.DoJoin < Conversions.ToDate(hdnPeriodFromDate.Value)) == true)
                                {
                                    IsLessPeriodDate = true;
                                    hdnLastProcessDate.Value = Conversions.ToString(Conversions.ToDate(hdnPeriodFromDate.Value).AddMonths(-1));
                                }
                                else
                                {
                                    IsNewEmployee = true;
                                    hdnLastProcessDate.Value = Conversions.ToString(((DateTime)objEmpInfo.DoJoin).AddMonths(-1));
                                }
                            }
                        }

                        // GetVirtualLeavePL is called only after the period, last process date,
                        // increment value and the two flags above have been set.
                        GetVirtualLeavePL();

                    }

                    // The approver panel is filled from the HOD's employee record only for leave
                    // requests that carry a positive HOD code; the names are shown in upper case.
                    if (obj.HODEmpCode > 0 & hdnLeaveApproveType.Value == "L")
                    {
                        AprPanel.Visible = true;
                        objEmpInfo.CallFill_EmpInfo(obj.HODEmpCode);
                        lblHODName.Text = Strings.UCase(objEmpInfo.EmpName);
                        lblHODCode.Text = objEmpInfo.EmpTCode;
                        lblHODGrade.Text = Strings.UCase(objEmpInfo.Grade);
                        lblHODBranch.Text = Strings.UCase(objEmpInfo.Branch);
                        lblHODDept.Text = Strings.UCase(objEmpInfo.Dept);
                        lblHODDesig.Text = Strings.UCase(objEmpInfo.DesigName);
                        lblHODDivision.Text = Strings.UCase(objEmpInfo.DivisionName);
                        lblHODCat.Text = Strings.UCase(objEmpInfo.CategoryName);
                        lblHODUnit.Text = Strings.UCase(objEmpInfo.UnitName);
                        lblHODGroup.Text = Strings.UCase(objEmpInfo.GroupName);
                        lblHODCoinfDT.Text = GlobalFunctions.FormatDate(objEmpInfo.ConfirmDate.ToString(), 6);
                        lblHODJoinDT.Text = GlobalFunctions.FormatDate(objEmpInfo.DoJoin.ToString(), 6);
                    }
                    else
                    {
                        AprPanel.Visible = false;
                    }
                    // The organisation-unit captions come from the labels configured in the web
                    // user setup rather than fixed text.
                    lblGradeCaption.Text = objsetup.GradeLabel + " :";
                    lblBranchCaption.Text = objsetup.BranchLabel + " :";
                    lblDeptCaption.Text = objsetup.DepartmentLabel + " :";
                    lblDivCaption.Text = objsetup.DivisionLabel + " :";
                    lblCategoryCaption.Text = objsetup.CategoryLabel + " :";
                    lblGroupCaption.Text = objsetup.GroupLabel + " :";
                    lblUnitCaption.Text = objsetup.UnitNameLabel + " :";

                    // The loaded EmpLeaveApp is kept in session under a key built from the
                    // transaction number, for example "ObjHRLeave1234", so each application number
                    // gets its own entry.
                    Session["ObjHRLeave" + HdnTransNo.Value] = obj;
                    hdnUploadedFile.Value = Convert.ToString(obj.AppDocs + "");
                    ShowDocLink();

                    // Swipe details are shown only for a CO+ request that is not a cancellation.
                    if (HdnRefTransNo.Value == "0" & !(Information.IsNothing(Request["odtype"])))
                    {
                        if (Convert.ToString(General.DecodeData(Request["odtype"])) == "CO+")
                        {
                            pnlSwipeDetails.Visible = true;
                            FillSwipeDetails();
                        }
                    }
                    // The substitute row is shown only when an alternate employee code is present
                    // and non-zero; objEmpInfo is refilled with that employee for the name.
                    if (obj.AltEmp_code == null || obj.AltEmp_code == 0)
                    {
                        lblSubAttenHead.Visible = false;
                        lblSubAttenName.Visible = false;
                    }
                    else
                    {
                        lblSubAttenHead.Visible = true;
                        lblSubAttenName.Visible = true;
                        objEmpInfo.CallFill_EmpInfo(System.Convert.ToInt32(obj.AltEmp_code));
                        lblSubAttenName.Text = objEmpInfo.EmpTCode + " - " + Strings.UCase(objEmpInfo.EmpName);
                    }
                    // hdnSandGrace records as "1" or "0" whether the applicant opted out of the
                    // alternate sandwich rule, and a bold note is shown only when they did.
                    if (obj.LeaveSandGrace == true)
                    {
                        hdnSandGrace.Value = "1";
                        lblLeaveSandGrace.Text = "<b>" + "Opted for Do not consider alternate sandwich rule for this application" + "</b>";
                    }
                    else
                    {
                        hdnSandGrace.Value = "0";
                        lblLeaveSandGrace.Text = string.Empty;
                    }
                }
                else
                {
                    Session["ErrorMsg"] = Result;
                    Server.Transfer("~/ErrorPage.aspx");
                }

                SpineWorkFlow.WorkFlowRules objwf = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["provider"]));
                // The workflow status markup for this transaction is fetched with the arguments 1
                // and "hod" and written into the literal as it is returned.
                ltrApplicationStatus.Text = objwf.GetApplicationStatus(Convert.ToInt32(Val(Convert.ToString(HdnTransNo.Value + ""))), Convert.ToInt32(1), "hod");

            }
            // The link is shown only when a Qsheet id was stored by either the referenced or the
            // current application.
            if (hdnQsheetId.Value == "")
            {
                LinkButton1.Visible = false;
            }
            else
            {
                LinkButton1.Visible = true;
            }

            // For a single-day request that is not a leave request, such as an OD whose from and
            // to dates are equal, the daily attendance for that day is loaded to show the total
            // hours and day types.
            if (System.DateTime.Compare(obj.LeaveFromDate, obj.LeaveToDate) == 0 & !(General.DecodeData(Request["LeaveApproveType"]) == "L"))
            {
                pnlShowTotalHrsDAType.Visible = true;
                Panel2.Attributes.Add("class", "paddingtop20");
                objDailyAtteninfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                objDailyAtteninfo.CallFill(Conversions.ToInteger(HdnEmpCode.Value), obj.LeaveFromDate);

                // With no first user day type the hours cell is hidden. A second type other than
                // "---" is appended after " | ", and "N.A" replaces the text when both types are
                // empty.
                if (string.IsNullOrEmpty(objDailyAtteninfo.UDAType1))
                {
                    tdTotHrsDAType.Visible = false;
                }
                else
                {
                    lblTotalHrs.Text = Convert.ToString(objDailyAtteninfo.TotHrs);
                    lblUserType1.Text = objDailyAtteninfo.UDAType1;
                }
                if ((objDailyAtteninfo.UDAType2 != "---") & !string.IsNullOrEmpty(objDailyAtteninfo.UDAType2))
                {
                    lblUserType1.Text += " | " + objDailyAtteninfo.DAType2;
                }
                if (string.IsNullOrEmpty(objDailyAtteninfo.UDAType1) & string.IsNullOrEmpty(objDailyAtteninfo.UDAType2))
                    lblUserType1.Text = "N.A";

            }
            else
            {
                // Multi-day requests and leave requests never show the hours panel or cell.
                pnlShowTotalHrsDAType.Visible = false;
                tdTotHrsDAType.Visible = false;
            }
        }
    }

}
