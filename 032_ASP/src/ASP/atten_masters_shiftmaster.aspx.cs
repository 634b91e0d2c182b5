/*
 * Builds part of the shift master page's control tree. The pieces are a row of leave-type check
 * boxes, several shift option check boxes with italic notes, and a CO encashment cell that holds a
 * late-hours box, an hours text box inside a panel and a waive-off box. Each control builder
 * creates one control, stores it in the matching page field inherited from Atten_ShiftMaster,
 * applies the page's stylesheet skin, and sets its ID, caption and style. The literal builders
 * return the raw HTML that sits between the controls. Container builders call the smaller builders
 * and add the results through IParserAccessor.AddParsedSubObject, so their call order is the
 * render order. Three of the controls post back when changed and route to handlers on the base
 * page.
 */
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ESS_BAL.Attendance;
using ESS_BAL.General;
using System.Drawing;

namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx : Atten_ShiftMaster, IHttpHandler
    {
        #region Methods

        /// <summary>
        /// Closes the table cell before it and opens a 50-pixel-wide cell for the SL box that
        /// follows. The same close-and-open markup repeats before each box in the leave row.
        /// Setting TemplateControl makes this page the literal's owning template.
        /// </summary>
        private LiteralControl __BuildControl__control146()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Stores the new box in chkLeave_SL before configuring it, so page code that reads the
        /// field sees this same instance. ApplyStyleSheetSkin runs before ID and Text are set, so
        /// those later assignments take precedence over any value the skin supplies.
        /// </summary>
        private CheckBox __BuildControlchkLeave_SL()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_SL = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_SL";
            checkBox.Text = "SL";
            return checkBox;
        }

        /// <summary>
        /// Closes the SL cell and opens the next 50-pixel cell, which receives the OL box.
        /// </summary>
        private LiteralControl __BuildControl__control147()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Same steps as the SL box. The caption and ID differ, and the instance is published
        /// through chkLeave_OL.
        /// </summary>
        private CheckBox __BuildControlchkLeave_OL()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_OL = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_OL";
            checkBox.Text = "OL";
            return checkBox;
        }

        private LiteralControl __BuildControl__control148()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The visible caption is "CO-" with a trailing hyphen, but the ID is chkLeave_CO. Code
        /// that looks the box up by ID or through the field uses the name without the hyphen.
        /// </summary>
        private CheckBox __BuildControlchkLeave_CO()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_CO = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_CO";
            checkBox.Text = "CO-";
            return checkBox;
        }

        private LiteralControl __BuildControl__control149()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Builds the LWP box in the same order: assign the field, apply the skin, then set ID and
        /// caption.
        /// </summary>
        private CheckBox __BuildControlchkLeave_LWP()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_LWP = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_LWP";
            checkBox.Text = "LWP";
            return checkBox;
        }

        private LiteralControl __BuildControl__control150()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// L1 through L5 repeat the same pattern. Only the field, the ID and the caption change
        /// from one builder to the next.
        /// </summary>
        private CheckBox __BuildControlchkLeave_L1()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_L1 = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_L1";
            checkBox.Text = "L1";
            return checkBox;
        }

        private LiteralControl __BuildControl__control151()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControlchkLeave_L2()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_L2 = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_L2";
            checkBox.Text = "L2";
            return checkBox;
        }

        private LiteralControl __BuildControl__control152()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControlchkLeave_L3()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_L3 = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_L3";
            checkBox.Text = "L3";
            return checkBox;
        }

        /// <summary>
        /// Opens the cell for L4, still at the 50-pixel width shared by the earlier leave cells.
        /// </summary>
        private LiteralControl __BuildControl__control153()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControlchkLeave_L4()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_L4 = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_L4";
            checkBox.Text = "L4";
            return checkBox;
        }

        /// <summary>
        /// This cell is 70 pixels wide instead of 50, so the L5 box, the last in the leave row,
        /// gets a wider column than the others.
        /// </summary>
        private LiteralControl __BuildControl__control154()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 70px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// L5 is the last box in the leave row. The literal built after it closes that row.
        /// </summary>
        private CheckBox __BuildControlchkLeave_L5()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_L5 = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_L5";
            checkBox.Text = "L5";
            return checkBox;
        }

        /// <summary>
        /// Closes L5's cell, then the row, the inner table, the fieldset and the outer cell and
        /// row. It then opens a fresh row and cell for the compensation box. Dropping or reordering
        /// any tag here would unbalance the surrounding layout table.
        /// </summary>
        private LiteralControl __BuildControl__control155()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                </fieldset>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Toggling this box posts the page back at once and runs cboTimeType_SelectedIndexChanged,
        /// the handler also named for a selection change. Whatever that handler recomputes
        /// therefore reruns whenever this box changes, as well as when the time type selection
        /// does.
        /// </summary>
        private CheckBox __BuildControlchkCalcCompensation()
        {
            CheckBox checkBox = new CheckBox();
            chkCalcCompensation = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCalcCompensation";
            checkBox.Text = "Calculate Compensation (Enter Compensation Calculation from Slab Settings Tab)";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += cboTimeType_SelectedIndexChanged;
            return checkBox;
        }

        /// <summary>
        /// Closes the compensation row and opens the row and cell that hold the auto-shift box.
        /// </summary>
        private LiteralControl __BuildControl__control156()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// No AutoPostBack is set. The box's checked state reaches the server only when some other
        /// control or button posts the form.
        /// </summary>
        private CheckBox __BuildControlchkAvailableForAutoShift()
        {
            CheckBox checkBox = new CheckBox();
            chkAvailableForAutoShift = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAvailableForAutoShift";
            checkBox.Text = "Available For Auto Shift";
            return checkBox;
        }

        /// <summary>
        /// Closes the auto-shift row. The next two literals open a new row and cell and add
        /// whitespace before the half-day box.
        /// </summary>
        private LiteralControl __BuildControl__control157()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control158()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control159()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Like the auto-shift box, this one has no postback of its own, so its value is read on
        /// the next form submission.
        /// </summary>
        private CheckBox __BuildControlchkRestrictHalfDayLeave()
        {
            CheckBox checkBox = new CheckBox();
            chkRestrictHalfDayLeave = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkRestrictHalfDayLeave";
            checkBox.Text = "Do not allow half day leave application for this shift";
            return checkBox;
        }

        /// <summary>
        /// The line break places the Label35 note beneath the half-day check box instead of beside
        /// it.
        /// </summary>
        private LiteralControl __BuildControl__control160()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                <br />\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Styled the same as Label33 and Label36: the same colour and a 12-pixel italic font.
        /// Changing the look of these notes means editing all three builders. The size is an
        /// absolute pixel unit, so it does not scale with the parent font.
        /// </summary>
        private Label __BuildControlLabel35()
        {
            Label label = new Label();
            Label35 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label35";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.Font.Size = new FontUnit(new Unit(12d, UnitType.Pixel));
            label.Font.Italic = true;
            label.Text = "* Note : Above setup will work with Shifts assigned as per Shift Roster. ";
            return label;
        }

        private LiteralControl __BuildControl__control161()
        {
            // The empty bold element renders no visible text. The rest closes the half-day row and
            // opens the row for the shift change box.
            LiteralControl literal = new LiteralControl("\r\n                                                                                <b></b>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Assigned to chkIsAvlShiftChange with no AutoPostBack, so its state travels with the next
        /// postback.
        /// </summary>
        private CheckBox __BuildControlchkIsAvlShiftChange()
        {
            CheckBox checkBox = new CheckBox();
            chkIsAvlShiftChange = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkIsAvlShiftChange";
            checkBox.Text = "Available for Shift change request";
            return checkBox;
        }

        /// <summary>
        /// Leaves a table row open without writing a td. The tdCoEncashment control renders its own
        /// td tags, so this row gets its cell from that object.
        /// </summary>
        private LiteralControl __BuildControl__control162()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Opens the "CO Encashment" fieldset, its inner table and the first cell. These tags are
        /// closed again by the literal built in __BuildControl__control170.
        /// </summary>
        private LiteralControl __BuildControl__control163()
        {
            return new LiteralControl("\r\n                                                                                <fieldset>\r\n                                                                                    <legend>CO Encashment</legend>\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Posts back on every toggle and runs chkCoEnchConsiderLateHrs_CU_CheckedChanged. The
        /// caption begins with a space, which separates the text from the box when rendered.
        /// </summary>
        private CheckBox __BuildControlchkCoEnchConsiderLateHrs_CU()
        {
            CheckBox checkBox = new CheckBox();
            chkCoEnchConsiderLateHrs_CU = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCoEnchConsiderLateHrs_CU";
            checkBox.AutoPostBack = true;
            checkBox.Text = " Do not consider late hours for CO encashment";
            checkBox.CheckedChanged += chkCoEnchConsiderLateHrs_CU_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control164()
        {
            // Closes the late-hours cell and opens a second row and cell, which hold pnlTotalHrs.
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        private LiteralControl __BuildControl__control165()
        {
            // Starts the sentence around the text box, which reads "Do not consider [n] hour(s)
            // for CO encashment" once the panel's children are rendered in order.
            return new LiteralControl("\r\n                                                                                                    Do not consider\r\n                                                                                                    ");
        }

        /// <summary>
        /// Builds the hours box and publishes it as txtCoEnchReduceHrs_CU. Because the panel
        /// builder calls this method, the field is set only when pnlTotalHrs is built.
        /// </summary>
        private TextBox __BuildControltxtCoEnchReduceHrs_CU()
        {
            TextBox textBox = new TextBox();
            txtCoEnchReduceHrs_CU = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCoEnchReduceHrs_CU";
            // The style attribute right-aligns the typed digits. The input85 class comes from the
            // site stylesheet.
            textBox.Attributes["Style"] = "text-align: right;";
            textBox.CssClass = "input85";
            // Renders as an HTML maxlength, so the browser accepts at most two characters: "12"
            // fits but "123" does not.
            textBox.MaxLength = 2;
            textBox.AutoPostBack = true;
            // Returns the result of the client-side OnlyNumber function from the keypress event; a
            // false result makes the browser drop that key.
            textBox.Attributes["onkeypress"] = "return OnlyNumber()";
            // With AutoPostBack, editing the text and leaving the box posts the page, and
            // txtCoEnchReduceHrs_CU_TextChanged runs. If the posted text equals the previous
            // value, TextChanged is not raised.
            textBox.TextChanged += txtCoEnchReduceHrs_CU_TextChanged;
            return textBox;
        }

        private LiteralControl __BuildControl__control166()
        {
            // Finishes the sentence after the text box, then breaks the line so the Label33 note
            // sits under it.
            return new LiteralControl("\r\n                                                                                                    &nbsp;hour(s) for CO encashment\r\n                                                                                                    <br />\r\n                                                                                                    ");
        }

        /// <summary>
        /// Same text and styling as Label36. This copy lives inside pnlTotalHrs, so it shows and
        /// hides with the panel.
        /// </summary>
        private Label __BuildControlLabel33()
        {
            Label label = new Label();
            Label33 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label33";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.Font.Size = new FontUnit(new Unit(12d, UnitType.Pixel));
            label.Font.Italic = true;
            label.Text = "* Note : Above setup will be applicable for working days only. ";
            return label;
        }

        private LiteralControl __BuildControl__control167()
        {
            return new LiteralControl("\r\n                                                                                                ");
        }

        /// <summary>
        /// Groups the sentence, the hours box and its note in one panel, so setting the panel's
        /// Visible to false hides all of them together. The AddParsedSubObject calls run in the
        /// same order the pieces render. Moving a call moves that piece in the output.
        /// </summary>
        private Panel __BuildControlpnlTotalHrs()
        {
            Panel panel = new Panel();
            pnlTotalHrs = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlTotalHrs";
            IParserAccessor parser = panel;
            // Each child builder runs here, so txtCoEnchReduceHrs_CU and Label33 are assigned
            // during this call. They stay null if the panel is never built.
            parser.AddParsedSubObject(__BuildControl__control165());
            parser.AddParsedSubObject(__BuildControltxtCoEnchReduceHrs_CU());
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(__BuildControlLabel33());
            parser.AddParsedSubObject(__BuildControl__control167());
            return panel;
        }

        private LiteralControl __BuildControl__control168()
        {
            // Closes the panel's cell and row and opens the row that holds the waive-off box.
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Published as chkWaveOffCOHours_CU. It has no AutoPostBack, so its state is read on the
        /// next form submission.
        /// </summary>
        private CheckBox __BuildControlchkWaveOffCOHours_CU()
        {
            CheckBox checkBox = new CheckBox();
            chkWaveOffCOHours_CU = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkWaveOffCOHours_CU";
            checkBox.Text = "";
            return checkBox;
        }

        private LiteralControl __BuildControl__control169()
        {
            // Closes the waive-off cell and opens the last row of the encashment table, which
            // holds Label36.
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Repeats Label33's text and style, but it sits outside pnlTotalHrs. It stays visible when
        /// the panel is hidden, as long as the enclosing cell is shown.
        /// </summary>
        private Label __BuildControlLabel36()
        {
            Label label = new Label();
            Label36 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label36";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.Font.Size = new FontUnit(new Unit(12d, UnitType.Pixel));
            label.Font.Italic = true;
            label.Text = "* Note : Above setup will be applicable for working days only. ";
            return label;
        }

        private LiteralControl __BuildControl__control170()
        {
            // Closes the last cell, row, inner table and the fieldset opened by
            // __BuildControl__control163. It does not close a td, because the HtmlTableCell writes
            // its own closing tag.
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                </fieldset>\r\n                                                                            ");
        }

        /// <summary>
        /// Builds the CO encashment block as a server-side td, so page code can reach the whole
        /// block through tdCoEncashment, for example to hide it as one unit. The cell's children
        /// run from the fieldset opening through the late-hours box, the panel, the waive-off box
        /// and Label36 to the closing markup.
        /// </summary>
        private HtmlTableCell __BuildControltdCoEncashment()
        {
            // Passing "td" as the tag name makes the cell render as a td element. That element
            // fills the row left open by __BuildControl__control162.
            HtmlTableCell cell = new HtmlTableCell("td");
            tdCoEncashment = cell;
            cell.TemplateControl = this;
            cell.ID = "tdCoEncashment";
            // The tag nesting depends on this call order: control163 opens the fieldset and
            // control170 closes it. Reordering or removing a call here breaks the HTML and moves
            // content out of the fieldset.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control163());
            // Every encashment field (chkCoEnchConsiderLateHrs_CU, pnlTotalHrs with its text box
            // and Label33, chkWaveOffCOHours_CU and Label36) is assigned only inside these nested
            // calls. Page code that touches them assumes this builder has already run.
            parser.AddParsedSubObject(__BuildControlchkCoEnchConsiderLateHrs_CU());
            parser.AddParsedSubObject(__BuildControl__control164());
            parser.AddParsedSubObject(__BuildControlpnlTotalHrs());
            parser.AddParsedSubObject(__BuildControl__control168());
            parser.AddParsedSubObject(__BuildControlchkWaveOffCOHours_CU());
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControlLabel36());
            parser.AddParsedSubObject(__BuildControl__control170());
            return cell;
        }

        #endregion
    }
}
