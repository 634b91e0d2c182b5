/*
 * Declares the server controls of a declaration form page and builds part of its control tree. The
 * rows shown take deposit amounts with narrations, a running total and a monthly house rent table.
 * InvDecSheet holds the protected control fields, and the derived page class fills each field from
 * a private builder method. Each builder creates the control, applies the theme skin, sets ID,
 * limits and CSS, and returns it for adding to a parent, as the cell builder at the end does.
 * Literal controls carry the surrounding table HTML, so the order in which builders are added
 * decides the rendered layout.
 */
using System;
using System.Web;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class InvDecSheet : System.Web.UI.Page
{
    protected Label lblCol1, lblCol2, lblCol3, lblCol4;

    /// <summary>
    /// Built below without AutoPostBack, so a change to this checkbox reaches the server only with
    /// the next postback raised by some other control.
    /// </summary>
    protected CheckBox chkAnnlRentEntry;
    /// <summary>
    /// Posts back whenever its text changes and is checked by CompareValidator19 through its ID
    /// string.
    /// </summary>
    protected TextBox txt44;
    protected DropDownList ddlIncDecRentMonthMon;
    protected TextBox txtIncDecRentAmountMon;
    protected TextBox txtIncDecLandLordName;
    protected TextBox txtIncDecLandLordPan;
    protected TextBox txtIncDecLandLordAddress;
    protected TextBox txtIncDecRentLocation;

    /// <summary>
    /// Amount boxes for rows J, K and L. Each is assigned inside its builder below and stays null
    /// until that builder runs. Each is checked by one of CompareValidator12 to 14.
    /// </summary>
    protected TextBox txtAmt3J;
    protected TextBox txtAmt3K;
    protected TextBox txtAmt3L;

    protected TextBox txtAmt3D1;
    protected TextBox txtAmt3D2;
    protected TextBox txtAmt3D3;

    protected TextBox txtAmt3A1;
    protected TextBox txtAmt3A2;
    protected TextBox txtAmt3A3;
    protected TextBox txtAmt3A4;

    protected TextBox txtAmt3B1;
    protected TextBox txtAmt3B2;
    protected TextBox txtAmt3B3;

    protected TextBox txtAmt3C1;

    protected TextBox txtAmt3E1;

    protected TextBox txtAmt3F1;
    protected TextBox txtAmt3F2;
    protected TextBox txtAmt3F3;
    protected TextBox txtAmt3F4;
    protected TextBox txtAmt3F5;

    protected TextBox txtAmt3H1;
    protected TextBox txtAmt3H2;

    protected TextBox txtAmt3I;

    protected TextBox txtNarr3D1;
    protected TextBox txtNarr3D2;
    protected TextBox txtNarr3D3;

    protected TextBox txtNarr3A1;
    protected TextBox txtNarr3A2;
    protected TextBox txtNarr3A3;
    protected TextBox txtNarr3A4;

    protected TextBox txtNarr3B1;
    protected TextBox txtNarr3B2;
    protected TextBox txtNarr3B3;

    protected TextBox txtNarr3C1;

    protected TextBox txtNarr3E1;

    protected TextBox txtNarr3F1;
    protected TextBox txtNarr3F2;
    protected TextBox txtNarr3F3;
    protected TextBox txtNarr3F4;
    protected TextBox txtNarr3F5;

    protected TextBox txtNarr3H1;
    protected TextBox txtNarr3H2;

    protected TextBox txtNarr3I;

    protected TextBox txtNarr3J;
    /// <summary>
    /// Narration boxes. The builders shown cap them at 50 characters, against 10 for the amount
    /// boxes.
    /// </summary>
    protected TextBox txtNarr3K;
    protected TextBox txtNarr3L;

    /// <summary>
    /// Validate txtAmt3J, txtAmt3K and txtAmt3L in that order, matching their ControlToValidate
    /// strings.
    /// </summary>
    protected CompareValidator CompareValidator12;
    protected CompareValidator CompareValidator13;
    protected CompareValidator CompareValidator14;

    protected CompareValidator CompareValidator15;
    protected CompareValidator CompareValidator16;
    protected CompareValidator CompareValidator17;
    protected CompareValidator CompareValidator18;

    /// <summary>
    /// Validates txt44, the April rent amount box.
    /// </summary>
    protected CompareValidator CompareValidator19;
    protected CompareValidator CompareValidator20;
    protected CompareValidator CompareValidator21;
    protected CompareValidator CompareValidator22;
    protected CompareValidator CompareValidator23;
    protected CompareValidator CompareValidator24;
    protected CompareValidator CompareValidator25;
    protected CompareValidator CompareValidator26;
    protected CompareValidator CompareValidator27;
    protected CompareValidator CompareValidator28;
    protected CompareValidator CompareValidator29;
    protected CompareValidator CompareValidator30;
    protected CompareValidator CompareValidator31;
    protected CompareValidator CompareValidator32;
    protected CompareValidator CompareValidator33;

    protected CompareValidator CompareValidator34;
    protected CompareValidator CompareValidator35;
    protected CompareValidator CompareValidator36;
    protected CompareValidator CompareValidator37;

    /// <summary>
    /// Starts with the text "0" from its builder and keeps it until other code sets the Text
    /// property.
    /// </summary>
    protected Label lbl80CTotal;
}

namespace ASP
{
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler
    {
        /// <summary>
        /// Stores the new box in txtAmt3J before configuring it, so the field and the returned
        /// control are the same object.
        /// </summary>
        private TextBox __BuildControltxtAmt3J()
        {
            TextBox amountBox = new TextBox();
            txtAmt3J = amountBox;
            // Ties the box to this page as its template owner, so relative paths and template
            // lookups resolve against this page.
            amountBox.TemplateControl = this;
            // Applies the theme skin before the explicit settings below, so every property set
            // afterwards overrides the skin's value.
            amountBox.ApplyStyleSheetSkin(this);
            amountBox.ID = "txtAmt3J";
            // Ten characters covers a value such as 9999999.99; longer input is cut off by the
            // browser, not by the server.
            amountBox.MaxLength = 10;
            // Two space-separated CSS classes. Only the amount boxes carry clstxtValue; the
            // narration boxes have invInput alone.
            amountBox.CssClass = "invInput clstxtValue";
            // Attributes are rendered verbatim, so this inline style right-aligns the digits in
            // the box.
            amountBox.Attributes["Style"] = "text-align: right";
            return amountBox;
        }

        private LiteralControl __BuildControl__control108()
        {
            // Closes the amount cell and opens the invCol6 cell, which holds the validator built
            // next.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control109()
        {
            // Added as the validator's only parsed child, so this asterisk becomes the short text
            // shown beside the field.
            return new LiteralControl("*");
        }

        /// <summary>
        /// Accepts any value that parses as currency and is at or above zero. For example, 12.50
        /// and 0 pass, -1 fails the comparison and abc fails the type check. An empty box is not
        /// checked by a CompareValidator.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator12()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator12 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator12";
            // Must match the ID set in the amount box builder. If one is renamed without the
            // other, the validator cannot find its control and the page fails.
            validator.ControlToValidate = "txtAmt3J";
            validator.ErrorMessage = "* Fixed Deposits In Banks Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            // Shown on hover over the asterisk. ErrorMessage holds the longer text that names the
            // row.
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            // Fires only for a postback or validation call that uses the group grp1. Controls in
            // other groups leave it unchecked.
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control109());
            return validator;
        }

        private LiteralControl __BuildControl__control110()
        {
            // Closes row J and opens row K with its label and category cells. The markup ends
            // inside the invCol4 cell, where the narration box built next goes.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(K) 5 Years Term Deposit An Account Under Post Office Term Deposit Rules\r\n                            </td>\r\n                            <td class=\"invCol3\">80-C\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Same pattern as the amount builders but with a 50-character limit, no clstxtValue class
        /// and no right alignment.
        /// </summary>
        private TextBox __BuildControltxtNarr3K()
        {
            TextBox narrationBox = new TextBox();
            txtNarr3K = narrationBox;
            narrationBox.TemplateControl = this;
            narrationBox.ApplyStyleSheetSkin(this);
            narrationBox.ID = "txtNarr3K";
            narrationBox.MaxLength = 50;
            narrationBox.CssClass = "invInput";
            return narrationBox;
        }

        private LiteralControl __BuildControl__control111()
        {
            // Moves from the narration cell into the invCol5 cell that holds the row K amount box.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtAmt3K()
        {
            // Same pattern as the row J amount box, but stored in txtAmt3K.
            TextBox amountBox = new TextBox();
            txtAmt3K = amountBox;
            amountBox.TemplateControl = this;
            amountBox.ApplyStyleSheetSkin(this);
            amountBox.ID = "txtAmt3K";
            amountBox.MaxLength = 10;
            amountBox.CssClass = "invInput clstxtValue";
            amountBox.Attributes["Style"] = "text-align: right";
            return amountBox;
        }

        private LiteralControl __BuildControl__control112()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control113()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Same rule as CompareValidator12, with zero and above passing, applied to txtAmt3K. Only
        /// the ErrorMessage text differs.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator13()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator13 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator13";
            validator.ControlToValidate = "txtAmt3K";
            validator.ErrorMessage = "* 5 Years Term Deposit An Account Under Post Office Term Deposit Rules Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control113());
            return validator;
        }

        private LiteralControl __BuildControl__control114()
        {
            // Closes row K and opens row L, labelled Others, ending inside its narration cell.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1\">&nbsp;\r\n                            </td>\r\n                            <td class=\"invCol2\">(L) Others\r\n                            </td>\r\n                            <td class=\"invCol3\">80-C\r\n                            </td>\r\n                            <td class=\"invCol4\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtNarr3L()
        {
            // Stored in txtNarr3L. It has the same limits and class as the row K narration box.
            TextBox narrationBox = new TextBox();
            txtNarr3L = narrationBox;
            narrationBox.TemplateControl = this;
            narrationBox.ApplyStyleSheetSkin(this);
            narrationBox.ID = "txtNarr3L";
            narrationBox.MaxLength = 50;
            narrationBox.CssClass = "invInput";
            return narrationBox;
        }

        private LiteralControl __BuildControl__control115()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox __BuildControltxtAmt3L()
        {
            // Row L amount box. It has the same ten-character limit and right alignment, and is
            // stored in txtAmt3L.
            TextBox amountBox = new TextBox();
            txtAmt3L = amountBox;
            amountBox.TemplateControl = this;
            amountBox.ApplyStyleSheetSkin(this);
            amountBox.ID = "txtAmt3L";
            amountBox.MaxLength = 10;
            amountBox.CssClass = "invInput clstxtValue";
            amountBox.Attributes["Style"] = "text-align: right";
            return amountBox;
        }

        private LiteralControl __BuildControl__control116()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("*");
        }

        private CompareValidator __BuildControlCompareValidator14()
        {
            // Validates txtAmt3L against the same zero-or-above currency rule and group grp1.
            CompareValidator validator = new CompareValidator();
            CompareValidator14 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator14";
            validator.ControlToValidate = "txtAmt3L";
            validator.ErrorMessage = "* Others Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control117());
            return validator;
        }

        private LiteralControl __BuildControl__control118()
        {
            // Opens a full-width total row. The bold caption is pushed right by a fixed 615px
            // margin so it sits near the amount column, and the total label follows it inline.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n\r\n                        <tr>\r\n                            <td colspan=\"6\" class=\"\">\r\n                                <span style=\"font-weight: bold; font-size: 15px; margin-left: 615px;\">Total</span>\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControllbl80CTotal()
        {
            // The label is stored in lbl80CTotal and starts at "0". The cls80CTotal class lets
            // styles or scripts pick out the total on the page.
            Label totalLabel = new Label();
            lbl80CTotal = totalLabel;
            totalLabel.TemplateControl = this;
            totalLabel.ApplyStyleSheetSkin(this);
            totalLabel.ID = "lbl80CTotal";
            totalLabel.CssClass = "cls80CTotal";
            totalLabel.Text = "0";
            return totalLabel;
        }

        private LiteralControl __BuildControl__control119()
        {
            // Closes the total row, adds a spacer row and opens the section 4 house rent header.
            // The checkbox built next sits inside this header cell.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"7\">&nbsp;\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"invCol1 invHeader\">\r\n                                <strong>4.</strong>\r\n                            </td>\r\n                            <td colspan=\"6\" class=\"invHeader\">\r\n                                <strong>House Rent Payment&nbsp; </strong>(Amount enter below will be consider for\r\n                                current Financial Year. ) &nbsp;\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControlchkAnnlRentEntry()
        {
            // Stored in chkAnnlRentEntry. Its Text renders as the checkbox's caption.
            CheckBox annualEntryBox = new CheckBox();
            chkAnnlRentEntry = annualEntryBox;
            annualEntryBox.TemplateControl = this;
            annualEntryBox.ApplyStyleSheetSkin(this);
            annualEntryBox.ID = "chkAnnlRentEntry";
            annualEntryBox.Text = "Make Rent Entry Annually";
            return annualEntryBox;
        }

        private LiteralControl __BuildControl__control120()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control121()
        {
            // Closes the header row and opens a full-width cell with class invNoLeft, which holds
            // the monthly rent table.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"7\" class=\"invNoLeft\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control126()
        {
            return new LiteralControl("Month\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control125()
        {
            // Passing "td" sets the rendered tag. The class attribute is written straight into the
            // markup.
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "IncDecRentMonth";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control126());
            return cell;
        }

        private LiteralControl __BuildControl__control128()
        {
            return new LiteralControl("Amount\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control127()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "IncDecRentAmount";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control128());
            return cell;
        }

        private LiteralControl __BuildControl__control130()
        {
            return new LiteralControl("Staying In\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control129()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Column header for where the tenant stays. Its class name pairs with
            // txtIncDecRentLocation only by naming.
            cell.Attributes["class"] = "IncDecRentLocation";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control130());
            return cell;
        }

        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("Landlorn Name\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control131()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "IncDecLandLordName";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control132());
            return cell;
        }

        private LiteralControl __BuildControl__control134()
        {
            return new LiteralControl("Landlorn Pan No.\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control133()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "IncDecLandLordPan";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control134());
            return cell;
        }

        private LiteralControl __BuildControl__control136()
        {
            return new LiteralControl("Address\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control135()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "IncDecLandLordAddress";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control136());
            return cell;
        }

        /// <summary>
        /// Fills the collection it is given instead of returning a row. The order of the Add calls
        /// is the left-to-right column order: Month, Amount, Staying In, then three landlord
        /// columns.
        /// </summary>
        private void __BuildControl__control124(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control125());
            cells.Add(__BuildControl__control127());
            cells.Add(__BuildControl__control129());
            cells.Add(__BuildControl__control131());
            cells.Add(__BuildControl__control133());
            cells.Add(__BuildControl__control135());
        }

        private HtmlTableRow __BuildControl__control123()
        {
            // Header row of the rent table. Its six cells come from the helper above.
            HtmlTableRow headerRow = new HtmlTableRow();
            __BuildControl__control124(headerRow.Cells);
            return headerRow;
        }

        private LiteralControl __BuildControl__control140()
        {
            // Label for the first month row of the rent table.
            return new LiteralControl("Apr.\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control139()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // PadLeft is the only attribute set on the month label cell.
            cell.Attributes["class"] = "PadLeft";
            ((IParserAccessor)cell).AddParsedSubObject(__BuildControl__control140());
            return cell;
        }

        private LiteralControl __BuildControl__control142()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private TextBox __BuildControltxt44()
        {
            // Stored in txt44. Unlike the deposit amount boxes, it sets no MaxLength or CssClass
            // here.
            TextBox rentBox = new TextBox();
            txt44 = rentBox;
            rentBox.ApplyStyleSheetSkin(this);
            rentBox.ID = "txt44";
            rentBox.Attributes["Style"] = "text-align: right";
            // With AutoPostBack on, editing the box and leaving it submits the form at once
            // instead of waiting for a button.
            rentBox.AutoPostBack = true;
            // The handler is attached while the control is built, so it is in place before
            // postback events are raised. TextChanged fires only when the posted text differs from
            // the value kept in view state.
            rentBox.TextChanged += txt44_TextChanged;
            return rentBox;
        }

        private LiteralControl __BuildControl__control143()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control144()
        {
            return new LiteralControl("*");
        }

        private CompareValidator __BuildControlCompareValidator19()
        {
            // Stored in CompareValidator19. It uses the same zero-or-above currency rule and group
            // grp1 as the deposit validators.
            CompareValidator validator = new CompareValidator();
            CompareValidator19 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator19";
            validator.ControlToValidate = "txt44";
            // Unlike the deposit validators, this message does not name the row it belongs to.
            validator.ErrorMessage = "* Amount should be greater than 0.";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "* Amount should be greater than 0.";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grp1";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control144());
            return validator;
        }

        private LiteralControl __BuildControl__control145()
        {
            return new LiteralControl("\r\n                                            ");
        }

        private HtmlTableCell __BuildControl__control141()
        {
            // Amount cell for the April row. The order of the children below is the render order:
            // whitespace, the rent box, whitespace, its validator with the asterisk, then trailing
            // whitespace.
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control142());
            // The builder runs here, so txt44 is assigned at the moment this cell is built.
            parser.AddParsedSubObject(__BuildControltxt44());
            parser.AddParsedSubObject(__BuildControl__control143());
            parser.AddParsedSubObject(__BuildControlCompareValidator19());
            parser.AddParsedSubObject(__BuildControl__control145());
            return cell;
        }
    }
}
