/*
 * Builds part of a web form's control tree for an attendance swipe request: a from-date box with a
 * calendar popup, an in/out mode list, a shift list with a details label and grid, from/to date
 * labels, in/out time boxes with time masks, and a body temperature box. Each builder creates one
 * control, stores it in the page's matching field, applies the theme skin, and sets its ID, look
 * and event handlers before returning it. Literal controls carry the HTML table markup that sits
 * between these controls, so the order in which they are added decides the layout. The extenders
 * locate their targets by ID string, so those IDs must stay in step with the IDs set here.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class atten_addswiperequest_aspx : global::AddSwipeRequest, System.Web.IHttpHandler
    {
        /// <summary>
        /// Line break plus the deeper indent placed before content inside a cell; it only shapes
        /// the whitespace of the rendered HTML.
        /// </summary>
        private const string CellIndent = "\r\n                                                        ";
        /// <summary>
        /// Line break plus the shallower indent placed before the opening and closing td and tr
        /// tags.
        /// </summary>
        private const string RowIndent = "\r\n                                                    ";

        /// <summary>
        /// Builds the from-date text box that the calendar extender below targets by the ID
        /// "txtFromDate".
        /// </summary>
        private TextBox __BuildControltxtFromDate()
        {
            TextBox fromDateBox = new TextBox();
            // Storing the control in the page field lets the handlers and other page code reach it
            // after the tree is built.
            txtFromDate = fromDateBox;
            // The style sheet skin is applied first, so the properties set after it take
            // precedence over the theme.
            fromDateBox.ApplyStyleSheetSkin(this);
            fromDateBox.CssClass = "input85";
            fromDateBox.ID = "txtFromDate";
            // Nine characters fits the calendar's dd-MMM-yy format exactly, for example
            // "05-Mar-24".
            fromDateBox.MaxLength = 9;
            // With AutoPostBack, a changed date submits the form and txtFromDate_TextChanged runs
            // on the server.
            fromDateBox.AutoPostBack = true;
            fromDateBox.TextChanged += txtFromDate_TextChanged;
            return fromDateBox;
        }

        private LiteralControl __BuildControl__control70()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Attaches a popup calendar to the from-date box; it finds both the box and its trigger
        /// button by ID string, so renaming either control breaks the link.
        /// </summary>
        private CalendarExtender __BuildControltxtFromDate_CalendarExtender()
        {
            CalendarExtender fromDateCalendar = new CalendarExtender();
            txtFromDate_CalendarExtender = fromDateCalendar;
            fromDateCalendar.ApplyStyleSheetSkin(this);
            fromDateCalendar.ID = "txtFromDate_CalendarExtender";
            fromDateCalendar.Enabled = true;
            // The calendar writes the picked date in this pattern, which is what the
            // nine-character limit on the box allows for.
            fromDateCalendar.Format = "dd-MMM-yy";
            fromDateCalendar.PopupButtonID = "imagebtn1";
            fromDateCalendar.TargetControlID = "txtFromDate";
            return fromDateCalendar;
        }

        private LiteralControl __BuildControl__control71()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Builds the image input that PopupButtonID names as the calendar's trigger; its ID must
        /// stay "imagebtn1".
        /// </summary>
        private HtmlInputImage __BuildControlimagebtn1()
        {
            HtmlInputImage calendarButton = new HtmlInputImage();
            imagebtn1 = calendarButton;
            calendarButton.ID = "imagebtn1";
            calendarButton.Src = "../Images/dates.gif";
            calendarButton.Attributes["style"] = "border: 0; margin-top: 8px; height: 15px; width: 18px";
            // Sets the type attribute explicitly so the input renders as an image button.
            calendarButton.Attributes["type"] = "image";
            return calendarButton;
        }

        /// <summary>
        /// Closes the date cell and opens a right-aligned, non-wrapping cell for the In/Out Mode
        /// caption and list.
        /// </summary>
        private LiteralControl __BuildControl__control72()
        {
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td align=\"right\" style=\"white-space: nowrap\">" + CellIndent);
        }

        private Label __BuildControlLabel3()
        {
            Label inOutModeLabel = new Label();
            Label3 = inOutModeLabel;
            inOutModeLabel.ApplyStyleSheetSkin(this);
            inOutModeLabel.ID = "Label3";
            inOutModeLabel.Text = "In/Out Mode";
            return inOutModeLabel;
        }

        private LiteralControl __BuildControl__control73()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Builds the in/out mode list; no items are added here, so the list is filled elsewhere.
        /// </summary>
        private DropDownList __BuildControldpInout()
        {
            DropDownList inOutList = new DropDownList();
            dpInout = inOutList;
            inOutList.ApplyStyleSheetSkin(this);
            inOutList.ID = "dpInout";
            // Changing the selection posts back and raises dpInout_SelectedIndexChanged on the
            // server.
            inOutList.AutoPostBack = true;
            inOutList.Attributes["Style"] = "margin-top: 8px;";
            inOutList.SelectedIndexChanged += dpInout_SelectedIndexChanged;
            return inOutList;
        }

        /// <summary>
        /// Closes the mode cell and its row, then starts a row with an empty first cell and a
        /// two-column cell whose text opens in bold for the day-lock note.
        /// </summary>
        private LiteralControl __BuildControl__control74()
        {
            return new LiteralControl(RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                <tr>"
                + RowIndent + "<td></td>"
                + RowIndent + "<td colspan=\"2\">"
                + CellIndent + "<b>"
                + "\r\n                                                            ");
        }

        /// <summary>
        /// Builds the day-lock note label with no text of its own; anything it shows is set
        /// elsewhere and appears bold because of the surrounding markup.
        /// </summary>
        private Label __BuildControllblDayLockNote()
        {
            Label dayLockNote = new Label();
            lblDayLockNote = dayLockNote;
            dayLockNote.ApplyStyleSheetSkin(this);
            dayLockNote.ID = "lblDayLockNote";
            return dayLockNote;
        }

        /// <summary>
        /// Closes the bold note and its row, then opens a new row whose first cell holds the shift
        /// caption.
        /// </summary>
        private LiteralControl __BuildControl__control75()
        {
            return new LiteralControl(CellIndent + "</b>"
                + RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                <tr>"
                + RowIndent + "<td>"
                + CellIndent);
        }

        private Label __BuildControllblSelectAutoShift()
        {
            Label selectShiftLabel = new Label();
            lblSelectAutoShift = selectShiftLabel;
            selectShiftLabel.ApplyStyleSheetSkin(this);
            selectShiftLabel.Text = "Select Shift";
            selectShiftLabel.ID = "lblSelectAutoShift";
            return selectShiftLabel;
        }

        private LiteralControl __BuildControl__control76()
        {
            // Ends the caption cell and opens a cell spanning two columns for the shift list.
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td colspan=\"2\">" + CellIndent);
        }

        /// <summary>
        /// Builds the shift list; a new selection posts back and raises
        /// drpAutoShifts_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControldrpAutoShifts()
        {
            DropDownList autoShiftList = new DropDownList();
            drpAutoShifts = autoShiftList;
            autoShiftList.ApplyStyleSheetSkin(this);
            autoShiftList.ID = "drpAutoShifts";
            autoShiftList.AutoPostBack = true;
            autoShiftList.SelectedIndexChanged += drpAutoShifts_SelectedIndexChanged;
            return autoShiftList;
        }

        /// <summary>
        /// Opens the row that shows a static "Shift Details" caption beside a two-column cell for
        /// the details label and grid, both padded top and bottom.
        /// </summary>
        private LiteralControl __BuildControl__control77()
        {
            return new LiteralControl(RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                <tr>"
                + RowIndent + "<td style=\"vertical-align: top; padding-bottom: 8px; padding-top: 5px\">Shift Details"
                + RowIndent + "</td>"
                + RowIndent + "<td colspan=\"2\" style=\"padding-bottom: 8px; padding-top: 5px\">"
                + CellIndent);
        }

        private Label __BuildControllblShiftDetails()
        {
            Label shiftDetailsLabel = new Label();
            lblShiftDetails = shiftDetailsLabel;
            shiftDetailsLabel.ApplyStyleSheetSkin(this);
            shiftDetailsLabel.ID = "lblShiftDetails";
            // RGB (0, 0, 102) renders as the dark blue #000066.
            shiftDetailsLabel.ForeColor = Color.FromArgb(0, 0, 102);
            return shiftDetailsLabel;
        }

        private LiteralControl __BuildControl__control78()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Receives the grid's own RowStyle object and changes it in place, which is why nothing is
        /// returned.
        /// </summary>
        private void __BuildControl__control79(TableItemStyle rowStyle)
        {
            rowStyle.CssClass = "tablerow";
        }

        /// <summary>
        /// Styles the grid header in place: class, bold, 20 pixel rows and white text.
        /// </summary>
        private void __BuildControl__control80(TableItemStyle headerStyle)
        {
            headerStyle.CssClass = "SpineTDLight";
            headerStyle.Font.Bold = true;
            headerStyle.Height = Unit.Pixel(20);
            headerStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// Builds the grid shown under the shift details, 360 pixels wide and bordered in grey.
        /// </summary>
        private GridView __BuildControlGridView1()
        {
            GridView shiftGrid = new GridView();
            GridView1 = shiftGrid;
            shiftGrid.ApplyStyleSheetSkin(this);
            shiftGrid.ID = "GridView1";
            shiftGrid.BackColor = Color.White;
            shiftGrid.CellPadding = 3;
            shiftGrid.BorderColor = Color.FromArgb(204, 204, 204);
            shiftGrid.CssClass = "tblGrid";
            shiftGrid.BorderStyle = BorderStyle.None;
            shiftGrid.BorderWidth = Unit.Pixel(1);
            // The inline CSS repeats the 1 pixel border on all four sides in #cccccc, the same
            // colour as BorderColor (204, 204, 204).
            shiftGrid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            shiftGrid.Height = Unit.Pixel(1);
            shiftGrid.Width = Unit.Pixel(360);
            // Passes the grid's own style objects so the helpers above change them directly.
            __BuildControl__control79(shiftGrid.RowStyle);
            __BuildControl__control80(shiftGrid.HeaderStyle);
            // RowDataBound fires once for each row as it is bound, and DataBound fires once after
            // all rows are bound.
            shiftGrid.RowDataBound += GridView1_RowDataBound;
            shiftGrid.DataBound += GridView1_DataBound;
            return shiftGrid;
        }

        private LiteralControl __BuildControl__control81()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Creates the data source with only its ID; no connection or command is set in this
        /// builder.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        /// <summary>
        /// Closes the shift details row and opens the row for the from/to date captions and values.
        /// </summary>
        private LiteralControl __BuildControl__control82()
        {
            return new LiteralControl(RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                <tr>"
                + RowIndent + "<td>"
                + CellIndent);
        }

        private Label __BuildControllblFromDtCap()
        {
            Label fromDateCaption = new Label();
            lblFromDtCap = fromDateCaption;
            fromDateCaption.ApplyStyleSheetSkin(this);
            fromDateCaption.ID = "lblFromDtCap";
            fromDateCaption.Text = "From Date";
            return fromDateCaption;
        }

        private LiteralControl __BuildControl__control83()
        {
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td>" + CellIndent);
        }

        /// <summary>
        /// Shows the from date; its text starts empty and is filled elsewhere.
        /// </summary>
        private Label __BuildControllblFromDate()
        {
            Label fromDateLabel = new Label();
            lblFromDate = fromDateLabel;
            fromDateLabel.ApplyStyleSheetSkin(this);
            fromDateLabel.ID = "lblFromDate";
            fromDateLabel.CssClass = "lblFrmDateStyle";
            fromDateLabel.Text = "";
            return fromDateLabel;
        }

        /// <summary>
        /// Ends the from-date value cell and opens a right-aligned cell that holds both the To Date
        /// caption and its value.
        /// </summary>
        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td align=\"right\">" + CellIndent);
        }

        private Label __BuildControllblToDtCap()
        {
            Label toDateCaption = new Label();
            lblToDtCap = toDateCaption;
            toDateCaption.ApplyStyleSheetSkin(this);
            toDateCaption.ID = "lblToDtCap";
            toDateCaption.CssClass = "lblToDateCapStyle";
            toDateCaption.Text = "To Date";
            return toDateCaption;
        }

        private LiteralControl __BuildControl__control85()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Shows the to date; like the from-date label, it starts empty.
        /// </summary>
        private Label __BuildControllblToDate()
        {
            Label toDateLabel = new Label();
            lblToDate = toDateLabel;
            toDateLabel.ApplyStyleSheetSkin(this);
            toDateLabel.ID = "lblToDate";
            toDateLabel.CssClass = "lblToDateStyle";
            toDateLabel.Text = "";
            return toDateLabel;
        }

        /// <summary>
        /// Closes the date-display row and opens the row for the in and out times.
        /// </summary>
        private LiteralControl __BuildControl__control86()
        {
            return new LiteralControl(RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                <tr>"
                + RowIndent + "<td>"
                + CellIndent);
        }

        private Label __BuildControlLabel5()
        {
            Label inTimeLabel = new Label();
            Label5 = inTimeLabel;
            inTimeLabel.ApplyStyleSheetSkin(this);
            inTimeLabel.ID = "Label5";
            inTimeLabel.Text = "In Time";
            return inTimeLabel;
        }

        private LiteralControl __BuildControl__control87()
        {
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td>" + CellIndent);
        }

        /// <summary>
        /// Builds the in-time box that MaskedEditExtender2 targets by the ID "txtInTime".
        /// </summary>
        private TextBox __BuildControltxtInTime()
        {
            TextBox inTimeBox = new TextBox();
            txtInTime = inTimeBox;
            inTimeBox.ApplyStyleSheetSkin(this);
            inTimeBox.CssClass = "input100";
            inTimeBox.ID = "txtInTime";
            inTimeBox.MaxLength = 1;
            return inTimeBox;
        }

        private LiteralControl __BuildControl__control88()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Adds a time mask to the in-time box: two digits, a colon and two digits, with an AM/PM
        /// marker accepted.
        /// </summary>
        private MaskedEditExtender __BuildControlMaskedEditExtender2()
        {
            MaskedEditExtender inTimeMask = new MaskedEditExtender();
            MaskedEditExtender2 = inTimeMask;
            inTimeMask.ApplyStyleSheetSkin(this);
            inTimeMask.ID = "MaskedEditExtender2";
            inTimeMask.AcceptAMPM = true;
            inTimeMask.Mask = "99:99";
            inTimeMask.MaskType = MaskedEditType.Time;
            // Shows the validator's message as a tip on the box.
            inTimeMask.MessageValidatorTip = true;
            // The box switches to these CSS classes while it has focus and while its input is
            // invalid.
            inTimeMask.OnFocusCssClass = "MaskedEditFocus";
            inTimeMask.OnInvalidCssClass = "MaskedEditError";
            inTimeMask.TargetControlID = "txtInTime";
            return inTimeMask;
        }

        private LiteralControl __BuildControl__control89()
        {
            // Ends the in-time cell and opens a right-aligned cell holding the Out Time caption,
            // box and mask.
            return new LiteralControl(RowIndent + "</td>" + RowIndent + "<td align=\"right\">" + CellIndent);
        }

        private Label __BuildControlLabel4()
        {
            Label outTimeLabel = new Label();
            Label4 = outTimeLabel;
            outTimeLabel.ApplyStyleSheetSkin(this);
            outTimeLabel.ID = "Label4";
            outTimeLabel.Text = "Out Time";
            return outTimeLabel;
        }

        private LiteralControl __BuildControl__control90()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Builds the out-time box; MaskedEditExtender1 finds it by the ID "txtOuttime".
        /// </summary>
        private TextBox __BuildControltxtOuttime()
        {
            TextBox outTimeBox = new TextBox();
            txtOuttime = outTimeBox;
            outTimeBox.ApplyStyleSheetSkin(this);
            outTimeBox.ID = "txtOuttime";
            outTimeBox.CssClass = "input100";
            outTimeBox.MaxLength = 1;
            return outTimeBox;
        }

        private LiteralControl __BuildControl__control91()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Same time mask as on the in-time box, attached to the out-time box instead.
        /// </summary>
        private MaskedEditExtender __BuildControlMaskedEditExtender1()
        {
            MaskedEditExtender outTimeMask = new MaskedEditExtender();
            MaskedEditExtender1 = outTimeMask;
            outTimeMask.ApplyStyleSheetSkin(this);
            outTimeMask.ID = "MaskedEditExtender1";
            outTimeMask.AcceptAMPM = true;
            outTimeMask.Mask = "99:99";
            outTimeMask.MaskType = MaskedEditType.Time;
            outTimeMask.MessageValidatorTip = true;
            outTimeMask.OnFocusCssClass = "MaskedEditFocus";
            outTimeMask.OnInvalidCssClass = "MaskedEditError";
            outTimeMask.TargetControlID = "txtOuttime";
            return outTimeMask;
        }

        /// <summary>
        /// Closes the time cell and its row without opening another; the markup that follows
        /// decides what comes next.
        /// </summary>
        private LiteralControl __BuildControl__control92()
        {
            return new LiteralControl(RowIndent + "</td>"
                + "\r\n                                                </tr>"
                + "\r\n                                                ");
        }

        private LiteralControl __BuildControl__control95()
        {
            return new LiteralControl(CellIndent);
        }

        private Label __BuildControllblCapTemp()
        {
            Label temperatureCaption = new Label();
            lblCapTemp = temperatureCaption;
            temperatureCaption.ApplyStyleSheetSkin(this);
            temperatureCaption.ID = "lblCapTemp";
            temperatureCaption.Text = "Body Temperature";
            return temperatureCaption;
        }

        private LiteralControl __BuildControl__control96()
        {
            return new LiteralControl(RowIndent);
        }

        /// <summary>
        /// Builds the 20 percent wide cell holding the Body Temperature caption, adding its
        /// children in the order they render.
        /// </summary>
        private HtmlTableCell __BuildControl__control94()
        {
            HtmlTableCell temperatureCaptionCell = new HtmlTableCell("td");
            temperatureCaptionCell.Attributes["style"] = "width: 20%";
            // Adding children through IParserAccessor appends each one after the last, as parsed
            // markup would.
            IParserAccessor cellContent = temperatureCaptionCell;
            cellContent.AddParsedSubObject(__BuildControl__control95());
            cellContent.AddParsedSubObject(__BuildControllblCapTemp());
            cellContent.AddParsedSubObject(__BuildControl__control96());
            return temperatureCaptionCell;
        }

        private LiteralControl __BuildControl__control98()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Builds the temperature box, 70 pixels wide, right-aligned and starting at "0.00".
        /// </summary>
        private TextBox __BuildControltxtBodyTemp()
        {
            TextBox bodyTemperatureBox = new TextBox();
            txtBodyTemp = bodyTemperatureBox;
            bodyTemperatureBox.ApplyStyleSheetSkin(this);
            bodyTemperatureBox.CssClass = "input1 tdAlignRight";
            bodyTemperatureBox.ID = "txtBodyTemp";
            bodyTemperatureBox.Width = Unit.Pixel(70);
            // Six characters fit a reading such as "100.25".
            bodyTemperatureBox.MaxLength = 6;
            // On change, the browser calls the page script RoundDecimalVal with the arguments 2
            // and the box's ID.
            bodyTemperatureBox.Attributes["onchange"] = "RoundDecimalVal(2,'txtBodyTemp')";
            // The key press handler returns the script's result, and a false result makes the
            // browser drop that keystroke.
            bodyTemperatureBox.Attributes["onkeypress"] = "return OnlyNumberWithDecimal('txtBodyTemp')";
            bodyTemperatureBox.Text = "0.00";
            return bodyTemperatureBox;
        }

        private LiteralControl __BuildControl__control99()
        {
            return new LiteralControl(CellIndent);
        }

        /// <summary>
        /// Builds the note label for the allowed temperature; its text ends in a colon and contains
        /// no limit value itself.
        /// </summary>
        private Label __BuildControllblTempNoate()
        {
            Label temperatureNote = new Label();
            lblTempNoate = temperatureNote;
            temperatureNote.ApplyStyleSheetSkin(this);
            temperatureNote.Text = "Maximum permissible temperature Allowed:";
            temperatureNote.ID = "lblTempNoate";
            return temperatureNote;
        }

        /// <summary>
        /// Trailing indent added after the temperature note.
        /// </summary>
        private LiteralControl __BuildControl__control100()
        {
            return new LiteralControl(RowIndent);
        }
    }
}
