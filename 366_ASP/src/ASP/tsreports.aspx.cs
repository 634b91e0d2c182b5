/*
 * Builds part of the control tree for a timesheet report page. It covers an options panel with
 * actual from/to date inputs and calendar popups, two option checkboxes and a hidden repeat-group
 * row; the View Report and Reset buttons; a loading indicator; a pair of list boxes for choosing
 * group-by fields, with move buttons; and a Do Not Show Project checkbox. Each builder creates one
 * control, stores it in the matching page field, applies the page's style sheet skin, sets its ID
 * and properties, and returns it. Parent builders add children in a fixed order with
 * IParserAccessor.AddParsedSubObject. LiteralControl pieces between the children carry the raw
 * HTML table markup, so the order of these calls decides where the opening and closing tags fall.
 */
namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class atten_timesheet_tsreports_aspx
    {
        /// <summary>
        /// Creates the "actual from" date box and stores it in txtActualFrmDate, so page code can
        /// read the typed date after postback.
        /// </summary>
        private TextBox BuildActualFromDateTextBox()
        {
            TextBox textBox = new TextBox();
            txtActualFrmDate = textBox;
            // ApplyStyleSheetSkin runs before the explicit settings below, so CssClass and
            // MaxLength set here take precedence over any skin values for those properties.
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "inputDate ";
            textBox.ID = "txtActualFrmDate";
            // Nine characters exactly fits the calendar's "dd-MMM-yy" format: two-digit day, dash,
            // three-letter month, dash, two-digit year is 2+1+3+1+2 = 9.
            textBox.MaxLength = 9;
            return textBox;
        }

        /// <summary>
        /// Attaches a popup calendar to the from-date box; TargetControlID must equal the text box
        /// ID "txtActualFrmDate" or the extender has nothing to bind to.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender BuildActualFromDateCalendar()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender4 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender4";
            calendar.Enabled = true;
            calendar.TargetControlID = "txtActualFrmDate";
            calendar.Format = "dd-MMM-yy";
            // "image4" is the id of the image input written in the literal markup right after this
            // extender, so clicking that image opens the calendar.
            calendar.PopupButtonID = "image4";
            return calendar;
        }

        private Label BuildActualToDateLabel()
        {
            Label label = new Label();
            Label5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.Text = "Actual To Date";
            return label;
        }

        /// <summary>
        /// The field and ID spelling "txtActaulToDate" is used as is; BuildActualToDateCalendar
        /// targets this exact string, so renaming one means renaming the other.
        /// </summary>
        private TextBox BuildActualToDateTextBox()
        {
            TextBox textBox = new TextBox();
            txtActaulToDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "inputDate ";
            textBox.ID = "txtActaulToDate";
            textBox.MaxLength = 9;
            return textBox;
        }

        /// <summary>
        /// Same setup as the from-date calendar, but bound to "txtActaulToDate" and opened by the
        /// image input with id "image5".
        /// </summary>
        private AjaxControlToolkit.CalendarExtender BuildActualToDateCalendar()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender5 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender5";
            calendar.Enabled = true;
            calendar.TargetControlID = "txtActaulToDate";
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "image5";
            return calendar;
        }

        /// <summary>
        /// Fills the second cell of the actual-dates row: from box, its calendar and image button,
        /// then the to-date label, box, calendar and image button. Each image input literal follows
        /// its own extender, and its id must match that extender's PopupButtonID.
        /// </summary>
        private HtmlTableCell BuildActualDatesInputCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Spans three columns; the row built in BuildActualDatesRow places one other cell
            // before this one.
            cell.ColSpan = 3;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control136());
            parser.AddParsedSubObject(BuildActualFromDateTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(BuildActualFromDateCalendar());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <input type=\"image\" id=\"image4\" src=\"../../Images/dates.gif\" class=\"TSCalImg\" />\r\n                                                        "));
            parser.AddParsedSubObject(BuildActualToDateLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(BuildActualToDateTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(BuildActualToDateCalendar());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        <input type=\"image\" id=\"image5\" src=\"../../Images/dates.gif\" class=\"TSCalImg\" />\r\n                                                    "));
            return cell;
        }

        private HtmlTableRow BuildActualDatesRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Kept in trActualDates with a fixed ID, so page code can reach the whole date row,
            // for example to show or hide it, without walking the tree.
            trActualDates = row;
            row.ID = "trActualDates";
            row.Cells.Add(__BuildControl__control132());
            row.Cells.Add(BuildActualDatesInputCell());
            return row;
        }

        /// <summary>
        /// The checkbox text describes its meaning, "Do Not Show Timesheet Details"; a checked
        /// state asks to omit details, so code reading chkTimeSheet.Checked treats true as hide.
        /// </summary>
        private CheckBox BuildTimesheetCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            chkTimeSheet = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Do Not Show Timesheet Details";
            checkBox.ID = "chkTimeSheet";
            return checkBox;
        }

        /// <summary>
        /// Single-cell row holding only the timesheet checkbox, wrapped in whitespace literals to
        /// keep the rendered markup indented.
        /// </summary>
        private HtmlTableRow BuildTimesheetRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trTimesheet = row;
            row.ID = "trTimesheet";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(BuildTimesheetCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Checkbox asking for employee code, name, department and actual date to be repeated in
        /// the report; page code reads it through chkRepeatGroup.
        /// </summary>
        private CheckBox BuildRepeatGroupCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            chkRepeatGroup = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Repeat Employee Code, Name, Department And Actual Date";
            checkBox.ID = "chkRepeatGroup";
            return checkBox;
        }

        private HtmlTableRow BuildRepeatGroupRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trRepeatGroup = row;
            row.ID = "trRepeatGroup";
            // Starts hidden, and a row with Visible false renders nothing, including its checkbox,
            // until page code sets trRepeatGroup.Visible to true.
            row.Visible = false;

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(BuildRepeatGroupCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Assembles the report-options panel: earlier option rows come from the other builders it
        /// calls, then the actual-dates, timesheet and repeat-group rows. The final literal emits
        /// "&lt;/table&gt;", which pairs with table markup emitted by the children added earlier,
        /// so reordering or dropping these calls would leave the HTML unbalanced.
        /// </summary>
        private Panel __BuildControlpnlTimeSheetreport()
        {
            Panel panel = new Panel();
            pnlTimeSheetreport = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlTimeSheetreport";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControltrProjName());
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControltrInv());
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControltrAppStatus());
            parser.AddParsedSubObject(__BuildControl__control125());
            parser.AddParsedSubObject(__BuildControltrConvertDataInTime());
            parser.AddParsedSubObject(__BuildControl__control130());
            parser.AddParsedSubObject(BuildActualDatesRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(BuildTimesheetRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(BuildRepeatGroupRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            </table>\r\n                                        "));
            return panel;
        }

        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                ");
        }

        private LiteralControl __BuildControl__control154()
        {
            // Emits a 10px spacer row, then opens the nested table and first cell that hold the
            // View Report and Reset buttons; the literals in __BuildControl__control156 and
            // __BuildControl__control159 close them.
            return new LiteralControl("\r\n                                <tr style=\"height: 10px\">\r\n                                    <td colspan=\"3\"></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// Button that runs the report; it posts back to btnViewReport_Click only when the client
        /// check allows it.
        /// </summary>
        private Button __BuildControlbtnViewReport()
        {
            Button button = new Button();
            btnViewReport = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnViewReport";
            button.Text = "View Report";
            // The browser evaluates ValidateForm() first; if it returns false the click is
            // cancelled, no postback occurs and btnViewReport_Click does not run.
            button.OnClientClick = "return ValidateForm();";
            button.Click += new EventHandler(btnViewReport_Click);
            return button;
        }

        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Reset has no OnClientClick, so it always posts back straight to btnReset_Click without
        /// client-side validation.
        /// </summary>
        private Button __BuildControlbtnReset()
        {
            Button button = new Button();
            btnReset = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnReset";
            button.Text = "Reset";
            button.Click += new EventHandler(btnReset_Click);
            return button;
        }

        private LiteralControl __BuildControl__control156()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// Template method invoked through CompiledTemplateBuilder each time the progress template
        /// is instantiated; it adds the spinner image and "Please wait" text into the container it
        /// is given.
        /// </summary>
        private void BuildUpdateProgressTemplate(Control container)
        {
            LiteralControl loadingMessage = new LiteralControl("\r\n                                                            <img src=\"../../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                            <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                        ");
            // Setting TemplateControl to the page lets the literal resolve relative to this page,
            // where the template container is created.
            loadingMessage.TemplateControl = this;
            IParserAccessor parser = container;
            parser.AddParsedSubObject(loadingMessage);
        }

        private UpdateProgress __BuildControlUpdateProgress1()
        {
            UpdateProgress progress = new UpdateProgress();
            UpdateProgress1 = progress;
            // The template is wrapped in a builder rather than built now, so the loading markup is
            // created only when UpdateProgress instantiates its template.
            progress.ProgressTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdateProgressTemplate));
            progress.ID = "UpdateProgress1";
            progress.AssociatedUpdatePanelID = "UpdatePanel1";
            // DisplayAfter is in milliseconds: the loading message appears only if an async
            // postback of "UpdatePanel1" is still running after half a second, so quick refreshes
            // show no flicker.
            progress.DisplayAfter = 500;
            return progress;
        }

        private LiteralControl __BuildControl__control159()
        {
            // Closes the button table and the left-hand layout table, then opens a top-aligned
            // right-hand cell that receives the group-by field controls.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                        <td align=\"left\" style=\"vertical-align: top;\">\r\n                            ");
        }

        private LiteralControl __BuildControl__control160()
        {
            return new LiteralControl("\r\n                                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                    <tr>\r\n                                        <td colspan=\"3\" style=\"height: 25px\">\r\n                                            <b>Group By Fields</b>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Left list of group-by fields; btnAdd and btnRemove sit between it and lstAddGrpByFields,
        /// so this box and lstAddGrpByFields together form a two-list picker.
        /// </summary>
        private ListBox __BuildControllstGrpByFields()
        {
            ListBox listBox = new ListBox();
            lstGrpByFields = listBox;
            listBox.ApplyStyleSheetSkin(this);
            listBox.ID = "lstGrpByFields";
            listBox.Width = new Unit(150d, UnitType.Pixel);
            // Rows sets the visible height to six entries; longer lists scroll.
            listBox.Rows = 6;
            return listBox;
        }

        private LiteralControl __BuildControl__control161()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// The "&gt;&gt;" button; its click goes to btnAdd_Click, and the list changes happen there
        /// on the server, not in the browser.
        /// </summary>
        private Button __BuildControlbtnAdd()
        {
            Button button = new Button();
            btnAdd = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnAdd";
            button.Text = ">>";
            button.Click += new EventHandler(btnAdd_Click);
            return button;
        }

        private LiteralControl __BuildControl__control162()
        {
            return new LiteralControl("<br />\r\n                                            <br />\r\n                                            ");
        }

        /// <summary>
        /// The "&lt;&lt;" button, handled by btnRemove_Click on postback; there is no client-side
        /// script, so each move costs a round trip.
        /// </summary>
        private Button __BuildControlbtnRemove()
        {
            Button button = new Button();
            btnRemove = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnRemove";
            button.Text = "<<";
            button.Click += new EventHandler(btnRemove_Click);
            return button;
        }

        private LiteralControl __BuildControl__control163()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            ");
        }

        /// <summary>
        /// Right list, sized the same as lstGrpByFields (150px wide, six rows) so the two lists
        /// line up side by side.
        /// </summary>
        private ListBox __BuildControllstAddGrpByFields()
        {
            ListBox listBox = new ListBox();
            lstAddGrpByFields = listBox;
            listBox.ApplyStyleSheetSkin(this);
            listBox.ID = "lstAddGrpByFields";
            listBox.Width = new Unit(150d, UnitType.Pixel);
            listBox.Rows = 6;
            return listBox;
        }

        private LiteralControl __BuildControl__control164()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                        ");
        }

        /// <summary>
        /// Checkbox to leave the project out of the report; page code reads
        /// chkDontShowProject.Checked, where true means hide.
        /// </summary>
        private CheckBox __BuildControlchkDontShowProject()
        {
            CheckBox checkBox = new CheckBox();
            chkDontShowProject = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkDontShowProject";
            checkBox.Text = "Do Not Show Project";
            return checkBox;
        }

        private LiteralControl __BuildControl__control165()
        {
            // Closes the cell, row and group-by table opened by __BuildControl__control160, so
            // that literal and this one must stay paired.
            return new LiteralControl("\r\n                                            </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        }
    }
}
