/*
 * Builds, one method per control, the controls of a settings table: the end of an L1 row, then a
 * grey L2 row with a label, four numeric text boxes and a checkbox. Each builder creates a new
 * control and applies the page's style-sheet skin before setting its own properties. Where the
 * control has a page field, the builder stores it there. It then hands the control to
 * __PageInspector_SetTraceData and returns it. Each validator builder calls a literal builder to
 * get its "*" child. Read in numbering order, the literal builders in between carry the table
 * HTML, so together they only make well-formed rows in that order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the asterisk literal that RequiredFieldValidator36 takes as its child. Every call
        /// returns a new LiteralControl, so no two validators ever share one instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            // Hands the new control and a fixed array of values to __PageInspector_SetTraceData.
            // Literal builders pass true as the last element and server-control builders pass
            // false; the builder returns the control whatever that call does.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 358194, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the required-field check for the control whose ID is txtL1Wtg. Its single child
        /// is the asterisk from __BuildControl__control1171.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator36() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            // Keeps the validator in its page field so that page code can read IsValid or switch
            // Enabled without searching the control tree.
            this.RequiredFieldValidator36 = @__ctrl;
            // The skin is applied before any property is set, so the values assigned below take
            // precedence over the theme's. Moving this call after them would let the skin
            // overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator36";
            // This string has to equal the ID of a control in the same naming container. If the
            // text box is renamed and this string is not, the validator cannot find its target and
            // throws when the page checks validator properties.
            @__ctrl.ControlToValidate = "txtL1Wtg";
            // The check only runs when group grpNum is validated, for example by a button with
            // that ValidationGroup or by Page.Validate("grpNum"). Validating any other group skips
            // it.
            @__ctrl.ValidationGroup = "grpNum";
            // A ValidationSummary for grpNum lists this wording. Once the asterisk is added below,
            // the asterisk, not this text, is what shows beside the field.
            @__ctrl.ErrorMessage = "* L1 Wtg can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1171();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Passing the literal through IParserAccessor makes it the validator's content,
            // exactly as if "*" were written between its tags. A validator with content displays
            // that content inline and keeps ErrorMessage for summaries.
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 357924, 300, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds markup that closes the current cell and opens an 18%-wide cell styled display:
        /// none. In numbering order, txtL1WtgforDay and its two validators fill that cell, so they
        /// are rendered but not visible until the style changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"width: 18%; display: none\">\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 358224, 329, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the txtL1WtgforDay input. CompareValidator121 and RequiredFieldValidator46 find
        /// it by the ID string assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtL1WtgforDay() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtL1WtgforDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1WtgforDay";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Limits typed input to five characters. The largest whole number that fits is 99999,
            // and the most negative is -9999, which the zero-or-greater check then rejects.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // A TextBox uses its own ValidationGroup only when it causes a postback itself through
            // AutoPostBack, which this builder does not turn on. Its two validators are in grpNum.
            @__ctrl.ValidationGroup = "groupSave";
            // Fixed 60-by-28-pixel size. CssClass input1 lets the site stylesheet add further
            // styling on top of it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 358553, 276, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed between the text box and its compare validator. It
        /// affects layout only as far as HTML gives spacing to whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 358829, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that becomes the inline content of CompareValidator121.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 359403, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the range check for txtL1WtgforDay: the text must parse as an integer that is at
        /// least 0. For example, "7" passes because 7 &gt;= 0, "-1" fails, and "1.5" fails the
        /// Integer type test before any comparison happens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator121() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator121 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator121";
            @__ctrl.ControlToValidate = "txtL1WtgforDay";
            @__ctrl.ErrorMessage = "L1 Wtg for Day Value should be zero or greater !";
            // GreaterThanEqual combined with ValueToCompare "0" sets the lower bound to 0
            // inclusive, so "0" itself passes. This check sets no upper bound; only MaxLength caps
            // the size of the input.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type makes the validator convert both sides before comparing, so the check
            // is numeric. With a string comparison, "10" would sort below "9".
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            // A CompareValidator does not validate empty input, so blank text would pass. That is
            // why RequiredFieldValidator46 also watches the same box.
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1174();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 358927, 500, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal separating CompareValidator121 from RequiredFieldValidator46 in the
        /// hidden cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 359427, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal given to RequiredFieldValidator46 as its inline content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 359809, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the blank check that pairs with CompareValidator121 on txtL1WtgforDay. Together
        /// they reject empty, negative and non-integer text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator46() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator46 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator46";
            // Same target ID as CompareValidator121. Both validators must be updated if the text
            // box's ID changes.
            @__ctrl.ControlToValidate = "txtL1WtgforDay";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L1 Wtg for Day can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1176();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 359525, 314, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the hidden cell and the L1 row, then opens a grey row 30 pixels high. Its first
        /// cell is the one that Label100 fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr style=\"background-color: #E5E5E5; height: 30px\">\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 359839, 532, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows "L2" in the first cell of the new row. The Text set after
        /// the skin overrides any skinned text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel100() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label100 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label100";
            @__ctrl.Text = "L2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 360371, 62, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the label's cell and opens the cell that holds txtFromL2PastDays and its two
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 360433, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtFromL2PastDays, the first numeric box of the L2 row. It uses the same
        /// five-character limit, right alignment, size and CSS class as txtL1WtgforDay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFromL2PastDays() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFromL2PastDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromL2PastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters at most, so accepted values run from 0 to 99999 once the compare
            // validator has refused negatives.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 360728, 279, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtFromL2PastDays and CompareValidator82.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361007, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that CompareValidator82 shows beside its field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361584, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the zero-or-greater integer check on txtFromL2PastDays. "3" passes, "-2" fails
        /// the bound, and "abc" fails the Integer conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator82() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator82 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator82";
            // Target ID. It must stay equal to the ID set in __BuildControltxtFromL2PastDays.
            @__ctrl.ControlToValidate = "txtFromL2PastDays";
            @__ctrl.ErrorMessage = "To L2 Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            // Compared as an integer against 0 with GreaterThanEqual, so 0 is allowed. Empty input
            // is not checked here.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1180();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361105, 503, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator82 and RequiredFieldValidator7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361608, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that RequiredFieldValidator7 takes as its inline content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361993, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the blank check on txtFromL2PastDays. This check is the one that catches empty
        /// text, which CompareValidator82 lets through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator7() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator7";
            @__ctrl.ControlToValidate = "txtFromL2PastDays";
            // In grpNum like every validator here, so all of them are checked together when that
            // group is validated.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* To L2 Past days can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1182();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 361706, 317, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the txtFromL2PastDays cell and opens the next cell of the L2 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 362023, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtToL2PastDays, the second numeric box of the L2 row. Its settings match the
        /// other boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtToL2PastDays() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtToL2PastDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToL2PastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Limits input to five characters, so accepted values run from 0 to 99999 once
            // negatives are refused.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 362318, 277, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtToL2PastDays and CompareValidator157.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 362595, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that becomes the content of CompareValidator157.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363173, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the integer check on txtToL2PastDays: values of 0 and above pass. For example,
        /// "12" passes and "-12" fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator157() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator157 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator157";
            // Links this validator to txtToL2PastDays by ID string. A typo in this string only
            // shows up at runtime.
            @__ctrl.ControlToValidate = "txtToL2PastDays";
            @__ctrl.ErrorMessage = "From L2 Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            // The bound is 0 inclusive, compared as an integer because Type is set to Integer
            // above.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1185();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 362693, 504, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator157 and RequiredFieldValidator81.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363197, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that RequiredFieldValidator81 shows beside its field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1187() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363583, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the blank check on txtToL2PastDays, which fills the empty-input gap that
        /// CompareValidator157 leaves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator81() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator81 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator81";
            // Same target as CompareValidator157. Both must follow a change to the text box's ID.
            @__ctrl.ControlToValidate = "txtToL2PastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* From L2 Past days can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1187();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363295, 318, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the txtToL2PastDays cell and opens the cell for txtL2FutureDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1188() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363613, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL2FutureDays, the third numeric box of the L2 row. It uses the same
        /// five-character cap and layout as the other boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtL2FutureDays() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtL2FutureDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2FutureDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters allow values up to 99999. Minus signs are rejected later by
            // CompareValidator92, not by this limit.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 363908, 277, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtL2FutureDays and CompareValidator92.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1189() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364185, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal given to CompareValidator92 as its inline content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1190() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364759, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the zero-or-greater integer check on txtL2FutureDays. "0" passes at the bound and
        /// "2.0" fails the Integer type test.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator92() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator92 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator92";
            // Target ID. It has to match the ID assigned in __BuildControltxtL2FutureDays.
            @__ctrl.ControlToValidate = "txtL2FutureDays";
            @__ctrl.ErrorMessage = "L2 Future days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            // The bound is 0 inclusive, compared as an integer. Blank text is left to
            // RequiredFieldValidator17.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1190();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364283, 500, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator92 and RequiredFieldValidator17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1191() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364783, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that RequiredFieldValidator17 takes as its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1192() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365166, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the blank check on txtL2FutureDays, so that an empty box fails grpNum validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator17() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator17";
            // Same target as CompareValidator92. Both need updating together if the ID changes.
            @__ctrl.ControlToValidate = "txtL2FutureDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L2 Future days can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1192();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 364881, 315, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the txtL2FutureDays cell and opens the cell for txtL2NegBal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365196, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL2NegBal, the fourth numeric box of the L2 row. Its settings match the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtL2NegBal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtL2NegBal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2NegBal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters at most. Combined with the zero-or-greater check, the accepted
            // values are 0 through 99999.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365491, 273, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between txtL2NegBal and CompareValidator102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1194() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365764, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that CompareValidator102 shows inline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1195() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 366332, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the integer check on txtL2NegBal. Any whole number of at least 0 passes, so "5"
        /// passes and "-5" fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator102() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator102 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator102";
            // Target ID. It must equal the ID set in __BuildControltxtL2NegBal.
            @__ctrl.ControlToValidate = "txtL2NegBal";
            @__ctrl.ErrorMessage = "L2 Neg. bal Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            // The lower bound is 0 inclusive as an integer. An empty value is not checked here but
            // by RequiredFieldValidator27.
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1195();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 365862, 494, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator102 and RequiredFieldValidator27.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1196() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 366356, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk literal that RequiredFieldValidator27 takes as its inline content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1197() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 366732, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the blank check on txtL2NegBal, so an empty box fails even though
        /// CompareValidator102 accepts it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator27() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator27 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator27";
            // Same target as CompareValidator102. Both must follow an ID change.
            @__ctrl.ControlToValidate = "txtL2NegBal";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L2 Neg. bal can not be blank.";
            System.Web.UI.LiteralControl __parsed1;
            __parsed1 = this.@__BuildControl__control1197();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsed1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 366454, 308, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the txtL2NegBal cell and opens the cell that holds txtL2ContAllow and
        /// chkIsL2ContAllow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1198() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 366762, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL2ContAllow. Its layout matches the other numeric boxes, but this class builds
        /// no compare or required validator for it, so its content is not checked here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtL2ContAllow() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtL2ContAllow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL2ContAllow";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Caps the input at five characters. Because no validator checks it here, negative or
            // non-numeric text within that length still reaches the server.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 367057, 276, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates txtL2ContAllow from the checkbox in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control1199() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 367333, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds chkIsL2ContAllow, the last control of this run. Apart from applying the skin, it
        /// keeps the default settings, so it starts unchecked and has no validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsL2ContAllow() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkIsL2ContAllow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsL2ContAllow";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 367431, 53, false });
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
