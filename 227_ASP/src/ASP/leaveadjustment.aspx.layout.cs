/*
 * Builds the leave adjustment form's control tree: each builder creates one control, stores it in
 * the page's field so page code works on the same instance, applies the stylesheet skin, sets its
 * ID and properties, and returns it. Panel and view builders call child builders in a fixed order
 * and put HTML fragments in between, so the order of AddParsedSubObject calls is the render order.
 * The fragments open and close table rows and cells across several calls, so moving or dropping
 * one breaks the HTML nesting. Buttons and the field dropdown connect browser script and server
 * handlers defined on the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leaveadjustment_aspx : global::Leave_LeaveAdjustment, IHttpHandler
    {
        /// <summary>
        /// Closes the current cell and opens the next cell in the same row, so the control added
        /// next renders beside the one before it.
        /// </summary>
        private const string NextCell = "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ";
        /// <summary>
        /// Only a line break and indentation, so the control added next stays in the same cell as
        /// the one before it.
        /// </summary>
        private const string CellIndent = "\r\n                                                            ";
        /// <summary>
        /// Closes the cell and row, then opens a new row whose first cell is top-aligned, so a
        /// label beside a tall multi-line box stays at the top.
        /// </summary>
        private const string NextTopRow = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"vertical-align: top\">\r\n                                                            ";

        private Label __BuildControllblEnchDays()
        {
            Label label = new Label();
            // The field is assigned before any property is set, so the page's lblEnchDays and the
            // rendered label are one object.
            lblEnchDays = label;
            // Stylesheet skin values are applied first, so the Text set below overrides any Text
            // the skin might set.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEnchDays";
            label.Text = "Encashment Days *";
            return label;
        }

        private TextBox __BuildControltxtEnchDays()
        {
            TextBox textBox = new TextBox();
            txtEnchDays = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEnchDays";
            // The six-character limit still fits a signed decimal such as "-12.50" (six
            // characters), which the sign rule in lblAdjNote needs.
            textBox.MaxLength = 6;
            textBox.Width = new Unit(400d, UnitType.Pixel);
            return textBox;
        }

        private Label __BuildControllblAdjNote()
        {
            Label label = new Label();
            lblAdjNote = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAdjNote";
            label.Font.Italic = true;
            // The label only shows the sign rule; nothing in this builder adds a validator to
            // txtEnchDays.
            label.Text = "To reduce from balance input days in positive else input in negative.";
            return label;
        }

        private Label __BuildControllblNarration()
        {
            Label label = new Label();
            lblNarration = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblNarration";
            label.Text = "Narration";
            return label;
        }

        private TextBox __BuildControltxtNarration()
        {
            TextBox textBox = new TextBox();
            txtNarration = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtNarration";
            textBox.Height = new Unit(60d, UnitType.Pixel);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = new Unit(400d, UnitType.Pixel);
            textBox.MaxLength = 500;
            return textBox;
        }

        private Panel __BuildControlpnlEmpFields()
        {
            Panel panel = new Panel();
            pnlEmpFields = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlEmpFields";
            IParserAccessor parser = panel;
            // Each builder returns a new control, and AddParsedSubObject appends it to the panel's
            // children, so this sequence fixes the top-to-bottom layout.
            parser.AddParsedSubObject(__BuildControl__control81());
            parser.AddParsedSubObject(__BuildControllblLabRequestDate());
            parser.AddParsedSubObject(__BuildControl__control82());
            parser.AddParsedSubObject(__BuildControllblRequestDate());
            parser.AddParsedSubObject(__BuildControl__control83());
            parser.AddParsedSubObject(__BuildControltrEmpSelection());
            parser.AddParsedSubObject(__BuildControl__control93());
            parser.AddParsedSubObject(__BuildControllblLeaveType());
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControlcboUserAppType());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControllblEnchDays());
            // NextCell puts the days text box in the cell to the right of its label, and the
            // CellIndent that follows keeps the italic note in that same cell below the box.
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControltxtEnchDays());
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            parser.AddParsedSubObject(__BuildControllblAdjNote());
            // NextTopRow ends the encashment row and starts the narration row, whose label cell is
            // top-aligned beside the 60-pixel multi-line box.
            parser.AddParsedSubObject(new LiteralControl(NextTopRow));
            parser.AddParsedSubObject(__BuildControllblNarration());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControltxtNarration());
            // This fragment ends the narration row, adds one empty row and closes the table, so a
            // child added after it would render outside the table.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return panel;
        }

        private Label __BuildControlLabel10()
        {
            Label label = new Label();
            Label10 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label10";
            label.Text = "Status";
            return label;
        }

        private DropDownList __BuildControlcboAppStatus()
        {
            // No items are added here, so the list renders empty until page code fills it.
            DropDownList dropDown = new DropDownList();
            cboAppStatus = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "cboAppStatus";
            return dropDown;
        }

        private Label __BuildControllblAprRemark()
        {
            Label label = new Label();
            lblAprRemark = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAprRemark";
            // No Text is set, so the label renders empty unless page code assigns text.
            return label;
        }

        private TextBox __BuildControltxtRemark()
        {
            TextBox textBox = new TextBox();
            txtRemark = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRemark";
            textBox.Height = new Unit(60d, UnitType.Pixel);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = new Unit(400d, UnitType.Pixel);
            textBox.MaxLength = 500;
            return textBox;
        }

        private Panel __BuildControlpnlApproverFields()
        {
            Panel panel = new Panel();
            pnlApproverFields = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlApproverFields";
            IParserAccessor parser = panel;
            // Unlike the employee panel, this panel opens and closes its own table (here and in
            // the final fragment), giving two rows: status and remark.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"vertical-align: top\" class=\"lblwidth\">\r\n                                                            "));
            parser.AddParsedSubObject(__BuildControlLabel10());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControlcboAppStatus());
            parser.AddParsedSubObject(new LiteralControl(NextTopRow));
            parser.AddParsedSubObject(__BuildControllblAprRemark());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControltxtRemark());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return panel;
        }

        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnSave";
            button.Text = "Save";
            // The browser runs Validate first; if it returns false the postback is cancelled and
            // btnSave_Click is not raised.
            button.OnClientClick = "return Validate();";
            button.Click += new EventHandler(btnSave_Click);
            return button;
        }

        private Button __BuildControlbtnCancel()
        {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnCancel";
            button.Text = "Cancel";
            // With no OnClientClick, every click posts back and raises btnCancel_Click.
            button.Click += new EventHandler(btnCancel_Click);
            return button;
        }

        private Button __BuildControlbtnPastHistory()
        {
            Button button = new Button();
            btnPastHistory = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPastHistory";
            // No server Click handler is attached, so this button only runs showPastHistory in the
            // browser; a false result stops the postback.
            button.OnClientClick = "return showPastHistory()";
            button.Text = "Past History";
            return button;
        }

        private Literal __BuildControlltrApplicationStatus()
        {
            Literal literal = new Literal();
            // The literal starts with no text; it sits in a zero-padding cell below the buttons
            // and shows whatever status text page code assigns.
            ltrApplicationStatus = literal;
            literal.ID = "ltrApplicationStatus";
            return literal;
        }

        /// <summary>
        /// As a View, its content renders only while it is the active view of the MultiView that
        /// contains it.
        /// </summary>
        private View __BuildControlvwEmpForm()
        {
            View view = new View();
            vwEmpForm = view;
            view.ID = "vwEmpForm";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControldivHead());
            parser.AddParsedSubObject(__BuildControl__control78());
            parser.AddParsedSubObject(__BuildControldivNote());
            parser.AddParsedSubObject(__BuildControl__control80());
            parser.AddParsedSubObject(__BuildControlpnlEmpFields());
            // These two fragments render back to back: the first ends the employee-fields row, the
            // second opens a shaded row for the approver panel.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <tr style=\"background: #FCFDEC\">\r\n                                        <td>\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlpnlApproverFields());
            // Opens a full-width inner table whose left cell holds Save and Cancel and whose right
            // cell holds Past History.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                                <tr>\r\n                                                    <td align=\"left\">\r\n                                                        "));
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        "));
            parser.AddParsedSubObject(__BuildControlbtnPastHistory());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding: 0px\">\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlltrApplicationStatus());
            // Closes the outer row and table, finishing the markup this view's fragments opened.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return view;
        }

        private LiteralControl __BuildControl__control113()
        {
            // Every call returns a new LiteralControl, because a control can belong to only one
            // parent's child collection.
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Panel __BuildControlpnlNotesHR()
        {
            Panel panel = new Panel();
            pnlNotesHR = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNotesHR";
            IParserAccessor parser = panel;
            // The HR note is static markup inside a server panel, so page code can show or hide it
            // through pnlNotesHR.Visible.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <div class=\"NoteHead\">\r\n                                                    Note *\r\n                                                </div>\r\n                                                <div class=\"NoteBody\">\r\n                                                    HR will be able to see the records for which entries made by him / herself\r\n                                                </div>\r\n                                                <br />\r\n                                            "));
            return panel;
        }

        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"padBotm10 tdNoLeft\">\r\n                                            ");
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        private Label __BuildControllbl1()
        {
            Label label = new Label();
            // Page code reaches this label through FieldsLabel, while "lbl1" is the ID used in
            // rendered IDs and FindControl lookups.
            FieldsLabel = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for ,";
            return label;
        }

        private LiteralControl __BuildControl__control118()
        {
            // Places the field dropdown in the cell after the "Search for ," label.
            return new LiteralControl(NextCell);
        }

        private DropDownList __BuildControlcboFields()
        {
            DropDownList dropDown = new DropDownList();
            cboFields = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "cboFields";
            // With AutoPostBack, changing the selection submits the form at once and raises
            // cboFields_SelectedIndexChanged on the server.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(cboFields_SelectedIndexChanged);
            return dropDown;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl(NextCell);
        }

        private LiteralControl __BuildControl__control120()
        {
            // Whitespace only, keeping the next control in the current cell.
            return new LiteralControl(CellIndent);
        }

        private DropDownList __BuildControldrpOperator()
        {
            DropDownList dropDown = new DropDownList();
            // drpOperator has no AutoPostBack, so its selection reaches the server only on the
            // next postback from another control.
            drpOperator = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpOperator";
            return dropDown;
        }

        private LiteralControl __BuildControl__control121()
        {
            // Opens the cell after the operator list for the controls that follow.
            return new LiteralControl(NextCell);
        }
    }
}
