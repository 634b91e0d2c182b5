/*
 * Assembles one table row, trOL, of a numeric settings form as a tree of server controls, built
 * cell by cell. Each builder method creates one control, applies the page's stylesheet skin before
 * its own property settings so explicit values win, stores any named control in the page field of
 * the same name, and returns it to its parent. Parents append children through
 * IParserAccessor.AddParsedSubObject, so rendered order follows call order. Cells pair textboxes
 * with CompareValidators; the validators built here belong to group grpNum and reject negative or
 * non-numeric values. Each control built here is also passed to __PageInspector_SetTraceData in a
 * five-slot array.
 */
namespace ASP {
    using AjaxControlToolkit;
    using System;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.DirectoryServices;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    using System.Security.Authentication;
    using System.Security.Principal;
    using System.Runtime.CompilerServices;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds a data cell with the light-gray 95px-wide style used by the OL cells, holding, in
        /// order, a whitespace literal, the txtOL_WebYearLimit textbox, another literal,
        /// CompareValidator35 and a closing literal. The literals only carry the whitespace between
        /// tags, so dropping them changes rendered spacing, not behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control262() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" explicitly makes the cell render as a data cell and not a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control263();
            // The cell is used through IParserAccessor so children are appended the way a parsed
            // page adds them. Each AddParsedSubObject call appends at the end, so the order of
            // these calls is the order the browser sees.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtOL_WebYearLimit();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control264();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCompareValidator35();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control266();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The trace array has five slots: the control in slot 0, slot 1 left null, two
            // integers in slots 2 and 3, and a flag in slot 4 that is true for the plain literals
            // in this class and false for every other control.
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 86270;
            @__tracedata[3] = 1242;
            @__tracedata[4] = false;
            // The trace call runs only after all five children are attached, so the cell passed in
            // slot 0 is already complete.
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal for cell control267. A new instance is created on
        /// every call, so no literal is ever shared between two parents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 87707;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the txtOL_m_inst textbox and stores it in its page field before setting any
        /// property, so page logic can read its Text after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOL_m_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned first so page code holds this exact instance. Without this
            // line the field stays unset and any page code that reads it fails.
            this.txtOL_m_inst = @__ctrl;
            // The stylesheet skin is applied before the explicit settings below, so skin values
            // for CssClass, Height or Width are overwritten by them and not the other way round.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_m_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength becomes the input's maxlength attribute, which caps typing in the browser
            // at 50 characters. The server does not enforce it on posted text.
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // This group decides which validators run if the textbox itself causes a postback. The
            // CompareValidators built in this class sit in group grpNum instead.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 87825;
            @__tracedata[3] = 295;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between txtOL_m_inst and CompareValidator12 inside cell
        /// control267.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control269() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 88120;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the "*" literal that becomes CompareValidator12's visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 88725;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a validator bound to txtOL_WebMnthLimit that requires a Currency value of at
        /// least 0. Under this type and operator, "12.50" passes, "-1" fails the comparison and
        /// "abc" fails conversion. An empty box is not checked by a CompareValidator and so passes.
        /// The validator runs only when validation for group grpNum is requested.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator12() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Stored in the page field CompareValidator12 so page code can reach it, for example
            // to read IsValid.
            this.CompareValidator12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator12";
            // ControlToValidate is resolved by ID within the same naming container when validation
            // runs, not by where the validator sits among the cells.
            @__ctrl.ControlToValidate = "txtOL_WebMnthLimit";
            // ErrorMessage is what a ValidationSummary lists. The inline display uses the "*" text
            // added below, and the tooltip repeats the message on hover.
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Currency makes both sides convert as decimal numbers before comparing, so "5" and
            // "5.00" compare equal, while a value that fails conversion marks the validator
            // invalid.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control270();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Validators derive from Label, and adding a literal to a Label sets its Text. As a
            // result, the validator shows "*" beside the field when the check fails.
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 88238;
            @__tracedata[3] = 511;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal, the last child of cell control267.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 88749;
            @__tracedata[3] = 114;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding txtOL_m_inst followed by CompareValidator12, with whitespace
        /// literals before, between and after them. It has the same inline style as control262 but
        /// no ID, so page code reaches its contents only through the textbox and validator fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control267() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control268();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtOL_m_inst();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control269();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCompareValidator12();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control271();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 87626;
            @__tracedata[3] = 1242;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for cell Td24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control272() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 89073;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOL_MP_Count with the same 70 by 28 px right-aligned layout, 50-character cap
        /// and groupSave group as the other textboxes in this row, and stores it in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOL_MP_Count() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before styling so page code and the validator lookup by ID
            // both refer to this one instance.
            this.txtOL_MP_Count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_MP_Count";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 89191;
            @__tracedata[3] = 297;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtOL_MP_Count and CompareValidator187.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 89488;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" literal that becomes CompareValidator187's displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90090;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator for txtOL_MP_Count. The text must convert as Currency and be
        /// greater than or equal to 0, so "3" passes and "-2" shows the "*". The validator is
        /// stored in its page field and belongs to group grpNum.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator187() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator187 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator187";
            // The string must match the textbox ID exactly. If the textbox is renamed without
            // updating this value, the validator throws when the page checks its properties.
            @__ctrl.ControlToValidate = "txtOL_MP_Count";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control274();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 89606;
            @__tracedata[3] = 508;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal after CompareValidator187 in cell Td24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control275() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90114;
            @__tracedata[3] = 114;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cell Td24. Unlike the other cells built in this class, it gets both an ID and a
        /// page field, so page code can address the cell itself. Its children are txtOL_MP_Count
        /// and CompareValidator187 with surrounding whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Assigning the field makes the cell reachable by name from page logic. The ID set
            // next also makes it render with an id attribute.
            this.Td24 = @__ctrl;
            @__ctrl.ID = "Td24";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control272();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtOL_MP_Count();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control273();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCompareValidator187();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control275();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 88982;
            @__tracedata[3] = 1251;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for cell control276.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control277() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90428;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOL_y_inst with the shared right-aligned 70 by 28 px textbox layout and stores
        /// it in its page field before applying the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOL_y_inst() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOL_y_inst = @__ctrl;
            // Skin first, explicit properties after, so this textbox's own size and class always
            // override the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL_y_inst";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90546;
            @__tracedata[3] = 295;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtOL_y_inst and CompareValidator31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control278() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90841;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" literal that becomes CompareValidator31's displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control279() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 91440;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a validator bound by ControlToValidate to txtOL_m_inst that requires a
        /// non-negative Currency value. An entry of "0" passes because the operator is
        /// GreaterThanEqual, while "-0.01" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator31() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator31";
            // The target is found by ID at validation time, independent of which cell this
            // validator is placed in.
            @__ctrl.ControlToValidate = "txtOL_m_inst";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control279();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90959;
            @__tracedata[3] = 505;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal after CompareValidator31 in cell control276.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 91464;
            @__tracedata[3] = 114;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding txtOL_y_inst and CompareValidator31 with whitespace around them,
        /// using the same fixed 28px height, 95px width and gray background as the other OL cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control276() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 28px; width: 95px; background-color: #f9f9f9;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control277();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtOL_y_inst();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control278();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCompareValidator31();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control280();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 90347;
            @__tracedata[3] = 1236;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with eight cells in a fixed order, which is the
        /// left-to-right column order on screen, so moving a call moves a column. The collection is
        /// passed in and filled in place, so this method returns nothing and records no trace entry
        /// of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control239(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // Each cell builder runs fully, including its own children and trace call, before the
            // cell is added, so the tree is built depth-first.
            @__ctrl1 = this.__BuildControl__control240();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control243();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control250();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control257();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control262();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control267();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            // Td24 is the seventh column. Any page code that addresses it through its field is
            // unaffected by its position.
            @__ctrl7 = this.__BuildControlTd24();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.__BuildControl__control276();
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Builds row trOL, stores it in its page field, sets its ID and fills it through the cell
        /// collection. The row gets no whitespace literals because its Cells collection accepts
        /// only HtmlTableCell objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOL() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trOL";
            // The Cells collection is handed to the helper so cells are added through the row's
            // own typed collection and not through AddParsedSubObject.
            this.__BuildControl__control239(@__ctrl.Cells);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 79724;
            @__tracedata[3] = 11974;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal whose TemplateControl is set to the page. Among the literals built in
        /// this class, only this one sets TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control281() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 91698;
            @__tracedata[3] = 110;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the caption cell control283.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control284() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92021;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the static label "L1", 40 by 19 px and not bold, and stores it in its page field
        /// so page code can change its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel44() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label44 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label44";
            // The background of RGB 249, 249, 249 is the same gray as the #f9f9f9 background on
            // the surrounding cells, so the label blends with its cell.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            @__ctrl.Font.Bold = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(19D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "L1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92139;
            @__tracedata[3] = 247;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal after Label44 in cell control283.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control285() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92386;
            @__tracedata[3] = 114;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell for L1 from a whitespace literal, Label44 and a closing literal.
        /// It is styled by class style14 plus the gray background, and has no ID or field, so its
        /// content is reached only through Label44.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control283() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style14");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control284();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel44();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control285();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 91951;
            @__tracedata[3] = 554;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for cell control286.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control287() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92688;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_WebMinLimit. CompareValidator37 reads its value as the lower bound through
        /// ControlToCompare, so renaming this ID also requires updating that validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL1_WebMinLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL1_WebMinLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_WebMinLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92806;
            @__tracedata[3] = 300;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtL1_WebMinLimit and CompareValidator36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control288() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 93106;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" literal that becomes CompareValidator36's displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control289() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 93710;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a validator bound to txtL1_WebMaxLimit that requires a non-negative Currency
        /// value. Together with CompareValidator37, the maximum box is checked twice: once against
        /// 0 and once against the minimum box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator36() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator36 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator36";
            @__ctrl.ControlToValidate = "txtL1_WebMaxLimit";
            @__ctrl.ErrorMessage = "Invalid Value !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control289();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 93224;
            @__tracedata[3] = 510;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator36 and CompareValidator37.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control290() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 93734;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "*" literal that becomes CompareValidator37's displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control291() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 94552;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cross-field check that txtL1_WebMaxLimit must be greater than or equal to
        /// txtL1_WebMinLimit, with both read as Currency. With a minimum of 10 and a maximum of 5,
        /// the test 5 &gt;= 10 fails and "*" shows. A minimum of 10 with a maximum of 10 passes,
        /// and so does an empty maximum box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator37() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator37 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator37";
            // Setting ControlToCompare makes the comparison use the other textbox's current value
            // at validation time, not a fixed constant.
            @__ctrl.ControlToCompare = "txtL1_WebMinLimit";
            @__ctrl.ControlToValidate = "txtL1_WebMaxLimit";
            @__ctrl.ErrorMessage = "Value should be greater than min instance !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Value should be greater than min instance !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            @__ctrl.ValidationGroup = "grpNum";
            // Because ControlToCompare is set, it takes precedence and this constant is not used
            // in the comparison.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control291();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 93852;
            @__tracedata[3] = 724;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal, the last child of cell control286.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 94576;
            @__tracedata[3] = 114;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding txtL1_WebMinLimit and both L1 validators, separated by
        /// whitespace literals. It uses class style4 with the gray background and, unlike the OL
        /// cells, sets no inline height or width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control286() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style4");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #f9f9f9;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control287();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtL1_WebMinLimit();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control288();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlCompareValidator36();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control290();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Both validators in this cell share group grpNum, so they run together when that
            // group is validated, each showing its own "*".
            System.Web.UI.WebControls.CompareValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlCompareValidator37();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control292();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 92619;
            @__tracedata[3] = 2076;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with the same indentation as the other leading literals in this
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control294() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 94878;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1_WebMaxLimit, the value CompareValidator36 checks against 0 and
        /// CompareValidator37 checks against the minimum box. Both validators find it through this
        /// ID, so renaming it without updating them makes them throw when the page checks their
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL1_WebMaxLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Storing the instance in the field before styling lets page code read the posted
            // maximum from the same object the validators check.
            this.txtL1_WebMaxLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1_WebMaxLimit";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 94996;
            @__tracedata[3] = 300;
            @__tracedata[4] = false;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with the same indentation as the literals that follow a textbox
        /// elsewhere in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control295() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                                    ");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 95296;
            @__tracedata[3] = 118;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
        
        /// <summary>
        /// A "*" literal like the others that serve as a validator's visible text. A new instance
        /// is returned on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control296() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] @__tracedata = new object[5];
            @__tracedata[0] = @__ctrl;
            @__tracedata[2] = 95900;
            @__tracedata[3] = 1;
            @__tracedata[4] = true;
            this.__PageInspector_SetTraceData(@__tracedata);
            return @__ctrl;
        }
    }
}
