/*
 * Builds part of the login page's server control tree. This includes the lower half of the
 * one-time-code panel (resend image button, submit button, message label and footer note), the
 * cookie consent modal markup, and three hidden popup panels that wrap agreement, privacy and
 * disclaimer user controls, plus a run of hidden fields. Each builder creates one control, stores
 * named ones in the page field of the same name, sets properties, passes it to
 * __PageInspector_SetTraceData and returns it. Container builders build every child first, then
 * attach them with AddParsedSubObject; the order of those calls is the render order.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    ///Represents the login_aspx class.
    ///</summary>
    public partial class login_aspx : _Default
    {
        /// <summary>
        /// Creates the resend image button and stores it in imgbtnOTPResend, so page code reaches
        /// this exact instance. __BuildControldivOtpPass places it after the one-time-code text
        /// box. No Click handler is attached in this method. DebuggerNonUserCode makes the debugger
        /// step over this builder, and the others here, when Just My Code is on.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgbtnOTPResend()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            // The field is assigned before any property is set, so the page field and the control
            // added to the tree are the same object from the start.
            this.imgbtnOTPResend = @__ctrl;
            // Applies the page's stylesheet theme skin, if one is configured, before the explicit
            // settings below. Values set after this call take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgbtnOTPResend";
            // AlternateText becomes the image's alt text, used when the image cannot load or by
            // screen readers. ToolTip renders as the title attribute shown on hover.
            @__ctrl.AlternateText = "Resend";
            @__ctrl.ToolTip = "Resend OTP";
            // The height is a fixed pixel unit, so the icon renders at 20px tall whatever the
            // image file's own height is. No width is set here.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The leading ~ is resolved against the application root when the control renders.
            // Under a virtual directory named app, for example, the path becomes
            // /app/images/resend.png, so the link holds wherever the site is mounted.
            @__ctrl.ImageUrl = "~/images/resend.png";
            login_aspx __pageInspectorPageObject = this;
            // The trace array has five elements: the control, a null, two integers and a flag.
            // Across this file the flag is false for every server control builder and true for
            // every literal builder.
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    68517,
                    193,
                    false};
            // Hands the control and its trace array to the page before returning. None of the
            // control's properties are changed by this call.
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a literal that closes the cell and row holding the code box and resend button.
        /// It then opens a new row with an empty first cell and a padded second cell. divOtpPass
        /// adds btnSubmit right after this literal, so the button renders inside that padded cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control119()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A verbatim string keeps its line breaks and indentation in the output. Each doubled
            // quote becomes one double-quote character around the style attribute value.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td style=""padding-left: 5px; padding-top: 5px;"">
                                            ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    68710,
                    320,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Authenticate button, stores it in btnSubmit and applies the theme skin
        /// before the explicit settings. No server Click handler is attached in this method.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSubmit()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            // Three space-separated class names. The stylesheet must match each one by its exact
            // name for the button to pick up its styling.
            @__ctrl.CssClass = "button buttonBlue otpPassSumbitBtn";
            // validateOTP runs in the browser before any postback. Because the script returns its
            // result, a false value cancels the submit, so the server sees the click only after
            // that check passes. Dropping the return would post back even when validation fails.
            @__ctrl.OnClientClick = "return validateOTP()";
            @__ctrl.Text = "Authenticate";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    69030,
                    147,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the literal that closes the button cell, its row and the inner table, then the
        /// outer cell and row. It then opens a new row whose otpInnerMsg cell receives lblOTPMsg,
        /// which divOtpPass adds next.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td class=""otpInnerMsg"">
                                ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    69177,
                    367,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the message label and stores it in lblOTPMsg. No Text is set here, so it renders
        /// as an empty span carrying the ID until page code gives it text.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOTPMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblOTPMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOTPMsg";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    69544,
                    53,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the literal that closes the message cell, the remaining rows and the table, and
        /// the content div. It then renders the footer note about using the code in time or
        /// resending it, and closes one more div. As the last child of divOtpPass, its closing tags
        /// must pair with tags opened by the panel's earlier literals. An edit on either side has
        /// to keep them balanced.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </div>
                <div class=""otpFooter themeColor"">
                    <b>Note</b> : Please use the code in valid time limit. if you haven't received any
                code yet now try to resend the code by clicking on resend icon.
                </div>
            </div>
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    69597,
                    411,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the one-time-code panel as a server-side div with ID divOtpPass, so page code can
        /// show or hide the whole panel through one field. It builds thirteen children first and
        /// attaches them in the same order, literal HTML alternating with server controls. The
        /// server controls are two image buttons, the header label, the code text box, the resend
        /// button's sibling submit button and the message label.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivOtpPass()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // An HtmlGenericControl with tag name div renders as a plain div element with that ID
            // and whatever children are attached. ApplyStyleSheetSkin is not called on it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divOtpPass = @__ctrl;
            @__ctrl.ID = "divOtpPass";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control114();
            global::System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControl__control115();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control116();
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblOTPHeader();
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control117();
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtOTPPass();
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control118();
            global::System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControlimgbtnOTPResend();
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control119();
            global::System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnSubmit();
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control120();
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblOTPMsg();
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control121();
            // The cast reaches AddParsedSubObject, which places each child into the div's Controls
            // collection in call order. Swapping two calls swaps their rendered positions. For
            // example, adding __ctrl10 before __ctrl9 would render the submit button before the
            // markup that opens its table cell, breaking the layout.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(__ctrl13);
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    66989,
                    3025,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a literal holding an HTML comment that marks where the cookie consent markup
        /// begins. The browser receives it in the page source but draws nothing for it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <!-- Cookie Consent-->
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    70014,
                    42,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the matching end-marker HTML comment followed by a blank line. Like the start
        /// marker, it has no visible effect.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <!-- End -->

        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    70962,
                    34,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the literal that opens the cookie modal: an outer div with id dvModal and class
        /// Rsmodal, then the dialog and content divs. All three are left open for control126 to
        /// close. The id is plain HTML inside a literal, not a server control, so server code has
        /// no field for it and client script must find it by id.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <div id=""dvModal"" class=""Rsmodal "">
            <div class=""modal-dialog modal-md"">
                <div class=""modal-content"">
                   ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    71015,
                    160,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the modal body: a SpineTabBody table whose first row holds the cookie notice in
        /// a cookieContent div. The second row holds a right-floated cell containing a nested
        /// table. The innermost cell of that nested table is left open at the end of the string,
        /// and control126 closes it along with the wrappers.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <div class=""modal-body"">
                        <table class=""SpineTabBody"">
                            <tr>
                                <td>
                                    <div class=""cookieContent"">
                                        We use cookies to give you the best possible experience on our website.
                                        <br />
                                        <br />
                                        When you visit any website, it may store or retrieve information on your browser, 
                                        mostly in the form of cookies. This information might be about you, 
                                        your preferences or your device and is mostly used to make the site work as you expect it to. 
                                        The information does not usually directly identify you, but it can give you a more personalized web experience. 
                                        Because we respect your right to privacy, you can choose not to allow some types of cookies. 
                                        However, blocking some types of cookies may impact your experience of the site and the services we are able to offer.
                                         <br />
                                        <br />
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td style=""float: right;"">
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    71349,
                    1764,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Accept all Cookies button, stores it in btnAccept, applies the theme skin
        /// and gives it the cookButton style class. No server Click handler is attached in this
        /// method.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAccept()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAccept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAccept";
            @__ctrl.CssClass = "button cookButton";
            // AcceptCookie runs in the browser first. A false return cancels the postback, while a
            // true one lets the button submit the form. The trailing semicolon inside the string
            // does not change that.
            @__ctrl.OnClientClick = "return AcceptCookie();";
            @__ctrl.Text = "Accept all Cookies";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73113,
                    138,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the closing markup for the cookie modal. It closes the innermost cell, row and
        /// nested table, then the outer cell, row and SpineTabBody table, then four divs:
        /// modal-body plus the three opened by control124. Adding or removing a wrapper in
        /// control124 or control125 needs the matching change here, or later page markup ends up
        /// nested inside the modal.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control126()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>

        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73251,
                    352,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the whitespace literal that comes first inside PanelUA. It only affects
        /// indentation of the output.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73704,
                    14,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the agreement user control and stores it in spnUserAgreement.
        /// InitializeAsUserControl then prepares it for this page as a declaratively placed user
        /// control, which happens before its ID is assigned.
        /// </summary>
        [DebuggerNonUserCode()]
        private usercontrols_useragreement_ascx __BuildControlspnUserAgreement()
        {
            usercontrols_useragreement_ascx @__ctrl;
            @__ctrl = new usercontrols_useragreement_ascx();
            this.spnUserAgreement = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnUserAgreement";
            // Visible is explicitly true, so the control's HTML is always rendered. It is kept out
            // of sight only by the display: none on its parent panel.
            @__ctrl.Visible = true;
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73718,
                    73,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the whitespace literal that ends PanelUA's children.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control128()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73791,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Builds PanelUA, the popup container for the agreement control: a themed panel, hidden at
        /// first, with automatic scrollbars and the modalPopup class. Its three children are a
        /// whitespace literal, the user control and another whitespace literal, attached in that
        /// order.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelUA()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelUA = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelUA";
            // The display: none goes out as an inline style, so the panel's HTML is in the page
            // but not shown, and client script can reveal it without a postback. Setting Visible
            // to false instead would drop the HTML entirely, leaving nothing on the client to
            // reveal.
            @__ctrl.Attributes.Add("Style", "display: none");
            // ScrollBars.Auto renders as overflow: auto, so long agreement text scrolls inside the
            // panel instead of stretching it.
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control127();
            usercontrols_useragreement_ascx __ctrl2;
            __ctrl2 = this.__BuildControlspnUserAgreement();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control128();
            // All three children already exist at this point. The order of the three calls below
            // fixes their render order.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73603,
                    210,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a literal of line breaks and spaces. It adds only whitespace to the output.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73813,
                    30,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the leading whitespace literal placed inside PanelPP before the privacy policy
        /// control.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73944,
                    14,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the privacy policy user control, stores it in spnPrivacyPolicy and prepares it
        /// for this page with InitializeAsUserControl before giving it an ID. These are the same
        /// steps used for the agreement control.
        /// </summary>
        [DebuggerNonUserCode()]
        private usercontrols_privacypolicy_ascx __BuildControlspnPrivacyPolicy()
        {
            usercontrols_privacypolicy_ascx @__ctrl;
            @__ctrl = new usercontrols_privacypolicy_ascx();
            this.spnPrivacyPolicy = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnPrivacyPolicy";
            // Visible stays true so the control renders into the hidden PanelPP, where client
            // script can make it appear.
            @__ctrl.Visible = true;
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73958,
                    73,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the trailing whitespace literal for PanelPP.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control131()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74031,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Builds PanelPP, the hidden, scrollable modalPopup container for the privacy policy
        /// control. Its children are whitespace, the user control and whitespace, in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelPP()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelPP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelPP";
            // As with PanelUA, the panel is hidden through its inline style rather than Visible,
            // so its HTML still reaches the browser.
            @__ctrl.Attributes.Add("Style", "display: none");
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control130();
            usercontrols_privacypolicy_ascx __ctrl2;
            __ctrl2 = this.__BuildControlspnPrivacyPolicy();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control131();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    73843,
                    210,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns another whitespace-only literal of line breaks and indentation.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74053,
                    30,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the leading whitespace literal placed inside PanelDIS.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74185,
                    14,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the disclaimer user control, stores it in spnDisclaimer and prepares it for this
        /// page with InitializeAsUserControl before setting its ID and making it visible.
        /// </summary>
        [DebuggerNonUserCode()]
        private usercontrols_disclaimer_ascx __BuildControlspnDisclaimer()
        {
            usercontrols_disclaimer_ascx @__ctrl;
            @__ctrl = new usercontrols_disclaimer_ascx();
            this.spnDisclaimer = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnDisclaimer";
            @__ctrl.Visible = true;
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74199,
                    67,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74266,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Builds PanelDIS, the third hidden modalPopup container, this one holding the disclaimer
        /// control. All three panel builders set the same inline style, scrollbar mode and class,
        /// so changing one popup's settings alone makes it behave differently from the other two.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelDIS()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelDIS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelDIS";
            @__ctrl.Attributes.Add("Style", "display: none");
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "modalPopup";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            usercontrols_disclaimer_ascx __ctrl2;
            __ctrl2 = this.__BuildControlspnDisclaimer();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control134();
            // Attaches whitespace, the disclaimer control and whitespace in that order.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74083,
                    205,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a whitespace literal made of a line break, a blank line and indentation.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control135()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74288,
                    12,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the LDAPSignOn hidden field and stores it in the field of that name. A
        /// HiddenField renders as an input of type hidden. Its value posts back with the form and
        /// is loaded back into Value, so page code and client script can pass a value to each other
        /// through it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlLDAPSignOn()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.LDAPSignOn = @__ctrl;
            @__ctrl.ID = "LDAPSignOn";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74300,
                    50,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a single line break with indentation, spacing the hidden-field inputs apart in
        /// the page source.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74350,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnChkHODLogin hidden field. No initial value is assigned in this method.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnChkHODLogin()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnChkHODLogin = @__ctrl;
            @__ctrl.ID = "hdnChkHODLogin";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74360,
                    54,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns another line-break literal placed between hidden-field inputs.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control137()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74414,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the HdnFilterCond hidden field. Its value travels between browser and server in
        /// the form on each postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnFilterCond()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnFilterCond = @__ctrl;
            @__ctrl.ID = "HdnFilterCond";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74424,
                    53,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a line-break literal with indentation and no other content.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control138()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74477,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the txtHFld hidden field. It is a HiddenField, so nothing visible renders for
        /// it.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74487,
                    47,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a whitespace literal that separates the surrounding hidden inputs in the output.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control139()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74534,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnEmp hidden field. It is the only control built in this file with a server
        /// event handler attached.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmp()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmp = @__ctrl;
            @__ctrl.ID = "hdnEmp";
            // ValueChanged is raised during postback only when the posted value differs from the
            // value the field held before. For example, a field rendered with value A and posted
            // back as B runs hdnEmp_ValueChanged once, while posting A back raises nothing. Client
            // script therefore has to change the field and submit the form for the handler to run.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.hdnEmp_ValueChanged);
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74544,
                    83,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns one more line-break literal between hidden inputs.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74627,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnAppName hidden field. Nothing in this method sets its value.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAppName()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAppName = @__ctrl;
            @__ctrl.ID = "hdnAppName";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74637,
                    50,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a whitespace literal of one line break and indentation.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74687,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnAppVer hidden field, set up the same way as hdnAppName: a field
        /// assignment and an ID, with no value or handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAppVer()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAppVer = @__ctrl;
            @__ctrl.ID = "hdnAppVer";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74697,
                    49,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a line-break literal that keeps each hidden input on its own line in the page
        /// source.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74746,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnWinName hidden field. Its value is whatever page code or client script
        /// stores in it before the page renders or posts.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnWinName()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnWinName = @__ctrl;
            @__ctrl.ID = "hdnWinName";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74756,
                    50,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a whitespace literal separating hidden inputs.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74806,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnDispImg hidden field, stored in the field of the same name so page code
        /// can read or set its Value.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDispImg()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDispImg = @__ctrl;
            @__ctrl.ID = "hdnDispImg";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74816,
                    50,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a line break and indentation between hidden inputs.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74866,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the hdnDispPg hidden field, stored in the field of the same name for page code
        /// to read or set.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDispPg()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDispPg = @__ctrl;
            @__ctrl.ID = "hdnDispPg";
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74876,
                    49,
                    false};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a final line-break literal. Like the other whitespace builders, its true trace
        /// flag marks it as literal content.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            login_aspx __pageInspectorPageObject = this;
            object[] __pageInspectorControlTraceData = new object[] {
                    @__ctrl,
                    null,
                    74925,
                    10,
                    true};
            __pageInspectorPageObject.__PageInspector_SetTraceData(__pageInspectorControlTraceData);
            return @__ctrl;
        }
    }
}
