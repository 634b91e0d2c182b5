/*
 * Builds the server control tree for the status and entry section of a timesheet form, piece by
 * piece. The section mixes raw HTML literals with labels, date text boxes and their calendar
 * pop-ups, a project search button and a drop-down. Cell and row builders nest their child
 * controls directly. The separate literal builders return fragments that open and close tags
 * around those controls, so the page renders as valid nested tables only when every piece is added
 * in its intended order. Each named control is also stored in its page field, which lets event
 * handlers and other page code reach it. Controls refer to each other by string ids, so renaming
 * one side of a pair breaks the link.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler
    {
        /// <summary>
        /// Opens four tags and closes none of them: an outer full-width table, its first row, a
        /// left cell fixed at 40% width, and a nested full-width table. Later literals must close
        /// them in reverse order, or the rendered page nests wrongly.
        /// </summary>
        private LiteralControl BuildStatusSectionOpenLiteral()
        {
            return new LiteralControl("\r\n                                                            <table class=\"tableFullWidth\">\r\n\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 40%; border-right: 1px solid #eeeeee; padding: 20px; background-color: #fff;\">\r\n                                                                        <table class=\"tableFullWidth\">\r\n                                                                            ");
        }

        /// <summary>
        /// Creates the status caption and stores it in lblStatusDetail. ApplyStyleSheetSkin applies
        /// the page's stylesheet-theme skin, and the ID and text set after it override any values
        /// the skin sets. The text keeps its two trailing spaces.
        /// </summary>
        private Label BuildLblStatusDetail()
        {
            Label label = new Label();
            lblStatusDetail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblStatusDetail";
            label.Text = "Status  ";
            return label;
        }

        /// <summary>
        /// Wraps the caption in a td with no ID, so code can reach the cell only through trStatus.
        /// The whitespace literals only keep the rendered source indented.
        /// </summary>
        private HtmlTableCell BuildStatusLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildLblStatusDetail());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                "));
            return cell;
        }

        /// <summary>
        /// Bold value label beside the status caption. It has no Text, so it renders empty until
        /// code sets lblReqStatusDetail.Text.
        /// </summary>
        private Label BuildLblReqStatusDetail()
        {
            Label label = new Label();
            lblReqStatusDetail = label;
            label.ApplyStyleSheetSkin(this);
            label.Font.Bold = true;
            label.ID = "lblReqStatusDetail";
            return label;
        }

        private HtmlTableCell BuildRequestStatusCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildLblReqStatusDetail());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                "));
            return cell;
        }

        /// <summary>
        /// The status row is a server-side HtmlTableRow rather than literal markup, so page code
        /// can reach it through trStatus; a row whose Visible is false renders nothing. The caption
        /// cell is added before the value cell, which fixes their left-to-right order.
        /// </summary>
        private HtmlTableRow BuildTrStatus()
        {
            HtmlTableRow row = new HtmlTableRow();
            trStatus = row;
            row.Height = "35px";
            row.ID = "trStatus";
            row.Cells.Add(BuildStatusLabelCell());
            row.Cells.Add(BuildRequestStatusCell());
            return row;
        }

        /// <summary>
        /// Opens a 35px row with a fixed 78px Timesheet caption cell, then opens a second cell and
        /// leaves it open for lblTimesheetDetails. BuildFromDateOpenLiteral closes that cell.
        /// </summary>
        private LiteralControl BuildTimesheetRowOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                            <tr style=\"height: 35px\">\r\n                                                                                <td style=\"width: 78px\">Timesheet</td>\r\n                                                                                <td>\r\n                                                                                    ");
        }

        /// <summary>
        /// Starts with empty text, so the timesheet cell shows nothing until code fills it.
        /// </summary>
        private Label BuildLblTimesheetDetails()
        {
            Label label = new Label();
            lblTimesheetDetails = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTimesheetDetails";
            label.Text = "";
            return label;
        }

        /// <summary>
        /// Adds a line break after the timesheet details, then closes that cell and row. It then
        /// opens a row whose single cell spans both columns and holds its own table, so From and To
        /// sit on one line. The 205px From value cell is left open for lblFromDateDetails.
        /// </summary>
        private LiteralControl BuildFromDateOpenLiteral()
        {
            return new LiteralControl("<br />\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr style=\"height: 35px\">\r\n                                                                                <td colspan=\"2\" style=\"padding: inherit\">\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"width: 100px\">From Date\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 205px;\">\r\n                                                                                                ");
        }

        private Label BuildLblFromDateDetails()
        {
            Label label = new Label();
            lblFromDateDetails = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFromDateDetails";
            label.Text = "";
            return label;
        }

        /// <summary>
        /// Closes the From value cell, writes the To caption cell, and opens the To value cell for
        /// lblToDateDetails.
        /// </summary>
        private LiteralControl BuildToDateOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>To Date\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        private Label BuildLblToDateDetails()
        {
            Label label = new Label();
            lblToDateDetails = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblToDateDetails";
            label.Text = "";
            return label;
        }

        /// <summary>
        /// Closes the To value cell, the inner date table, the spanning cell and its row. This
        /// returns to the nested table opened by BuildStatusSectionOpenLiteral, so the
        /// effective-date row can follow.
        /// </summary>
        private LiteralControl BuildPeriodTableCloseLiteral()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n\r\n                                                                            ");
        }

        private Label BuildLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Effective date *";
            return label;
        }

        /// <summary>
        /// Fixes the label cell at 70px through the raw style attribute, which renders the string
        /// exactly as given.
        /// </summary>
        private HtmlTableCell BuildEffectiveDateLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 70px;";
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildLabel3());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                "));
            return cell;
        }

        /// <summary>
        /// Because AutoPostBack is set, ASP.NET appends its postback call after the onchange script
        /// given here. getTimeDifference() and changeDate() therefore run in the browser first,
        /// then the form posts back and txtEffectiveDate_TextChanged runs on the server. MaxLength
        /// 9 matches the extender's dd-MMM-yy format exactly: two-digit day, dash, three-letter
        /// month, dash, two-digit year gives 2+1+3+1+2 = 9 characters.
        /// </summary>
        private TextBox BuildTxtEffectiveDate()
        {
            TextBox textBox = new TextBox();
            txtEffectiveDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEffectiveDate";
            textBox.Attributes["onchange"] = "getTimeDifference(); changeDate();";
            textBox.CssClass = "input1";
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(130);
            textBox.AutoPostBack = true;
            textBox.TextChanged += new EventHandler(txtEffectiveDate_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Links a calendar pop-up to txtEffectiveDate by string ID. The pop-up opens from the
        /// plain HTML input imgbtnFromDate rendered in the same cell, and picked dates are written
        /// in dd-MMM-yy, which fits the 9-character limit. Changing either ID without the matching
        /// string breaks the pop-up.
        /// </summary>
        private CalendarExtender BuildCalendarExtender1()
        {
            CalendarExtender extender = new CalendarExtender();
            CalendarExtender1 = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "CalendarExtender1";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = "imgbtnFromDate";
            extender.TargetControlID = "txtEffectiveDate";
            return extender;
        }

        /// <summary>
        /// Adds the text box, then the extender, then the image input, so the calendar icon renders
        /// right after the field. The 170px width holds the 130px text box plus the 18px icon: 130
        /// + 18 = 148.
        /// </summary>
        private HtmlTableCell BuildEffectiveDateInputCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 170px;";
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildTxtEffectiveDate());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildCalendarExtender1());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    <input id=\"imgbtnFromDate\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                                        type=\"image\" />\r\n                                                                                "));
            return cell;
        }

        /// <summary>
        /// Server-side row stored in trEffectiveDate, as with trStatus, so page code can reach it.
        /// Unlike the status row, it sets no height.
        /// </summary>
        private HtmlTableRow BuildTrEffectiveDate()
        {
            HtmlTableRow row = new HtmlTableRow();
            trEffectiveDate = row;
            row.ID = "trEffectiveDate";
            row.Cells.Add(BuildEffectiveDateLabelCell());
            row.Cells.Add(BuildEffectiveDateInputCell());
            return row;
        }

        /// <summary>
        /// Opens the actual-date row and its caption cell; Label4 is meant to go in next.
        /// </summary>
        private LiteralControl BuildActualDateRowOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
        }

        private Label BuildLabel4()
        {
            Label label = new Label();
            Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            label.Text = "Actual date *";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens the value cell for txtActualDate and its extender.
        /// </summary>
        private LiteralControl BuildActualDateInputOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
        }

        /// <summary>
        /// Its onchange runs setEffectiveDate() first, then getTimeDifference(), and AutoPostBack's
        /// postback follows and raises txtActualDate_TextChanged. It has the same 9-character limit
        /// as the effective date. No CssClass is set here, unlike txtEffectiveDate.
        /// </summary>
        private TextBox BuildTxtActualDate()
        {
            TextBox textBox = new TextBox();
            txtActualDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtActualDate";
            textBox.Attributes["onchange"] = "setEffectiveDate(); getTimeDifference();";
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(130);
            textBox.AutoPostBack = true;
            textBox.TextChanged += new EventHandler(txtActualDate_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Whitespace only, separating the text box from its extender in the rendered source.
        /// </summary>
        private LiteralControl BuildActualDateSpacerLiteral()
        {
            return new LiteralControl("\r\n                                                                                    ");
        }

        /// <summary>
        /// Links a pop-up to txtActualDate, opened by imgbtnToDate. That input is rendered by
        /// BuildProjectRowOpenLiteral, so the extender's button id must match the id in that
        /// literal.
        /// </summary>
        private CalendarExtender BuildCalendarExtender2()
        {
            CalendarExtender extender = new CalendarExtender();
            CalendarExtender2 = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "CalendarExtender2";
            extender.Enabled = true;
            extender.Format = "dd-MMM-yy";
            extender.PopupButtonID = "imgbtnToDate";
            extender.TargetControlID = "txtActualDate";
            return extender;
        }

        /// <summary>
        /// One literal holds the end of one row and the start of the next. It writes the
        /// imgbtnToDate image input, closes the actual-date cell and row, then opens the project
        /// row and its caption cell.
        /// </summary>
        private LiteralControl BuildProjectRowOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                                    <input id=\"imgbtnToDate\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                                        type=\"image\" />\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
        }

        private Label BuildLabel2()
        {
            Label label = new Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "Project *";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens a zero-padding value cell containing its own
        /// full-width table. The table's first cell takes 90% of the width for the project field
        /// and search button.
        /// </summary>
        private LiteralControl BuildProjectTableOpenLiteral()
        {
            return new LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td style=\"padding: 0\">\r\n                                                                                    <table class=\"tableFullWidth\">\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"width: 90%;\">\r\n                                                                                                ");
        }

        /// <summary>
        /// Read-only at 388px, so the user cannot type a project into it. ASP.NET does not load
        /// posted data into a read-only text box, so a value written into it by browser script will
        /// not appear in Text on postback.
        /// </summary>
        private TextBox BuildLProject()
        {
            TextBox textBox = new TextBox();
            lProject = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "lProject";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(388);
            return textBox;
        }

        private LiteralControl BuildProjectSearchSpacerLiteral()
        {
            return new LiteralControl("\r\n                                                                                                ");
        }

        /// <summary>
        /// OnClientClick returns the script's result: if OpenSingleSearchWithFilter returns false,
        /// the postback this ImageButton would make is cancelled. The four quoted names are passed
        /// to the script as plain strings. Its ImageUrl uses ~/ and is resolved from the
        /// application root, while the calendar icons use relative ../../ paths in raw markup.
        /// </summary>
        private ImageButton BuildImageButton1()
        {
            ImageButton button = new ImageButton();
            ImageButton1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton1";
            button.ImageUrl = "~/Images/emp1.gif";
            button.OnClientClick = "return OpenSingleSearchWithFilter('HdnProject','txtHFld','TSEntryProject','hdnProjectFilter');";
            return button;
        }

        /// <summary>
        /// Whitespace-only literals such as this and the next one affect only spacing in the
        /// rendered source.
        /// </summary>
        private LiteralControl BuildProjectSearchTrailLiteral()
        {
            return new LiteralControl("\r\n                                                                                                ");
        }

        private LiteralControl BuildProjectSelectSpacerLiteral()
        {
            return new LiteralControl("\r\n                                                                                                ");
        }

        /// <summary>
        /// Adds a span carrying a data attribute, closes the 90% cell, adds an empty 10% cell, and
        /// closes the inner table. The project value cell stays open so drpProjectList can follow
        /// below the table.
        /// </summary>
        private LiteralControl BuildProjectTableCloseLiteral()
        {
            return new LiteralControl("\r\n                                                                                                <span data-newfeature=\"407_498_272\"></span>\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 10%;\"></td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                    ");
        }

        /// <summary>
        /// Starts hidden. A control whose Visible is false renders no markup, so it cannot post
        /// back until code shows it. Once it is shown, AutoPostBack submits each selection change
        /// and drpProjectList_SelectedIndexChanged runs on the server.
        /// </summary>
        private DropDownList BuildDrpProjectList()
        {
            DropDownList dropDown = new DropDownList();
            drpProjectList = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpProjectList";
            dropDown.Visible = false;
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(drpProjectList_SelectedIndexChanged);
            return dropDown;
        }

        /// <summary>
        /// Closes the project value cell and its row.
        /// </summary>
        private LiteralControl BuildProjectRowCloseLiteral()
        {
            return new LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n\r\n                                                                            ");
        }

        /// <summary>
        /// Whitespace only, separating the project row from the from-time row that follows.
        /// </summary>
        private LiteralControl BuildFromTimeRowSpacerLiteral()
        {
            return new LiteralControl("\r\n\r\n                                                                            ");
        }

        private Label BuildLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "From time *";
            return label;
        }

        /// <summary>
        /// Builds only the from-time caption cell, with no width set, unlike the effective-date
        /// caption cell. Adding it to a row happens outside this method.
        /// </summary>
        private HtmlTableCell BuildFromTimeLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(new LiteralControl("\r\n                                                                                    "));
            cell.Controls.Add(BuildLabel6());
            cell.Controls.Add(new LiteralControl("\r\n                                                                                "));
            return cell;
        }
    }
}
