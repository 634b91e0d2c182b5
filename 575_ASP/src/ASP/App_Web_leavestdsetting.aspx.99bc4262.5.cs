/*
 * Builds one stretch of the control tree for the leave_leavestdsetting_aspx page: a run of table
 * cells, each holding a text box, whitespace literals and one or two CompareValidator controls
 * that check numeric input. Each cell builder calls the builders for its children in markup order
 * and appends each result through IParserAccessor.AddParsedSubObject, so the order of those calls
 * is the order in which the children render. Builders for controls that have an ID store the new
 * instance in the page field of the same name before configuring it, which is how code in the page
 * class reaches the text boxes, validators and Td25 at run time. Every builder passes its finished
 * control to __PageInspector_SetTraceData just before returning it, and the cell builders are the
 * only callers of the child builders shown here.
 */
namespace ASP
{
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Web;
    using System.Security;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.Routing;
    using System;
    using System.Web.Configuration;
    using System.Web.Util;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_leavestdsetting_aspx : LeaveStdSetting, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Builds CompareValidator38, which accepts txtL1_WebMinLimit only when its text reads as a
        /// currency amount of at least 0; for example "0" and "12.50" pass, while "-1" or "abc"
        /// fail and show the "*" child in the validator's place.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator38()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            // Assigned to the page field before any property is set, so the field and the tree
            // share one instance and later changes through the field affect what renders.
            this.CompareValidator38 = @__ctrl;
            // The skin from the page's style sheet theme is applied first so that it only supplies
            // defaults; the explicit assignments below then override it, and calling this after
            // them would let the skin overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator38";
            // ControlToValidate holds an ID that is looked up in the validator's naming container
            // when validation runs, so the box checked is txtL1_WebMinLimit no matter which table
            // cell this validator is added to.
            @__ctrl.ControlToValidate = "txtL1_WebMinLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Currency makes both sides convert as decimal amounts before comparing, so "10" is
            // greater than "9" numerically rather than being compared as text.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // These validators run only when a postback control in group "grpNum" causes
            // validation or Page.Validate("grpNum") is called; the "groupSave" group set on the
            // text boxes does not trigger them.
            @__ctrl.ValidationGroup = "grpNum";
            // With GreaterThanEqual the bound is inclusive: "0" passes and "-0.01" fails. A blank
            // box is never compared and so passes, which means an empty value needs a
            // RequiredFieldValidator to be rejected.
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control296();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The "*" literal becomes the validator's inner content and is what shows at this spot
            // when the check fails, while ErrorMessage is what a ValidationSummary would list and
            // ToolTip appears on hover.
            @__parser.AddParsedSubObject(__ctrl1);
            // Reports the configured validator, with its "*" child already attached, before
            // handing it back to the cell builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95414, 510, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal kept from the markup between controls; it changes only the
        /// layout of the HTML source, not what the browser shows.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control297()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95924, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker text for CompareValidator39, attached as its inner content rather than set
        /// through the Text property.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control298()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96737, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator39, which checks that txtL1_WebMinLimit is no larger than
        /// txtL1_WebMaxLimit; with min 5 and max 10 it passes, with both at 10 it passes because of
        /// LessThanEqual, and with min 12 and max 10 it fails with the "lesser than max" message.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator39()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator39 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator39";
            // ControlToCompare makes the right-hand operand the current text of txtL1_WebMaxLimit,
            // converted as currency like the validated value, so the check follows whatever the
            // user typed in that box on the same postback.
            @__ctrl.ControlToCompare = "txtL1_WebMaxLimit";
            @__ctrl.ControlToValidate = "txtL1_WebMinLimit";
            @__ctrl.ErrorMessage = "Value should be lesser than max instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.LessThanEqual;
            @__ctrl.ToolTip = "Value should be lesser than max instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control298();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // Trace data is recorded only after the "*" child is added, so the reported control is
            // complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96042, 719, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes the cell's content before the end tag.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control299()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96761, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding txtL1_WebMaxLimit and both validators; its children are added in
        /// markup order: whitespace, the text box, whitespace, CompareValidator38, whitespace,
        /// CompareValidator39, whitespace.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control293()
        {
            HtmlTableCell @__ctrl;
            // The "td" argument sets the rendered tag name; the cell gets no ID and no field, so
            // code can reach it only by walking the control tree.
            @__ctrl = new HtmlTableCell("td");
            // Combines a CSS class with an inline background colour; the inline style wins over
            // the class for any property both set.
            @__ctrl.Attributes["class"] = "style5";
            @__ctrl.Attributes["style"] = "background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control294();
            System.Web.UI.IParserAccessor @__parser;
            // The cast exposes AddParsedSubObject, which appends each child to the cell's Controls
            // collection, so swapping two of the calls below swaps their order in the HTML.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_WebMaxLimit();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control295();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            // CompareValidator38 is built and placed here even though it checks txtL1_WebMinLimit,
            // because the ID lookup happens at validation time rather than by position.
            __ctrl4 = this.__BuildControlCompareValidator38();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control297();
            @__parser.AddParsedSubObject(__ctrl5);
            CompareValidator __ctrl6;
            __ctrl6 = this.__BuildControlCompareValidator39();
            @__parser.AddParsedSubObject(__ctrl6);
            LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control299();
            @__parser.AddParsedSubObject(__ctrl7);
            // Reported after all seven children are attached, so the trace covers the whole cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 94809, 2071, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control301()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97075, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_WebMnthLimit as a 70 by 28 pixel input styled by the "input1" class.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtL1_WebMnthLimit()
        {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtL1_WebMnthLimit = @__ctrl;
            // As with the validators, the skin is applied before the explicit size, class and
            // length so that those values take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_WebMnthLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new Unit(28, UnitType.Pixel);
            // Rendered as the maxlength attribute, so the browser stops accepting characters after
            // 50; it does not make the value numeric, which is left to the validators.
            @__ctrl.MaxLength = 50;
            // Added as a raw attribute so typed amounts line up on the right edge of the box.
            @__ctrl.Attributes["Style"] = "text-align: right";
            // "groupSave" matters only if this box itself causes a postback with validation; it
            // does not bind the box to the "grpNum" validators.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new Unit(70, UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97193, 301, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control302()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97494, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker shown by CompareValidator40 when its check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control303()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98099, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator40, which requires txtL1_WebYearLimit to read as a currency
        /// amount of at least 0; "365" passes and "-5" fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator40()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator40 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator40";
            // The ID targets txtL1_WebYearLimit although this validator is added to the cell built
            // around txtL1_WebMnthLimit; the placement only decides where the "*" appears.
            @__ctrl.ControlToValidate = "txtL1_WebYearLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control303();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97612, 511, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control304()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98123, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell around txtL1_WebMnthLimit with a fixed 28 pixel height and 95 pixel
        /// width inline, adding whitespace, the box, whitespace, CompareValidator40 and closing
        /// whitespace in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control300()
        {
            HtmlTableCell @__ctrl;
            // No ID is set here, so unlike Td25 this cell has no field and renders without an id
            // attribute.
            @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control301();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_WebMnthLimit();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator40();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(__ctrl5);
            // Recorded once all five children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96994, 1248, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control306()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98437, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_WebYearLimit with the same class, size, 50-character limit and right
        /// alignment as the other input boxes in this section.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtL1_WebYearLimit()
        {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            // Stored in txtL1_WebYearLimit so code in the page class can read the posted text, and
            // so the ID lookup by CompareValidator40 finds this same instance.
            this.txtL1_WebYearLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_WebYearLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new Unit(28, UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new Unit(70, UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98555, 301, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control307()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98856, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker shown by CompareValidator41 when its check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control308()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99455, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator41, which requires txtL1_y_inst to hold a currency amount of at
        /// least 0; "2" passes, "-1" fails and a blank box is skipped.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator41()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator41 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator41";
            // Targets txtL1_y_inst by ID, while the validator itself is placed in the cell built
            // around txtL1_WebYearLimit.
            @__ctrl.ControlToValidate = "txtL1_y_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control308();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98974, 505, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control309()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99479, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell around txtL1_WebYearLimit, attaching whitespace, the box, whitespace,
        /// CompareValidator41 and closing whitespace in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control305()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control306();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_WebYearLimit();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control307();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator41();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control309();
            @__parser.AddParsedSubObject(__ctrl5);
            // Reported after the child list is complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98356, 1242, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control311()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99793, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_m_inst as another right-aligned 70 by 28 pixel input limited to 50
        /// characters.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtL1_m_inst()
        {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            // Stored in the txtL1_m_inst field before configuration; CompareValidator43 finds this
            // instance through its ID.
            this.txtL1_m_inst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_m_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new Unit(28, UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new Unit(70, UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99911, 295, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control312()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100206, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker shown by CompareValidator42 when its check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control313()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100811, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator42, which requires txtL1_WebMnthLimit to be a currency amount of
        /// at least 0; "30" passes and "-30" fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator42()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator42 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator42";
            // The target is txtL1_WebMnthLimit by ID, while this validator is placed in the cell
            // built around txtL1_m_inst.
            @__ctrl.ControlToValidate = "txtL1_WebMnthLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control313();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100324, 511, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control314()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 100835, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell around txtL1_m_inst, attaching whitespace, the box, whitespace,
        /// CompareValidator42 and closing whitespace in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control310()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control311();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_m_inst();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control312();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator42();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control314();
            @__parser.AddParsedSubObject(__ctrl5);
            // Reported once the cell is complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99712, 1242, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control315()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101159, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_MP_Count, configured like the other input boxes in this section: class
        /// "input1", 70 by 28 pixels, 50-character limit and right alignment.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtL1_MP_Count()
        {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            // Stored in txtL1_MP_Count; CompareValidator188 looks the box up by the same ID set
            // just below.
            this.txtL1_MP_Count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_MP_Count";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new Unit(28, UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new Unit(70, UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101277, 297, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control316()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101574, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker shown by CompareValidator188 when its check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control317()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102176, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator188, which requires txtL1_MP_Count to be at least 0 when read as
        /// currency; "3" passes and "-1" fails. Currency also accepts fractional input such as
        /// "2.5", so whole numbers are not enforced here.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator188()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator188 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator188";
            // Unlike the other single validators in this section, this one targets the text box
            // built in its own cell.
            @__ctrl.ControlToValidate = "txtL1_MP_Count";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control317();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101692, 508, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control318()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102200, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Td25 cell around txtL1_MP_Count, attaching whitespace, the box, whitespace,
        /// CompareValidator188 and closing whitespace in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControlTd25()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            // Td25 is the only cell built here that is stored in a field and given an ID, so it is
            // the only one code in the page class can reach directly.
            this.Td25 = @__ctrl;
            // With an ID set, the cell takes part in view state and renders an id attribute
            // derived from "Td25" and its naming container.
            @__ctrl.ID = "Td25";
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control315();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_MP_Count();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control316();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator188();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control318();
            @__parser.AddParsedSubObject(__ctrl5);
            // Reported after all children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 101068, 1251, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control320()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102514, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_y_inst with the same settings as the other input boxes in this section.
        /// </summary>
        [DebuggerNonUserCode()]
        private TextBox __BuildControltxtL1_y_inst()
        {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            // Stored in txtL1_y_inst; CompareValidator41 finds this instance by ID at validation
            // time.
            this.txtL1_y_inst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_y_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new Unit(28, UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Style"] = "text-align: right";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new Unit(70, UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102632, 295, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control321()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102927, 118, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Marker shown by CompareValidator43 when its check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control322()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103526, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator43, which requires txtL1_m_inst to read as a currency amount of
        /// at least 0; "1" passes, "-1" fails and a blank box is skipped.
        /// </summary>
        [DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator43()
        {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator43 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator43";
            // Targets txtL1_m_inst by ID, while this validator is placed in the cell built around
            // txtL1_y_inst.
            @__ctrl.ControlToValidate = "txtL1_m_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control322();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103045, 505, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control323()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103550, 114, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell around txtL1_y_inst, attaching whitespace, the box, whitespace,
        /// CompareValidator43 and closing whitespace in that order; like most cells here it has no
        /// ID or field.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control319()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
            LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control320();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL1_y_inst();
            @__parser.AddParsedSubObject(__ctrl2);
            LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control321();
            @__parser.AddParsedSubObject(__ctrl3);
            CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlCompareValidator43();
            @__parser.AddParsedSubObject(__ctrl4);
            LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control323();
            @__parser.AddParsedSubObject(__ctrl5);
            // Reported after the last whitespace literal is attached, closing the cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 102433, 1236, false });
            return @__ctrl;
        }
    }
}
