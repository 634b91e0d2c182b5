/*
 * Builds, in code, the part of the settings page's control tree that covers the reminder-day
 * inputs, the birthday and anniversary display options and the start of the "Others" section. Each
 * control builder creates one control and stores it in the page field of the same name. It then
 * applies the page's stylesheet skin and sets the control's ID, text and behaviour. The literal
 * builders return fixed HTML fragments that open and close the table cells around those controls.
 * BuildUpdatePanel1Template adds the panel's children in one fixed order, and
 * BuildControlUpdatePanel1 wraps that method as the panel's content template, so the markup is
 * only well formed when controls and literals are added in exactly that sequence.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Closes the current table cell and opens the next cell in the same row, so the control
        /// that follows sits beside the previous one.
        /// </summary>
        private const string ReminderCellBreak = "\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ";
        /// <summary>
        /// Closes the current cell and row and opens a new row with one cell, which puts each
        /// display checkbox on its own line.
        /// </summary>
        private const string DisplayRowBreak = "\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ";
        /// <summary>
        /// Works like DisplayRowBreak, but the new cell gets 10px of bottom padding to leave a gap
        /// below the control that follows it.
        /// </summary>
        private const string DisplayPaddedRowBreak = "\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-bottom: 10px;\">\r\n                                                ";

        /// <summary>
        /// Creates the caption for the licence/passport expiry reminder. The Label's Text is
        /// rendered without HTML encoding, so the &lt;i&gt; tags in it show as italic text in the
        /// notification hint.
        /// </summary>
        private Label BuildControlLabel21()
        {
            Label label = new Label();
            // Stored in the page field before it is configured, so page code reaches this same
            // instance through Label21.
            Label21 = label;
            // Applies the skin before the ID and text are set. Values assigned after this call win
            // over any the skin supplies.
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label21";
            label.Text = "Remind Driving License / Passport Expiry Dates before <i>(Will be Displayed in Notification)</i>";
            return label;
        }

        /// <summary>
        /// Ends the caption cell and opens the cell that holds the expiry-days input.
        /// </summary>
        private LiteralControl BuildLiteral431()
        {
            return new LiteralControl(ReminderCellBreak);
        }

        /// <summary>
        /// Creates the input for the number of days before a licence or passport expiry date that
        /// the reminder starts.
        /// </summary>
        private TextBox BuildControltxtexpdateremindbefore()
        {
            TextBox textBox = new TextBox();
            txtexpdateremindbefore = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtexpdateremindbefore";
            textBox.CssClass = "input1";
            // Set as a raw style attribute rather than through CssClass, so it is added to the
            // input1 class and right-aligns the number.
            textBox.Attributes["Style"] = "text-align: right";
            textBox.Width = Unit.Pixel(50);
            // A change posts back as soon as the box loses focus. Because the box sits inside
            // UpdatePanel1, that postback refreshes only the panel.
            textBox.AutoPostBack = true;
            // The browser cancels a keystroke when this handler returns false, so OnlyPNumber
            // decides which keys reach the box.
            textBox.Attributes["onkeypress"] = "return OnlyPNumber();";
            // Three characters limit the entry to at most 999 days.
            textBox.MaxLength = 3;
            // Wires the server-side handler that runs on the automatic postback above.
            textBox.TextChanged += txtexpdateremindbefore_TextChanged;
            return textBox;
        }

        /// <summary>
        /// Whitespace only; it keeps the days unit label in the same cell as the input.
        /// </summary>
        private LiteralControl BuildLiteral432()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Unit caption shown right after the expiry-days input.
        /// </summary>
        private Label BuildControlLabel26()
        {
            Label label = new Label();
            Label26 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label26";
            label.Text = "( days )";
            return label;
        }

        /// <summary>
        /// Opens a third cell in the row for the computed expiry reminder label.
        /// </summary>
        private LiteralControl BuildLiteral433()
        {
            return new LiteralControl(ReminderCellBreak);
        }

        /// <summary>
        /// The label is created without text and renders empty until something assigns its Text.
        /// </summary>
        private Label BuildControllblPassExpDateRemind()
        {
            Label label = new Label();
            lblPassExpDateRemind = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPassExpDateRemind";
            return label;
        }

        /// <summary>
        /// Closes the last reminder row and the table that makes up the whole content of
        /// UpdatePanel1.
        /// </summary>
        private LiteralControl BuildLiteral434()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        /// <summary>
        /// Adds the panel's children in document order. Each literal closes or opens the cells
        /// around the control next to it, so moving, dropping or reordering a call produces broken
        /// table markup. The birthday-before, birthday-after and expiry groups each follow the same
        /// pattern: caption, cell break, input, unit label, cell break, result label.
        /// </summary>
        private void BuildUpdatePanel1Template(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral417());
            parser.AddParsedSubObject(BuildControlLabel18());
            parser.AddParsedSubObject(BuildLiteral418());
            parser.AddParsedSubObject(BuildLiteral419());
            parser.AddParsedSubObject(BuildLiteral420());
            parser.AddParsedSubObject(BuildLiteral421());
            parser.AddParsedSubObject(BuildLiteral422());
            parser.AddParsedSubObject(BuildControlLabel19());
            parser.AddParsedSubObject(BuildLiteral423());
            parser.AddParsedSubObject(BuildControltxtbirthdayrembeforedays());
            parser.AddParsedSubObject(BuildLiteral424());
            parser.AddParsedSubObject(BuildControlLabel22());
            parser.AddParsedSubObject(BuildLiteral425());
            parser.AddParsedSubObject(BuildControllblBirthdayRemBeforeday());
            parser.AddParsedSubObject(BuildLiteral426());
            parser.AddParsedSubObject(BuildControlLabel20());
            parser.AddParsedSubObject(BuildLiteral427());
            parser.AddParsedSubObject(BuildControltxtbirthdayremafterdays());
            parser.AddParsedSubObject(BuildLiteral428());
            parser.AddParsedSubObject(BuildControlLabel25());
            parser.AddParsedSubObject(BuildLiteral429());
            parser.AddParsedSubObject(BuildControllblBirthdayRemAfterday());
            parser.AddParsedSubObject(BuildLiteral430());
            parser.AddParsedSubObject(BuildControlLabel21());
            parser.AddParsedSubObject(BuildLiteral431());
            parser.AddParsedSubObject(BuildControltxtexpdateremindbefore());
            parser.AddParsedSubObject(BuildLiteral432());
            parser.AddParsedSubObject(BuildControlLabel26());
            parser.AddParsedSubObject(BuildLiteral433());
            parser.AddParsedSubObject(BuildControllblPassExpDateRemind());
            parser.AddParsedSubObject(BuildLiteral434());
        }

        /// <summary>
        /// Creates UpdatePanel1. Its contents are not built here: CompiledTemplateBuilder calls
        /// BuildUpdatePanel1Template with the panel's content container when the panel instantiates
        /// its template.
        /// </summary>
        private UpdatePanel BuildControlUpdatePanel1()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanel1Template);
            panel.ID = "UpdatePanel1";
            return panel;
        }

        /// <summary>
        /// Closes the row holding UpdatePanel1 and opens the "Birthday" row. Its nested table
        /// starts with a two-column header cell styled SpineTDLight.
        /// </summary>
        private LiteralControl BuildLiteral435()
        {
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr id=\"Birthday\">\r\n                                <td style=\"padding-left: 0px;\">\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td class=\"SpineTDLight\" colspan=\"2\">\r\n                                                ");
        }

        /// <summary>
        /// Section header for the display settings. White text is set here to stand out on the
        /// SpineTDLight header cell.
        /// </summary>
        private Label BuildControlLabel62()
        {
            Label label = new Label();
            Label62 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label62";
            label.ForeColor = Color.White;
            label.Text = "Birthday / Anniversary / Work Anniversary Reminder Display Settings";
            return label;
        }

        /// <summary>
        /// Closes the header, adds a note row spanning both columns, and opens the first cell for
        /// the display checkboxes.
        /// </summary>
        private LiteralControl BuildLiteral436()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-top: 10px; padding-bottom: 10px;\" colspan=\"2\">\r\n                                                <b>Note * </b>This Settings will applied to Employee Role Only.\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// First of the "self" scope checkboxes. Each one narrows the listed employees to those
        /// sharing one attribute with the viewer: grade, branch, department, division, unit,
        /// category or group.
        /// </summary>
        private CheckBox BuildControlchkBdaySlfGrade()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfGrade = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfGrade";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Grade";
            return checkBox;
        }

        /// <summary>
        /// Moves the next checkbox to a new row.
        /// </summary>
        private LiteralControl BuildLiteral437()
        {
            return new LiteralControl(DisplayRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfBranch()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfBranch = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfBranch";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Branch";
            return checkBox;
        }

        private LiteralControl BuildLiteral438()
        {
            return new LiteralControl(DisplayRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfDept()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfDept = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfDept";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Department";
            return checkBox;
        }

        private LiteralControl BuildLiteral439()
        {
            return new LiteralControl(DisplayRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfDivision()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfDivision = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfDivision";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Division";
            return checkBox;
        }

        private LiteralControl BuildLiteral440()
        {
            return new LiteralControl(DisplayRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfUnit()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfUnit = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfUnit";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Unit";
            return checkBox;
        }

        private LiteralControl BuildLiteral441()
        {
            return new LiteralControl(DisplayRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfCategory()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfCategory = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfCategory";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Category";
            return checkBox;
        }

        /// <summary>
        /// The padded break gives the Category and Group rows extra space below them.
        /// </summary>
        private LiteralControl BuildLiteral442()
        {
            return new LiteralControl(DisplayPaddedRowBreak);
        }

        private CheckBox BuildControlchkBdaySlfGroup()
        {
            CheckBox checkBox = new CheckBox();
            chkBdaySlfGroup = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkBdaySlfGroup";
            checkBox.Text = "Show Birthday / Anniversary / Work Anniversary / New Joinee only for Self Group";
            return checkBox;
        }

        private LiteralControl BuildLiteral443()
        {
            return new LiteralControl(DisplayPaddedRowBreak);
        }

        /// <summary>
        /// Filter checkbox that leaves out employees whose onboarding approval is still pending.
        /// </summary>
        private CheckBox BuildControlchkDontShowOnBoardEmp()
        {
            CheckBox checkBox = new CheckBox();
            chkDontShowOnBoardEmp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkDontShowOnBoardEmp";
            checkBox.Text = "Do not include employee for which onboard activity approval is not done";
            return checkBox;
        }

        /// <summary>
        /// Closes the previous row and opens a padded cell whose static text introduces the
        /// anniversary-years box.
        /// </summary>
        private LiteralControl BuildLiteral444()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-bottom: 10px;\">Show work anniversary only with completion of\r\n                                                ");
        }

        /// <summary>
        /// Free-text box for the anniversary year marks, for example "1,5,10". Only length is
        /// limited here, to 100 characters, and the placeholder shows the expected format when the
        /// box is empty.
        /// </summary>
        private TextBox BuildControltxtAnvYears()
        {
            TextBox textBox = new TextBox();
            txtAnvYears = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAnvYears";
            textBox.CssClass = "cAnnvYears";
            textBox.Attributes["placeholder"] = "Eg:1,5,10";
            textBox.MaxLength = 100;
            return textBox;
        }

        /// <summary>
        /// Adds the "year(s)" suffix after the box, then opens the next row for the anniversary
        /// date basis.
        /// </summary>
        private LiteralControl BuildLiteral445()
        {
            return new LiteralControl("\r\n                                                year(s)    \r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Label BuildControlLabel115()
        {
            Label label = new Label();
            Label115 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label115";
            label.Text = "Show Work Anniversary As Per";
            return label;
        }

        private LiteralControl BuildLiteral446()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Fills the date basis list. The Values "JoiningDate" and "GroupJoiningDate" are what
        /// SelectedValue returns on the server, and "Joining Date" is selected by default until the
        /// page sets another item.
        /// </summary>
        private void BuildWorkAnniversaryItems(ListItemCollection items)
        {
            items.Add(new ListItem { Text = "Joining Date", Value = "JoiningDate", Selected = true });
            items.Add(new ListItem { Text = "Group Joining Date", Value = "GroupJoiningDate" });
        }

        /// <summary>
        /// The items are added after the skin is applied, so a skin cannot replace them.
        /// </summary>
        private DropDownList BuildControlddlShowWorkAnniversaryAsPer()
        {
            DropDownList dropDown = new DropDownList();
            ddlShowWorkAnniversaryAsPer = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlShowWorkAnniversaryAsPer";
            BuildWorkAnniversaryItems(dropDown.Items);
            return dropDown;
        }

        /// <summary>
        /// Closes the Birthday section's table and row, then opens the "Others" row with its own
        /// header cell.
        /// </summary>
        private LiteralControl BuildLiteral450()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr id=\"Others\">\r\n                                <td style=\"padding-left: 0px;\">\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td class=\"SpineTDLight\">\r\n                                                ");
        }

        private Label BuildControlLabel24()
        {
            Label label = new Label();
            Label24 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label24";
            label.ForeColor = Color.White;
            label.Text = "Others";
            return label;
        }

        /// <summary>
        /// Closes the Others header and opens an inner table that begins with a note about upload
        /// limits. The note warns that changing request length limits ends the sessions of
        /// connected users. The fragment ends inside a 120px label cell.
        /// </summary>
        private LiteralControl BuildLiteral451()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px;\">\r\n                                                <table width=\"100%\">\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">\r\n                                                            <div class=\"NoteHead\">\r\n                                                                Note *\r\n                                                            </div>\r\n                                                            <div class=\"NoteBody\">\r\n                                                                While saving the setup 'Allow File Uploading upto X MB', log off from the system and re-login to get impact of setup.\r\n                                                 <br />\r\n                                                                If value of Max Request Length or Max Allowed Content Length is changed then while saving all the session of the connected users will be terminated.\r\n                                                            </div>\r\n                                                            <br />\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 120px;\">\r\n                                                            ");
        }

        /// <summary>
        /// Caption for the documents path. Bold weight is set through the Style attribute rather
        /// than a skin.
        /// </summary>
        private Label BuildControlLabel32()
        {
            Label label = new Label();
            Label32 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label32";
            label.Attributes["Style"] = "font-weight: 700";
            label.Text = "(Web) Documents Path ";
            return label;
        }

        private LiteralControl BuildLiteral452()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Input for the initial documents directory. The tooltip asks for forward slashes in the
        /// path.
        /// </summary>
        private TextBox BuildControltxtMapDocPath()
        {
            TextBox textBox = new TextBox();
            txtMapDocPath = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtMapDocPath";
            textBox.CssClass = "input1";
            textBox.ToolTip = "Use front slash (/) to define image path.";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        /// <summary>
        /// Adds a hint under the path input, then closes its cell and row.
        /// </summary>
        private LiteralControl BuildLiteral453()
        {
            return new LiteralControl("\r\n                                                            <br />\r\n                                                            (Provide the initial directory name to maintain your documents )\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");
        }

        /// <summary>
        /// Whitespace-only fragment with no markup.
        /// </summary>
        private LiteralControl BuildLiteral456()
        {
            return new LiteralControl("\r\n                                                            ");
        }
    }
}
