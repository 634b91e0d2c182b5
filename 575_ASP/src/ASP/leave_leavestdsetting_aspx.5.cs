/*
 * Builds part of the control tree of a settings form: right-aligned numeric text boxes, each
 * followed by a CompareValidator and a RequiredFieldValidator, plus a check box, a label, and
 * literal controls that carry table markup and indentation between them. Each server-control
 * builder creates its control, stores it in the page field of the same name, applies the page's
 * style sheet skin, sets its properties, and passes the control to __PageInspector_SetTraceData
 * before returning it. Each validator builder calls its own literal builder to get a "*" child and
 * attaches it through IParserAccessor.AddParsedSubObject. All validators here belong to the group
 * "grpNum", and all text boxes carry "groupSave". Page code reaches these controls through the
 * fields filled here.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;


    /// <summary>
    /// Page type whose behavior comes from LeaveStdSetting, which must be a Page because every
    /// builder passes this to ApplyStyleSheetSkin. It also lists System.Web.IHttpHandler, which
    /// Page already implements, so no handler members are added here. The private builders below
    /// each return one control and take no arguments.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the validator that requires txtToL4PastDays to hold a whole number of at least
        /// zero. For example, "0" and "3" pass, "-1" fails the comparison, and "2.5" or "abc" fail
        /// the Integer type conversion, which also counts as invalid. An empty box passes this
        /// check, which is why RequiredFieldValidator83 targets the same box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator159() {
            System.Web.UI.WebControls.CompareValidator CompareValidator159;
            CompareValidator159 = new System.Web.UI.WebControls.CompareValidator();
            // Assigning the page field is how page code reaches this instance later, for example
            // to read IsValid. The local variable is gone once the method returns.
            this.CompareValidator159 = CompareValidator159;
            
            // The skin is applied before the explicit property settings below, so any value set in
            // this method wins over a StyleSheetTheme skin value for the same property.
            CompareValidator159.ApplyStyleSheetSkin(this);
            
            CompareValidator159.ID = "CompareValidator159";
            // The target is resolved by ID within the same naming container when the validator
            // checks its properties. If no control has this ID, an HttpException is thrown, so
            // renaming the text box means changing this string too.
            CompareValidator159.ControlToValidate = "txtToL4PastDays";
            // ErrorMessage is the text a ValidationSummary for "grpNum" would list. The validator
            // itself shows its "*" child inline instead, because child content takes the place of
            // the message at the validator's own spot.
            CompareValidator159.ErrorMessage = "From L4 Past days Value should be zero or greater !";
            // With GreaterThanEqual, ValueToCompare "0" and Type Integer, the input is parsed as
            // an integer and compared with zero. "7" >= 0 passes, and "-2" >= 0 fails.
            CompareValidator159.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            // ToolTip renders as the title of the validator's element, so hovering over the "*"
            // shows this text.
            CompareValidator159.ToolTip = "Invalid Value !";
            CompareValidator159.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Because the validator is in "grpNum", it runs only when validation for that group is
            // requested, such as by a button with the same ValidationGroup or a call to
            // Page.Validate("grpNum"). Validation without a group name does not run it.
            CompareValidator159.ValidationGroup = "grpNum";
            CompareValidator159.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            // Takes the "*" literal from its own builder. The literal becomes the validator's
            // child content rather than its Text.
            __ctrl = this.__BuildControl__control1259();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator159));
            // AddParsedSubObject adds the literal to the validator's child controls, the same way
            // inner markup would be added. A validator's children render in place of ErrorMessage
            // when it is shown.
            __parser.AddParsedSubObject(__ctrl);
            // Hands the finished validator, together with fixed values, to
            // __PageInspector_SetTraceData. Across this class the last element is false for server
            // controls and true for literals.
            __PageInspector_SetTraceData(new object[] { CompareValidator159, null, 386324, 504, false });
            return CompareValidator159;
        }
        
        /// <summary>
        /// Returns a literal holding only a line break and indentation. It renders as whitespace
        /// and separates the validators inside the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1260() {
            System.Web.UI.LiteralControl __ctrl;
            // A new LiteralControl is made on every call. A control instance can sit under only
            // one parent, so these fragments are not shared.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 386828, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "*" child for RequiredFieldValidator83. Each validator calls a separate
        /// builder like this one, so each gets its own literal instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1261() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 387214, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the validator that fails when txtToL4PastDays is blank. It covers the case its
        /// CompareValidator lets through, because CompareValidator treats an empty value as valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator83() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator83;
            RequiredFieldValidator83 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator83 = RequiredFieldValidator83;
            
            RequiredFieldValidator83.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator83.ID = "RequiredFieldValidator83";
            // Both validators name txtToL4PastDays. The box is valid for "grpNum" only when this
            // check and CompareValidator159 both pass.
            RequiredFieldValidator83.ControlToValidate = "txtToL4PastDays";
            RequiredFieldValidator83.ValidationGroup = "grpNum";
            // RequiredFieldValidator compares the trimmed value with the trimmed InitialValue,
            // which is empty by default. A box holding only spaces therefore fails as blank and
            // shows this message in a summary.
            RequiredFieldValidator83.ErrorMessage = "* From L4 Past days can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1261();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator83));
            // The "*" literal is attached as child content, as in the compare validator above, so
            // both validators of a box show the same marker.
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator83, null, 386926, 318, false });
            return RequiredFieldValidator83;
        }
        
        /// <summary>
        /// Returns markup that closes the current table cell and opens the next. This is what moves
        /// the following text box and its validators into their own column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1262() {
            System.Web.UI.LiteralControl __ctrl;
            // The fragment is plain HTML text. The td tags are not server controls and cannot be
            // reached from page code.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 387244, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL4FutureDays, a right-aligned box of 60 by 28 pixels. MaxLength caps typed
        /// input at five characters, so together with its validators the largest value accepted
        /// through the form is 99999.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL4FutureDays() {
            System.Web.UI.WebControls.TextBox txtL4FutureDays;
            txtL4FutureDays = new System.Web.UI.WebControls.TextBox();
            // The page field is assigned before any property is set, so the field and the returned
            // value are the same object.
            this.txtL4FutureDays = txtL4FutureDays;
            
            txtL4FutureDays.ApplyStyleSheetSkin(this);
            // Other controls refer to this box by this ID string: CompareValidator94 and
            // RequiredFieldValidator19 both name "txtL4FutureDays" in ControlToValidate.
            txtL4FutureDays.ID = "txtL4FutureDays";
            ((System.Web.UI.IAttributeAccessor)(txtL4FutureDays)).SetAttribute("Style", "text-align: right");
            // MaxLength renders as the maxlength attribute. The browser enforces it while typing,
            // but the text box does not check it on postback, so only the validators act on posted
            // values.
            txtL4FutureDays.MaxLength = 5;
            txtL4FutureDays.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            // This group on the text box takes effect only when the box itself triggers a postback
            // with validation. Its AutoPostBack is left at the default false here, and its
            // validators use "grpNum".
            txtL4FutureDays.ValidationGroup = "groupSave";
            txtL4FutureDays.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4FutureDays.CssClass = "input1";
            // Same trace hand-off as the other builders, with false as the last element because
            // this is a server control.
            __PageInspector_SetTraceData(new object[] { txtL4FutureDays, null, 387539, 277, false });
            return txtL4FutureDays;
        }
        
        /// <summary>
        /// Whitespace between txtL4FutureDays and its compare validator. It has no visual effect
        /// beyond a possible space in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1263() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 387816, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker used as the child of CompareValidator94.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1264() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 388390, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the non-negative integer check for txtL4FutureDays. "12" passes, "-3" fails the
        /// comparison, and "1e2" fails the Integer conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator94() {
            System.Web.UI.WebControls.CompareValidator CompareValidator94;
            CompareValidator94 = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator94 = CompareValidator94;
            
            CompareValidator94.ApplyStyleSheetSkin(this);
            
            CompareValidator94.ID = "CompareValidator94";
            CompareValidator94.ControlToValidate = "txtL4FutureDays";
            // The message names the field so a ValidationSummary listing several failures for
            // "grpNum" can tell them apart.
            CompareValidator94.ErrorMessage = "L4 Future days Value should be zero or greater !";
            CompareValidator94.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator94.ToolTip = "Invalid Value !";
            CompareValidator94.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            CompareValidator94.ValidationGroup = "grpNum";
            // Same zero boundary as the other compare validators. Exactly "0" passes because the
            // operator is GreaterThanEqual, not GreaterThan.
            CompareValidator94.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            // Gets its "*" from __BuildControl__control1264. Using another validator's builder
            // would still work, but each call creates a separate literal.
            __ctrl = this.__BuildControl__control1264();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator94));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { CompareValidator94, null, 387914, 500, false });
            return CompareValidator94;
        }
        
        /// <summary>
        /// Whitespace literal that sits between CompareValidator94 and RequiredFieldValidator19 in
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1265() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 388414, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for RequiredFieldValidator19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1266() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 388797, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Blank check for txtL4FutureDays. Without it, an empty box would pass "grpNum"
        /// validation, because CompareValidator94 accepts empty input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator19() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator19;
            RequiredFieldValidator19 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator19 = RequiredFieldValidator19;
            
            RequiredFieldValidator19.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator19.ID = "RequiredFieldValidator19";
            RequiredFieldValidator19.ControlToValidate = "txtL4FutureDays";
            RequiredFieldValidator19.ValidationGroup = "grpNum";
            // The leading "* " is part of the message text itself and is separate from the "*"
            // child literal shown inline.
            RequiredFieldValidator19.ErrorMessage = "* L4 Future days can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1266();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator19));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator19, null, 388512, 315, false });
            return RequiredFieldValidator19;
        }
        
        /// <summary>
        /// Closes the future-days cell and opens the cell for txtL4NegBal. It has the same content
        /// as __BuildControl__control1262.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1267() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 388827, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL4NegBal with the same size, style, character limit and group as the other
        /// boxes. Its value is limited by CompareValidator104 to whole numbers from zero up, e.g.
        /// "5".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL4NegBal() {
            System.Web.UI.WebControls.TextBox txtL4NegBal;
            txtL4NegBal = new System.Web.UI.WebControls.TextBox();
            this.txtL4NegBal = txtL4NegBal;
            
            txtL4NegBal.ApplyStyleSheetSkin(this);
            // CompareValidator104 and RequiredFieldValidator29 reference this exact ID.
            txtL4NegBal.ID = "txtL4NegBal";
            ((System.Web.UI.IAttributeAccessor)(txtL4NegBal)).SetAttribute("Style", "text-align: right");
            // Five characters allow values from "0" up to "99999" through the form.
            txtL4NegBal.MaxLength = 5;
            txtL4NegBal.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4NegBal.ValidationGroup = "groupSave";
            txtL4NegBal.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4NegBal.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { txtL4NegBal, null, 389122, 273, false });
            return txtL4NegBal;
        }
        
        /// <summary>
        /// Whitespace between txtL4NegBal and its compare validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1268() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 389395, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for CompareValidator104.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1269() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 389963, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the zero-or-greater integer check for txtL4NegBal. For example, "0" passes and
        /// "-1" fails, so a minus sign typed here always makes the group invalid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator104() {
            System.Web.UI.WebControls.CompareValidator CompareValidator104;
            CompareValidator104 = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator104 = CompareValidator104;
            
            CompareValidator104.ApplyStyleSheetSkin(this);
            
            CompareValidator104.ID = "CompareValidator104";
            // Must match txtL4NegBal's ID. A mismatch surfaces as an HttpException when validation
            // properties are checked.
            CompareValidator104.ControlToValidate = "txtL4NegBal";
            CompareValidator104.ErrorMessage = "L4 Neg. bal Value should be zero or greater !";
            CompareValidator104.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator104.ToolTip = "Invalid Value !";
            CompareValidator104.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            CompareValidator104.ValidationGroup = "grpNum";
            // ValueToCompare is text and is converted using Type Integer, the same way as the
            // user's value.
            CompareValidator104.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1269();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator104));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { CompareValidator104, null, 389493, 494, false });
            return CompareValidator104;
        }
        
        /// <summary>
        /// Whitespace literal between CompareValidator104 and RequiredFieldValidator29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1270() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 389987, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for RequiredFieldValidator29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1271() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 390363, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Blank check for txtL4NegBal, covering the empty case that CompareValidator104 lets
        /// through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator29() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator29;
            RequiredFieldValidator29 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator29 = RequiredFieldValidator29;
            
            RequiredFieldValidator29.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator29.ID = "RequiredFieldValidator29";
            RequiredFieldValidator29.ControlToValidate = "txtL4NegBal";
            RequiredFieldValidator29.ValidationGroup = "grpNum";
            // Shown in a summary only. The inline display is the "*" child.
            RequiredFieldValidator29.ErrorMessage = "* L4 Neg. bal can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1271();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator29));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator29, null, 390085, 308, false });
            return RequiredFieldValidator29;
        }
        
        /// <summary>
        /// Closes the txtL4NegBal cell and opens the cell that holds txtL4ContAllow and
        /// chkIsL4ContAllow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1272() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 390393, 295, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL4ContAllow with the same layout and limits as the other numeric boxes. It
        /// shares its cell with chkIsL4ContAllow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL4ContAllow() {
            System.Web.UI.WebControls.TextBox txtL4ContAllow;
            txtL4ContAllow = new System.Web.UI.WebControls.TextBox();
            this.txtL4ContAllow = txtL4ContAllow;
            
            txtL4ContAllow.ApplyStyleSheetSkin(this);
            txtL4ContAllow.ID = "txtL4ContAllow";
            ((System.Web.UI.IAttributeAccessor)(txtL4ContAllow)).SetAttribute("Style", "text-align: right");
            // The five-character cap means, for example, "12345" can be typed but "123456" cannot.
            txtL4ContAllow.MaxLength = 5;
            txtL4ContAllow.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4ContAllow.ValidationGroup = "groupSave";
            txtL4ContAllow.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4ContAllow.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { txtL4ContAllow, null, 390688, 276, false });
            return txtL4ContAllow;
        }
        
        /// <summary>
        /// Whitespace separating txtL4ContAllow from the check box in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1273() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 390964, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds chkIsL4ContAllow with only an ID set. It starts unchecked, does not post back on
        /// click, and has no validator. The two validators on txtL4ContAllow run whether or not it
        /// is checked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsL4ContAllow() {
            System.Web.UI.WebControls.CheckBox chkIsL4ContAllow;
            chkIsL4ContAllow = new System.Web.UI.WebControls.CheckBox();
            // Page code reads Checked through this field. Nothing in this class ties the check box
            // to the text box value.
            this.chkIsL4ContAllow = chkIsL4ContAllow;
            
            chkIsL4ContAllow.ApplyStyleSheetSkin(this);
            chkIsL4ContAllow.ID = "chkIsL4ContAllow";
            // Traced like the other server controls, with false as the last element.
            __PageInspector_SetTraceData(new object[] { chkIsL4ContAllow, null, 391062, 53, false });
            return chkIsL4ContAllow;
        }
        
        /// <summary>
        /// Whitespace between the check box and CompareValidator134.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1274() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 391115, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for CompareValidator134.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1275() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 391690, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the non-negative integer check for txtL4ContAllow. "4" passes, while "-4" or
        /// "four" fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator134() {
            System.Web.UI.WebControls.CompareValidator CompareValidator134;
            CompareValidator134 = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator134 = CompareValidator134;
            
            CompareValidator134.ApplyStyleSheetSkin(this);
            
            CompareValidator134.ID = "CompareValidator134";
            // Targets the text box, not the check box. CompareValidator cannot validate a
            // CheckBox, because CheckBox has no validation property.
            CompareValidator134.ControlToValidate = "txtL4ContAllow";
            CompareValidator134.ErrorMessage = "L4 Cont. absent Value should be zero or greater !";
            CompareValidator134.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator134.ToolTip = "Invalid Value !";
            CompareValidator134.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            CompareValidator134.ValidationGroup = "grpNum";
            // Same zero lower bound as the other compare validators. No upper bound is set, so any
            // integer that fits the box passes.
            CompareValidator134.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1275();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator134));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { CompareValidator134, null, 391213, 501, false });
            return CompareValidator134;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator134 and RequiredFieldValidator59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1276() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 391714, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for RequiredFieldValidator59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1277() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 392097, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Blank check for txtL4ContAllow. An empty value fails here even though
        /// CompareValidator134 accepts it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator59() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator59;
            RequiredFieldValidator59 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator59 = RequiredFieldValidator59;
            
            RequiredFieldValidator59.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator59.ID = "RequiredFieldValidator59";
            RequiredFieldValidator59.ControlToValidate = "txtL4ContAllow";
            RequiredFieldValidator59.ValidationGroup = "grpNum";
            // This message appears in a summary when the box is left empty or contains only
            // spaces.
            RequiredFieldValidator59.ErrorMessage = "* L4 Cont. absent can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1277();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator59));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator59, null, 391812, 315, false });
            return RequiredFieldValidator59;
        }
        
        /// <summary>
        /// Closes the cell and opens one with display:none. The text box placed next is hidden only
        /// by CSS, so it still renders, still posts its value, and its two "grpNum" validators
        /// still run. The box must therefore hold a non-negative whole number for the group to
        /// pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1278() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"display: none\">\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 392127, 317, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL4Wtg with the same size, alignment, limit and group as the visible boxes,
        /// even though it sits in a hidden cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL4Wtg() {
            System.Web.UI.WebControls.TextBox txtL4Wtg;
            txtL4Wtg = new System.Web.UI.WebControls.TextBox();
            // The field lets page code fill this hidden box, for example with "0", so its
            // required-field check can pass when the user cannot see it.
            this.txtL4Wtg = txtL4Wtg;
            
            txtL4Wtg.ApplyStyleSheetSkin(this);
            txtL4Wtg.ID = "txtL4Wtg";
            ((System.Web.UI.IAttributeAccessor)(txtL4Wtg)).SetAttribute("Style", "text-align: right");
            txtL4Wtg.MaxLength = 5;
            txtL4Wtg.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4Wtg.ValidationGroup = "groupSave";
            txtL4Wtg.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4Wtg.CssClass = "input1";
            // Traced like the visible boxes. Hiding the cell does not change how the control is
            // built.
            __PageInspector_SetTraceData(new object[] { txtL4Wtg, null, 392444, 270, false });
            return txtL4Wtg;
        }
        
        /// <summary>
        /// Whitespace between txtL4Wtg and CompareValidator114.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1279() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 392714, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for CompareValidator114. Inside the hidden cell, this marker is not visible
        /// even when the validator fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1280() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 393274, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the non-negative integer check for txtL4Wtg. A failure still blocks the group's
        /// IsValid, and the user sees only this ErrorMessage in any summary, not the marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator114() {
            System.Web.UI.WebControls.CompareValidator CompareValidator114;
            CompareValidator114 = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator114 = CompareValidator114;
            
            CompareValidator114.ApplyStyleSheetSkin(this);
            
            CompareValidator114.ID = "CompareValidator114";
            // Targets the hidden box by ID. Hiding by CSS does not affect lookup, because the
            // control is still in the tree.
            CompareValidator114.ControlToValidate = "txtL4Wtg";
            CompareValidator114.ErrorMessage = "L4 Wtg Value should be zero or greater !";
            CompareValidator114.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator114.ToolTip = "Invalid Value !";
            CompareValidator114.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            CompareValidator114.ValidationGroup = "grpNum";
            CompareValidator114.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1280();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator114));
            __parser.AddParsedSubObject(__ctrl);
            // Same trace hand-off as the other validators.
            __PageInspector_SetTraceData(new object[] { CompareValidator114, null, 392812, 486, false });
            return CompareValidator114;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator114 and RequiredFieldValidator39.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1281() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 393298, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for RequiredFieldValidator39.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1282() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 393666, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Blank check for the hidden txtL4Wtg. An empty hidden box fails "grpNum" validation
        /// unless its value is set by page code or script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator39() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator39;
            RequiredFieldValidator39 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator39 = RequiredFieldValidator39;
            
            RequiredFieldValidator39.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator39.ID = "RequiredFieldValidator39";
            RequiredFieldValidator39.ControlToValidate = "txtL4Wtg";
            RequiredFieldValidator39.ValidationGroup = "grpNum";
            // The summary message is the only visible sign of this failure, because the
            // validator's cell is not displayed.
            RequiredFieldValidator39.ErrorMessage = "* L4 Wtg can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1282();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator39));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator39, null, 393396, 300, false });
            return RequiredFieldValidator39;
        }
        
        /// <summary>
        /// Closes the first hidden cell and opens a second display:none cell for txtL4WtgforDay. It
        /// has the same content as __BuildControl__control1278.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1283() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td style=\"display: none\">\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 393696, 317, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtL4WtgforDay, the second box in a hidden cell, with the same properties as
        /// txtL4Wtg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL4WtgforDay() {
            System.Web.UI.WebControls.TextBox txtL4WtgforDay;
            txtL4WtgforDay = new System.Web.UI.WebControls.TextBox();
            this.txtL4WtgforDay = txtL4WtgforDay;
            
            txtL4WtgforDay.ApplyStyleSheetSkin(this);
            // CompareValidator124 and RequiredFieldValidator49 reference this ID.
            txtL4WtgforDay.ID = "txtL4WtgforDay";
            ((System.Web.UI.IAttributeAccessor)(txtL4WtgforDay)).SetAttribute("Style", "text-align: right");
            txtL4WtgforDay.MaxLength = 5;
            txtL4WtgforDay.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4WtgforDay.ValidationGroup = "groupSave";
            txtL4WtgforDay.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            txtL4WtgforDay.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] { txtL4WtgforDay, null, 394013, 276, false });
            return txtL4WtgforDay;
        }
        
        /// <summary>
        /// Whitespace between txtL4WtgforDay and CompareValidator124.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1284() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 394289, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for CompareValidator124. It is not visible because its cell is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1285() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 394863, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the non-negative integer check for txtL4WtgforDay. "0" passes, and "-5" fails
        /// even though the box is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator124() {
            System.Web.UI.WebControls.CompareValidator CompareValidator124;
            CompareValidator124 = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator124 = CompareValidator124;
            
            CompareValidator124.ApplyStyleSheetSkin(this);
            
            CompareValidator124.ID = "CompareValidator124";
            // Lookup works on the hidden box because it is still in the control tree.
            CompareValidator124.ControlToValidate = "txtL4WtgforDay";
            CompareValidator124.ErrorMessage = "L4 Wtg for Day Value should be zero or greater !";
            CompareValidator124.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            CompareValidator124.ToolTip = "Invalid Value !";
            CompareValidator124.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            CompareValidator124.ValidationGroup = "grpNum";
            CompareValidator124.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1285();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(CompareValidator124));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { CompareValidator124, null, 394387, 500, false });
            return CompareValidator124;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator124 and RequiredFieldValidator49.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1286() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 394887, 98, true });
            return __ctrl;
        }
        
        /// <summary>
        /// "*" marker for RequiredFieldValidator49.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1287() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("*");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 395269, 1, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Blank check for the hidden txtL4WtgforDay. Like RequiredFieldValidator39, it makes the
        /// group fail whenever that box posts an empty value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator49() {
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator49;
            RequiredFieldValidator49 = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator49 = RequiredFieldValidator49;
            
            RequiredFieldValidator49.ApplyStyleSheetSkin(this);
            
            RequiredFieldValidator49.ID = "RequiredFieldValidator49";
            RequiredFieldValidator49.ControlToValidate = "txtL4WtgforDay";
            RequiredFieldValidator49.ValidationGroup = "grpNum";
            // Seen only through a summary, for the same reason as the other hidden-cell messages.
            RequiredFieldValidator49.ErrorMessage = "* L4 Wtg for Day can not be blank.";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control1287();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(RequiredFieldValidator49));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { RequiredFieldValidator49, null, 394985, 314, false });
            return RequiredFieldValidator49;
        }
        
        /// <summary>
        /// Ends the last hidden cell and the row of boxes, then opens a new 30-pixel-high row and
        /// its first cell, where the label built next appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1288() {
            System.Web.UI.LiteralControl __ctrl;
            // The row height is fixed in the markup text, so changing it means editing this string
            // rather than a control property.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr style=\"height: 30px\">\r\n                                                                                            <td>\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 395299, 505, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label103 with the fixed text "L5" as the first cell of the next row. Page code
        /// can change Text through the field after the tree is built, and that value renders for
        /// that response.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel103() {
            System.Web.UI.WebControls.Label Label103;
            Label103 = new System.Web.UI.WebControls.Label();
            this.Label103 = Label103;
            
            Label103.ApplyStyleSheetSkin(this);
            Label103.ID = "Label103";
            // Text is set after the skin is applied, so "L5" is shown even if a skin gives Label a
            // text.
            Label103.Text = "L5";
            __PageInspector_SetTraceData(new object[] { Label103, null, 395804, 62, false });
            return Label103;
        }
        #pragma warning restore 1591
    }
}
