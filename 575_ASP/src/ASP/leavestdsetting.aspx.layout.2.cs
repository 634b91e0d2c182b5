/*
 * Builds, in code, the table rows of a per-level settings grid: rows L1 and L2, plus the controls
 * for row L3, made of check boxes, text boxes and bold level labels. Each cell method makes a
 * whitespace literal, its content control and a second literal, then wraps all three in a td
 * through BuildCenteredCell or BuildWideCell. Each row method creates a row with BuildPreRow,
 * stores it in its field, then appends its five cells in a fixed order, which is the column order
 * in the rendered HTML. Every content builder stores the new control in its matching protected
 * field before returning it, so page code can reach the rendered instance.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting
    {
        /// <summary>
        /// Returns a literal made of a line break followed by the given number of spaces, which
        /// keeps the markup's indentation in the output; Indent(4) renders "\r\n" and four spaces.
        /// A negative count makes the string constructor throw.
        /// </summary>
        private static LiteralControl Indent(int spaces)
        {
            return new LiteralControl("\r\n" + new string(' ', spaces));
        }

        /// <summary>
        /// Creates a check box, applying the page's style sheet skin before setting the ID, so any
        /// property set after the skin overrides the skin's value.
        /// </summary>
        private CheckBox BuildCheckBox(string id)
        {
            CheckBox checkBox = new CheckBox();
            // The skin from the page's StyleSheetTheme gives defaults only; explicit settings made
            // after this call win.
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = id;
            return checkBox;
        }

        /// <summary>
        /// Creates the text box used for each deny value: skin first, then the ID, the input1 CSS
        /// class, a 100-character limit and a width of 140 pixels.
        /// </summary>
        private TextBox BuildDenyTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.CssClass = "input1";
            // MaxLength renders a maxlength attribute, so the browser stops input after 100
            // characters.
            textBox.MaxLength = 100;
            textBox.Width = new Unit(140d, UnitType.Pixel);
            return textBox;
        }

        /// <summary>
        /// Creates a bold label with the given text; BuildLevelLabel("Label50", "L2") yields the
        /// bold L2 heading used in the second row.
        /// </summary>
        private Label BuildLevelLabel(string id, string text)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            // Bold is set after the skin is applied, so it holds even if the skin sets a different
            // font weight.
            label.Font.Bold = true;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Wraps three controls in a td styled text-align: center, in the order before, content,
        /// after, so the literals become the whitespace around the content; used for check boxes
        /// and level labels.
        /// </summary>
        private static HtmlTableCell BuildCenteredCell(Control before, Control content, Control after)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "text-align: center");
            // Adding through IParserAccessor appends each child to the cell's Controls collection
            // in call order, so swapping these calls would move the whitespace to the wrong side
            // of the content.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(before);
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(after);
            return cell;
        }

        /// <summary>
        /// Same three-child layout as BuildCenteredCell but with a width of 160px and no centering;
        /// used for the deny text boxes, which are 140 pixels wide inside it.
        /// </summary>
        private static HtmlTableCell BuildWideCell(Control before, Control content, Control after)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // HtmlTableCell.Width is a string written directly into the cell's width attribute.
            cell.Width = "160px";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(before);
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(after);
            return cell;
        }

        /// <summary>
        /// Creates a row with the given ID, a height of 35 pixels and a light grey background, with
        /// no cells; the caller adds them afterwards.
        /// </summary>
        private static HtmlTableRow BuildPreRow(string id)
        {
            HtmlTableRow row = new HtmlTableRow();
            // The ID matches the field name the caller stores the row in; the style goes in as a
            // raw attribute string.
            row.ID = id;
            ((IAttributeAccessor)row).SetAttribute("style", "height: 35px; background-color: #f9f9f9");
            return row;
        }

        // Level 1 row

        private CheckBox __BuildControlchkIgnoreWO_L1()
        {
            // The field is assigned before the control joins the tree, so code reading
            // chkIgnoreWO_L1 gets the very instance that is rendered.
            chkIgnoreWO_L1 = BuildCheckBox("chkIgnoreWO_L1");
            return chkIgnoreWO_L1;
        }

        private LiteralControl __BuildControl__control726()
        {
            // In these cells the literal after the content is indented 120 spaces, four fewer than
            // the 124 used before the content.
            return Indent(120);
        }

        /// <summary>
        /// Builds row L1's fourth cell: leading literal, the chkIgnoreWO_L1 check box, trailing
        /// literal, centered.
        /// </summary>
        private HtmlTableCell __BuildControl__control724()
        {
            LiteralControl before = __BuildControl__control725();
            CheckBox content = __BuildControlchkIgnoreWO_L1();
            return BuildCenteredCell(before, content, __BuildControl__control726());
        }

        private LiteralControl __BuildControl__control728()
        {
            return Indent(124);
        }

        private CheckBox __BuildControlchkIgnorePH_L1()
        {
            chkIgnorePH_L1 = BuildCheckBox("chkIgnorePH_L1");
            return chkIgnorePH_L1;
        }

        private LiteralControl __BuildControl__control729()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control727()
        {
            LiteralControl before = __BuildControl__control728();
            CheckBox content = __BuildControlchkIgnorePH_L1();
            return BuildCenteredCell(before, content, __BuildControl__control729());
        }

        /// <summary>
        /// The order of these Add calls is the column order of row L1; reordering them reorders the
        /// rendered columns.
        /// </summary>
        private void __BuildControl__control714(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control715());
            cells.Add(__BuildControl__control718());
            cells.Add(__BuildControl__control721());
            cells.Add(__BuildControl__control724());
            cells.Add(__BuildControl__control727());
        }

        /// <summary>
        /// Creates row trL1Pre, assigns it to its field, then fills its Cells collection; the row
        /// is returned without a parent for the caller to attach.
        /// </summary>
        private HtmlTableRow __BuildControltrL1Pre()
        {
            HtmlTableRow row = BuildPreRow("trL1Pre");
            trL1Pre = row;
            __BuildControl__control714(row.Cells);
            return row;
        }

        /// <summary>
        /// Indent of 116 spaces, four fewer than the 120 used inside cells, giving the indentation
        /// at row level.
        /// </summary>
        private LiteralControl __BuildControl__control730()
        {
            return Indent(116);
        }

        // Level 2 row

        private LiteralControl __BuildControl__control733()
        {
            return Indent(124);
        }

        /// <summary>
        /// Stores row L2's first text box in txtL2_PreDeny, so the page can reach its Text.
        /// </summary>
        private TextBox __BuildControltxtL2_PreDeny()
        {
            txtL2_PreDeny = BuildDenyTextBox("txtL2_PreDeny");
            return txtL2_PreDeny;
        }

        private LiteralControl __BuildControl__control734()
        {
            return Indent(120);
        }

        /// <summary>
        /// First cell of row L2: a 160px-wide cell holding txtL2_PreDeny between two indent
        /// literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control732()
        {
            LiteralControl before = __BuildControl__control733();
            TextBox content = __BuildControltxtL2_PreDeny();
            return BuildWideCell(before, content, __BuildControl__control734());
        }

        private LiteralControl __BuildControl__control736()
        {
            return Indent(124);
        }

        private Label __BuildControlLabel50()
        {
            // The text is fixed per row; Label50 shows L2 and Label51 shows L3.
            Label50 = BuildLevelLabel("Label50", "L2");
            return Label50;
        }

        private LiteralControl __BuildControl__control737()
        {
            return Indent(120);
        }

        /// <summary>
        /// Second cell of row L2, centered, holding the L2 label between the text boxes of the
        /// first and third cells.
        /// </summary>
        private HtmlTableCell __BuildControl__control735()
        {
            LiteralControl before = __BuildControl__control736();
            Label content = __BuildControlLabel50();
            return BuildCenteredCell(before, content, __BuildControl__control737());
        }

        private LiteralControl __BuildControl__control739()
        {
            return Indent(124);
        }

        private TextBox __BuildControltxtL2_PostDeny()
        {
            txtL2_PostDeny = BuildDenyTextBox("txtL2_PostDeny");
            return txtL2_PostDeny;
        }

        private LiteralControl __BuildControl__control740()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control738()
        {
            LiteralControl before = __BuildControl__control739();
            TextBox content = __BuildControltxtL2_PostDeny();
            return BuildWideCell(before, content, __BuildControl__control740());
        }

        private LiteralControl __BuildControl__control742()
        {
            return Indent(124);
        }

        private CheckBox __BuildControlchkIgnoreWO_L2()
        {
            chkIgnoreWO_L2 = BuildCheckBox("chkIgnoreWO_L2");
            return chkIgnoreWO_L2;
        }

        private LiteralControl __BuildControl__control743()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control741()
        {
            LiteralControl before = __BuildControl__control742();
            CheckBox content = __BuildControlchkIgnoreWO_L2();
            return BuildCenteredCell(before, content, __BuildControl__control743());
        }

        private LiteralControl __BuildControl__control745()
        {
            return Indent(124);
        }

        private CheckBox __BuildControlchkIgnorePH_L2()
        {
            chkIgnorePH_L2 = BuildCheckBox("chkIgnorePH_L2");
            return chkIgnorePH_L2;
        }

        private LiteralControl __BuildControl__control746()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control744()
        {
            LiteralControl before = __BuildControl__control745();
            CheckBox content = __BuildControlchkIgnorePH_L2();
            return BuildCenteredCell(before, content, __BuildControl__control746());
        }

        /// <summary>
        /// Row L2's columns in order: txtL2_PreDeny, the L2 label, txtL2_PostDeny, then the WO and
        /// PH check boxes; row L1 uses the same five slots with its check boxes in slots four and
        /// five.
        /// </summary>
        private void __BuildControl__control731(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control732());
            cells.Add(__BuildControl__control735());
            cells.Add(__BuildControl__control738());
            cells.Add(__BuildControl__control741());
            cells.Add(__BuildControl__control744());
        }

        /// <summary>
        /// Same steps as the row L1 builder: create and style the row, assign trL2Pre, then add the
        /// cells.
        /// </summary>
        private HtmlTableRow __BuildControltrL2Pre()
        {
            HtmlTableRow row = BuildPreRow("trL2Pre");
            trL2Pre = row;
            __BuildControl__control731(row.Cells);
            return row;
        }

        /// <summary>
        /// Another 116-space row-level literal, the same as the one for row L1.
        /// </summary>
        private LiteralControl __BuildControl__control747()
        {
            return Indent(116);
        }

        // Level 3 row

        private LiteralControl __BuildControl__control750()
        {
            return Indent(124);
        }

        /// <summary>
        /// Row L3 repeats the row L2 pattern with its own fields: txtL3_PreDeny, Label51,
        /// txtL3_PostDeny, chkIgnoreWO_L3 and chkIgnorePH_L3.
        /// </summary>
        private TextBox __BuildControltxtL3_PreDeny()
        {
            txtL3_PreDeny = BuildDenyTextBox("txtL3_PreDeny");
            return txtL3_PreDeny;
        }

        private LiteralControl __BuildControl__control751()
        {
            return Indent(120);
        }

        /// <summary>
        /// First cell of row L3, 160px wide, holding txtL3_PreDeny between two indent literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control749()
        {
            LiteralControl before = __BuildControl__control750();
            TextBox content = __BuildControltxtL3_PreDeny();
            return BuildWideCell(before, content, __BuildControl__control751());
        }

        private LiteralControl __BuildControl__control753()
        {
            return Indent(124);
        }

        private Label __BuildControlLabel51()
        {
            Label51 = BuildLevelLabel("Label51", "L3");
            return Label51;
        }

        private LiteralControl __BuildControl__control754()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control752()
        {
            LiteralControl before = __BuildControl__control753();
            Label content = __BuildControlLabel51();
            return BuildCenteredCell(before, content, __BuildControl__control754());
        }

        private LiteralControl __BuildControl__control756()
        {
            return Indent(124);
        }

        private TextBox __BuildControltxtL3_PostDeny()
        {
            txtL3_PostDeny = BuildDenyTextBox("txtL3_PostDeny");
            return txtL3_PostDeny;
        }

        private LiteralControl __BuildControl__control757()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control755()
        {
            LiteralControl before = __BuildControl__control756();
            TextBox content = __BuildControltxtL3_PostDeny();
            return BuildWideCell(before, content, __BuildControl__control757());
        }

        private LiteralControl __BuildControl__control759()
        {
            return Indent(124);
        }

        /// <summary>
        /// As with the other rows, the field holds the same check box instance that goes into the
        /// cell.
        /// </summary>
        private CheckBox __BuildControlchkIgnoreWO_L3()
        {
            chkIgnoreWO_L3 = BuildCheckBox("chkIgnoreWO_L3");
            return chkIgnoreWO_L3;
        }

        private LiteralControl __BuildControl__control760()
        {
            return Indent(120);
        }

        private HtmlTableCell __BuildControl__control758()
        {
            LiteralControl before = __BuildControl__control759();
            CheckBox content = __BuildControlchkIgnoreWO_L3();
            return BuildCenteredCell(before, content, __BuildControl__control760());
        }

        private LiteralControl __BuildControl__control762()
        {
            return Indent(124);
        }

        private CheckBox __BuildControlchkIgnorePH_L3()
        {
            chkIgnorePH_L3 = BuildCheckBox("chkIgnorePH_L3");
            return chkIgnorePH_L3;
        }
    }
}
