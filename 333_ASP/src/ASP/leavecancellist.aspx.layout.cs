/*
 * Builds the server controls and raw markup fragments for the leave cancellation section of the
 * page, one piece per method: a note about matching approved dates, a details heading, the App. Id
 * row, the App. Date row with its hidden labels, and the From Date row with its calendar popup,
 * validator and start-day selectors. Each control builder creates the control, stores it in the
 * page field of the same name, applies the page's stylesheet skin and then sets its ID and
 * properties. The literal builders return unbalanced tags that close the previous cell, row or
 * table and open the next. The pieces therefore form well-formed HTML only when they are added to
 * the parent in a matching sequence.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class leave_leavecancellist_aspx : global::LeaveCancelList
    {
        /// <summary>
        /// Returns only a newline and indentation, which keeps the rendered markup indented around
        /// the note div and has no visual effect.
        /// </summary>
        private LiteralControl BuildNoteSpacerBefore()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl BuildNoteText()
        {
            // A LiteralControl writes its content without encoding, so the <b> tags render as bold
            // markup rather than as visible text.
            return new LiteralControl("\r\n                                                    For leave cancellation, from date should be same as approved from date <b>OR</b>\r\n                                                    to date should be same as approved to date.\r\n                                                ");
        }

        private HtmlGenericControl BuildNoteDiv()
        {
            HtmlGenericControl noteDiv = new HtmlGenericControl("div");
            // The field is assigned before the control is configured, but both refer to the same
            // object, so code that uses div2 sees the class, ID and text set below.
            div2 = noteDiv;
            noteDiv.Attributes["class"] = "NoteBody";
            noteDiv.ID = "div2";
            noteDiv.Controls.Add(BuildNoteText());
            return noteDiv;
        }

        private LiteralControl BuildNoteSpacerAfter()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl BuildLeaveNoteRowOpening()
        {
            // Closes a cell and row that were opened before this fragment, then opens a full-width
            // cell spanning six columns for the leave note label. Added anywhere else, it leaves
            // the table tags unbalanced.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"6\" style=\"padding-bottom: 10px;\">\r\n                                                ");
        }

        private Label BuildLeaveNoteLabel()
        {
            Label label = new Label();
            lblLeaveNote = label;
            // The skin is applied first, so the ID and the inline colour set afterwards take
            // precedence over any value the skin supplies; every builder here follows this order.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLeaveNote";
            // The colour goes into the raw attributes collection, so it is written as an inline
            // style attribute instead of through the ForeColor property.
            label.Attributes["Style"] = "color: #666666";
            return label;
        }

        private LiteralControl BuildDetailsTableOpening()
        {
            // Ends the note row, its table and the enclosing div, then opens a new div and a
            // full-width shaded table. That table's first cell, styled SpineSubHead, receives the
            // heading label, so this fragment must come directly after the leave note label.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </div>\r\n                                <div>\r\n                                    <table style=\"width: 100%; border-collapse: collapse; background-color: #f9f9f9; margin-bottom: 20px;\">\r\n                                        <tr>\r\n                                            <td colspan=\"6\" class=\"SpineSubHead\">\r\n                                                ");
        }

        private Label BuildDetailsHeadingLabel()
        {
            Label label = new Label();
            // Storing the label in Label19 lets code reach the heading by that field as well as
            // through the control tree.
            Label19 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label19";
            label.Text = "Leave Cancellation Details";
            return label;
        }

        private LiteralControl BuildDetailsHeadingClosing()
        {
            // Closes the heading cell and row so that the row from BuildAppIdRow can follow as the
            // next sibling row.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
        }

        private HtmlTableCell BuildAppIdCaptionCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "padTop10 padBotm10";
            // Each cell wraps its label between two whitespace literals, which keeps the rendered
            // HTML indented and does not change layout.
            cell.Controls.Add(new LiteralControl("\r\n                                                "));

            Label label = new Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            // Bold is set to false after the skin is applied, so a skin that makes labels bold
            // does not bold this caption. The value label in the next cell sets it to true.
            label.Font.Bold = false;
            label.Text = "App. Id";
            cell.Controls.Add(label);

            cell.Controls.Add(new LiteralControl("\r\n                                            "));
            return cell;
        }

        private HtmlTableCell BuildAppIdValueCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "padTop10 padBotm10";
            cell.Controls.Add(new LiteralControl("\r\n                                                "));

            Label label = new Label();
            lblApp_ID = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblApp_ID";
            label.Font.Bold = true;
            label.Text = "";
            cell.Controls.Add(label);

            cell.Controls.Add(new LiteralControl("\r\n                                            "));
            return cell;
        }

        /// <summary>
        /// The caption cell is added before the value cell, so the caption renders in the left
        /// column and the value to its right.
        /// </summary>
        private void BuildAppIdCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildAppIdCaptionCell());
            cells.Add(BuildAppIdValueCell());
        }

        private HtmlTableRow BuildAppIdRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The row is a server-side HtmlTableRow with its own ID rather than literal markup, so
            // code can reach the whole row through trAppId.
            trAppId = row;
            row.ID = "trAppId";
            BuildAppIdCells(row.Cells);
            return row;
        }

        private LiteralControl BuildAppDateRowOpening()
        {
            // Opens the next table row directly after the App. Id row; the blank line inside it is
            // only whitespace.
            return new LiteralControl("\r\n                                        <tr>\r\n\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildAppDateCaptionLabel()
        {
            Label label = new Label();
            lblLabelApply = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLabelApply";
            label.Font.Bold = false;
            label.Text = "App.  Date";
            return label;
        }

        private LiteralControl BuildAppDateValueOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildAppDateLabel()
        {
            Label label = new Label();
            lblAppDate = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppDate";
            label.Font.Bold = true;
            // FontUnit.Point(8) gives an 8 pt font. The caption beside it sets no size and keeps
            // whatever the skin gives.
            label.Font.Size = FontUnit.Point(8);
            return label;
        }

        private LiteralControl BuildHiddenAppIdOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"2\">\r\n                                                ");
        }

        private Label BuildHiddenAppIdLabel()
        {
            Label label = new Label();
            lblAppId = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppId";
            // With Visible false, ASP.NET renders nothing for this label, so whatever it holds
            // stays on the server and never reaches the browser.
            label.Visible = false;
            return label;
        }

        private LiteralControl BuildTransIdOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildTransIdLabel()
        {
            Label label = new Label();
            lblTransID = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTransID";
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Point(8);
            // The preset text exists only on the server while Visible is false; Visible must be
            // set to true before the label renders.
            label.Text = "010";
            label.Visible = false;
            return label;
        }

        private LiteralControl BuildTransLabelSpacer()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private Label BuildTransLabel()
        {
            Label label = new Label();
            lblTransLabel = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTransLabel";
            label.Font.Bold = false;
            // Like the label above, it starts invisible and renders nothing until Visible is set
            // to true.
            label.Visible = false;
            return label;
        }

        private LiteralControl BuildFromDateRowOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildFromDateCaptionLabel()
        {
            Label label = new Label();
            Label13 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label13";
            label.Font.Bold = false;
            // The asterisk marks the field as required, which matches the RequiredFieldValidator
            // further down that targets txtFromDate.
            label.Text = " From Date *";
            return label;
        }

        private LiteralControl BuildFromDateValueOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private TextBox BuildFromDateTextBox()
        {
            TextBox textBox = new TextBox();
            txtFromDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFromDate";
            // MaxLength fits the extender's dd-MMM-yy format exactly: a two-digit day, a hyphen, a
            // three-letter month, a hyphen and a two-digit year make 2+1+3+1+2 = 9 characters.
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(85);
            return textBox;
        }

        private LiteralControl BuildFromDateCalendarButton()
        {
            // The image input's id, imagebtn1, is the calendar extender's PopupButtonID, so the
            // two must stay equal. Its onblur passes control IDs as strings to CalcLeaveDays, then
            // calls SetLeaveType and restrictHalfDay. Renaming txtFromDate, txtToDate, lblDays,
            // dpType1, dpType2, hdnWeeklyOff, hdnPH or hdnWeeklyOffDays therefore breaks these
            // script calls.
            return new LiteralControl("\r\n                                                <input id=\"imagebtn1\" onblur=\"CalcLeaveDays('txtFromDate','txtToDate','lblDays','dpType1','dpType2','hdnWeeklyOff','hdnPH','hdnWeeklyOffDays'); SetLeaveType('lblDays'); restrictHalfDay();\"\r\n                                                    src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" type=\"image\" />\r\n                                                ");
        }

        private CalendarExtender BuildFromDateCalendarExtender()
        {
            CalendarExtender calendar = new CalendarExtender();
            txtFromDate_CalendarExtender0 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtFromDate_CalendarExtender0";
            calendar.Enabled = true;
            // The date picked in the popup is written into the text box in this format, which is
            // what the 9-character MaxLength allows for.
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imagebtn1";
            // Must equal the text box ID set in BuildFromDateTextBox, because the extender finds
            // its target by ID; changing one without the other detaches the popup.
            calendar.TargetControlID = "txtFromDate";
            return calendar;
        }

        private LiteralControl BuildFromDateValidatorSpacer()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private RequiredFieldValidator BuildFromDateValidator()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            RequiredFieldValidator2 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RequiredFieldValidator2";
            validator.ControlToValidate = "txtFromDate";
            validator.ErrorMessage = "From date can not be blank !";
            validator.ToolTip = "From date can not be blank !";
            // In groupSave, this validator fires only when a button or validation call uses that
            // same group; other postbacks accept an empty from date.
            validator.ValidationGroup = "groupSave";
            validator.Width = Unit.Pixel(1);
            // Text is the asterisk shown beside the box, while ErrorMessage is what a
            // ValidationSummary for the same group displays.
            validator.Text = "*";
            return validator;
        }

        private LiteralControl BuildStartDayTableOpening()
        {
            // Closes the text box cell and opens a cell spanning three columns that holds a nested
            // table. This places the start-day caption, day type, half caption and half list in
            // one line beside the date.
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td colspan=\"3\" style=\"padding-left: 20px;\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 83px;\">\r\n                                                            ");
        }

        private Label BuildStartDayLabel()
        {
            Label label = new Label();
            lblType3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblType3";
            label.Font.Bold = false;
            // The grey colour is set after the skin and overrides any skin colour for this caption
            // and for the half caption below.
            label.ForeColor = Color.Gray;
            label.Text = "Start Day";
            return label;
        }

        private LiteralControl BuildStartDayTypeOpening()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private HtmlSelect BuildStartDayTypeSelect()
        {
            HtmlSelect select = new HtmlSelect();
            dpType1 = select;
            select.ID = "dpType1";
            select.Name = "dpType1";
            // Runs the same CalcLeaveDays and SetLeaveType calls as the calendar button, but
            // without restrictHalfDay, so changing the day type recalculates lblDays. No options
            // are added to the list here.
            select.Attributes["onchange"] = " CalcLeaveDays('txtFromDate','txtToDate','lblDays','dpType1','dpType2','hdnWeeklyOff','hdnPH','hdnWeeklyOffDays'); SetLeaveType('lblDays');";
            select.Attributes["style"] = "width: 80px";
            return select;
        }

        private LiteralControl BuildStartHalfCaptionOpening()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private Label BuildStartHalfLabel()
        {
            Label label = new Label();
            lblHalfType1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblHalfType1";
            label.ForeColor = Color.Gray;
            label.Text = "For ? Half";
            return label;
        }

        private LiteralControl BuildStartHalfTypeOpening()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private DropDownList BuildStartHalfTypeList()
        {
            DropDownList list = new DropDownList();
            dpHalfType1 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "dpHalfType1";
            // The half list starts disabled, and the user cannot change it until Enabled is set to
            // true.
            list.Enabled = false;
            list.Width = Unit.Pixel(80);
            return list;
        }
    }
}
