/*
 * Builds part of a shift settings form as ASP.NET server controls, one builder method per control
 * or per fragment of raw HTML. Each control builder creates a label, text box or checkbox, stores
 * it in the matching page field, applies the page's skin, then sets its ID, text, size, input
 * limits and client-side script hooks before returning it. The LiteralControl builders return the
 * table markup that sits between those controls, so the order in which a parent adds the returned
 * objects decides the layout. A chain of three builders (row, cell collection, cell) assembles one
 * table row with a single checkbox spanning six columns. The builders from the "General" text
 * onward also set TemplateControl to this page, and one of them fills a container passed in as a
 * parameter.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the lunch-break minutes box and assigns it to txtLunchBreakTime before
        /// configuring it, so the field and the rendered control are the same instance.
        /// ApplyStyleSheetSkin runs first so the CssClass and Width set afterwards override any
        /// skin values. MaxLength 3 lets the browser accept at most three characters. For example,
        /// "120" fits but a fourth digit is refused. The keypress handler's return value decides
        /// whether each typed key is kept.
        /// </summary>
        private TextBox __BuildControltxtLunchBreakTime()
        {
            TextBox textBox = new TextBox();
            txtLunchBreakTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtLunchBreakTime";
            textBox.CssClass = "tdAlignRight";
            textBox.Width = Unit.Pixel(90);
            textBox.MaxLength = 3;
            textBox.Attributes["onkeypress"] = "return OnlyPNumber();";
            return textBox;
        }

        /// <summary>
        /// Closes the current cell and row and opens a new row and first cell. The whitespace is
        /// part of the rendered HTML.
        /// </summary>
        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Caption for the shift email box. The ToolTip renders as the element's title, so the
        /// explanation appears on hover rather than on the page.
        /// </summary>
        private Label __BuildControllblEmail()
        {
            Label label = new Label();
            lblEmail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmail";
            label.ToolTip = "Shift related alert of employee count will be sent on this email";
            label.Text = "Email Address";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens a cell spanning three columns for the email input and
        /// its note.
        /// </summary>
        private LiteralControl __BuildControl__control115()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        /// <summary>
        /// Email input stored in txtShiftEmail. The 80-character limit covers the whole field.
        /// Because the note below allows several comma-separated addresses, all of them plus the
        /// commas must fit. For example, two 40-character addresses plus a comma make 81
        /// characters, and the browser stops at 80.
        /// </summary>
        private TextBox __BuildControltxtShiftEmail()
        {
            TextBox textBox = new TextBox();
            txtShiftEmail = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtShiftEmail";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.MaxLength = 80;
            return textBox;
        }

        /// <summary>
        /// Inserts a line break so the note label renders under the email box, not beside it.
        /// </summary>
        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl("\r\n                                                            <br />\r\n                                                            ");
        }

        /// <summary>
        /// Italic 12-pixel note in the same cell as the email box. FromArgb with three arguments
        /// gives a fully opaque colour. Its text is the only guidance shown for the comma-separated
        /// format.
        /// </summary>
        private Label __BuildControllblTrainingNote()
        {
            Label label = new Label();
            lblTrainingNote = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTrainingNote";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.Font.Size = new FontUnit(Unit.Pixel(12));
            label.Font.Italic = true;
            label.Text = "* Note :  Enter multiple Email with comma separated. ";
            return label;
        }

        /// <summary>
        /// Closes the email cell and opens the next cell in the same row for the tea-break caption.
        /// </summary>
        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Caption for the tea-break minutes box. It has no tooltip, unlike the email caption.
        /// </summary>
        private Label __BuildControllblTeaBreak()
        {
            Label label = new Label();
            lblTeaBreak = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTeaBreak";
            label.Text = "Tea Break (Min)";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell holding the tea-break input.
        /// </summary>
        private LiteralControl __BuildControl__control118()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Tea-break minutes box, set up the same way as the lunch box: right-aligned class, 90
        /// pixels wide, at most three characters, and keys filtered by OnlyPNumber. Changing one of
        /// these boxes does not change the other, so keep them consistent by hand.
        /// </summary>
        private TextBox __BuildControltxtTeaBreakTime()
        {
            TextBox textBox = new TextBox();
            txtTeaBreakTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTeaBreakTime";
            textBox.CssClass = "tdAlignRight";
            textBox.Width = Unit.Pixel(90);
            textBox.MaxLength = 3;
            textBox.Attributes["onkeypress"] = "return OnlyPNumber();";
            return textBox;
        }

        /// <summary>
        /// Ends the row and starts a new one whose first cell aligns its content to the top. This
        /// keeps the Remark caption level with the first line of the taller multi-line box beside
        /// it.
        /// </summary>
        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"vertical-align: text-top\">\r\n                                                            ");
        }

        /// <summary>
        /// Caption for the remark box in the top-aligned cell.
        /// </summary>
        private Label __BuildControllblRemark()
        {
            Label label = new Label();
            lblRemark = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRemark";
            label.Text = "Remark";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens a three-column cell for the remark input.
        /// </summary>
        private LiteralControl __BuildControl__control120()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
        }

        /// <summary>
        /// Remark input stored in txtRemark. TextMode MultiLine renders it as a textarea. The fixed
        /// 50-pixel height shows only a few lines before scrolling.
        /// </summary>
        private TextBox __BuildControltxtRemark()
        {
            TextBox textBox = new TextBox();
            txtRemark = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRemark";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Height = Unit.Pixel(50);
            textBox.MaxLength = 255;
            return textBox;
        }

        /// <summary>
        /// Closes the remark cell and opens a two-column, top-aligned cell holding a borderless
        /// nested table. The dinner-break and roll-over fields sit in this table, so they stack
        /// beside the remark box instead of adding outer rows.
        /// </summary>
        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td colspan=\"2\" class=\"tdNoLeft\" style=\"vertical-align: text-top; padding=0px;\">\r\n                                                            <table border=\"0\">\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 2px;\">\r\n                                                                        ");
        }

        /// <summary>
        /// Caption for the dinner-break minutes box, stored in Label34, in the nested table's first
        /// row.
        /// </summary>
        private Label __BuildControlLabel34()
        {
            Label label = new Label();
            Label34 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label34";
            label.Text = "Dinner Break (Min)";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens the input cell with a 3-pixel left padding and no top
        /// padding.
        /// </summary>
        private LiteralControl __BuildControl__control122()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"padding-left: 3px; padding-top: 0px;\">\r\n                                                                        ");
        }

        /// <summary>
        /// Dinner-break minutes box, set up like the lunch and tea boxes: three characters,
        /// right-aligned, keys filtered by OnlyPNumber.
        /// </summary>
        private TextBox __BuildControltxtDinnerBreakTime()
        {
            TextBox textBox = new TextBox();
            txtDinnerBreakTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDinnerBreakTime";
            textBox.CssClass = "tdAlignRight";
            textBox.Width = Unit.Pixel(90);
            textBox.MaxLength = 3;
            textBox.Attributes["onkeypress"] = "return OnlyPNumber();";
            return textBox;
        }

        /// <summary>
        /// Ends the nested table's first row and starts the second. Its caption cell is fixed at
        /// 140 pixels, which sets the caption column width for both nested rows.
        /// </summary>
        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 140px; padding-left: 2px;\">\r\n                                                                        ");
        }

        /// <summary>
        /// Caption for the roll-over minutes box, stored in Label37.
        /// </summary>
        private Label __BuildControlLabel37()
        {
            Label label = new Label();
            Label37 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label37";
            label.Text = "Roll Over Timing (Min)";
            return label;
        }

        /// <summary>
        /// Closes the caption cell and opens the roll-over input cell.
        /// </summary>
        private LiteralControl __BuildControl__control124()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"padding-left: 3px;\">\r\n                                                                        ");
        }

        /// <summary>
        /// Roll-over minutes box. It differs from the three break boxes: it allows four characters
        /// instead of three and calls PNNumber rather than OnlyPNumber on each keypress. The two
        /// handlers are separate, so whatever PNNumber accepts applies here only.
        /// </summary>
        private TextBox __BuildControltxtRollOverTiming()
        {
            TextBox textBox = new TextBox();
            txtRollOverTiming = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRollOverTiming";
            textBox.CssClass = "tdAlignRight";
            textBox.Width = Unit.Pixel(90);
            textBox.MaxLength = 4;
            textBox.Attributes["onkeypress"] = "return PNNumber();";
            return textBox;
        }

        /// <summary>
        /// Closes the nested table, the two-column cell and the outer row. This returns the layout
        /// to the outer table before the checkbox row is added.
        /// </summary>
        private LiteralControl __BuildControl__control125()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    ");
        }

        /// <summary>
        /// Whitespace placed before the checkbox inside the six-column cell.
        /// </summary>
        private LiteralControl __BuildControl__control129()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Checkbox for hour-based working with punches added through a utility. TextAlign.Right
        /// renders the long caption to the right of the box.
        /// </summary>
        private CheckBox __BuildControlchkIsPunchesThoughUtiliy()
        {
            CheckBox checkBox = new CheckBox();
            chkIsPunchesThoughUtiliy = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkIsPunchesThoughUtiliy";
            checkBox.Text = "Consider This Shift For Hour Based Working And Add In/Out Punches Through Utility As Per Shift CutOff Time";
            checkBox.TextAlign = TextAlign.Right;
            return checkBox;
        }

        /// <summary>
        /// Whitespace placed after the checkbox, before the cell closes.
        /// </summary>
        private LiteralControl __BuildControl__control130()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Builds the one cell of the checkbox row as a td spanning six columns. Children are added
        /// through IParserAccessor in order: whitespace, checkbox, whitespace. Reordering these
        /// calls changes where the checkbox sits among the literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control128()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 6;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control129());
            parser.AddParsedSubObject(__BuildControlchkIsPunchesThoughUtiliy());
            parser.AddParsedSubObject(__BuildControl__control130());
            return cell;
        }

        /// <summary>
        /// Takes the row's cell collection rather than the row and adds the single six-column cell
        /// to it.
        /// </summary>
        private void __BuildControl__control127(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control128());
        }

        /// <summary>
        /// Creates the row and fills its cells through the collection builder. Visible is set to
        /// true, so the row renders. Setting it false would hide the checkbox too, since the
        /// checkbox lives only in this row's cell.
        /// </summary>
        private HtmlTableRow __BuildControl__control126()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Visible = true;
            __BuildControl__control127(row.Cells);
            return row;
        }

        /// <summary>
        /// Closes the settings table and its outer cell and row. It then adds a row holding only a
        /// horizontal rule, and opens the next row and cell for the section that follows.
        /// </summary>
        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Whitespace emitted before the content of the new cell.
        /// </summary>
        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Produces the text "General" with surrounding whitespace. Setting TemplateControl to this
        /// page ties the literal to this page, since it is added to a container supplied by the
        /// caller rather than built here.
        /// </summary>
        private LiteralControl __BuildControl__control134()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            General\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Adds the "General" literal to whatever container the caller passes in. It goes through
        /// IParserAccessor, so the literal is added to that container's children.
        /// </summary>
        private void __BuildControl__control133(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control134());
        }

        /// <summary>
        /// Whitespace literal tied to this page through TemplateControl, like the other literals in
        /// this group.
        /// </summary>
        private LiteralControl __BuildControl__control136()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Deeper-indented whitespace literal, also tied to this page through TemplateControl.
        /// </summary>
        private LiteralControl __BuildControl__control138()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Starts the General Settings group with a legend and a full-width table. The table's
        /// first row holds only a non-breaking space, which acts as vertical spacing before the
        /// checkboxes.
        /// </summary>
        private LiteralControl __BuildControl__control139()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    <legend>General Settings</legend>\r\n                                                                    <table width=\"100%\">\r\n                                                                        <tr>\r\n                                                                            <td>&nbsp;\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for subtracting lunch minutes from total working hours, stored in
        /// chkReduceLunchHr. TemplateControl is set before the skin is applied, matching the order
        /// used by the other checkboxes in this group.
        /// </summary>
        private CheckBox __BuildControlchkReduceLunchHr()
        {
            CheckBox checkBox = new CheckBox();
            chkReduceLunchHr = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkReduceLunchHr";
            checkBox.Text = "Reduce Lunch min. from Total Working Hrs";
            return checkBox;
        }

        /// <summary>
        /// Ends the row holding the lunch checkbox and opens a row and cell for the next checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control140()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for converting the WOP day type to CO+, stored in chkConvertWOPtoCo.
        /// </summary>
        private CheckBox __BuildControlchkConvertWOPtoCo()
        {
            CheckBox checkBox = new CheckBox();
            chkConvertWOPtoCo = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkConvertWOPtoCo";
            checkBox.Text = "Auto Convert Day type Weekly of Paid [ WOP ] to CO+";
            return checkBox;
        }

        /// <summary>
        /// Ends the WOP row and opens a row and cell for the PHP checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control141()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for converting the PHP day type to CO+, stored in chkConvertPHPtoCo. It is
        /// built the same way as the WOP checkbox.
        /// </summary>
        private CheckBox __BuildControlchkConvertPHPtoCo()
        {
            CheckBox checkBox = new CheckBox();
            chkConvertPHPtoCo = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkConvertPHPtoCo";
            checkBox.Text = "Auto Convert Day type Paid Holiday Paid [ PHP ] to CO+";
            return checkBox;
        }

        /// <summary>
        /// Ends the PHP row and opens a row whose cell spans twelve columns for the swipe-marking
        /// checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control142()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td colspan=\"12\">\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for marking swipes as 'X' on full-day leave or OD days. On click it calls
        /// ShowLeaveTypes and passes the checkbox element itself. The fieldset built next lists the
        /// types this setting leaves out.
        /// </summary>
        private CheckBox __BuildControlchkRemoveSwipeOndayOfApp()
        {
            CheckBox checkBox = new CheckBox();
            chkRemoveSwipeOndayOfApp = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkRemoveSwipeOndayOfApp";
            checkBox.Text = "Mark Swipe as 'X'  on Day of Full day Leave/OD Application";
            checkBox.Attributes["onclick"] = "ShowLeaveTypes(this)";
            return checkBox;
        }

        /// <summary>
        /// Opens a padded row containing a fieldset whose legend names the exceptions to the
        /// swipe-marking rule. Inside is a 70%-wide table whose first cell is 50 pixels wide, sized
        /// for the short type codes.
        /// </summary>
        private LiteralControl __BuildControl__control143()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td class=\"padTop10 padBotm10\">\r\n                                                                                <fieldset>\r\n                                                                                    <legend>Do not Mark Swipe as 'X' for following Type(s) on Day of Full day Leave/OD Application </legend>\r\n                                                                                    <table width=\"70%\">\r\n                                                                                        <tr>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for OD, the first exception type, stored in chkODLeave.
        /// </summary>
        private CheckBox __BuildControlchkODLeave()
        {
            CheckBox checkBox = new CheckBox();
            chkODLeave = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkODLeave";
            checkBox.Text = "OD";
            return checkBox;
        }

        /// <summary>
        /// Closes the OD cell and opens another 50-pixel cell in the same row, so each type code
        /// gets an equal-width column.
        /// </summary>
        private LiteralControl __BuildControl__control144()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for the PL type, stored in chkLeave_PL, in the second exception column.
        /// </summary>
        private CheckBox __BuildControlchkLeave_PL()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_PL = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_PL";
            checkBox.Text = "PL";
            return checkBox;
        }

        /// <summary>
        /// Closes the PL cell and opens the next 50-pixel cell for the CL checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control145()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 50px;\">\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox for the CL type, stored in chkLeave_CL. It follows the same pattern as the OD
        /// and PL boxes: TemplateControl set to this page, skin applied, then ID and text.
        /// </summary>
        private CheckBox __BuildControlchkLeave_CL()
        {
            CheckBox checkBox = new CheckBox();
            chkLeave_CL = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkLeave_CL";
            checkBox.Text = "CL";
            return checkBox;
        }
    }
}
