/*
 * Builds part of the leave standard settings form: the cells of the L4 row and the first cells of
 * the L5 row. Each cell holds a right-aligned numeric text box and one or two validators, with
 * whitespace literals between them. Each builder creates a control, stores it in the page field of
 * the same name where there is one, applies the page's skin, sets properties and returns it. Cell
 * builders add their children in call order, which is also the order they render in. Validators
 * find their boxes by ID string, so renaming a box's ID cuts that link.
 */
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, IHttpHandler
    {
        /// <summary>
        /// Closing whitespace for the cell: a line break plus 112 spaces. It keeps the indentation
        /// of the rendered HTML and holds no content.
        /// </summary>
        private LiteralControl __BuildControl__control443()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Puts together one fixed-style cell: whitespace, the txtL4_m_inst box, whitespace,
        /// CompareValidator66 and closing whitespace. Reordering these calls reorders what the
        /// browser shows.
        /// </summary>
        private HtmlTableCell __BuildControl__control439()
        {
            // The style goes in through IAttributeAccessor as a raw attribute string, so it
            // renders exactly as written.
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            IParserAccessor content = cell;
            content.AddParsedSubObject(__BuildControl__control440());
            content.AddParsedSubObject(__BuildControltxtL4_m_inst());
            content.AddParsedSubObject(__BuildControl__control441());
            content.AddParsedSubObject(__BuildControlCompareValidator66());
            content.AddParsedSubObject(__BuildControl__control443());
            return cell;
        }

        private LiteralControl __BuildControl__control444()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// The box is stored in txtL4_MP_Count before any styling, so page code reads user input
        /// through that field.
        /// </summary>
        private TextBox __BuildControltxtL4_MP_Count()
        {
            TextBox textBox = new TextBox();
            txtL4_MP_Count = textBox;
            // The skin is applied first, so the explicit CssClass, Height, Width and MaxLength set
            // below override whatever the stylesheet theme gives.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL4_MP_Count";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            // MaxLength 50 becomes the input's maxlength attribute, which limits typing in the
            // browser only.
            textBox.MaxLength = 50;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control445()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control446()
        {
            // This asterisk becomes the validator's display text once it is added as the
            // validator's child content.
            return new LiteralControl("*");
        }

        /// <summary>
        /// Accepts only values in txtL4_MP_Count that parse as currency and are at least 0. For
        /// example, "12.50" passes, while "-1" and "abc" fail. An empty box passes, because
        /// CompareValidator skips empty input.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator191()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator191 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator191";
            validator.ControlToValidate = "txtL4_MP_Count";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            // Because the validator is in group grpNum, it runs only when a control or a Validate
            // call uses that group name.
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control446());
            return validator;
        }

        private LiteralControl __BuildControl__control447()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Unlike the plain cells, this cell is kept in the Td28 field and given an ID, so page
        /// code can reach it, for example to hide it.
        /// </summary>
        private HtmlTableCell __BuildControlTd28()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Td28 = cell;
            cell.ID = "Td28";
            ((IAttributeAccessor)cell).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            IParserAccessor content = cell;
            content.AddParsedSubObject(__BuildControl__control444());
            content.AddParsedSubObject(__BuildControltxtL4_MP_Count());
            content.AddParsedSubObject(__BuildControl__control445());
            content.AddParsedSubObject(__BuildControlCompareValidator191());
            content.AddParsedSubObject(__BuildControl__control447());
            return cell;
        }

        private LiteralControl __BuildControl__control449()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Same setup as the other numeric boxes: skinned, right-aligned, 70 by 28 pixels, at most
        /// 50 characters.
        /// </summary>
        private TextBox __BuildControltxtL4_y_inst()
        {
            TextBox textBox = new TextBox();
            txtL4_y_inst = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL4_y_inst";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control450()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control451()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// The validator looks up txtL4_m_inst by ID string when it validates and applies the same
        /// rule: a currency value of at least 0.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator67()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator67 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator67";
            validator.ControlToValidate = "txtL4_m_inst";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control451());
            return validator;
        }

        private LiteralControl __BuildControl__control452()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// The cell's children render in this order: whitespace, the txtL4_y_inst box, whitespace,
        /// CompareValidator67, whitespace.
        /// </summary>
        private HtmlTableCell __BuildControl__control448()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            IParserAccessor content = cell;
            content.AddParsedSubObject(__BuildControl__control449());
            content.AddParsedSubObject(__BuildControltxtL4_y_inst());
            content.AddParsedSubObject(__BuildControl__control450());
            content.AddParsedSubObject(__BuildControlCompareValidator67());
            content.AddParsedSubObject(__BuildControl__control452());
            return cell;
        }

        /// <summary>
        /// Adds eight cells to the row in left-to-right order, so the position of each call sets
        /// its column.
        /// </summary>
        private void __BuildControl__control411(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control412());
            cells.Add(__BuildControl__control415());
            cells.Add(__BuildControl__control422());
            cells.Add(__BuildControl__control429());
            cells.Add(__BuildControl__control434());
            cells.Add(__BuildControl__control439());
            cells.Add(__BuildControlTd28());
            cells.Add(__BuildControl__control448());
        }

        /// <summary>
        /// Creates the L4 row, keeps it in trL4 and sets TemplateControl to this page before the
        /// cells are added.
        /// </summary>
        private HtmlTableRow __BuildControltrL4()
        {
            HtmlTableRow row = new HtmlTableRow();
            trL4 = row;
            row.TemplateControl = this;
            row.ID = "trL4";
            __BuildControl__control411(row.Cells);
            return row;
        }

        /// <summary>
        /// Unlike the other whitespace literals, this one has TemplateControl set to the page; its
        /// indentation is 108 spaces.
        /// </summary>
        private LiteralControl __BuildControl__control453()
        {
            LiteralControl literal = new LiteralControl("\r\n" + new string(' ', 108));
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control456()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// BackColor 249, 249, 249 is the same colour as the #f9f9f9 in the cell styles, so the
        /// label blends into its cell.
        /// </summary>
        private Label __BuildControlLabel48()
        {
            Label label = new Label();
            Label48 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label48";
            label.BackColor = Color.FromArgb(249, 249, 249);
            label.Font.Bold = false;
            label.Height = Unit.Pixel(19);
            // The caption "L5" marks the start of the next row.
            label.Text = "L5";
            label.Width = Unit.Pixel(40);
            return label;
        }

        private LiteralControl __BuildControl__control457()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// The caption cell uses CSS class style14 plus an inline background colour; inline style
        /// wins over the class for that property.
        /// </summary>
        private HtmlTableCell __BuildControl__control455()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "background-color: #f9f9f9;");
            ((IAttributeAccessor)cell).SetAttribute("class", "style14");
            IParserAccessor content = cell;
            content.AddParsedSubObject(__BuildControl__control456());
            content.AddParsedSubObject(__BuildControlLabel48());
            content.AddParsedSubObject(__BuildControl__control457());
            return cell;
        }

        private LiteralControl __BuildControl__control459()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// The minimum-limit box for L5. CompareValidator69 and CompareValidator71 read it by this
        /// ID, so the ID string must stay as it is.
        /// </summary>
        private TextBox __BuildControltxtL5_WebMinLimit()
        {
            TextBox textBox = new TextBox();
            txtL5_WebMinLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL5_WebMinLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control460()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control461()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Checks txtL5_WebMaxLimit against a fixed 0. For example, "0" passes and "-5" fails.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator68()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator68 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator68";
            validator.ControlToValidate = "txtL5_WebMaxLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control461());
            return validator;
        }

        private LiteralControl __BuildControl__control462()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control463()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Compares txtL5_WebMaxLimit with txtL5_WebMinLimit. When ControlToCompare is set, it
        /// takes precedence over ValueToCompare, so the "0" below has no effect. For example, min 5
        /// with max 10 passes, max 3 fails, and equal values pass because the operator is
        /// GreaterThanEqual.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator69()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator69 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator69";
            validator.ControlToCompare = "txtL5_WebMinLimit";
            validator.ControlToValidate = "txtL5_WebMaxLimit";
            // The ToolTip repeats this message, so the asterisk explains itself on hover.
            validator.ErrorMessage = "Value should be greater than min instance !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Value should be greater than min instance !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control463());
            return validator;
        }

        private LiteralControl __BuildControl__control464()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// This cell holds two validators, each followed by whitespace. Both asterisks can show at
        /// once when both checks fail.
        /// </summary>
        private HtmlTableCell __BuildControl__control458()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", "style4");
            ((IAttributeAccessor)cell).SetAttribute("style", "background-color: #f9f9f9;");
            IParserAccessor content = cell;
            content.AddParsedSubObject(__BuildControl__control459());
            content.AddParsedSubObject(__BuildControltxtL5_WebMinLimit());
            content.AddParsedSubObject(__BuildControl__control460());
            content.AddParsedSubObject(__BuildControlCompareValidator68());
            content.AddParsedSubObject(__BuildControl__control462());
            content.AddParsedSubObject(__BuildControlCompareValidator69());
            content.AddParsedSubObject(__BuildControl__control464());
            return cell;
        }

        private LiteralControl __BuildControl__control466()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// The maximum-limit box for L5. It is the target of CompareValidator68 and
        /// CompareValidator69, and CompareValidator71 uses it as the comparison control.
        /// </summary>
        private TextBox __BuildControltxtL5_WebMaxLimit()
        {
            TextBox textBox = new TextBox();
            txtL5_WebMaxLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtL5_WebMaxLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control467()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control468()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Requires txtL5_WebMinLimit to be a currency value of at least 0. For example, "2" passes
        /// and "-0.5" fails.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator70()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator70 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator70";
            validator.ControlToValidate = "txtL5_WebMinLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control468());
            return validator;
        }

        private LiteralControl __BuildControl__control469()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control470()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// The mirror of CompareValidator69: the minimum must be less than or equal to the maximum.
        /// For example, min 8 with max 6 fails, and min 6 with max 6 passes. Currency typing means
        /// both values must parse as numbers before they are compared.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator71()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator71 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator71";
            validator.ControlToCompare = "txtL5_WebMaxLimit";
            validator.ControlToValidate = "txtL5_WebMinLimit";
            validator.ErrorMessage = "Value should be lesser than max instance !";
            validator.Operator = ValidationCompareOperator.LessThanEqual;
            validator.ToolTip = "Value should be lesser than max instance !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            ((IParserAccessor)validator).AddParsedSubObject(__BuildControl__control470());
            return validator;
        }

        /// <summary>
        /// Line-break-plus-112-spaces whitespace, matching the other cell-closing literals.
        /// </summary>
        private LiteralControl __BuildControl__control471()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }
    }
}
