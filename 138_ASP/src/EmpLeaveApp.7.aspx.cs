/*
 * Resets the leave application form to its defaults and sends the user back to the list page they
 * came from. EmptyFill refills the day-type, half-day and sick-leave mode drop-downs, sets every
 * date to today, and clears the message, remark and separation fields. btnClear_Click picks its
 * redirect target from the hidden caller and application-type fields and, for type "O", from the
 * header text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using System.Data.SqlClient;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Only the SL mode list depends on hidden state; the other lists are always rebuilt.
    /// </summary>
    private void EmptyFill()
    {
        dpType1.Items.Clear();
        dpType1.Items.Add("Full");
        dpType1.Items.Add("Half");

        dpHalfType1.Items.Clear();
        dpHalfType1.Items.Add("First");
        dpHalfType1.Items.Add("Second");
        dpHalfType1.Text = "First";
        // With the first day's type left on its first item, "Full", the half-day choice stays
        // disabled.
        dpHalfType1.Enabled = false;

        dpType2.Items.Clear();
        dpType2.Items.Add("Full");
        dpType2.Items.Add("Half");

        dpHalfType2.Items.Clear();
        dpHalfType2.Items.Add("First");
        dpHalfType2.Text = "First";


        // The day count is 1 unless SL half mode is on and the leave type is "SL", which gives 2.
        lblDays.Value = "1";
        if (hdnSLHalfMode.Value == "1")
        {
            dpSLMode.Items.Clear();
            dpSLMode.Items.Add("Full");
            dpSLMode.Items.Add("Half");
            dpSLMode.Text = "Full";
            if (dpLeaveType.Text == "SL")
                lblDays.Value = "2";
        }
        // Format 6 must be parseable by Conversions.ToDate, since the weekday labels below read
        // these strings back and an unparseable one would throw.
        txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        lblAppDate.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);

        // Shows the full, unabbreviated weekday name of the from date.
        lblFromDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(txtFromDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);
        lblToDay.Text = DateAndTime.WeekdayName(DateAndTime.Weekday(Conversions.ToDate(txtToDate.Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.System);

        lblMsg.Text = "";
        txtRemark.Text = "";
        chkSandGrace.Checked = false;
        txtLastWorkingDt.Text = "";
        txtResumptionDate.Text = "";
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Passing false keeps Response.Redirect from ending the response, so the rest of the page
        // lifecycle still runs.
        if (hdnCallFrom.Value == "HOD")
        {
            if (hdnLeaveAppType.Value == "O")
            {
                if (lblHeader.Text == "Compensatory Leave claim")
                    Response.Redirect("HODLeaveList.aspx?apptype=" + General.EncodeData("CO") + "&" + hdnBackPageMnu.Value, false);
                else
                    Response.Redirect("HODLeaveList.aspx?apptype=" + General.EncodeData("OD") + "&" + hdnBackPageMnu.Value, false);
            }
            else
                Response.Redirect("HODLeaveList.aspx?apptype=" + General.EncodeData("L") + "&" + hdnBackPageMnu.Value, false);
        }
        else
        {
            if (hdnLeaveAppType.Value == "O")
            {
                // Here the compensatory claim is encoded as "CO+", while the HOD branch sends
                // "CO".
                if (lblHeader.Text == "Compensatory Leave claim")
                    Response.Redirect("OutdoorDutyList.aspx?odtype=" + General.EncodeData("CO+") + "&" + hdnBackPageMnu.Value, false);
                else
                    Response.Redirect("OutdoorDutyList.aspx?odtype=" + General.EncodeData("OD") + "&" + hdnBackPageMnu.Value, false);
            }
            else
                Response.Redirect("LeaveList.aspx?" + hdnBackPageMnu.Value, false);
        }
    }
}
