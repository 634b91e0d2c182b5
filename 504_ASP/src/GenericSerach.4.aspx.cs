/*
 * Formats each row of GridView1 as it is data-bound, choosing a layout from the CallFrom request
 * value: it hides key columns, renames headers, sets widths, reformats date and time cells and
 * turns stored codes into readable words. The handler runs once per row, and the long if/else
 * chain picks at most one branch for it. Values that match no named branch fall to the final
 * generic branch, which hides columns by header name and formats midnight timestamps. The
 * TimeSheetDef and OnboardHr checks at the end stand apart from that chain, so they run after the
 * generic branch has already processed the row. Most branches address cells by position, so they
 * depend on the column order of the bound data.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;

public partial class GenericSerach : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs for every row GridView1 creates during binding, including the header. It reads
    /// Request["CallFrom"] afresh in each comparison, so the same value selects the branch for
    /// every row of one request.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Applies to every row type, header included, before any branch runs.
        e.Row.Height = Unit.Pixel(10);

        // The employee-lookup callers share one layout. A RowIndex of -1 marks the header row,
        // whose cell text is the bound column name and is used here to find columns by name.
        if (Request["CallFrom"] == "Employee" | Request["CallFrom"] == "AttenCap" | Request["CallFrom"] == "MISHR_EMP" | Request["CallFrom"] == "MISHR_EMP_S" | Request["CallFrom"] == "ORG_EMP" | Request["CallFrom"] == "ATTEN_APR" | Request["CallFrom"] == "HEAD_EMP")
        {
            // In the header, only a column named "code" is hidden; the other listed names leave
            // their cells as they are.
            if (e.Row.RowIndex == -1)
            {
                int i;
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    // Lower-casing makes the match ignore case, so a column "CODE" or "Code" is
                    // also hidden.
                    string colName = e.Row.Cells[i].Text.ToLower();
                    if (colName == "employee_name")
                    { }
                    else if (colName == "code")
                        e.Row.Cells[i].Visible = false;
                    else if (colName == "ticket_num")
                    { }
                    else if (colName == "employee_code")
                    { }
                    else if (colName == "branch")
                    { }
                    else if (colName == "department")
                    { }
                    else if (colName == "grade")
                    { }
                }
            }
            else if (e.Row.RowIndex > -1)
                e.Row.Cells[2].Visible = false;
        }
        else if (Request["CallFrom"] == "FillInterviewPanel")
        {
            // Header cells are matched by column name and given display captions and widths of 20,
            // 30 and 50 percent, which add up to 100 percent.
            if (e.Row.RowIndex == -1)
            {
                int i;
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    // As above, the header text is the column name and is compared in lower case.
                    string colName = e.Row.Cells[i].Text.ToLower();
                    if (colName == "emp_t_code")
                    {
                        e.Row.Cells[i].Text = "Emp.Code";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                    }
                    else if (colName == "emp_name")
                    {
                        e.Row.Cells[i].Text = "Emp.Name";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                    }
                    else if (colName == "panelcatname")
                    {
                        e.Row.Cells[i].Text = "Panel Category";
                        // The header hides panelid by name, but data rows below hide cell 0 by
                        // position. The two stay aligned only while panelid is the first column.
                        e.Row.Cells[i].Width = new Unit(50, UnitType.Percentage);
                    }
                    else if (colName == "panelid")
                        e.Row.Cells[i].Visible = false;
                }
            }
            else if (e.Row.RowIndex > -1)
                e.Row.Cells[0].Visible = false;
        }
        else if (Request["CallFrom"] == "QASTrainingSheet")
        {
            // The hidden set is applied to both header and data rows so their columns stay
            // aligned. A footer or pager row is left untouched.
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
                e.Row.Cells[ctraTT_WILLING_EMP].Visible = false;

            }

            // Date, duration and status formatting happens only in data rows, because header cells
            // hold column captions.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Blank cells render as "&nbsp;", which only decodes to whitespace; checking the
                // decoded, trimmed text keeps empty dates out of FormatDate.
                if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim() != string.Empty)
                    e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[9].Text);
                if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != string.Empty)
                    e.Row.Cells[10].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[10].Text);
                if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != string.Empty)
                    e.Row.Cells[11].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[11].Text);

                // Appended even when the cell is blank, giving "&nbsp; Day(s)".
                e.Row.Cells[8].Text = e.Row.Cells[8].Text + " Day(s)";

                // Maps the one-letter status in cell 12 to a caption. Any other value, including a
                // blank "&nbsp;", is left as it was.
                if (e.Row.Cells[12].Text == "A")
                    e.Row.Cells[12].Text = "All";
                else if (e.Row.Cells[12].Text == "Y")
                    e.Row.Cells[12].Text = "Yet to Start";
                else if (e.Row.Cells[12].Text == "S")
                    e.Row.Cells[12].Text = "Started";
                else if (e.Row.Cells[12].Text == "C")
                    e.Row.Cells[12].Text = "Completed";
                else if (e.Row.Cells[12].Text == "D")
                    e.Row.Cells[12].Text = "Dropped in between";
                else if (e.Row.Cells[12].Text == "N")
                    e.Row.Cells[12].Text = "Not Conducted";

                // Cell 14 holds a 1/0 flag. Values other than "1" or "0" are left unchanged.
                if (e.Row.Cells[14].Text == "1")
                    e.Row.Cells[14].Text = "Yes";
                else if (e.Row.Cells[14].Text == "0")
                    e.Row.Cells[14].Text = "No";
            }
        }
        else if (Request["CallFrom"] == "EmpQASConfirmationSheet" | Request["CallFrom"] == "AprQASConfirmationSheet")
        {
            // The employee and approver confirmation sheets share the same column layout, so one
            // list of hidden cells serves both.
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[10].Visible = false;
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim() != string.Empty)
                    e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text);
                if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != string.Empty)
                    e.Row.Cells[11].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[11].Text);

                // Cell 13 can hold either a letter or a digit for the same state, so both forms
                // are checked. For example, "A" and "2" both become "Approved", while "1" matches
                // nothing and stays "1".
                if (e.Row.Cells[13].Text == "I" | e.Row.Cells[13].Text == "0")
                    e.Row.Cells[13].Text = "In process";
                else if (e.Row.Cells[13].Text == "A" | e.Row.Cells[13].Text == "2")
                    e.Row.Cells[13].Text = "Approved";
                else if (e.Row.Cells[13].Text == "R" | e.Row.Cells[13].Text == "3")
                    e.Row.Cells[13].Text = "Rejected";
                else if (e.Row.Cells[13].Text == "L" | e.Row.Cells[13].Text == "4")
                    e.Row.Cells[13].Text = "Lapsed";
            }
        }
        else if (Request["CallFrom"] == "EmpQASExitReqSheet" | Request["CallFrom"] == "AprQASExitReqSheet" | Request["CallFrom"] == "EmpPostQASExitReqSheet")
        {
            // The three exit-request callers share one column layout and one set of hidden cells.
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[10].Visible = false;
                e.Row.Cells[11].Visible = false;
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != string.Empty)
                    e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text);
                if (Server.HtmlDecode(e.Row.Cells[13].Text).Trim() != string.Empty)
                    e.Row.Cells[13].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[13].Text);

                // Cell 12 is reduced to Yes or No: "0" and "3" give "No", "1" and "2" give "Yes",
                // and any other value is left as it is.
                if (e.Row.Cells[12].Text == "0" | e.Row.Cells[12].Text == "3")
                    e.Row.Cells[12].Text = "No";
                else if (e.Row.Cells[12].Text == "1" | e.Row.Cells[12].Text == "2")
                    e.Row.Cells[12].Text = "Yes";
            }
        }
        else if (Request["CallFrom"] == "EmpQASLeaveSheet")
        {
            // The leave sheet hides its key columns in both header and data rows, so visible
            // columns line up.
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[11].Visible = false;
                e.Row.Cells[12].Visible = false;
                e.Row.Cells[13].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim() != string.Empty)
                    e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text);
                if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != string.Empty)
                    e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[8].Text);

                // Uses the same letter-or-digit status mapping as the confirmation sheets, applied
                // here to cell 10.
                if (e.Row.Cells[10].Text == "I" | e.Row.Cells[10].Text == "0")
                    e.Row.Cells[10].Text = "In process";
                else if (e.Row.Cells[10].Text == "A" | e.Row.Cells[10].Text == "2")
                    e.Row.Cells[10].Text = "Approved";
                else if (e.Row.Cells[10].Text == "R" | e.Row.Cells[10].Text == "3")
                    e.Row.Cells[10].Text = "Rejected";
                else if (e.Row.Cells[10].Text == "L" | e.Row.Cells[10].Text == "4")
                    e.Row.Cells[10].Text = "Lapsed";
            }
        }
        else if (Request["CallFrom"] == "EmpQASRecurSheet")
        {
            // Cells 1 to 5 are hidden in both row types. Widths are set only on the header, where
            // they size the whole column.
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[5].Visible = false;
                // The widths cover cell 0 and cells 6 to 11, a total of 62 percent; the other
                // visible cells get no width here.
                if (e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);
                    e.Row.Cells[6].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[9].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[10].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[11].Width = new Unit(10, UnitType.Percentage);
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != string.Empty)
                    e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text);

                // Cell 8 maps "1" to "YES" and "2" to "NO" in upper case; other values stay.
                if (e.Row.Cells[8].Text == "1")
                    e.Row.Cells[8].Text = "YES";
                else if (e.Row.Cells[8].Text == "2")
                    e.Row.Cells[8].Text = "NO";
            }
        }
        else if (Request["CallFrom"] == "EmpQASSurveySheet")
        {
            // Header captions for cells 5 and 6 are replaced here, while cell 6 in data rows is
            // formatted as a date.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[6].Text = "Date";
                e.Row.Cells[5].Text = "Title";
            }
            if (e.Row.RowType == DataControlRowType.Header | e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
                if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != string.Empty)
                    e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text);
        }
        else if (Request["CallFrom"] == "TimeSheetProject")
        {
            // Header captions come from the time-sheet settings rather than from the column names.
            // A settings object is created and loaded only for the header row, once per binding.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp();

                // GetTimeSheetSett must run before the caption properties are read, since the
                // captions are taken from the object right after it.
                objPayslipUserSetUp.GetTimeSheetSett();
                // Concatenating with "" turns a null caption into an empty string, so the cell is
                // never assigned null.
                e.Row.Cells[1].Text = objPayslipUserSetUp.TSGrpCaption + "";
                e.Row.Cells[2].Visible= false;
                e.Row.Cells[3].Text = objPayslipUserSetUp.TSGrpAcc1Caption + "";
                e.Row.Cells[4].Text = objPayslipUserSetUp.TSGrpAcc2Caption + "";
                e.Row.Cells[5].Text = objPayslipUserSetUp.TSGrpAcc3Caption + "";
                e.Row.Cells[6].Text = objPayslipUserSetUp.TSGrpAcc4Caption + "";
                e.Row.Cells[7].Text = objPayslipUserSetUp.TSGrpAcc5Caption + "";

                // Cells 8 to 12 are hidden in both row types. In data rows their text is then
                // reused as tooltips on cells 3 to 7.
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[10].Visible = false;
                e.Row.Cells[11].Visible = false;
                e.Row.Cells[12].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[10].Visible = false;
                e.Row.Cells[11].Visible = false;
                e.Row.Cells[12].Visible = false;
                // Each visible cell 3 to 7 takes its tooltip from the hidden cell five places to
                // its right, HTML-decoded. A blank source cell holds "&nbsp;", which decodes to a
                // non-breaking space rather than "", so the tooltip becomes that space, not an
                // empty string.
                e.Row.Cells[3].ToolTip = Convert.ToString(Interaction.IIf(Server.HtmlDecode(e.Row.Cells[8].Text) != "", Server.HtmlDecode(e.Row.Cells[8].Text), ""));
                e.Row.Cells[4].ToolTip = Convert.ToString(Interaction.IIf(Server.HtmlDecode(e.Row.Cells[9].Text) != "", Server.HtmlDecode(e.Row.Cells[9].Text), ""));
                e.Row.Cells[5].ToolTip = Convert.ToString(Interaction.IIf(Server.HtmlDecode(e.Row.Cells[10].Text) != "", Server.HtmlDecode(e.Row.Cells[10].Text), ""));
                e.Row.Cells[6].ToolTip = Convert.ToString(Interaction.IIf(Server.HtmlDecode(e.Row.Cells[11].Text) != "", Server.HtmlDecode(e.Row.Cells[11].Text), ""));
                e.Row.Cells[7].ToolTip = Convert.ToString(Interaction.IIf(Server.HtmlDecode(e.Row.Cells[12].Text) != "", Server.HtmlDecode(e.Row.Cells[12].Text), ""));
            }
        }
        else if (Request["CallFrom"] == "QuestionSheet")
        {
            // Cells 2, 7 and 9 are hidden in both the header and the data rows so the columns keep
            // matching.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[9].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[9].Visible = false;

                // No blank check in this branch, so FormatDate and FormatTime receive "&nbsp;" for
                // empty cells.
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text);
                // Cell 6 is formatted as a time with style argument 110, and cell 8 is reduced to
                // Yes or No. Any value other than "1", blank included, becomes "No".
                e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[6].Text, 110);
                if (e.Row.Cells[8].Text == "1")
                    e.Row.Cells[8].Text = "Yes";
                else 
                {
                    e.Row.Cells[8].Text = "No";
                }
            }
        }

        else if (Request["CallFrom"] == "ShiftMasterForShiftRule")
        {
            // The same cell 2 is hidden in both row types. Cells 3 to 5 are passed to FormatTime
            // with argument 106.
            if (e.Row.RowType == DataControlRowType.Header)
                e.Row.Cells[2].Visible = false;
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[3].Text, 106);
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[5].Text, 106);
            }
        }
        else if (Request["CallFrom"] == "TravelRequest")
        {
            // The header is left as bound. Data rows format cells 3 and 4 as dates with no blank
            // check.
            if (e.Row.RowType == DataControlRowType.Header)
            {
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text);
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text);
            }
        }
        else if (Request["CallFrom"] == "TourCode")
        {
            // Header widths add up to 100 percent across cells 0, 1, 3, 4 and 5, with cell 2
            // hidden in both row types.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(50, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text);
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text);
            }
        }
        else if (Request["CallFrom"] == "Purpose")
        {
            // The header gets widths and captions for cells 1 to 11, replacing the bound column
            // names.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[3].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[8].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[9].Width = new Unit(15, UnitType.Percentage);
                
                // The hidden field decides whether column 1 shows a tour code. The header hides it
                // for any value other than "Y", while data rows hide it only for "N", so header
                // and data stay aligned only when the field holds "Y" or "N".
                if (hdnShowTourOnTravelReq.Value == "Y")
                    e.Row.Cells[1].Text = "Tour Code";
                else
                {
                    e.Row.Cells[1].Visible = false;
                }

                e.Row.Cells[2].Text = "Request ID";
                e.Row.Cells[3].Text = "Request Date";
                e.Row.Cells[4].Text = "Purpose";
                e.Row.Cells[5].Text = "Employee Code";
                e.Row.Cells[6].Text = "Employee Name";
                e.Row.Cells[7].Text = "From Date";
                e.Row.Cells[8].Text = "To Date";
                e.Row.Cells[9].Text = "From City";
                e.Row.Cells[10].Text = "To City";
                e.Row.Cells[11].Text = "Location";
            }
            else
                if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cells 3, 7 and 8 are dates in this layout and are formatted without a blank
                // check.
                if (hdnShowTourOnTravelReq.Value == "N")
                    e.Row.Cells[1].Visible = false;
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text);
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text);
                e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[8].Text);
            }
        }
        else if (Request["CallFrom"] == "FundBatchName")
        {
            // Cell 2 is hidden in both row types; cell 5 is formatted as the allocation date in
            // data rows.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Text = "Batch Name";
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Text = "Total Amount";
                e.Row.Cells[4].Text = "Remark";
                e.Row.Cells[5].Text = "Allocation Date";
            }
            else
                if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[5].Text);
            }

        }

        else if (Request["CallFrom"] == "FundBatch")
        {
            // Cells 2 and 3 are hidden in both row types so the renamed captions sit over the
            // matching data cells.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                //batch name
                e.Row.Cells[1].Text = "Batch Name";
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Text = "Group Name";
                e.Row.Cells[5].Text = "Amount";
                e.Row.Cells[6].Text = "Allocation Date";
            }
            else
                if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[6].Text);
            }

        }

        else
        {
            // Generic layout: any header whose lower-cased text ends in "id" is hidden. For
            // example, "Emp_ID" becomes "emp_id" and is hidden, and so is "paid". Strings.Right
            // returns the whole string when it is shorter than the count asked for.
            if (e.Row.RowIndex == -1)
            {
                int i;
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    if (Strings.Right(e.Row.Cells[i].Text.ToLower(), 3) == "_id" | Strings.Right(e.Row.Cells[i].Text.ToLower(), 2) == "id")
                        e.Row.Cells[i].Visible = false;
                }
            }
            else if (e.Row.RowIndex > -1)
            {
                // Each data cell whose text contains "12:00:00 AM" or "00:00:00" is treated as a
                // date at midnight and reformatted. Any exception from FormatDate is swallowed, so
                // the cell keeps its original text.
                int i;
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    if (e.Row.Cells[i].Text.Contains("12:00:00 AM"))
                    {
                        try
                        {
                            e.Row.Cells[i].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[i].Text);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // This second check runs on the text left by the first one, so a cell
                    // reformatted above is tested again against its new text.
                    if (e.Row.Cells[i].Text.Contains("00:00:00"))
                    {
                        try
                        {
                            e.Row.Cells[i].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[i].Text);
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                }
                int j;
                // Data cells are hidden by reading GridView1.HeaderRow, so this step relies on the
                // header row already existing when data rows are bound. Cell j of the data row is
                // hidden when header cell j ends in "id", which matches the header hiding above.
                for (j = 0; j <= GridView1.HeaderRow.Cells.Count - 1; j++)
                {
                    if (Strings.Right(GridView1.HeaderRow.Cells[j].Text.ToLower(), 3) == "_id" | Strings.Right(GridView1.HeaderRow.Cells[j].Text.ToLower(), 2) == "id")
                        e.Row.Cells[j].Visible = false;
                }
            }
        }

        // Independent of the chain above, so for TimeSheetDef the generic branch has already run.
        // Cell 3 of a data row is decoded by the helper and by the server, then HTML-encoded once,
        // so the text renders as literal characters.
        if (Request["CallFrom"] == "TimeSheetDef")
            if (e.Row.RowType == DataControlRowType.DataRow)
                e.Row.Cells[3].Text = Server.HtmlEncode(Server.HtmlDecode(SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[3].Text)));
        // Also outside the chain, so the generic branch has already hidden any id columns. This
        // then hides cell 1 in header and data rows and sets captions on header cells 2 and 3.
        if (Request["CallFrom"] == "OnboardHr")
        {
            if (e.Row.RowType == DataControlRowType.DataRow | e.Row.RowType == DataControlRowType.Header)
                e.Row.Cells[1].Visible = false;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Text = "Employee Code";
                e.Row.Cells[3].Text = "Employee Name";
            }
        }
    }
}
