/*
 * Builds the entry section of the goal-achievement page as a tree of controls. Each control
 * builder creates one control and stores it in the page field of the same name. It then applies
 * the page's skin, sets the ID and appearance, and returns the control. The LiteralControl
 * builders return fixed HTML fragments (cell and row tags) that sit between those controls.
 * __BuildControlpnlEntry calls the builders in sequence and adds each result to the panel, so that
 * sequence is the rendered order. The calendar extender finds its text box and popup button by ID
 * string, and the Save and Cancel buttons are wired to the page's click handlers.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class pms_goalachieve_aspx
    {
        /// <summary>
        /// Closes the cell and row before it and opens a grey row whose first cell, 16% wide, holds
        /// the evaluation-parameter caption.
        /// </summary>
        private LiteralControl __BuildControl__control91()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"background-color: #E8E8E8;\">\r\n                                                        <td style=\"height: 20px; width: 16%\">");
        }

        /// <summary>
        /// Caption label for the evaluation parameter; the label beside it carries the value.
        /// </summary>
        private Label __BuildControllblEvalParameterT()
        {
            Label label = new Label();
            // Storing the new label in the page field lets the page's own methods read and set it
            // later.
            lblEvalParameterT = label;
            // The skin is applied before any property is set, so the ID, text and style set below
            // take precedence over skin values.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEvalParameterT";
            label.Text = "Evaluation Parameter";
            return label;
        }

        /// <summary>
        /// Ends the caption cell and opens a cell spanning five columns for the parameter value.
        /// </summary>
        private LiteralControl __BuildControl__control92()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"5\">\r\n                                                            ");
        }

        /// <summary>
        /// Value label, bold and empty at build time; GetEvaluationParameter fills it on the first
        /// request when a matching row exists.
        /// </summary>
        private Label __BuildControllblEvalParameter()
        {
            Label label = new Label();
            lblEvalParameter = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEvalParameter";
            label.Font.Bold = true;
            label.Text = "";
            return label;
        }

        /// <summary>
        /// Closes the parameter table and its row, inserts a row holding a horizontal rule, and
        /// opens a cell with zero left padding for the content that follows.
        /// </summary>
        private LiteralControl __BuildControl__control93()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"tdNoLeft\">\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                ");
        }

        /// <summary>
        /// Opens the table that lays out the entry panel's rows; the fragment built by
        /// __BuildControl__control110 closes it.
        /// </summary>
        private LiteralControl __BuildControl__control94()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>");
        }

        /// <summary>
        /// Caption for the remark box.
        /// </summary>
        private Label __BuildControllbldispRemark()
        {
            Label label = new Label();
            lbldispRemark = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbldispRemark";
            label.Text = "Remark";
            return label;
        }

        /// <summary>
        /// Opens a cell spanning three columns so the wide remark box fits on one row.
        /// </summary>
        private LiteralControl __BuildControl__control95()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                ");
        }

        /// <summary>
        /// Multi-line remark box, 400 by 50 pixels; the page clears it after a successful save and
        /// on Cancel.
        /// </summary>
        private TextBox __BuildControltxtRemark()
        {
            TextBox text = new TextBox();
            txtRemark = text;
            text.ApplyStyleSheetSkin(this);
            text.ID = "txtRemark";
            text.Height = new Unit(50d, UnitType.Pixel);
            text.CssClass = "input1";
            text.TextMode = TextBoxMode.MultiLine;
            text.Width = new Unit(400d, UnitType.Pixel);
            return text;
        }

        /// <summary>
        /// Ends the remark row and starts the achieved-value row.
        /// </summary>
        private LiteralControl __BuildControl__control96()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Caption for the achieved-value box.
        /// </summary>
        private Label __BuildControllbldispAchievedvalue()
        {
            Label label = new Label();
            lbldispAchievedvalue = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbldispAchievedvalue";
            label.Text = "Achieved value";
            return label;
        }

        private LiteralControl __BuildControl__control97()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Achieved-value box, right-aligned and limited to 12 characters. AddAchieveMent sends
        /// 0.00 when it is empty and otherwise passes it to Decimal.Parse. Text that does not parse
        /// throws there, the exception is caught and logged, and nothing is saved.
        /// </summary>
        private TextBox __BuildControltxtAchievedValue()
        {
            TextBox text = new TextBox();
            txtAchievedValue = text;
            text.ApplyStyleSheetSkin(this);
            text.ID = "txtAchievedValue";
            text.CssClass = "input1";
            // The alignment goes in as a raw style attribute rather than through the Style
            // collection.
            text.Attributes["Style"] = "text-align: right";
            text.MaxLength = 12;
            text.Width = new Unit(99d, UnitType.Pixel);
            return text;
        }

        private LiteralControl __BuildControl__control98()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td align=\"right\">\r\n                                                                ");
        }

        /// <summary>
        /// Caption for the completion date, placed in a right-aligned cell.
        /// </summary>
        private Label __BuildControllbldispCompDate()
        {
            Label label = new Label();
            lbldispCompDate = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbldispCompDate";
            label.Text = "Completion Date";
            return label;
        }

        private LiteralControl __BuildControl__control99()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Completion-date box. Its limit of 9 characters matches the calendar's dd-MMM-yy output:
        /// two digits, a hyphen, three letters, a hyphen and two digits. The page reads it with
        /// Convert.ToDateTime, both in ShowGoalAchieve and when saving.
        /// </summary>
        private TextBox __BuildControltxtCompletionDt()
        {
            TextBox text = new TextBox();
            txtCompletionDt = text;
            text.ApplyStyleSheetSkin(this);
            text.ID = "txtCompletionDt";
            text.CssClass = "input1";
            text.MaxLength = 9;
            text.Width = new Unit(99d, UnitType.Pixel);
            return text;
        }

        private LiteralControl __BuildControl__control100()
        {
            // Whitespace separator between the date box and the calendar extender.
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Attaches a popup calendar to txtCompletionDt that opens from imagebtn1 and writes dates
        /// as dd-MMM-yy. Both links are made by ID string, so renaming either control breaks the
        /// calendar without any build error.
        /// </summary>
        private CalendarExtender __BuildControlTargetDate_CalendarExtender()
        {
            CalendarExtender calendar = new CalendarExtender();
            TargetDate_CalendarExtender = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "TargetDate_CalendarExtender";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imagebtn1";
            calendar.TargetControlID = "txtCompletionDt";
            return calendar;
        }

        private LiteralControl __BuildControl__control101()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Image input that acts as the calendar's popup button. No server-side click handler is
        /// attached to it here.
        /// </summary>
        private HtmlInputImage __BuildControlimagebtn1()
        {
            HtmlInputImage image = new HtmlInputImage();
            imagebtn1 = image;
            image.ID = "imagebtn1";
            image.Src = "../Images/dates.gif";
            // Border and size are written as raw attributes, giving an 18 by 15 pixel icon with no
            // border.
            image.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            image.Attributes["type"] = "image";
            return image;
        }

        private LiteralControl __BuildControl__control102()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Caption for the entry-type list.
        /// </summary>
        private Label __BuildControllblEntryType()
        {
            Label label = new Label();
            lblEntryType = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEntryType";
            label.Text = "Entry type";
            return label;
        }

        private LiteralControl __BuildControl__control103()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                ");
        }

        /// <summary>
        /// Entry-type list, which gets no items here. AddAchieveMent reads SelectedItem.Text, so
        /// the list needs at least one item before a save.
        /// </summary>
        private DropDownList __BuildControldrpEntryType()
        {
            DropDownList list = new DropDownList();
            drpEntryType = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpEntryType";
            return list;
        }

        private LiteralControl __BuildControl__control104()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Caption for the attachment row.
        /// </summary>
        private Label __BuildControllbl_GoalAchieveDoc()
        {
            Label label = new Label();
            lbl_GoalAchieveDoc = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_GoalAchieveDoc";
            label.Text = "Attachment";
            return label;
        }

        private LiteralControl __BuildControl__control105()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                               ");
        }

        /// <summary>
        /// File picker. AddAchieveMent checks HasFile, then reads FileName and FileBytes to write
        /// the file to disk and send it to the database.
        /// </summary>
        private FileUpload __BuildControltxt_GoalAchieveDoc()
        {
            FileUpload upload = new FileUpload();
            txt_GoalAchieveDoc = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "txt_GoalAchieveDoc";
            return upload;
        }

        private LiteralControl __BuildControl__control106()
        {
            // Non-breaking space that keeps the file picker and the link beside it apart.
            return new LiteralControl("&nbsp;");
        }

        /// <summary>
        /// Link placed beside the file picker; neither its text nor its URL is set here.
        /// </summary>
        private HyperLink __BuildControllnktxt_GoalAchieveDoc()
        {
            HyperLink link = new HyperLink();
            lnktxt_GoalAchieveDoc = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnktxt_GoalAchieveDoc";
            return link;
        }

        private LiteralControl __BuildControl__control107()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Small 14 by 14 pixel remove icon with a tooltip. No click handler is wired to it here.
        /// </summary>
        private ImageButton __BuildControlimgDelFile()
        {
            ImageButton button = new ImageButton();
            imgDelFile = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = new Unit(14d, UnitType.Pixel);
            button.Width = new Unit(14d, UnitType.Pixel);
            button.ToolTip = "Remove Attachment";
            return button;
        }

        private LiteralControl __BuildControl__control108()
        {
            // Closes the attachment row and adds a 30-pixel spacer cell, then opens a three-column
            // cell for the buttons.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"height: 30px\">&nbsp;\r\n                                                            </td>\r\n                                                            <td colspan=\"3\">\r\n                                                                ");
        }

        /// <summary>
        /// Save button. OnClientClick makes the browser run ValidateData first and cancels the
        /// postback when it returns false. Otherwise the postback reaches btnSave_Click, which
        /// calls AddAchieveMent.
        /// </summary>
        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.CssClass = "input1";
            button.OnClientClick = "return ValidateData()";
            button.Text = "Save";
            // Attaching the handler during building is what routes the postback to btnSave_Click.
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl __BuildControl__control109()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Cancel button with no client check; its postback goes to btnCancelAdd_Click, which
        /// clears the three entry boxes and the message.
        /// </summary>
        private Button __BuildControlbtnCancelAdd()
        {
            Button button = new Button();
            btnCancelAdd = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancelAdd";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnCancelAdd_Click;
            return button;
        }

        private LiteralControl __BuildControl__control110()
        {
            // Closes the row and the table opened by the fragment from __BuildControl__control94.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Entry panel. Its children are the remark, achieved value, completion date with calendar,
        /// entry type, attachment, and the Save and Cancel buttons, each interleaved with HTML
        /// fragments.
        /// </summary>
        private Panel __BuildControlpnlEntry()
        {
            Panel panel = new Panel();
            pnlEntry = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlEntry";
            // Children added through IParserAccessor keep the order of these calls, and that order
            // is the render order. Each fragment closes tags opened by an earlier one, so moving
            // or dropping a call produces broken table markup.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControllbldispRemark());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControltxtRemark());
            parser.AddParsedSubObject(__BuildControl__control96());
            parser.AddParsedSubObject(__BuildControllbldispAchievedvalue());
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControltxtAchievedValue());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControllbldispCompDate());
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControltxtCompletionDt());
            parser.AddParsedSubObject(__BuildControl__control100());
            // The extender is added next to its text box, whose ID it refers to.
            parser.AddParsedSubObject(__BuildControlTargetDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control101());
            parser.AddParsedSubObject(__BuildControlimagebtn1());
            parser.AddParsedSubObject(__BuildControl__control102());
            parser.AddParsedSubObject(__BuildControllblEntryType());
            parser.AddParsedSubObject(__BuildControl__control103());
            parser.AddParsedSubObject(__BuildControldrpEntryType());
            parser.AddParsedSubObject(__BuildControl__control104());
            parser.AddParsedSubObject(__BuildControllbl_GoalAchieveDoc());
            parser.AddParsedSubObject(__BuildControl__control105());
            parser.AddParsedSubObject(__BuildControltxt_GoalAchieveDoc());
            parser.AddParsedSubObject(__BuildControl__control106());
            parser.AddParsedSubObject(__BuildControllnktxt_GoalAchieveDoc());
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControlimgDelFile());
            parser.AddParsedSubObject(__BuildControl__control108());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControlbtnCancelAdd());
            parser.AddParsedSubObject(__BuildControl__control110());
            return panel;
        }

        private LiteralControl __BuildControl__control111()
        {
            // Closes the current cell and row and opens a new zero-padding cell for the next
            // section.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                ");
        }

        private LiteralControl __BuildControl__control112()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Data source with only an ID set; no connection string or command is assigned here.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource2()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource2 = source;
            source.ID = "SqlDataSource2";
            return source;
        }

        private LiteralControl __BuildControl__control113()
        {
            // Opens nested full-width tables whose first column is 80% wide; its first inner cell
            // receives the target-value label.
            return new LiteralControl("\r\n                                                    <table width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td class=\"tdNoLeft\">\r\n                                                                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                                                    <tr>\r\n                                                                        <td style=\"width: 80%;\">\r\n                                                                            <table>\r\n                                                                                <tr>\r\n                                                                                    <td>\r\n                                                                                        ");
        }

        /// <summary>
        /// Bold target-value label, empty at build time; ShowGoalAchieve fills it from the
        /// achievement rows and then the goal-setting rows.
        /// </summary>
        private Label __BuildControllblTargetValue()
        {
            Label label = new Label();
            lblTargetValue = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTargetValue";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl("\r\n                                                                                    </td>\r\n                                                                                    <td>\r\n                                                                                        ");
        }

        /// <summary>
        /// Bold achieved-total label, filled by ShowGoalAchieve alongside the target value.
        /// </summary>
        private Label __BuildControllblAchievedValueTotal()
        {
            Label label = new Label();
            lblAchievedValueTotal = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAchievedValueTotal";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control115()
        {
            // Cell separator after the achieved total, opening the next cell in the same row.
            return new LiteralControl("\r\n                                                                                    </td>\r\n                                                                                    <td>\r\n                                                                                        ");
        }
    }
}
