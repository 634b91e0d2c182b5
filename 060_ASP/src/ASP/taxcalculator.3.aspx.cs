/*
 * Builds part of a tax calculator's deduction table as server controls: the rows for items 13 and
 * 14, a spacer row, the "Other Deductions" and "Total Deductions" rows, and a caption literal.
 * Each row builder assembles its cells through NewCell or NewCaptionCell. The builders get their
 * text boxes from two factories, one for editable amounts and one for read-only quarter amounts,
 * or configure them inline. Each input or label is stored in a page field such as txtAmt13 or
 * lblLimit80GG, so other page code can reach it after the builder runs.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class taxcalculator_aspx : global::TaxCalculator, System.Web.IHttpHandler
    {
        /// <summary>
        /// These are whitespace literals emitted as text so the rendered HTML keeps the indentation
        /// of the page markup; InnerIndent is the deeper of the two.
        /// </summary>
        private const string InnerIndent = "\r\n                                ";
        private const string OuterIndent = "\r\n                            ";

        /// <summary>
        /// Children are added in argument order, which is also the render order. A null cssClass
        /// leaves the cell with no class attribute, and no children yields an empty cell.
        /// </summary>
        private static HtmlTableCell NewCell(string cssClass, params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (cssClass != null)
            {
                cell.Attributes["class"] = cssClass;
            }
            foreach (Control child in children)
            {
                cell.Controls.Add(child);
            }
            return cell;
        }

        /// <summary>
        /// The caption spans five columns and is right-aligned, so the amount cell added after it
        /// lines up under the amount column.
        /// </summary>
        private static HtmlTableCell NewCaptionCell(string caption)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 5;
            cell.Attributes["style"] = "text-align: right";
            cell.Controls.Add(new LiteralControl(caption + OuterIndent));
            return cell;
        }

        /// <summary>
        /// ApplyStyleSheetSkin runs first so that the explicit assignments below override any skin
        /// values. The oninput handler replaces the typed value with its absolute value, so "-500"
        /// becomes "500". Item 13 passes true to get min="0", and item 14 passes false.
        /// </summary>
        private TextBox BuildUserAmountBox(string id, bool withMinimum)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.Attributes["onkeypress"] = "return OnlyNumber();";
            box.Attributes["oninput"] = "this.value = Math.abs(this.value)";
            if (withMinimum)
            {
                box.Attributes["min"] = "0";
            }
            box.CssClass = "invInput  txtUserAmt";
            box.Attributes["Style"] = "text-align: right";
            return box;
        }

        /// <summary>
        /// Quarter boxes are disabled, so users cannot edit them, and browsers do not submit
        /// disabled inputs. The data-dr="AmtQ" attribute and the AmtQ class tag them as quarter
        /// amounts.
        /// </summary>
        private TextBox BuildQuarterAmountBox(string id)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.Enabled = false;
            box.CssClass = "invInput AmtQ";
            box.Attributes["data-dr"] = "AmtQ";
            box.Attributes["Style"] = "text-align: right";
            return box;
        }

        /// <summary>
        /// The row for item 13 takes its first four cells from other builders. Its fifth cell puts
        /// the control44 from control466 before txtAmt13.
        /// </summary>
        private HtmlTableRow __BuildControl__control454()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["class"] = "custHide";
            row.Cells.Add(__BuildControl__control456());
            row.Cells.Add(__BuildControl__control458());
            row.Cells.Add(__BuildControl__control460());
            row.Cells.Add(__BuildControl__control463());

            // Storing the box in txtAmt13 before adding it lets the rest of the page class read
            // what the user typed.
            txtAmt13 = BuildUserAmountBox("txtAmt13", true);
            row.Cells.Add(NewCell("invCol5", __BuildControl__control466(), txtAmt13, new LiteralControl(OuterIndent)));

            txtAmt13_Q = BuildQuarterAmountBox("txtAmt13_Q");
            row.Cells.Add(NewCell("invCol6", new LiteralControl(InnerIndent), txtAmt13_Q, new LiteralControl(OuterIndent)));
            return row;
        }

        private HtmlTableRow __BuildControl__control471()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["class"] = "custHide";
            row.Cells.Add(NewCell("invCol1", new LiteralControl(InnerIndent + "<strong>14.</strong>" + OuterIndent)));
            row.Cells.Add(NewCell(null, new LiteralControl("Deduction U/S 80GG" + OuterIndent)));

            // The limit label starts with empty text and uses the maxlimit class.
            lblLimit80GG = new Label();
            lblLimit80GG.ApplyStyleSheetSkin(this);
            lblLimit80GG.ID = "lblLimit80GG";
            lblLimit80GG.CssClass = "maxlimit";
            lblLimit80GG.Text = "";
            row.Cells.Add(NewCell("invCol7", new LiteralControl(InnerIndent), lblLimit80GG, new LiteralControl(OuterIndent)));

            row.Cells.Add(NewCell("invCol3", new LiteralControl("80GG" + OuterIndent)));

            txtAmt14 = BuildUserAmountBox("txtAmt14", false);
            row.Cells.Add(NewCell("invCol5", new LiteralControl(InnerIndent), txtAmt14, new LiteralControl(OuterIndent)));

            txtAmt14_Q = BuildQuarterAmountBox("txtAmt14_Q");
            row.Cells.Add(NewCell("invCol6", new LiteralControl(InnerIndent), txtAmt14_Q, new LiteralControl(OuterIndent)));
            return row;
        }

        private HtmlTableRow __BuildControl__control488()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["class"] = "custHide";
            // A single cell spanning seven columns holds a non-breaking space, so this row still
            // renders with height as a gap between sections.
            HtmlTableCell spacer = new HtmlTableCell("td");
            spacer.ColSpan = 7;
            spacer.Controls.Add(new LiteralControl("&nbsp;" + OuterIndent));
            row.Cells.Add(spacer);
            return row;
        }

        private HtmlTableRow __BuildControl__control492()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["class"] = "TC_TdYellow";
            row.Cells.Add(NewCaptionCell("Other Deductions if Any :"));

            // This box stays editable like the user boxes, but it also carries the AmtQ class and
            // data-dr marker used by the quarter boxes, plus bold styling.
            txtAmt16 = new TextBox();
            txtAmt16.ApplyStyleSheetSkin(this);
            txtAmt16.ID = "txtAmt16";
            txtAmt16.Attributes["onkeypress"] = "return OnlyNumber();";
            txtAmt16.Attributes["oninput"] = "this.value = Math.abs(this.value)";
            txtAmt16.Attributes["min"] = "0";
            txtAmt16.CssClass = "invInput AmtQ TC_fontBold  txtUserAmt";
            txtAmt16.Attributes["data-dr"] = "AmtQ";
            txtAmt16.Attributes["Style"] = "text-align: right";
            row.Cells.Add(NewCell("invCol5", new LiteralControl(InnerIndent), txtAmt16, new LiteralControl(OuterIndent)));
            return row;
        }

        private HtmlTableRow __BuildControl__control499()
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Attributes["class"] = "TC_TdYellow";
            row.Cells.Add(NewCaptionCell("Total Deductions :"));

            txtTotalAmt_Q = new TextBox();
            txtTotalAmt_Q.ApplyStyleSheetSkin(this);
            txtTotalAmt_Q.ID = "txtTotalAmt_Q";
            txtTotalAmt_Q.Attributes["onkeypress"] = "return OnlyNumber();";
            // The total is disabled, so only code can set it, even though it still carries the
            // numeric keypress handler.
            txtTotalAmt_Q.Enabled = false;
            txtTotalAmt_Q.CssClass = "invInput AmtQ TC_fontBold";
            txtTotalAmt_Q.Attributes["data-dr"] = "AmtQ";
            txtTotalAmt_Q.Attributes["Style"] = "text-align: right";
            row.Cells.Add(NewCell(null, new LiteralControl(InnerIndent), txtTotalAmt_Q, new LiteralControl(OuterIndent)));
            return row;
        }

        private LiteralControl __BuildControl__control509()
        {
            // LiteralControl writes this text as-is, and the inner indent splits the caption
            // before "TDS :" in the HTML source.
            return new LiteralControl("Report Your Additional Income Here to be Taken Into Consideration While Calculating"
                + InnerIndent + "TDS :" + OuterIndent);
        }
    }
}
