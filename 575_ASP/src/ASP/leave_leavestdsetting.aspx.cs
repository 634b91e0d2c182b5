/*
 * Builds the server controls for a row of table cells where leave limits are entered. Each cell
 * holds a right-aligned text box and one or more CompareValidators that accept only
 * currency-formatted values of zero or more. The maximum-limit cell also checks that the maximum
 * is not below the minimum-limit box. Each control builder creates a control, stores it in a page
 * field, applies the skin and sets its properties. Each cell builder then calls the control
 * builders in order and adds the results as children, so that order is the render order.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler
    {
        #region " *** LEAVE LIMIT CELLS *** "

        /// <summary>
        /// Emits a line break and 116 spaces so the rendered HTML keeps the markup's indentation
        /// before the text box. The spacing literals in this region differ only in their space
        /// count.
        /// </summary>
        private LiteralControl __BuildControl__control208()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Stores the new box in the txtCL_WebMaxLimit field before configuring it, so page code
        /// can read the box by field after the control tree is built. Each call makes a fresh
        /// instance and overwrites the field, so only the most recently built box is reachable that
        /// way.
        /// </summary>
        private TextBox __BuildControltxtCL_WebMaxLimit()
        {
            TextBox textBox = new TextBox();
            txtCL_WebMaxLimit = textBox;
            // Applies the skin first so that the explicit properties set below override any
            // matching skin values.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_WebMaxLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            // Caps input at 50 characters in the browser. Currency range checks are left to the
            // validators in the same cell.
            textBox.MaxLength = 50;
            // Right-aligns typed numbers so values line up in their column. The key is written as
            // "Style" and sets the attribute directly, not through the control's Style collection.
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control209()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control210()
        {
            // This asterisk becomes the validator's inner content. It is shown where the validator
            // sits when the check fails, while ErrorMessage is the text a validation summary would
            // list.
            return new LiteralControl("*");
        }

        /// <summary>
        /// Rejects a maximum limit that is not a valid currency amount or is below zero. For
        /// example, "12.50" and "0" pass, while "-1" and "abc" fail. CompareValidator skips empty
        /// input, so a blank box passes this check.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator2()
        {
            CompareValidator validator = new CompareValidator();
            // Keeps a page-level reference so page code can inspect or toggle this validator.
            CompareValidator2 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator2";
            validator.ControlToValidate = "txtCL_WebMaxLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            // Only a postback that triggers the "grpNum" group runs this check, so the group name
            // must match the triggering button's ValidationGroup.
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            parser.AddParsedSubObject(__BuildControl__control210());
            return validator;
        }

        private LiteralControl __BuildControl__control211()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control212()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Compares the maximum box against the minimum box, both parsed as currency. With min 15
        /// and max 10 validation fails; with min 15 and max 15 it passes because the operator is
        /// GreaterThanEqual.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator19()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator19 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator19";
            // The minimum box is found by the ID "txtCL_WebMinLimit" in the same naming container,
            // so renaming that box breaks this validator.
            validator.ControlToCompare = "txtCL_WebMinLimit";
            validator.ControlToValidate = "txtCL_WebMaxLimit";
            validator.ErrorMessage = "Value should be greater than min instance !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Value should be greater than min instance !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            // When ControlToCompare is also set, it takes precedence over ValueToCompare, so this
            // "0" plays no part in the comparison.
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            // Gives this validator the same asterisk marker as the range check. When both fail,
            // two asterisks show side by side.
            parser.AddParsedSubObject(__BuildControl__control212());
            return validator;
        }

        private LiteralControl __BuildControl__control213()
        {
            // The 112 spaces in the final literal reproduce the indentation of the cell's closing
            // tag.
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Assembles the maximum-limit cell: spacing, text box, spacing, the zero-or-more check,
        /// spacing, the max-versus-min check, trailing spacing. Reordering these calls changes the
        /// visible order of box and markers.
        /// </summary>
        private HtmlTableCell __BuildControl__control207()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // The style5 class and the inline background both apply. The inline background wins
            // over any background set by the class.
            cell.Attributes["class"] = "style5";
            cell.Attributes["style"] = "background-color: #f9f9f9;";
            // Children are added through IParserAccessor, the same path the page parser uses for
            // markup content.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control208());
            parser.AddParsedSubObject(__BuildControltxtCL_WebMaxLimit());
            parser.AddParsedSubObject(__BuildControl__control209());
            parser.AddParsedSubObject(__BuildControlCompareValidator2());
            parser.AddParsedSubObject(__BuildControl__control211());
            parser.AddParsedSubObject(__BuildControlCompareValidator19());
            parser.AddParsedSubObject(__BuildControl__control213());
            return cell;
        }

        private LiteralControl __BuildControl__control215()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Builds the monthly limit box with the same size, alignment, length cap and group as the
        /// other limit boxes, and stores it in txtCL_WebMnthLimit.
        /// </summary>
        private TextBox __BuildControltxtCL_WebMnthLimit()
        {
            TextBox textBox = new TextBox();
            txtCL_WebMnthLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_WebMnthLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control216()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control217()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Applies the same rule to the monthly limit: a currency value of zero or more, or empty.
        /// No comparison against another box is made here.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator10()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator10 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator10";
            validator.ControlToValidate = "txtCL_WebMnthLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            parser.AddParsedSubObject(__BuildControl__control217());
            return validator;
        }

        private LiteralControl __BuildControl__control218()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Builds the monthly-limit cell. Its inline style fixes a 28px height to match the text
        /// box and a 95px width that holds the 70px box plus the asterisk marker.
        /// </summary>
        private HtmlTableCell __BuildControl__control214()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control215());
            parser.AddParsedSubObject(__BuildControltxtCL_WebMnthLimit());
            parser.AddParsedSubObject(__BuildControl__control216());
            parser.AddParsedSubObject(__BuildControlCompareValidator10());
            parser.AddParsedSubObject(__BuildControl__control218());
            return cell;
        }

        private LiteralControl __BuildControl__control220()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Builds the yearly limit box and stores it in txtCL_WebYearLimit, so page code reads the
        /// yearly value through that field.
        /// </summary>
        private TextBox __BuildControltxtCL_WebYearLimit()
        {
            TextBox textBox = new TextBox();
            txtCL_WebYearLimit = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_WebYearLimit";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control221()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control222()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Applies the same rule to the yearly limit. No check ties the yearly value to the monthly
        /// one, so a yearly limit below the monthly limit passes.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator14()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator14 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator14";
            validator.ControlToValidate = "txtCL_WebYearLimit";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            parser.AddParsedSubObject(__BuildControl__control222());
            return validator;
        }

        private LiteralControl __BuildControl__control223()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Builds the yearly-limit cell with the same fixed size and background as the monthly
        /// cell. Only the box and validator inside differ.
        /// </summary>
        private HtmlTableCell __BuildControl__control219()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control220());
            parser.AddParsedSubObject(__BuildControltxtCL_WebYearLimit());
            parser.AddParsedSubObject(__BuildControl__control221());
            parser.AddParsedSubObject(__BuildControlCompareValidator14());
            parser.AddParsedSubObject(__BuildControl__control223());
            return cell;
        }

        private LiteralControl __BuildControl__control225()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Builds the txtCL_m_inst box and stores it in that field. Its name is used as it stands;
        /// its layout matches the other limit boxes.
        /// </summary>
        private TextBox __BuildControltxtCL_m_inst()
        {
            TextBox textBox = new TextBox();
            txtCL_m_inst = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_m_inst";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control226()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control227()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Accepts an empty value or a currency amount of zero or more in txtCL_m_inst. For
        /// example, "3" passes, while "-2" and "3x" fail.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator29()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator29 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator29";
            validator.ControlToValidate = "txtCL_m_inst";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            parser.AddParsedSubObject(__BuildControl__control227());
            return validator;
        }

        private LiteralControl __BuildControl__control228()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Builds the cell holding txtCL_m_inst and its validator, in the same
        /// spacing-box-spacing-validator-spacing order as the other single-check cells.
        /// </summary>
        private HtmlTableCell __BuildControl__control224()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control225());
            parser.AddParsedSubObject(__BuildControltxtCL_m_inst());
            parser.AddParsedSubObject(__BuildControl__control226());
            parser.AddParsedSubObject(__BuildControlCompareValidator29());
            parser.AddParsedSubObject(__BuildControl__control228());
            return cell;
        }

        private LiteralControl __BuildControl__control229()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Builds the txtCL_MP_Count box. The Currency data type of its validator allows decimals,
        /// so a value such as "1.5" is accepted here as well.
        /// </summary>
        private TextBox __BuildControltxtCL_MP_Count()
        {
            TextBox textBox = new TextBox();
            txtCL_MP_Count = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_MP_Count";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        private LiteralControl __BuildControl__control230()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control231()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Requires txtCL_MP_Count to be a currency value of zero or more, or empty. Its message
        /// and marker match the other range checks.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator185()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator185 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator185";
            validator.ControlToValidate = "txtCL_MP_Count";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            parser.AddParsedSubObject(__BuildControl__control231());
            return validator;
        }

        private LiteralControl __BuildControl__control232()
        {
            return new LiteralControl("\r\n" + new string(' ', 112));
        }

        /// <summary>
        /// Unlike the other cells, this one gets an ID and a page field, Td22. Page code can
        /// therefore reach the cell, for example to change its attributes or visibility, without
        /// going through its parent.
        /// </summary>
        private HtmlTableCell __BuildControlTd22()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            Td22 = cell;
            // Setting the ID lets the cell run at server with a stable identifier. The other cells
            // have no ID, so they can only be reached through their parent's Controls collection.
            cell.ID = "Td22";
            cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control229());
            parser.AddParsedSubObject(__BuildControltxtCL_MP_Count());
            parser.AddParsedSubObject(__BuildControl__control230());
            parser.AddParsedSubObject(__BuildControlCompareValidator185());
            parser.AddParsedSubObject(__BuildControl__control232());
            return cell;
        }

        private LiteralControl __BuildControl__control234()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        /// <summary>
        /// Builds the txtCL_y_inst box and stores it in that field, with the same size, alignment
        /// and length cap as the other limit boxes.
        /// </summary>
        private TextBox __BuildControltxtCL_y_inst()
        {
            TextBox textBox = new TextBox();
            txtCL_y_inst = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCL_y_inst";
            textBox.CssClass = "input1";
            textBox.Height = Unit.Pixel(28);
            textBox.MaxLength = 50;
            textBox.Attributes["Style"] = "text-align: right";
            textBox.ValidationGroup = "groupSave";
            textBox.Width = Unit.Pixel(70);
            return textBox;
        }

        /// <summary>
        /// Spacing between the txtCL_y_inst box and its validator, matching the 116-space
        /// indentation used inside the other cells.
        /// </summary>
        private LiteralControl __BuildControl__control235()
        {
            return new LiteralControl("\r\n" + new string(' ', 116));
        }

        private LiteralControl __BuildControl__control236()
        {
            return new LiteralControl("*");
        }

        /// <summary>
        /// Requires txtCL_y_inst to be a currency value of zero or more, or empty, in the "grpNum"
        /// group. Like each builder here, it reassigns the CompareValidator33 field on every call.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator33()
        {
            CompareValidator validator = new CompareValidator();
            CompareValidator33 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator33";
            validator.ControlToValidate = "txtCL_y_inst";
            validator.ErrorMessage = "Invalid Value !";
            validator.Operator = ValidationCompareOperator.GreaterThanEqual;
            validator.ToolTip = "Invalid Value !";
            validator.Type = ValidationDataType.Currency;
            validator.ValidationGroup = "grpNum";
            validator.ValueToCompare = "0";
            IParserAccessor parser = validator;
            // The asterisk literal is built fresh for each validator because a control instance
            // can have only one parent.
            parser.AddParsedSubObject(__BuildControl__control236());
            return validator;
        }

        #endregion
    }
}
