/*
 * Drives the part of a leave and outdoor-duty approval page that lists applications in GridView1
 * and handles its buttons. GridView1_RowDataBound reads the GridViewFor value for every row and
 * applies one of three layouts: past approvals (1), own leave/OD applications (2), and other
 * peers' records (3). In each layout it renames and hides header columns by name, then formats
 * data cells by fixed position. btnHistoryOther_Click sets GridViewFor to 3, loads SqlDataSource1
 * through HRLeave.EmpLeaveApp and binds, so the row handler runs with that layout. The other
 * handlers prefill a day count, redirect back to a list page, or set the theme.
 */
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using SpineCommon;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Spine;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

public partial class ApproveLeave : System.Web.UI.Page
{
    /// <summary>
    /// Runs once per row as GridView1 binds. A RowIndex of -1 is handled as the header, whose cells
    /// hold the source column names. Header cells are therefore matched by lowercase name. Data
    /// rows are handled by fixed cell index, so any change to the column order of the data source
    /// must be made here too.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        string str;
        int baseLen;
        switch (GridViewFor)
        {

            case 1://  Past approval Leave
                   // Column Head Text ----------

                if (e.Row.RowIndex == -1)
                {
                    // baseLen is the last valid cell index, so the loop bound below is inclusive.
                    baseLen = e.Row.Cells.Count - 1;
                    for (i = 0; i <= baseLen; i++)
                    {
                        // Lowercasing lets the lowercase literals below match however the source
                        // spells the column name; CompareTo returning 0 means the strings are
                        // equal.
                        str = e.Row.Cells[i].Text.ToLower();
                        if (str.CompareTo("app_id") == 0)
                        {
                            // The caption is set even though the cell is hidden; it only shows if
                            // the Visible line is removed.
                            e.Row.Cells[i].Text = "Ticket No.";
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (str.CompareTo("workmodule_id") == 0)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (str.CompareTo("emp_name") == 0)
                        {
                            e.Row.Cells[i].Text = "Manager Name";
                            e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        }
                        else if (str.CompareTo("actiontaken") == 0)
                        {
                            e.Row.Cells[i].Text = "Action";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        }
                        else if (str.CompareTo("app_date") == 0)
                        {
                            e.Row.Cells[i].Text = "Req.Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (str.CompareTo("approved") == 0)
                        {
                            e.Row.Cells[i].Text = "Approved";
                            e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                            e.Row.Cells[i].Visible = false;

                        }
                        else if (str.CompareTo("worklogdate") == 0)
                        {
                            e.Row.Cells[i].Text = "Viewed Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }

                        else if (str.CompareTo("worklogtime") == 0)
                        {
                            e.Row.Cells[i].Text = "Viewed Time";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }

                        else if (str.CompareTo("viewed") == 0)
                        {
                            e.Row.Cells[i].Text = "Viewed";
                            e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (str.CompareTo("feedback_apr") == 0)
                        {
                            e.Row.Cells[i].Text = "Feedback";
                            e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                        }                        

                    }
                }

                // Column Values ----------

                else if ((e.Row.RowIndex > -1))
                {

                    // Positional hiding for data rows; these indexes must stay in step with the
                    // columns hidden by name in the header loop above, or headers and values drift
                    // apart.
                    e.Row.Cells[0].Visible = false; // trans no
                    e.Row.Cells[1].Visible = false; // emp id
                    e.Row.Cells[5].Visible = false; // feedback number
                    e.Row.Cells[8].Visible = false; // iswork flow 


                    // Cell 4 is reformatted through GlobalFunctions.FormatDate with the same code
                    // 6 used for every date in this handler.
                    e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);


                    // Cell 8 is already hidden but its Text is still readable. Only a "Yes" flag
                    // formats the date and time in cells 6 and 7; any other value blanks both, so
                    // no raw value is shown.
                    if (e.Row.Cells[8].Text.CompareTo("Yes") == 0)
                    {
                        e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
                        e.Row.Cells[7].Text = GlobalFunctions.FormatTime(e.Row.Cells[7].Text, 106);
                    }
                    else
                    {
                        e.Row.Cells[6].Text = "";
                        e.Row.Cells[7].Text = "";
                    }


                }
                break;
            // Layout 2 adds the weekday to the dates, appends half-day notes, and folds the
            // applicant details into cell 4.
            case 2: // OD & Leave

                // Column Head Text ----------

                if (e.Row.RowIndex == -1)
                {
                    baseLen = e.Row.Cells.Count - 1;
                    for (i = 0; i <= baseLen; i++)
                    {
                        string colString = e.Row.Cells[i].Text.ToLower();
                        if (colString.CompareTo("transno") == 0)
                        {
                            e.Row.Cells[i].Text = "App. Id";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("appdate") == 0)
                        {
                            e.Row.Cells[i].Text = "Apply Date";
                            e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("from_date") == 0)
                        {
                            e.Row.Cells[i].Text = "From Date";
                            e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("to_date") == 0)
                        {
                            e.Row.Cells[i].Text = "To Date";
                            e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("days") == 0)
                        {
                            // Both "days" and "app_days" get the same caption, so either column
                            // name from the source yields an "Apply Days" header.
                            e.Row.Cells[i].Text = "Apply Days";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("app_days") == 0)
                        {
                            e.Row.Cells[i].Text = "Apply Days";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("remarks") == 0)
                        {
                            e.Row.Cells[i].Text = "Remarks";
                            e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("appstatus") == 0)
                        {
                            e.Row.Cells[i].Text = "Status";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("halftype1") == 0 || colString.CompareTo("halftype2") == 0)
                            e.Row.Cells[i].Visible = false;
                        else if (colString.CompareTo("leavetype") == 0)
                        {
                            e.Row.Cells[i].Text = "Leave Type";
                            e.Row.Cells[i].Width = new Unit(6, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("adminfeedback") == 0)
                        {
                            e.Row.Cells[i].Text = "Manager Remark";
                            e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        }


                        else if (colString.CompareTo("sandgrace") == 0)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (colString.CompareTo("hodcode") == 0)
                        {
                            // The caption comes from General.HODCaption, but the column stays
                            // hidden either way.
                            e.Row.Cells[i].Text = General.HODCaption + " Code";
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (colString.CompareTo("hodname") == 0)
                        {
                            e.Row.Cells[i].Text = General.HODCaption + " Name";
                            e.Row.Cells[i].Visible = false;
                        }
                    }
                }
                else if (e.Row.RowIndex > -1)
                {
                    // The right-hand side is evaluated before assignment, so Convert.ToDateTime
                    // still parses the raw cell text. For a Monday the result is the formatted
                    // date, a break, and a bold "Mon". The cell must hold a parseable date; text
                    // such as "&nbsp;" makes Convert.ToDateTime throw.
                    e.Row.Cells[1].Text = GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6) + @"</br><b>" + Convert.ToDateTime(e.Row.Cells[1].Text).DayOfWeek.ToString().Substring(0, 3) + @"</b>";
                    e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6) + @"</br> <b>" + Convert.ToDateTime(e.Row.Cells[2].Text).DayOfWeek.ToString().Substring(0, 3) + @"</b>";
                    // Conversion.Val reads the leading number and gives 0 for text it cannot read;
                    // appending "" turns a null into an empty string first. For example, "1.5"
                    // becomes "1.50" and "&nbsp;" becomes "0.00".
                    e.Row.Cells[3].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[3].Text + ""));
                    // GridView renders empty bound values as "&nbsp;", so that text means no
                    // half-day type is set.
                    if (e.Row.Cells[6].Text.CompareTo("&nbsp;") != 0)
                    {
                        if (e.Row.Cells[6].Text.CompareTo("F") == 0 || e.Row.Cells[6].Text.CompareTo("F") == 0)
                            e.Row.Cells[2].Text = e.Row.Cells[2].Text + "<br>1st Half";
                        else if (e.Row.Cells[6].Text.CompareTo("S") == 0)
                            e.Row.Cells[2].Text = e.Row.Cells[2].Text + "<br>2nd Half";
                    }
                    // The second half-day type is also appended to cell 2. When cell 6 is "F" and
                    // cell 7 is "S", cell 2 ends with both "1st Half" and "2nd Half".
                    if (e.Row.Cells[7].Text.CompareTo("&nbsp;") != 0)
                    {
                        if (e.Row.Cells[7].Text.CompareTo("F") == 0) e.Row.Cells[2].Text = e.Row.Cells[2].Text + "<br>1st Half";
                        else if (e.Row.Cells[7].Text.CompareTo("S") == 0) e.Row.Cells[2].Text = e.Row.Cells[2].Text + "<br>2nd Half";
                    }

                    // These are hidden only after the half-day checks above have read them; hiding
                    // a cell does not clear its Text.
                    e.Row.Cells[6].Visible = false; // halftype 1
                    e.Row.Cells[7].Visible = false; // halftype 2
                    e.Row.Cells[10].Visible = false;//sangrace & grace day

                    // Both checks must pass, so the cell must be neither "&nbsp;" nor empty. With
                    // code "E01" and name "N" in cells 11 and 12, cell 4 gains "Applied By : N
                    // (E01)" on a new line.
                    if ((e.Row.Cells[11].Text.CompareTo("&nbsp;") != 0) & (e.Row.Cells[11].Text.CompareTo("") != 0))
                    {
                        e.Row.Cells[4].Text = e.Row.Cells[4].Text + @"</br> <b>Applied By : </b>" + e.Row.Cells[12].Text + " (" + e.Row.Cells[11].Text + ")";
                    }
                    e.Row.Cells[11].Visible = false; // app_by
                    e.Row.Cells[12].Visible = false; //app_byName
                }
                break;
            // Layout 3 covers other employees' applications and adds employee columns, so the
            // data-row indexes are shifted compared with layout 2.
            case 3: // Other Leve & OD

                // Column Head Text ----------

                if (e.Row.RowIndex == -1)
                {
                    baseLen = e.Row.Cells.Count - 1;
                    for (i = 0; i <= baseLen; i++)
                    {
                        string colString = e.Row.Cells[i].Text.ToLower();
                        if (colString.CompareTo("emp_code") == 0)
                        {
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("emp_name") == 0)
                        {
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("apply_date") == 0)
                        {
                            e.Row.Cells[i].Text = "Apply Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("from_date") == 0)
                        {
                            e.Row.Cells[i].Text = "From Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("to_date") == 0)
                        {
                            e.Row.Cells[i].Text = "To Date";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }

                        else if (colString.CompareTo("remarks") == 0)
                        {
                            e.Row.Cells[i].Text = "Remarks";
                            e.Row.Cells[i].Width = new Unit(17, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("appstatus") == 0)
                        {
                            e.Row.Cells[i].Text = "Status";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("days") == 0)
                        {
                            e.Row.Cells[i].Text = "Apply Days";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("leavetype") == 0)
                        {
                            e.Row.Cells[i].Text = "Leave Type";
                            e.Row.Cells[i].Width = new Unit(7, UnitType.Percentage);
                        }
                        else if (colString.CompareTo("transno") == 0)
                        {
                            e.Row.Cells[i].Text = "App.Id";
                            e.Row.Cells[i].Visible = false;
                        }
                        else if (colString.CompareTo("halftype1") == 0 || colString.CompareTo("halftype2") == 0)
                            e.Row.Cells[i].Visible = false;
                        else if (colString.CompareTo("iseditable") == 0)
                            e.Row.Cells[i].Visible = false;

                        else if (colString.CompareTo("designame") == 0)
                        {
                            e.Row.Cells[i].Text = "Desig. Name";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }

                    }
                }

                // Column Values ----------

                else
                {
                    // Cell 3 gets only the formatted date, while cells 4 and 5 also get the bold
                    // three-letter weekday. Each of these cells needs a parseable date for the
                    // same reason as in layout 2.
                    e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
                    e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6) + @"</br><b>" + Convert.ToDateTime(e.Row.Cells[4].Text).DayOfWeek.ToString().Substring(0, 3) + @"</b>";
                    e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6) + @"</br><b>" + Convert.ToDateTime(e.Row.Cells[5].Text).DayOfWeek.ToString().Substring(0, 3) + @"</b>";
                    // Same two-decimal day formatting as layout 2, applied to cell 7.
                    e.Row.Cells[7].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[7].Text + ""));
                    if (e.Row.Cells[8].Text.CompareTo("&nbsp;") != 0)
                    {
                        if (e.Row.Cells[8].Text.CompareTo("F") == 0 || e.Row.Cells[8].Text.CompareTo("F") == 0)
                            e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br>1st Half";
                        else if (e.Row.Cells[8].Text.CompareTo("S") == 0)
                            e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br>2nd Half";
                    }
                    // Half-day notes from cells 8 and 9 are both appended to cell 6, so a row can
                    // carry two notes.
                    if (e.Row.Cells[9].Text.CompareTo("&nbsp;") != 0)
                    {
                        if (e.Row.Cells[9].Text.CompareTo("F") == 0) e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br>1st Half";
                        else if (e.Row.Cells[9].Text.CompareTo("S") == 0) e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br>2nd Half";
                    }

                    // The half-day and editable flags are hidden only after they have been read
                    // above.
                    e.Row.Cells[8].Visible = false; // halftype 1
                    e.Row.Cells[9].Visible = false; // halftype 2
                    e.Row.Cells[10].Visible = false;//is editable
                    e.Row.Cells[11].Visible = false;

                    // Status letters are mapped to text. For example, "R" shows as "Rejected". A
                    // code not listed here is left as it is.
                    if (e.Row.Cells[17].Text.CompareTo("I") == 0)
                        e.Row.Cells[17].Text = "In Process";
                    else if (e.Row.Cells[17].Text.CompareTo("A") == 0)
                        e.Row.Cells[17].Text = "Approved";
                    else if (e.Row.Cells[17].Text.CompareTo("C") == 0)
                        e.Row.Cells[17].Text = "Approved/Cancelled";
                    else if (e.Row.Cells[17].Text.CompareTo("R") == 0)
                        e.Row.Cells[17].Text = "Rejected";
                    else if (e.Row.Cells[17].Text.CompareTo("L") == 0)
                        e.Row.Cells[17].Text = "Lapsed";
                    else if (e.Row.Cells[17].Text.CompareTo("O") == 0)
                        e.Row.Cells[17].Text = "On Hold";
                }
                break;
        }
        // This runs after the switch for both header and data rows. In layout 3 it hides cells 12,
        // 14, 15 and 16 by position, in addition to the columns hidden by name and index inside
        // the case.
        if (GridViewFor == 3)
        {
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[12].Visible = false;
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void btnHistoryLeave_Click(object sender, EventArgs e)
    {
        FillPastApplicationHostory();
    }

    protected void btnHistoryOther_Click(object sender, EventArgs e)
    {
        // This must be set before GridView1.DataBind, because RowDataBound reads GridViewFor for
        // each row to pick the layout.
        GridViewFor = 3;
        string suc = "";
        string SelectCommand = "";
        // Conversion.Val treats an empty or non-numeric hidden field as 0, and in that case
        // nothing is loaded and the grid is left as it is.
        if (Conversion.Val(HdnTransNo.Value + "") != 0)
        {
            obj = new HRLeave.EmpLeaveApp();

            obj.TransNo = Convert.ToInt32(HdnTransNo.Value);
            obj.CallFill_LeaveApp(ref suc);
            // SqlDataSource1 is passed through a local so that GetLeaveHistoryOther can replace it
            // by ref. The assignment back makes the page field refer to whatever instance the call
            // leaves.
            SqlDataSource dataSource = SqlDataSource1;
            // The approve type "O" is passed as "O" and anything else as "---". "CO+" is passed
            // only when the header shows one of the two compensatory captions, otherwise an empty
            // string. SelectCommand is passed as an empty string.
            obj.GetLeaveHistoryOther(ref dataSource, General.GetCurrentEmp(), Convert.ToString(Interaction.IIf(hdnLeaveApproveType.Value.CompareTo("O") == 0, (object)"O", (object)"---")), Convert.ToString(Interaction.IIf(lblHeader.Text.CompareTo("Compensatory Leave Details") == 0 | lblHeader.Text.CompareTo("Compensatory Leave Details for Cancellation") == 0, (object)"CO+", (object)"")), SelectCommand);
            SqlDataSource1 = dataSource;
            // The filter drops the application under review from the list. With HdnTransNo "1024"
            // the expression is "TransNo <>1024".
            SqlDataSource1.FilterExpression = "TransNo <>" + HdnTransNo.Value;
            GridView1.DataBind();

            // Rows.Count counts only the data rows now bound. A count of 0 shows an info message
            // and hides the list title.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                lblListTitle.Visible = false;
            }

            else
            {
                lblListTitle.Visible = true;
                // The title names "Outdoor Duty" for approve type "O" and "Leave" for any other
                // type.
                lblListTitle.Text = "List of Other Peers " + Convert.ToString(Interaction.IIf(hdnLeaveApproveType.Value.CompareTo("O") == 0, (object)"Outdoor Duty", (object)"Leave")) + " Record ";
            }
        }

    }

    /// <summary>
    /// This fires on status change. It acts only when the new text is "Approved".
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboStatus.Text.CompareTo("Approved") == 0)
        {
            // Conversion.Val counts a blank box as 0. When all six leave boxes sum to 0, the whole
            // day count moves into PL. For example, lblDays "3" with all boxes blank sets txtPL to
            // "3". Any nonzero total leaves the boxes unchanged.
            if (Conversion.Val(txtPL.Text + "")
                + Conversion.Val(txtCL.Text + "")
                + Conversion.Val(txtSL.Text + "")
                + Conversion.Val(txtOTH.Text + "")
                + Conversion.Val(txtLWP.Text + "")
                + Conversion.Val(txtCO.Text + "") == 0)
                txtPL.Text = lblDays.Text;
        }
    }


    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Outdoor-duty approvals return to ODApproveList.aspx, with the encoded type chosen from
        // the header caption, and the saved back-page query appended. Other types go to
        // ApproveList.aspx.
        if (hdnLeaveApproveType.Value.CompareTo("O") == 0)
        {
            // Passing false to Response.Redirect lets the current request finish instead of ending
            // the response at once.
            if (lblHeader.Text.CompareTo("Compensatory Leave Details") == 0 | lblHeader.Text.CompareTo("Compensatory Leave Details for Cancellation") == 0)
                Response.Redirect("ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&" + hdnBackPageMnu.Value, false);
            else
            {

                Response.Redirect("ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&" + hdnBackPageMnu.Value, false);
            }
        }
        else
        {
            // The single-argument Redirect ends the response immediately. The hidden field
            // supplies the whole query string.
            Response.Redirect("ApproveList.aspx?" + (hdnBackPageMnu.Value));
        }

    }

    /// <summary>
    /// The page theme can only be assigned during PreInit; setting Page.Theme at a later stage
    /// throws an InvalidOperationException.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
