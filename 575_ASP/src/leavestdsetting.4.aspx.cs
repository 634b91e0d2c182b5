/*
 * Validation for the leave standard settings page. Two checks read the page's text boxes and check
 * boxes, and each returns a pass or fail flag. ValidateOtherSettPastDays compares the From and To
 * past-day values for each leave kind in a fixed order. ValidateInstanceSett checks that the web
 * leave option is not turned on with no leave kind chosen. Each method reports a problem through
 * Message.ShowError_UP on this page. Each runs a single if/else-if chain, so at most one branch
 * acts per call. Neither method writes to the controls or to any field.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Returns true unless some leave kind has a nonzero From value and a nonzero To value where
    /// From is not below To. Conversion.Val reads the leading number of the text, so a blank or
    /// non-numeric box counts as 0. That turns the check off for its pair.
    /// </summary>
    bool ValidateOtherSettPastDays()
    {
        // Starts as true, and only a matching branch sets it to false. A page where every past-day
        // box is blank or zero passes.
        bool ValidateOtherSettPastDays = true;

        // A pair is compared only when both values are nonzero. Since & binds tighter than &&, the
        // two nonzero tests are combined before the comparison runs. Example: From 5 and To 3
        // gives 5 >= 3, so this branch matches and the result is false. From 0 and To 3 passes
        // because From is zero. From 2 and To 7 passes because 2 is below 7.
        if (Conversion.Val(txtFromPLPastDays.Text) != 0 & Conversion.Val(txtToPLPastDays.Text) != 0 && Conversion.Val(txtFromPLPastDays.Text) >= Conversion.Val(txtToPLPastDays.Text))
        {
            // This is an else-if chain, so once this message is shown no later leave kind is
            // examined in this call. A second call after PL is corrected would reach the next pair
            // that fails.
            Message.ShowError_UP(this, "* From PL Past days should be zero or greater than To PL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromCLPastDays.Text) != 0 & Conversion.Val(txtToCLPastDays.Text) != 0 && Conversion.Val(txtFromCLPastDays.Text) >= Conversion.Val(txtToCLPastDays.Text))
        {
            // CL, SL, OL, CO, CO Plus, OD, L1 to L5 and LWP repeat the PL pattern in that order.
            // Each uses its own pair of text boxes and its own message.
            Message.ShowError_UP(this, "* From CL Past days should be zero or greater than To CL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromSLPastDays.Text) != 0 & Conversion.Val(txtToSLPastDays.Text) != 0 && Conversion.Val(txtFromSLPastDays.Text) >= Conversion.Val(txtToSLPastDays.Text))
        {
            Message.ShowError_UP(this, "* From SL Past days should be zero or greater than To SL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromOLPastDays.Text) != 0 & Conversion.Val(txtToOLPastDays.Text) != 0 && Conversion.Val(txtFromOLPastDays.Text) >= Conversion.Val(txtToOLPastDays.Text))
        {
            Message.ShowError_UP(this, "* From OL Past days should be zero or greater than To OL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromCOPastDays.Text) != 0 & Conversion.Val(txtToCOPastDays.Text) != 0 && Conversion.Val(txtFromCOPastDays.Text) >= Conversion.Val(txtToCOPastDays.Text))
        {
            Message.ShowError_UP(this, "* From CO Past days should be zero or greater than To CO Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromCOPlusPastDays.Text) != 0 & Conversion.Val(txtToCOPlusPastDays.Text) != 0 && Conversion.Val(txtFromCOPlusPastDays.Text) >= Conversion.Val(txtToCOPlusPastDays.Text))
        {
            // CO Plus reads its own text boxes, separate from the CO pair above. The two are
            // validated on their own, and CO is tested first.
            Message.ShowError_UP(this, "* From CO Plus Past days should be zero or greater than To CO Plus Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromODPastDays.Text) != 0 & Conversion.Val(txtToODPastDays.Text) != 0 && Conversion.Val(txtFromODPastDays.Text) >= Conversion.Val(txtToODPastDays.Text))
        {
            Message.ShowError_UP(this, "* From OD Past days should be zero or greater than To OD Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromL1PastDays.Text) != 0 & Conversion.Val(txtToL1PastDays.Text) != 0 && Conversion.Val(txtFromL1PastDays.Text) >= Conversion.Val(txtToL1PastDays.Text))
        {
            Message.ShowError_UP(this, "* From L1 Past days should be zero or greater than To L1 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromL2PastDays.Text) != 0 & Conversion.Val(txtToL2PastDays.Text) != 0 && Conversion.Val(txtFromL2PastDays.Text) >= Conversion.Val(txtToL2PastDays.Text))
        {
            Message.ShowError_UP(this, "* From L2 Past days should be zero or greater than To L2 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromL3PastDays.Text) != 0 & Conversion.Val(txtToL3PastDays.Text) != 0 && Conversion.Val(txtFromL3PastDays.Text) >= Conversion.Val(txtToL3PastDays.Text))
        {
            Message.ShowError_UP(this, "* From L3 Past days should be zero or greater than To L3 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromL4PastDays.Text) != 0 & Conversion.Val(txtToL4PastDays.Text) != 0 && Conversion.Val(txtFromL4PastDays.Text) >= Conversion.Val(txtToL4PastDays.Text))
        {
            Message.ShowError_UP(this, "* From L4 Past days should be zero or greater than To L4 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromL5PastDays.Text) != 0 & Conversion.Val(txtToL5PastDays.Text) != 0 && Conversion.Val(txtFromL5PastDays.Text) >= Conversion.Val(txtToL5PastDays.Text))
        {
            Message.ShowError_UP(this, "* From L5 Past days should be zero or greater than To L5 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtFromLWPPastDays.Text) != 0 & Conversion.Val(txtToLWPPastDays.Text) != 0 && Conversion.Val(txtFromLWPPastDays.Text) >= Conversion.Val(txtToLWPPastDays.Text))
        {
            Message.ShowError_UP(this, "* From LWP Past days should be zero or greater than To LWP Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToPLPastDays.Text) != 0 & Conversion.Val(txtFromPLPastDays.Text) != 0 && Conversion.Val(txtToPLPastDays.Text) <= Conversion.Val(txtFromPLPastDays.Text))
        {
            Message.ShowError_UP(this, "* To PL Past days should be zero or less than From PL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToCLPastDays.Text) != 0 & Conversion.Val(txtFromCLPastDays.Text) != 0 && Conversion.Val(txtToCLPastDays.Text) <= Conversion.Val(txtFromCLPastDays.Text))
        {
            Message.ShowError_UP(this, "* To CL Past days should be zero or less than From CL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToSLPastDays.Text) != 0 & Conversion.Val(txtFromSLPastDays.Text) != 0 && Conversion.Val(txtToSLPastDays.Text) <= Conversion.Val(txtFromSLPastDays.Text))
        {
            Message.ShowError_UP(this, "* To SL Past days should be zero or less than From SL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToOLPastDays.Text) != 0 & Conversion.Val(txtFromOLPastDays.Text) != 0 && Conversion.Val(txtToOLPastDays.Text) <= Conversion.Val(txtFromOLPastDays.Text))
        {
            Message.ShowError_UP(this, "* To OL Past days should be zero or less than From OL Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToCOPastDays.Text) != 0 & Conversion.Val(txtFromCOPastDays.Text) != 0 && Conversion.Val(txtToCOPastDays.Text) <= Conversion.Val(txtFromCOPastDays.Text))
        {
            Message.ShowError_UP(this, "* To CO Past days should be zero or less than From CO Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToCOPlusPastDays.Text) != 0 & Conversion.Val(txtFromCOPlusPastDays.Text) != 0 && Conversion.Val(txtToCOPlusPastDays.Text) <= Conversion.Val(txtFromCOPlusPastDays.Text))
        {
            Message.ShowError_UP(this, "* To CO Plus Past days should be zero or less than From CO Plus Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToODPastDays.Text) != 0 & Conversion.Val(txtFromODPastDays.Text) != 0 && Conversion.Val(txtToODPastDays.Text) <= Conversion.Val(txtFromODPastDays.Text))
        {
            Message.ShowError_UP(this, "* To OD Past days should be zero or less than From OD Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToL1PastDays.Text) != 0 & Conversion.Val(txtFromL1PastDays.Text) != 0 && Conversion.Val(txtToL1PastDays.Text) <= Conversion.Val(txtFromL1PastDays.Text))
        {
            Message.ShowError_UP(this, "* To L1 Past days should be zero or less than From L1 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToL2PastDays.Text) != 0 & Conversion.Val(txtFromL2PastDays.Text) != 0 && Conversion.Val(txtToL2PastDays.Text) <= Conversion.Val(txtFromL2PastDays.Text))
        {
            Message.ShowError_UP(this, "* To L2 Past days should be zero or less than From L2 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToL3PastDays.Text) != 0 & Conversion.Val(txtFromL3PastDays.Text) != 0 && Conversion.Val(txtToL3PastDays.Text) <= Conversion.Val(txtFromL3PastDays.Text))
        {
            Message.ShowError_UP(this, "* To L3 Past days should be zero or less than From L3 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToL4PastDays.Text) != 0 & Conversion.Val(txtFromL4PastDays.Text) != 0 && Conversion.Val(txtToL4PastDays.Text) <= Conversion.Val(txtFromL4PastDays.Text))
        {
            Message.ShowError_UP(this, "* To L4 Past days should be zero or less than From L4 Past days", "Error");
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToL5PastDays.Text) != 0 & Conversion.Val(txtFromL5PastDays.Text) != 0 && Conversion.Val(txtToL5PastDays.Text) <= Conversion.Val(txtFromL5PastDays.Text))
        {
            ValidateOtherSettPastDays = false;
        }
        else if (Conversion.Val(txtToLWPPastDays.Text) != 0 & Conversion.Val(txtFromLWPPastDays.Text) != 0 && Conversion.Val(txtToLWPPastDays.Text) <= Conversion.Val(txtFromLWPPastDays.Text))
        {
            ValidateOtherSettPastDays = false;
        }
        // Returns the flag set by whichever single branch ran, or true if none did.
        return ValidateOtherSettPastDays;
    }
    /// <summary>
    /// Returns true whenever the web leave type application box is unchecked, whatever the leave
    /// kind boxes say. When it is checked, at least one of eleven leave kind boxes must be ticked:
    /// PL, SL, CL, OL, CO, LWP and L1 to L5.
    /// </summary>
    bool ValidateInstanceSett()
    {
        bool ValidateInstanceSett = true;

        // Only this option makes choosing a leave kind mandatory. With it off, the inner test is
        // skipped entirely.
        if (chkWebLeaveTypeApp.Checked == true)
        {
            // Fails only when all eleven boxes are unchecked. A single ticked box, for example
            // only L3, is enough to pass. The OD and CO Plus settings have no box in this list, so
            // they cannot satisfy the rule.
            if ((chkPL.Checked == false && chkSL.Checked == false && chkCL.Checked == false && chkOL.Checked == false && chkCO.Checked == false && chkLWP.Checked == false && chkL1.Checked == false && chkL2.Checked == false && chkL3.Checked == false && chkL4.Checked == false && chkL5.Checked == false))
            {
                // The flag is cleared before the error is shown. Both happen inside this branch,
                // so the result and the message always go together.
                ValidateInstanceSett = false;
                Message.ShowError_UP(this, "* Please select atleast one leave type from <b>Allow employees to view the following types of leave<b>", "Error");

            }
        }
        // The caller gets only pass or fail. On failure, the reason has already been shown through
        // the message.
        return ValidateInstanceSett;
    }
}
