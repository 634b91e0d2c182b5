/*
 * Builds a stretch of a leave-settings page's server control tree. Most private methods here
 * create one control, copy its settings from the page markup, store it in the matching page field
 * where one exists, and return it to a parent builder. The parent places it with IParserAccessor
 * or a cell collection, so the order of those calls is the render order. Covered here are the last
 * three cells of an eight-cell row, each a number box paired with a CompareValidator that requires
 * zero or more, then a hidden checkbox row and a panel of leave-type checkboxes with a note. Each
 * builder that returns a control finishes by handing a five-slot trace array to
 * __PageInspector_SetTraceData.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Builds cell Td37 and returns it to __BuildControl__control569, which adds it as the
        /// sixth of the row's eight cells. DebuggerNonUserCode lets a debugger with Just My Code
        /// enabled step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" to the constructor makes the cell render as a td element rather than a
            // th header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The page's Td37 field is set before any property is assigned, so the page's other
            // code can reach this cell, for example to hide or restyle it. Calling this builder
            // again would replace the field with a new instance.
            this.Td37 = @__ctrl;
            @__ctrl.ID = "Td37";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control592();
            // Children are attached through IParserAccessor.AddParsedSubObject and render in the
            // order added: whitespace, text box, whitespace, validator, whitespace. Reordering
            // these calls changes the emitted HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            // txtCOPlus_m_inst is the box this cell holds; CompareValidator201, added two children
            // later, checks it.
            __ctrl2 = this.__BuildControltxtCOPlus_m_inst();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control593();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4;
            // The validator must stay in the same naming container as the text box it checks,
            // because CompareValidator finds its target by looking up the ControlToValidate ID
            // there.
            __ctrl4 = this.__BuildControlCompareValidator201();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control595();
            __parser.AddParsedSubObject(__ctrl5);
            // Trace record. Slot 0 holds the control, slot 1 stays null, and slots 2 to 4 are
            // constants passed through as-is. Across these builders, slot 4 is true for plain
            // literal text and false for server controls such as cells, text boxes, checkboxes and
            // validators.
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 184893;
            __pageInspectorData[3] = 1256;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside cell Td38, placed before its text box. Browsers collapse the
        /// line break and spaces to at most one space, so it does not change the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control596() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 186354;
            __pageInspectorData[3] = 118;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the number box txtCOPlus_MP_Count, which cell Td38 holds and CompareValidator202
        /// checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPlus_MP_Count() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned first so the page's own code reads back this exact instance,
            // for example its Text after a postback.
            this.txtCOPlus_MP_Count = @__ctrl;
            
            // The page's StyleSheetTheme skin is applied before the explicit settings, so every
            // property set below overrides the skin's value. Calling it after them would let the
            // skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 291 ".\leave\leavestdsetting.aspx"
            // This ID must stay "txtCOPlus_MP_Count", because CompareValidator202 finds the box by
            // that exact string.
            @__ctrl.ID = "txtCOPlus_MP_Count";

#line default
#line hidden

#line 292 ".\leave\leavestdsetting.aspx"
            // CssClass "input1" is the same class used on the other number boxes in this row, so
            // they share one look.
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 293 ".\leave\leavestdsetting.aspx"
            // A 28px height fills the 28px cell set on Td38.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 294 ".\leave\leavestdsetting.aspx"
            // MaxLength 50 renders as the maxlength attribute, so the browser stops input at 50
            // characters.
            @__ctrl.MaxLength = 50;

#line default
#line hidden

#line 295 ".\leave\leavestdsetting.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");

#line default
#line hidden

#line 296 ".\leave\leavestdsetting.aspx"
            // The box is in group "groupSave" while its validator is in "grpNum". A TextBox's
            // ValidationGroup only takes effect when the box itself posts back. The validator runs
            // only when validation for "grpNum" is triggered.
            @__ctrl.ValidationGroup = "groupSave";

#line default
#line hidden

#line 297 ".\leave\leavestdsetting.aspx"
            // Width 70px plus right-aligned text keeps the numbers in a narrow column inside the
            // 95px cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 186472;
            __pageInspectorData[3] = 302;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtCOPlus_MP_Count and its validator in cell Td38; it keeps the
        /// markup's layout but adds no visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control597() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 186774;
            __pageInspectorData[3] = 118;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Asterisk text that becomes the display content of CompareValidator202 when that
        /// validator attaches it as a child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control598() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 187380;
            __pageInspectorData[3] = 1;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator202, which requires txtCOPlus_MP_Count to hold a Currency value
        /// of zero or more.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator202() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator202 = @__ctrl;
            
            // The skin is applied first here too, so the ErrorMessage, Operator and other values
            // set below take precedence over any skin settings.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 301 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "CompareValidator202";

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // Points at the text box by ID. If the box is renamed and this string is not, the
            // validator throws at run time because it cannot find its target.
            @__ctrl.ControlToValidate = "txtCOPlus_MP_Count";

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // ErrorMessage is the text a ValidationSummary would list. The inline text shown
            // beside the box is the "*" child added below.
            @__ctrl.ErrorMessage = "Invalid Value !";

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // With GreaterThanEqual and ValueToCompare "0", an entry passes when it parses as
            // Currency and is at least zero. For example, "12.5" and "0" pass, "-3" fails the
            // comparison and "abc" fails the type check. An empty box passes, because
            // CompareValidator skips empty input.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // The same message as ToolTip appears when the user hovers over the asterisk.
            @__ctrl.ToolTip = "Invalid Value !";

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // Currency type means the entry and "0" are both parsed as decimal amounts using the
            // current culture's number format before comparing.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // Group "grpNum" ties this validator to whichever button or Page.Validate call uses
            // that group name; validation for any other group does not check it.
            @__ctrl.ValidationGroup = "grpNum";

#line default
#line hidden

#line 301 ".\leave\leavestdsetting.aspx"
            // ValueToCompare is a string that is converted with the Type above, so "0" is compared
            // as the Currency value zero, not as text.
            @__ctrl.ValueToCompare = "0";

#line default
#line hidden
            // A validator is a Label, so a single literal child becomes its Text. The "*" is what
            // appears next to the box when the check fails.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control598();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Unlike its literal child, the validator's trace record has slot 4 false.
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 186892;
            __pageInspectorData[3] = 512;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace before cell Td38 closes, four spaces shorter than the leading
        /// whitespace, matching the indentation of the closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control599() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 187404;
            __pageInspectorData[3] = 114;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cell Td38, the seventh cell in the row. It has the same style and five-child
        /// layout as Td37, holding txtCOPlus_MP_Count and CompareValidator202.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The page keeps this cell in its Td38 field, so the page's own code can show, hide or
            // restyle the cell as a whole.
            this.Td38 = @__ctrl;
            @__ctrl.ID = "Td38";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl1;
            // Each child builder returns a new instance and overwrites its page field, so this
            // method must run only once per page build.
            __ctrl1 = this.__BuildControl__control596();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            // The text box goes in second, after the leading whitespace and before its validator,
            // matching the markup order.
            __ctrl2 = this.__BuildControltxtCOPlus_MP_Count();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control597();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4;
            // The validator follows its text box, so its asterisk renders just to the right of the
            // box.
            __ctrl4 = this.__BuildControlCompareValidator202();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control599();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 186263;
            __pageInspectorData[3] = 1260;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for cell Td39, placed before the txtCOPlus_y_inst box; it has the
        /// same length as the leading whitespace in Td37 and Td38.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control600() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 187728;
            __pageInspectorData[3] = 118;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the number box txtCOPlus_y_inst, which cell Td39 holds and CompareValidator203
        /// checks. Its settings mirror txtCOPlus_MP_Count, so both boxes in the row look and size
        /// alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOPlus_y_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in the page field txtCOPlus_y_inst before configuration, so the page's code
            // can read the entered value later.
            this.txtCOPlus_y_inst = @__ctrl;
            
            // Skin first, explicit values after, so the markup settings below override any theme
            // defaults.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 318 ".\leave\leavestdsetting.aspx"
            // CompareValidator203 refers to this exact ID string, so the two must change together.
            @__ctrl.ID = "txtCOPlus_y_inst";

#line default
#line hidden

#line 319 ".\leave\leavestdsetting.aspx"
            @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 320 ".\leave\leavestdsetting.aspx"
            // The 28px height matches the cell height in Td39's style.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 321 ".\leave\leavestdsetting.aspx"
            // The browser limits typing to 50 characters through the rendered maxlength attribute.
            @__ctrl.MaxLength = 50;

#line default
#line hidden

#line 322 ".\leave\leavestdsetting.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");

#line default
#line hidden

#line 323 ".\leave\leavestdsetting.aspx"
            // The box sits in "groupSave" while its validator is in "grpNum", so each group name
            // triggers a different set of checks.
            @__ctrl.ValidationGroup = "groupSave";

#line default
#line hidden

#line 324 ".\leave\leavestdsetting.aspx"
            // The 70px width matches the other number boxes in the row.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 187846;
            __pageInspectorData[3] = 300;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtCOPlus_y_inst and CompareValidator203 inside cell Td39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control601() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 188146;
            __pageInspectorData[3] = 118;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal "*" that becomes CompareValidator203's display text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control602() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 188750;
            __pageInspectorData[3] = 1;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator203, the same zero-or-more Currency check as CompareValidator202,
        /// applied to txtCOPlus_y_inst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator203() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator203 = @__ctrl;
            
            // The skin is applied before the property assignments, so the values below override
            // it.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 328 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "CompareValidator203";

#line default
#line hidden

#line 328 ".\leave\leavestdsetting.aspx"
            // Targets txtCOPlus_y_inst by ID; the lookup happens at validation time, so a wrong or
            // missing ID surfaces as an exception then.
            @__ctrl.ControlToValidate = "txtCOPlus_y_inst";

#line default
#line hidden

#line 329 ".\leave\leavestdsetting.aspx"
            @__ctrl.ErrorMessage = "Invalid Value !";

#line default
#line hidden

#line 331 ".\leave\leavestdsetting.aspx"
            // GreaterThanEqual against "0" rejects negative entries. For example, "-0.5" fails and
            // "7" passes; an empty entry is not checked by this validator.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;

#line default
#line hidden

#line 333 ".\leave\leavestdsetting.aspx"
            @__ctrl.ToolTip = "Invalid Value !";

#line default
#line hidden

#line 334 ".\leave\leavestdsetting.aspx"
            // Both the entered text and "0" are parsed as Currency before comparing; text that
            // does not parse fails even before the comparison.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;

#line default
#line hidden

#line 335 ".\leave\leavestdsetting.aspx"
            // Same group as CompareValidator201 and CompareValidator202, so one "grpNum"
            // validation pass checks all three boxes.
            @__ctrl.ValidationGroup = "grpNum";

#line default
#line hidden

#line 336 ".\leave\leavestdsetting.aspx"
            @__ctrl.ValueToCompare = "0";

#line default
#line hidden
            // The "*" literal becomes the validator's inline Text, shown beside the box only while
            // the entry is invalid.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control602();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 188264;
            __pageInspectorData[3] = 510;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace before cell Td39 closes; it is the last child of the row's last
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control603() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 188774;
            __pageInspectorData[3] = 114;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cell Td39, the eighth and last cell of the row. Its layout matches Td37 and Td38,
        /// with txtCOPlus_y_inst and CompareValidator203.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Kept in the Td39 field, so the page's code can address this cell on its own.
            this.Td39 = @__ctrl;
            @__ctrl.ID = "Td39";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control600();
            // Children go in the same order as in Td37 and Td38: leading whitespace, box, gap,
            // validator, trailing whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtCOPlus_y_inst();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control601();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator203();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control603();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 187637;
            __pageInspectorData[3] = 1256;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of trCOPlus with Td32 through Td39. The collection makes each
        /// cell a child of the row, so the Add order is the left-to-right column order. The method
        /// returns nothing because it works on the collection it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control569(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // Cells Td32 to Td36 come from builders named the same way as the three shown here,
            // and each is added as soon as it is built.
            __ctrl1 = this.__BuildControlTd32();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControlTd33();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControlTd34();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControlTd35();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControlTd36();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            // Td37, Td38 and Td39 are added last, making them the sixth, seventh and eighth
            // columns.
            __ctrl6 = this.__BuildControlTd37();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControlTd38();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControlTd39();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Builds the row trCOPlus, stores it in the page's trCOPlus field and fills it with its
        /// eight cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCOPlus() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // With the row held in a field, the page's code can hide or show all eight cells at
            // once through this single reference.
            this.trCOPlus = @__ctrl;
            
            // TemplateControl is set to this page so the row resolves relative paths and templates
            // against the page.
            @__ctrl.TemplateControl = this;

#line 184 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "trCOPlus";

#line default
#line hidden
            // Cells is the row's own collection, so the cells built inside
            // __BuildControl__control569 become the row's children directly.
            this.__BuildControl__control569(@__ctrl.Cells);
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 176870;
            __pageInspectorData[3] = 12138;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal text that closes the table and five nested div blocks around the cell row, then
        /// opens a new row styled display: none. Markup placed inside that row is sent to the
        /// browser but not displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control604() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </table>\r\n                                                                                                    </div>\r\n                                                                                                </div>\r\n                                                                                            </div>\r\n                                                                                        </div>\r\n                                                                                    </div>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr style=\"display: none\">\r\n                                                                                <td bgcolor=\"#f9f9f9\" style=\"width: 675px; vertical-align: middle;\">\r\n                                                                                    ");
            
            // Unlike most literals here, this one gets TemplateControl set to the page, the same
            // as the row built just before it.
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 189008;
            __pageInspectorData[3] = 1124;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox chkWebPastLeaveApp and stores it in the page field of the same name,
        /// so the page's code can read its Checked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkWebPastLeaveApp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkWebPastLeaveApp = @__ctrl;
            
            // TemplateControl is set before the skin is applied, so the skin lookup runs with the
            // owning page already known.
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 591 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkWebPastLeaveApp";

#line default
#line hidden

#line 366 ".\leave\leavestdsetting.aspx"
            // FromArgb(249, 249, 249) is the opaque color #f9f9f9, the same background used by the
            // number cells, so the checkbox blends into the shaded rows.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));

#line default
#line hidden

#line 388 ".\leave\leavestdsetting.aspx"
            // Height 24px is slightly shorter than the 28px number boxes above.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 354 ".\leave\leavestdsetting.aspx"
            // The leading space in Text separates the caption from the box when the checkbox
            // renders its label.
            @__ctrl.Text = " Allow employee to apply for past days leaves";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 190132;
            __pageInspectorData[3] = 231;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal text that closes the hidden row and opens a visible row whose cell has 10px of
        /// top padding, which spaces it away from the content above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control605() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td style=\"width: 675px; vertical-align: middle; padding-top: 10px\">\r\n                                                                                    ");
            
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 190363;
            __pageInspectorData[3] = 488;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal text that opens a panel body and an inner table whose first cell has the
        /// NoteHeader class, ready for the Label32 heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control606() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        <div class=\"panel-body\">\r\n                                                                                            <table class=\"style11\">\r\n                                                                                                <tr>\r\n                                                                                                    <td class=\"NoteHeader\">\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 190920;
            __pageInspectorData[3] = 564;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label32, the bold heading above the row of leave-type checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            
            // The skin is applied before the ID, bold font, height and text are set, so those
            // explicit values take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 605 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "Label32";

#line default
#line hidden
            // Bold is set on the Font sub-object, so the label renders with bold text whatever the
            // skin specifies.
            @__ctrl.Font.Bold = true;

#line 383 ".\leave\leavestdsetting.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 381 ".\leave\leavestdsetting.aspx"
            // The two pieces join into one constant string; the split only keeps the source line
            // short.
            @__ctrl.Text = "Merge the balances for the following types of leaves, while making leave applicat" +
                "ion";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 191484;
            __pageInspectorData[3] = 174;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal text that ends the heading row and opens a NoteHeader cell with 5px of bottom
        /// padding, which holds the leave-type checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control607() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                </tr>\r\n                                                                                                <tr>\r\n                                                                                                    <td style=\"padding-bottom: 5px\" class=\"NoteHeader\">\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 191658;
            __pageInspectorData[3] = 571;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkPL0, the first of eleven leave-type checkboxes in this cell. Each one gets a
        /// page field, the page's skin, an ID and a caption, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPL0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field lets the page's code read whether PL was ticked.
            this.chkPL0 = @__ctrl;
            
            // The skin comes before ID and Text so that those two explicit values override it.
            @__ctrl.ApplyStyleSheetSkin(this);

#line 593 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkPL0";

#line default
#line hidden

#line 398 ".\leave\leavestdsetting.aspx"
            // Text is the caption beside the box; the page reads the choice from Checked, not from
            // this caption.
            @__ctrl.Text = "PL";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192229;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space between chkPL0 and chkSL0. &amp;nbsp; does not collapse like
        /// ordinary whitespace, so the checkboxes keep a visible gap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control608() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192282;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkSL0, the second leave-type checkbox, configured the same way as chkPL0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSL0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSL0 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 594 ".\leave\leavestdsetting.aspx"
            // The ID chkSL0 is what the page's code and posted form data use to identify this box.
            @__ctrl.ID = "chkSL0";

#line default
#line hidden

#line 422 ".\leave\leavestdsetting.aspx"
            @__ctrl.Text = "SL";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192500;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkSL0 and chkCL0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control609() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192553;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkCL0, the third leave-type checkbox, shaped like the others: field, skin, ID,
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCL0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCL0 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 595 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkCL0";

#line default
#line hidden

#line 446 ".\leave\leavestdsetting.aspx"
            // Caption "CL" is shown beside the box.
            @__ctrl.Text = "CL";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192771;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkCL0 and chkOL0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control610() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 192824;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkOL0, the fourth leave-type checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOL0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOL0 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 596 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkOL0";

#line default
#line hidden

#line 462 ".\leave\leavestdsetting.aspx"
            // Caption "OL" is shown next to the box; the choice is read back from Checked.
            @__ctrl.Text = "OL";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193042;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkOL0 and chkCO0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control611() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193095;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkCO0, the fifth leave-type checkbox, held in the page field chkCO0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCO0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCO0 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 597 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkCO0";

#line default
#line hidden

#line 486 ".\leave\leavestdsetting.aspx"
            // Caption "CO" is shown next to the box.
            @__ctrl.Text = "CO";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193313;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkCO0 and chkLWP0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control612() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193366;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkLWP0, the sixth leave-type checkbox. Its caption is one character longer than
        /// the others, and the trace constant in slot 3 differs by the same amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLWP0() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLWP0 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 598 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkLWP0";

#line default
#line hidden

#line 510 ".\leave\leavestdsetting.aspx"
            // Caption "LWP" is shown next to the box.
            @__ctrl.Text = "LWP";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193584;
            __pageInspectorData[3] = 55;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkLWP0 and chkL10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control613() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193639;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkL10, the seventh leave-type checkbox, which starts the numbered run L1 to L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkL10() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkL10 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 599 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkL10";

#line default
#line hidden

#line 534 ".\leave\leavestdsetting.aspx"
            // Caption "L1" is shown next to the box.
            @__ctrl.Text = "L1";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193857;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkL10 and chkL20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control614() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 193910;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkL20, the eighth leave-type checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkL20() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkL20 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 600 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkL20";

#line default
#line hidden

#line 558 ".\leave\leavestdsetting.aspx"
            // Caption "L2" is shown next to the box.
            @__ctrl.Text = "L2";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194128;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkL20 and chkL30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control615() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194181;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkL30, the ninth leave-type checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkL30() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkL30 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 601 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkL30";

#line default
#line hidden

#line 582 ".\leave\leavestdsetting.aspx"
            // Caption "L3" is shown next to the box.
            @__ctrl.Text = "L3";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194399;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkL30 and chkL40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control616() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194452;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkL40, the tenth leave-type checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkL40() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkL40 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 602 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkL40";

#line default
#line hidden

#line 606 ".\leave\leavestdsetting.aspx"
            // Caption "L4" is shown next to the box.
            @__ctrl.Text = "L4";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194670;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking-space gap between chkL40 and chkL50, the last gap in this run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control617() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        &nbsp;\r\n                                                                                                        ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194723;
            __pageInspectorData[3] = 218;
            __pageInspectorData[4] = true;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkL50, the eleventh and last leave-type checkbox; no spacer follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkL50() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkL50 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);

#line 603 ".\leave\leavestdsetting.aspx"
            @__ctrl.ID = "chkL50";

#line default
#line hidden

#line 630 ".\leave\leavestdsetting.aspx"
            // Caption "L5" is shown next to the box.
            @__ctrl.Text = "L5";

#line default
#line hidden
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194941;
            __pageInspectorData[3] = 53;
            __pageInspectorData[4] = false;
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal text that ends the checkbox cell and adds a NoteBody row. The note says leave
        /// taken beyond one type's balance, by drawing on another type, shows as a negative balance
        /// to be settled through Leave Adjustment. It then closes the table and the panel body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control618() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                </tr>\r\n                                                                                                <tr>\r\n                                                                                                    <td style=\"padding-bottom: 10px\">\r\n                                                                                                        <div>\r\n                                                                                                            <div class=\"NoteBody\">\r\n                                                                                                                Above option will allow employee to virtually shift the balance of one leave to\r\n                                                                                                                another leave depending the selection of merging chosen. In reality Leave type applied\r\n                                                                                                                in excess of available balance due to balance available in another leave type will\r\n                                                                                                                show negative balance. Which need to balance by doing Leave Adjustment module.\r\n                                                                                                            </div>\r\n                                                                                                        </div>\r\n                                                                                                    </td>\r\n                                                                                                </tr>\r\n                                                                                            </table>\r\n                                                                                        </div>\r\n                                                                                    ");
            object[] __pageInspectorData = new object[5];
            __pageInspectorData[0] = @__ctrl;
            __pageInspectorData[2] = 194994;
            __pageInspectorData[3] = 2193;
            __pageInspectorData[4] = true;
            // Slot 4 is true, as for every plain-text literal here.
            __PageInspector_SetTraceData(__pageInspectorData);
            return @__ctrl;
        }
    }
}
