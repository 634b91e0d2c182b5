/*
 * Builds one stretch of a leave standard settings page as server controls: three numeric OD text
 * boxes with a disabled check box, then an LWP row with two past-days text boxes, and the HTML
 * fragments between them. Each builder creates one control and, for named controls, stores it in a
 * page field before configuring it. It applies the stylesheet skin before setting explicit
 * properties, hands the instance to __PageInspector_SetTraceData and returns it. Each validator
 * builder first calls its "*" literal builder and parses that literal into itself. The order of
 * the HTML fragments sets the table cells and rows.
 */
namespace ASP {
    
    
    public partial class leave_leavestdsetting_aspx : LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the OD Cont. text box, which is shown disabled and grey, so on this page it
        /// displays a value rather than taking one; the page reads it through the txtODContAllow
        /// field assigned below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtODContAllow() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stores the instance in the page field before any property is set, so page code using
            // txtODContAllow works on this same object once it is in the tree.
            this.txtODContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so Height, Width, MaxLength
            // and colours set here override whatever the stylesheet theme supplies for TextBox.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Both validators for this box find it by this exact ID string through
            // ControlToValidate, so renaming the ID means changing those two builders as well.
            @__ctrl.ID = "txtODContAllow";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Rendered as the input's maxlength attribute, so the browser limits typing to five
            // characters, e.g. at most 99999 for a positive integer.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // This group only decides which validators run when this text box itself causes a
            // postback; the validators attached to it are in group grpNum.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssODass", "input1");
            // Rendered disabled; browsers do not submit disabled inputs, so a user cannot change
            // this value from the form.
            @__ctrl.Enabled = false;
            // Equal red, green and blue components of 172 give a mid grey background that marks
            // the box as read-only.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            // Passes the control, a null and fixed values to the page inspector hook; the return
            // value does not depend on it.
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 330641, 405, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1087() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331046, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsODContAllow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Assigned before configuration, like the text box fields, so page code sees the same
            // check box.
            this.chkIsODContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsODContAllow";
            // Being disabled, its state is not posted by the browser, so any change to it has to
            // come from server code.
            @__ctrl.Enabled = false;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331140, 69, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1088() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331209, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1089() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal is not given a TemplateControl here; it is only used as parsed content
            // of a validator.
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331772, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator145() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Stored in a page field so page code can check IsValid or change the validator's
            // settings.
            this.CompareValidator145 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator145";
            // Must match the ID given to the text box in __BuildControltxtODContAllow, or the page
            // fails when it validates.
            @__ctrl.ControlToValidate = "txtODContAllow";
            @__ctrl.ErrorMessage = "OD Cont. absent Value should be zero or greater !";
            // Compares the typed value against ValueToCompare: "0" and "250" pass, while "-1"
            // fails with the error message below.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // With Integer type, a value that does not parse as an integer, such as "4.5" or
            // "abc", fails before the comparison is made.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // The validator runs only when validation is triggered for group grpNum, for example
            // by a button with that group or by Validate("grpNum").
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            // The "*" literal must exist before it can be handed to the validator, so its builder
            // is called first.
            @__ctrl1 = this.__BuildControl__control1089();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Going through IParserAccessor lets the validator take the literal as parsed markup
            // content, so "*" is shown at the validator's spot while ErrorMessage is available to
            // a validation summary.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331303, 493, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1090() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331796, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1091() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 332171, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator70() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator70 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator70";
            // Points at the same text box as CompareValidator145, so that box gets both checks: it
            // must be present and be a non-negative integer.
            @__ctrl.ControlToValidate = "txtODContAllow";
            @__ctrl.ValidationGroup = "grpNum";
            // Message text for a validation summary; the "*" parsed below is what shows next to
            // the box.
            @__ctrl.ErrorMessage = "* OD Cont. absent can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            // Built first for the same reason as in the compare validator: the child literal is
            // parsed into the validator right after.
            @__ctrl1 = this.__BuildControl__control1091();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 331890, 311, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1092() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td style=\"display: none\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 332201, 305, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtODWtg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned to the txtODWtg field before configuration, so page code reads this
            // instance.
            this.txtODWtg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // RequiredFieldValidator71 and CompareValidator146 find this box by the ID "txtODWtg".
            @__ctrl.ID = "txtODWtg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters at most in the browser, for example "12345".
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // Same group as the other text boxes; the checks on this box are in group grpNum.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssODass", "input1");
            // Trace values for this control go to the page inspector hook as for the other
            // builders.
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 332506, 266, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1093() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 332772, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1094() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 333320, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator146() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Kept in a page field so page code can read its state after validation.
            this.CompareValidator146 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator146";
            // Has to stay equal to the ID set in __BuildControltxtODWtg.
            @__ctrl.ControlToValidate = "txtODWtg";
            @__ctrl.ErrorMessage = "OD Wtg Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type makes any non-integer text invalid before the zero comparison.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Belongs to group grpNum with the other checks in this section, so they all run
            // together.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1094();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The "*" literal becomes the validator's displayed text; ErrorMessage stays for a
            // summary.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 332866, 478, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1095() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 333344, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1096() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 333704, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator71() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator71 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator71";
            // Same target ID as CompareValidator146, so the box must be filled in and hold a
            // non-negative integer.
            @__ctrl.ControlToValidate = "txtODWtg";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* OD Wtg can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            // Literal built before being parsed into the validator, as in every validator builder
            // here.
            @__ctrl1 = this.__BuildControl__control1096();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 333438, 296, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1097() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td style=\"display: none\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 333734, 305, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtODWtgforDay() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned before configuration so the txtODWtgforDay field refers to this instance.
            this.txtODWtgforDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Target of CompareValidator147 and RequiredFieldValidator72 by this exact ID.
            @__ctrl.ID = "txtODWtgforDay";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Limits typing in the browser to five characters.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssODass", "input1");
            // Trace hook call; the control returned does not depend on it.
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334039, 272, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1098() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334311, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1099() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334873, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator147() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator147 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator147";
            // Must match the ID set in __BuildControltxtODWtgforDay.
            @__ctrl.ControlToValidate = "txtODWtgforDay";
            @__ctrl.ErrorMessage = "OD Wtg for Day Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type: "3" passes, "3.0" fails the type check, "-3" fails the comparison.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1099();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The parsed "*" is shown beside the box when the check fails.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334405, 492, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334897, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 335271, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator72() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator72 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator72";
            // Same target as CompareValidator147, so both checks apply to this box.
            @__ctrl.ControlToValidate = "txtODWtgforDay";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* OD Wtg for Day can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1101();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 334991, 310, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1102() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whatever this fragment closes must line up with the tags opened by earlier
            // fragments; moving a fragment shifts the cells of the whole table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <!-- Added by Aldridge on 25-Feb-2017-->\r\n                                                                                    <tr style=\"background-color: #E5E5E5; height: 30px\">\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 335301, 638, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel65() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label65 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before Text and ID are set, so the text set here wins over the
            // theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "LWP";
            @__ctrl.ID = "Label65";
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 335939, 62, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 336001, 283, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromLWPPastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned before configuration so the txtFromLWPPastDays field points to this
            // instance.
            this.txtFromLWPPastDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator177 and RequiredFieldValidator85 target this ID string.
            @__ctrl.ID = "txtFromLWPPastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters at most in the browser, e.g. "30" or "365".
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // Rendered as the input's class attribute, so the input1 rule in the page's stylesheet
            // styles this box.
            @__ctrl.CssClass = "input1";
            // Trace hook call as in the other builders.
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 336284, 276, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 336560, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337128, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator177() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator177 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator177";
            // Must equal the ID set in __BuildControltxtFromLWPPastDays.
            @__ctrl.ControlToValidate = "txtFromLWPPastDays";
            @__ctrl.ErrorMessage = "To LWP Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type with GreaterThanEqual "0": "0" and "15" pass, "-5" and "1.5" fail.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1105();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Parses the "*" literal into the validator as its displayed text.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 336654, 498, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337152, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337532, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator85() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator85 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator85";
            // Same target as CompareValidator177, so both checks cover this box.
            @__ctrl.ControlToValidate = "txtFromLWPPastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* To LWP Past days can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            // Child literal built first, then parsed into the validator.
            @__ctrl1 = this.__BuildControl__control1107();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337246, 316, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337562, 283, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToLWPPastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned before configuration so the txtToLWPPastDays field holds this instance.
            this.txtToLWPPastDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompareValidator178 and RequiredFieldValidator86 find this box by this ID.
            @__ctrl.ID = "txtToLWPPastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Limits typed input in the browser to five characters.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // Same class attribute as the other LWP box, so both are styled alike.
            @__ctrl.CssClass = "input1";
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 337845, 274, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 338119, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 338687, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator178() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator178 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator178";
            // Must match the ID set in __BuildControltxtToLWPPastDays.
            @__ctrl.ControlToValidate = "txtToLWPPastDays";
            @__ctrl.ErrorMessage = "From LWP Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type, compared with "0" using GreaterThanEqual: "0" passes, "-1" fails.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1110();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The parsed "*" is what appears beside the box when the value is invalid.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 338213, 498, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 338711, 94, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 339091, 1, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator86() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator86 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator86";
            // Same target as CompareValidator178, so this box must be filled in and hold a
            // non-negative integer.
            @__ctrl.ControlToValidate = "txtToLWPPastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* From LWP Past days can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1112();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 338805, 316, false};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] __initParamArray = new object[] {
            @__ctrl, null, 339121, 283, true};
            __PageInspector_SetTraceData(__initParamArray);
            return @__ctrl;
        }
    }
}
