/*
 * Saves one grade's leave rules from a settings form. When a grade is shown and two validators
 * pass, the save handler copies every text box and checkbox into a newly built WebSetUp object.
 * Text becomes numbers through the Visual Basic Val parser, and checkboxes become bytes of 1 or 0.
 * It then records the same values, keyed by each control's client ID, into a DataTable of log rows
 * taken from view state, and writes the settings through the setup object. Only when that object
 * reports no exception does it pass the table to saveSettingsLog, show a success message and
 * reload the instance settings; otherwise it stores the exception globally and redirects to an
 * error page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using HRUserSetup;
using System.Text;
using SpineCommon;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

    public partial class LeaveStdSetting : System.Web.UI.Page
    {
        /// <summary>
        /// Handles the save button's postback in one pass: build the setup object, record log rows,
        /// persist, then confirm. Nothing is built or written unless lGrade has text and both
        /// validators return true, and neither failure path shows a message from this method. The
        /// order matters: log rows are prepared before the database calls, but saveSettingsLog is
        /// reached only after UpdateLeaveSetting and saveLeave_Info_Extn have both run and ex is
        /// still null.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Gathers the codes of leave types whose 0-suffixed checkboxes are ticked. Each code
            // is appended with a trailing comma, so ticking PL and SL gives "PL,SL," and ticking
            // none leaves the builder empty.
            StringBuilder sbMergeLeaves = new StringBuilder();
			// Holds the log rows for this save; it is assigned later, either a new empty table or
			// the one kept in view state under dtInstanceSettings.
			DataTable dt;
			
            // With an empty grade label the whole handler is skipped. The same grade text is later
            // copied into objWebsetup.Grade and passed as the key to UpdateLeaveSetting.
            if (lGrade.Text != "")
            {
                // The && short-circuits, so ValidateInstanceSett is not called at all when
                // ValidateOtherSettPastDays returns false. There is no else branch here, so a
                // failed validation leaves the page as it was.
                if (ValidateOtherSettPastDays() && ValidateInstanceSett())
                {
                    //************Web Settings Save*************
                    //**********Instant Settings Save*************                
                    objWebsetup = new WebSetUp(Session["Provider"].ToString());

                    // Conversion.Val reads the leading number in the text and stops at the first
                    // character it cannot use. So "2.5 days" gives 2.5, "1,000" gives 1 because
                    // the comma ends the number, and a blank or non-numeric box gives 0 instead of
                    // throwing. Val skips embedded spaces and always treats a period as the
                    // decimal point, whatever the culture. Conversions.ToSingle then narrows the
                    // double to float, so a value like 0.1 is stored only to single precision.
                    objWebsetup.PL_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtPL_WebMaxLimit.Text) );
                    // The minimum is parsed independently of the maximum above it; this handler
                    // never compares the two, so a minimum larger than the maximum is stored as
                    // entered.
                    objWebsetup.PL_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtPL_WebMinLimit.Text) );
                    // Monthly and yearly figures follow the same Val-then-float path; for example,
                    // "1.5" stores 1.5 and "abc" stores 0.
                    objWebsetup.PL_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtPL_WebMnthLimit.Text) );
                    objWebsetup.PL_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtPL_WebYearLimit.Text) );
                    // CL repeats the PL pattern of four float fields: maximum, minimum, monthly
                    // and yearly, each from its own text box.
                    objWebsetup.CL_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtCL_WebMaxLimit.Text) );
                    objWebsetup.CL_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtCL_WebMinLimit.Text) );
                    objWebsetup.CL_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtCL_WebMnthLimit.Text) );
                    objWebsetup.CL_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtCL_WebYearLimit.Text) );
                    // SL uses the same four-field pattern; each line reads only its own box, so a
                    // typo in one box affects only that property.
                    objWebsetup.SL_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtSL_WebMaxLimit.Text) );
                    objWebsetup.SL_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtSL_WebMinLimit.Text) );
                    objWebsetup.SL_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtSL_WebMnthLimit.Text) );
                    objWebsetup.SL_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtSL_WebYearLimit.Text) );
                    // OL completes the four named types that have web limits in this block; the CO
                    // variants, LWP and the numbered L types are handled further down.
                    objWebsetup.OL_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtOL_WebMaxLimit.Text) );
                    objWebsetup.OL_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtOL_WebMinLimit.Text) );
                    objWebsetup.OL_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtOL_WebMnthLimit.Text) );
                    objWebsetup.OL_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtOL_WebYearLimit.Text) );

                    // Each checkbox becomes a byte: 1 when ticked, 0 otherwise. Convert.ToByte on
                    // the int 1 or 0 cannot overflow, so these lines never throw.
                    objWebsetup.WebLeaveTypeApp = Convert.ToByte(chkWebLeaveTypeApp.Checked ? 1 : 0);
                    // Uses the same 1/0 byte mapping as the line above, for the past-leave
                    // checkbox.
                    objWebsetup.WebPastLeaveApp = Convert.ToByte(chkWebPastLeaveApp.Checked ? 1 : 0);

                    // The monthly instance values (_m_inst boxes) for the four named types are
                    // parsed with Val like the limits, so a blank box stores 0.
                    objWebsetup.PL_m_Inst = Conversions.ToSingle(Conversion.Val( txtPL_m_inst.Text) );
                    objWebsetup.CL_m_Inst = Conversions.ToSingle(Conversion.Val( txtCL_m_inst.Text) );
                    objWebsetup.SL_m_Inst = Conversions.ToSingle(Conversion.Val( txtSL_m_inst.Text) );
                    objWebsetup.OL_m_Inst = Conversions.ToSingle(Conversion.Val( txtOL_m_inst.Text) );

                    // Sets the MP count for twelve codes: PL, CL, SL, OL, L1 to L5, COMinus, LWP
                    // and COPlus. The PL box is named txtPl_MP_Count with a lower-case l, and the
                    // reference must match the control's declared name exactly.
                    objWebsetup.PL_MP_Count = Conversions.ToSingle(Conversion.Val( txtPl_MP_Count.Text) );
                    objWebsetup.CL_MP_Count = Conversions.ToSingle(Conversion.Val( txtCL_MP_Count.Text) );
                    objWebsetup.SL_MP_Count = Conversions.ToSingle(Conversion.Val( txtSL_MP_Count.Text) );
                    objWebsetup.OL_MP_Count = Conversions.ToSingle(Conversion.Val( txtOL_MP_Count.Text) );
                    // The numbered types L1 to L5 get their MP counts from boxes that follow the
                    // txtLn_MP_Count naming.
                    objWebsetup.L1_MP_Count = Conversions.ToSingle(Conversion.Val( txtL1_MP_Count.Text) );
                    objWebsetup.L2_MP_Count = Conversions.ToSingle(Conversion.Val( txtL2_MP_Count.Text) );
                    objWebsetup.L3_MP_Count = Conversions.ToSingle(Conversion.Val( txtL3_MP_Count.Text) );
                    objWebsetup.L4_MP_Count = Conversions.ToSingle(Conversion.Val( txtL4_MP_Count.Text) );
                    objWebsetup.L5_MP_Count = Conversions.ToSingle(Conversion.Val( txtL5_MP_Count.Text) );
                    // COMinus, LWP and COPlus counts are set here alongside the others, even
                    // though most of their remaining settings are assigned later in the handler.
                    objWebsetup.COMinus_MP_Count = Conversions.ToSingle(Conversion.Val( txtCOMinus_MP_Count.Text) );
                    objWebsetup.LWP_MP_Count = Conversions.ToSingle(Conversion.Val( txtLWP_MP_Count.Text) );
                    objWebsetup.COPlus_MP_Count = Conversions.ToSingle(Conversion.Val( txtCOPlus_MP_Count.Text) );

                    // The yearly instance values (_y_inst boxes) for the four named types are
                    // parsed exactly like the monthly ones above.
                    objWebsetup.PL_y_Inst = Conversions.ToSingle(Conversion.Val( txtPL_y_inst.Text) );
                    objWebsetup.CL_y_Inst = Conversions.ToSingle(Conversion.Val( txtCL_y_inst.Text) );
                    objWebsetup.SL_y_Inst = Conversions.ToSingle(Conversion.Val( txtSL_y_inst.Text) );
                    objWebsetup.OL_y_Inst = Conversions.ToSingle(Conversion.Val( txtOL_y_inst.Text) );

                    // The L1 to L5 limits are assigned grouped by kind: all minimums, then
                    // maximums, monthly and yearly. Each property is set once before any save
                    // call, so the grouping has no effect on the result.
                    objWebsetup.L1_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtL1_WebMinLimit.Text) );
                    objWebsetup.L2_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtL2_WebMinLimit.Text) );
                    objWebsetup.L3_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtL3_WebMinLimit.Text) );
                    objWebsetup.L4_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtL4_WebMinLimit.Text) );
                    objWebsetup.L5_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtL5_WebMinLimit.Text) );

                    // The maximums for L1 to L5 are read from their own boxes; as with PL, nothing
                    // here checks them against the minimums just assigned.
                    objWebsetup.L1_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtL1_WebMaxLimit.Text) );
                    objWebsetup.L2_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtL2_WebMaxLimit.Text) );
                    objWebsetup.L3_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtL3_WebMaxLimit.Text) );
                    objWebsetup.L4_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtL4_WebMaxLimit.Text) );
                    objWebsetup.L5_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtL5_WebMaxLimit.Text) );

                    // The monthly limits for L1 to L5 are Val-parsed floats; "3" stores 3.0 and an
                    // empty box stores 0.
                    objWebsetup.L1_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtL1_WebMnthLimit.Text) );
                    objWebsetup.L2_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtL2_WebMnthLimit.Text) );
                    objWebsetup.L3_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtL3_WebMnthLimit.Text) );
                    objWebsetup.L4_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtL4_WebMnthLimit.Text) );
                    objWebsetup.L5_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtL5_WebMnthLimit.Text) );

                    // The yearly limits for L1 to L5 are set the same way; this completes the four
                    // limit kinds for the numbered types.
                    objWebsetup.L1_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtL1_WebYearLimit.Text) );
                    objWebsetup.L2_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtL2_WebYearLimit.Text) );
                    objWebsetup.L3_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtL3_WebYearLimit.Text) );
                    objWebsetup.L4_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtL4_WebYearLimit.Text) );
                    objWebsetup.L5_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtL5_WebYearLimit.Text) );

                    // The monthly instance values for the numbered types; the property names use a
                    // lower-case inst, unlike PL_m_Inst above.
                    objWebsetup.L1_m_inst = Conversions.ToSingle(Conversion.Val( txtL1_m_inst.Text) );
                    objWebsetup.L2_m_inst = Conversions.ToSingle(Conversion.Val( txtL2_m_inst.Text) );
                    objWebsetup.L3_m_inst = Conversions.ToSingle(Conversion.Val( txtL3_m_inst.Text) );
                    objWebsetup.L4_m_inst = Conversions.ToSingle(Conversion.Val( txtL4_m_inst.Text) );
                    objWebsetup.L5_m_inst = Conversions.ToSingle(Conversion.Val( txtL5_m_inst.Text) );

                    // The yearly instance values for L1 to L5 finish the numeric block for the
                    // numbered types.
                    objWebsetup.L1_y_inst = Conversions.ToSingle(Conversion.Val( txtL1_y_inst.Text) );
                    objWebsetup.L2_y_inst = Conversions.ToSingle(Conversion.Val( txtL2_y_inst.Text) );
                    objWebsetup.L3_y_inst = Conversions.ToSingle(Conversion.Val( txtL3_y_inst.Text) );
                    objWebsetup.L4_y_inst = Conversions.ToSingle(Conversion.Val( txtL4_y_inst.Text) );
                    objWebsetup.L5_y_inst = Conversions.ToSingle(Conversion.Val( txtL5_y_inst.Text) );

                    // These are the Web_ flags for the six named codes, including CO and LWP. They
                    // come from the checkboxes without the 0 suffix; the 0-suffixed boxes with the
                    // same codes feed MergeLeaves instead.
                    objWebsetup.Web_PL = chkPL.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_CL = chkCL.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_SL = chkSL.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_OL = chkOL.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_CO = chkCO.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_LWP = chkLWP.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                    // The numbered types get the same flag mapping through their own checkboxes,
                    // chkL1 to chkL5.
                    objWebsetup.Web_L1 = chkL1.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_L2 = chkL2.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_L3 = chkL3.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_L4 = chkL4.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.Web_L5 = chkL5.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    // ExcludeWOPH and AllowNegativeBal are single flags for the whole grade rather
                    // than one per leave type.
                    objWebsetup.ExcludeWOPH = chkExcludeWOPH.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    objWebsetup.AllowNegativeBal = chkAllowNegBal.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                    // Builds MergeLeaves in a fixed order (PL, CL, SL, OL, CO, then L1 to L5),
                    // regardless of the order in which the boxes were ticked.
                    if (chkPL0.Checked)
                        sbMergeLeaves.Append("PL,");

                    // Each check is independent; ticking CL alone yields "CL,".
                    if (chkCL0.Checked)
                        sbMergeLeaves.Append("CL,");

                    if (chkSL0.Checked)
                        sbMergeLeaves.Append("SL,");

                    if (chkOL0.Checked)
                        sbMergeLeaves.Append("OL,");

                    // CO has a merge checkbox here, but LWP, COMinus and COPlus do not, so they
                    // can never appear in the MergeLeaves string.
                    if (chkCO0.Checked)
                        sbMergeLeaves.Append("CO,");

                    // The numbered types append L1 to L5 under the same rule, so ticking L2 and L4
                    // adds "L2,L4,".
                    if (chkL10.Checked)
                        sbMergeLeaves.Append("L1,");

                    if (chkL20.Checked)
                        sbMergeLeaves.Append("L2,");

                    if (chkL30.Checked)
                        sbMergeLeaves.Append("L3,");

                    if (chkL40.Checked)
                        sbMergeLeaves.Append("L4,");

                    if (chkL50.Checked)
                        sbMergeLeaves.Append("L5,");

                    // The trailing comma is kept. Splitting such a string with String.Split(',')
                    // yields an empty last element: "CL,OL," gives CL, OL and an empty entry. With
                    // nothing ticked the property is set to an empty string, not null.
                    objWebsetup.MergeLeaves = sbMergeLeaves.ToString();

                    // The deny values go to the setup object exactly as typed, including any
                    // surrounding spaces, while the log rows further down record the trimmed text.
                    // No numeric parsing is applied, so these boxes can hold any string.
                    objWebsetup.PL_PreDeny = txtPL_PreDeny.Text;
                    objWebsetup.PL_PostDeny = txtPL_PostDeny.Text;
                    // Each named type has a Pre and a Post deny value, taken straight from its two
                    // boxes.
                    objWebsetup.CL_PreDeny = txtCL_PreDeny.Text;
                    objWebsetup.CL_PostDeny = txtCL_PostDeny.Text;
                    objWebsetup.SL_PreDeny = txtSL_PreDeny.Text;
                    objWebsetup.SL_PostDeny = txtSL_PostDeny.Text;
                    objWebsetup.OL_PreDeny = txtOL_PreDeny.Text;
                    objWebsetup.OL_PostDeny = txtOL_PostDeny.Text;
                    // CO has deny boxes here, although it had no web limit or instance boxes in
                    // the blocks above.
                    objWebsetup.CO_PreDeny = txtCO_PreDeny.Text;
                    objWebsetup.CO_PostDeny = txtCO_PostDeny.Text;

                    // The Pre values for L1 to L5 are set first as a group, then the Post values;
                    // each is the raw Text of its box.
                    objWebsetup.L1_PreDeny = txtL1_PreDeny.Text;
                    objWebsetup.L2_PreDeny = txtL2_PreDeny.Text;
                    objWebsetup.L3_PreDeny = txtL3_PreDeny.Text;
                    objWebsetup.L4_PreDeny = txtL4_PreDeny.Text;
                    objWebsetup.L5_PreDeny = txtL5_PreDeny.Text;

                    // The Post deny values for the numbered types close the deny block; COMinus
                    // and LWP get theirs further down.
                    objWebsetup.L1_PostDeny = txtL1_PostDeny.Text;
                    objWebsetup.L2_PostDeny = txtL2_PostDeny.Text;
                    objWebsetup.L3_PostDeny = txtL3_PostDeny.Text;
                    objWebsetup.L4_PostDeny = txtL4_PostDeny.Text;
                    objWebsetup.L5_PostDeny = txtL5_PostDeny.Text;

                    // Ignore WO PH
                    objWebsetup.PL_SkipType = GetIgnoreWO_PH(chkIgnoreWO_PL, chkIgnorePH_PL);
                    // GetIgnoreWO_PH combines a pair of checkboxes into the single SkipType value
                    // for a leave type. On every call the first argument is the WO box and the
                    // second is the PH box.
                    objWebsetup.CL_SkipType = GetIgnoreWO_PH(chkIgnoreWO_CL, chkIgnorePH_CL);
                    objWebsetup.SL_SkipType = GetIgnoreWO_PH(chkIgnoreWO_SL, chkIgnorePH_SL);
                    objWebsetup.OL_SkipType = GetIgnoreWO_PH(chkIgnoreWO_OL, chkIgnorePH_OL);
                    objWebsetup.CO_SkipType = GetIgnoreWO_PH(chkIgnoreWO_CO, chkIgnorePH_CO);

                    // The numbered types use the same WO-then-PH argument order through their own
                    // checkbox pairs.
                    objWebsetup.L1_SkipType = GetIgnoreWO_PH(chkIgnoreWO_L1, chkIgnorePH_L1);
                    objWebsetup.L2_SkipType = GetIgnoreWO_PH(chkIgnoreWO_L2, chkIgnorePH_L2);
                    objWebsetup.L3_SkipType = GetIgnoreWO_PH(chkIgnoreWO_L3, chkIgnorePH_L3);
                    objWebsetup.L4_SkipType = GetIgnoreWO_PH(chkIgnoreWO_L4, chkIgnorePH_L4);
                    objWebsetup.L5_SkipType = GetIgnoreWO_PH(chkIgnoreWO_L5, chkIgnorePH_L5);

                    // Clearance Days-Past
                    objWebsetup.FromPLPastDays = Convert.ToInt32(Conversion.Val( txtFromPLPastDays.Text));
                    // Convert.ToInt32 rounds Val's double to the nearest whole number, and exact
                    // halves go to the even neighbour: "2.5" stores 2, "3.5" stores 4 and "2.6"
                    // stores 3. A value outside the int range, such as 99999999999, makes
                    // Convert.ToInt32 throw OverflowException, which is not caught here, so the
                    // handler stops before any log row or database write.
                    objWebsetup.FromCLPastDays = Convert.ToInt32(Conversion.Val( txtFromCLPastDays.Text));
                    objWebsetup.FromSLPastDays = Convert.ToInt32(Conversion.Val( txtFromSLPastDays.Text));
                    objWebsetup.FromOLPastDays = Convert.ToInt32(Conversion.Val( txtFromOLPastDays.Text));
                    objWebsetup.FromCOPastDays = Convert.ToInt32(Conversion.Val( txtFromCOPastDays.Text));
                    objWebsetup.FromL1PastDays = Convert.ToInt32(Conversion.Val( txtFromL1PastDays.Text));
                    // The L types and CO follow the same rounding, so "1.5" stores 2 while "0.5"
                    // stores 0.
                    objWebsetup.FromL2PastDays = Convert.ToInt32(Conversion.Val( txtFromL2PastDays.Text));
                    objWebsetup.FromL3PastDays = Convert.ToInt32(Conversion.Val( txtFromL3PastDays.Text));
                    objWebsetup.FromL4PastDays = Convert.ToInt32(Conversion.Val( txtFromL4PastDays.Text));
                    objWebsetup.FromL5PastDays = Convert.ToInt32(Conversion.Val( txtFromL5PastDays.Text));
                    // COPlus and OD have From-day boxes in this block, which covers twelve codes.
                    objWebsetup.FromCOPlusPastDays = Convert.ToInt32(Conversion.Val( txtFromCOPlusPastDays.Text));
                    objWebsetup.FromODPastDays = Convert.ToInt32(Conversion.Val( txtFromODPastDays.Text));

                    // Each To value pairs with the From value of the same code; this handler
                    // stores both without checking that one is larger than the other.
                    objWebsetup.ToPLPastDays = Convert.ToInt32(Conversion.Val( txtToPLPastDays.Text));
                    objWebsetup.ToCLPastDays = Convert.ToInt32(Conversion.Val( txtToCLPastDays.Text));
                    objWebsetup.ToSLPastDays = Convert.ToInt32(Conversion.Val( txtToSLPastDays.Text));
                    objWebsetup.ToOLPastDays = Convert.ToInt32(Conversion.Val( txtToOLPastDays.Text));
                    // Like the From values, the To values pass through Val and then
                    // Convert.ToInt32, so decimals are rounded and a blank becomes 0.
                    objWebsetup.ToCOPastDays = Convert.ToInt32(Conversion.Val( txtToCOPastDays.Text));
                    objWebsetup.ToL1PastDays = Convert.ToInt32(Conversion.Val( txtToL1PastDays.Text));
                    objWebsetup.ToL2PastDays = Convert.ToInt32(Conversion.Val( txtToL2PastDays.Text));
                    objWebsetup.ToL3PastDays = Convert.ToInt32(Conversion.Val( txtToL3PastDays.Text));
                    objWebsetup.ToL4PastDays = Convert.ToInt32(Conversion.Val( txtToL4PastDays.Text));
                    objWebsetup.ToL5PastDays = Convert.ToInt32(Conversion.Val( txtToL5PastDays.Text));
                    // COPlus and OD close the To block, matching the twelve codes in the From
                    // block.
                    objWebsetup.ToCOPlusPastDays = Convert.ToInt32(Conversion.Val( txtToCOPlusPastDays.Text));
                    objWebsetup.ToODPastDays = Convert.ToInt32(Conversion.Val( txtToODPastDays.Text));

                    // The future-day values cover the same twelve codes as the past-day ones, with
                    // the same rounding and overflow behaviour.
                    objWebsetup.PLFutureDays = Convert.ToInt32(Conversion.Val( txtPLFutureDays.Text));
                    objWebsetup.CLFutureDays = Convert.ToInt32(Conversion.Val( txtCLFutureDays.Text));
                    objWebsetup.SLFutureDays = Convert.ToInt32(Conversion.Val( txtSLFutureDays.Text));
                    objWebsetup.OLFutureDays = Convert.ToInt32(Conversion.Val( txtOLFutureDays.Text));
                    objWebsetup.COFutureDays = Convert.ToInt32(Conversion.Val( txtCOFutureDays.Text));
                    // The L1 to L5 future-day values are whole numbers; "7.5" stores 8 because 8
                    // is the even neighbour.
                    objWebsetup.L1FutureDays = Convert.ToInt32(Conversion.Val( txtL1FutureDays.Text));
                    objWebsetup.L2FutureDays = Convert.ToInt32(Conversion.Val( txtL2FutureDays.Text));
                    objWebsetup.L3FutureDays = Convert.ToInt32(Conversion.Val( txtL3FutureDays.Text));
                    objWebsetup.L4FutureDays = Convert.ToInt32(Conversion.Val( txtL4FutureDays.Text));
                    objWebsetup.L5FutureDays = Convert.ToInt32(Conversion.Val( txtL5FutureDays.Text));
                    objWebsetup.COPlusFutureDays = Convert.ToInt32(Conversion.Val( txtCOPlusFutureDays.Text));
                    objWebsetup.ODFutureDays = Convert.ToInt32(Conversion.Val( txtODFutureDays.Text));

                    // Val accepts a leading minus sign, so "-2" stores -2, "2" stores 2 and a
                    // blank stores 0. The sign is kept as entered.
                    objWebsetup.PLNegBal = Convert.ToInt32(Conversion.Val( txtPLNegBal.Text));
                    objWebsetup.CLNegBal = Convert.ToInt32(Conversion.Val( txtCLNegBal.Text));
                    objWebsetup.SLNegBal = Convert.ToInt32(Conversion.Val( txtSLNegBal.Text));
                    objWebsetup.OLNegBal = Convert.ToInt32(Conversion.Val( txtOLNegBal.Text));
                    objWebsetup.CONegBal = Convert.ToInt32(Conversion.Val( txtCONegBal.Text));
                    // The numbered types, COPlus and OD complete the twelve negative-balance
                    // values.
                    objWebsetup.L1NegBal = Convert.ToInt32(Conversion.Val( txtL1NegBal.Text));
                    objWebsetup.L2NegBal = Convert.ToInt32(Conversion.Val( txtL2NegBal.Text));
                    objWebsetup.L3NegBal = Convert.ToInt32(Conversion.Val( txtL3NegBal.Text));
                    objWebsetup.L4NegBal = Convert.ToInt32(Conversion.Val( txtL4NegBal.Text));
                    objWebsetup.L5NegBal = Convert.ToInt32(Conversion.Val( txtL5NegBal.Text));
                    objWebsetup.COPlusNegBal = Convert.ToInt32(Conversion.Val( txtCOPlusNegBal.Text));
                    objWebsetup.ODNegBal = Convert.ToInt32(Conversion.Val( txtODNegBal.Text));

                    // The weighting values cover ten codes, PL through L5. COPlus and OD have no
                    // weighting boxes here; LWP's is set further down.
                    objWebsetup.PLWtg = Convert.ToInt32(Conversion.Val( txtPLWtg.Text));
                    objWebsetup.CLWtg = Convert.ToInt32(Conversion.Val( txtCLWtg.Text));
                    objWebsetup.SLWtg = Convert.ToInt32(Conversion.Val( txtSLWtg.Text));
                    objWebsetup.OLWtg = Convert.ToInt32(Conversion.Val( txtOLWtg.Text));
                    objWebsetup.COWtg = Convert.ToInt32(Conversion.Val( txtCOWtg.Text));
                    // The L-type weightings are rounded to int like the other day and count
                    // fields.
                    objWebsetup.L1Wtg = Convert.ToInt32(Conversion.Val( txtL1Wtg.Text));
                    objWebsetup.L2Wtg = Convert.ToInt32(Conversion.Val( txtL2Wtg.Text));
                    objWebsetup.L3Wtg = Convert.ToInt32(Conversion.Val( txtL3Wtg.Text));
                    objWebsetup.L4Wtg = Convert.ToInt32(Conversion.Val( txtL4Wtg.Text));
                    objWebsetup.L5Wtg = Convert.ToInt32(Conversion.Val( txtL5Wtg.Text));

                    // The per-day weightings use the same ten codes as the weightings above.
                    objWebsetup.PLWtgforDay = Convert.ToInt32(Conversion.Val( txtPLWtgforDay.Text));
                    objWebsetup.CLWtgforDay = Convert.ToInt32(Conversion.Val( txtCLWtgforDay.Text));
                    objWebsetup.SLWtgforDay = Convert.ToInt32(Conversion.Val( txtSLWtgforDay.Text));
                    objWebsetup.OLWtgforDay = Convert.ToInt32(Conversion.Val( txtOLWtgforDay.Text));
                    objWebsetup.COWtgforDay = Convert.ToInt32(Conversion.Val( txtCOWtgforDay.Text));
                    // Half values here round to even as well: "4.5" stores 4.
                    objWebsetup.L1WtgforDay = Convert.ToInt32(Conversion.Val( txtL1WtgforDay.Text));
                    objWebsetup.L2WtgforDay = Convert.ToInt32(Conversion.Val( txtL2WtgforDay.Text));
                    objWebsetup.L3WtgforDay = Convert.ToInt32(Conversion.Val( txtL3WtgforDay.Text));
                    objWebsetup.L4WtgforDay = Convert.ToInt32(Conversion.Val( txtL4WtgforDay.Text));
                    objWebsetup.L5WtgforDay = Convert.ToInt32(Conversion.Val( txtL5WtgforDay.Text));

                    // The ContAllow values cover twelve codes, including COPlus and OD, and are
                    // stored as rounded ints.
                    objWebsetup.PLContAllow = Convert.ToInt32(Conversion.Val( txtPLContAllow.Text));
                    objWebsetup.CLContAllow = Convert.ToInt32(Conversion.Val( txtCLContAllow.Text));
                    objWebsetup.SLContAllow = Convert.ToInt32(Conversion.Val( txtSLContAllow.Text));
                    objWebsetup.OLContAllow = Convert.ToInt32(Conversion.Val( txtOLContAllow.Text));
                    objWebsetup.COContAllow = Convert.ToInt32(Conversion.Val( txtCOContAllow.Text));
                    // The numbered types' ContAllow values come from boxes named txtLnContAllow.
                    objWebsetup.L1ContAllow = Convert.ToInt32(Conversion.Val( txtL1ContAllow.Text));
                    objWebsetup.L2ContAllow = Convert.ToInt32(Conversion.Val( txtL2ContAllow.Text));
                    objWebsetup.L3ContAllow = Convert.ToInt32(Conversion.Val( txtL3ContAllow.Text));
                    objWebsetup.L4ContAllow = Convert.ToInt32(Conversion.Val( txtL4ContAllow.Text));
                    objWebsetup.L5ContAllow = Convert.ToInt32(Conversion.Val( txtL5ContAllow.Text));
                    objWebsetup.COPlusContAllow = Convert.ToInt32(Conversion.Val( txtCOPlusContAllow.Text));
                    objWebsetup.ODContAllow = Convert.ToInt32(Conversion.Val( txtODContAllow.Text));

                    // These use the same 1/0 byte mapping as the ternaries above, written as
                    // if/else. There are ten such flags, PL through L5, each matching a ContAllow
                    // box of the same code.
                    if (chkIsPLContAllow.Checked)
                        objWebsetup.IsPLContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsPLContAllow = Convert.ToByte(0);

                    // Only the Checked state matters; the CL allowance number above is stored
                    // whether this box is ticked or not.
                    if (chkIsCLContAllow.Checked)
                        objWebsetup.IsCLContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsCLContAllow = Convert.ToByte(0);

                    // The SL flag follows the same pattern.
                    if (chkIsSLContAllow.Checked)
                        objWebsetup.IsSLContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsSLContAllow = Convert.ToByte(0);

                    // The OL flag follows the same pattern.
                    if (chkIsOLContAllow.Checked)
                        objWebsetup.IsOLContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsOLContAllow = Convert.ToByte(0);

                    // CO has a flag here, while COPlus and OD have allowance numbers but no
                    // matching checkbox.
                    if (chkIsCOContAllow.Checked)
                        objWebsetup.IsCOContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsCOContAllow = Convert.ToByte(0);

                    // Flags for L1 to L5 follow, one if/else per type.
                    if (chkIsL1ContAllow.Checked)
                        objWebsetup.IsL1ContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsL1ContAllow = Convert.ToByte(0);

                    // The L2 flag is set from chkIsL2ContAllow.
                    if (chkIsL2ContAllow.Checked)
                        objWebsetup.IsL2ContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsL2ContAllow = Convert.ToByte(0);

                    // The L3 flag is set from chkIsL3ContAllow.
                    if (chkIsL3ContAllow.Checked)
                        objWebsetup.IsL3ContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsL3ContAllow = Convert.ToByte(0);

                    // The L4 flag is set from chkIsL4ContAllow.
                    if (chkIsL4ContAllow.Checked)
                        objWebsetup.IsL4ContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsL4ContAllow = Convert.ToByte(0);

                    // The L5 flag is the last of the ten continuous-allowance flags.
                    if (chkIsL5ContAllow.Checked)
                        objWebsetup.IsL5ContAllow = Convert.ToByte(1);
                    else
                        objWebsetup.IsL5ContAllow = Convert.ToByte(0);

                    // COMinus gets its full set of web limits and instance values here, after the
                    // other types; its MP count was already assigned with the others.
                    objWebsetup.COMinus_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtCOMinus_WebMaxLimit.Text) );
                    objWebsetup.COMinus_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtCOMinus_WebMinLimit.Text) );
                    objWebsetup.COMinus_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtCOMinus_WebMnthLimit.Text) );
                    objWebsetup.COMinus_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtCOMinus_WebYearLimit.Text) );
                    // COMinus instance values use the lower-case _inst property names, like the
                    // numbered types.
                    objWebsetup.COMinus_m_inst = Conversions.ToSingle(Conversion.Val( txtCOMinus_m_inst.Text) );
                    objWebsetup.COMinus_y_inst = Conversions.ToSingle(Conversion.Val( txtCOMinus_y_inst.Text) );

                    // COMinus deny values are raw text, and its skip type comes from its own WO/PH
                    // checkbox pair, in the same order as the other types.
                    objWebsetup.COMinus_PreDeny = txtCOMinus_PreDeny.Text;
                    objWebsetup.COMinus_PostDeny = txtCOMinus_PostDeny.Text;
                    objWebsetup.COMinus_SkipType = GetIgnoreWO_PH(chkIgnoreWO_COMinus, chkIgnorePH_COMinus);

                    // LWP's deny values and skip type are set the same way.
                    objWebsetup.LWP_PreDeny = txtLWP_PreDeny.Text;
                    objWebsetup.LWP_PostDeny = txtLWP_PostDeny.Text;
                    objWebsetup.LWP_SkipType = GetIgnoreWO_PH(chkIgnoreWO_LWP, chkIgnorePH_LWP);

                    // This LWP-specific flag is stored as 1 or 0 through an if/else, like the
                    // continuous-allowance flags.
                    if (chkIgnoreLWPContinueAbsent.Checked)
                        objWebsetup.IgnoreLWPContinueAbsent = Convert.ToByte(1);
                    else
                        objWebsetup.IgnoreLWPContinueAbsent = Convert.ToByte(0);

                    // LWP sets its minimum before its maximum here, unlike PL; the order has no
                    // effect because each property is assigned once.
                    objWebsetup.LWP_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtLWP_WebMinLimit.Text) );
                    objWebsetup.LWP_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtLWP_WebMaxLimit.Text) );
                    objWebsetup.LWP_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtLWP_WebMnthLimit.Text) );
                    objWebsetup.LWP_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtLWP_WebYearLimit.Text) );
                    objWebsetup.LWP_m_Inst = Conversions.ToSingle(Conversion.Val( txtLWP_m_inst.Text) );
                    objWebsetup.LWP_y_Inst = Conversions.ToSingle(Conversion.Val( txtLWP_y_inst.Text) );

                    // The minimum and maximum properties and boxes are spelled COPLus, while the
                    // monthly, yearly and instance ones are spelled COPlus; each reference must
                    // match its declaration exactly.
                    objWebsetup.COPLus_WebMinLimit = Conversions.ToSingle(Conversion.Val( txtCOPLus_WebMinLimit.Text) );
                    objWebsetup.COPLus_WebMaxLimit = Conversions.ToSingle(Conversion.Val( txtCOPLus_WebMaxLimit.Text) );
                    objWebsetup.COPlus_WebMnthLimit = Conversions.ToSingle(Conversion.Val( txtCOPlus_WebMnthLimit.Text) );
                    objWebsetup.COPlus_WebYearLimit = Conversions.ToSingle(Conversion.Val( txtCOPlus_WebYearLimit.Text) );
                    // The COPlus instance values complete its numeric settings; its past, future,
                    // negative-balance and allowance values were set in the twelve-code blocks
                    // above.
                    objWebsetup.COPlus_m_inst = Conversions.ToSingle(Conversion.Val( txtCOPlus_m_inst.Text) );
                    objWebsetup.COPlus_y_inst = Conversions.ToSingle(Conversion.Val( txtCOPlus_y_inst.Text) );

                    // Clearance Days-Past
                    objWebsetup.FromLWPPastDays = Convert.ToInt32(Conversion.Val( txtFromLWPPastDays.Text));
                    // LWP's To-day, future-day, negative-balance, allowance and weighting values
                    // use the same Val and Convert.ToInt32 path, so "1.5" stores 2 and a value
                    // past the int range throws.
                    objWebsetup.ToLWPPastDays = Convert.ToInt32(Conversion.Val( txtToLWPPastDays.Text));
                    objWebsetup.LWPFutureDays = Convert.ToInt32(Conversion.Val( txtLWPFutureDays.Text));
                    objWebsetup.LWPNegBal = Convert.ToInt32(Conversion.Val( txtLWPNegBal.Text));
                    objWebsetup.LWPContAllow = Convert.ToInt32(Conversion.Val( txtLWPContAllow.Text));
                    // LWP has both weighting values, which the ten-code weighting blocks above did
                    // not include.
                    objWebsetup.LWPWtg = Convert.ToInt32(Conversion.Val( txtLWPWtg.Text));
                    objWebsetup.LWPWtgforDay = Convert.ToInt32(Conversion.Val( txtLWPWtgforDay.Text));

                    // For SaveLog
                    objWebsetup.Grade = lGrade.Text;
                    // A fresh empty table is the fallback. If view state holds dtInstanceSettings,
                    // that table replaces this one, and every log call below works on it.
                    dt = new DataTable();

                    // ViewState returns null for a missing key, which keeps the empty table in
                    // use.
                    if (ViewState["dtInstanceSettings"] != null)
                    {
                        // The cast requires the stored object to be a DataTable; any other type
                        // would throw InvalidCastException here.
                        dt = (DataTable)ViewState["dtInstanceSettings"];
                    }
                    // Log table for Instance Settings

                    if (hdnSaveLogInstanceSettings.Value == "Yes")						
                    {
						 // These rows are recorded only when the hidden field's value is exactly
						 // "Yes", an ordinal case-sensitive comparison; otherwise the web limits,
						 // instance values, type flags, merge boxes, deny text, skip boxes and MP
						 // counts are saved with no log rows. Each call passes the table, an empty
						 // string, the control's ClientID as the key, the value as text, and the
						 // same trailing literals "U" and "2".
						 SettingsLog.InsertUpdateDt(dt, "", txtPL_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtPL_WebMaxLimit.Text)), "U", "2");	
                                    // Numeric values are logged as Convert.ToString of the Val
                                    // result, not the raw text. So "007" logs as 7 and a blank
                                    // logs as 0. The text follows the current culture, so 2.5 may
                                    // appear as "2,5" under a culture that uses a comma.
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtPL_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtPL_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtPL_WebYearLimit.Text)), "U", "2");	
                                    // The CL limits are logged in the same max, min, monthly,
                                    // yearly order in which they were assigned.
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtCL_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtCL_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtCL_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtCL_WebYearLimit.Text)), "U", "2");	
                                    // The SL limit rows use the SL boxes' ClientIDs as their keys.
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtSL_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtSL_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtSL_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtSL_WebYearLimit.Text)), "U", "2");	
                                    // The OL limit rows finish the named types' limits in the log.
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtOL_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtOL_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtOL_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtOL_WebYearLimit.Text)), "U", "2");	
                                    // Checkboxes are logged as the words "checked" or "unchecked",
                                    // not as the 1/0 bytes stored on the setup object.
                                    SettingsLog.InsertUpdateDt(dt, "", chkWebLeaveTypeApp.ClientID, chkWebLeaveTypeApp.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkWebPastLeaveApp.ClientID, chkWebPastLeaveApp.Checked ? "checked" : "unchecked", "U", "2");
                                    // The monthly instance values are logged from the same boxes
                                    // that fed PL_m_Inst and the rest, parsed again with Val.
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_m_inst.ClientID, Convert.ToString(Conversion.Val( txtPL_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_m_inst.ClientID, Convert.ToString(Conversion.Val( txtCL_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_m_inst.ClientID, Convert.ToString(Conversion.Val( txtSL_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_m_inst.ClientID, Convert.ToString(Conversion.Val( txtOL_m_inst.Text)), "U", "2");	
                                    // The yearly instance values for the named types follow.
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_y_inst.ClientID, Convert.ToString(Conversion.Val( txtPL_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_y_inst.ClientID, Convert.ToString(Conversion.Val( txtCL_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_y_inst.ClientID, Convert.ToString(Conversion.Val( txtSL_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_y_inst.ClientID, Convert.ToString(Conversion.Val( txtOL_y_inst.Text)), "U", "2");	
                                    // For L1 to L5 the log order mirrors the assignment order:
                                    // minimums, maximums, monthly, yearly, then instance values.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtL1_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtL2_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtL3_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtL4_WebMinLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtL5_WebMinLimit.Text)), "U", "2");	
                                    // The maximums for the numbered types are logged as their Val
                                    // results.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtL1_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtL2_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtL3_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtL4_WebMaxLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtL5_WebMaxLimit.Text)), "U", "2");	
                                    // The monthly limits for the numbered types are logged next.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtL1_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtL2_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtL3_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtL4_WebMnthLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtL5_WebMnthLimit.Text)), "U", "2");	
                                    // The yearly limits for the numbered types are logged next.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtL1_WebYearLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtL2_WebYearLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtL3_WebYearLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtL4_WebYearLimit.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtL5_WebYearLimit.Text)), "U", "2");	
                                    // The monthly instance values for L1 to L5 are logged next.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_m_inst.ClientID, Convert.ToString(Conversion.Val( txtL1_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_m_inst.ClientID, Convert.ToString(Conversion.Val( txtL2_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_m_inst.ClientID, Convert.ToString(Conversion.Val( txtL3_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_m_inst.ClientID, Convert.ToString(Conversion.Val( txtL4_m_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_m_inst.ClientID, Convert.ToString(Conversion.Val( txtL5_m_inst.Text)), "U", "2");	
                                    // The yearly instance values for L1 to L5 are logged next.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_y_inst.ClientID, Convert.ToString(Conversion.Val( txtL1_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_y_inst.ClientID, Convert.ToString(Conversion.Val( txtL2_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_y_inst.ClientID, Convert.ToString(Conversion.Val( txtL3_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_y_inst.ClientID, Convert.ToString(Conversion.Val( txtL4_y_inst.Text)), "U", "2");	
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_y_inst.ClientID, Convert.ToString(Conversion.Val( txtL5_y_inst.Text)), "U", "2");	
                                    // Each Web_ flag checkbox gets its own row, keyed by its
                                    // ClientID.
                                    SettingsLog.InsertUpdateDt(dt, "", chkPL.ClientID, chkPL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkCL.ClientID, chkCL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkSL.ClientID, chkSL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkOL.ClientID, chkOL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkCO.ClientID, chkCO.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkLWP.ClientID, chkLWP.Checked ? "checked" : "unchecked", "U", "2");
                                    // The numbered types' flags are logged the same way.
                                    SettingsLog.InsertUpdateDt(dt, "", chkL1.ClientID, chkL1.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL2.ClientID, chkL2.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL3.ClientID, chkL3.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL4.ClientID, chkL4.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL5.ClientID, chkL5.Checked ? "checked" : "unchecked", "U", "2");
                                    // The two grade-wide flags are logged as words, matching the
                                    // other checkboxes.
                                    SettingsLog.InsertUpdateDt(dt, "", chkExcludeWOPH.ClientID, chkExcludeWOPH.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkAllowNegBal.ClientID, chkAllowNegBal.Checked ? "checked" : "unchecked", "U", "2");
                                    // The merge checkboxes are logged one row each rather than as
                                    // the combined MergeLeaves string, so a row states the exact
                                    // box that changed.
                                    SettingsLog.InsertUpdateDt(dt, "", chkPL0.ClientID, chkPL0.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkCL0.ClientID, chkCL0.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkSL0.ClientID, chkSL0.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkOL0.ClientID, chkOL0.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkCO0.ClientID, chkCO0.Checked ? "checked" : "unchecked", "U", "2");
                                    // The numbered types' merge boxes, chkL10 to chkL50, complete
                                    // the merge rows.
                                    SettingsLog.InsertUpdateDt(dt, "", chkL10.ClientID, chkL10.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL20.ClientID, chkL20.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL30.ClientID, chkL30.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL40.ClientID, chkL40.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkL50.ClientID, chkL50.Checked ? "checked" : "unchecked", "U", "2");
                                    // Deny text is logged trimmed, so " 3 " logs as "3" even
                                    // though the setup object received " 3 ".
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_PreDeny.ClientID, txtPL_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtPL_PostDeny.ClientID, txtPL_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_PreDeny.ClientID, txtCL_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_PostDeny.ClientID, txtCL_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_PreDeny.ClientID, txtSL_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_PostDeny.ClientID, txtSL_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_PreDeny.ClientID, txtOL_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_PostDeny.ClientID, txtOL_PostDeny.Text.Trim(), "U", "2");
                                    // CO's deny boxes are logged with the named types.
                                    SettingsLog.InsertUpdateDt(dt, "", txtCO_PreDeny.ClientID, txtCO_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCO_PostDeny.ClientID, txtCO_PostDeny.Text.Trim(), "U", "2");
                                    // The numbered types' Pre values are logged before their Post
                                    // values, matching the assignment order.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_PreDeny.ClientID, txtL1_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_PreDeny.ClientID, txtL2_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_PreDeny.ClientID, txtL3_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_PreDeny.ClientID, txtL4_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_PreDeny.ClientID, txtL5_PreDeny.Text.Trim(), "U", "2");
                                    // The Post deny values for L1 to L5 finish this part of the
                                    // log.
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_PostDeny.ClientID, txtL1_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_PostDeny.ClientID, txtL2_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_PostDeny.ClientID, txtL3_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_PostDeny.ClientID, txtL4_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_PostDeny.ClientID, txtL5_PostDeny.Text.Trim(), "U", "2");
                                    // The skip settings are logged as two separate checkbox rows,
                                    // WO and PH, rather than as the single SkipType value that
                                    // GetIgnoreWO_PH produced.
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_PL.ClientID, chkIgnoreWO_PL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_PL.ClientID, chkIgnorePH_PL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_CL.ClientID, chkIgnoreWO_CL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_CL.ClientID, chkIgnorePH_CL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_SL.ClientID, chkIgnoreWO_SL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_SL.ClientID, chkIgnorePH_SL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_OL.ClientID, chkIgnoreWO_OL.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_OL.ClientID, chkIgnorePH_OL.Checked ? "checked" : "unchecked", "U", "2");
                                    // The numbered types' WO and PH boxes are logged pair by pair.
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_L1.ClientID, chkIgnoreWO_L1.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_L1.ClientID, chkIgnorePH_L1.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_L2.ClientID, chkIgnoreWO_L2.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_L2.ClientID, chkIgnorePH_L2.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_L3.ClientID, chkIgnoreWO_L3.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_L3.ClientID, chkIgnorePH_L3.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_L4.ClientID, chkIgnoreWO_L4.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_L4.ClientID, chkIgnorePH_L4.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_L5.ClientID, chkIgnoreWO_L5.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_L5.ClientID, chkIgnorePH_L5.Checked ? "checked" : "unchecked", "U", "2");
                                    // COMinus limits and instance values are logged with the same
                                    // Val-then-string formatting as the other numeric boxes.
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_WebMaxLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_WebMinLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_WebMnthLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_WebYearLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_m_inst.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_m_inst.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_y_inst.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_y_inst.Text)), "U", "2");
                                    // COMinus deny text is trimmed for the log like the other deny
                                    // boxes.
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_PreDeny.ClientID, txtCOMinus_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_PostDeny.ClientID, txtCOMinus_PostDeny.Text.Trim(), "U", "2");
                                    // The COMinus skip pair is logged as two checkbox rows.
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_COMinus.ClientID, chkIgnoreWO_COMinus.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_COMinus.ClientID, chkIgnorePH_COMinus.Checked ? "checked" : "unchecked", "U", "2");
                                    // LWP deny text and its skip pair follow the COMinus rows.
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_PreDeny.ClientID, txtLWP_PreDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_PostDeny.ClientID, txtLWP_PostDeny.Text.Trim(), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreWO_LWP.ClientID, chkIgnoreWO_LWP.Checked ? "checked" : "unchecked", "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", chkIgnorePH_LWP.ClientID, chkIgnorePH_LWP.Checked ? "checked" : "unchecked", "U", "2");
                                    // LWP limits and instance values are logged in the order they
                                    // were assigned: min, max, monthly, yearly.
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_WebMinLimit.ClientID, Convert.ToString(Conversion.Val( txtLWP_WebMinLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_WebMaxLimit.ClientID, Convert.ToString(Conversion.Val( txtLWP_WebMaxLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_WebMnthLimit.ClientID, Convert.ToString(Conversion.Val( txtLWP_WebMnthLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_WebYearLimit.ClientID, Convert.ToString(Conversion.Val( txtLWP_WebYearLimit.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_m_inst.ClientID, Convert.ToString(Conversion.Val( txtLWP_m_inst.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_y_inst.ClientID, Convert.ToString(Conversion.Val( txtLWP_y_inst.Text)), "U", "2");
                                    // The twelve MP counts are logged last in the gated block,
                                    // each as its Val result; the PL one reads txtPl_MP_Count.
                                    SettingsLog.InsertUpdateDt(dt, "", txtPl_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtPl_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCL_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtCL_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtSL_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtSL_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtOL_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtOL_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL1_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtL1_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL2_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtL2_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL3_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtL3_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL4_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtL4_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtL5_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtL5_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOMinus_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtCOMinus_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtLWP_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtLWP_MP_Count.Text)), "U", "2");
                                    SettingsLog.InsertUpdateDt(dt, "", txtCOPlus_MP_Count.ClientID, Convert.ToString(Conversion.Val( txtCOPlus_MP_Count.Text)), "U", "2");                        
					}
					 // From here on, rows are recorded whatever the hidden field holds. The Val
					 // result is logged as a double, so "2.5" logs as 2.5 while the stored int
					 // property received 2 after rounding.
					 SettingsLog.InsertUpdateDt(dt, "", txtFromPLPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromPLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromCLPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromCLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromSLPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromSLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromOLPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromOLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromCOPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromCOPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromL1PastDays.ClientID, Convert.ToString(Conversion.Val(txtFromL1PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromL2PastDays.ClientID, Convert.ToString(Conversion.Val(txtFromL2PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromL3PastDays.ClientID, Convert.ToString(Conversion.Val(txtFromL3PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromL4PastDays.ClientID, Convert.ToString(Conversion.Val(txtFromL4PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromL5PastDays.ClientID, Convert.ToString(Conversion.Val(txtFromL5PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromCOPlusPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromCOPlusPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtFromODPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromODPastDays.Text)), "U", "2");	
                    // The To-day rows follow the From-day rows for the same twelve codes.
                    SettingsLog.InsertUpdateDt(dt, "", txtToPLPastDays.ClientID, Convert.ToString(Conversion.Val(txtToPLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToCLPastDays.ClientID, Convert.ToString(Conversion.Val(txtToCLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToSLPastDays.ClientID, Convert.ToString(Conversion.Val(txtToSLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToOLPastDays.ClientID, Convert.ToString(Conversion.Val(txtToOLPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToCOPastDays.ClientID, Convert.ToString(Conversion.Val(txtToCOPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToL1PastDays.ClientID, Convert.ToString(Conversion.Val(txtToL1PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToL2PastDays.ClientID, Convert.ToString(Conversion.Val(txtToL2PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToL3PastDays.ClientID, Convert.ToString(Conversion.Val(txtToL3PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToL4PastDays.ClientID, Convert.ToString(Conversion.Val(txtToL4PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToL5PastDays.ClientID, Convert.ToString(Conversion.Val(txtToL5PastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToCOPlusPastDays.ClientID, Convert.ToString(Conversion.Val(txtToCOPlusPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToODPastDays.ClientID, Convert.ToString(Conversion.Val(txtToODPastDays.Text)), "U", "2");	
                    // The future-day rows cover the same twelve codes.
                    SettingsLog.InsertUpdateDt(dt, "", txtPLFutureDays.ClientID, Convert.ToString(Conversion.Val(txtPLFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCLFutureDays.ClientID, Convert.ToString(Conversion.Val(txtCLFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtSLFutureDays.ClientID, Convert.ToString(Conversion.Val(txtSLFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtOLFutureDays.ClientID, Convert.ToString(Conversion.Val(txtOLFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOFutureDays.ClientID, Convert.ToString(Conversion.Val(txtCOFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL1FutureDays.ClientID, Convert.ToString(Conversion.Val(txtL1FutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL2FutureDays.ClientID, Convert.ToString(Conversion.Val(txtL2FutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL3FutureDays.ClientID, Convert.ToString(Conversion.Val(txtL3FutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL4FutureDays.ClientID, Convert.ToString(Conversion.Val(txtL4FutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL5FutureDays.ClientID, Convert.ToString(Conversion.Val(txtL5FutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOPlusFutureDays.ClientID, Convert.ToString(Conversion.Val(txtCOPlusFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtODFutureDays.ClientID, Convert.ToString(Conversion.Val(txtODFutureDays.Text)), "U", "2");	
                    // Negative balances are logged with their sign, so "-2" logs as -2.
                    SettingsLog.InsertUpdateDt(dt, "", txtPLNegBal.ClientID, Convert.ToString(Conversion.Val(txtPLNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCLNegBal.ClientID, Convert.ToString(Conversion.Val(txtCLNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtSLNegBal.ClientID, Convert.ToString(Conversion.Val(txtSLNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtOLNegBal.ClientID, Convert.ToString(Conversion.Val(txtOLNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCONegBal.ClientID, Convert.ToString(Conversion.Val(txtCONegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL1NegBal.ClientID, Convert.ToString(Conversion.Val(txtL1NegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL2NegBal.ClientID, Convert.ToString(Conversion.Val(txtL2NegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL3NegBal.ClientID, Convert.ToString(Conversion.Val(txtL3NegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL4NegBal.ClientID, Convert.ToString(Conversion.Val(txtL4NegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL5NegBal.ClientID, Convert.ToString(Conversion.Val(txtL5NegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOPlusNegBal.ClientID, Convert.ToString(Conversion.Val(txtCOPlusNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtODNegBal.ClientID, Convert.ToString(Conversion.Val(txtODNegBal.Text)), "U", "2");	
                    // The weighting rows cover ten codes, PL through L5, matching the assignments.
                    SettingsLog.InsertUpdateDt(dt, "", txtPLWtg.ClientID, Convert.ToString(Conversion.Val(txtPLWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCLWtg.ClientID, Convert.ToString(Conversion.Val(txtCLWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtSLWtg.ClientID, Convert.ToString(Conversion.Val(txtSLWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtOLWtg.ClientID, Convert.ToString(Conversion.Val(txtOLWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOWtg.ClientID, Convert.ToString(Conversion.Val(txtCOWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL1Wtg.ClientID, Convert.ToString(Conversion.Val(txtL1Wtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL2Wtg.ClientID, Convert.ToString(Conversion.Val(txtL2Wtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL3Wtg.ClientID, Convert.ToString(Conversion.Val(txtL3Wtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL4Wtg.ClientID, Convert.ToString(Conversion.Val(txtL4Wtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL5Wtg.ClientID, Convert.ToString(Conversion.Val(txtL5Wtg.Text)), "U", "2");	
                    // The per-day weighting rows cover the same ten codes.
                    SettingsLog.InsertUpdateDt(dt, "", txtPLWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtPLWtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCLWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtCLWtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtSLWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtSLWtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtOLWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtOLWtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtCOWtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL1WtgforDay.ClientID, Convert.ToString(Conversion.Val(txtL1WtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL2WtgforDay.ClientID, Convert.ToString(Conversion.Val(txtL2WtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL3WtgforDay.ClientID, Convert.ToString(Conversion.Val(txtL3WtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL4WtgforDay.ClientID, Convert.ToString(Conversion.Val(txtL4WtgforDay.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL5WtgforDay.ClientID, Convert.ToString(Conversion.Val(txtL5WtgforDay.Text)), "U", "2");	
                    // The allowance rows cover twelve codes, including COPlus and OD.
                    SettingsLog.InsertUpdateDt(dt, "", txtPLContAllow.ClientID, Convert.ToString(Conversion.Val(txtPLContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCLContAllow.ClientID, Convert.ToString(Conversion.Val(txtCLContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtSLContAllow.ClientID, Convert.ToString(Conversion.Val(txtSLContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtOLContAllow.ClientID, Convert.ToString(Conversion.Val(txtOLContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOContAllow.ClientID, Convert.ToString(Conversion.Val(txtCOContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL1ContAllow.ClientID, Convert.ToString(Conversion.Val(txtL1ContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL2ContAllow.ClientID, Convert.ToString(Conversion.Val(txtL2ContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL3ContAllow.ClientID, Convert.ToString(Conversion.Val(txtL3ContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL4ContAllow.ClientID, Convert.ToString(Conversion.Val(txtL4ContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtL5ContAllow.ClientID, Convert.ToString(Conversion.Val(txtL5ContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtCOPlusContAllow.ClientID, Convert.ToString(Conversion.Val(txtCOPlusContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtODContAllow.ClientID, Convert.ToString(Conversion.Val(txtODContAllow.Text)), "U", "2");	
                    // The ten continuous-allowance flags are logged as "checked" or "unchecked".
                    SettingsLog.InsertUpdateDt(dt, "", chkIsPLContAllow.ClientID, chkIsPLContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsCLContAllow.ClientID, chkIsCLContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsSLContAllow.ClientID, chkIsSLContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsOLContAllow.ClientID, chkIsOLContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsCOContAllow.ClientID, chkIsCOContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsL1ContAllow.ClientID, chkIsL1ContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsL2ContAllow.ClientID, chkIsL2ContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsL3ContAllow.ClientID, chkIsL3ContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsL4ContAllow.ClientID, chkIsL4ContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "", chkIsL5ContAllow.ClientID, chkIsL5ContAllow.Checked ? "checked" : "unchecked", "U", "2");
                    // The LWP flag is logged here, outside the gated block, so it gets a row on
                    // every save.
                    SettingsLog.InsertUpdateDt(dt, "", chkIgnoreLWPContinueAbsent.ClientID, chkIgnoreLWPContinueAbsent.Checked ? "checked" : "unchecked", "U", "2");
                    // LWP's day, balance, allowance and weighting values are the last rows added
                    // before the database calls.
                    SettingsLog.InsertUpdateDt(dt, "", txtFromLWPPastDays.ClientID, Convert.ToString(Conversion.Val(txtFromLWPPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtToLWPPastDays.ClientID, Convert.ToString(Conversion.Val(txtToLWPPastDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtLWPFutureDays.ClientID, Convert.ToString(Conversion.Val(txtLWPFutureDays.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtLWPNegBal.ClientID, Convert.ToString(Conversion.Val(txtLWPNegBal.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtLWPContAllow.ClientID, Convert.ToString(Conversion.Val(txtLWPContAllow.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtLWPWtg.ClientID, Convert.ToString(Conversion.Val(txtLWPWtg.Text)), "U", "2");	
                    SettingsLog.InsertUpdateDt(dt, "", txtLWPWtgforDay.ClientID, Convert.ToString(Conversion.Val(txtLWPWtgforDay.Text)), "U", "2");	

                    // The settings are written for the grade given by lGrade.Text; the same text
                    // was also copied into Grade for the log.
                    objWebsetup.UpdateLeaveSetting(lGrade.Text);
					 // Extn
                    objWebsetup.saveLeave_Info_Extn();

                    // ex is checked once, after both saves. Only a null ex lets the handler go on
                    // to write the log and confirm success.
                    if (objWebsetup.ex != null)
                    {
                        // The exception is stored in a global holder for the error page to use,
                        // since the redirect ends this page's handling.
                        GlobalFunctions.gException = objWebsetup.ex;
                        // The return after the redirect keeps saveSettingsLog and the success
                        // message from running when ex is set.
                        Response.Redirect("~/ErrorPage.aspx");
                        return;
                    }
                    // saveSettingsLog gets the table that all the InsertUpdateDt calls above were
                    // given, so log rows are written only after the settings themselves were saved
                    // without a reported exception.
                    saveSettingsLog(dt);
                    // The success message is queued through the shared Message helper, with the
                    // page passed as its first argument.
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                    // Runs last, after the success message, so the instance settings are refreshed
                    // only on a successful save.
                    CallFillInstanceSettings();
                }
            }
        }
	}
