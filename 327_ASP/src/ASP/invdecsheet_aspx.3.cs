/*
 * Builds the server controls and fixed HTML text for part of a deduction declaration table: the
 * medical treatment amount, rows 7 to 11, and the opening of row 12. Each row uses the same
 * sequence. A literal closes the previous row and opens the next with its number, deduction name,
 * limit column and section code. Then come a narration TextBox, a literal opening the amount cell,
 * an amount TextBox, a literal opening the validation cell, and a CompareValidator that finds its
 * amount box by ID string. Every builder makes a new control, sets this page as TemplateControl,
 * applies the stylesheet skin before the explicit properties, and reports the control to
 * __PageInspector_SetTraceData. It then returns the control without a parent, so the caller
 * decides the order the controls take in the page tree.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    
    
    public partial class invdecsheet_aspx : global::InvDecSheet, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Builds the amount box for the medical treatment row. The new instance goes into the
        /// txtAmt6 field, so page code reads the entered amount through that field.
        /// CompareValidator29 finds this box only through the matching ID string "txtAmt6". Calling
        /// the builder again creates another box and overwrites the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt6() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set, so it always points at the newest
            // box this method produced.
            this.txtAmt6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 119 "..\..\Views\Emss\invdecsheet.aspx"
            // The skin is applied first so that the ID, MaxLength, CssClass and style set below
            // override anything the page's stylesheet theme assigns to TextBox controls. If this
            // call were moved after those setters, the theme values would win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 119 "..\..\Views\Emss\invdecsheet.aspx"
            // This ID must stay equal to CompareValidator29.ControlToValidate. If the two differ,
            // the validator cannot locate the box and ASP.NET raises an error when validation
            // runs.
            @__ctrl.ID = "txtAmt6";
            
            #line default
            #line hidden
            
            #line 120 "..\..\Views\Emss\invdecsheet.aspx"
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops input
            // at ten characters; for example, "1234567.89" fits exactly. The limit applies only in
            // the browser and is not rechecked on posted data.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 121 "..\..\Views\Emss\invdecsheet.aspx"
            // invInput is shared with the narration boxes. The right alignment set just after this
            // is added as a raw style attribute, and only on the amount boxes.
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 122 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            // Passes the finished box to __PageInspector_SetTraceData. Across this class, TextBox
            // and validator builders pass false as the last element, while every literal builder
            // passes true.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81679, 116, false });
            
            #line default
            #line hidden
            // The box leaves here without a parent; nothing renders until the caller adds it to
            // the control tree.
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the fixed markup that closes the medical treatment amount cell and opens the
        /// invCol6 cell. CompareValidator29 is rendered inside that cell. The text is written out
        /// verbatim, including its whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control342() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 124 "..\..\Views\Emss\invdecsheet.aspx"
            // Sets the owning page on the literal after its text is fixed by the constructor; the
            // literal's content is not affected.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The literal is reported like the other controls, with true as the last element.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81795, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" that CompareValidator29 shows at its own position. This method is called
        /// from __BuildControlCompareValidator29, which attaches the literal to the validator
        /// before the validator is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control343() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            // Unlike the larger literals, this one goes straight to tracing with no
            // TemplateControl assignment.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82339, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the check for the medical treatment amount. The text of txtAmt6 must convert to a
        /// Currency value greater than or equal to 0. With these settings "250.00" and "0" pass,
        /// "-1" fails the comparison, and "abc" fails because it cannot convert. An empty box
        /// passes, because CompareValidator skips empty input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator29() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Stored in CompareValidator29 so page code can query IsValid or change settings after
            // the controls are built.
            this.CompareValidator29 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 126 "..\..\Views\Emss\invdecsheet.aspx"
            // Applied before the properties below, so that the explicit ControlToValidate,
            // messages and comparison settings override any skin values for validators.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 126 "..\..\Views\Emss\invdecsheet.aspx"
            // The validator's own ID is distinct from the ID of the box it checks.
            @__ctrl.ID = "CompareValidator29";
            
            #line default
            #line hidden
            
            #line 127 "..\..\Views\Emss\invdecsheet.aspx"
            // This ID string is resolved when validation runs, so txtAmt6 must sit in the same
            // naming container as this validator.
            @__ctrl.ControlToValidate = "txtAmt6";
            
            #line default
            #line hidden
            
            #line 128 "..\..\Views\Emss\invdecsheet.aspx"
            // ErrorMessage carries the long row-specific text, for use by a validation summary.
            // The short "*" attached below is what appears at the validator's own position.
            @__ctrl.ErrorMessage = "* Medical treatment (specified diseases only) Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 130 "..\..\Views\Emss\invdecsheet.aspx"
            // GreaterThanEqual with ValueToCompare "0" lets zero through, and only negative
            // amounts fail. For example, 0 >= 0 passes, while -0.01 >= 0 fails.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 131 "..\..\Views\Emss\invdecsheet.aspx"
            // The tooltip is the same generic sentence on every amount validator in this class;
            // only ErrorMessage names the row.
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 132 "..\..\Views\Emss\invdecsheet.aspx"
            // Currency conversion follows the current culture and allows no more decimal digits
            // than that culture's currency format. In a two-decimal culture, "12.345" fails
            // conversion and is reported as invalid.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 133 "..\..\Views\Emss\invdecsheet.aspx"
            // This validator runs only when validation is raised for group grp1, for example by a
            // control posting back with ValidationGroup grp1. All the validators built here share
            // that group, so they are checked together.
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 134 "..\..\Views\Emss\invdecsheet.aspx"
            // The comparison value is the string "0", converted with the same Currency type as the
            // user's input before the comparison.
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // The "*" literal is built and handed over through IParserAccessor, which is the path
            // markup children take. The validator derives from Label, which turns a single literal
            // child into its Text, so "*" becomes the inline text.
            System.Web.UI.LiteralControl __control0 = this.__BuildControl__control343();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control0);
            // The validator is traced only after its child is attached, so the traced control is
            // the finished one.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81914, 449, false });
            
            #line default
            #line hidden
            // Returned unparented; the validator's inline "*" appears wherever the caller inserts
            // it, which here is the invCol6 cell opened by the preceding literal.
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the markup that closes the medical treatment validation cell and row, then writes
        /// all fixed cells of row 7. Those cells are the number, the text "Interest repayment of
        /// Loan for higher education", "-" in the invCol7 limit column, and "80-E" in invCol3. The
        /// markup ends by opening invCol4, where txtNarr7 goes. The cell order in each row is
        /// invCol1, invCol2, invCol7, invCol3, invCol4, invCol5 and invCol6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control344() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>7.</strong>\r\n                            </td>\r\n               " +
                    "             <td class=\"invCol2\">Interest repayment of Loan for higher educati" +
                    "on\r\n                            </td>\r\n                            <td class=\"in" +
                    "vCol7\">-\r\n                            </td>\r\n                            <td class" +
                    "=\"invCol3\">80-E\r\n                            </td>\r\n                            <td cl" +
                    "ass=\"invCol4\">\r\n                                ");
            
            #line 141 "..\..\Views\Emss\invdecsheet.aspx"
            // The ASPX source position for this assignment is recorded at the end of the literal,
            // since the literal spans many source lines.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82363, 625, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the free-text narration box for row 7. None of the validators built here targets
        /// it, and it gets no right alignment, because it holds text rather than an amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads the narration for row 7 through txtNarr7; the field is replaced
            // whenever this builder runs again.
            this.txtNarr7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 148 "..\..\Views\Emss\invdecsheet.aspx"
            // Skin first, so the 50-character limit and invInput class below take effect over any
            // theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 148 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtNarr7";
            
            #line default
            #line hidden
            
            #line 149 "..\..\Views\Emss\invdecsheet.aspx"
            // Narration allows 50 characters, five times the amount limit. A 60-character note is
            // cut off by the browser at 50.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 150 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            // Traced with false, like the other server controls.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82988, 91, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 7 narration cell and opens the invCol5 amount cell. The text matches the
        /// medical treatment row's equivalent, except that the cell class here is invCol5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control345() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                " +
                    "                ");
            
            #line 152 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The literal is traced and returned like every other fixed-text builder here.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83079, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the amount box for row 7, following the pattern of txtAmt6. CompareValidator30 is
        /// bound to this box by the ID "txtAmt7".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads the row 7 amount through txtAmt7.
            this.txtAmt7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 157 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 157 "..\..\Views\Emss\invdecsheet.aspx"
            // Must match CompareValidator30.ControlToValidate exactly, including case, for the
            // validator to find the box.
            @__ctrl.ID = "txtAmt7";
            
            #line default
            #line hidden
            
            #line 158 "..\..\Views\Emss\invdecsheet.aspx"
            // The same ten-character browser limit as the other amount boxes. A value such as
            // "99999999.99" has eleven characters and cannot be typed in full.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 159 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 160 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            // Traced with false before being returned to the caller.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83198, 116, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 7 amount cell and opens the invCol6 cell that holds CompareValidator30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control346() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 162 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83314, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" inline text for CompareValidator30; it is attached inside
        /// __BuildControlCompareValidator30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control347() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83862, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Applies to txtAmt7 the same rule as the medical treatment row: an empty value passes,
        /// and otherwise the Currency value must be at least 0. For example, "15000" passes, "-200"
        /// fails the comparison, and "1O0" with a letter O fails conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator30() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Stored so page code can inspect this row's result through CompareValidator30.
            this.CompareValidator30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 164 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 164 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "CompareValidator30";
            
            #line default
            #line hidden
            
            #line 165 "..\..\Views\Emss\invdecsheet.aspx"
            // Binds this validator to the row 7 amount box; renaming txtAmt7 requires changing
            // this string too.
            @__ctrl.ControlToValidate = "txtAmt7";
            
            #line default
            #line hidden
            
            #line 166 "..\..\Views\Emss\invdecsheet.aspx"
            // The row-specific ErrorMessage is assembled from two literal pieces at compile time
            // into one string.
            @__ctrl.ErrorMessage = "* Interest repayment of Loan for higher education Amount should be greater than 0" +
                ".";
            
            #line default
            #line hidden
            
            #line 168 "..\..\Views\Emss\invdecsheet.aspx"
            // Zero is accepted, so a row left at 0 does not block submission of the group.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 169 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 170 "..\..\Views\Emss\invdecsheet.aspx"
            // The Currency type makes "5,000.00" or "5000" acceptable in a culture that uses comma
            // grouping and a dot decimal separator, while a currency symbol in the box fails
            // conversion.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 171 "..\..\Views\Emss\invdecsheet.aspx"
            // Shares group grp1 with the other amount validators, so all rows are checked in one
            // pass.
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 172 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // The "*" child is built and attached the same way as for CompareValidator29.
            System.Web.UI.LiteralControl __control1 = this.__BuildControl__control347();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83433, 453, false });
            
            #line default
            #line hidden
            // Returned with its "*" already set as Text.
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 7 validation cell and the row, then opens row 8 with its number. It ends
        /// inside an open invCol2 cell; the row's label text starts in __BuildControl__control349,
        /// so the two literals render in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control348() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>8.</strong>\r\n                            </td>\r\n               " +
                    "             <td class=\"invCol2\">\r\n                                ");
            
            #line 179 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83886, 318, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Continues row 8 with the label "Deduction for Physically Disabled", "75000" in the
        /// invCol7 limit column, and "80-U" as the section. It then opens invCol4 for txtNarr8. The
        /// 75000 is display text only: CompareValidator31 checks only that the amount is at least
        /// 0, so an entry of 90000 passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control349() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Deduction for Physically Disabled\r\n       " +
                    "                     </td>\r\n                            <td class=\"invCol7\">7" +
                    "5000\r\n                            </td>\r\n                            <td class=\"i" +
                    "nvCol3\">80-U\r\n                            </td>\r\n                            <td cla" +
                    "ss=\"invCol4\">\r\n                                ");
            
            #line 185 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84223, 365, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the row 8 narration box: 50 characters, invInput class, no alignment style, and
        /// no validator targets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr8() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads row 8's narration through txtNarr8.
            this.txtNarr8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 192 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 192 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtNarr8";
            
            #line default
            #line hidden
            
            #line 193 "..\..\Views\Emss\invdecsheet.aspx"
            // The same 50-character browser limit as the other narration boxes.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 194 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84588, 91, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 8 narration cell and opens the invCol5 amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control350() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                " +
                    "                ");
            
            #line 196 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84679, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the row 8 amount box. Its ID "txtAmt8" is the string CompareValidator31 uses to
        /// find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt8() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned first, so txtAmt8 refers to this instance before the skin or any property
            // is applied.
            this.txtAmt8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 201 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 201 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtAmt8";
            
            #line default
            #line hidden
            
            #line 202 "..\..\Views\Emss\invdecsheet.aspx"
            // Ten characters at most in the browser, the same as the other amount boxes.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 203 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 204 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84798, 116, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 8 amount cell and opens invCol6 for CompareValidator31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control351() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 206 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 84914, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" inline text for CompareValidator31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control352() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85448, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Checks txtAmt8 with the shared rule: an empty value passes; otherwise it must convert to
        /// Currency and be at least 0. The 75000 figure shown in this row's limit column plays no
        /// part in the check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator31() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator31 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 210 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 210 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "CompareValidator31";
            
            #line default
            #line hidden
            
            #line 211 "..\..\Views\Emss\invdecsheet.aspx"
            // The ID of the row 8 amount box; both strings must change together.
            @__ctrl.ControlToValidate = "txtAmt8";
            
            #line default
            #line hidden
            
            #line 212 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ErrorMessage = "* Deduction for Physically Disabled Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 214 "..\..\Views\Emss\invdecsheet.aspx"
            // Zero and any positive amount pass, and only negative values fail.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 215 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 216 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 217 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 218 "..\..\Views\Emss\invdecsheet.aspx"
            // "0" is the lower bound for every amount validator in this class.
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // Attaches the "*" child before tracing and returning, as in the other validator
            // builders.
            System.Web.UI.LiteralControl __control2 = this.__BuildControl__control352();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control2);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85033, 439, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes row 8 and opens row 9 with its number, leaving the invCol2 cell open for the
        /// label text that __BuildControl__control354 supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control353() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>9.</strong>\r\n                            </td>\r\n               " +
                    "             <td class=\"invCol2\">\r\n                                ");
            
            #line 225 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85472, 318, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Continues row 9 with the label "Donation U/S 80G" followed by an empty span carrying a
        /// data-newfeature attribute. Nothing in this class reads that attribute. The row shows "-"
        /// as the limit and "80-G" as the section, then opens invCol4 for txtNarr9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control354() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Donation U/S 80G <span data-newfeature=\"de" +
                    "cSheetTax80g\"></span>\r\n                            </td>\r\n                       " +
                    "     <td class=\"invCol7\">-\r\n                            </td>\r\n              " +
                    "              <td class=\"invCol3\">80-G\r\n                            </td>\r\n       " +
                    "                     <td class=\"invCol4\">\r\n                                ");
            
            #line 231 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 85862, 391, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the row 9 narration box with the same 50-character, invInput settings as the
        /// other narration boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Row 9's narration is read through txtNarr9, while its amount field is named
            // txtAmt99.
            this.txtNarr9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 238 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 238 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtNarr9";
            
            #line default
            #line hidden
            
            #line 239 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 240 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86253, 91, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 9 narration cell and opens the invCol5 cell for txtAmt99.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control355() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                " +
                    "                ");
            
            #line 242 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86344, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds row 9's amount box, whose field and ID are txtAmt99 rather than following the row
        /// number. CompareValidator34 refers to it by the string "txtAmt99", so the field, the ID
        /// and that string must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt99() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt99 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 247 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 247 "..\..\Views\Emss\invdecsheet.aspx"
            // Must stay equal to CompareValidator34.ControlToValidate.
            @__ctrl.ID = "txtAmt99";
            
            #line default
            #line hidden
            
            #line 248 "..\..\Views\Emss\invdecsheet.aspx"
            // The ten-character limit is the same as in the other rows.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 249 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 250 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86463, 117, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 9 amount cell and opens invCol6 for CompareValidator34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control356() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 252 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86580, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" inline text for CompareValidator34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control357() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87098, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Validates txtAmt99 with the shared rule: empty passes, "0" passes, "-10" fails the
        /// comparison, and text that is not a number fails conversion. The validator is numbered 34
        /// although it follows CompareValidator31; page code must use the field names as they
        /// stand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator34() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Page code reaches row 9's validator through CompareValidator34.
            this.CompareValidator34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 256 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 256 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "CompareValidator34";
            
            #line default
            #line hidden
            
            #line 257 "..\..\Views\Emss\invdecsheet.aspx"
            // Targets the row 9 amount box by its ID.
            @__ctrl.ControlToValidate = "txtAmt99";
            
            #line default
            #line hidden
            
            #line 258 "..\..\Views\Emss\invdecsheet.aspx"
            // The summary text names the 80G donation row.
            @__ctrl.ErrorMessage = "* Donation U/S 80G Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 260 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 261 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 262 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 263 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 264 "..\..\Views\Emss\invdecsheet.aspx"
            // Compared as a Currency value against 0.
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // The "*" literal becomes this validator's Text through the parser interface.
            System.Web.UI.LiteralControl __control3 = this.__BuildControl__control357();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 86699, 423, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes row 9 and writes all fixed cells of row 10. The label reads "Deduction U/S
        /// 80CCD(2)", with an empty data-newfeature span, "-" as the limit, and "80-CCD(2)" as the
        /// section. The markup ends by opening invCol4 for txtNarr10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control358() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>10.</strong>\r\n                            </td>\r\n             " +
                    "               <td class=\"invCol2\">Deduction U/S 80CCD(2) <span data-newfeature" +
                    "=\"decSheetTax80ccd2\"></span>\r\n                            </td>\r\n                " +
                    "            <td class=\"invCol7\">-\r\n                            </td>\r\n              " +
                    "              <td class=\"invCol3\">80-CCD(2)\r\n                            </td>\r\n       " +
                    "                     <td class=\"invCol4\">\r\n                                ");
            
            #line 272 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87122, 656, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the row 10 narration box, with the same limits and styling as the other narration
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr10() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads row 10's narration through txtNarr10.
            this.txtNarr10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 279 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 279 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtNarr10";
            
            #line default
            #line hidden
            
            #line 280 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 281 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87778, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 10 narration cell and opens the invCol5 cell for txtAmt100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control359() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                " +
                    "                ");
            
            #line 283 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87870, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds row 10's amount box, stored and identified as txtAmt100. CompareValidator35
        /// depends on that exact ID string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt100() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt100 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 288 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 288 "..\..\Views\Emss\invdecsheet.aspx"
            // Must match CompareValidator35.ControlToValidate.
            @__ctrl.ID = "txtAmt100";
            
            #line default
            #line hidden
            
            #line 289 "..\..\Views\Emss\invdecsheet.aspx"
            // The same ten-character browser limit; amounts are not limited in size beyond this.
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 290 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 291 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 87989, 118, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 10 amount cell and opens invCol6 for CompareValidator35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control360() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 293 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88107, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" inline text for CompareValidator35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control361() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88632, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Validates txtAmt100 with the shared non-negative Currency rule. An empty box or "0"
        /// passes, and "-1" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator35() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Page code reaches row 10's validator through CompareValidator35.
            this.CompareValidator35 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 297 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 297 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "CompareValidator35";
            
            #line default
            #line hidden
            
            #line 298 "..\..\Views\Emss\invdecsheet.aspx"
            // Bound to the row 10 amount box by ID.
            @__ctrl.ControlToValidate = "txtAmt100";
            
            #line default
            #line hidden
            
            #line 299 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ErrorMessage = "* Deduction U/S 80CCD(2) Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 301 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 302 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 303 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 304 "..\..\Views\Emss\invdecsheet.aspx"
            // Part of grp1, so it runs together with the validators of the other rows.
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 305 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // Attaches the "*" text child before the validator is traced and returned.
            System.Web.UI.LiteralControl __control4 = this.__BuildControl__control361();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control4);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88226, 430, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes row 10 and writes all fixed cells of row 11. The label reads "First HSG Loan
        /// Interest Ded.(80EE)", with an empty data-newfeature span, "50000" as the shown limit,
        /// and "80-EE" as the section. The markup then opens invCol4 for txtNarr11. The 50000 is
        /// display text, and amounts above it still pass CompareValidator36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control362() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>11.</strong>\r\n                            </td>\r\n            " +
                    "                <td class=\"invCol2\">First HSG Loan Interest Ded.(80EE) <span d" +
                    "ata-newfeature=\"decSheetTax80ee\"></span>\r\n                            </td>\r\n    " +
                    "                        <td class=\"invCol7\">50000\r\n                            </td" +
                    ">\r\n                            <td class=\"invCol3\">80-EE\r\n                            <" +
                    "/td>\r\n                            <td class=\"invCol4\">\r\n                             " +
                    "   ");
            
            #line 313 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 88656, 666, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the row 11 narration box with the shared 50-character, invInput settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNarr11() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Page code reads row 11's narration through txtNarr11.
            this.txtNarr11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 320 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 320 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "txtNarr11";
            
            #line default
            #line hidden
            
            #line 321 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 322 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 89322, 92, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 11 narration cell and opens the invCol5 cell for txtAmt11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control363() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol5\">\r\n                " +
                    "                ");
            
            #line 324 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 89414, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds row 11's amount box, named txtAmt11, even though rows 9 and 10 use txtAmt99 and
        /// txtAmt100. CompareValidator36 finds it by the ID "txtAmt11".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt11() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 329 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 329 "..\..\Views\Emss\invdecsheet.aspx"
            // Must match CompareValidator36.ControlToValidate.
            @__ctrl.ID = "txtAmt11";
            
            #line default
            #line hidden
            
            #line 330 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 331 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.CssClass = "invInput";
            
            #line default
            #line hidden
            
            #line 332 "..\..\Views\Emss\invdecsheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line default
            #line hidden
            // Traced with false, like every TextBox in this class.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 89533, 117, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the row 11 amount cell and opens invCol6 for CompareValidator36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control364() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"invCol6\">\r\n                " +
                    "                ");
            
            #line 334 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 89650, 119, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the "*" inline text for CompareValidator36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control365() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 90186, 1, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Validates txtAmt11 with the shared rule: it must be empty, or a Currency value at least
        /// 0. For example, "60000" passes despite the 50000 shown in the row, and "-5" fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator36() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            // Page code reaches row 11's validator through CompareValidator36.
            this.CompareValidator36 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 338 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 338 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ID = "CompareValidator36";
            
            #line default
            #line hidden
            
            #line 339 "..\..\Views\Emss\invdecsheet.aspx"
            // Bound to the row 11 amount box by ID.
            @__ctrl.ControlToValidate = "txtAmt11";
            
            #line default
            #line hidden
            
            #line 340 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ErrorMessage = "* First HSG Loan Interest Ded.(80EE) Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 342 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            
            #line default
            #line hidden
            
            #line 343 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            
            #line default
            #line hidden
            
            #line 344 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            
            #line default
            #line hidden
            
            #line 345 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValidationGroup = "grp1";
            
            #line default
            #line hidden
            
            #line 346 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.ValueToCompare = "0";
            
            #line default
            #line hidden
            // Attaches the "*" child as Text, the last such attachment in this class.
            System.Web.UI.LiteralControl __control5 = this.__BuildControl__control365();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 89769, 441, false });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes row 11 and opens row 12 with its number, leaving invCol2 open for the label in
        /// __BuildControl__control367.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control366() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td class=\"invCol1\">\r\n                     " +
                    "           <strong>12.</strong>\r\n                            </td>\r\n             " +
                    "               <td class=\"invCol2\">\r\n                                ");
            
            #line 353 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 90210, 319, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Continues row 12 with the label "Contribution in National Pension Scheme", "50000" as
        /// the shown limit, and "80CCD(1B)" as the section. It ends by opening the invCol4 cell and
        /// leaves it open, so whatever control the caller adds next is rendered inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control367() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Contribution in National Pension Scheme\r\n " +
                    "                           </td>\r\n                            <td class=\"invCol7\">" +
                    "50000\r\n                            </td>\r\n                            <td class=" +
                    "\"invCol3\">80CCD(1B)\r\n                            </td>\r\n                            <td cl" +
                    "ass=\"invCol4\">\r\n                                ");
            
            #line 359 "..\..\Views\Emss\invdecsheet.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Traced with true, like the other literal builders, before being returned.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 90560, 376, true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
