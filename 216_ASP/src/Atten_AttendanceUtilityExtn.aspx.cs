/*
 * Builds parts of an attendance filter form in code. A date-range row has two text boxes, each
 * tied to an AjaxControlToolkit CalendarExtender that opens from an image input. A time row has
 * two text boxes limited to digits and colons. A machine-name caption and dropdown are appended to
 * a cell collection the caller supplies. Each builder assigns the page's protected fields as it
 * creates the controls, and extenders find their targets by ID string, so each text box ID must
 * match the TargetControlID built from it.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance.Attendance;
using System.Data.SqlClient;
using AjaxControlToolkit;
public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{
    /// <summary>
    /// Receives the message of any exception caught in Page_Load.
    /// </summary>
    string sErrorMsg =String.Empty;

    /// <summary>
    /// These fields stay null until the builder that creates the matching control has run.
    /// </summary>
    protected HtmlTableRow trDates;
    protected TextBox txtFromDate;
    protected CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected CalendarExtender txtToDate_CalendarExtender;
    protected HtmlTableRow trtime;
    protected Label lblFromTime;
    protected TextBox txtFromInTime;
    protected FilteredTextBoxExtender txtFromInTime_FilteredTextBoxExtender;
    protected Label lblToTime;
    protected TextBox txtToInTime;
    protected FilteredTextBoxExtender txtToInTime_FilteredTextBoxExtender;
    protected Label lblMacName;
    protected DropDownList ddlMacName;

    /// <summary>
    /// The first-load branch is empty, so on every request this only catches exceptions into
    /// sErrorMsg instead of letting them propagate.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
            }
        }
        catch (Exception ex)
        {
           sErrorMsg = ex.Message;
            return;
        }
    }

    /// <summary>
    /// The row starts with Visible false, and ASP.NET does not render invisible server controls, so
    /// a caller must set it visible to show it. The order of the Cells.Add calls fixes the column
    /// order: from caption, from input, to caption, to input.
    /// </summary>
    private HtmlTableRow BuildDatesRow()
    {
        trDates = new HtmlTableRow();
        trDates.ID = "trDates";
        trDates.Visible = false;

        trDates.Cells.Add(BuildFromDateCaptionCell());

        txtFromDate = CreateDateTextBox("txtFromDate");
        // "imagebtn1" must match the id that CreateDateCell writes into the image input, because
        // the extender's PopupButtonID points to it.
        txtFromDate_CalendarExtender = CreateCalendar("txtFromDate", "imagebtn1");
        trDates.Cells.Add(CreateDateCell(txtFromDate, txtFromDate_CalendarExtender, "imagebtn1"));

        HtmlTableCell toDateCaption = new HtmlTableCell();
        toDateCaption.Align = "right";
        toDateCaption.Controls.Add(new LiteralControl("To Date *"));
        trDates.Cells.Add(toDateCaption);

        txtToDate = CreateDateTextBox("txtToDate");
        txtToDate_CalendarExtender = CreateCalendar("txtToDate", "image2");
        trDates.Cells.Add(CreateDateCell(txtToDate, txtToDate_CalendarExtender, "image2"));

        return trDates;
    }

    private TextBox CreateDateTextBox(string id)
    {
        TextBox textBox = new TextBox();
        textBox.ID = id;
        textBox.CssClass = "input1";
        // Nine characters fit the calendar format dd-MMM-yy, for example "05-Jan-24".
        textBox.MaxLength = 9;
        textBox.Width = Unit.Pixel(160);
        return textBox;
    }

    private CalendarExtender CreateCalendar(string targetId, string buttonId)
    {
        CalendarExtender calendar = new CalendarExtender();
        // The ID is built from the target, so "txtFromDate" gives "txtFromDate_CalendarExtender",
        // the same as the page field's name.
        calendar.ID = targetId + "_CalendarExtender";
        calendar.TargetControlID = targetId;
        calendar.Format = "dd-MMM-yy";
        calendar.PopupButtonID = buttonId;
        return calendar;
    }

    private HtmlTableCell CreateDateCell(TextBox textBox, CalendarExtender calendar, string buttonId)
    {
        HtmlTableCell cell = new HtmlTableCell();
        cell.Controls.Add(textBox);
        // The image input is literal markup rather than a server control, so its id is emitted
        // exactly as buttonId.
        cell.Controls.Add(new LiteralControl("<input type=\"image\" id=\"" + buttonId + "\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />"));
        cell.Controls.Add(calendar);
        return cell;
    }

    private HtmlTableRow BuildTimeRow()
    {
        trtime = new HtmlTableRow();
        trtime.ID = "trtime";
        // Like the dates row, this row is built hidden.
        trtime.Visible = false;

        lblFromTime = new Label();
        lblFromTime.ID = "lblFromTime";
        lblFromTime.Text = "From Time ";
        HtmlTableCell fromCaption = new HtmlTableCell();
        fromCaption.Attributes["style"] = "width: 110px;";
        fromCaption.Controls.Add(lblFromTime);
        trtime.Cells.Add(fromCaption);

        // Five characters fit exactly "HH:MM". The to-time box at the later call allows 9.
        txtFromInTime = CreateTimeTextBox("txtFromInTime", 5);
        txtFromInTime_FilteredTextBoxExtender = CreateTimeFilter("txtFromInTime");
        HtmlTableCell fromCell = new HtmlTableCell();
        fromCell.Controls.Add(txtFromInTime);
        fromCell.Controls.Add(txtFromInTime_FilteredTextBoxExtender);
        // A non-breaking space separates the from-time input from the next caption cell.
        fromCell.Controls.Add(new LiteralControl("&nbsp;"));
        trtime.Cells.Add(fromCell);

        lblToTime = new Label();
        lblToTime.ID = "lblToTime";
        lblToTime.Text = " To Time";
        HtmlTableCell toCaption = new HtmlTableCell();
        toCaption.Align = "right";
        toCaption.Controls.Add(lblToTime);
        trtime.Cells.Add(toCaption);

        txtToInTime = CreateTimeTextBox("txtToInTime", 9);
        txtToInTime_FilteredTextBoxExtender = CreateTimeFilter("txtToInTime");
        HtmlTableCell toCell = new HtmlTableCell();
        toCell.Controls.Add(txtToInTime);
        toCell.Controls.Add(txtToInTime_FilteredTextBoxExtender);
        trtime.Cells.Add(toCell);

        return trtime;
    }

    private TextBox CreateTimeTextBox(string id, int maxLength)
    {
        TextBox textBox = new TextBox();
        textBox.ID = id;
        textBox.CssClass = "input1";
        textBox.MaxLength = maxLength;
        textBox.Width = Unit.Pixel(85);
        textBox.Attributes["placeholder"] = "HH:MM";
        return textBox;
    }

    private FilteredTextBoxExtender CreateTimeFilter(string targetId)
    {
        FilteredTextBoxExtender filter = new FilteredTextBoxExtender();
        filter.ID = targetId + "_FilteredTextBoxExtender";
        filter.TargetControlID = targetId;
        // Combining Custom with Numbers allows digits plus the ValidChars colon, so "09:30" can be
        // typed and letters are dropped on the client. It restricts characters only and does not
        // check values.
        filter.FilterType = FilterTypes.Custom | FilterTypes.Numbers;
        filter.ValidChars = ":";
        return filter;
    }

    /// <summary>
    /// Adds two cells to the caller's collection. The dropdown cell spans three columns, so caption
    /// plus dropdown fill the same four columns as the date and time rows.
    /// </summary>
    private void AddMachineCells(HtmlTableCellCollection cells)
    {
        lblMacName = new Label();
        lblMacName.ID = "lblMacName";
        lblMacName.Text = "Machine Name";
        HtmlTableCell caption = new HtmlTableCell();
        caption.Attributes["style"] = "width: 115px;";
        caption.Controls.Add(lblMacName);
        cells.Add(caption);

        ddlMacName = new DropDownList();
        ddlMacName.ID = "ddlMacName";
        ddlMacName.CssClass = "Select2";
        HtmlTableCell machineCell = new HtmlTableCell();
        machineCell.ColSpan = 3;
        machineCell.Controls.Add(ddlMacName);
        cells.Add(machineCell);
    }
}
