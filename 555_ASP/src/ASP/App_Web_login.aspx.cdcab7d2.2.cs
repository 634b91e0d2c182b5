/*
 * Builds part of the login page's control tree: a first-login password-change overlay and the
 * opening of a two-step OTP verification box. Each private builder creates one control, sets the
 * properties declared for it, stores the named ones in page fields so the page's own code can read
 * or change them, and returns the control. Container builders (firstPassBody, and firstPass around
 * it) call the child builders and attach the results with AddParsedSubObject, and the order of
 * those calls is the render order. Literal controls carry raw HTML fragments whose tags open in
 * one literal and close in a later one, so neighbouring literals must be edited as pairs. The
 * assembly attribute sets the assembly version to 0.0.0.0.
 */
[assembly: global::System.Reflection.AssemblyVersionAttribute("0.0.0.0")]
namespace ASP {
    public partial class login_aspx : global::_Default {
        
        /// <summary>
        /// Returns a literal holding only a line break and indentation, so it adds spacing to the
        /// HTML output and no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            // Registers the control with the page's trace data. Every literal builder here passes
            // true as the last argument and every other builder passes false. The first two
            // numbers differ per control; here 58528 + 10 = 58538, which is the first number
            // firstPass passes.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58528, 10, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            // Emits an empty backdropDiv. firstPass attaches it first, so it renders ahead of the
            // form body.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"backdropDiv\">\r\n            </div>\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58573, 73, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58672, 14, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            // Writes the "First Login Password Change" header and opens the FLContent div, which
            // stays open until control111 closes it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <div class=\"FLHeader themeColor\">\r\n                    First Login Password Change\r\n                </div>\r\n                <div class=\"FLContent\">\r\n                    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58745, 187, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer table, its padded cell, the inner table, a row and a two-column
            // cell, and leaves them open. lblErrorMsg1 is attached next, so it lands inside that
            // cell, and control97 closes the cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"tableFullWidth\">\r\n                        <tr>\r\n                            <td style=\"padding-left: 20px; padding-right: 20px\">\r\n                                <table cellpadding=\"2\" cellspacing=\"1\" class=\"tableFullWidth\">\r\n                                    <tr>\r\n                                        <td colspan=\"2\" style=\"padding-bottom: 10px\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58954, 467, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrorMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is set before any property, so the page code reaches this same instance
            // through lblErrorMsg1.
            this.lblErrorMsg1 = @__ctrl;
            // Applies the page's stylesheet theme skin before the explicit settings below, so
            // ForeColor overrides any colour the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg1";
            global::System.Drawing.Color @__tmp_fore;
            @__tmp_fore = global::System.Drawing.Color.Red;
            // Red is rendered as an inline colour on the label's span, so every message written to
            // this label shows in red.
            @__ctrl.ForeColor = @__tmp_fore;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 59421, 72, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the error-label cell and row, then opens a new two-column cell. control98 is
            // attached right after it and closes that cell at once, so the row holds only
            // whitespace.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 59493, 236, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the row and opens the next one without a cell. control99 supplies the cell,
            // so these two literals produce one row between them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 59977, 174, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell and the "group" div for the company field. The div is closed by
            // control100 after the text box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td colspan=\"2\">\r\n                                            <div class=\"group\">\r\n                                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 60384, 173, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompCode0() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompCode0 = @__ctrl;
            // The skin is applied first, so the CssClass, MaxLength and ValidationGroup set below
            // take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCompCode0";
            @__ctrl.CssClass = "input used";
            // Renders as a maxlength attribute, so the browser accepts at most 10 characters. The
            // server still receives whatever value is posted.
            @__ctrl.MaxLength = 10;
            // Places the box in the "ValidPass" group. Validators and buttons using that group
            // name check it together.
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 60557, 178, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the company group div, cell and row, and opens the next row. The highlight
            // and bar spans and the "Company" label follow the input inside the same div.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                <label class=\"label\">\r\n                                                    Company</label>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 60735, 472, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell and group div for the user name field. control102 closes them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td colspan=\"2\">\r\n                                            <div class=\"group\">\r\n                                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 61437, 173, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUser0() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUser0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUser0";
            @__ctrl.CssClass = "input used";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "capLock(event)");
            // Limits browser input to 50 characters through the maxlength attribute.
            @__ctrl.MaxLength = 50;
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 61610, 202, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the user name group with the "User Name *" label, shifted left 14px inline,
            // and opens the next row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                <label class=\"label\" style=\"left: -14px;\">\r\n                                                    User Name *</label>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 61812, 497, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell and group div for the current password field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td colspan=\"2\">\r\n                                            <div class=\"group\">\r\n                                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 62596, 173, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCurrentPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCurrentPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCurrentPass";
            @__ctrl.CssClass = "input used";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "capLock(event)");
            @__ctrl.MaxLength = 50;
            // Password mode renders type="password" and does not write Text back into the page, so
            // after any postback this box comes back empty and must be retyped.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 62769, 228, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the current password group with its label, shifted left 22px, and opens the
            // next row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                <label class=\"label\" style=\"left: -22px;\">\r\n                                                    Current Password *</label>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 62997, 504, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell and group div for the new password field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td colspan=\"2\">\r\n                                            <div class=\"group\">\r\n                                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 63721, 173, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTxtFirstPasswrod() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TxtFirstPasswrod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TxtFirstPasswrod";
            @__ctrl.CssClass = "input used";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "capLock(event)");
            @__ctrl.MaxLength = 50;
            // Like the current password box, this one is cleared on each round trip because
            // Password mode never renders its value.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 63894, 230, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the new password group with the "New Password *" label, shifted left 17px,
            // and opens the next row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                <label class=\"label\" style=\"left: -17px;\">New Password *</label>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 64124, 446, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell and group div for the confirmation field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td colspan=\"2\">\r\n                                            <div class=\"group\">\r\n                                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 64795, 173, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlTxtReFirstPasswrod() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TxtReFirstPasswrod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TxtReFirstPasswrod";
            @__ctrl.CssClass = "input used";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "capLock(event)");
            @__ctrl.MaxLength = 50;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ValidationGroup = "ValidPass";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 64968, 232, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the re-enter group and opens a new row and two-column cell, where
            // lblPasswordPolicies is attached next.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <span class=\"highlight\"></span><span class=\"bar\"></span>\r\n                                                <label class=\"label\" style=\"left: -23px;\">Re-enter Password *</label>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 65200, 513, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPasswordPolicies() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPasswordPolicies = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPasswordPolicies";
            // Starts with fixed text. Page code holding the field can replace it before the page
            // renders.
            @__ctrl.Text = "Password Policies !!!";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 65713, 92, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the policy cell and row and opens the cell that holds both buttons, which
            // control110 separates with whitespace.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 65805, 236, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlBtnFirstLogin() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.BtnFirstLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "button buttonBlue";
            global::System.Web.UI.WebControls.Unit @__tmp_width;
            // A Unit of 150 in Pixel renders as a 150px width. BtnCancel and txtOTPPass use the
            // same width.
            @__tmp_width = new System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__tmp_width;
            @__ctrl.ID = "BtnFirstLogin";
            @__ctrl.Text = "Login";
            // The browser runs ValidateFormFirstLogin before posting. A false return cancels the
            // postback, and a true return lets the form submit.
            @__ctrl.OnClientClick = "return ValidateFormFirstLogin()";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66041, 202, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66243, 46, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlBtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.BtnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "button buttonBlue";
            global::System.Web.UI.WebControls.Unit @__tmp_width;
            @__tmp_width = new System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__tmp_width;
            @__ctrl.ID = "BtnCancel";
            @__ctrl.Text = "Cancel";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66289, 101, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the button cell, both tables and the FLContent div opened by control95. It
            // then writes the FLFooter note explaining why a password change is required.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <br />\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n\r\n                </div>\r\n                <div class=\"FLFooter themeColor\">\r\n                    <b>Note</b> : * As this is your first login or your password is reset by admin or\r\n                    password is expired. Please change your password for login.\r\n                </div>\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66390, 567, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfirstPassBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.firstPassBody = @__ctrl;
            @__ctrl.ID = "firstPassBody";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FLContainer");
            System.Web.UI.IParserAccessor @__parser;
            // Children go in through IParserAccessor as parsed markup. Moving any of the calls
            // below would reorder the HTML and break the tag pairs between literals.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControllblErrorMsg1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControltxtCompCode0();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUser0();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtCurrentPass();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlTxtFirstPasswrod();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControlTxtReFirstPasswrod();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblPasswordPolicies();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlBtnFirstLogin();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlBtnCancel();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl18);
            // The container's numbers enclose those of its children: 58686 + 8277 = 66963, which
            // is the first number control112 passes.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58686, 8277, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66963, 10, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfirstPass() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.firstPass = @__ctrl;
            @__ctrl.ID = "firstPass";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control93();
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control94();
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlfirstPassBody();
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control112();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The attach order, not the build order, sets the output, so the backdrop div renders
            // before the form container.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            // 58538 + 8441 = 66979, the first number control113 passes, matching how
            // firstPassBody's range ends where control112 begins.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 58538, 8441, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal for spacing in the HTML output.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 66979, 10, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            // Emits a backdrop div and opens otpContainer and its "2 Step Verification" header,
            // leaving the header open so the close image button renders inside it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"backdropDiv\">\r\n            </div>\r\n            <div class=\"otpContainer\">\r\n                <div class=\"otpHeader themeColor\">\r\n                    2 Step Verification\r\n                    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 67025, 214, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control115() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            // The "~/" prefix is resolved from the application root, so the image path holds on
            // any page depth.
            @__ctrl.ImageUrl = "~/images/remove1.png";
            @__ctrl.AlternateText = "Close";
            @__ctrl.ToolTip = "Close";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
            // Clicking posts back and raises Click on the server, which calls otppassClose_Click
            // with the click coordinates.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.otppassClose_Click);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 67239, 155, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the OTP header, opens the otpContent table, and opens the subtitle cell where
            // lblOTPHeader is attached.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"otpContent\">\r\n                    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                        <tr>\r\n                            <td class=\"otpSubTitle\">\r\n                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 67394, 269, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOTPHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOTPHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOTPHeader";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 67663, 56, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the subtitle cell, opens the inner table with the "One Time Password (OTP)"
            // caption, and opens the padded cell for the OTP input.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"otpInnerContent\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>One Time Password (OTP)\r\n                                        </td>\r\n                                        <td style=\"padding-left: 5px;\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 67719, 472, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOTPPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOTPPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOTPPass";
            @__ctrl.CssClass = "input";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 1px solid #ddd; background-color: white;");
            global::System.Web.UI.WebControls.Unit @__tmp_width;
            @__tmp_width = new System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__tmp_width;
            // The browser caps entry at 8 characters through maxlength.
            @__ctrl.MaxLength = 8;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 68191, 160, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the OTP input cell and opens a second padded cell in the same row for the
            // next control.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"padding-left: 5px;\">\r\n                                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 68351, 166, true);
            return @__ctrl;
        }
    }
}
