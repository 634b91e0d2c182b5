/*
 * Builds the SL fields of a settings form as controls: six numeric text boxes, a check box,
 * validators, and the literal markup that lays them out in table cells. Each builder follows one
 * order: create the control, store it in its page field, bind it to this page, apply the skin, set
 * explicit properties, pass it to __PageInspector_SetTraceData, then return it. Five of the boxes
 * get a CompareValidator and a RequiredFieldValidator that find the box by its ID string. Each
 * validator takes a '*' literal as its inner content, so the star shows at the validator's spot
 * and ErrorMessage keeps the full sentence.
 */
namespace ASP {
    using System;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    using AjaxControlToolkit;
    using Microsoft.VisualBasic;
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, IHttpHandler {
        
        /// <summary>
        /// Builds txtToSLPastDays and stores it in its field before any other setting, so page code
        /// that reads the field sees the same instance that goes into the tree. ApplyStyleSheetSkin
        /// runs before the explicit Height, Width and CssClass below, so those values override
        /// anything the skin sets for them.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToSLPastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToSLPastDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID must stay as it is: CompareValidator151 and RequiredFieldValidator75 find
            // the box through ControlToValidate by this string, and renaming only one side leaves
            // them unable to find it.
            @__ctrl.ID = "txtToSLPastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters cap the browser input at values such as 99999 or -9999; the browser
            // enforces the length, while the validators check the number itself.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            // The box belongs to "groupSave" while its validators use "grpNum"; a TextBox's own
            // ValidationGroup only acts when the box posts back by itself (AutoPostBack, not set
            // here), so "grpNum" decides when its checks run.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            // Passes the finished control and a fixed set of values to the page's trace hook
            // before returning it. Each builder passes its own set, with false as the last element
            // for server controls and true for literals.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 279264, 273, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns whitespace that separates the text box from the next validator in the rendered
        /// HTML; it carries no tags, so it affects only the spacing between the two elements.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control924() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 279537, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the '*' that CompareValidator151 shows when its check fails. Unlike the
        /// whitespace literals it gets no TemplateControl here; it is only handed to the validator
        /// through AddParsedSubObject.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control925() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280103, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Range check for txtToSLPastDays: with Type Integer, GreaterThanEqual and ValueToCompare
        /// "0", the text must parse as a whole number no less than zero. Traced: "0" and "12" pass,
        /// "-1" fails the comparison, "2.5" or "abc" fail the integer conversion, and blank or
        /// whitespace-only input passes because CompareValidator skips empty values, which is why
        /// RequiredFieldValidator75 also watches this box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator151() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator151 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator151";
            @__ctrl.ControlToValidate = "txtToSLPastDays";
            @__ctrl.ErrorMessage = "From SL Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Both validators for this box sit in "grpNum", so they run only when a postback
            // control or a Page.Validate call targets that group.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            // With no other child controls, a validator takes a LiteralControl's text as its Text,
            // so '*' renders at this spot when the check fails.
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control925();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 279631, 496, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control926() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280127, 94, true});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control927() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280505, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a blank txtToSLPastDays. InitialValue stays at its empty default and the value
        /// is trimmed before comparison, so "" and "   " fail while any other text passes and is
        /// left to CompareValidator151 to range-check.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator75() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator75 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator75";
            @__ctrl.ControlToValidate = "txtToSLPastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* From SL Past days can not be blank.";
            // Same '*' pattern as the comparison validator: the literal becomes this validator's
            // Text, and ErrorMessage keeps the longer sentence.
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control927();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280221, 314, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding txtToSLPastDays and opens the next one, so txtSLFutureDays and
        /// its validators render in the following cell of the same row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control928() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280535, 283, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as txtToSLPastDays: a right-aligned 60 by 28 pixel box of at most five
        /// characters, skinned first and then given its explicit settings.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLFutureDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLFutureDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator88 and RequiredFieldValidator13 look this box up by this exact ID.
            @__ctrl.ID = "txtSLFutureDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 280818, 273, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtSLFutureDays and CompareValidator88 in the rendered markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control929() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 281091, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes CompareValidator88's Text, shown beside the box when the comparison fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control930() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 281653, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtSLFutureDays to hold an integer of at least 0: "30" passes, "-5" fails the
        /// comparison, "1e3" fails the integer conversion, and blank input is let through to
        /// RequiredFieldValidator13.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator88() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator88 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator88";
            @__ctrl.ControlToValidate = "txtSLFutureDays";
            @__ctrl.ErrorMessage = "SL Future days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control930();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 281185, 492, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators for txtSLFutureDays.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control931() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 281677, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes RequiredFieldValidator13's Text when the box is left blank.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control932() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282052, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes txtSLFutureDays mandatory within "grpNum". Together with CompareValidator88 a
        /// value must be both present and a non-negative integer for the group to pass.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator13() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator13";
            @__ctrl.ControlToValidate = "txtSLFutureDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* SL Future days can not be blank.";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control932();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 281771, 311, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the txtSLFutureDays cell and opens the cell for txtSLNegBal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control933() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282082, 283, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSLNegBal with the same size, alignment, length limit and CSS class as the
        /// boxes before it, stored in its field before any other setting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLNegBal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLNegBal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator98 and RequiredFieldValidator23 find the box by this ID.
            @__ctrl.ID = "txtSLNegBal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282365, 269, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing before CompareValidator98.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control934() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282634, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes CompareValidator98's Text when the entry is negative or not a whole number.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control935() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283189, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-negative integer check for txtSLNegBal: "0" or "7" pass and "-3" fails, even though
        /// the five-character limit would let "-3" be typed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator98() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator98 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator98";
            @__ctrl.ControlToValidate = "txtSLNegBal";
            @__ctrl.ErrorMessage = "SL Neg. bal Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control935();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282728, 485, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between CompareValidator98 and RequiredFieldValidator23.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control936() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283213, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes RequiredFieldValidator23's Text for a blank entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control937() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283581, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a non-blank txtSLNegBal in "grpNum", covering the empty case that
        /// CompareValidator98 lets through.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator23() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator23";
            @__ctrl.ControlToValidate = "txtSLNegBal";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* SL Neg. bal can not be blank.";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control937();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283307, 304, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the txtSLNegBal cell and opens the one that holds both txtSLContAllow and
        /// chkIsSLContAllow.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control938() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283611, 283, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSLContAllow with the same settings as the other numeric boxes; its validators
        /// are CompareValidator128 and RequiredFieldValidator53.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLContAllow() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Both validators for this box refer to this ID through ControlToValidate.
            @__ctrl.ID = "txtSLContAllow";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 283894, 272, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between txtSLContAllow and the check box that shares its cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control939() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284166, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkIsSLContAllow in the same cell as txtSLContAllow. It sets only its ID after
        /// skinning, has no validator and no ValidationGroup, and its checked state is held apart
        /// from the number beside it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsSLContAllow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIsSLContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsSLContAllow";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284260, 53, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the check box and CompareValidator128.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control940() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284313, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes CompareValidator128's Text when the check fails.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control941() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284876, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtSLContAllow is a whole number of at least 0; for example "5" passes, "-1"
        /// fails, and an empty box passes here and is caught by RequiredFieldValidator53.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator128() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator128 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator128";
            @__ctrl.ControlToValidate = "txtSLContAllow";
            @__ctrl.ErrorMessage = "SL Cont. absent Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control941();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284407, 493, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the two validators for txtSLContAllow.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control942() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284900, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes RequiredFieldValidator53's Text for a blank entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control943() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 285275, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtSLContAllow to be filled in within "grpNum"; whitespace-only input counts as
        /// blank because the value is trimmed first.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator53() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator53 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator53";
            @__ctrl.ControlToValidate = "txtSLContAllow";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* SL Cont. absent can not be blank.";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control943();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 284994, 311, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the cell and opens one styled display: none, so txtSLWtg and its validators are
        /// rendered but not shown. CSS hiding leaves the server-side Visible flag unchanged, so the
        /// box still posts its value and its validators still evaluate within "grpNum".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control944() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td style=""display: none"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 285305, 305, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSLWtg with the same settings as the visible boxes, although it sits in a
        /// hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLWtg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLWtg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator108 and RequiredFieldValidator33 are tied to this ID.
            @__ctrl.ID = "txtSLWtg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 285610, 266, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing before CompareValidator108 inside the hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control945() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 285876, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes CompareValidator108's Text; in the hidden cell it renders without being seen.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control946() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 286424, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires txtSLWtg to be an integer of at least 0, e.g. "1" passes and "-2" fails;
        /// because the cell is only hidden by CSS, an invalid value here still fails the "grpNum"
        /// group.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator108() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator108 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator108";
            @__ctrl.ControlToValidate = "txtSLWtg";
            @__ctrl.ErrorMessage = "SL Wtg Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control946();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 285970, 478, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the two validators for txtSLWtg.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control947() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 286448, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Becomes RequiredFieldValidator33's Text for a blank txtSLWtg.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control948() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 286808, 1, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a non-blank txtSLWtg. The box is hidden, so the group passes only if it already
        /// holds a value when the form is validated.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator33() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator33 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator33";
            @__ctrl.ControlToValidate = "txtSLWtg";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* SL Wtg can not be blank.";
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control948();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 286542, 296, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the txtSLWtg cell and opens a second cell styled display: none for txtSLWtgforDay.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control949() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td style=""display: none"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 286838, 305, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtSLWtgforDay with the same size, alignment, five-character limit and
        /// "groupSave" group as the other boxes, inside the second hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSLWtgforDay() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSLWtgforDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSLWtgforDay";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 287143, 272, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing that follows txtSLWtgforDay in the hidden cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control950() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 287415, 94, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a '*' literal of the same kind the validators above take as their Text; like
        /// those, it is given no TemplateControl.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control951() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 287977, 1, true});
            return @__ctrl;
        }
    }
}
