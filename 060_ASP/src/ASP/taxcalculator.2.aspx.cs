/*
 * Builds the server controls for rows of an investment-deduction table on a tax calculator page.
 * Each row holds five cells: a blank or label cell, a description, a section code, an amount text
 * box and an empty trailing cell. Helper methods create the rows, cells and text boxes, and each
 * row builder calls them in column order. Each amount text box is also stored in a page field such
 * as txtAmt3F, so other page code works with the same instance that is rendered.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class taxcalculator_aspx : global::TaxCalculator, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace literals keep line breaks and indentation in the rendered HTML. The deeper
        /// one goes before a text box, and the shallower one closes a cell's content.
        /// </summary>
        private const string InvestmentCellIndent = "\r\n                            ";
        private const string InvestmentInputIndent = "\r\n                                ";

        private HtmlTableRow CreateInvestmentRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Every investment row gets the same class, so any stylesheet or script rule that
            // targets it treats all these rows alike.
            row.Attributes["class"] = "custHide";
            return row;
        }

        private HtmlTableCell CreateInvestmentCell(string cssClass, Control content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = cssClass;
            ((IParserAccessor)cell).AddParsedSubObject(content);
            return cell;
        }

        private HtmlTableCell CreateInvestmentLabelCell(string cssClass, string text)
        {
            return CreateInvestmentCell(cssClass, new LiteralControl(text + InvestmentCellIndent));
        }

        private TextBox CreateInvestmentAmountTextBox(string id)
        {
            TextBox textBox = new TextBox();
            // The page skin is applied first, so the CssClass and attributes set after it take
            // precedence over skin values.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Attributes["onkeypress"] = "return OnlyNumber();";
            // Browser-side, the entered value is replaced by its absolute value, so typing -500
            // leaves 500; the server still receives whatever text is posted.
            textBox.Attributes["oninput"] = "this.value = Math.abs(this.value)";
            textBox.Attributes["min"] = "0";
            textBox.CssClass = "invInput Amt80 txtUserAmt";
            textBox.Attributes["Style"] = "text-align: right";
            textBox.Attributes["data-dr"] = "Amt80";
            return textBox;
        }

        private HtmlTableCell CreateInvestmentAmountCell(TextBox amountBox)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "invCol5";
            IParserAccessor parser = cell;
            // The child order is indent, text box, indent; it only affects whitespace around the
            // input in the output.
            parser.AddParsedSubObject(new LiteralControl(InvestmentInputIndent));
            parser.AddParsedSubObject(amountBox);
            parser.AddParsedSubObject(new LiteralControl(InvestmentCellIndent));
            return cell;
        }

        private HtmlTableRow __BuildControl__control198()
        {
            HtmlTableRow row = CreateInvestmentRow();
            row.Cells.Add(__BuildControl__control200());
            row.Cells.Add(__BuildControl__control202());
            row.Cells.Add(CreateInvestmentCell("invCol3", __BuildControl__control205()));
            // The field is assigned before the cell is added, so it refers to the very control
            // that is rendered and posted back.
            txtAmt3F = CreateInvestmentAmountTextBox("txtAmt3F");
            row.Cells.Add(CreateInvestmentAmountCell(txtAmt3F));
            // An empty fifth cell keeps this row's column count equal to the other rows.
            row.Cells.Add(new HtmlTableCell("td"));
            return row;
        }

        private HtmlTableRow __BuildControl__control210()
        {
            HtmlTableRow row = CreateInvestmentRow();
            // The LiteralControl emits "&nbsp;" unescaped, so the browser shows a non-breaking
            // space rather than the entity text.
            row.Cells.Add(CreateInvestmentLabelCell("invCol1", "&nbsp;"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol2", "(G) Mutual Funds - Notified Under Clause 23D Of Section 10"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol3", "80-C"));
            txtAmt3G = CreateInvestmentAmountTextBox("txtAmt3G");
            row.Cells.Add(CreateInvestmentAmountCell(txtAmt3G));
            row.Cells.Add(new HtmlTableCell("td"));
            return row;
        }

        private HtmlTableRow __BuildControl__control222()
        {
            HtmlTableRow row = CreateInvestmentRow();
            row.Cells.Add(CreateInvestmentLabelCell("invCol1", "&nbsp;"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol2", "(H) ELSS - Equity Link Saving Scheme Of Mutual Funds"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol3", "80-C"));
            txtAmt3H = CreateInvestmentAmountTextBox("txtAmt3H");
            row.Cells.Add(CreateInvestmentAmountCell(txtAmt3H));
            row.Cells.Add(new HtmlTableCell("td"));
            return row;
        }

        private HtmlTableRow __BuildControl__control234()
        {
            HtmlTableRow row = CreateInvestmentRow();
            row.Cells.Add(CreateInvestmentLabelCell("invCol1", "&nbsp;"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol2", "(I) Tuition Fees For Full Time Education"));
            row.Cells.Add(CreateInvestmentLabelCell("invCol3", "80-C"));
            txtAmt3I = CreateInvestmentAmountTextBox("txtAmt3I");
            row.Cells.Add(CreateInvestmentAmountCell(txtAmt3I));
            row.Cells.Add(new HtmlTableCell("td"));
            return row;
        }

        /// <summary>
        /// Returns only a single cell; whichever caller uses it places it in a row.
        /// </summary>
        private HtmlTableCell __BuildControl__control248()
        {
            return CreateInvestmentLabelCell("invCol1", "&nbsp;");
        }

        private LiteralControl __BuildControl__control251()
        {
            return new LiteralControl("(J) Fixed Deposits In Banks (Period As Per Income Tax Guidelines)" + InvestmentCellIndent);
        }
    }
}
