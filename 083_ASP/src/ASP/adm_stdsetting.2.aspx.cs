/*
 * Builds one slice of a settings page's control tree: each method creates a single server control
 * or a fragment of literal HTML and returns it to whichever parent adds it. Control builders store
 * the new instance in a page field, apply the page's stylesheet skin, then set the ID and other
 * properties, so page code and postback handling work on that same object. The literal fragments
 * open tags in one piece and close them in a later one, so a parent must add them in the order
 * they are numbered for the HTML to nest correctly. Nested builders chain downward: the
 * payslip-format row asks for its cell collection, the cell adds its literals and the drop-down,
 * and the drop-down fills its item list. Only the footer checkbox posts back by itself and runs a
 * server handler; every other control's value reaches the server with the next form submission.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_stdsetting_aspx : StdSetting, IHttpHandler
    {
        private LiteralControl __BuildControl__control682()
        {
            // Closes the cell and row left open by earlier markup, then opens a new row and cell
            // holding a padded div row with a narrow column div for the footer checkbox that
            // follows.
            return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <div class=\"row\" style=\"padding-left:16px;\">\r\n                                    <div class=\"row col-sm-3\">\r\n                                        ");
        }

        private CheckBox __BuildControlchkPrintasfooter()
        {
            // The field is assigned before any property is set, so the page holds this exact
            // instance even if a later step throws.
            CheckBox checkBox = new CheckBox();
            chkPrintasfooter = checkBox;
            // Applying the skin first lets the explicit ID, AutoPostBack and Text values set below
            // override whatever the skin supplies for those properties.
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkPrintasfooter";
            // With AutoPostBack on, ticking or clearing the box submits the form at once instead
            // of waiting for a button.
            checkBox.AutoPostBack = true;
            checkBox.Text = "Display Footer ";
            // The handler runs during that postback whenever the posted checked state differs from
            // the state the control held before, so the page can react to the footer setting
            // without a separate save.
            checkBox.CheckedChanged += new EventHandler(chkPrintasfooter_CheckedChanged);
            return checkBox;
        }

        private LiteralControl __BuildControl__control683()
        {
            // Closes the checkbox column and opens a wider column div for the footer text box,
            // keeping both on one visual line.
            return new LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"row col-sm-5\">\r\n                                        ");
        }

        private TextBox __BuildControltxtPrintFooter()
        {
            TextBox textBox = new TextBox();
            // Stored in a page field so the footer text can be read or filled by page code after
            // the tree is built.
            txtPrintFooter = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPrintFooter";
            // MaxLength becomes the maxlength attribute, which limits typing in the browser to 230
            // characters; the TextBox does not itself reject longer posted text.
            textBox.MaxLength = 230;
            // Unit.Pixel produces a fixed 350px width style rather than a relative one.
            textBox.Width = Unit.Pixel(350);
            return textBox;
        }

        private LiteralControl __BuildControl__control684()
        {
            // Closes both divs and the cell, adds an empty second cell, ends the row, and opens
            // the next row and cell for the note checkbox.
            return new LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n\r\n                            </td>\r\n                            <td>\r\n\r\n                            </td>\r\n\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
        }

        private CheckBox __BuildControlchkDisplayNote()
        {
            // Unlike the footer checkbox this one has no AutoPostBack or handler, so its state is
            // only seen on the server when the form is submitted some other way.
            CheckBox checkBox = new CheckBox();
            chkDisplayNote = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkDisplayNote";
            checkBox.Text = "Display Note ";
            return checkBox;
        }

        private LiteralControl __BuildControl__control685()
        {
            // Adds a line break and fixed note text after the checkbox, closes the inner table and
            // its outer cell and row, inserts a 10px spacer row, and opens the cell for the next
            // section.
            return new LiteralControl("<br />\r\n                                <span>** This is computer generated statement does not require signature.</span>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 10px\"></td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
        }

        private LiteralControl __BuildControl__control686()
        {
            // The table opened here carries display:none, so the increment history controls below
            // are still rendered and still post their values, but the browser hides them.
            return new LiteralControl("\r\n                    <table style=\"width: 99%; display: none\">\r\n                        <tr>\r\n                            <td class=\"SpineTDLight\">\r\n                                ");
        }

        private Label __BuildControlLabel74()
        {
            Label label = new Label();
            // Kept in a field so the heading text can be changed from page code.
            Label74 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label74";
            label.Text = "Increment History Report Settings";
            return label;
        }

        private LiteralControl __BuildControl__control687()
        {
            // Opens a two-column table whose first row pairs the plain caption "Avoid Difference"
            // with the text box built next.
            return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>Avoid Difference\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        private TextBox __BuildControltxtIncHisRptAvoidDiff()
        {
            TextBox textBox = new TextBox();
            txtIncHisRptAvoidDiff = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtIncHisRptAvoidDiff";
            // Ten characters at most in the browser; the style attribute set next right-aligns the
            // value, and the 50px width keeps the box narrow.
            textBox.MaxLength = 10;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            textBox.Width = Unit.Pixel(50);
            return textBox;
        }

        private LiteralControl __BuildControl__control688()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>Monthly CTC Column\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        private DropDownList __BuildControlddlIncHisRptMonthlyCTCCol()
        {
            DropDownList dropDown = new DropDownList();
            // This builder adds no list items, so unless items are added to Items later the
            // drop-down renders a select with no options and has no selected value.
            ddlIncHisRptMonthlyCTCCol = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlIncHisRptMonthlyCTCCol";
            return dropDown;
        }

        private LiteralControl __BuildControl__control689()
        {
            // Closes the CTC row and opens a full-width row, spanning both columns, for the
            // pay-time-entry checkbox.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
        }

        private CheckBox __BuildControlchkIncHisRptAvoidPayTimeEntry()
        {
            CheckBox checkBox = new CheckBox();
            chkIncHisRptAvoidPayTimeEntry = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            // Text is set before ID here; the order of these two assignments has no effect on the
            // rendered control.
            checkBox.Text = "Avoid Pay Time Entry";
            checkBox.ID = "chkIncHisRptAvoidPayTimeEntry";
            return checkBox;
        }

        private LiteralControl __BuildControl__control690()
        {
            // Closes the checkbox row, adds a 15px spacer row spanning both columns, then closes
            // the nested table and the hidden table opened earlier.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"height: 15px\" colspan=\"2\"></td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    ");
        }

        private LiteralControl __BuildControl__control691()
        {
            // Opens a visible two-column table whose id is a plain HTML attribute, not a server
            // control ID, so only client-side code or CSS can address it by that name.
            return new LiteralControl("\r\n                        <table width=\"99%\" id=\"IncludePaySlip\">\r\n                            <tr>\r\n                                <td class=\"SpineTDLight\" colspan=\"2\">\r\n                                    ");
        }

        private Label __BuildControlLabel54()
        {
            Label label = new Label();
            Label54 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label54";
            // Heading label for the payslip section; it sits in a cell spanning both columns.
            label.Text = "Include following in PaySlip";
            return label;
        }

        private LiteralControl __BuildControl__control692()
        {
            // Closes the heading row and opens the left half-width cell, top-aligned, with an
            // inner table that holds the format row and the checkbox rows.
            return new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"width: 50%; vertical-align: top; padding-left: 0px\">\r\n                                    <table>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control693()
        {
            // Whitespace only; it separates the server-side row from surrounding markup inside the
            // inner table.
            return new LiteralControl("\r\n                                        ");
        }

        private LiteralControl __BuildControl__control696()
        {
            // Opens a small table inside the format cell, with the caption "Web Payslip Format :"
            // in the first cell and an open second cell for the drop-down.
            return new LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>Web Payslip Format :\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private ListItem __BuildControl__control698()
        {
            // Only Text is set; ListItem returns Text as its Value when no value is given, so this
            // item's value is also "0".
            return new ListItem { Text = "0" };
        }

        private ListItem __BuildControl__control699()
        {
            return new ListItem { Text = "1" };
        }

        private ListItem __BuildControl__control700()
        {
            // The third item's text is "3", so the list offers 0, 1 and 3 in that order.
            return new ListItem { Text = "3" };
        }

        /// <summary>
        /// Items are added in sequence, so index 0, 1 and 2 map to texts "0", "1" and "3"; for
        /// example SelectedIndex 2 gives SelectedValue "3".
        /// </summary>
        private void __BuildControl__control697(ListItemCollection items)
        {
            items.Add(__BuildControl__control698());
            items.Add(__BuildControl__control699());
            items.Add(__BuildControl__control700());
        }

        private DropDownList __BuildControldpPaySlipFormat()
        {
            // When the list has items and none is chosen, DropDownList reports the first one as
            // selected, so a fresh control reads "0".
            DropDownList dropDown = new DropDownList();
            dpPaySlipFormat = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "dpPaySlipFormat";
            // The items are filled before the control is returned, so the parent cell receives a
            // complete list.
            __BuildControl__control697(dropDown.Items);
            return dropDown;
        }

        private LiteralControl __BuildControl__control701()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control695()
        {
            // The tag name "td" makes this server control render as an ordinary table cell; the
            // style is set as a raw attribute and passed through unchanged.
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "padding-left: 0px; padding-top: 5px");
            // Children go through the parser interface in order: opening literal, drop-down,
            // closing literal, so the small table opened in the first literal is closed inside
            // this same cell.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control696());
            parser.AddParsedSubObject(__BuildControldpPaySlipFormat());
            parser.AddParsedSubObject(__BuildControl__control701());
            return cell;
        }

        private void __BuildControl__control694(HtmlTableCellCollection cells)
        {
            // The row gets exactly one cell, which spans the inner table's only column.
            cells.Add(__BuildControl__control695());
        }

        private HtmlTableRow __BuildControltrWebPayslipFormat()
        {
            // A server-side row, unlike the neighbouring rows written as literal markup, so page
            // code can reach it through the field.
            HtmlTableRow row = new HtmlTableRow();
            trWebPayslipFormat = row;
            row.ID = "trWebPayslipFormat";
            // Setting Visible to false would drop the whole row, drop-down included, from the
            // output; here it starts out shown.
            row.Visible = true;
            __BuildControl__control694(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control702()
        {
            // Opens the first of several plain markup rows, each wrapping one checkbox in its own
            // cell.
            return new LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private CheckBox __BuildControlchkSupp()
        {
            CheckBox checkBox = new CheckBox();
            // The four payslip checkboxes that follow share one pattern: field assignment, skin,
            // ID and caption, with no postback, so their states are read only when the form is
            // submitted.
            chkSupp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkSupp";
            checkBox.Text = "Supplementary";
            return checkBox;
        }

        private LiteralControl __BuildControl__control703()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private CheckBox __BuildControlchkSuppFNF()
        {
            CheckBox checkBox = new CheckBox();
            chkSuppFNF = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkSuppFNF";
            // The caption contains an ampersand that is placed directly in the label text.
            checkBox.Text = "Supplementary F & F";
            return checkBox;
        }

        private LiteralControl __BuildControl__control704()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private CheckBox __BuildControlchkArrears()
        {
            CheckBox checkBox = new CheckBox();
            chkArrears = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkArrears";
            checkBox.Text = "Arrears";
            return checkBox;
        }

        private LiteralControl __BuildControl__control705()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private CheckBox __BuildControlchkCombineValues()
        {
            CheckBox checkBox = new CheckBox();
            chkCombineValues = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCombineValues";
            // Last checkbox in the left column; its row is closed by the next literal.
            checkBox.Text = "Display combine values in payslip";
            return checkBox;
        }

        private LiteralControl __BuildControl__control706()
        {
            // Closes the left column and opens a right half-width cell hidden with display:none,
            // holding a fieldset of six numbered rows for email template text boxes.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                                <td style=\"width: 50%; display: none\">\r\n                                    <fieldset style=\"width: 370px\">\r\n                                        <legend><b>Email Templates</b></legend>\r\n                                        <table>\r\n                                            <tr style=\"height: 5px\">\r\n                                                <td></td>\r\n                                                <td></td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>1 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail1()
        {
            // Each of the six email boxes is built the same way with a 300px width and no
            // MaxLength, so the browser places no length limit on them.
            TextBox textBox = new TextBox();
            txtEmail1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail1";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control707()
        {
            // Closes the first template row and opens the second, whose caption cell reads "2
            // --->".
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>2 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail2()
        {
            TextBox textBox = new TextBox();
            txtEmail2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail2";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control708()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>3 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail3()
        {
            TextBox textBox = new TextBox();
            txtEmail3 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail3";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control709()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>4 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail4()
        {
            TextBox textBox = new TextBox();
            txtEmail4 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail4";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control710()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>5 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail5()
        {
            TextBox textBox = new TextBox();
            txtEmail5 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail5";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control711()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>6 --->\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtEmail6()
        {
            TextBox textBox = new TextBox();
            txtEmail6 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtEmail6";
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control712()
        {
            // Closes the last template row, the inner table, the fieldset and the hidden cell,
            // adds a 15px spacer row across both columns, and closes the payslip table.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr style=\"height: 5px\">\r\n                                                <td></td>\r\n                                                <td></td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </fieldset>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" style=\"height: 15px\"></td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
        }
    }
}
