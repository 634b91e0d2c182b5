/*
 * Builds, in code, part of the leave-balance table: the full compensatory-off row and the details
 * and name cells of the other-leave row. Each builder makes controls through shared factory
 * helpers, stores them in page fields so handlers and data code can reach them, wires click
 * events, and appends children with AddParsed in markup order, with whitespace literals between
 * them. In each row the details image and the details link call one shared handler, so both act
 * the same. All cells share one border style, and amount cells also get the style1 class.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class balanceleave_aspx : global::BalanceLeave
    {
        /// <summary>
        /// Each indent is a CRLF followed by N spaces, which keeps the markup layout in the
        /// rendered HTML; for example, Indent24 is 2 + 24 = 26 characters.
        /// </summary>
        private static readonly string Indent24 = "\r\n" + new string(' ', 24);
        private static readonly string Indent28 = "\r\n" + new string(' ', 28);
        private static readonly string Indent32 = "\r\n" + new string(' ', 32);
        private static readonly string Indent37 = "\r\n" + new string(' ', 37);

        /// <summary>
        /// Applied to every cell by CreateBorderedCell; the embedded Indent32 puts a line break
        /// inside the style value, which CSS treats as whitespace.
        /// </summary>
        private static readonly string CellBorderStyle =
            "height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;" + Indent32 +
            "border-left: #ccc 1px solid; border-right: #ccc 1px solid;";

        // Row with the compensatory-off leave balance.
        private HtmlTableRow __BuildControltrCo()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The row is stored in trCo before it is filled, so page code can show or hide the
            // whole row through that field.
            trCo = row;
            row.TemplateControl = this;
            row.ID = "trCo";

            // Column widths add up to 10% + 30% + 5 × 12% = 100%, so the cell order here must
            // match the table header.
            row.Cells.Add(BuildCompOffDetailsCell());
            row.Cells.Add(BuildCompOffNameCell());

            lblTotalCO = CreateLabel("lblTotalCO");
            row.Cells.Add(BuildLabelCell(lblTotalCO));

            lblCrCO = CreateLabel("lblCrCO");
            row.Cells.Add(BuildLabelCell(lblCrCO));

            lblUsedCO = CreateLabel("lblUsedCO");
            row.Cells.Add(BuildLabelCell(lblUsedCO));

            lblBalCO = CreateLabel("lblBalCO");
            row.Cells.Add(BuildLabelCell(lblBalCO));

            lblMnthIncCO = CreateLabel("lblMnthIncCO");
            // This is the only label in the row that gets a fixed width, 75 px.
            lblMnthIncCO.Width = Unit.Pixel(75);
            row.Cells.Add(BuildLabelCell(lblMnthIncCO));

            return row;
        }

        private HtmlTableCell BuildCompOffDetailsCell()
        {
            HtmlTableCell cell = CreateBorderedCell("10%", false);

            ImageButtonCO = CreateDetailsImageButton("ImageButtonCO");
            ImageButtonCO.Click += new ImageClickEventHandler(ImageButtonCO_Click);

            LinkButton4 = CreateDetailsLinkButton("LinkButton4");
            // Because one method is bound to both an ImageClickEventHandler and an EventHandler,
            // ImageButtonCO_Click must accept a plain EventArgs.
            LinkButton4.Click += new EventHandler(ImageButtonCO_Click);

            // Children render in the order they are added, so the whitespace literals must stay
            // between the controls.
            AddParsed(cell, new LiteralControl(Indent32), ImageButtonCO, new LiteralControl(Indent37), LinkButton4, new LiteralControl(Indent28));
            return cell;
        }

        private HtmlTableCell BuildCompOffNameCell()
        {
            HtmlTableCell cell = CreateBorderedCell("30%", false);

            lnkbtnCO = CreateLeaveLinkButton("lnkbtnCO", "CO-");
            lnkbtnCO.Click += new EventHandler(lnkbtnCO_Click);

            AddParsed(cell, new LiteralControl(Indent32), lnkbtnCO, new LiteralControl(Indent28));
            return cell;
        }

        /// <summary>
        /// This is whitespace at 24 spaces between rows; unlike the literal at Indent32, it is tied
        /// to this page through TemplateControl.
        /// </summary>
        private LiteralControl __BuildControl__control121()
        {
            LiteralControl literal = new LiteralControl(Indent24);
            literal.TemplateControl = this;
            return literal;
        }

        // Details cell of the row with other leave types.
        private HtmlTableCell __BuildControl__control123()
        {
            HtmlTableCell cell = CreateBorderedCell("10%", false);

            ImageButtonOTH = CreateDetailsImageButton("ImageButtonOTH");
            ImageButtonOTH.Click += new ImageClickEventHandler(ImageButtonOTH_Click);

            LinkButton5 = CreateDetailsLinkButton("LinkButton5");
            LinkButton5.Click += new EventHandler(ImageButtonOTH_Click);

            AddParsed(cell, new LiteralControl(Indent32), ImageButtonOTH, new LiteralControl(Indent37), LinkButton5, new LiteralControl(Indent28));
            return cell;
        }

        // Name cell of the row with other leave types.
        private HtmlTableCell __BuildControl__control128()
        {
            HtmlTableCell cell = CreateBorderedCell("30%", false);

            lnkbtnOTH = CreateLeaveLinkButton("lnkbtnOTH", "OL");
            lnkbtnOTH.Click += new EventHandler(lnkbtnOTH_Click);

            AddParsed(cell, new LiteralControl(Indent32), lnkbtnOTH, new LiteralControl(Indent28));
            return cell;
        }

        private LiteralControl __BuildControl__control133()
        {
            return new LiteralControl(Indent32);
        }

        private HtmlTableCell BuildLabelCell(Label label)
        {
            // Amount cells are the only ones that get the style1 class.
            HtmlTableCell cell = CreateBorderedCell("12%", true);
            AddParsed(cell, new LiteralControl(Indent32), label, new LiteralControl(Indent28));
            return cell;
        }

        private static HtmlTableCell CreateBorderedCell(string width, bool styled)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Attributes are set through IAttributeAccessor as raw strings; the style value is
            // built as "width: 12%; " followed by the shared border style.
            IAttributeAccessor attributes = cell;
            attributes.SetAttribute("style", "width: " + width + "; " + CellBorderStyle);
            if (styled)
            {
                attributes.SetAttribute("class", "style1");
            }
            return cell;
        }

        private Label CreateLabel(string id)
        {
            Label label = new Label();
            // The skin is applied first, so ID and CssClass set afterwards override skin values;
            // the empty CssClass clears any class the skin set.
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.CssClass = "";
            return label;
        }

        private ImageButton CreateDetailsImageButton(string id)
        {
            ImageButton button = new ImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.ImageUrl = "Images/details.gif";
            // The image button starts hidden, so page code must set Visible to show it, while the
            // matching details link stays visible.
            button.Visible = false;
            return button;
        }

        private LinkButton CreateDetailsLinkButton(string id)
        {
            LinkButton button = new LinkButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = "detailsbtn";
            // The link text comes from a parsed literal child rather than the Text property.
            AddParsed(button, new LiteralControl("Details"));
            return button;
        }

        private LinkButton CreateLeaveLinkButton(string id, string text)
        {
            LinkButton button = new LinkButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Font.Bold = false;
            AddParsed(button, new LiteralControl(text));
            return button;
        }

        private static void AddParsed(Control parent, params Control[] children)
        {
            IParserAccessor parser = parent;
            foreach (Control child in children)
            {
                // Each child goes through the parent's IParserAccessor in argument order, and that
                // order fixes the rendering order.
                parser.AddParsedSubObject(child);
            }
        }
    }
}
