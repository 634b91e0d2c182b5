/*
 * Builds one stretch of a settings form on a page that derives from LeaveStdSetting and handles
 * requests itself as an IHttpHandler. The stretch holds right-aligned numeric text boxes, a
 * CompareValidator and a RequiredFieldValidator for each box, a "CO" label, and LiteralControl
 * fragments carrying the whitespace and table markup between them. Each builder creates one
 * control, stores server controls in the page field of the same name, applies the skin and then
 * the explicit properties, reports the control through __PageInspector_SetTraceData, and returns
 * it. Validator builders first call a small literal builder for their "*" and attach it as parsed
 * content. The order in which the caller adds the returned controls is the order the markup
 * renders in.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// leave_leavestdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
		/// <summary>
		/// Builds the non-negative-integer check for txtOLContAllow. The text box itself is not
		/// built in this method; ControlToValidate holds only its ID, which the validator looks up
		/// among the controls of its naming container. Because Type is Integer and Operator is
		/// GreaterThanEqual against "0", input "12" passes, "0" passes, "-3" fails, and "1.5" fails
		/// because it cannot be converted to an integer. An empty box passes this check, so blank
		/// input is left to RequiredFieldValidator54.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator129() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator129 = @__ctrl;
            // TemplateControl ties the validator to this page so that its ID lookups and relative
            // paths resolve against the page.
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties below so that any value set here
            // overrides the skin's value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator129";
            @__ctrl.ControlToValidate = "txtOLContAllow";
            // ErrorMessage is the text a ValidationSummary in the same group shows. The inline
            // display comes from the "*" literal added below, because a validator that has its own
            // Text renders that Text instead of ErrorMessage.
            @__ctrl.ErrorMessage = "OL Cont. absent Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // The validator runs only when validation is requested for group "grpNum". It does not
            // join in a validation pass for the text box's own group.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            // The "*" literal is built before the parser accessor is taken, so that it exists when
            // it is attached on the next steps.
            @__ctrl1 = this.__BuildControl__control978();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Handing a LiteralControl to a validator through IParserAccessor makes the literal's
            // text the validator's Text. That is how the "*" becomes the marker shown beside the
            // field.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Passes the finished control to the page inspector with a null second entry, two
            // numbers and a false flag. Builders of server controls in this class pass false,
            // while the literal builders pass true.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        295958,
                        493,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control979() {
            System.Web.UI.LiteralControl @__ctrl;
            // The literal holds only a line break and indentation. It keeps the rendered HTML laid
            // out the same way as the page source and produces no visible content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        296451,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" that RequiredFieldValidator54 displays inline. Unlike most literal
		/// builders here, it does not set TemplateControl before returning the literal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control980() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        296826,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds the blank-check for txtOLContAllow. It pairs with CompareValidator129, which does
		/// not flag empty input. With both in "grpNum", an empty box reports "* OL Cont. absent can
		/// not be blank." and a box holding "-1" reports the compare message.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator54() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            // Storing the validator in the RequiredFieldValidator54 field gives code-behind direct
            // access, for example to toggle Enabled, without a FindControl lookup.
            this.RequiredFieldValidator54 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator54";
            @__ctrl.ControlToValidate = "txtOLContAllow";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* OL Cont. absent can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control980();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Makes "*" the validator's inline Text. The longer ErrorMessage then appears only in
            // a ValidationSummary for "grpNum".
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        296545,
                        311,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control981() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the current table cell and opens the next one with display:none. The cell
            // that follows, and the text box built next, are sent to the browser but stay hidden
            // until a script or style change reveals them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td style=\"display: none\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        296856,
                        305,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtOLWtg, a right-aligned box of fixed size whose instance is kept in the
		/// txtOLWtg field so that code-behind can read and write its Text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOLWtg() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOLWtg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOLWtg";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // MaxLength 5 stops the browser from accepting more than five characters. The largest
            // entry is therefore "99999" and the most negative is "-9999", both within Int32, so
            // the Integer comparison cannot overflow on browser-entered text. The limit is not
            // enforced on the server.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            // This group applies only when the text box itself triggers validation, for example
            // with AutoPostBack. It is separate from "grpNum", the group its two validators belong
            // to.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297161,
                        266,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control982() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation whitespace between txtOLWtg and its validators, emitted as-is.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297427,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" used as the inline Text of CompareValidator109.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control983() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297975,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Checks that txtOLWtg holds an integer of zero or more. "7" passes, while "-1" and "abc"
		/// fail. Like the other compare checks here, it passes an empty box and leaves that case to
		/// RequiredFieldValidator34.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator109() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator109 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator109";
            @__ctrl.ControlToValidate = "txtOLWtg";
            // This message goes to a ValidationSummary. The tooltip set below gives the inline "*"
            // a short hover text.
            @__ctrl.ErrorMessage = "OL Wtg Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control983();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // After this call the validator's Text is "*", so the failure marker appears beside
            // the box while the full message stays in the summary.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297521,
                        478,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control984() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace placed between CompareValidator109 and RequiredFieldValidator34 in the
            // rendered output.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297999,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" used as RequiredFieldValidator34's inline Text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control985() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298359,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Rejects an empty txtOLWtg within "grpNum". A value of only spaces also counts as empty,
		/// because RequiredFieldValidator trims the input before comparing it with its initial
		/// value, which is empty by default.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator34() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator34";
            @__ctrl.ControlToValidate = "txtOLWtg";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* OL Wtg can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control985();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal becomes Text, so both validators on txtOLWtg show the same "*" marker
            // and differ only in their summary messages.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298093,
                        296,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control986() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same markup as the earlier hidden-cell literal: it ends txtOLWtg's cell and starts
            // another display:none cell, the one for txtOLWtgforDay.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td style=\"display: none\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298389,
                        305,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtOLWtgforDay with the same size, class, alignment, MaxLength and group as
		/// txtOLWtg. A change to one of these boxes does not carry over to the others, because each
		/// builder sets its own values.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOLWtgforDay() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOLWtgforDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOLWtgforDay";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // The five-character cap bounds the integer checks below in the same way as for
            // txtOLWtg.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298694,
                        272,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control987() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation between txtOLWtgforDay and its validators.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        298966,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for CompareValidator119.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control988() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299528,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Accepts only integers of zero or more in txtOLWtgforDay, so "0" and "30" pass and "-2"
		/// or "1.0" fail. An empty box passes here, and RequiredFieldValidator44 reports it
		/// instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator119() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator119 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator119";
            @__ctrl.ControlToValidate = "txtOLWtgforDay";
            @__ctrl.ErrorMessage = "OL Wtg for Day Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // Integer type also rejects thousands separators and decimal points, so "1,000" fails
            // even though it reads as a positive number.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control988();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Sets the inline marker before the control is reported and returned, so the validator
            // already has its Text by the time it is added to the tree.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299060,
                        492,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control989() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between CompareValidator119 and RequiredFieldValidator44.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299552,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for RequiredFieldValidator44.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control990() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299926,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Blank-check for txtOLWtgforDay in "grpNum". Together with CompareValidator119 it means
		/// the box must hold a non-negative integer of at most five characters for the group to be
		/// valid.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator44() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator44 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator44";
            @__ctrl.ControlToValidate = "txtOLWtgforDay";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* OL Wtg for Day can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control990();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaches "*" as the validator's inline Text.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299646,
                        310,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control991() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the hidden cell and the current table row, then starts a new 30-pixel-high row
            // whose first cell receives Label98. Because the markup closes the row here, the
            // controls that follow render on a separate line of the table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr style=\"height: 30px\">\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299956,
                        485,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds the plain "CO" caption at the start of the new row. It is stored in the Label98
		/// field, so code-behind could change its text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel98() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label98 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label98";
            // Label renders its Text inside a span element. The value "CO" is used as it stands.
            @__ctrl.Text = "CO";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300441,
                        61,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control992() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a visible cell for txtFromCOPastDays. Unlike the
            // earlier cells, this one has no display:none.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300502,
                        283,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtFromCOPastDays, the first of the visible numeric boxes in the "CO" row, with
		/// the same size, class, alignment and MaxLength as the boxes above.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromCOPastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromCOPastDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromCOPastDays";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        300785,
                        275,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control993() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation between txtFromCOPastDays and its validators.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301060,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for CompareValidator80.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control994() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301625,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Non-negative-integer check on txtFromCOPastDays. Its messages name the field as the text
		/// shows, so a maintainer searching by message text should expect the wording below rather
		/// than the box's ID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator80() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator80 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator80";
            @__ctrl.ControlToValidate = "txtFromCOPastDays";
            // The message is shown as written in any ValidationSummary for "grpNum".
            @__ctrl.ErrorMessage = "To CO Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control994();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaches the "*" literal as the validator's Text.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301154,
                        495,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control995() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between CompareValidator80 and RequiredFieldValidator5.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301649,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for RequiredFieldValidator5.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control996() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302026,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Blank-check for txtFromCOPastDays. An empty submission fails this validator while
		/// passing CompareValidator80, so the summary shows exactly one message for that box.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator5";
            @__ctrl.ControlToValidate = "txtFromCOPastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* To CO Past days can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control996();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Makes "*" the inline Text for this validator.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        301743,
                        313,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control997() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends txtFromCOPastDays's cell and opens the next visible cell in the same row for
            // txtToCOPastDays.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302056,
                        283,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtToCOPastDays with the same settings as the other numeric boxes. Its value is
		/// kept in the txtToCOPastDays field for code-behind.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToCOPastDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToCOPastDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToCOPastDays";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Caps input at five characters in the browser, so entries range from "-9999" to
            // "99999" before the compare check rejects the negatives.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302339,
                        273,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control998() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between txtToCOPastDays and its validators.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302612,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for CompareValidator153.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control999() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303178,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Requires txtToCOPastDays to hold an integer of zero or more. "15" passes and "-15"
		/// fails. Empty input passes here and is reported by RequiredFieldValidator77.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator153() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator153 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator153";
            @__ctrl.ControlToValidate = "txtToCOPastDays";
            @__ctrl.ErrorMessage = "From CO Past days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            // The Integer type makes text that cannot be converted, such as "ten", fail this
            // validator rather than being skipped.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control999();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaches the "*" literal as Text before the validator is returned.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302706,
                        496,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1000() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between CompareValidator153 and RequiredFieldValidator77.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303202,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for RequiredFieldValidator77.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1001() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303580,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Blank-check for txtToCOPastDays within "grpNum". A value made only of spaces is trimmed
		/// to empty and fails.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator77() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator77 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator77";
            @__ctrl.ControlToValidate = "txtToCOPastDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* From CO Past days can not be blank.";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1001();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaches "*" as the validator's inline Text.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303296,
                        314,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1002() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes txtToCOPastDays's cell and opens the next visible cell in the row for
            // txtCOFutureDays.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303610,
                        283,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Builds txtCOFutureDays, the last numeric box in this stretch, with the same size, class,
		/// alignment, MaxLength and group as the others.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOFutureDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOFutureDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCOFutureDays";
            @__ctrl.CssClass = "input1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Five characters at most, entered in the browser, which keeps the integer comparison
            // within range.
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303893,
                        273,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1003() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between txtCOFutureDays and its validators.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304166,
                        94,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Supplies the "*" for CompareValidator90.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1004() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304728,
                        1,
                        true});
            return @__ctrl;
        }
        
		/// <summary>
		/// Non-negative-integer check on txtCOFutureDays. "0" is accepted, because the operator is
		/// GreaterThanEqual rather than GreaterThan. A negative value such as "-1" is rejected,
		/// while a blank box passes here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator90() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator90 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator90";
            @__ctrl.ControlToValidate = "txtCOFutureDays";
            @__ctrl.ErrorMessage = "CO Future days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Shares "grpNum" with every other validator in this stretch, so a single validation
            // pass for that group checks all of the fields together.
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1004();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaches "*" as the inline Text, matching the other validators.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304260,
                        492,
                        false});
            return @__ctrl;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1005() {
            System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace after CompareValidator90. It keeps the rendered layout aligned
            // with the page source and has no visible effect.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        304752,
                        94,
                        true});
            return @__ctrl;
        }
    }
}
