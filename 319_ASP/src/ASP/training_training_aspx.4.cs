/*
 * Builds one stretch of the training page's control tree: the per-head cost row, the total-hours
 * input with its (hh.mm) hint, and a venue section with training time, dress code, institute,
 * faculty, faculty email with a send-email link and message label, venue, and three address lines.
 * Each build method creates one control, sets its ID, text, CSS class and length limit, stores it
 * in the page field of the same name when there is one, and returns it. A parent method appends
 * the results in a fixed order. Literal controls carry the raw HTML between the server controls,
 * so the order in which children are added decides the rendered markup and whether each opened row
 * and cell gets closed.
 */
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class training_training_aspx : global::Training, IHttpHandler
    {
        /// <summary>
        /// Builds the last cell of the per-head cost row. ColSpan 2 renders as colspan="2", so this
        /// cell takes two columns of the table.
        /// </summary>
        private HtmlTableCell __BuildControl__control230()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            // Children go in through IParserAccessor the same way parsed markup would. They render
            // in this order: literal, cost box, literal, CompareRate, literal, CompareCost,
            // literal. Moving one changes where the text between the cost box and the compare
            // controls lands.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control231());
            parser.AddParsedSubObject(__BuildControltxtCost());
            parser.AddParsedSubObject(__BuildControl__control232());
            parser.AddParsedSubObject(__BuildControlCompareRate());
            parser.AddParsedSubObject(__BuildControl__control234());
            parser.AddParsedSubObject(__BuildControlCompareCost());
            parser.AddParsedSubObject(__BuildControl__control236());
            return cell;
        }

        /// <summary>
        /// Fills the row's cell collection with four cells in column order. The two-column cell
        /// from __BuildControl__control230 is added last, so it renders at the right end of the
        /// row.
        /// </summary>
        private void __BuildControl__control220(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control221());
            cells.Add(__BuildControl__control224());
            cells.Add(__BuildControl__control227());
            cells.Add(__BuildControl__control230());
        }

        /// <summary>
        /// Keeps the row in trPerheadCost so page code can reach it. Setting its ID gives it an id
        /// in the output. The field is set before the cells are built, but nothing here reads it in
        /// between.
        /// </summary>
        private HtmlTableRow __BuildControltrPerheadCost()
        {
            HtmlTableRow row = new HtmlTableRow();
            trPerheadCost = row;
            row.TemplateControl = this;
            row.ID = "trPerheadCost";
            __BuildControl__control220(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control237()
        {
            // Opens a new row and the label cell. The total-hours label lands inside it, and
            // __BuildControl__control238 closes that cell and opens the input cell.
            LiteralControl literal = new LiteralControl("\r\n                                            <tr>\r\n                                                <td class=\"input105\">\r\n                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControllblTraininghrs()
        {
            Label label = new Label();
            lblTraininghrs = label;
            label.TemplateControl = this;
            // ApplyStyleSheetSkin runs before ID, Text and CssClass are set. Any stylesheet-theme
            // value for those properties is therefore overwritten by the values assigned here.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTraininghrs";
            label.Text = "Total Hrs. ";
            label.CssClass = "input105";
            return label;
        }

        private LiteralControl __BuildControl__control238()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtTrainingHrs()
        {
            TextBox textBox = new TextBox();
            txtTrainingHrs = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTrainingHrs";
            // MaxLength renders as the maxlength attribute, so the browser stops typing after 8
            // characters. A value like "12.30" uses 5. The TextBox does not check the length again
            // when the form posts back.
            textBox.MaxLength = 8;
            // Returning false from an onkeypress handler cancels the key in the browser. The
            // result of AllowNoAndDot therefore decides which keys reach the box. This filter acts
            // only in the browser, so the posted value is not limited by it.
            textBox.Attributes["onkeypress"] = "return AllowNoAndDot()";
            textBox.CssClass = "input130";
            return textBox;
        }

        private LiteralControl __BuildControl__control239()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControlLabel16()
        {
            Label label = new Label();
            Label16 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // Format hint shown next to the hours box. It has no CssClass of its own, and nothing
            // here checks the entered value against it.
            label.Text = "(hh.mm)";
            label.ID = "Label16";
            return label;
        }

        private LiteralControl __BuildControl__control240()
        {
            // Closes the hours row, the inner table, and the outer cell and row that hold it. It
            // then adds a 20px spacer row before the venue header row built by
            // __BuildControltrVenuHeader.
            LiteralControl literal = new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 20px;\"></td>\r\n                                </tr>\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control243()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private Label __BuildControlLabel18()
        {
            Label label = new Label();
            Label18 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label18";
            label.Text = "Venue";
            return label;
        }

        private LiteralControl __BuildControl__control244()
        {
            return new LiteralControl("\r\n                                    ");
        }

        /// <summary>
        /// The class attribute "canHeader" is written straight into the cell's attributes. The
        /// Venue label inside takes its look from that class.
        /// </summary>
        private HtmlTableCell __BuildControl__control242()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "canHeader";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control243());
            parser.AddParsedSubObject(__BuildControlLabel18());
            parser.AddParsedSubObject(__BuildControl__control244());
            return cell;
        }

        /// <summary>
        /// The venue header row gets exactly one cell, so nothing else shares the header line.
        /// </summary>
        private void __BuildControl__control241(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control242());
        }

        /// <summary>
        /// The row is kept in trVenuHeader and given an ID, so page code can address the venue
        /// header as one unit.
        /// </summary>
        private HtmlTableRow __BuildControltrVenuHeader()
        {
            HtmlTableRow row = new HtmlTableRow();
            trVenuHeader = row;
            row.TemplateControl = this;
            row.ID = "trVenuHeader";
            __BuildControl__control241(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control245()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control248()
        {
            // Opens a full-width inner table with a 10px spacer row. The spacer cell's 150px width
            // makes the label column at least that wide. The fragment then opens the first row and
            // label cell for Training Time.
            return new LiteralControl("\r\n                                        <table style=\"width: 100%\">\r\n                                            <tr>\r\n                                                <td style=\"height: 10px; width: 150px\"></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel20()
        {
            Label label = new Label();
            Label20 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label20";
            label.Text = "Training Time";
            return label;
        }

        private LiteralControl __BuildControl__control249()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtTrainingTime()
        {
            TextBox textBox = new TextBox();
            txtTrainingTime = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTrainingTime";
            // The placeholder only shows an example format while the box is empty. Nothing here
            // parses the time range, and up to 100 characters are accepted.
            textBox.Attributes["placeholder"] = "eg: 10:00 am to 1:00 pm";
            textBox.CssClass = "input350";
            textBox.MaxLength = 100;
            return textBox;
        }

        private LiteralControl __BuildControl__control250()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel27()
        {
            Label label = new Label();
            Label27 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label27";
            label.Text = "Dress Code";
            return label;
        }

        private LiteralControl __BuildControl__control251()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtDressCode()
        {
            TextBox textBox = new TextBox();
            txtDressCode = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDressCode";
            textBox.CssClass = "input350";
            textBox.MaxLength = 100;
            return textBox;
        }

        private LiteralControl __BuildControl__control252()
        {
            // Closes the dress code row and ends with whitespace only. The next row is opened by
            // __BuildControl__control253, so these two fragments must stay next to each other in
            // order.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            ");
        }

        private LiteralControl __BuildControl__control253()
        {
            return new LiteralControl("\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel19()
        {
            Label label = new Label();
            Label19 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label19";
            label.Text = "Institute";
            return label;
        }

        private LiteralControl __BuildControl__control254()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtInstitute()
        {
            TextBox textBox = new TextBox();
            txtInstitute = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtInstitute";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            // ValidationGroup on a TextBox only takes effect when the box itself posts back, and
            // AutoPostBack is not set here. The "DateRange" group is actually triggered by
            // lnkSendEmail.
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        private LiteralControl __BuildControl__control255()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Faculty ";
            return label;
        }

        private LiteralControl __BuildControl__control256()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtFaculty()
        {
            TextBox textBox = new TextBox();
            txtFaculty = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFaculty";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        private LiteralControl __BuildControl__control257()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// Faculty Email caption. Unlike the other captions, it gets no ID and is stored in no
        /// field, so page code cannot reach it through a member.
        /// </summary>
        private Label __BuildControl__control258()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.Text = "Faculty Email ";
            return label;
        }

        private LiteralControl __BuildControl__control259()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// The email address is kept as plain text with a 100-character limit. No format check is
        /// attached here.
        /// </summary>
        private TextBox __BuildControltxtFacultyEmail()
        {
            TextBox textBox = new TextBox();
            txtFacultyEmail = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFacultyEmail";
            textBox.CssClass = "input350";
            textBox.MaxLength = 100;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        private LiteralControl __BuildControl__control260()
        {
            // Whitespace literals between the email box, the link and the message label keep all
            // three in the same cell, separated by a space.
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Clicking the link posts back, and CausesValidation is true by default. Validators in the
        /// "DateRange" group are run, and then the Click event is raised.
        /// </summary>
        private LinkButton __BuildControllnkSendEmail()
        {
            LinkButton button = new LinkButton();
            lnkSendEmail = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Send Email";
            button.CssClass = "btn btn-xs themeColor cSendEmail";
            button.ID = "lnkSendEmail";
            // Font.Underline adds an inline underline style on top of whatever the CSS classes
            // set.
            button.Font.Underline = true;
            button.ValidationGroup = "DateRange";
            // The handler is attached while the tree is built. It only runs on postbacks where
            // this control is recreated with the same ID before events are raised.
            button.Click += lnkSendEmail_Click;
            return button;
        }

        private LiteralControl __BuildControl__control261()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Blue message label placed after the send-email link. It starts with no text, so it shows
        /// nothing until its Text is set.
        /// </summary>
        private Label __BuildControllbllnkMsg()
        {
            Label label = new Label();
            lbllnkMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbllnkMsg";
            label.ForeColor = Color.Blue;
            return label;
        }

        private LiteralControl __BuildControl__control262()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel17()
        {
            Label label = new Label();
            Label17 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label17";
            label.Text = "Venue";
            return label;
        }

        private LiteralControl __BuildControl__control263()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// Venue box. It shares the 50-character limit and the "DateRange" group with the
        /// institute, faculty and address boxes.
        /// </summary>
        private TextBox __BuildControltxtVenue()
        {
            TextBox textBox = new TextBox();
            txtVenue = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtVenue";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        private LiteralControl __BuildControl__control264()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "Address";
            return label;
        }

        private LiteralControl __BuildControl__control265()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// First of three address boxes. Each takes up to 50 characters, so the address is stored
        /// in three separate fields rather than one combined value.
        /// </summary>
        private TextBox __BuildControltxtAdd1()
        {
            TextBox textBox = new TextBox();
            txtAdd1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAdd1";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        private LiteralControl __BuildControl__control266()
        {
            // The first cell holds only &nbsp;, so the second address line stays in the input
            // column under the first one.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtAdd2()
        {
            TextBox textBox = new TextBox();
            txtAdd2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAdd2";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }

        /// <summary>
        /// Closes the second address row and opens the third in the same way. The row and its input
        /// cell are left open here for txtAdd3.
        /// </summary>
        private LiteralControl __BuildControl__control267()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// Third address box, with the same class, limit and validation group as the other two.
        /// </summary>
        private TextBox __BuildControltxtAdd3()
        {
            TextBox textBox = new TextBox();
            txtAdd3 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAdd3";
            textBox.CssClass = "input350";
            textBox.MaxLength = 50;
            textBox.ValidationGroup = "DateRange";
            return textBox;
        }
    }
}
