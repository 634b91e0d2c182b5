/*
 * Builds the forgot-password page's whole control tree in code instead of from markup, then
 * renders it through a custom delegate. FrameworkInitialize runs BuildControlTree, which adds the
 * head from BuildHead and then the form from BuildForm as the page's first two children, and
 * registers RenderPage. RenderPage depends on that order, because it renders Controls[0] as the
 * head and Controls[1] as the form. The form's controls are stored in fields inherited from
 * forgotPass, where server code can reach them. A string resource read once per type is shared by
 * every instance and supplies the tail of the rendered output.
 */
namespace ASP
{
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class forgotpass_aspx : global::forgotPass
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page; it is set to true right after the
        /// first resource read so later constructors skip the read.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the object returned by ReadStringResource; FrameworkInitialize passes it to
        /// SetStringResourcePointer, and RenderPage writes from it.
        /// </summary>
        private static object stringResource;

        public forgotpass_aspx()
        {
            // The virtual path by which the page identifies itself, for example when resolving
            // "~/" URLs such as hlink1's NavigateUrl.
            AppRelativeVirtualPath = "~/forgotPass.aspx";
            // The check and the assignment are not locked, so two first requests arriving together
            // may each read the resource; both store the same kind of object, and the flag only
            // stops repeated reads after that.
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of Page_Load-style methods, so every handler
        /// must be attached explicitly, as btnOK.Click is in BuildForm.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Sets up the page before its lifecycle events run: base setup first, then the resource
        /// pointer, then the controls, then the validation mode.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The pointer must be in place before RenderPage calls WriteUTF8ResourceString, which
            // reads from this resource.
            SetStringResourcePointer(stringResource, 0);
            // Builds every child control; this has to run before any event that looks up lblError,
            // txtUser or the other fields.
            BuildControlTree();
            // Set after the tree exists; child controls left at the Inherit mode take the page's
            // Disabled setting, so ASP.NET request validation does not run for their posted
            // values.
            ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Applies page-wide settings and then adds the head and form in a fixed order; RenderPage
        /// reads them back by index, so adding a control before or between them changes what
        /// Controls[0] and Controls[1] return.
        /// </summary>
        private void BuildControlTree()
        {
            // Always encrypts view state, even when no control asks for encryption.
            ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Adds the script that restores the browser's scroll position after a postback.
            MaintainScrollPositionOnPostBack = true;
            // Runs the overridable culture hook before any child control exists, so
            // culture-dependent values set later see the chosen culture.
            InitializeCulture();
            IParserAccessor page = this;
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(BuildForm());
            // Replaces default child rendering with RenderPage, which writes the doctype, html and
            // body tags around the two children.
            SetRenderMethodDelegate(RenderPage);
        }

        /// <summary>
        /// Both transition tags share the same content; only the http-equiv value differs between
        /// page enter and page exit.
        /// </summary>
        private static HtmlMeta CreateTransitionMeta(string httpEquiv)
        {
            var meta = new HtmlMeta();
            meta.HttpEquiv = httpEquiv;
            meta.Content = "blendTrans(Duration=0.5)";
            return meta;
        }

        /// <summary>
        /// withType adds type="text/css"; the first two links in BuildHead are created without it,
        /// and every later link sets it.
        /// </summary>
        private static HtmlLink CreateStyleSheetLink(string href, bool withType)
        {
            var link = new HtmlLink();
            link.Href = href;
            link.Attributes["rel"] = "stylesheet";
            if (withType)
            {
                link.Attributes["type"] = "text/css";
            }
            return link;
        }

        /// <summary>
        /// The skin is applied before ID and Text, so the values set here override any the
        /// stylesheet theme supplies, matching how declared properties win over a stylesheet skin.
        /// </summary>
        private Label CreateLabel(string id, string text)
        {
            var label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Children render in the order they are added, so the order below is the order of title,
        /// meta, link, script and style tags in the output; jQuery is loaded by an earlier literal
        /// than the jQuery UI script, which relies on it.
        /// </summary>
        private HtmlHead BuildHead()
        {
            // The HtmlHead constructor argument is the tag name written for this element.
            var head = new HtmlHead("head");
            IParserAccessor parser = head;

            var title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("Spine HR ESS Module Version 6.0.2"));
            parser.AddParsedSubObject(title);

            parser.AddParsedSubObject(CreateTransitionMeta("Page-Enter"));
            parser.AddParsedSubObject(CreateTransitionMeta("Page-Exit"));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/BaseTheme/BaseStyles.css?v=602", false));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/BaseTheme/font.css", false));
            // These whitespace-only literals only affect the layout of the emitted markup, not the
            // page's behaviour.
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(new LiteralControl("    \r\n    <script type=\"text/javascript\" src=\"navbar_files/jquery-3.7.0.js\"></script>\r\n    "));
            parser.AddParsedSubObject(CreateStyleSheetLink("App_Themes/main.css", true));
            parser.AddParsedSubObject(new LiteralControl("\r\n    <script type=\"text/javascript\" src=\"navbar_files/jquery-ui.js?v=607\"></script>     \r\n     "));
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/themes/base/jquery-ui.css?v=602", true));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/V502/MegaMenu/css/style.css?v=602", true));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/V502/Fonts/font-awesome-4.7.0/css/font-awesome.min.css", true));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/all.min.css", true));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/fontawesome.min.css", true));
            parser.AddParsedSubObject(CreateStyleSheetLink("navbar_files/V502/CSS/bootstrap.min.css", true));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n   "));
            // ValidateForm runs before btnSave posts back: if the txtUser element holds exactly
            // "script" in any letter case, such as "SCRIPT", it writes a message into the lblError
            // element and returns false, which cancels the postback. ShowOTPPopup clears
            // lblErrMsg1 unless its argument is "click", shows the dialog by toggling dvModalOTP
            // with a fade, and wires the img1 icon to toggle it again. The style block hides
            // .Rsmodal by default as a fixed full-width overlay.
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                "    function ValidateForm() {\r\n" +
                "        if (document.getElementById('txtUser').value.toLowerCase() == 'script') {\r\n" +
                "            document.getElementById(\"lblError\").innerHTML = \"* Invalid character found in User Name.\";\r\n" +
                "            return false;\r\n" +
                "        }\r\n\r\n" +
                "        // End\r\n" +
                "        return true;\r\n" +
                "        }\r\n\r\n" +
                "        function ShowOTPPopup(EveAurgs) {\r\n\r\n" +
                "            var btnClose = document.getElementById('img1');\r\n" +
                "            //// clear level message\r\n" +
                "            if (EveAurgs != \"click\") {\r\n" +
                "                $(\"#lblErrMsg1\").text(\"\");\r\n" +
                "            }\r\n\r\n" +
                "            $('.modal-content').show();\r\n\r\n" +
                "            $('#dvModalOTP').fadeToggle(\"slow\", \"linear\");\r\n" +
                "            btnClose.onclick = function () {\r\n\r\n" +
                "                $('#dvModalOTP').fadeToggle(\"slow\", \"linear\");\r\n" +
                "            }\r\n" +
                "            btnNo.onclick = function () {\r\n" +
                "                modal.style.display = \"none\";\r\n" +
                "            }\r\n" +
                "        }\r\n\r\n" +
                "    </script>\r\n\r\n" +
                "    <style type=\"text/css\">\r\n" +
                "        .Rsmodal {\r\n" +
                "            display: none;\r\n" +
                "            position: fixed; /*absolute;*/\r\n" +
                "            top: 50px;\r\n" +
                "            left: 0;\r\n" +
                "            width: 100%;\r\n" +
                "            height: 100% !important;\r\n" +
                "            background: #696767e3;\r\n" +
                "            opacity: 1.0; /*90*/\r\n" +
                "            filter: alpha(opacity=80);\r\n" +
                "            z-index: 1000;\r\n" +
                "            overflow: hidden;\r\n" +
                "        }\r\n\r\n" +
                "        .modal-content {\r\n" +
                "            position: absolute;\r\n" +
                "            top: 30%;\r\n" +
                "            left: 30%;\r\n" +
                "            width: 430px;\r\n" +
                "            height:200px;\r\n" +
                "            background: #fefefe;\r\n" +
                "            z-index: 100;\r\n" +
                "            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n" +
                "            border: 1px solid #858585;\r\n" +
                "            border-radius: 4px;\r\n" +
                "            overflow: visible !important;\r\n" +
                "            font-family: Verdana,Arial,sans-serif;\r\n" +
                "            font-size: 1.1em;\r\n" +
                "        }\r\n\r\n" +
                "        .close {\r\n" +
                "            color: #aaa;\r\n" +
                "            float: right;\r\n" +
                "            font-size: 28px;\r\n" +
                "            font-weight: bold;\r\n" +
                "            opacity: 1;\r\n" +
                "        }\r\n\r\n" +
                "            .close:hover, .close:focus {\r\n" +
                "                color: Black;\r\n" +
                "                text-decoration: none;\r\n" +
                "                cursor: pointer;\r\n" +
                "            }\r\n\r\n" +
                "        .modalHeader {\r\n" +
                "            padding: 12px 15px;\r\n" +
                "        }\r\n\r\n" +
                "        .themeColor {\r\n" +
                "            background-color: #999 !important;\r\n" +
                "            color: #F5F5F5  !important;\r\n" +
                "        }\r\n\r\n" +
                "        .close {\r\n" +
                "            top: 0px !important; \r\n" +
                "        }\r\n\r\n\r\n" +
                "    </style>\r\n\r\n"));
            // The script finds elements by the IDs given to server controls (txtUser, lblError,
            // lblErrMsg1), so changing those IDs, or moving the controls into a naming container
            // that alters their ClientID, breaks these lookups.
            return head;
        }

        /// <summary>
        /// Builds the form in render order: first the hidden OTP dialog (dvModalOTP) holding the
        /// OTP entry row, then the main forgot-password table, then hidden inputs. Each server
        /// control is stored in its inherited field before being added, so event handlers can read
        /// and change it.
        /// </summary>
        private HtmlForm BuildForm()
        {
            // form2 is assigned to an inherited field, so the form is reachable from server code
            // as well as through the page's Controls[1].
            form2 = new HtmlForm();
            form2.ID = "form2";
            IParserAccessor parser = form2;

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n        \r\n        <div id=\"dvModalOTP\" class=\"Rsmodal\">\r\n" +
                "            <div class=\"modal-dialog modal-lg\" style=\"top:30%;\">\r\n" +
                "                <div class=\"modal-content\">\r\n" +
                "                    <div style=\"padding-left: 10px !important;\" class=\"themeColor\">\r\n" +
                "                        <h3 class=\"modal-title\">Alert\r\n" +
                "                            <i id=\"img1\" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;'></i>\r\n" +
                "                        </h3>\r\n" +
                "                    </div>\r\n" +
                "                    <div style=\"padding:10px;\">\r\n" +
                "                   "));

            // Its initial text states that an OTP was sent, but it sits inside dvModalOTP, which
            // the .Rsmodal style keeps hidden until ShowOTPPopup displays it.
            lblmssg = CreateLabel("lblmssg", " An OTP has been sent to your registered mobile number and on your registered email\r\n                        address.");
            parser.AddParsedSubObject(lblmssg);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                        <br />\r\n" +
                "                            <br />\r\n" +
                "                    <table style=\"margin-left: 30px;\" class=\"padTop10\">\r\n" +
                "                        <tr>\r\n" +
                "                            <td colspan=\"2\">\r\n" +
                "                                "));

            // Starts empty; ShowOTPPopup clears its text on the client whenever it is called with
            // an argument other than "click".
            lblErrMsg1 = CreateLabel("lblErrMsg1", "");
            lblErrMsg1.CssClass = "spnErrMsg";
            parser.AddParsedSubObject(lblErrMsg1);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                            </td>\r\n" +
                "                        </tr>\r\n" +
                "                        <tr>\r\n" +
                "                            <td style=\"padding: 3px;\">\r\n" +
                "                                "));

            Label2 = CreateLabel("Label2", "Please verify your OTP :");
            parser.AddParsedSubObject(Label2);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                            </td>\r\n" +
                "                            <td style=\"padding: 3px;\">\r\n" +
                "                                "));

            // Accepts at most 10 characters; the inline style fixes its width at 125 pixels.
            txtUserOTP = new TextBox();
            txtUserOTP.ApplyStyleSheetSkin(this);
            txtUserOTP.ID = "txtUserOTP";
            txtUserOTP.MaxLength = 10;
            txtUserOTP.Attributes["Style"] = "width: 125px;";
            parser.AddParsedSubObject(txtUserOTP);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                            </td>\r\n" +
                "                            <td style=\"padding: 3px;\">\r\n" +
                "                                "));

            // btnOK is the only control in this form given a server Click handler, attached here
            // explicitly because SupportAutoEvents returns false.
            btnOK = new Button();
            btnOK.ApplyStyleSheetSkin(this);
            btnOK.ID = "btnOK";
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            parser.AddParsedSubObject(btnOK);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                            </td>\r\n" +
                "                        </tr>\r\n" +
                "                    </table>\r\n" +
                "                    </div>\r\n" +
                "                </div>\r\n" +
                "            </div>\r\n" +
                "        </div>\r\n\r\n\r\n" +
                "        <div align=\"center\" style=\"vertical-align: middle\">\r\n" +
                "            <table id=\"Table1\" cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n" +
                "                <tr>\r\n" +
                "                    <td class=\"SpineTD\">\r\n" +
                "                        "));
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            lblHeading = CreateLabel("lblHeading", "Forgot password - Spine HR Web");
            parser.AddParsedSubObject(lblHeading);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                    </td>\r\n" +
                "                </tr>\r\n" +
                "                "));
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                <tr style=\"height: 30px\">\r\n" +
                "                    <td class=\"padTop10 padBotm10\">\r\n" +
                "                        "));

            // Red text; it starts empty, and ValidateForm writes its client-side message into this
            // element.
            lblError = CreateLabel("lblError", "");
            lblError.ForeColor = Color.Red;
            parser.AddParsedSubObject(lblError);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            lblMsg = CreateLabel("lblMsg", "");
            // Built from red 102, green 153, blue 128 to give a muted green, which sets
            // success-style messages apart from the red errors in lblError.
            lblMsg.ForeColor = Color.FromArgb(102, 153, 128);
            parser.AddParsedSubObject(lblMsg);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td style=\"background-color: #EBEBEB; height: 25px\">\r\n" +
                "                        <span style=\"font-size: 10pt; color: #202020; font-weight: 590\">Forgot your password\r\n" +
                "                        ?</span>\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td align=\"left\">\r\n" +
                "                        <table width=\"650px\">\r\n" +
                "                            <tr>\r\n" +
                "                                <td colspan=\"2\">\r\n" +
                "                                    <br />\r\n" +
                "                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                            <tr style=\"height: 40px\">\r\n" +
                "                                <td align=\"left\" colspan=\"2\" style=\"font-size: 8.5pt; color: #2E2E2E; font-weight: 500\">\r\n" +
                "                                    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            // Starts empty, so the notes row shows nothing unless server code sets the text.
            lblNotes = CreateLabel("lblNotes", "");
            parser.AddParsedSubObject(lblNotes);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                            <tr>\r\n" +
                "                                <td colspan=\"2\">\r\n" +
                "                                    <br />\r\n" +
                "                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                            <tr>\r\n" +
                "                                <td align=\"left\">Company Name Selected on Login\r\n" +
                "                                </td>\r\n" +
                "                                <td align=\"left\">\r\n" +
                "                                    "));

            // Bold, with "Label" as its initial text; it fills the row captioned "Company Name
            // Selected on Login".
            lblCompany = CreateLabel("lblCompany", "Label");
            lblCompany.Font.Bold = true;
            parser.AddParsedSubObject(lblCompany);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                            <tr>\r\n" +
                "                                <td align=\"left\">Enter Your User Name *\r\n" +
                "                                </td>\r\n" +
                "                                <td align=\"left\">\r\n" +
                "                                    "));

            // The user name box allows at most 10 characters, is 300 pixels wide, and turns off
            // browser autocomplete; its ValidationGroup ties it to validators and buttons that use
            // the "ValidPass" group.
            txtUser = new TextBox();
            txtUser.ApplyStyleSheetSkin(this);
            txtUser.CssClass = "ExtraINPUT";
            txtUser.ID = "txtUser";
            txtUser.Width = Unit.Pixel(300);
            txtUser.MaxLength = 10;
            txtUser.ValidationGroup = "ValidPass";
            txtUser.Attributes["autocomplete"] = "off";
            parser.AddParsedSubObject(txtUser);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                                </td>\r\n" +
                "                                <td>\r\n" +
                "                                    "));

            // No server Click handler is attached here; the script that RenderPage writes selects
            // this button on the client by its ClientID.
            btnSendOTP = new Button();
            btnSendOTP.ApplyStyleSheetSkin(this);
            btnSendOTP.CssClass = "input1";
            btnSendOTP.ID = "btnSendOTP";
            btnSendOTP.Text = "Send OTP";
            parser.AddParsedSubObject(btnSendOTP);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                            <tr>\r\n" +
                "                                <td></td>\r\n" +
                "                                <td align=\"left\">\r\n" +
                "                                    "));

            // OnClientClick "return ValidateForm()" lets the inline script cancel the postback:
            // when ValidateForm returns false, the browser does not submit the form.
            btnSave = new Button();
            btnSave.ApplyStyleSheetSkin(this);
            btnSave.CssClass = "input1";
            btnSave.ID = "btnSave";
            btnSave.Text = "Retrieve Password";
            btnSave.OnClientClick = "return ValidateForm()";
            parser.AddParsedSubObject(btnSave);

            parser.AddParsedSubObject(new LiteralControl(
                " \r\n                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                        </table>\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td>\r\n" +
                "                        <hr />\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td style=\"padding-left: 0px\" align=\"left\">\r\n" +
                "                        <table width=\"100%\">\r\n" +
                "                            <tr>\r\n" +
                "                                <td></td>\r\n" +
                "                                <td align=\"right\">\r\n" +
                "                                    "));

            // "~/login.aspx" is resolved against the application root, and the _parent target
            // opens the login page in the parent frame when this page is framed.
            hlink1 = new HyperLink();
            hlink1.ApplyStyleSheetSkin(this);
            hlink1.ID = "hlink1";
            hlink1.Font.Underline = true;
            hlink1.Font.Bold = false;
            hlink1.NavigateUrl = "~/login.aspx";
            hlink1.Target = "_parent";
            ((IParserAccessor)hlink1).AddParsedSubObject(new LiteralControl("Click here to Re-Login"));
            parser.AddParsedSubObject(hlink1);

            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                                </td>\r\n" +
                "                            </tr>\r\n" +
                "                        </table>\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr style=\"height: 35px\">\r\n" +
                "                    <td align=\"left\">\r\n" +
                "                        <span style=\"color: #006666; font-size: 8pt; font-weight: 500\">* Note : We recommend\r\n" +
                "                        to change your password on regular basis.</span>\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "                <tr>\r\n" +
                "                    <td>\r\n" +
                "                        "));

            // The only server-side hidden field in the form, so its value survives postbacks and
            // can be read by server code.
            hdnSMSForForgotPassword = new HiddenField();
            hdnSMSForForgotPassword.ID = "hdnSMSForForgotPassword";
            parser.AddParsedSubObject(hdnSMSForForgotPassword);

            // These plain inputs are literal HTML with only an id and no name attribute, so
            // browsers do not submit them with the form; only client script can read or set them,
            // and hdnIsOTPSend starts as "False".
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n                        <input type=\"hidden\" id=\"hdnOTP\" />\r\n" +
                "                        <input type=\"hidden\" id=\"hdnUserCode\" />\r\n" +
                "                        <input type=\"hidden\" id=\"hdnCompName\" />\r\n" +
                "                        <input type=\"hidden\" id=\"hdnIsOTPSend\" value=\"False\" />\r\n" +
                "                    </td>\r\n" +
                "                </tr>\r\n" +
                "            </table>\r\n" +
                "        </div>\r\n" +
                "    "));

            return form2;
        }

        /// <summary>
        /// Writes the doctype and html tag, renders the head (Controls[0]), opens body, renders the
        /// form (Controls[1]), then starts a jQuery ready handler that targets btnSendOTP; a stored
        /// resource string completes the output.
        /// </summary>
        private void RenderPage(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Index 0 is the head only because BuildControlTree adds BuildHead's result first.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n<body>\r\n    ");
            // Index 1 is the form because BuildControlTree adds it second.
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        $(function () {\r\n\r\n            $('#");
            // Uses the ClientID computed at render time, so the selector matches the id attribute
            // this button was actually rendered with, even if it differs from "btnSendOTP".
            writer.Write(btnSendOTP.ClientID);
            // Writes the rest of the script and page ending from the resource set in
            // FrameworkInitialize; the text written just before it leaves a jQuery selector
            // unfinished, so that text and the resource have to be changed together.
            WriteUTF8ResourceString(writer, 0, 2913, true);
        }
    }
}
