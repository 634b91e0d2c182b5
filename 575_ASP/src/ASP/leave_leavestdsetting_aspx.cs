/*
 * Builds part of the control tree for a leave settings page out of table cells, numeric text boxes
 * and comparison validators that check what users type. Each cell builder calls its child builders
 * in display order and appends each result through IParserAccessor.AddParsedSubObject, so the call
 * order is the render order. Builders also store their control in a page field such as Td33,
 * txtCOPLus_WebMinLimit or CompareValidator195, which is how the rest of the class reaches it.
 * Validators find their boxes by ID string, so box IDs must stay equal to the ControlToValidate
 * and ControlToCompare values. The class derives from LeaveStdSetting and also serves as the
 * IHttpHandler for the request.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates cell Td32 and fills it with a literal, Label67 and another literal, in that
        /// order, taking whatever those three builders return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The page field is the only handle the rest of the class keeps on this cell; this
            // method itself only hands the cell back to its caller.
            this.Td32 = @__ctrl;
            @__ctrl.ID = "Td32";
            // Raw HTML attributes are written into the rendered td unchanged, so the inline
            // background and the class "style14" reach the browser as typed here.
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            @__ctrl.Attributes["class"] = "style14";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control570();
            // The cell is cast to IParserAccessor so that children are added the same way markup
            // content is. Each AddParsedSubObject call appends, so swapping two calls swaps what
            // the browser shows.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel67();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control571();
            __parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal holding a line break and indentation, which renders only as whitespace
        /// between tags. Each call makes a new instance because a control can sit under just one
        /// parent, so the identical builders here cannot share one object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control572() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box that CompareValidator195 and CompareValidator196 both check, and
        /// stores it in txtCOPLus_WebMinLimit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPLus_WebMinLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOPLus_WebMinLimit = @__ctrl;
            // The page's stylesheet skin is applied before any property is set, so the explicit
            // values below win over anything the skin sets for a TextBox.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPLus_WebMinLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            // MaxLength renders as the input's maxlength attribute, so it caps typing in the
            // browser at 50 characters; value checks are left to the validators in Td33.
            @__ctrl.MaxLength = 50;
            // The attribute key "Style" is written out raw and right-aligns the figures in the
            // box.
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // The box is in group "groupSave" while the validators that check it are in "grpNum".
            // Which validators run on a postback depends on the group of the control that posts,
            // so both names matter when a button's group is changed.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the min-limit box and its first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control573() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" literal becomes the inner content of CompareValidator195. When a validator
        /// fails, its inner content is shown at its own spot in the page and ErrorMessage is left
        /// for a validation summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control574() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks that the min-limit box holds a figure of zero or more. For example, "12.50"
        /// passes, while "-1" and "abc" fail and show "*". An empty box passes, because
        /// CompareValidator skips empty input; requiring a value would take a
        /// RequiredFieldValidator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator195() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator195 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator195";
            // ControlToValidate holds the box's ID string, not a reference, so renaming the box's
            // ID without changing this string breaks the validator.
            @__ctrl.ControlToValidate = "txtCOPLus_WebMinLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            // With GreaterThanEqual and ValueToCompare "0", the test is entry >= 0, done after
            // both sides are converted with the Currency data type.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // With the Currency type, an entry that cannot be read as a number fails the type
            // conversion, and the validator reports it as invalid rather than comparing it.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control574();
            // The "*" child is attached after the properties are set; adding content this way is
            // the same as writing text between the validator's tags.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the two validators of the min-limit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control575() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator196, shown when the min value is higher than the max
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control576() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Cross-field check: the min-limit box must be less than or equal to the max-limit box,
        /// compared as Currency. With min 3 and max 5 it passes, with 5 and 5 it passes, and with 5
        /// and 3 it fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator196() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator196 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator196";
            // ControlToCompare names the other box by ID, so the max box's ID must stay
            // "txtCOPLus_WebMaxLimit" for this check to resolve.
            @__ctrl.ControlToCompare = "txtCOPLus_WebMaxLimit";
            @__ctrl.ControlToValidate = "txtCOPLus_WebMinLimit";
            @__ctrl.ErrorMessage = "Value should be lesser than max instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.LessThanEqual;
            @__ctrl.ToolTip = "Value should be lesser than max instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            // ValueToCompare "0" is also set, but when ControlToCompare is present the validator
            // compares against the other control's value instead.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control576();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of Td33, with an indentation four spaces shorter than the
        /// inner literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control577() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cell Td33 with the min-limit box and its two validators. The children go in as
        /// literal, box, literal, range validator, literal, cross-field validator, literal, so an
        /// invalid entry can show up to two asterisks to the right of the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td33 = @__ctrl;
            @__ctrl.ID = "Td33";
            // Td33 uses class "style4" where Td34 uses "style5", so styling the two limit cells
            // apart is done through these classes.
            @__ctrl.Attributes["class"] = "style4";
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control572();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The box is built and stored in its field here, between the first two literals, which
            // places it ahead of both validators in the cell.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCOPLus_WebMinLimit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control573();
            __parser.AddParsedSubObject(__ctrl3);
            // CompareValidator195, the check for zero or more, is added before the cross-field
            // check, so its asterisk appears first.
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator195();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control575();
            __parser.AddParsedSubObject(__ctrl5);
            // CompareValidator196 is added last among the controls; it compares against the
            // max-limit box built inside Td34.
            System.Web.UI.WebControls.CompareValidator __ctrl6 = this.__BuildControlCompareValidator196();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control577();
            __parser.AddParsedSubObject(__ctrl7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal opening the content of Td34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control578() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the max-limit text box with the same look, length cap and group as the min-limit
        /// box, and stores it in txtCOPLus_WebMaxLimit for CompareValidator196 and
        /// CompareValidator198 to find by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPLus_WebMaxLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOPLus_WebMaxLimit = @__ctrl;
            // Skin first, explicit settings after, so these values decide the final look.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPLus_WebMaxLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // Same "groupSave" group as the other boxes, while its validators are in "grpNum".
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the max-limit box and its first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control579() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator197.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control580() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks that the max-limit box holds a figure of zero or more, with the same Currency
        /// rule and empty-input pass as CompareValidator195. For example, "0" passes and "-0.5"
        /// fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator197() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator197 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator197";
            @__ctrl.ControlToValidate = "txtCOPLus_WebMaxLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control580();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two validators of the max-limit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control581() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator198.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control582() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirror of CompareValidator196, seen from the max side: the max value must be greater
        /// than or equal to the min value. With min 10 and max 2, both this check and
        /// CompareValidator196 fail, so an asterisk shows in each limit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator198() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator198 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator198";
            @__ctrl.ControlToCompare = "txtCOPLus_WebMinLimit";
            @__ctrl.ControlToValidate = "txtCOPLus_WebMaxLimit";
            @__ctrl.ErrorMessage = "Value should be greater than min instance !";
            // The operator is GreaterThanEqual, so equal min and max values pass here, as they do
            // in CompareValidator196.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Value should be greater than min instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            // Ignored while ControlToCompare is set, just as in CompareValidator196.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control582();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of Td34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control583() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cell Td34 with the same layout as Td33, built around the max-limit box and its
        /// two validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td34 = @__ctrl;
            @__ctrl.ID = "Td34";
            @__ctrl.Attributes["class"] = "style5";
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control578();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The max box is created here. Because CompareValidator196 looks it up by ID string,
            // the box only needs to exist somewhere in the same naming container, not in the same
            // cell.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCOPLus_WebMaxLimit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control579();
            __parser.AddParsedSubObject(__ctrl3);
            // CompareValidator197, the check for zero or more, comes before the cross-field check,
            // matching the order used in Td33.
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator197();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control581();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CompareValidator __ctrl6 = this.__BuildControlCompareValidator198();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control583();
            __parser.AddParsedSubObject(__ctrl7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal opening the content of Td35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control584() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box stored in txtCOPlus_WebMnthLimit. Note the lower-case "l" in
        /// "COPlus", unlike the two limit boxes above; the ID must match that spelling exactly
        /// wherever it is referenced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPlus_WebMnthLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOPlus_WebMnthLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPlus_WebMnthLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            // Same "groupSave" group as the other boxes.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtCOPlus_WebMnthLimit and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control585() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator199.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control586() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks only that txtCOPlus_WebMnthLimit holds zero or more. No cross-field rule ties it
        /// to the other boxes, so, for example, a value of 1000 passes here whatever the other
        /// boxes hold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator199() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator199 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator199";
            // The ID string here must match the box ID exactly, including the "COPlus" spelling.
            @__ctrl.ControlToValidate = "txtCOPlus_WebMnthLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control586();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of Td35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control587() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cell Td35, which sizes itself through an inline style of 28px height and 95px
        /// width instead of a CSS class, and holds one box with one validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td35 = @__ctrl;
            @__ctrl.ID = "Td35";
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control584();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Box first, then the validator, so the asterisk renders to the right of the box.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCOPlus_WebMnthLimit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control585();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator199();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control587();
            __parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal opening the content of Td36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control588() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box stored in txtCOPlus_WebYearLimit, with the same settings as the
        /// other boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPlus_WebYearLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOPlus_WebYearLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPlus_WebYearLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtCOPlus_WebYearLimit and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control589() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator200.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control590() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks that txtCOPlus_WebYearLimit holds zero or more under Currency rules. As with the
        /// other single checks, an empty box passes and "-1" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator200() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator200 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator200";
            @__ctrl.ControlToValidate = "txtCOPlus_WebYearLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control590();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of Td36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control591() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cell Td36 with the same inline sizing and layout as Td35, around the
        /// txtCOPlus_WebYearLimit box and its one validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td36 = @__ctrl;
            @__ctrl.ID = "Td36";
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control588();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Builds and stores the box; CompareValidator200, added two steps later, finds it by
            // ID.
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCOPlus_WebYearLimit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control589();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4 = this.__BuildControlCompareValidator200();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control591();
            __parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before txtCOPlus_m_inst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control592() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box stored in txtCOPlus_m_inst, with the same look, length cap and
        /// group as the other boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPlus_m_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOPlus_m_inst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOPlus_m_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right;";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtCOPlus_m_inst and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control593() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" content for CompareValidator201.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control594() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks that txtCOPlus_m_inst holds zero or more as Currency. For example, "2" passes and
        /// "x" fails. It is in the same "grpNum" group as every other validator here, so they all
        /// run together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator201() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator201 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator201";
            @__ctrl.ControlToValidate = "txtCOPlus_m_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control594();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal with the shorter indentation used for closing a cell's
        /// content; like every builder here, it returns a new instance on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control595() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            return @__ctrl;
        }
    }
}
