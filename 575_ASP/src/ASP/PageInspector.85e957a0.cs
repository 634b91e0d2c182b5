/*
 * Builds part of a page's control tree: five HTML table cells holding right-aligned numeric text
 * boxes, the compare validators that check them, whitespace literals between them and "*" markers
 * inside each validator. Each cell builder calls the child builders in a fixed order and attaches
 * each result with IParserAccessor.AddParsedSubObject, so the call order is the render order.
 * Every builder stores its control in a page field (Td1 to Td5, the text boxes, the validators),
 * where page code can reach it. Every builder then passes a five-element array to
 * __PageInspector_SetTraceData. Validators find their text boxes by ID string, so the cross-cell
 * min/max checks depend on both cells being in the tree.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using AjaxControlToolkit;
    using System.Configuration.Provider;
    using System.Web.Security.AntiXss;
    using System.Configuration.Internal;
    using System.Data.Common;
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the Td1 cell. The debugger attribute, repeated on every builder here, makes a
        /// debugger with Just My Code step over these methods. The cell gets an inline background
        /// colour and the style14 class, then three children in order: a literal, Label61 and
        /// another literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Stores the cell in the page's Td1 field before its children are added. Page code
            // that uses Td1 therefore sees this same object, already parented once the caller adds
            // it.
            this.Td1 = __ctrl;
            // The ID lets FindControl and client IDs locate this cell. It matches the field name
            // so both routes reach the same control.
            __ctrl.ID = "Td1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "style14");
            System.Web.UI.LiteralControl __ctrl2;
            // The children are built and attached one at a time. Swapping two AddParsedSubObject
            // calls swaps their rendered order inside the cell.
            __ctrl2 = this.__BuildControl__control498();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adding through IParserAccessor appends the child to the cell's own child collection,
            // the same path the page parser uses for nested content.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel61();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control499();
            __parser.AddParsedSubObject(__ctrl4);
            // The trace array always holds the control, a null, two integers and a boolean. The
            // boolean is false here and for every text box, validator and cell, and true for every
            // LiteralControl in this file.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        152386,
                        594,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal that opens Td2, placed before the minimum text box. It keeps the line
        /// break and indentation in the rendered HTML and has no effect on behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control500() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            // The integer pairs chain from one sibling to the next: 153172 + 118 = 153290, which
            // is the first integer passed for txtCOMinus_WebMinLimit built just after this
            // literal.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        153172,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the minimum-limit text box that Td2 holds. CompareValidator161 checks it against
        /// zero and CompareValidator162 checks it against the maximum box, both by this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOMinus_WebMinLimit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOMinus_WebMinLimit = __ctrl;
            // The skin is applied before any property below is set, so the explicit CssClass,
            // sizes and MaxLength overwrite anything the style sheet theme assigned.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCOMinus_WebMinLimit";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 50 becomes the input's maxlength attribute, so the browser stops typing
            // after 50 characters. Text posted some other way is not cut by this setting.
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            // The text box belongs to group "groupSave", but its validators are in "grpNum". Only
            // a postback or check that triggers grpNum runs them.
            __ctrl.ValidationGroup = "groupSave";
            // The 70 px width and 28 px height are repeated on all five limit boxes in this file,
            // so the cells line up in one row.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        153290,
                        306,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the minimum text box and its first validator in Td2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control501() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        153596,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// The "*" literal becomes the inline content of CompareValidator161. Its trace length of 1
        /// matches the one-character text, and 154206 lies inside the validator's own range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control502() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        154206,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the non-negative check for the minimum box. With Operator GreaterThanEqual, Type
        /// Currency and ValueToCompare "0", "12.50" and "0" pass, "-3" fails, and text that does
        /// not convert to a Currency value also fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator161() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator161 = __ctrl;
            // Skin first, then explicit settings, as with the text boxes, so the message, operator
            // and group below win over any skinned values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator161";
            // The target is named by ID string and resolved when validation runs, not here.
            // Renaming the text box's ID without changing this string breaks the check.
            __ctrl.ControlToValidate = "txtCOMinus_WebMinLimit";
            // ErrorMessage and ToolTip carry the longer text, while the "*" child is what shows
            // next to the box when the check fails.
            __ctrl.ErrorMessage = "Invalid Value !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Invalid Value !";
            // A blank text box passes, because a CompareValidator treats empty input as valid. A
            // required check would need another validator.
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control502();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Handing the "*" literal to the validator, which is a Label, makes it the validator's
            // display text instead of a separate child in the page.
            __parser.AddParsedSubObject(__ctrl2);
            // The validator's integers are 153714 and 516. 153714 + 516 = 154230, which is where
            // the next sibling literal, __control503, starts, and the "*" at 154206 falls inside
            // that range.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        153714,
                        516,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the two validators of the minimum box inside Td2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control503() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        154230,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator162, shown next to the minimum box when it is
        /// greater than the maximum.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control504() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155054,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the cross-field check that keeps minimum at or below maximum. Minimum 5 with
        /// maximum 8 passes. Minimum 9 with maximum 8 fails and shows "*" with the lesser-than
        /// message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator162() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator162 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator162";
            // When both ControlToCompare and ValueToCompare are set, a CompareValidator uses
            // ControlToCompare. The "0" below is therefore not used while this ID is set.
            __ctrl.ControlToCompare = "txtCOMinus_WebMaxLimit";
            // txtCOMinus_WebMaxLimit lives in Td3, not in this cell. The lookup is by ID at
            // validation time, so both cells must sit under the same naming container when the
            // page validates.
            __ctrl.ControlToValidate = "txtCOMinus_WebMinLimit";
            __ctrl.ErrorMessage = "Value should be lesser than max instance !";
            // LessThanEqual with Currency type compares the two values as numbers, so equal limits
            // such as 4 and 4 pass.
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.LessThanEqual;
            __ctrl.ToolTip = "Value should be lesser than max instance !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control504();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        154348,
                        730,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal that closes Td2 after the second validator. It is four
        /// characters shorter than the inner literals (114 against 118).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control505() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155078,
                        114,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds Td2 with the class style4 and a background colour. It assembles seven children in
        /// order: literal, minimum text box, literal, CompareValidator161, literal,
        /// CompareValidator162 and a closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd2() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td2 = __ctrl;
            __ctrl.ID = "Td2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "style4");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            // Each builder runs only when the cell needs it. The text box and validators are also
            // stored in page fields during these calls, so those fields are set as soon as Td2 is
            // built.
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control500();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtCOMinus_WebMinLimit();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control501();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CompareValidator __ctrl5;
            __ctrl5 = this.__BuildControlCompareValidator161();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control503();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.CompareValidator __ctrl7;
            // The second validator is attached after the first, so on failure their "*" markers
            // appear in this order beside the box.
            __ctrl7 = this.__BuildControlCompareValidator162();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control505();
            __parser.AddParsedSubObject(__ctrl8);
            // The cell's range, 153094 + 2103 = 155197, covers all seven children. The first
            // starts at 153172 and the last, __control505, ends at 155078 + 114 = 155192.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        153094,
                        2103,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal that opens Td3, placed before the maximum text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control506() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155389,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the maximum-limit text box for Td3. Its settings match the minimum box:
        /// 50-character cap, 70 by 28 pixels, right-aligned, group "groupSave".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOMinus_WebMaxLimit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // CompareValidator162 in Td2 and CompareValidator164 here both refer to this control
            // by its ID, so the ID set below must stay the same.
            this.txtCOMinus_WebMaxLimit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCOMinus_WebMaxLimit";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155507,
                        306,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the maximum text box and its first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control507() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155813,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator163.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control508() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        156423,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Non-negative check for the maximum box, the same rule as CompareValidator161: a blank
        /// value passes, "0" and "7.5" pass, and "-1" or non-numeric text fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator163() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator163 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator163";
            __ctrl.ControlToValidate = "txtCOMinus_WebMaxLimit";
            __ctrl.ErrorMessage = "Invalid Value !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Invalid Value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control508();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155931,
                        516,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the two validators of the maximum box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control509() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        156447,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator164.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control510() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        157276,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// The mirror of CompareValidator162, from the maximum side: maximum must be greater than
        /// or equal to minimum. Minimum 3 with maximum 2 fails here and in CompareValidator162, so
        /// both boxes show "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator164() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator164 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator164";
            // ControlToCompare takes precedence over the "0" in ValueToCompare, as in
            // CompareValidator162.
            __ctrl.ControlToCompare = "txtCOMinus_WebMinLimit";
            __ctrl.ControlToValidate = "txtCOMinus_WebMaxLimit";
            __ctrl.ErrorMessage = "Value should be greater than min instance !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Value should be greater than min instance !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control510();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            // 156565 + 735 = 157300, which is the first integer of the closing literal
            // __control511. The validator range contains its "*" at 157276.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        156565,
                        735,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal that closes Td3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control511() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        157300,
                        114,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds Td3 with the class style5, in the same seven-child order as Td2 but around the
        /// maximum box, with CompareValidator163 and CompareValidator164.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd3() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td3 = __ctrl;
            __ctrl.ID = "Td3";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "style5");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control506();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtCOMinus_WebMaxLimit();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control507();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CompareValidator __ctrl5;
            __ctrl5 = this.__BuildControlCompareValidator163();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control509();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.CompareValidator __ctrl7;
            // Both cross-field validators, 162 and 164, are in group "grpNum", so a single grpNum
            // validation checks the min/max order from both sides.
            __ctrl7 = this.__BuildControlCompareValidator164();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control511();
            __parser.AddParsedSubObject(__ctrl8);
            // 155311 + 2108 = 157419, which covers the last child, ending at 157300 + 114 =
            // 157414.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        155311,
                        2108,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal that opens Td4, before the monthly text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control512() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        157623,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the monthly-limit text box. Only the non-negative check, CompareValidator165,
        /// validates it. No cross-field validator in this file compares it with another box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOMinus_WebMnthLimit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOMinus_WebMnthLimit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCOMinus_WebMnthLimit";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        157741,
                        307,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the monthly text box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control513() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        158048,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator165.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control514() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        158659,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Non-negative Currency check for the monthly box, in group "grpNum". A blank value passes
        /// and "-0.01" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator165() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator165 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator165";
            __ctrl.ControlToValidate = "txtCOMinus_WebMnthLimit";
            __ctrl.ErrorMessage = "Invalid Value !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Invalid Value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control514();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        158166,
                        517,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal that closes Td4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control515() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        158683,
                        114,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds Td4. It has no class, only an inline style with a fixed 28 px height and 95 px
        /// width, and five children in order: literal, monthly text box, literal,
        /// CompareValidator165 and a closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd4() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td4 = __ctrl;
            __ctrl.ID = "Td4";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control512();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtCOMinus_WebMnthLimit();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control513();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CompareValidator __ctrl5;
            __ctrl5 = this.__BuildControlCompareValidator165();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control515();
            __parser.AddParsedSubObject(__ctrl6);
            // 157533 + 1269 = 158802, which covers the last child, ending at 158683 + 114 =
            // 158797.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        157533,
                        1269,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal that opens Td5, before the yearly text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control516() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        159006,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the yearly-limit text box. Its only check is CompareValidator166, against zero.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOMinus_WebYearLimit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOMinus_WebYearLimit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCOMinus_WebYearLimit";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        159124,
                        307,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between the yearly text box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control517() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        159431,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator166.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control518() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160042,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Non-negative Currency check for the yearly box, in group "grpNum". Non-numeric text such
        /// as "ten" fails because it cannot convert to Currency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator166() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator166 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator166";
            __ctrl.ControlToValidate = "txtCOMinus_WebYearLimit";
            __ctrl.ErrorMessage = "Invalid Value !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Invalid Value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control518();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        159549,
                        517,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal that closes Td5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control519() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160066,
                        114,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds Td5 with the same inline size style and five-child layout as Td4, around the
        /// yearly box and CompareValidator166.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.Td5 = __ctrl;
            __ctrl.ID = "Td5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control516();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtCOMinus_WebYearLimit();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control517();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CompareValidator __ctrl5;
            __ctrl5 = this.__BuildControlCompareValidator166();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control519();
            __parser.AddParsedSubObject(__ctrl6);
            // 158916 + 1269 = 160185, which covers the closing literal, ending at 160066 + 114 =
            // 160180.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        158916,
                        1269,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal placed before txtCOMinus_m_inst. Its 118-length matches the inner
        /// literals of the cells above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control520() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160389,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the txtCOMinus_m_inst text box. Its settings match the limit boxes, and it is
        /// stored in the page field of the same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOMinus_m_inst() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOMinus_m_inst = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCOMinus_m_inst";
            __ctrl.CssClass = "input1";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.ValidationGroup = "groupSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            // Its second integer, 301, is smaller than the 306 and 307 of the other boxes. 160507
            // + 301 = 160808, which is the start of __control521.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160507,
                        301,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal between txtCOMinus_m_inst and CompareValidator167.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control521() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160808,
                        118,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// "*" display text for CompareValidator167.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control522() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        161413,
                        1,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Non-negative Currency check for txtCOMinus_m_inst in group "grpNum". "2" passes, "-2"
        /// fails, and a blank value passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator167() {
            System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator167 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CompareValidator167";
            __ctrl.ControlToValidate = "txtCOMinus_m_inst";
            __ctrl.ErrorMessage = "Invalid Value !";
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            __ctrl.ToolTip = "Invalid Value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            __ctrl.ValidationGroup = "grpNum";
            __ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control522();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        160926,
                        511,
                        false});
            // 160926 + 511 = 161437, which is where __control523 starts. The "*" child at 161413
            // lies inside this range.
            return __ctrl;
        }

        /// <summary>
        /// Whitespace literal that follows CompareValidator167. Its 114 length matches the closing
        /// literals of the other cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control523() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        161437,
                        114,
                        true});
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
