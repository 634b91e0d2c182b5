/*
 * Builds, one control at a time, a stretch of a settings form laid out as table cells. The stretch
 * holds six right-aligned number boxes (txtFromL1PastDays, txtToL1PastDays, txtL1FutureDays,
 * txtL1NegBal, txtL1ContAllow and txtL1Wtg), the check box chkIsL1ContAllow, and the validators
 * tied to those boxes. Each builder creates its control and stores server controls in the page's
 * matching field. It then applies the theme skin, sets properties, registers the control with
 * __PageInspector_SetTraceData and returns it. The literal builders supply whitespace plus the
 * closing and opening of table cells, so the pieces only make well-formed rows when added in the
 * order they are built. Each validator builder builds its own '*' literal and adds it as the
 * validator's content.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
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
        /// Returns the markup that ends one table cell and opens the 18%-wide cell holding
        /// txtFromL1PastDays. In the verbatim string the doubled quotes render as single ones, so
        /// style=""width: 18%"" reaches the browser as style="width: 18%". The leading newline and
        /// spaces are emitted unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%"">
                                                                                                ");
            // Registers the literal before handing it back. The last argument is true for every
            // plain-markup piece in this class and false for every server control, so keep that
            // pattern when adding a builder.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 348485, 314, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtFromL1PastDays, the first number box of this stretch. Its settings are
        /// repeated exactly for the other five boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromL1PastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is set before any property, so the page's field and the control tree hold
            // this one instance. Page logic that reads txtFromL1PastDays.Text therefore sees the
            // posted value.
            this.txtFromL1PastDays = @__ctrl;
            // The skin is applied first, so every property assigned after this line wins over a
            // skin value for the same member, e.g. Width stays 60 pixels even if the skin sets
            // another width.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromL1PastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Rendered as a maxlength attribute, so the browser stops typing at five characters.
            // Five characters can hold at most 99999 or -9999, both well inside the Int32 range
            // the integer check below uses.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // This group only counts when the box itself causes a validating postback. The
            // validators attached below are in "grpNum", so they run when that group is validated,
            // not "groupSave".
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 348799, 279, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, separating the box from its CompareValidator in the rendered cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349078, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' that CompareValidator81 takes as its content, shown at the validator's position
        /// when the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349655, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator81 for txtFromL1PastDays. A CompareValidator reports success on
        /// empty input, so this only catches text that is present but not a whole number of at
        /// least zero. A blank box is left to RequiredFieldValidator6, built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator81() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator81 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator81";
            // Must equal the ID set on the text box in the same naming container; if either side
            // is renamed alone, validation throws at run time because the control cannot be found.
            @__ctrl.ControlToValidate = "txtFromL1PastDays";
            @__ctrl.ErrorMessage = "To L1 Past days Value should be zero or greater !";
            // Together with Type Integer and ValueToCompare "0", the text must parse as a whole
            // number not below zero. For example, "0" and "42" pass, "-3" parses but fails the
            // comparison, and "2.5" or "abc" fail the type check before any comparison.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            // The literal is added as parsed content rather than set as Text, so the asterisk is
            // what appears beside the box. ErrorMessage stays as the longer text for a summary.
            __ctrl1 = this.@__BuildControl__control1143();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349176, 503, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator81 and RequiredFieldValidator6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349679, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for RequiredFieldValidator6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 350064, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator6, which fails when txtFromL1PastDays is blank after
        /// trimming. For example, "   " fails here, while "x" passes here and is then rejected by
        /// CompareValidator81.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator6() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator6";
            @__ctrl.ControlToValidate = "txtFromL1PastDays";
            // Shares "grpNum" with CompareValidator81, so validating that group once checks both
            // blank and non-numeric input for this box.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* To L1 Past days can not be blank.";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1145();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 349777, 317, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the previous cell and opens the 18% cell for txtToL1PastDays, the same markup as
        /// the earlier cell opener.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%"">
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 350094, 314, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtToL1PastDays with the same look and limits as txtFromL1PastDays:
        /// right-aligned, five characters, 60 by 28 pixels, class input1 and group "groupSave".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToL1PastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Publishes this instance through the page field txtToL1PastDays before configuring
            // it.
            this.txtToL1PastDays = @__ctrl;
            // Skin first, so the explicit sizes and class below take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToL1PastDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 350408, 277, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtToL1PastDays and its CompareValidator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 350685, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for CompareValidator156.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 351263, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator156 for txtToL1PastDays, with the same whole-number, zero-or-more
        /// rule in "grpNum". Empty text passes it and is caught by RequiredFieldValidator80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator156() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator156 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator156";
            // Ties this validator to txtToL1PastDays by ID; it must stay in step with that box's
            // ID.
            @__ctrl.ControlToValidate = "txtToL1PastDays";
            @__ctrl.ErrorMessage = "From L1 Past days Value should be zero or greater !";
            // Example: "7" passes, "-1" fails the comparison and "1e2" fails the integer type
            // check.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1148();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 350783, 504, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators of txtToL1PastDays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1149() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 351287, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for RequiredFieldValidator80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 351673, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator80, which rejects a blank or whitespace-only
        /// txtToL1PastDays when "grpNum" is validated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator80() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator80 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator80";
            @__ctrl.ControlToValidate = "txtToL1PastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* From L1 Past days can not be blank.";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1150();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 351385, 318, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and opens the 18% cell for txtL1FutureDays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%"">
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 351703, 314, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1FutureDays with the shared number-box settings; only the ID and field differ
        /// from the boxes before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtL1FutureDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The page reads this box through txtL1FutureDays, set here before the skin and
            // properties.
            this.txtL1FutureDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1FutureDays";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352017, 277, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtL1FutureDays and CompareValidator91.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352294, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for CompareValidator91.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352868, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator91 for txtL1FutureDays, holding it to a whole number of zero or
        /// more. With the five-character limit, the largest accepted value is 99999, and "-9999" is
        /// typed in full but rejected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator91() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator91 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator91";
            // Must match the ID "txtL1FutureDays" given to the box above.
            @__ctrl.ControlToValidate = "txtL1FutureDays";
            @__ctrl.ErrorMessage = "L1 Future days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1153();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352392, 500, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator91 and RequiredFieldValidator16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352892, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for RequiredFieldValidator16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 353275, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator16, the blank check for txtL1FutureDays. It is needed
        /// because CompareValidator91 lets empty text through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator16() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator16";
            @__ctrl.ControlToValidate = "txtL1FutureDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L1 Future days can not be blank.";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1155();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 352990, 315, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and opens the 18% cell for txtL1NegBal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%"">
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 353305, 314, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1NegBal with the same shared settings, so its value is limited in the browser
        /// to five characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtL1NegBal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in the page field txtL1NegBal for page logic to read.
            this.txtL1NegBal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1NegBal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 353619, 273, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtL1NegBal and CompareValidator101.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 353892, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for CompareValidator101.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 354460, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator101 for txtL1NegBal. The same zero-or-more rule applies here, so
        /// "-5" parses as an integer but fails GreaterThanEqual 0, and "0" is the smallest value
        /// accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator101() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator101 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator101";
            // Bound by ID to txtL1NegBal; renaming the box requires changing this string too.
            @__ctrl.ControlToValidate = "txtL1NegBal";
            @__ctrl.ErrorMessage = "L1 Neg. bal Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1158();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 353990, 494, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators of txtL1NegBal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 354484, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for RequiredFieldValidator26.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 354860, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator26, which fails when txtL1NegBal is empty after trimming,
        /// in group "grpNum".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator26() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator26 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator26";
            @__ctrl.ControlToValidate = "txtL1NegBal";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L1 Neg. bal can not be blank.";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1160();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 354582, 308, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and opens the 18% cell that holds both txtL1ContAllow and
        /// chkIsL1ContAllow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%"">
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 354890, 314, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1ContAllow with the shared number-box settings. The check box built next sits
        /// in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtL1ContAllow() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in the page field txtL1ContAllow before configuration.
            this.txtL1ContAllow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1ContAllow";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 355204, 276, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtL1ContAllow and chkIsL1ContAllow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 355480, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkIsL1ContAllow. Only its ID is set after the skin, so its look comes from the
        /// skin or the CheckBox defaults. Nothing in this stretch validates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkIsL1ContAllow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The page reads the checked state through this field.
            this.chkIsL1ContAllow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsL1ContAllow";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 355578, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the check box and CompareValidator131.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 355631, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for CompareValidator131.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356206, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator131 for txtL1ContAllow, with the same zero-or-more whole-number
        /// rule in "grpNum". It does not look at chkIsL1ContAllow, so the number is checked whether
        /// or not the box is ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator131() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator131 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator131";
            // Must match the ID "txtL1ContAllow"; the check box in between does not affect this
            // lookup.
            @__ctrl.ControlToValidate = "txtL1ContAllow";
            @__ctrl.ErrorMessage = "L1 Cont. absent Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1164();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 355729, 501, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between CompareValidator131 and RequiredFieldValidator56.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356230, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for RequiredFieldValidator56.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356613, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RequiredFieldValidator56, which rejects a blank txtL1ContAllow even when
        /// chkIsL1ContAllow is unticked, because nothing here links the two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator56() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator56 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator56";
            @__ctrl.ControlToValidate = "txtL1ContAllow";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* L1 Cont. absent can not be blank.";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1166();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356328, 315, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell for txtL1Wtg with display: none. CSS only hides it, so the box and its
        /// validator are still rendered, still post their value and still take part in "grpNum"
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td style=""width: 18%; display: none"">
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356643, 329, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtL1Wtg with the shared number-box settings, inside the hidden cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtL1Wtg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in the page field txtL1Wtg, so the page can read or set its value even though
            // the user cannot see it.
            this.txtL1Wtg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL1Wtg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 356972, 270, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between txtL1Wtg and CompareValidator111.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 357242, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The '*' content for CompareValidator111.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 357802, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CompareValidator111 for txtL1Wtg. Because the cell is hidden, the user cannot see
        /// or fix a failure here, so the value put in this box must be empty or a whole number of
        /// zero or more. For example, "3" and "" pass, while "-1" blocks the group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator111() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator111 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator111";
            // Bound by ID to txtL1Wtg, which must keep that ID.
            @__ctrl.ControlToValidate = "txtL1Wtg";
            @__ctrl.ErrorMessage = "L1 Wtg Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control1169();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 357340, 486, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after CompareValidator111 in the hidden cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control1170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 357826, 98, true });
            return @__ctrl;
        }
    }
}
