/*
 * Builds part of a settings page's server control tree. Each single-control builder creates one
 * control, stores it in the page field of the same name, applies the page skin, then sets its ID,
 * styling and client script hooks. Container builders (Panel1, the table cells and the rows) call
 * these builders and add the results with AddParsedSubObject, so a child's place in the rendered
 * HTML follows the order of those calls. LiteralControl builders supply the fixed markup between
 * controls, opening and closing table, row, cell and div tags, so moving or dropping one leaves
 * the HTML unbalanced.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_attenstdsett_aspx
    {
        /// <summary>
        /// Creates the fourth hours box and stores it in txtQutr4inhrs before configuring it, so
        /// page code works on the same instance that is rendered. MaxLength 3 caps entry at three
        /// characters, e.g. up to 999. The onkeypress handler's return value decides whether each
        /// keystroke is kept, since a false return blocks the key in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private TextBox __BuildControltxtQutr4inhrs()
        {
            TextBox textBox = new TextBox();
            txtQutr4inhrs = textBox;
            // The skin is applied first so that the ID, CssClass, length and width set below
            // replace any skin values for the same properties; the other builders keep the same
            // order for the same reason.
            textBox.ApplyStyleSheetSkin((Page)this);
            textBox.ID = "txtQutr4inhrs";
            textBox.CssClass = "tdAlignRight";
            textBox.MaxLength = 3;
            ((IAttributeAccessor)textBox).SetAttribute("onkeypress", "return OnlyDays();");
            textBox.Width = new Unit(50d, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Writes the " in hrs." caption after the fourth box, then ends its cell, row, table and
        /// fieldset, which is why Panel1 adds this literal as its last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control265()
        {
            return new LiteralControl(" in hrs.\r\n                                                                            </td>\r\n                                                                        </tr>                                                                        \r\n                                                                    </table>\r\n                                                                </fieldset>\r\n                                                            ");
        }

        /// <summary>
        /// Adds thirteen children to Panel1 in rendered order, alternating literal markup with the
        /// checkbox, Label12 and the four hours boxes, so each box is followed by the literal that
        /// surrounds or closes it. Moving a call moves that control in the output, and a literal
        /// moved out of place breaks the tags around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Panel __BuildControlPanel1()
        {
            Panel panel = new Panel();
            Panel1 = panel;
            panel.ApplyStyleSheetSkin((Page)this);
            panel.ID = "Panel1";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control259());
            parser.AddParsedSubObject(__BuildControlchkrestictOTHrs());
            parser.AddParsedSubObject(__BuildControl__control260());
            parser.AddParsedSubObject(__BuildControlLabel12());
            parser.AddParsedSubObject(__BuildControl__control261());
            parser.AddParsedSubObject(__BuildControltxtQutr1inhrs());
            parser.AddParsedSubObject(__BuildControl__control262());
            parser.AddParsedSubObject(__BuildControltxtQutr2inhrs());
            parser.AddParsedSubObject(__BuildControl__control263());
            parser.AddParsedSubObject(__BuildControltxtQutr3inhrs());
            parser.AddParsedSubObject(__BuildControl__control264());
            parser.AddParsedSubObject(__BuildControltxtQutr4inhrs());
            parser.AddParsedSubObject(__BuildControl__control265());
            return panel;
        }

        /// <summary>
        /// Ends a nested table together with the outer cell and row that hold it, so it has to come
        /// after all of that table's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control266()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
        }

        /// <summary>
        /// Opens the SpineTDLight div that wraps Label11; control270 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control269()
        {
            return new LiteralControl("\r\n                                                <div class=\"SpineTDLight\">\r\n                                                    ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControlLabel11()
        {
            Label label = new Label();
            Label11 = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "Label11";
            label.Text = "Production Linked Benefits ";
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control270()
        {
            return new LiteralControl("\r\n                                                </div>\r\n                                            ");
        }

        /// <summary>
        /// Creates the header cell with three children in a fixed order: the opening div, Label11
        /// and the closing div. Keeping the three together puts the header text inside the styled
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTableCell __BuildControl__control268()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control269());
            parser.AddParsedSubObject(__BuildControlLabel11());
            parser.AddParsedSubObject(__BuildControl__control270());
            return cell;
        }

        /// <summary>
        /// Takes the row's Cells collection from the caller and adds the header cell to it, so the
        /// cell is attached to the row directly instead of being returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control267(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control268());
        }

        /// <summary>
        /// Storing the row in trIncentiveSetupHeader with a fixed ID lets page code reach the whole
        /// header row through one field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTableRow __BuildControltrIncentiveSetupHeader()
        {
            HtmlTableRow row = new HtmlTableRow();
            trIncentiveSetupHeader = row;
            row.ID = "trIncentiveSetupHeader";
            __BuildControl__control267(row.Cells);
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control271()
        {
            return new LiteralControl("\r\n                                        ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control274()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Holds the first half of the sentence that the days box and the "day(s)." literal
        /// complete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblItemTransDays()
        {
            Label label = new Label();
            lblItemTransDays = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblItemTransDays";
            label.Text = "Restrict Past Dates Entry of Item Incentive Transaction Upto Past ";
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control275()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Starts at "0" and accepts at most three characters, e.g. 0 to 999 days. setEmaildate
        /// runs on onchange, which fires once the value has changed and focus leaves the box, not
        /// on every keystroke.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private TextBox __BuildControltxtItemTransDays()
        {
            TextBox textBox = new TextBox();
            txtItemTransDays = textBox;
            textBox.ApplyStyleSheetSkin((Page)this);
            textBox.ID = "txtItemTransDays";
            textBox.CssClass = "input1 text-right";
            ((IAttributeAccessor)textBox).SetAttribute("onchange", "setEmaildate();");
            textBox.MaxLength = 3;
            textBox.Width = new Unit(50d, UnitType.Pixel);
            textBox.Text = "0";
            return textBox;
        }

        /// <summary>
        /// Finishes the sentence with "day(s).", breaks the line and opens the EmailNote div.
        /// control279 closes that div, so both literals must stay in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control276()
        {
            return new LiteralControl("\r\n                                                &nbsp;day(s).\r\n                     <br />\r\n                                                <div class=\"EmailNote\">\r\n                                                    ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblIncentiveNote()
        {
            Label label = new Label();
            lblIncentiveNote = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblIncentiveNote";
            label.Text = "Item Incentive Transaction entry will allow from ";
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control277()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Bold with no text set here, so it renders as an empty span until a value is assigned to
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblIncentivePastDate()
        {
            Label label = new Label();
            lblIncentivePastDate = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblIncentivePastDate";
            label.Font.Bold = true;
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control278()
        {
            return new LiteralControl("\r\n                                                    till\r\n                        ");
        }

        /// <summary>
        /// Like lblIncentivePastDate, it has no text until one is assigned; the literal before it
        /// places it after the word "till".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblIncentiveTodaysDate()
        {
            Label label = new Label();
            lblIncentiveTodaysDate = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblIncentiveTodaysDate";
            label.Font.Bold = true;
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control279()
        {
            return new LiteralControl("\r\n                                                </div>\r\n\r\n                                            ");
        }

        /// <summary>
        /// Builds the setup cell from eleven children: the days sentence and box, then the note
        /// with the two bold date labels inside the EmailNote div. The height style is set as a raw
        /// attribute, so it is written to the td exactly as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTableCell __BuildControl__control273()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "height: 20px");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control274());
            parser.AddParsedSubObject(__BuildControllblItemTransDays());
            parser.AddParsedSubObject(__BuildControl__control275());
            parser.AddParsedSubObject(__BuildControltxtItemTransDays());
            parser.AddParsedSubObject(__BuildControl__control276());
            parser.AddParsedSubObject(__BuildControllblIncentiveNote());
            parser.AddParsedSubObject(__BuildControl__control277());
            parser.AddParsedSubObject(__BuildControllblIncentivePastDate());
            parser.AddParsedSubObject(__BuildControl__control278());
            parser.AddParsedSubObject(__BuildControllblIncentiveTodaysDate());
            parser.AddParsedSubObject(__BuildControl__control279());
            return cell;
        }

        /// <summary>
        /// Adds the setup cell to the row's Cells collection passed in by the caller, the same way
        /// control267 does for the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control272(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control273());
        }

        /// <summary>
        /// Exposes the setup row through trIncentiveSetup under a fixed ID, separate from the
        /// header row, so each row can be reached on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private HtmlTableRow __BuildControltrIncentiveSetup()
        {
            HtmlTableRow row = new HtmlTableRow();
            trIncentiveSetup = row;
            row.ID = "trIncentiveSetup";
            __BuildControl__control272(row.Cells);
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control280()
        {
            // Renders a separator row holding an hr, then opens a 20px row and cell for the two
            // message labels. control282 closes that cell and row.
            return new LiteralControl("\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px; padding-top: 8px; padding-bottom: 5px;\">\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 20px\">\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// The red fore color is set after the skin, so error text stays red whatever the skin
        /// sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblErrMsg1()
        {
            Label label = new Label();
            lblErrMsg1 = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblErrMsg1";
            label.ForeColor = Color.Red;
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control281()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Font.Bold is set to false explicitly, so a skin that sets bold is overridden. FromArgb
        /// with three arguments gives an opaque color, here red 0, green 102 and blue 153, i.e.
        /// #006699.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Label __BuildControllblMsg1()
        {
            Label label = new Label();
            lblMsg1 = label;
            label.ApplyStyleSheetSkin((Page)this);
            label.ID = "lblMsg1";
            label.Font.Bold = false;
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control282()
        {
            // Closes the message row and opens the row and cell that hold the Save button.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// The browser runs validateData first, and a false return cancels the postback, so
        /// btnSave_Click only runs after the client check passes. The handler is attached each time
        /// this builder runs, because the control is rebuilt on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin((Page)this);
            button.ID = "btnSave";
            button.OnClientClick = "return validateData();";
            button.Text = "Save";
            button.Click += new EventHandler(btnSave_Click);
            return button;
        }

        /// <summary>
        /// Closes the button row, adds an empty 20px spacer row and ends the enclosing table, so it
        /// belongs after the Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private LiteralControl __BuildControl__control283()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 20px\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }
    }
}
