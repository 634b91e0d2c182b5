/*
 * Builds part of the control tree for an admin settings page: the bordered password-policy panel,
 * the view that wraps it together with forgot-password options and a Save button, and the start of
 * the tax-projection and payslip section. Each named builder creates one control and stores it in
 * the page field of the same name; most also apply the page's stylesheet skin, and all set an ID
 * plus any text, size and client attributes. Literal builders return fixed HTML that places the
 * controls in table rows. pnlPwd and View4 call their child builders in page order and append each
 * result through IParserAccessor, so call order is render order. Server events are wired only for
 * the lock-out checkbox's postback and the Save click.
 */
namespace ASP {
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the past-password count box in the history row of pnlPwd. The DebuggerNonUserCode
        /// attribute on this and every builder here makes the debugger treat the method as non-user
        /// code, so it steps over it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPastPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field assignment is what lets page code such as the Save handler read or change
            // this box once the tree is built; each named builder below repeats this step for its
            // own field.
            this.txtPastPassword = @__ctrl;
            // The skin is applied first and the explicit settings come after it, so the Width,
            // MaxLength and Enabled values set here win over whatever the theme's TextBox skin
            // carries.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPastPassword";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            // Fixed 60-pixel width, the same as txtAttemptsAllowed, so the two numeric boxes line
            // up in the panel.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 1 caps the entry at one character, so with digit input the largest count a
            // user can type is 9. It renders as the HTML maxlength attribute, which only the
            // browser applies.
            @__ctrl.MaxLength = 1;
            // Starts disabled: the control renders the disabled attribute, and browsers do not
            // submit disabled inputs, so the box posts no value until something enables it.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between txtPastPassword and the note label, so the note starts on its own
        /// line inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control637() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<br />\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the warning label shown under the past-password box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPassHistoryNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPassHistoryNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPassHistoryNote";
            // Label does not HTML-encode its Text, so the <b> tags render as bold text rather than
            // as visible angle brackets.
            @__ctrl.Text = "<b>* Note :</b> Change in settings will delete existing password history.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control638() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field in the history cell, built with no skin call and no Value, so it posts back
        /// an empty string until server or client code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPastPassword() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPastPassword = @__ctrl;
            @__ctrl.ID = "hdnPastPassword";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control639() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the history row, adds an empty 8-pixel spacer row, and opens the cell that
            // holds the lock-out checkbox.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 8px\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lock-out checkbox that heads the unauthorized-attempt group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkUnauthorizedAttempt() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkUnauthorizedAttempt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkUnauthorizedAttempt";
            @__ctrl.Text = "Lock User after Unauthorized Attempt";
            // AutoPostBack makes every tick or untick submit the form at once instead of waiting
            // for Save, so the server sees the new state in that same round trip.
            @__ctrl.AutoPostBack = true;
            // On that postback the page raises CheckedChanged after loading post data, which runs
            // chkUnauthorizedAttempt_CheckedChanged before the page renders again.
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkUnauthorizedAttempt_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control640() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the checkbox row and opens a row indented by 20 pixels, so the attempts label
            // and box sit under the lock-out checkbox as its sub-setting.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding-left: 20px\">\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the attempts box; the two trailing spaces in its text collapse to one when the
        /// browser renders the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoAttempts() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoAttempts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoAttempts";
            @__ctrl.Text = "No. of attempts allowed  ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attempts-allowed box, styled like txtPastPassword but with MaxLength 2, so it accepts up
        /// to two characters, for example "3", "10" or "99".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAttemptsAllowed() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAttemptsAllowed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAttemptsAllowed";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            @__ctrl.MaxLength = 2;
            // Starts disabled like txtPastPassword, so it submits no value until it is enabled.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control641() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Same markup as __control639: closes the row, adds an 8-pixel spacer, and opens the
            // first-login row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 8px\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// First-login checkbox; it has no AutoPostBack, so its state reaches the server only with
        /// the next postback, such as the Save click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkFirstLogin() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkFirstLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkFirstLogin";
            @__ctrl.Text = "Change Password for First Login";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control642() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Special-character checkbox; like chkFirstLogin it only sends its state along with the
        /// next form submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSpecialChar() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSpecialChar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSpecialChar";
            @__ctrl.Text = "Password should be Alphanumeric with Special Character";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control643() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the menu-hiding checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkMenuVisibleOff() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkMenuVisibleOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMenuVisibleOff";
            @__ctrl.Text = "Hide menus for which rights are not allocated";
            // Visible false means the control renders no markup at all, so it neither shows nor
            // posts a value; server code has to set Visible to true before it can appear.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control644() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row, adds a 2-pixel spacer, and closes the inner table that pnlPwd
            // wraps.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 2px\">\r\n                                <td></td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bordered password-policy panel and fills it with the policy settings in
        /// display order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlPwd() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPwd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPwd";
            // 420-pixel width, with a thin solid light-gray border supplied as an inline Style
            // attribute rather than through the skin.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(420D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-style: solid; border-color: lightgray; border-width: thin;");
            // The panel's content starts with literal 627, which opens its inner markup ahead of
            // the expiry checkbox.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control627();
            // For a Panel, AddParsedSubObject appends the object to its Controls collection, so
            // each call below adds one child at the end; moving a builder call and its matching
            // literal moves that control and its markup on the page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Expiry group: the checkbox, then the days box and the start-alert box, separated by
            // literals.
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.__BuildControlchkPasswordExpiresDays();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control628();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtPassExprDays();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control629();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltxtStartAlert();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control630();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Length group: the checkbox, then the "from" label and box, then the "to" label and
            // box.
            global::System.Web.UI.WebControls.CheckBox @__ctrl8 = this.__BuildControlchkPassLength();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control631();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblFr();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control632();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.__BuildControltxtPassLenFrom();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control633();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control634();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16 = this.__BuildControltxtPassLenTo();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control635();
            @__parser.AddParsedSubObject(@__ctrl17);
            // History group: the checkbox, its label, the one-digit txtPastPassword, a line break,
            // the warning note and the hidden field.
            global::System.Web.UI.WebControls.CheckBox @__ctrl18 = this.__BuildControlchkPassHistory();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control636();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControllblPastPass();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.TextBox @__ctrl21 = this.__BuildControltxtPastPassword();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.__BuildControl__control637();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.Label @__ctrl23 = this.__BuildControllblPassHistoryNote();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24 = this.__BuildControl__control638();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.HiddenField @__ctrl25 = this.__BuildControlhdnPastPassword();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26 = this.__BuildControl__control639();
            @__parser.AddParsedSubObject(@__ctrl26);
            // Lock-out group: the auto-posting checkbox, then the indented label and the
            // two-character attempts box.
            global::System.Web.UI.WebControls.CheckBox @__ctrl27 = this.__BuildControlchkUnauthorizedAttempt();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28 = this.__BuildControl__control640();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.Label @__ctrl29 = this.__BuildControllblNoAttempts();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.TextBox @__ctrl30 = this.__BuildControltxtAttemptsAllowed();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.__BuildControl__control641();
            @__parser.AddParsedSubObject(@__ctrl31);
            // Remaining single checkboxes for first login, special characters and the hidden menu
            // option, ending with the literal that closes the inner table.
            global::System.Web.UI.WebControls.CheckBox @__ctrl32 = this.__BuildControlchkFirstLogin();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33 = this.__BuildControl__control642();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.CheckBox @__ctrl34 = this.__BuildControlchkSpecialChar();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.__BuildControl__control643();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.CheckBox @__ctrl36 = this.__BuildControlchkMenuVisibleOff();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37 = this.__BuildControl__control644();
            @__parser.AddParsedSubObject(@__ctrl37);
            // The finished panel goes back to View4, which adds it directly after chkPassPolicy.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control645() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the panel's row and opens a row with 15 pixels of top padding for the
            // numeric-password option.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-top: 15px;\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric-password checkbox for the forgot-password flow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkSendNumericPwdToUser() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSendNumericPwdToUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSendNumericPwdToUser";
            @__ctrl.Text = "Send Numeric password to User, On forgot password ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ShowHideNumericPWd()");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control646() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Row indented 20 pixels that holds the note belonging to the numeric-password option.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 20px\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Note for the numeric-password option; its &lt;b&gt; markup renders as bold because Label
        /// leaves Text unencoded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel94() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label94 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label94";
            @__ctrl.Text = "<b>* Note :</b> Above option will reset Employee password to 8 digit numeric password.";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control647() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens another row with 15 pixels of top padding for the OTP option.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-top: 15px;\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// OTP option checkbox; like the numeric option it runs a client script on click, here
        /// ShowHideOTPBasedPWd(), and does not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkResetPwdOnOTPBased() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkResetPwdOnOTPBased = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkResetPwdOnOTPBased";
            @__ctrl.Text = "For forgot password, Change password option with OTP base working.";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ShowHideOTPBasedPWd()");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control648() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the OTP row, adds a 15-pixel spacer row, and opens an indented cell for the
            // Save button.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 15px\">\r\n                <td></td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 20px\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button for the password-policy view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPassPolicySave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPassPolicySave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPassPolicySave";
            // The client handler runs first: if FunctionValidate() returns false the browser
            // cancels the submit and btnPassPolicySave_Click never runs; only a true result lets
            // the postback go through.
            @__ctrl.OnClientClick = "return FunctionValidate();";
            @__ctrl.Text = "Save";
            // After a postback caused by this button the page raises Click, which runs
            // btnPassPolicySave_Click on the server.
            @__ctrl.Click += new global::System.EventHandler(this.btnPassPolicySave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control649() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last rows and the outer table of the password-policy view.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View4, the password-policy view; unlike most builders here it applies no skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView4() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            // Content order: heading Label38, the message label lblPassPolicyMsg, the
            // chkPassPolicy checkbox, pnlPwd, the numeric and OTP options with the numeric note,
            // then Save.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control623();
            // As with the panel, AddParsedSubObject appends to the View's Controls, so the call
            // order below is the order in which the view renders.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel38();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control624();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblPassPolicyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control625();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CheckBox @__ctrl6 = this.__BuildControlchkPassPolicy();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control626();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel is placed right after the chkPassPolicy checkbox and its literal, so it
            // renders beneath that checkbox.
            global::System.Web.UI.WebControls.Panel @__ctrl8 = this.__BuildControlpnlPwd();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control645();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.CheckBox @__ctrl10 = this.__BuildControlchkSendNumericPwdToUser();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control646();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.__BuildControlLabel94();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control647();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.CheckBox @__ctrl14 = this.__BuildControlchkResetPwdOnOTPBased();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control648();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16 = this.__BuildControlbtnPassPolicySave();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control649();
            @__parser.AddParsedSubObject(@__ctrl17);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control650() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace that sits between views.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control651() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the tax-projection section table, full width with class SpineTabBody, and its
            // heading cell with class SpineTD.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"100%\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the tax-projection and payslip section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel51() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label51 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label51";
            @__ctrl.Text = "Tax Projection and Payslip Settings";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control652() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row and opens a 40-pixel row with padding classes that holds the
            // two message labels.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 40px\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for this section, empty until page code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTax_PayslipMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTax_PayslipMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTax_PayslipMsg";
            @__ctrl.CssClass = "spnMsg";
            // ForeColor renders as an inline colour style with RGB (0, 102, 153), which takes
            // precedence over any colour set in the spnMsg class.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control653() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label, red with class spnErrMsg, placed right after the message label and empty
        /// until page code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTax_PayslipErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTax_PayslipErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTax_PayslipErrMsg";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control654() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Header row hidden with display:none; the nav sets the CSS variable --items to 6,
            // matching its six anchors, each linking to a section id. The string ends inside the
            // open nav element, so anything added between this literal and __control655 renders
            // within the nav.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 37px; display: none;\">\r\n                <td>\r\n                    <div class=\"StdSettings__Header\">\r\n                        <nav class=\"StdSettings__Links\" style=\"--items: 6;\">\r\n                            <a title=\"Settings for Tax Projection\" href=\"#TaxProjection\">Settings for Tax Projection</a>\r\n                            <a title=\"CTC Report Settings\" href=\"#CTCReportSettings\">CTC Report </a>\r\n                            <a title=\"Include following in PaySlip\" href=\"#IncludePaySlip\">Include following in PaySlip</a>\r\n                            <a title=\"Tax Declaration (Investment) Settings\" href=\"#TaxDeclarationSettings\">Tax Declaration (Investment) </a>\r\n                            <a title=\"Other Settings\" href=\"#TaxOtherSettings\">Other </a>\r\n                            <a title=\"Tax Projection Note\" href=\"#TaxProjectionNote\">Tax Projection Note</a>\r\n                            ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control655() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the nav and header, then opens the row with id TaxProjection, which the first
            // nav link targets through #TaxProjection; its cell has no padding.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </nav>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr id=\"TaxProjection\">\r\n                <td style=\"padding: 0\">\r\n                    ");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control656() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Nested full-width table for the sub-section, with a header cell of class
            // SpineTDLight.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                            <tr>\r\n                                <td class=\"SpineTDLight\">\r\n                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the first sub-section, worded the same as the first nav link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel53() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label53 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label53";
            @__ctrl.Text = "Settings for Tax Projection";
            return @__ctrl;
        }
    }
}
