/*
 * Builds the controls of a date-selection form: one panel with a from-date box, a read-only
 * to-date box and a note; a second panel, hidden at first, with its own from and to dates; and a
 * month drop-down plus a year drop-down. Each builder creates one control, stores it in the
 * matching page field so the page's other code can reach it, applies the page's stylesheet skin,
 * sets its ID and properties, and returns it. The panel and cell builders call their child
 * builders in turn and pass each result to AddParsedSubObject between literal HTML fragments, so
 * the output follows the order of the calls. Calendar pop-ups are linked to their text box and
 * image button only by ID strings, so those strings must match the IDs set here and the id
 * attributes in the HTML text.
 */
namespace ASP
{
    using System.Drawing;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class atten_shiftroster_aspx : global::ShiftRoster, IHttpHandler
    {
        /// <summary>
        /// Returns a new whitespace-only literal on each call, so each result can be added to a
        /// parent once.
        /// </summary>
        private LiteralControl __BuildControl__control47()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Builds pnl1 as a two-row table: From Date label and text box with calendar icon and
        /// pop-up, then To Date label and box, then a full-width row with the note label.
        /// </summary>
        private Panel __BuildControlpnl1()
        {
            Panel panel = new Panel();
            // The field is set before any property, so it points at this control even while the
            // rest of the setup runs.
            pnl1 = panel;
            // The skin is applied before the explicit properties below, so values set in code
            // replace any value the skin gives for the same property.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnl1";

            // The cast reaches AddParsedSubObject, which is an explicit interface member; it adds
            // each child to the panel in call order.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"LabelWidth\">\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtFromDate());
            // The id "imagebtn1" in this plain HTML is the target of the calendar's PopupButtonID,
            // so a change to either one must be made to both.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                <input id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtFromDate_CalendarExtender());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtToDate());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr style=\"height: 25px; vertical-align: middle\">\r\n                                                            <td colspan=\"2\">\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
            return panel;
        }

        private Label __BuildControlLabel5()
        {
            Label label = new Label();
            Label5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.Text = "From Date *";
            return label;
        }

        private TextBox __BuildControltxtFromDate()
        {
            TextBox textBox = new TextBox();
            txtFromDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1 input100";
            textBox.ID = "txtFromDate";
            // A 9-character limit fits the calendar format dd-MMM-yy exactly: two day digits, a
            // hyphen, three month letters, a hyphen and two year digits make 2+1+3+1+2 = 9.
            textBox.MaxLength = 9;
            // AutoPostBack sends the form back when the text changes and the box loses focus, and
            // the server then runs txtFromDate_TextChanged, which is wired on the next line.
            textBox.AutoPostBack = true;
            textBox.TextChanged += txtFromDate_TextChanged;
            return textBox;
        }

        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            txtFromDate_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtFromDate_CalendarExtender";
            // Picking a day writes it into the target box in this format, which is why the box's
            // MaxLength is 9.
            calendar.Format = "dd-MMM-yy";
            calendar.Enabled = true;
            // TargetControlID names the server text box by its ID, "txtFromDate", so it breaks if
            // that ID changes.
            calendar.TargetControlID = "txtFromDate";
            calendar.PopupButtonID = "imagebtn1";
            return calendar;
        }

        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "To Date";
            return label;
        }

        private TextBox __BuildControltxtToDate()
        {
            TextBox textBox = new TextBox();
            txtToDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1 input100";
            textBox.ID = "txtToDate";
            textBox.MaxLength = 9;
            // The user can't type here; ASP.NET also does not copy posted values back into Text
            // for a read-only TextBox, so only server code sets what it shows.
            textBox.ReadOnly = true;
            return textBox;
        }

        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "* Roaster available for 36 days.";
            // The note is set apart by bold italic text in mid grey; FromArgb with three arguments
            // gives full opacity, and 102 is hex 66, which makes #666666.
            label.Font.Bold = true;
            label.Font.Italic = true;
            label.ForeColor = Color.FromArgb(102, 102, 102);
            return label;
        }

        private LiteralControl __BuildControl__control55()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Builds the second date panel; Visible is false, so neither the panel nor anything in it,
        /// calendars included, renders until server code shows it.
        /// </summary>
        private Panel __BuildControlPnlFromToDate()
        {
            Panel panel = new Panel();
            PnlFromToDate = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlFromToDate";
            panel.Visible = false;

            // The order of children gives a single row: label, text box with its calendar and icon
            // "image1", a label, and then the ToESR cell built as a server control.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"LabelWidth\">\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControllblFromESR());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                            <td style=\"width: 123px\">\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtFromESR());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            // Here the extender is added before the icon HTML, but its PopupButtonID refers to
            // "image1" by ID, so the order does not change the link.
            parser.AddParsedSubObject(__BuildControltxtFromESR_CalendarExtender());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                <input id=\"image1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControllblToESR());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            </td>\r\n                                                            "));
            parser.AddParsedSubObject(__BuildControlToESR());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
            return panel;
        }

        private Label __BuildControllblFromESR()
        {
            Label label = new Label();
            lblFromESR = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblFromESR";
            label.Text = " From Date *";
            return label;
        }

        private TextBox __BuildControltxtFromESR()
        {
            TextBox textBox = new TextBox();
            txtFromESR = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFromESR";
            // Like txtFromDate, this box posts the form back when its text changes.
            textBox.AutoPostBack = true;
            textBox.CssClass = "input85";
            textBox.MaxLength = 9;
            return textBox;
        }

        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromESR_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            txtFromESR_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtFromESR_CalendarExtender";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            // "image1" must match the id written in the literal HTML that follows this extender in
            // the panel.
            calendar.PopupButtonID = "image1";
            calendar.TargetControlID = "txtFromESR";
            return calendar;
        }

        private Label __BuildControllblToESR()
        {
            Label label = new Label();
            lblToESR = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblToESR";
            label.Text = "To Date *";
            return label;
        }

        private TextBox __BuildControltxtToESR()
        {
            TextBox textBox = new TextBox();
            txtToESR = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtToESR";
            textBox.AutoPostBack = true;
            textBox.CssClass = "input85";
            textBox.MaxLength = 9;
            return textBox;
        }

        private AjaxControlToolkit.CalendarExtender __BuildControltxtToESR_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            txtToESR_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "txtToESR_CalendarExtender";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            // "imagebtn2" is the icon written inside the ToESR cell just after this extender.
            calendar.PopupButtonID = "imagebtn2";
            calendar.TargetControlID = "txtToESR";
            return calendar;
        }

        /// <summary>
        /// The To Date cell is built as a server-side td with an ID, so server code can reach it
        /// through the ToESR field on its own, apart from the rest of the table row.
        /// </summary>
        private HtmlTableCell __BuildControlToESR()
        {
            // The "td" tag name makes the cell render as a data cell.
            HtmlTableCell cell = new HtmlTableCell("td");
            ToESR = cell;
            cell.ID = "ToESR";

            // Inside the cell the order is text box, calendar extender, then the icon HTML, with
            // whitespace literals between them.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtToESR());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            parser.AddParsedSubObject(__BuildControltxtToESR_CalendarExtender());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                <input id=\"imagebtn2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            "));
            return cell;
        }

        private LiteralControl __BuildControl__control65()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control66()
        {
            // Opens a table, a row and a label cell; the closing tags are in the fragments
            // returned by __BuildControl__control67 and __BuildControl__control82.
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"LabelWidth\">\r\n                                                                ");
        }

        private Label __BuildControlLabel2()
        {
            Label label = new Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "Month & Year *";
            return label;
        }

        private LiteralControl __BuildControl__control67()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Appends the twelve months in calendar order, each with its month number as a string
        /// value, so January has value "1" and December has "12", and SelectedValue for "March"
        /// reads "3". Earlier entries are not cleared, so calling this on a list that has items
        /// adds twelve more after them.
        /// </summary>
        private void AddMonthItems(ListItemCollection items)
        {
            items.Add(new ListItem { Value = "1", Text = "January" });
            items.Add(new ListItem { Value = "2", Text = "February" });
            items.Add(new ListItem { Value = "3", Text = "March" });
            items.Add(new ListItem { Value = "4", Text = "April" });
            items.Add(new ListItem { Value = "5", Text = "May" });
            items.Add(new ListItem { Value = "6", Text = "June" });
            items.Add(new ListItem { Value = "7", Text = "July" });
            items.Add(new ListItem { Value = "8", Text = "August" });
            items.Add(new ListItem { Value = "9", Text = "September" });
            items.Add(new ListItem { Value = "10", Text = "October" });
            items.Add(new ListItem { Value = "11", Text = "November" });
            items.Add(new ListItem { Value = "12", Text = "December" });
        }

        private DropDownList __BuildControldrpMonth()
        {
            DropDownList dropDown = new DropDownList();
            drpMonth = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpMonth";
            // Unit.Pixel fixes the width at 190 pixels, which sets it apart from the 103-pixel
            // year list.
            dropDown.Width = Unit.Pixel(190);
            // The month list is filled as it is built, so it has its twelve items before any page
            // event uses it.
            AddMonthItems(dropDown.Items);
            return dropDown;
        }

        private LiteralControl __BuildControl__control81()
        {
            // Places a literal hyphen between the month and year lists.
            return new LiteralControl("\r\n                                                                -\r\n                                                                ");
        }

        /// <summary>
        /// The year list gets no items here, unlike the month list; it starts empty.
        /// </summary>
        private DropDownList __BuildControldrpYear()
        {
            DropDownList dropDown = new DropDownList();
            drpYear = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpYear";
            dropDown.Width = Unit.Pixel(103);
            return dropDown;
        }

        private LiteralControl __BuildControl__control82()
        {
            // Closes the cell, row and table opened by the fragment from
            // __BuildControl__control66.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }
    }
}
