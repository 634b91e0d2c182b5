/*
 * Builds an error page as a control tree placed inside a master page: a headline and help text, a
 * "Click Here" postback link and a login link, and three hidden captions beside three empty labels
 * for message, details and source. The constructor sets the page's virtual path, builds a static
 * file-dependency list once (guarded by a static flag) and sets the request's script timeout. When
 * a request runs, FrameworkInitialize calls base, builds the tree and then attaches the shared
 * dependencies. Building the tree applies the master page, view state and culture settings, then
 * registers content templates for the head and body placeholders. Each template method calls one
 * small builder per piece of markup or control, in render order. Each builder reports its control
 * to an optional tracing helper found by reflection, and that report does nothing when the helper
 * is absent.
 */
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class errorpage_aspx : global::ErrorPage {
        
        /// <summary>
        /// Static flag shared by every instance of the page. The first constructor builds the
        /// dependency list and sets it to true, and later constructors skip that work. Nothing
        /// resets it, so the list stays fixed for the life of the loaded type.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object that the first constructor builds from a set of
        /// app-relative paths. FrameworkInitialize reads it on every instance. It is only passed
        /// back to AddWrappedFileDependencies, and nothing here looks inside it.
        /// </summary>
        private static object __fileDependencies;
        
        #line 1 ".\ErrorPage.aspx"
        /// <summary>
        /// Resolved once, when the type's static fields are initialized. It is null whenever the
        /// tracing helper type or its SetTraceData method can't be found. Every trace call below
        /// then does nothing, so the page builds the same controls with or without the helper.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Sets the app-relative path the page answers to, then does the one-time dependency setup.
        /// The timeout assignment sits outside the flag check, so it runs on every construction,
        /// not only the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public errorpage_aspx() {
            #line 2 ".\ErrorPage.aspx"
            this.AppRelativeVirtualPath = "~/ErrorPage.aspx";
            // Only a construction that finds the flag still false takes this branch. The flag is
            // set after the dependency object is stored, so a later instance that skips the branch
            // finds __fileDependencies already filled.
            if ((global::ASP.errorpage_aspx.__initialized == false)) {
                #line 1 ".\ErrorPage.aspx"
                string[] aspViewPhysicalPaths;
                // Ten app-relative entries, each starting with ~/. They cover this page and its
                // .vb code file, the master page and its code file, and three user controls with
                // their code files.
                aspViewPhysicalPaths = new string[] {
                        "~/ErrorPage.aspx.vb",
                        "~/MasterPg.master.cs",
                        "~/ErrorPage.aspx",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"};
                // GetWrappedFileDependencies turns the virtual paths into the framework's own
                // dependency object. Keeping it in a static field lets every later instance reuse
                // it instead of resolving the paths again.
                global::ASP.errorpage_aspx.__fileDependencies = this.GetWrappedFileDependencies(aspViewPhysicalPaths);
                global::ASP.errorpage_aspx.__initialized = true;
            }
            #line 3 ".\ErrorPage.aspx"
            // ScriptTimeout is measured in seconds. 30,000,000 / 86,400 ≈ 347 days, far longer
            // than any ordinary request runs, and it is applied to the request being served.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off binding of handlers by method name. Methods such as Page_Load
        /// in the base class are not called unless something attaches them to the events
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// First header literal: two meta tags asking for a half-second blend transition on
        /// entering and leaving the page. Assigning TemplateControl ties the literal to this page
        /// before it is reported to the tracing helper and returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta " +
                                "http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 3 ".\ErrorPage.aspx"
            // Each trace record is the control, a null, two integers and a flag. Across this page
            // the flag is true for every LiteralControl and false for every Label, LinkButton and
            // HyperLink.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        582,
                        151,
                        true});
            #line 3 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up by its assembly-qualified name with throwOnError false, so a
        /// missing assembly yields null instead of an exception. GetMethod then returns the public
        /// method of that name, or null if there is none. Either null leaves tracing switched off.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                                        "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                                        "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace record to the helper as a static call, hence the null
        /// target. The null check makes the call a no-op when the helper wasn't found. When it was
        /// found, an exception inside the helper comes back wrapped in TargetInvocationException
        /// and stops the tree from being built at that point.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.errorpage_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.errorpage_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second header literal: a script tag whose src has no leading slash or ~. The browser
        /// therefore resolves it against the folder the page's URL points to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/jquery-3.7.0.min.js\"></script>\r\n");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 10 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        820,
                        64,
                        true});
            #line 10 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the head content container by building the two header literals and appending them
        /// in order, so the meta tags render before the script tag. The method is only passed as a
        /// BuildTemplateMethod delegate, so it runs when the template is instantiated into the
        /// master's placeholder, not when it is registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.LiteralControl __ctrl2;
            // The container handed in by the template is used through IParserAccessor. For an
            // ordinary container, AddParsedSubObject appends each child to its Controls
            // collection.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 ".\ErrorPage.aspx"
            __ctrl1 = this.__BuildControl__control2();
            #line 1 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 2 ".\ErrorPage.aspx"
            __ctrl2 = this.__BuildControl__control3();
            #line 2 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Opens the body markup with a div, a full-width borderless table, its first row and a
        /// 20px cell. These tags stay open here and are closed by later literals, so the table is
        /// well formed only if every body piece is added in the order __BuildControlBodyContent
        /// uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=" +
                                "\"width: 100%\">\r\n            <tr>\r\n                <td style=\"height: 20px\">" +
                                "\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 3 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1054,
                        174,
                        true});
            #line 3 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the headline label and stores it in the inherited Label1 member, which makes the
        /// same instance reachable there. ApplyStyleSheetSkin runs before the explicit settings, so
        /// the property values set below take precedence over any skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.Label1 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 25 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 25 ".\ErrorPage.aspx"
            __ctrl.ID = "Label1";
            #line 25 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = false;
            #line 25 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 25 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitHeight;
            #line 25 ".\ErrorPage.aspx"
            __unitHeight = new global::System.Web.UI.WebControls.Unit(19D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 25 ".\ErrorPage.aspx"
            __ctrl.Height = __unitHeight;
            #line 1 ".\ErrorPage.aspx"
            // Label writes Text without HTML encoding, so the heading tags and <br/> in this
            // string reach the browser as markup rather than as visible characters.
            __ctrl.Text = "<H2>O<H2>pps !! Sorry for your inconvenience, Please relogin to the system an" +
                "d try again to access this page.<br/> Still problem persist then contact your" +
                " website administrator.";
            #line 25 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 25 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 25 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 25 ".\ErrorPage.aspx"
            // FromArgb with three arguments sets alpha to 255. The values 0, 102 and 153 are 0x00,
            // 0x66 and 0x99, so the text colour is #006699, the same one Label2 uses.
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0,102,153);
            #line 25 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 25 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1228,
                        389,
                        false});
            #line 25 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the headline cell and row and opens a 25px-high cell for Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td style=\"height: 25px\">\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 26 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1617,
                        125,
                        true});
            #line 26 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the secondary message label, kept in the inherited Label2 member. Skin values are
        /// applied first here too, ahead of the explicit settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.Label2 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 27 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 27 ".\ErrorPage.aspx"
            // After the ID, a position:relative style with top:3px is written through
            // IAttributeAccessor as a plain attribute. It nudges the text 3px below where it would
            // otherwise sit.
            __ctrl.ID = "Label2";
            #line 27 ".\ErrorPage.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "left: 0px; position: relative; top: 3px");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.Text = "for further details, contact your Administrator.";
            #line 27 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 27 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 27 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 27 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = false;
            #line 27 ".\ErrorPage.aspx"
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0,102,153);
            #line 27 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitSize;
            #line 27 ".\ErrorPage.aspx"
            // 12D with UnitType.Point gives a fixed 12pt font. Label1 instead uses the named size
            // FontUnit.Small, whose actual size depends on the browser.
            __unitSize = new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Point);
            #line 27 ".\ErrorPage.aspx"
            __ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(__unitSize);
            #line 27 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 27 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1742,
                        293,
                        false});
            #line 27 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes Label2's cell and row and opens a 20px cell that holds both links. Its inline
        /// font-weight:normal applies to text in that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n              \r\n            </tr>\r\n    " +
                                "        <tr>\r\n                <td style=\"height: 20px; font-weight:normal" +
                                ";\">\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 28 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2035,
                        162,
                        true});
            #line 28 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Text for LinkButton1. Unlike the other literals, it is not given a TemplateControl; it
        /// becomes the link button's child and renders as the anchor's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("Click Here");
            #line 29 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2323,
                        10,
                        true});
            #line 29 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a gray, 12pt link button stored in the inherited LinkButton1 member, whose only
        /// content is the "Click Here" literal. A LinkButton posts the form back to this page when
        /// clicked. No Click handler is attached in this method, and with SupportAutoEvents false
        /// nothing is bound by name either.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line 1 ".\ErrorPage.aspx"
            this.LinkButton1 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 31 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 31 ".\ErrorPage.aspx"
            __ctrl.ID = "LinkButton1";
            #line 31 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitSize;
            #line 31 ".\ErrorPage.aspx"
            __unitSize = new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Point);
            #line 31 ".\ErrorPage.aspx"
            __ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(__unitSize);
            #line 31 ".\ErrorPage.aspx"
            __ctrl.ForeColor = global::System.Drawing.Color.Gray;
            #line 31 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = false;
            #line 31 ".\ErrorPage.aspx"
            global::System.Web.UI.LiteralControl __ctrl2;
            #line 31 ".\ErrorPage.aspx"
            // The literal is added through the button's own IParserAccessor, so it becomes the
            // button's child rather than a sibling in the body template.
            __ctrl2 = this.__BuildControl__control7();
            #line 31 ".\ErrorPage.aspx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line 31 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2197,
                        153,
                        false});
            #line 31 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// A non-breaking space separates the link button from the login link inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 31 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2350,
                        50,
                        true});
            #line 31 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Text of the login hyperlink, added as its child in the same way "Click Here" is added to
        /// the link button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("Login");
            #line 34 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2488,
                        5,
                        true});
            #line 34 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a plain HyperLink, which navigates without a postback, kept in the inherited
        /// btnLogin member. NavigateUrl starts with ~/, which the control resolves against the
        /// application root when rendering. The link therefore reaches login.aspx at that root
        /// whichever folder the page is requested from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlbtnLogin() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line 1 ".\ErrorPage.aspx"
            this.btnLogin = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 33 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 33 ".\ErrorPage.aspx"
            __ctrl.ID = "btnLogin";
            #line 33 ".\ErrorPage.aspx"
            __ctrl.NavigateUrl = "~/login.aspx";
            #line 33 ".\ErrorPage.aspx"
            // Target _parent loads the login page into the parent browsing context. When this page
            // is shown inside a frame, the frame's parent is replaced; with no frame it acts like
            // _self.
            __ctrl.Target = "_parent";
            #line 33 ".\ErrorPage.aspx"
            global::System.Web.UI.LiteralControl __ctrl2;
            #line 33 ".\ErrorPage.aspx"
            __ctrl2 = this.__BuildControl__control9();
            #line 33 ".\ErrorPage.aspx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line 33 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2400,
                        109,
                        false});
            #line 33 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the links cell and row, adds an empty 25px spacer row, then opens a 20px cell for
        /// the "Message :" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td style=\"height: 25px\">\r\n                " +
                                "</td>\r\n            </tr>\r\n            <tr>\r\n                <td styl" +
                                "e=\"height: 20px\">\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 34 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2509,
                        228,
                        true});
            #line 34 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for lblErrorMsg. Visible is false, so the label produces no HTML at all until
        /// page code sets it to true; lblCap2 and lblCap3 start hidden the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCap1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblCap1 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 36 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 36 ".\ErrorPage.aspx"
            __ctrl.ID = "lblCap1";
            #line 36 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = true;
            #line 36 ".\ErrorPage.aspx"
            __ctrl.ForeColor = global::System.Drawing.Color.Black;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.Text = "Message :";
            #line 36 ".\ErrorPage.aspx"
            __ctrl.Visible = false;
            #line 36 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 36 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 36 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 36 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 36 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 36 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2737,
                        196,
                        false});
            #line 36 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and row, then opens an unsized cell for lblErrorMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td>\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 37 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2933,
                        104,
                        true});
            #line 37 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// No Text is set here, so this label renders as an empty, full-width, 32px-high element
        /// until page code fills it. Unlike its caption, it starts visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrorMsg() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblErrorMsg = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 37 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 37 ".\ErrorPage.aspx"
            __ctrl.ID = "lblErrorMsg";
            #line 37 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 37 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 37 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 37 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitHeight;
            #line 37 ".\ErrorPage.aspx"
            __unitHeight = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 37 ".\ErrorPage.aspx"
            __ctrl.Height = __unitHeight;
            #line 37 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 37 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 37 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3037,
                        146,
                        false});
            #line 37 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the message row, then adds two spacer rows, one unsized and one 25px high, before
        /// opening the cell for the "Details :" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td>\r\n                </td>\r\n            </tr>\r\n    " +
                                "        <tr>\r\n                <td style=\"height: 25px\">\r\n             " +
                                "   </td>\r\n            </tr>\r\n            <tr>\r\n                <td>" +
                                "\r\n                    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 38 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3183,
                        289,
                        true});
            #line 38 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Bold "Details :" caption, hidden like lblCap1. Unlike lblCap1, no ForeColor is set, so
        /// its colour comes from any skin or the surrounding styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCap2() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblCap2 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 41 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 41 ".\ErrorPage.aspx"
            __ctrl.ID = "lblCap2";
            #line 41 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = true;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.Text = "Details :";
            #line 41 ".\ErrorPage.aspx"
            __ctrl.Visible = false;
            #line 41 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 41 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 41 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 41 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 41 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 41 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3472,
                        178,
                        false});
            #line 41 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption row and opens a 32px-high cell for lblData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td style=\"height: 32px\">\r\n                " +
                                "    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 42 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3650,
                        125,
                        true});
            #line 42 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Empty detail label, sized like lblErrorMsg: 32px high and full width, with the same
        /// font.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblData() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblData = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 42 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 42 ".\ErrorPage.aspx"
            __ctrl.ID = "lblData";
            #line 42 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitHeight;
            #line 42 ".\ErrorPage.aspx"
            __unitHeight = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 42 ".\ErrorPage.aspx"
            __ctrl.Height = __unitHeight;
            #line 42 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 42 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 42 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 42 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 42 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 42 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3775,
                        142,
                        false});
            #line 42 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the details row, then adds spacer rows of 25px and 4px and opens a 20px cell for
        /// the "Source :" caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td style=\"height: 25px\">\r\n                " +
                                "</td>\r\n            </tr>\r\n            <tr>\r\n                <td styl" +
                                "e=\"height: 4px\">\r\n                </td>\r\n            </tr>\r\n      " +
                                "      <tr>\r\n                <td style=\"height: 20px\">\r\n             " +
                                "       ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 43 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3917,
                        330,
                        true});
            #line 43 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Bold "Source :" caption, hidden like the other two until page code shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCap3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblCap3 = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 45 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 45 ".\ErrorPage.aspx"
            __ctrl.ID = "lblCap3";
            #line 45 ".\ErrorPage.aspx"
            __ctrl.Font.Bold = true;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.Text = "Source :";
            #line 45 ".\ErrorPage.aspx"
            __ctrl.Visible = false;
            #line 45 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 45 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 45 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 45 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 45 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 45 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4247,
                        177,
                        false});
            #line 45 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a 39px-high cell for lblSource, which is itself 32px high, leaving 39 − 32 = 7px
        /// of slack in that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                                "\n                <td style=\"height: 39px\">\r\n                " +
                                "    ");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 46 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4424,
                        125,
                        true});
            #line 46 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Empty source label, the last of the three value labels, with the same 32px height and
        /// full width as the other two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSource() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 ".\ErrorPage.aspx"
            this.lblSource = __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 46 ".\ErrorPage.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 46 ".\ErrorPage.aspx"
            __ctrl.ID = "lblSource";
            #line 46 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitHeight;
            #line 46 ".\ErrorPage.aspx"
            __unitHeight = new global::System.Web.UI.WebControls.Unit(32D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line 46 ".\ErrorPage.aspx"
            __ctrl.Height = __unitHeight;
            #line 46 ".\ErrorPage.aspx"
            global::System.Web.UI.WebControls.Unit __unitWidth;
            #line 46 ".\ErrorPage.aspx"
            __unitWidth = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            #line 46 ".\ErrorPage.aspx"
            __ctrl.Width = __unitWidth;
            #line 46 ".\ErrorPage.aspx"
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            #line 46 ".\ErrorPage.aspx"
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            #line 46 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4549,
                        144,
                        false});
            #line 46 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and row, then the table and div that control4 opened. Without it,
        /// the body markup would be left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 ".\ErrorPage.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n " +
                                "   </div>\r\n");
            #line 1 ".\ErrorPage.aspx"
            __ctrl.TemplateControl = this;
            #line 47 ".\ErrorPage.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4693,
                        74,
                        true});
            #line 47 ".\ErrorPage.aspx"
            return __ctrl;
        }
        
        /// <summary>
        /// Appends twenty-one children to the body container, alternating literal markup with
        /// server controls. The sequence is the headline, the help text, the two links, then the
        /// three caption and value pairs. Render order follows the order of the AddParsedSubObject
        /// calls, and the table tags are split across the literals. Moving or dropping a call would
        /// therefore misplace a control or break the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            global::System.Web.UI.WebControls.Label __ctrl3;
            global::System.Web.UI.LiteralControl __ctrl4;
            global::System.Web.UI.WebControls.Label __ctrl5;
            global::System.Web.UI.LiteralControl __ctrl6;
            global::System.Web.UI.WebControls.LinkButton __ctrl7;
            global::System.Web.UI.LiteralControl __ctrl8;
            global::System.Web.UI.WebControls.HyperLink __ctrl9;
            global::System.Web.UI.LiteralControl __ctrl10;
            global::System.Web.UI.WebControls.Label __ctrl11;
            global::System.Web.UI.LiteralControl __ctrl12;
            global::System.Web.UI.WebControls.Label __ctrl13;
            global::System.Web.UI.LiteralControl __ctrl14;
            global::System.Web.UI.WebControls.Label __ctrl15;
            global::System.Web.UI.LiteralControl __ctrl16;
            global::System.Web.UI.WebControls.Label __ctrl17;
            global::System.Web.UI.LiteralControl __ctrl18;
            global::System.Web.UI.WebControls.Label __ctrl19;
            global::System.Web.UI.LiteralControl __ctrl20;
            global::System.Web.UI.WebControls.Label __ctrl21;
            global::System.Web.UI.LiteralControl __ctrl22;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line 3 ".\ErrorPage.aspx"
            __ctrl2 = this.__BuildControl__control4();
            #line 3 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 25 ".\ErrorPage.aspx"
            __ctrl3 = this.__BuildControlLabel1();
            #line 25 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line 26 ".\ErrorPage.aspx"
            __ctrl4 = this.__BuildControl__control5();
            #line 26 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line 27 ".\ErrorPage.aspx"
            __ctrl5 = this.__BuildControlLabel2();
            #line 27 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line 28 ".\ErrorPage.aspx"
            __ctrl6 = this.__BuildControl__control6();
            #line 28 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line 31 ".\ErrorPage.aspx"
            __ctrl7 = this.__BuildControlLinkButton1();
            #line 31 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line 31 ".\ErrorPage.aspx"
            __ctrl8 = this.__BuildControl__control8();
            #line 31 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line 33 ".\ErrorPage.aspx"
            __ctrl9 = this.__BuildControlbtnLogin();
            #line 33 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            #line 34 ".\ErrorPage.aspx"
            __ctrl10 = this.__BuildControl__control10();
            #line 34 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            #line 36 ".\ErrorPage.aspx"
            __ctrl11 = this.__BuildControllblCap1();
            #line 36 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            #line 37 ".\ErrorPage.aspx"
            __ctrl12 = this.__BuildControl__control11();
            #line 37 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl12);
            #line 37 ".\ErrorPage.aspx"
            __ctrl13 = this.__BuildControllblErrorMsg();
            #line 37 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            #line 37 ".\ErrorPage.aspx"
            __ctrl14 = this.__BuildControl__control12();
            #line 37 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            #line 41 ".\ErrorPage.aspx"
            __ctrl15 = this.__BuildControllblCap2();
            #line 41 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            #line 42 ".\ErrorPage.aspx"
            __ctrl16 = this.__BuildControl__control13();
            #line 42 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl16);
            #line 42 ".\ErrorPage.aspx"
            __ctrl17 = this.__BuildControllblData();
            #line 42 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl17);
            #line 43 ".\ErrorPage.aspx"
            __ctrl18 = this.__BuildControl__control14();
            #line 43 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl18);
            #line 45 ".\ErrorPage.aspx"
            __ctrl19 = this.__BuildControllblCap3();
            #line 45 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl19);
            #line 46 ".\ErrorPage.aspx"
            __ctrl20 = this.__BuildControl__control15();
            #line 46 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl20);
            #line 46 ".\ErrorPage.aspx"
            __ctrl21 = this.__BuildControllblSource();
            #line 46 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl21);
            #line 47 ".\ErrorPage.aspx"
            __ctrl22 = this.__BuildControl__control16();
            #line 47 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl22);
        }
        
        /// <summary>
        /// Configures the page before any of its content exists: master page, view state encryption
        /// and scroll restoration, then culture, then the two content templates. MasterPageFile can
        /// only be changed up to PreInit, and this runs during framework initialization, which is
        /// earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.errorpage_aspx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            #line 1 ".\ErrorPage.aspx"
            __ctrl.MasterPageFile = "~/MasterPg.master";
            #line 1 ".\ErrorPage.aspx"
            // Always encrypts view state, whether or not any control asks for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            #line 1 ".\ErrorPage.aspx"
            // After a postback, such as a LinkButton1 click, the browser is returned to the scroll
            // offset it had before submitting.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            #line 1 ".\ErrorPage.aspx"
            // InitializeCulture runs before the templates are registered, so any culture it sets
            // is already in place when the header and body controls are built.
            this.InitializeCulture();
            #line 1 ".\ErrorPage.aspx"
            // Each key must match a ContentPlaceHolder ID in MasterPg.master; a key with no match
            // makes the framework raise an error when the master is applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            #line 1 ".\ErrorPage.aspx"
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            #line 1 ".\ErrorPage.aspx"
            
            #line default
            #line hidden
            // Adds a literal holding only line breaks directly to the page, outside both content
            // templates. Its Text is assigned after it is added; the collection holds the same
            // object, so the later assignment still takes effect.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 ".\ErrorPage.aspx"
            __ctrl2 = new global::System.Web.UI.LiteralControl();
            #line 1 ".\ErrorPage.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 ".\ErrorPage.aspx"
            __ctrl2.Text = "\r\n\r\n";
            #line 1 ".\ErrorPage.aspx"
            
            #line default
            #line hidden
            // A second cast of the same page adds another line-break-only literal after the first
            // one, in the same way.
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 2 ".\ErrorPage.aspx"
            __ctrl3 = new global::System.Web.UI.LiteralControl();
            #line 2 ".\ErrorPage.aspx"
            __parser2.AddParsedSubObject(__ctrl3);
            #line 2 ".\ErrorPage.aspx"
            __ctrl3.Text = "\r\n\r\n";
            #line 2 ".\ErrorPage.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The base call runs first, then the control tree is built, then the shared dependency
        /// object filled by the first constructor is attached to this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            #line 1 ".\ErrorPage.aspx"
            base.FrameworkInitialize();
            #line 1 ".\ErrorPage.aspx"
            this.__BuildControlTree(this);
            #line 1 ".\ErrorPage.aspx"
            this.AddWrappedFileDependencies(global::ASP.errorpage_aspx.__fileDependencies);
            #line 1 ".\ErrorPage.aspx"
            // Request validation is off for this page, so posted or query values reach the code
            // without the built-in markup check.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a fixed constant that the framework uses to identify this page's control
        /// hierarchy. It is not computed from the controls at run time, so it is the same for every
        /// instance and request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1457924206;
        }
        
        /// <summary>
        /// Passes straight to the base implementation, which runs the page life cycle for this
        /// request, FrameworkInitialize included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            #line 1 ".\ErrorPage.aspx"
            base.ProcessRequest(context);
            #line default
            #line hidden
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// Creates page instances through a direct constructor call. Its private constructor keeps the
    /// class itself from being instantiated, so only the static member is usable.
    /// </summary>
    internal class FastObjectFactory_app_web_errorpage_aspx_cdcab7d2 {
        private FastObjectFactory_app_web_errorpage_aspx_cdcab7d2() {}
        /// <summary>
        /// Each call returns a new page, so the constructor runs again every time, including the
        /// ScriptTimeout assignment. The dependency setup still happens only once, because its flag
        /// is static.
        /// </summary>
        public static object Create_ASP_errorpage_aspx() {
            return new global::ASP.errorpage_aspx();
        }
    }
}
