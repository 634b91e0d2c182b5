/*
 * Shows the day-level attendance details for the employee row picked in the main grid, inside a
 * popup panel. The selected row's labels supply the employee code, name and date, which are passed
 * to getDayDetails. The returned tables fill three popup grids and an optional shift cut-off line.
 * A null or empty result shows a "no data" message instead, and any exception sends the user to
 * the error page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The data-access object is built from the provider name held in session state.
            SpineAttendance.DailyAttendance DailyAttendanceOp = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // Both labels are cleared so text from a previous selection does not carry over.
            PopUpErrLbl.Text = "";
            lblCutOffTiming.Text = "";
            DataSet _dsPopUp = null;

            DataTable dt1;
            DataTable dt2;
            DataTable dt3;
            DataTable dtShiftCutOffTime;

            Label lblgvDt = null;
            Label empcode2 = null;
            Label emp_t_code = null;
            Label emp_name = null;
            // FindControl returns null if a label ID is not in the row, and the later .Text reads
            // would then throw into the catch block.
            lblgvDt = ((Label)GridView1.SelectedRow.FindControl("lblgvDt"));
            empcode2 = ((Label)GridView1.SelectedRow.FindControl("lblgvemp_code"));
            emp_t_code = ((Label)GridView1.SelectedRow.FindControl("lblgvemp_t_code"));
            emp_name = ((Label)GridView1.SelectedRow.FindControl("lblgvemp_name"));

            PnlPopUplblEmp.Text = emp_name.Text + " " + emp_t_code.Text;

            // The code label must parse as an int and the date label as a DateTime, or the
            // conversion throws into the catch block.
            _dsPopUp = DailyAttendanceOp.getDayDetails(Convert.ToInt32(empcode2.Text), Convert.ToDateTime(lblgvDt.Text), false);

           


            if (_dsPopUp != null)
            {
                if (_dsPopUp.Tables.Count > 0)
                {
                    isClickDatelnkbtn = true;
                    //Daily InOut
                    dt1 = _dsPopUp.Tables["dtDailyInOut"];
                    //Leave
                    dt2 = _dsPopUp.Tables["dtLeave"];
                    //Swipe
                    dt3 = _dsPopUp.Tables["dtSwipe"];
                    //Normal CutOffTimings
                    dtShiftCutOffTime = _dsPopUp.Tables["dtShiftCutOff"];

                    GridView2.DataSource = dt1;
                    GridView2.DataBind();

                    GridView3.DataSource = dt2;
                    GridView3.DataBind();

                    GridView4.DataSource = dt3;
                    GridView4.DataBind();

                    PnlPopUp.Visible = true;
                    GridPopUpPanel.Visible = true;
                    TdPopErr.Visible = false;
                    // The dtShiftCutOff table must be present, because its Rows are read here.
                    // Only its first row is shown, with both times formatted as day-month-year
                    // hour:minute AM/PM.
                    if (dtShiftCutOffTime.Rows.Count > 0)
                    {
                        lblCutOffTiming.Text = "Shift ["+  Convert.ToString(dtShiftCutOffTime.Rows[0]["ShiftCode"])  +"] Time:  <b>" + Convert.ToDateTime(dtShiftCutOffTime.Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(dtShiftCutOffTime.Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
                    }

                }
                else
                {
                    // A data set with no tables gets the same message and panel state as a null
                    // result.
                    GridPopUpPanel.Visible = false;
                    PopUpErrLbl.Text = "No data found for the selected record.";
                    PnlPopUp.Visible = true;
                    TdPopErr.Visible = true;
                }
            }
            else
            {
                GridPopUpPanel.Visible = false;
                PopUpErrLbl.Text = "No data found for the selected record.";
                PnlPopUp.Visible = true;
                TdPopErr.Visible = true;
            }
            // Clearing the selection lets a click on the same row change the index again.
            GridView1.SelectedIndex = -1;

        }
        catch (Exception ex)
        {
            // The exception is stored in a static field before the redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


   
}
