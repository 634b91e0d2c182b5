/*
 * Builds and renders a master page: a head with a title, a viewport meta tag, icon and stylesheet
 * links, data-bound script tags and inline script and styles, then a form with hidden fields, a
 * script manager, an update panel, two header spans, a menu literal, a title label and a content
 * placeholder. FrameworkInitialize points the page at the shared string resource and then calls
 * __BuildControlTree, which calls one builder per child in output order. Each builder creates a
 * control, sets its ID and properties, stores it in a member and returns it for its parent to add
 * through AddParsedSubObject. The form renders through __Renderform1, which writes fixed text and
 * resource slices between children it picks by index, so the form's child order and those indices
 * must agree. Content pages fill the two placeholders through ContentTemplates, and every trace
 * call does nothing unless a tracing helper type is found by reflection.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Ties together three steps: the constructor registers placeholders and loads the string
    /// resource, FrameworkInitialize builds the control tree, and the render delegate writes the
    /// form. The base type global::MasterPage is inherited as it stands.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class candidate_masterpage_master : global::MasterPage {
        
        /// <summary>
        /// Template a content page supplied for the "head" placeholder. __BuildControlhead
        /// overwrites it from ContentTemplates whenever that collection is non-null. A null value
        /// makes the placeholder fall back to its default whitespace literal.
        /// </summary>
        private System.Web.UI.ITemplate __Template_head;
        
        /// <summary>
        /// Template a content page supplied for "ContentPlaceHolder1". It follows the same rule as
        /// the head template: __BuildControlContentPlaceHolder1 reloads it from ContentTemplates,
        /// and null selects the default literal.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        /// <summary>
        /// Static, so it is shared by every instance of this type in the app domain. It stays false
        /// until the first constructor run has stored the string resource, which keeps
        /// ReadStringResource to one call per type load rather than one per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resource handle from ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer at offset 0, and the WriteUTF8ResourceString calls in
        /// __Renderform1 then copy byte ranges out of it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Runs before FrameworkInitialize. It sets the app-relative path that relative URLs
        /// resolve against, loads the string resource on first use, and records the placeholder
        /// names that content pages may target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public candidate_masterpage_master() {
            // Setting the virtual path fixes the template source folder, so the ResolveUrl calls
            // in __DataBind__control12 resolve against ~/Candidate/. For example, "js/demo.js"
            // resolves to the Candidate/js folder under the application root.
            this.AppRelativeVirtualPath = "~/Candidate/MasterPage.master";
            // The first construction reads the resource and flips the flag. Later instances reuse
            // the stored handle instead of reading again.
            if ((global::ASP.candidate_masterpage_master.__initialized == false)) {
                global::ASP.candidate_masterpage_master.__stringResource = this.ReadStringResource();
                global::ASP.candidate_masterpage_master.__initialized = true;
            }
            // Names added here are the keys under which content regions can be matched to this
            // master. "head" and "contentplaceholder1" correspond to the two placeholders built
            // below.
            ContentPlaceHolders.Add("head");
            ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        /// <summary>
        /// Single-instance template: its controls are created once per placeholder rather than
        /// repeated per data item. The container type given is MasterPage.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_head {
            get {
                return this.__Template_head;
            }
            set {
                this.__Template_head = value;
            }
        }
        
        /// <summary>
        /// Same single-instance template contract as Template_head, applied to the main content
        /// placeholder.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            get {
                return this.__Template_ContentPlaceHolder1;
            }
            set {
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        /// <summary>
        /// Builds the first child of the page tree: the doctype declaration and the opening html
        /// tag as fixed text. __BuildControlTree adds it before the head, so the doctype stays the
        /// first output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\r\n");
            // Each builder hands its finished control and a fixed argument array to the tracing
            // wrapper. When the helper method was not found, this call has no effect on the
            // control.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 212, 172, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on an optional tracing type by name. Type.GetType with
        /// throwOnError false returns null when the assembly or type can't be loaded, and this
        /// method then returns null. GetMethod also yields null for an unknown name. Either null
        /// makes the matching wrapper below skip its call.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // A null type means tracing is off, so no method lookup is attempted.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the argument array unchanged to the static SetTraceData method, with a null
        /// target because the method is static. If the cached MethodInfo is null, nothing happens.
        /// An exception thrown inside the helper reaches the caller wrapped by MethodInfo.Invoke.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.candidate_masterpage_master.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.candidate_masterpage_master.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Wraps the render-time begin call. The writer and the segment arguments are passed
        /// straight through, and it does nothing when the method wasn't resolved.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.candidate_masterpage_master.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.candidate_masterpage_master.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Wraps the render-time end call. __Renderform1 calls it after each text segment and
        /// before each child control renders.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.candidate_masterpage_master.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.candidate_masterpage_master.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Text node for the document title. __BuildControl__control3 creates it and adds it as the
        /// title's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Candidate OnBoard");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 462, 17, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title element. The text literal goes in through
        /// IParserAccessor.AddParsedSubObject, the same route the parser uses for nested content,
        /// so HtmlTitle takes it as parsed inner content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 455, 32, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Viewport meta tag, the second child of the head. Name and Content are set as properties,
        /// so the tag renders with those two attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 493, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon link. HtmlLink exposes Href as a property, while rel and type are set through
        /// IAttributeAccessor as plain attributes. The Href is a relative path kept exactly as
        /// written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image/x-icon");
            @__ctrl.Href = "Images/Spinepay3.ico";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 668, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon font stylesheet. The string concatenation over two source lines yields one URL,
        /// with the query part ending in "v=5.0.67".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/all.min.css?v" +
                "=5.0.67";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 986, 111, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet for the alert dialog theme. It comes after the icon font sheet in head order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "plugins/sweetalert2-theme-bootstrap-4/bootstrap-4.min.css?v=5.0.67";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1103, 99, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main layout stylesheet. When selectors have equal specificity, CSS lets later sheets
        /// win, so this sheet overrides the two before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "css/adminlte.min.css?v=1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1208, 57, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toast notification stylesheet, the fourth stylesheet in head order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../navbar_files/V502/toastr/toastr.min.css?v=5.0.67";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1356, 84, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Site stylesheet, added after every library sheet. Its rules therefore take precedence
        /// over theirs at equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "css/SpineStyleSheet.css?v=2";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1636, 60, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with 6 fixed strings and 5 data-bound slots. It renders fixed 0, slot 0, fixed
        /// 1, slot 1, and so on through slot 4 and fixed 5. This yields five script tags whose src
        /// values are the slots, followed by trailing whitespace and HTML comments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            // Example: fixed 0 ends with `src="`, slot 0 is filled with the resolved jQuery URL,
            // and fixed 1 opens with `"></script>`. Together they form one complete script tag.
            @__ctrl.SetStaticString(0, "\r\n    \r\n   \r\n\r\n    \r\n    <script type=\"text/javascript\" src=\"");
            @__ctrl.SetStaticString(1, "\"></script>\r\n    \r\n    <script type=\"text/javascript\" src=\"");
            @__ctrl.SetStaticString(2, "\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            @__ctrl.SetStaticString(3, "\"></script>\r\n    <script type=\"text/javascript\" src=\"");
            @__ctrl.SetStaticString(4, "\"></script>\r\n    \r\n    <script type=\"text/javascript\" src=\"");
            // The last fixed string only closes the fifth script tag and adds whitespace and
            // comments. No slot follows it, which matches the 6-to-5 split.
            @__ctrl.SetStaticString(5, "\"></script>\r\n    \r\n\r\n    <!-- DataTables -->\r\n    \r\n\r\n    <!-- Select2 -->\r\n   \r\n\r\n\r\n\r\n    ");
            // Slots are filled only when the DataBinding event fires for this control, that is,
            // when a DataBind call reaches it. Before that the src values have not been set.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1941, 789, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding handler for the script literal. It resolves each script path against this
        /// master's folder and stores it in slot 0 to 4 in order. For example,
        /// "../navbar_files/jquery-3.7.0.min.js" from ~/Candidate/ resolves to the navbar_files
        /// folder at the application root. Container is read from BindingContainer but not used
        /// afterwards.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.Control Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            // Slot 0 carries jQuery, so its tag renders ahead of the other four and ahead of the
            // later inline scripts that call `$`. Convert.ToString on a string returns it as is,
            // so the culture argument has no effect here.
            target.SetDataBoundString(0, System.Convert.ToString(this.ResolveUrl("../navbar_files/jquery-3.7.0.min.js"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(this.ResolveUrl("js/adminlte.min.js"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(2, System.Convert.ToString(this.ResolveUrl("js/demo.js"), System.Globalization.CultureInfo.CurrentCulture));
            // Slot 3 holds the alert dialog script, which pairs with the stylesheet from
            // __BuildControl__control8.
            target.SetDataBoundString(3, System.Convert.ToString(this.ResolveUrl("plugins/sweetalert2/sweetalert2.min.js"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(4, System.Convert.ToString(this.ResolveUrl("../navbar_files/V502/toastr/toastr.min.js"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Default content for the head placeholder: a newline and indent. It is used only when no
        /// head template is supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3718, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "head" placeholder and stores it in the head member. A supplied content
        /// template decides what goes inside; otherwise a default literal does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhead() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            // ContentTemplates can be null, in which case the stored template keeps whatever value
            // the field already had.
            if ((this.ContentTemplates != null)) {
                // An absent key returns null, which leads to the default literal below.
                this.__Template_head = ((System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            // Example: a content page that fills "head" makes the template non-null, so its
            // controls are created inside this placeholder. A page that leaves "head" out gets
            // only the whitespace literal.
            if ((this.__Template_head != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_head);
            }
            else {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control13();
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(__ctrl1);
            }
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3669, 80, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace text between the head placeholder and the inline script and style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3749, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Inline block written into the head after the content page's head content. The script
        /// restarts a fade-out/fade-in loop on `.blink_me` elements. On ready it reads the `mnu`
        /// query parameter and marks ancestors of element `#mnu` plus that value as open menus.
        /// ResetSession reloads the current URL. The styles cover the session notice, backdrop,
        /// footer and several utility classes. The menu code walks five and then three parent
        /// levels up, so it depends on the menu's exact nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // Example: with `?mnu=12`, the selector is `#mnu12`, and its fifth and third ancestors
            // get class menu-open with their children shown. Without the parameter, get returns
            // null, which is not equal to '', so the selectors become `#mnunull` and match nothing
            // unless such an id exists.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        $(function blink() {\r\n            $('.blink_me').fadeOut(500).fadeIn(500, blink).addClass('blinktest');\r\n\r\n        });\r\n\r\n        //Added by jdoe on 17/12/2021 for maintain menu state\r\n        $(document).ready(function () {\r\n\r\n\r\n\r\n            const urlParams = new URLSearchParams(window.location.search);\r\n            var mId = urlParams.get('mnu');\r\n\r\n            if (mId != '') {\r\n                $('#mnu' + mId).parent().parent().parent().parent().parent().addClass('menu-open')\r\n\r\n                $('#mnu' + mId).parent().parent().parent().parent().parent().children().css(\"display\", \"block\");\r\n\r\n                $('#mnu' + mId).parent().parent().parent().addClass('menu-open')\r\n\r\n                $('#mnu' + mId).parent().parent().parent().children().css(\"display\", \"block\");\r\n            }\r\n        });\r\n        //till here..\r\n\r\n        //-------------- Added by jdoe on 14/08/2019 Session Expiry Start-------------------\r\n        //var sessionInterval = null;\r\n        //var sessionTimeout = null;\r\n        //var sessionReDirLogn = 'N';\r\n\r\n        //function SessionExpireAlert(timeout) {\r\n\r\n        //    try {\r\n        //        var timeinseconds = timeout / 1000;\r\n        //        var minutes = Math.floor(timeinseconds / 60);\r\n        //        var seconds = timeinseconds - minutes * 60;\r\n        //        var count = 0;\r\n\r\n        //        document.getElementsByName(\"secondsIdle\").innerHTML = minutes + \":\" + seconds;\r\n        //        document.getElementsByName(\"seconds\").innerHTML = minutes + \":\" + seconds;\r\n\r\n\r\n        //        sessionInterval = setInterval(function () {\r\n        //            if (timeinseconds <= 0) {\r\n        //                document.getElementById(\"seconds\").innerHTML = \"! Session Expired\";\r\n        //                $(\"#seconds\").css('color', 'red');\r\n        //                //document.getElementById(\"secondsIdle\").innerHTML = '<i class=\"glyphicon glyphicon-time\"></i> ' + \"0\";\r\n        //                document.getElementById(\"secondsIdle\").innerHTML = \"0\";\r\n        //                sessionReDirLogn = 'Y';\r\n        //                if (count == 0) {\r\n        //                    count = 1;\r\n        //                    $('#divbackdrop').fadeIn(200);\r\n        //                    document.getElementById('divbackdrop').style.height = document.body.clientHeight + 'px';\r\n\r\n        //                    $(\".sessionExpNoti\").css('display', 'block');\r\n        //                }\r\n        //            } else {\r\n        //                timeinseconds--;\r\n        //                minutes = Math.floor(timeinseconds / 60);\r\n        //                seconds = timeinseconds - minutes * 60;\r\n\r\n        //                if (minutes < 10) { minutes = \"0\" + minutes; }\r\n        //                if (seconds < 10) { seconds = \"0\" + seconds; }\r\n\r\n        //                document.getElementById(\"secondsIdle\").innerHTML = minutes + \":\" + seconds;\r\n        //                document.getElementById(\"seconds\").innerHTML = \"Your session will be expired within \\t <span style='color:red;width: 20px;'>\" + minutes + \":\" + seconds + \"</span> <br/>To avoid data loss, save your pending changes OR browse any of the page.\";\r\n        //            }\r\n        //        }, 1000);\r\n\r\n        //        sessionTimeout = setTimeout(function () {\r\n        //            if (timeinseconds <= 0) {\r\n        //                CloseSessionNoti();\r\n        //            } else {\r\n        //                $('#divbackdrop').fadeIn(200);\r\n        //                document.getElementById('divbackdrop').style.height = document.body.clientHeight + 'px';\r\n\r\n        //                $(\".sessionExpNoti\").css('display', 'block');\r\n        //            }\r\n\r\n        //        }, timeout - (timeout * 0.25));   // notification 5 minutes before\r\n        //    } catch (e) {\r\n\r\n        //    }\r\n        //}\r\n\r\n        function ResetSession() {\r\n            window.location = window.location.href;\r\n        }\r\n\r\n        //function CloseSessionNoti() {\r\n        //    $('#divbackdrop').fadeOut(200);\r\n        //    $('.sessionExpNoti').fadeOut(200);\r\n\r\n        //    if (sessionReDirLogn == 'Y') {                \r\n        //        window.location = $('#ctl00_hdnDomain').val() + \"/Login.aspx\";\r\n        //    }\r\n        //}\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        /* Session Start..*/\r\n        #divbackdrop {\r\n            display: none;\r\n            position: absolute;\r\n            top: 0;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100%;\r\n            background: #4D4D4D;\r\n            opacity: .50;\r\n            filter: alpha(opacity=50);\r\n            z-index: 90;\r\n        }\r\n\r\n        .sessionExpNoti {\r\n            display: none;\r\n            position: absolute;\r\n            top: 110%;\r\n            left: 17%;\r\n            /*width: 40%;*/\r\n            background: whitesmoke;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            padding: 25px;\r\n            border-top: 6px Solid #007bff;\r\n            width: 50%;\r\n        }\r\n\r\n        .fa, .fab, .fad, .fal, .far, .fas {\r\n            -moz-osx-font-smoothing: grayscale !important;\r\n            -webkit-font-smoothing: antialiased !important;\r\n            display: inline-block !important;\r\n            font-style: normal !important;\r\n            font-variant: normal !important;\r\n            text-rendering: auto !important;\r\n            line-height: 1 !important;\r\n        }\r\n\r\n        .sessionExpNoti {\r\n        }\r\n\r\n        .sessionExpNoti {\r\n            font-size: 14px !important;\r\n        }\r\n\r\n        #secondsIdle {\r\n            color: #007bff;\r\n            /*font-size: 21px;*/\r\n            width: 0px;\r\n            margin-left: -27px;\r\n        }\r\n\r\n        #secondsIdleCap {\r\n            color: rgba(0,0,0,.5);\r\n            /*font-size: 20px;*/\r\n            margin-left: 0px;\r\n        }\r\n        /* Session End..*/\r\n\r\n        /*Added by jdoe on 07/12/2021 for calendar date*/\r\n        .card {\r\n            word-wrap: inherit;\r\n        }\r\n\r\n        .ml32 {\r\n            margin-left: 32px;\r\n        }\r\n\r\n        .mllogout {\r\n            margin-left: 17px;\r\n        }\r\n\r\n        .text-ml {\r\n            margin-top: 4px !important;\r\n        }\r\n\r\n        .content-wrapper {\r\n            height: auto !important;\r\n        }\r\n\r\n        .aFontFamily {\r\n            font-family: \"Source Sans Pro\",-apple-system,BlinkMacSystemFont,\"Segoe UI\",Roboto,\"Helvetica Neue\",Arial,sans-serif,\"Apple Color Emoji\",\"Segoe UI Emoji\",\"Segoe UI Symbol\" !important;\r\n        }\r\n\r\n        .bgColor {\r\n            background-color: #f4f6f9 !important;\r\n        }\r\n\r\n        /*.content-wrapper{\r\n            overflow-y:scroll !important;\r\n        }*/\r\n\r\n        /*.main-footer {\r\n            padding: 8px !important;\r\n        }*/\r\n\r\n        /*.main-footer {\r\n            bottom: 0;\r\n            left: 0;\r\n            position: fixed;\r\n            right: 0;\r\n            padding: 8px !important;\r\n            z-index: $zindex-main-footer;\r\n        }*/\r\n\r\n        .main-footer {\r\n            left: 0;\r\n            bottom: 0;\r\n            width: 100%;\r\n            text-align: left;\r\n            font-size: 12px;\r\n            margin-top: -5px;\r\n            position: fixed;\r\n        }\r\n\r\n        .Pgfooter {\r\n            background: #fff;\r\n            border-top: 1px solid #dee2e6;\r\n            color: #869099;\r\n            padding: 8px !important;\r\n            /*z-index: 1038;*/\r\n        }\r\n\r\n        .ml250 {\r\n            margin-left: 250px;\r\n        }\r\n\r\n        .mdcontainer {\r\n            max-width: 1345px !important;\r\n        }\r\n\r\n        .lblPeriod {\r\n            padding-top: 8px !important;\r\n            color: rgba(0,0,0,.5) !important;\r\n        }\r\n    </style>\r\n\r\n");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3909, 7885, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and fills it in output order: title, meta, six links, the
        /// script-tag literal, the head placeholder, whitespace, and the inline block. Because the
        /// placeholder follows the script literal, head content from content pages comes after
        /// jQuery and the other scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name to emit. The ID "Head1" is set separately
            // below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // All children go through the same parser accessor, so their order here is the order
            // they render in.
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlLink __ctrl6;
            __ctrl6 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlLink __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlLink __ctrl8;
            __ctrl8 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.DataBoundLiteralControl __ctrl9;
            // The data-bound script literal is added here. Its slots are filled later, when data
            // binding runs, not at build time.
            __ctrl9 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl10;
            __ctrl10 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl12);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 384, 11417, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the head section of output and opens body with its classes. The onclick wraps a
        /// call to bodyclick in try/catch, so a page that defines no such function gets no script
        /// error from clicks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n<body class=\"hold-transition sidebar-mini bgColor\" onclick=\"try{bodyclick()} catch(e) {}\">\r\n\r\n\r\n\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11801, 110, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field added as the form's first child. __Renderform1 renders it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsPostBack() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsPostBack = @__ctrl;
            @__ctrl.ID = "hdnIsPostBack";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11953, 53, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script manager. ApplyStyleSheetSkin runs before ID and the other properties
        /// are set, so the values set here override any theme values. AsyncPostBackTimeout is in
        /// seconds, so 10000 allows about 2.8 hours. Errors during asynchronous postbacks are
        /// routed to ScriptManager1_AsyncPostBackError.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ToolkitScriptManager __BuildControlScriptManager1() {
            AjaxControlToolkit.ToolkitScriptManager @__ctrl;
            @__ctrl = new AjaxControlToolkit.ToolkitScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.AsyncPostBackTimeout = 10000;
            // The handler is attached here, at build time, so it is already in place for the first
            // asynchronous postback of a request.
            @__ctrl.AsyncPostBackError += new System.EventHandler<System.Web.UI.AsyncPostBackErrorEventArgs>(this.ScriptManager1_AsyncPostBackError);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12249, 197, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the update panel template. TemplateControl is set to this
        /// master because the literal is created through the template rather than added directly to
        /// the master's tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12539, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that sits inside Panel1 as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12595, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel1 inside the update panel template. Each instantiation of the template
        /// reassigns the Panel1 member to the newest instance. Skinning is applied before the ID,
        /// as for the script manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12557, 68, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12625, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method that receives the update panel's content container. It adds a
        /// literal, Panel1 and another literal to that container, in that order. It runs when the
        /// panel instantiates its ContentTemplate, not when __BuildControlUpdatePanel2 runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanel1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the update panel and wraps __BuildControl__control17 in a CompiledTemplateBuilder
        /// as its ContentTemplate. The panel's inner controls are therefore created later by the
        /// panel itself. The panel is the form's Controls[2].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ID = "UpdatePanel2";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12458, 227, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty span with class nav-link, rendered as the form's Controls[3]. The closing page
        /// script sets its text from the hidden vacancy-code field by looking it up with
        /// getElementById("VacancyCode"). The id the browser sees must therefore match that string
        /// for the text to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlVacancyCode() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.VacancyCode = @__ctrl;
            @__ctrl.ID = "VacancyCode";
            @__ctrl.Attributes["class"] = "nav-link";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13530, 62, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty span rendered as Controls[4]. The closing script fills it from the hidden e-mail
        /// field in the same way it fills VacancyCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlEmailAddress() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.EmailAddress = @__ctrl;
            @__ctrl.ID = "EmailAddress";
            @__ctrl.Attributes["class"] = "nav-link";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13777, 63, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal rendered as Controls[5] inside the sidebar div with id lstMenu. Whatever Text it
        /// holds at render time is written there, and empty Text leaves the sidebar menu area
        /// blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLitMenusNew() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.LitMenusNew = @__ctrl;
            @__ctrl.ID = "LitMenusNew";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21960, 59, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label rendered as Controls[6], just before the text that closes an h1. Its
        /// default text is the literal "lblMasterName" unless other code replaces it before render.
        /// Skinning is applied before Text and CssClass, so these two settings win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMasterName1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMasterName1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMasterName1";
            @__ctrl.Text = "lblMasterName";
            @__ctrl.CssClass = "heading";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22592, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Default content for the main placeholder, used when no content template is supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23592, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main content placeholder, rendered as the form's Controls[7]. Its content
        /// comes from the page's "ContentPlaceHolder1" template, and without one it holds only the
        /// whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContentPlaceHolder1() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder1";
            // With a null ContentTemplates, the template field keeps its existing value. A missing
            // key yields null, which selects the default literal.
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_ContentPlaceHolder1);
            }
            else {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control21();
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(__ctrl1);
            }
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23528, 107, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field rendered as Controls[8] near the end of the form. The closing script names
        /// its client id only in commented-out lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSessTime() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSessTime = @__ctrl;
            @__ctrl.ID = "hdnSessTime";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27016, 51, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field rendered as Controls[9]. Its Value is also written directly into an
        /// anchor's href by __Renderform1, earlier in the form than the field itself renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDomain() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDomain = @__ctrl;
            @__ctrl.ID = "hdnDomain";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27077, 49, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field rendered as Controls[10]. The closing script reads it by the client id
        /// 'ctl00_hdnVacancyCode' to fill the VacancyCode span, so that id must hold for the span
        /// to be filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnVacancyCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnVacancyCode = @__ctrl;
            @__ctrl.ID = "hdnVacancyCode";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27136, 54, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field rendered as Controls[11], the form's last child. The closing script reads
        /// it as 'ctl00_hdnEmailAddress' to fill the EmailAddress span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmailAddress() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmailAddress = @__ctrl;
            @__ctrl.ID = "hdnEmailAddress";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27200, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with twelve children in a fixed order. That order defines the Controls
        /// indices 0 to 11 that __Renderform1 uses. Inserting, removing or reordering a child here
        /// shifts every later index, and the wrong control then renders in each slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnIsPostBack();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.ToolkitScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.UpdatePanel __ctrl3;
            __ctrl3 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlVacancyCode();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControlEmailAddress();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControlLitMenusNew();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblMasterName1();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl8;
            __ctrl8 = this.__BuildControlContentPlaceHolder1();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControlhdnSessTime();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.HiddenField __ctrl10;
            __ctrl10 = this.__BuildControlhdnDomain();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.HiddenField __ctrl11;
            __ctrl11 = this.__BuildControlhdnVacancyCode();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControlhdnEmailAddress();
            @__parser.AddParsedSubObject(__ctrl12);
            // Installed after all children are added. From then on the form renders through
            // __Renderform1, which writes fixed text and renders children by index, instead of
            // simply rendering its children one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11911, 32, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Render delegate for the form. It writes the static markup around the form's children and
        /// renders each child by index at the point it belongs, interleaving text writes, resource
        /// slices and child renders. Each text segment sits between a begin and an end trace call,
        /// and the tracing calls do nothing when the helper is absent. The slices come from the
        /// string resource at consecutive offsets: 0, 470, 1043, 1503, 1947 and 2260.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 11943, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 0 is hdnIsPostBack, the first child added in __BuildControlform1.
            parameterContainer.Controls[0].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 12006, 14, true});
            __w.Write("\r\n\r\n\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 12237, 12, true});
            __w.Write("\r\n\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 1 is the script manager. It renders ahead of the update panel at index 2.
            parameterContainer.Controls[1].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 12446, 12, true});
            __w.Write("\r\n\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 2 is UpdatePanel2, whose content comes from its template.
            parameterContainer.Controls[2].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 12685, 239, true});
            // Opens the wrapper div and the top navbar with its left link list. The two spans
            // rendered later sit inside this list.
            __w.Write("\r\n\r\n\r\n        <div class=\'wrapper\'>\r\n            <!-- Navbar -->\r\n            <nav class=\'main-header navbar navbar-expand navbar-white navbar-light\'>\r\n\r\n                \r\n    <!-- Left navbar links -->\r\n    <ul class=\'navbar-nav\'>\r\n      ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13073, 8, true});
            __w.Write("\r\n      ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13135, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13237, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13348, 93, true});
            __w.Write("           \r\n        <li class=\"nav-item d-none d-sm-inline-block\">            \r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13516, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 3 is the VacancyCode span, placed inside the first nav-item list entry.
            parameterContainer.Controls[3].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13592, 95, true});
            __w.Write("\r\n        </>\r\n        <li class=\"nav-item d-none d-sm-inline-block\">            \r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13764, 13, true});
            __w.Write("\r\n           ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 4 is the EmailAddress span, placed in the second nav-item entry.
            parameterContainer.Controls[4].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13840, 24, true});
            __w.Write("\r\n        </li>\r\n       ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 13919, 13, true});
            __w.Write("\r\n           ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14051, 13, true});
            __w.Write("\r\n           ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14161, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14216, 24, true});
            __w.Write("          \r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14317, 13, true});
            __w.Write("\r\n           ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14401, 58, true});
            // Starts an anchor whose href begins with the hidden domain value written next. The
            // rest of the href and the anchor follow from the first resource slice.
            __w.Write("\r\n        <li class=\'nav-item\'>      \r\n          <a href=\"");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14459, 25, false});
            // Writes hdnDomain.Value into the href exactly as it stands, without encoding. The
            // field's value must be set before render, because the field itself renders later at
            // index 9. An empty value leaves the href to begin with whatever the resource text
            // supplies.
            __w.Write(this.hdnDomain.Value);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 14484, 470, true});
            // First resource slice: 470 bytes from offset 0. The next slice starts at 0 + 470 =
            // 470.
            this.WriteUTF8ResourceString(__w, 0, 470, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 15175, 61, true});
            __w.Write("\r\n  </nav>\r\n            <!-- /.navbar -->\r\n\r\n\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 15304, 110, true});
            __w.Write("\r\n\r\n\r\n\r\n\r\n            <!-- Right navbar links -->\r\n\r\n            <!-- Main Sidebar Container -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 16596, 51, true});
            __w.Write("\r\n\r\n            <!-- Sidebar Menu -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 16812, 176, true});
            __w.Write("\r\n            <!-- Add icons to the links using the .nav-icon class\r\n                                   with font-awesome or any other icon font library -->\r\n\r\n\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 21527, 16, true});
            __w.Write("\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 21594, 51, true});
            __w.Write("\r\n            <!-- /.sidebar-menu -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 21659, 46, true});
            __w.Write("\r\n            <!-- /.sidebar -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 21721, 239, true});
            // Opens the sidebar aside and the lstMenu div that the menu literal renders into.
            __w.Write("\r\n\r\n\r\n\r\n            <!-- Main Sidebar Container -->\r\n            <aside class=\"main-sidebar sidebar-dark-primary elevation-4\">                \r\n            <!-- Sidebar -->\r\n            <div id=\"lstMenu\" class=\"sidebar\"> \r\n                ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 5 is the LitMenusNew literal, placed inside the sidebar div.
            parameterContainer.Controls[5].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 22019, 573, true});
            // Second slice: 573 bytes from offset 470, ending at 470 + 573 = 1043, where the next
            // slice begins.
            this.WriteUTF8ResourceString(__w, 470, 573, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 6 is the heading label, followed by text that closes its h1.
            parameterContainer.Controls[6].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 22690, 73, true});
            __w.Write("\r\n                    </h1>\r\n                  </div>\r\n                  ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 23068, 460, true});
            // Third slice: 460 bytes from 1043, ending at 1043 + 460 = 1503.
            this.WriteUTF8ResourceString(__w, 1043, 460, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 7 is the main content placeholder, where the content page's body appears.
            parameterContainer.Controls[7].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 23635, 444, true});
            // Fourth slice: 444 bytes from 1503, ending at 1503 + 444 = 1947.
            this.WriteUTF8ResourceString(__w, 1503, 444, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24136, 51, true});
            __w.Write("\r\n\r\n            <!-- To the right -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24240, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24280, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24472, 58, true});
            __w.Write("\r\n\r\n            <!-- Default to the left -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24669, 16, true});
            __w.Write("\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24835, 16, true});
            __w.Write("\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 24868, 313, true});
            // Fifth slice: 313 bytes from 1947, ending at 1947 + 313 = 2260.
            this.WriteUTF8ResourceString(__w, 1947, 313, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 25239, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 25311, 48, true});
            __w.Write("\r\n\r\n            <!-- Copyright -->\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 25549, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 25627, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 26004, 14, true});
            __w.Write("\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 26035, 16, true});
            __w.Write("\r\n\r\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 26068, 302, true});
            // Sixth and last slice: 302 bytes from 2260, ending at 2562. Any markup change that
            // alters these lengths must keep offsets and sizes in step with the resource.
            this.WriteUTF8ResourceString(__w, 2260, 302, true);
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 26998, 18, true});
            __w.Write("\r\n\r\n\r\n\r\n\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Indexes 8 to 11 are the four hidden fields, rendered at the end of the form in the
            // order they were added: session time, domain, vacancy code and e-mail.
            parameterContainer.Controls[8].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 27067, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            parameterContainer.Controls[9].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 27126, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            parameterContainer.Controls[10].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 27190, 10, true});
            __w.Write("\r\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Index 11 is hdnEmailAddress, the last of the twelve children. A twelfth index here
            // requires at least twelve children in the form.
            parameterContainer.Controls[11].RenderControl(__w);
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 27255, 6, true});
            __w.Write("\r\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {__w});
            // Last trace call of the method. It opens a segment for the text that follows the
            // form.
            this.__PageInspector_BeginRenderTracing(new object[] {__w, "/SpineESS35/Candidate/MasterPage.master", 27261, 7, false});
        }
        
        /// <summary>
        /// Text after the form: the body close and two script blocks. On ready, the first block
        /// moves history forward, fills the two header spans from the hidden fields, and blocks the
        /// Enter key in inputs whose type attribute is 'SingleLine'. The second block defines an
        /// export that copies the rows of the table with id example1 into an HTML table string. It
        /// also defines getCheckedValue, which returns the value of the first checked
        /// .messageCheckbox, or null if none is checked, and checkAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            // checkAll sets every input of type checkbox on the page to the clicked box's state.
            // For example, ticking it ticks all checkboxes, including those outside any one grid.
            // The export strips anchors, images and inputs by regular expression, then either
            // writes into txtArea1 or opens a data URL, depending on the user agent test.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <!-- WIDGETS -->\r\n</body>\r\n\r\n\r\n\r\n\r\n<!-- page script -->\r\n<script type=\"text/javascript\">\r\n    window.history.forward();\r\n    $(document).ready(function (e) {\r\n\r\n        //if (sessionInterval != null && sessionTimeout != null) {\r\n        //    clearInterval(sessionInterval);\r\n        //    clearTimeout(sessionTimeout);\r\n        //}\r\n\r\n        //SessionExpireAlert(document.getElementById('ctl00_hdnSessTime').value);\r\n        document.getElementById(\"VacancyCode\").innerHTML = \"Vacancy Code :- \" + document.getElementById('ctl00_hdnVacancyCode').value;\r\n        document.getElementById(\"EmailAddress\").innerHTML = \"Email Address :- \" + document.getElementById('ctl00_hdnEmailAddress').value;\r\n\r\n        // Stop user to press enter in textbox\r\n        $(\"input[type='SingleLine']\").keypress(function (event) {\r\n            if (event.keyCode == 13) {\r\n                event.preventDefault();\r\n                return false;\r\n            }\r\n        });\r\n        //till here...\r\n    });\r\n</script>\r\n<script type=\"text/javascript\">\r\n\r\n\r\n\r\n    //$(function () {\r\n    //    $('#gridview1').DataTable({\r\n    //        'responsive': true,\r\n    //        'autoWidth': false,\r\n    //        'searching': false,\r\n    //        'responsive': true,\r\n    //        'ordering': true,\r\n    //        select: {\r\n    //            items: 'PI.No'\r\n    //        }\r\n    //    });\r\n\r\n    //    $('#ctl00_ContentPlaceHolder1_GridView1').DataTable({\r\n    //        'paging': true,\r\n    //        'responsive': true,\r\n    //        'autoWidth': false,\r\n    //        'searching': false,\r\n    //        'ordering': false,\r\n    //        select: {\r\n    //            items: 'PI.No'\r\n    //        }\r\n    //    });\r\n\r\n\r\n    //    $('#ctl00_ContentPlaceHolder1_gvBookDetails').DataTable({\r\n    //        'paging': false,\r\n    //        'lengthChange': false,\r\n    //        'searching': false,\r\n    //        'filter': true,\r\n    //        'ordering': true,\r\n    //        'info': true,\r\n    //        'autoWidth': false,\r\n    //        'responsive': true,\r\n    //    });\r\n\r\n    //    $('#gvBookDetails').DataTable({\r\n    //        'paging': false,\r\n    //        'lengthChange': false,\r\n    //        'searching': false,\r\n    //        'filter': true,\r\n    //        'ordering': true,\r\n    //        'info': true,\r\n    //        'autoWidth': false,\r\n    //        'responsive': true,\r\n    //    });\r\n\r\n    //    $('#ctl00_ContentPlaceHolder1_GVAssetList').DataTable({\r\n\r\n    //        \"responsive\": true,\r\n    //        \"autoWidth\": false,\r\n    //        \"searching\": false,\r\n    //        \"filter\": false,\r\n    //        \"ordering\": false,\r\n    //        \"bSort\": false,\r\n    //        \"bInfo\": false,\r\n    //        \"bFilter\": false,\r\n    //        \"bPaginate\": false,\r\n    //        \"pagingType\": \"numbers\",\r\n    //        \"lengthChange\": true,\r\n    //        \"aaSorting\": [[1, 'asc']],\r\n    //        \"columnDefs\": [{\r\n    //            \"targets\": 0,\r\n    //            \"orderable\": false\r\n    //        }]\r\n    //    });\r\n    //    $('#ctl00_ContentPlaceHolder1_GVAssetList_paginate').parent().removeClass('col-md-7');\r\n    //    $('#ctl00_ContentPlaceHolder1_GVAssetList_paginate').css(\"float\", \"left\");\r\n\r\n    //    $('#ctl00_ContentPlaceHolder1_gvContactMast').DataTable({\r\n    //        'paging': true,\r\n    //        'responsive': true,\r\n    //        'autoWidth': false,\r\n    //        'searching': true,\r\n    //        'responsive': true,\r\n    //        'ordering': true,\r\n    //        select: {\r\n    //            items: 'PI.No'\r\n    //        }\r\n    //    });\r\n    //    $('#GridView2').DataTable({\r\n    //        'paging': true,\r\n    //        'lengthChange': false,\r\n    //        'searching': false,\r\n    //        'ordering': false,\r\n    //        'info': true,\r\n    //        'autoWidth': false,\r\n    //        'responsive': true,\r\n    //        select: {\r\n    //            items: 'PI.No'\r\n    //        }\r\n\r\n    //    });\r\n    //});\r\n\r\n\r\n    function fnExcelReport() {\r\n        var tab_text = \"<table border='2px'><tr bgcolor='#87AFC6'>\";\r\n        var textRange; var j = 0;\r\n        tab = document.getElementById('example1'); // id of table\r\n\r\n        for (j = 0; j < tab.rows.length; j++) {\r\n            tab_text = tab_text + tab.rows[j].innerHTML + \"</tr>\";\r\n            //tab_text=tab_text+\"</tr>\";\r\n        }\r\n\r\n        tab_text = tab_text + \"</table>\";\r\n        tab_text = tab_text.replace(/<A[^>]*>|<\\/A>/g, \"\");//remove if u want links in your table\r\n        tab_text = tab_text.replace(/<img[^>]*>/gi, \"\"); // remove if u want images in your table\r\n        tab_text = tab_text.replace(/<input[^>]*>|<\\/input>/gi, \"\"); // reomves input params\r\n\r\n        var ua = window.navigator.userAgent;\r\n        var msie = ua.indexOf(\"MSIE \");\r\n\r\n        if (msie > 0 || !!navigator.userAgent.match(/Trident.*rv\\:11\\./))      // If Internet Explorer\r\n        {\r\n            txtArea1.document.open(\"txt/html\", \"replace\");\r\n            txtArea1.document.write(tab_text);\r\n            txtArea1.document.close();\r\n            txtArea1.focus();\r\n            sa = txtArea1.document.execCommand(\"SaveAs\", true, \"Say Thanks to Alex.xls\");\r\n        }\r\n        else                 //other browser not tested on IE 11\r\n            sa = window.open('data:application/vnd.ms-excel,' + encodeURIComponent(tab_text));\r\n\r\n        return (sa);\r\n    }\r\n\r\n\r\n    function getCheckedValue() {\r\n        var checkedValue = null;\r\n        var inputElements = document.getElementsByClassName('messageCheckbox');\r\n        for (var i = 0; inputElements[i]; ++i) {\r\n            if (inputElements[i].checked) {\r\n                checkedValue = inputElements[i].value;\r\n                break;\r\n            }\r\n        }\r\n        return checkedValue\r\n    }\r\n\r\n    function checkAll(ele) {\r\n        var checkboxes = document.getElementsByTagName('input');\r\n        if (ele.checked) {\r\n            for (var i = 0; i < checkboxes.length; i++) {\r\n                if (checkboxes[i].type == 'checkbox') {\r\n                    checkboxes[i].checked = true;\r\n                }\r\n            }\r\n        } else {\r\n            for (var i = 0; i < checkboxes.length; i++) {\r\n                console.log(i)\r\n                if (checkboxes[i].type == 'checkbox') {\r\n                    checkboxes[i].checked = false;\r\n                }\r\n            }\r\n        }\r\n    }\r\n\r\n</script>\r\n\r\n");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27268, 6336, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the html element. It is the last child of the page tree, so it is the last
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33984, 11, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six top-level children in output order: doctype and html open, head, body open,
        /// form, trailing scripts, html close. Each builder runs fully, including its own children,
        /// before the next one starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.candidate_masterpage_master @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControlHead1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm __ctrl4;
            __ctrl4 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Called by the page framework before the control tree is needed. base.FrameworkInitialize
        /// runs first, then the resource pointer is set, then the tree is built. The pointer has to
        /// be in place before render, because __Renderform1 copies slices out of that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the slice offsets used in __Renderform1 count from the start of the
            // resource.
            this.SetStringResourcePointer(global::ASP.candidate_masterpage_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static field initializers run when the type initializes, before the first constructor.
        /// The wrappers therefore see the resolved method, or null, from the first request onward.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.candidate_masterpage_master.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Null unless the tracing type loads and exposes BeginRenderTracing. A null value turns
        /// every begin call in __Renderform1 into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.candidate_masterpage_master.__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Null unless EndRenderTracing is found, with the same no-op rule for the end calls.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.candidate_masterpage_master.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
#pragma warning restore 1591
