/*
 * Builds part of the control tree for an admin standard-settings page: the OTP authentication
 * block and its Save button, which finish the View7 tab, and the start of a Dashboard Settings
 * section with chart-hiding checkboxes. Each private builder creates one control, stores it in the
 * matching page field, applies the style sheet skin, sets its ID, text and events, passes it to
 * __PageInspector_SetTraceData and returns it. Container builders such as pnlOTPAuth and View7
 * call their child builders and add the results to Controls in sequence, and that sequence is the
 * render order. LiteralControl builders hold raw HTML fragments that open and close table,
 * fieldset and row tags across neighbours, so the markup is only well formed while the children
 * keep their order.
 */
namespace ASP {
    using System;
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {

        /// <summary>
        /// Creates the master OTP checkbox. AutoPostBack makes the browser submit the form as soon
        /// as the box is ticked or cleared, and the CheckedChanged wiring then runs
        /// chkOTPAuth_CheckedChanged on the server during that postback; without AutoPostBack the
        /// event would only be raised on the next postback caused by another control. Every builder
        /// here carries DebuggerNonUserCode, so the debugger steps over them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTPAuth() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The control is stored in the page field before any property is set, so code-behind
            // handlers work on this same instance once the tree is built.
            this.chkOTPAuth = @__ctrl;
            // The skin is applied first so that the ID, Text and AutoPostBack values set below
            // take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID names the control in posted form data and view state; changing it stops the
            // checked state from being matched to this control on postback.
            @__ctrl.ID = "chkOTPAuth";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Set OTP Authentication";
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkOTPAuth_CheckedChanged);
            // The last array element is false here and in every other builder that creates a
            // server control, and true in each LiteralControl builder.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 325646, 175, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes bold and legend markup; View7 adds this fragment directly after chkOTPAuth, so
        /// the checkbox renders inside that legend heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control968() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </b></legend>
                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 325821, 65, true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the OTP options table and its first two-column cell. It is the first child of
        /// pnlOTPAuth, so the whole table lives inside the panel and is left out of the page
        /// whenever the panel is not visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control969() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table>
                                <tr>
                                    <td colspan=""2"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 325928, 171, true});
            return @__ctrl;
        }

        /// <summary>
        /// Email delivery checkbox with no AutoPostBack and no handler, so its Checked value only
        /// reaches the server when another control, such as btnSaveOTPSettings, posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTPEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOTPEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOTPEmail";
            @__ctrl.Text = "Send OTP via Email";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326099, 74, false});
            return @__ctrl;
        }

        /// <summary>
        /// Text between the email checkbox and its dropdown. It leaves "(Employee Detail field"
        /// open and control971 supplies the closing parenthesis, so the dropdown renders inside the
        /// brackets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control970() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;(Employee Detail field
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326173, 128, true});
            return @__ctrl;
        }

        /// <summary>
        /// Dropdown paired with the email checkbox. No items are added here, so it renders empty
        /// unless items are added after construction; no AutoPostBack is set, so changing it does
        /// not post the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOTPEmailOption() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOTPEmailOption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpOTPEmailOption";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326301, 133, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the bracket, cell and row of the email option, then opens the row and two-column
        /// cell for the mobile option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control971() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        )
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326434, 259, true});
            return @__ctrl;
        }

        /// <summary>
        /// Mobile counterpart of chkOTPEmail, built the same way and likewise without postback
        /// wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTPMobile() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOTPMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOTPMobile";
            @__ctrl.Text = "Send OTP via Mobile";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326693, 76, false});
            return @__ctrl;
        }

        /// <summary>
        /// Same bracketed caption text as control970, placed here ahead of drpOTPMobileOption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control972() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;(Employee Detail field
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326769, 128, true});
            return @__ctrl;
        }

        /// <summary>
        /// Mobile counterpart of drpOTPEmailOption; it has no items and no events at construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOTPMobileOption() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOTPMobileOption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpOTPMobileOption";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 326897, 134, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the mobile row and starts a two-cell row whose left cell holds the maximum-entries
        /// caption and whose right cell receives txtOTPMaxEntries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control973() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        )
                                    </td>
                                </tr>
                                <tr>
                                    <td>Maximum OTP entries allowed for one instance
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 327031, 376, true});
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the maximum number of OTP entries. The only setting here besides the ID is
        /// a fixed width; the 1 to 5 range appears only as text in control974, and nothing in this
        /// builder restricts what is typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOTPMaxEntries() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOTPMaxEntries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOTPMaxEntries";
            // Unit(50, Pixel) makes the box render with a width of 50px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 327407, 77, false});
            return @__ctrl;
        }

        /// <summary>
        /// Puts the 1 to 5 hint after the entries box, closes that row, and opens the row for the
        /// expiry time limit with its caption cell and value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control974() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ( numbers only between 1 to 5)
                                    </td>
                                </tr>
                                <tr>
                                    <td>Maximum time limit for OTP expiry
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 327484, 394, true});
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the OTP expiry limit, also 50 pixels wide; the caption from control975
        /// states the value in minutes, so an entry of 10 reads as ten minutes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOTPTimeLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOTPTimeLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOTPTimeLimit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 327878, 76, false});
            return @__ctrl;
        }

        /// <summary>
        /// Adds the minutes hint, closes the last row and closes the table opened by control969; it
        /// is the last child of pnlOTPAuth, so the panel's markup ends with a complete table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control975() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ( in minutes)
                                    </td>
                                </tr>
                            </table>
                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 327954, 201, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the OTP options panel. Its thirteen children alternate between markup fragments
        /// and input controls, starting and ending with a fragment, so each checkbox, dropdown and
        /// text box lands in the table cell the surrounding fragments open for it. Because the
        /// panel is a single container, the options table is shown or hidden as one unit when the
        /// panel's visibility changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlOTPAuth() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlOTPAuth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlOTPAuth";
            // The locals are declared up front and filled below; each one holds a child only until
            // it is added.
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.CheckBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.CheckBox __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.DropDownList __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.TextBox __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.TextBox __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            
            // Each Add appends after the previous child, so moving a call moves that piece of HTML
            // and can leave table tags unbalanced.
            __ctrl1 = this.__BuildControl__control969();
            @__ctrl.Controls.Add(__ctrl1);
            __ctrl2 = this.__BuildControlchkOTPEmail();
            @__ctrl.Controls.Add(__ctrl2);
            __ctrl3 = this.__BuildControl__control970();
            @__ctrl.Controls.Add(__ctrl3);
            __ctrl4 = this.__BuildControldrpOTPEmailOption();
            @__ctrl.Controls.Add(__ctrl4);
            __ctrl5 = this.__BuildControl__control971();
            @__ctrl.Controls.Add(__ctrl5);
            __ctrl6 = this.__BuildControlchkOTPMobile();
            @__ctrl.Controls.Add(__ctrl6);
            __ctrl7 = this.__BuildControl__control972();
            @__ctrl.Controls.Add(__ctrl7);
            __ctrl8 = this.__BuildControldrpOTPMobileOption();
            @__ctrl.Controls.Add(__ctrl8);
            __ctrl9 = this.__BuildControl__control973();
            @__ctrl.Controls.Add(__ctrl9);
            __ctrl10 = this.__BuildControltxtOTPMaxEntries();
            @__ctrl.Controls.Add(__ctrl10);
            __ctrl11 = this.__BuildControl__control974();
            @__ctrl.Controls.Add(__ctrl11);
            __ctrl12 = this.__BuildControltxtOTPTimeLimit();
            @__ctrl.Controls.Add(__ctrl12);
            __ctrl13 = this.__BuildControl__control975();
            @__ctrl.Controls.Add(__ctrl13);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 325886, 2281, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the fieldset and its cell and row, then opens a padded cell in a new row that
        /// holds the Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control976() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </fieldset>
                </td>
            </tr>
            <tr>
                <td style=""padding-top: 10px; padding-left: 6px"">
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328167, 182, true});
            return @__ctrl;
        }

        /// <summary>
        /// Save button for the OTP settings. OnClientClick runs validateOTPSettings in the browser
        /// first; because the script returns that function's result, a false return cancels the
        /// submit, and only a click that is submitted reaches btnSaveOTPSettings_Click on the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveOTPSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveOTPSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveOTPSettings";
            @__ctrl.OnClientClick = "return validateOTPSettings()";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveOTPSettings_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328349, 170, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Save row, adds a 20-pixel spacer row and closes the outer table of this tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control977() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 20px;""></td>
            </tr>
        </table>
    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328519, 152, true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles View7, the tab with the heading label, message and error labels, the captcha
        /// checkbox, the OTP master checkbox with its legend, the OTP panel and the Save button,
        /// with markup fragments between them. Unlike the other server controls here, no skin is
        /// applied to the View itself; it only gets an ID and its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView7() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View7 = @__ctrl;
            @__ctrl.ID = "View7";
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.CheckBox __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.CheckBox __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.Panel __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.Button __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            
            // Children are appended in render order; chkOTPAuth is added before pnlOTPAuth and the
            // Save button after it, so the checkbox sits above the options panel and the button
            // below it.
            __ctrl1 = this.__BuildControl__control963();
            @__ctrl.Controls.Add(__ctrl1);
            __ctrl2 = this.__BuildControlLabel63();
            @__ctrl.Controls.Add(__ctrl2);
            __ctrl3 = this.__BuildControl__control964();
            @__ctrl.Controls.Add(__ctrl3);
            __ctrl4 = this.__BuildControllblAuthMsg();
            @__ctrl.Controls.Add(__ctrl4);
            __ctrl5 = this.__BuildControl__control965();
            @__ctrl.Controls.Add(__ctrl5);
            __ctrl6 = this.__BuildControllblAuthErrMsg();
            @__ctrl.Controls.Add(__ctrl6);
            __ctrl7 = this.__BuildControl__control966();
            @__ctrl.Controls.Add(__ctrl7);
            __ctrl8 = this.__BuildControlchkCaptchaCode();
            @__ctrl.Controls.Add(__ctrl8);
            __ctrl9 = this.__BuildControl__control967();
            @__ctrl.Controls.Add(__ctrl9);
            __ctrl10 = this.__BuildControlchkOTPAuth();
            @__ctrl.Controls.Add(__ctrl10);
            __ctrl11 = this.__BuildControl__control968();
            @__ctrl.Controls.Add(__ctrl11);
            __ctrl12 = this.__BuildControlpnlOTPAuth();
            @__ctrl.Controls.Add(__ctrl12);
            __ctrl13 = this.__BuildControl__control976();
            @__ctrl.Controls.Add(__ctrl13);
            __ctrl14 = this.__BuildControlbtnSaveOTPSettings();
            @__ctrl.Controls.Add(__ctrl14);
            __ctrl15 = this.__BuildControl__control977();
            @__ctrl.Controls.Add(__ctrl15);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 324477, 4205, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control978() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328682, 6, true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the full-width SpineTabBody table for the Dashboard Settings section, with its
        /// heading cell spanning both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control979() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table cellspacing=""0"" border=""0"" class=""SpineTabBody"" width=""100%"">
            <tr>
                <td class=""SpineTD"" colspan=""2"">
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328724, 168, true});
            return @__ctrl;
        }

        /// <summary>
        /// Heading label for the Dashboard Settings section. Besides the text it gets a
        /// data-newfeature attribute through IAttributeAccessor.SetAttribute, which adds it to the
        /// control's attribute collection so it is written out on the rendered element next to the
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel64() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label64 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label64";
            @__ctrl.Text = "Dashboard Settings";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "adminStdSettDashboardSettings");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328892, 125, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading row and opens a padded two-column row that holds the message and
        /// error labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control980() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px; padding-left: 6px;"" colspan=""2"" class=""padTop10 padBotm10"">
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329017, 184, true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for normal status messages in the dashboard section, with CSS class spnMsg and an
        /// explicit fore color; since that color is set after the skin, it overrides any skinned
        /// color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDashSettMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDashSettMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDashSettMsg";
            @__ctrl.CssClass = "spnMsg";
            // Each component is cast to byte and back to int, giving red 0, green 102, blue 153;
            // this FromArgb overload fixes alpha at 255.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329201, 96, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two message labels, which share one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control981() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329297, 22, true});
            return @__ctrl;
        }

        /// <summary>
        /// Error counterpart of lblDashSettMsg, with class spnErrMsg and red text; it sits in the
        /// same cell, so either message appears in the same place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDashSettErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDashSettErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDashSettErrMsg";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329319, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the Dashboard row, with a 90-pixel caption cell and a
        /// second cell for the dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control982() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""width: 90px"">Dashboard
                </td>
                <td>
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329417, 178, true});
            return @__ctrl;
        }

        /// <summary>
        /// Dashboard selector. AutoPostBack submits the form on each new selection and
        /// ddlDashboard_SelectedIndexChanged then runs on the server; choosing the item that is
        /// already selected raises no event, because the index does not change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDashboard() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDashboard = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDashboard";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDashboard_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329595, 171, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the dropdown row, adds an empty spacer row, and opens a full-width cell with a
        /// line break before the section's settings tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control983() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""width: 20px"">
                <td colspan=""2""></td>
            </tr>
            <tr>
                <td colspan=""2"">
                    <br />
                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 329766, 240, true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control984() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330060, 26, true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the Workforce Demographics table with a two-column SpineTDLight heading cell for
        /// Label65.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control985() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330125, 205, true});
            return @__ctrl;
        }

        /// <summary>
        /// Heading text for the Workforce Demographics table, in white on the SpineTDLight cell;
        /// the color is set after the skin, so it wins over any skinned fore color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel65() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label65 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label65";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Workforce Demographics Settings";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330330, 108, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading row and opens the row whose cell holds chkHideWDGender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control986() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330438, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Gender chart checkbox. None of the hide checkboxes here has AutoPostBack or a handler,
        /// so ticking one reaches the server only when another control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideWDGender() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideWDGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideWDGender";
            @__ctrl.Text = "Hide Gender Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330642, 77, false});
            return @__ctrl;
        }

        /// <summary>
        /// Row separator with the same markup as control986, moving on to the age chart checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control987() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330719, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Age chart checkbox, built the same way as chkHideWDGender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideWDAge() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideWDAge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideWDAge";
            @__ctrl.Text = "Hide Age Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330923, 71, false});
            return @__ctrl;
        }

        /// <summary>
        /// The same row separator, placed before the monthwise experience checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control988() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 330994, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Checkbox for the monthwise experience chart, separate from the yearwise one that
        /// follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideWDExp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideWDExp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideWDExp";
            @__ctrl.Text = "Hide Monthwise Experience Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 331198, 88, false});
            return @__ctrl;
        }

        /// <summary>
        /// Row separator before the yearwise experience checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control989() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 331286, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Yearwise experience checkbox, the last entry in the Workforce Demographics table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideWDYearwiseExp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideWDYearwiseExp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideWDYearwiseExp";
            @__ctrl.Text = "Hide Yearwise Experience Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 331490, 95, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Workforce Demographics table, adds a line break, and opens the Distribution
        /// Area table with its SpineTDLight heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control990() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                            <br />
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 331585, 361, true});
            return @__ctrl;
        }

        /// <summary>
        /// Heading for the Distribution Area table, styled like Label65 with white text set after
        /// the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel66() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label66 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label66";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Distribution Area Settings";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 331946, 103, false});
            return @__ctrl;
        }

        /// <summary>
        /// Row separator before the grade chart checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control991() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 332049, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Grade chart checkbox for the Distribution Area table, with no postback wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideDAGrade() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideDAGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDAGrade";
            @__ctrl.Text = "Hide Grade Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 332253, 75, false});
            return @__ctrl;
        }

        /// <summary>
        /// Row separator before the branch chart checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control992() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 332328, 204, true});
            return @__ctrl;
        }

        /// <summary>
        /// Branch chart checkbox, built the same way as chkHideDAGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHideDABranch() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHideDABranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDABranch";
            @__ctrl.Text = "Hide Branch Chart";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 332532, 77, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the branch row and opens a new row and cell, so the next child added to the
        /// container lands in a fresh row of the Distribution Area table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control993() {
            
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 332609, 204, true});
            return @__ctrl;
        }
    }
}
