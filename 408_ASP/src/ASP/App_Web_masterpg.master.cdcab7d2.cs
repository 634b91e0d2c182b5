/*
 * Builds the head of the master page at "~/MasterPg.master" as server controls: meta tags, a title
 * with a fixed literal, many stylesheet links and a shortcut icon link. Each control comes from
 * its own private builder method, which returns a new instance on every call. Every builder passes
 * its control to __PageInspector_SetTraceData, which hands it to a static method found by
 * reflection and does nothing when that method reference is null. The constructor sets the virtual
 * path, loads the shared string resource once per type, and registers the four content placeholder
 * ids. Content pages fill those placeholders through the four Template_ properties.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// masterpg_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class masterpg_master : global::MasterPg {
        
        /// <summary>
        /// Backing field for Template_ScriptPlaceHolder. It stays null until a template is assigned
        /// through the property setter.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ScriptPlaceHolder;
        
        /// <summary>
        /// Backing field for Template_HeadContentPlaceHolder. It stays null until assigned through
        /// the setter.
        /// </summary>
        private System.Web.UI.ITemplate __Template_HeadContentPlaceHolder;
        
        /// <summary>
        /// Backing field for Template_BodyContentPlaceHolder. It stays null until assigned through
        /// the setter.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BodyContentPlaceHolder;
        
        /// <summary>
        /// Backing field for Template_BodyContentPlaceHolder2. It stays null until assigned through
        /// the setter.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BodyContentPlaceHolder2;
        
        /// <summary>
        /// Shared by every instance of this type. It is set to true once __stringResource has been
        /// filled, so later constructors skip the resource read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. It is static, so all instances of this
        /// master page share the value read by the first constructor.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Prepares a new instance. It sets the app-relative path, reads the string resource if no
        /// earlier instance has done so, and then adds the four placeholder ids. It creates none of
        /// the head controls; those come only from the builder methods below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public masterpg_master() {
            // Ties this instance to its markup location relative to the application root,
            // "~/MasterPg.master".
            this.AppRelativeVirtualPath = "~/MasterPg.master";
            // The flag is checked before the read, so only the first instance constructed pays the
            // cost of ReadStringResource. Every later instance sees true and reuses the static
            // value.
            if ((global::ASP.masterpg_master.__initialized == false)) {
                // The value is stored before the flag is set to true on the next line. That way
                // the flag never reports a resource that has not been assigned.
                global::ASP.masterpg_master.__stringResource = this.ReadStringResource();
                global::ASP.masterpg_master.__initialized = true;
            }
            // The four ids are added in lowercase and in this fixed order: script, head content,
            // body content, then body content 2. Content pages that target a placeholder must use
            // one of these ids.
            this.ContentPlaceHolders.Add("scriptplaceholder");
            this.ContentPlaceHolders.Add("headcontentplaceholder");
            this.ContentPlaceHolders.Add("bodycontentplaceholder");
            this.ContentPlaceHolders.Add("bodycontentplaceholder2");
        }
        
        /// <summary>
        /// Holds the template that a content page supplies for the script placeholder.
        /// TemplateInstance.Single means the template is instantiated only once, and
        /// TemplateContainer names MasterPage as the container type for the template's contents.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ScriptPlaceHolder {
            // Returns null when no content page has supplied this template.
            get {
                return this.__Template_ScriptPlaceHolder;
            }
            set {
                this.__Template_ScriptPlaceHolder = value;
            }
        }
        
        /// <summary>
        /// Holds the template for the head content placeholder. It carries the same Single-instance
        /// and MasterPage-container attributes as the script template, listed in the other order.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_HeadContentPlaceHolder {
            get {
                return this.__Template_HeadContentPlaceHolder;
            }
            set {
                this.__Template_HeadContentPlaceHolder = value;
            }
        }
        
        /// <summary>
        /// Holds the template for the first body content placeholder. The getter returns whatever
        /// was last assigned, or null.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_BodyContentPlaceHolder {
            get {
                return this.__Template_BodyContentPlaceHolder;
            }
            set {
                this.__Template_BodyContentPlaceHolder = value;
            }
        }
        
        /// <summary>
        /// Holds the template for the second body content placeholder, registered as
        /// "bodycontentplaceholder2" in the constructor. The setter accepts null and stores it as
        /// it is.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_BodyContentPlaceHolder2 {
            get {
                return this.__Template_BodyContentPlaceHolder2;
            }
            set {
                this.__Template_BodyContentPlaceHolder2 = value;
            }
        }
        
        /// <summary>
        /// Builds a meta tag whose Name and Content are both set through properties. It returns the
        /// control without adding it to any parent, so the caller decides where it goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "google";
            @__ctrl.Content = "notranslate";
            // The array holds the control, a null, two integers and a false flag. SetTraceData
            // passes it on unchanged as the argument list of the reflected method.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        582, 
                        42, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the trace helper type. It returns null if the type
        /// cannot be loaded or has no such method. The callers store the result and test it for
        /// null before each use.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            // The two false arguments are throwOnError and ignoreCase. A missing assembly or type
            // therefore yields null instead of an exception, and the type name must match exactly.
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visu" +
                    "alStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKey" +
                    "Token=b03f5f7f11d50a3a", false, false);
            // When the type was found, GetMethod returns the public method with this exact name,
            // or null if there is none.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // Reached only when the helper type could not be loaded. The caller gets null, and the
            // three forwarding methods below then skip their calls.
            return null;
        }
        
        /// <summary>
        /// Forwards trace data to the static method reference __PageInspector_SetTraceDataMethod.
        /// Invoke is called with a null target because the method is static. If the reference is
        /// null, the call is skipped and the control is still returned by its builder.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.masterpg_master.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.masterpg_master.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Same null-guarded forwarding as SetTraceData, but for the begin-render trace method. The
        /// parameters array is passed through untouched.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.masterpg_master.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.masterpg_master.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Counterpart of BeginRenderTracing for the end-render trace method. A null reference
        /// again makes this a no-op.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.masterpg_master.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.masterpg_master.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds a meta tag with an http-equiv attribute and Content "en". http-equiv is written
        /// through IAttributeAccessor.SetAttribute, so it appears on the rendered tag as a plain
        /// attribute with exactly this name and value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Language");
            // Content is set through the property after the attribute. The order makes no
            // difference, since both end up as attributes of the same tag.
            @__ctrl.Content = "en";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        630, 
                        49, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the viewport meta tag with a fixed width of 1024. Because no device-width is
        /// given, the layout width stays at 1024 on any screen size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            // Changing this string changes the viewport every page using this master sends. There
            // is no per-page override here.
            @__ctrl.Content = "width=1024";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        687, 
                        45, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a compatibility meta tag whose http-equiv is "X-UA-Compatible". As with the
        /// language tag, http-equiv goes in as a raw attribute through IAttributeAccessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            // The content string is emitted exactly as written. The builder does not check or
            // parse it.
            @__ctrl.Content = "IE=edge,chrome=1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        738, 
                        64, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of two cache-control meta tags, this one with Content "NO-CACHE". Both
        /// tags use the same http-equiv name, and they are built by separate methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "CACHE-CONTROL");
            // Holds one directive only. The NO-STORE directive lives in its own tag built by
            // __BuildControl__control8.
            @__ctrl.Content = "NO-CACHE";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        808, 
                        54, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cache-control meta tag, with Content "NO-STORE". It is independent of
        /// control7; each returns a separate HtmlMeta instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "CACHE-CONTROL");
            // If the two cache-control tags are merged or reordered, the combined directives must
            // still include both NO-CACHE and NO-STORE.
            @__ctrl.Content = "NO-STORE";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        868, 
                        54, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal text used inside the title. It is called only from
        /// __BuildControl__control9, which adds it as the title's child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // The title text is fixed in code. Changing the displayed page title means changing
            // this string.
            @__ctrl = new System.Web.UI.LiteralControl("Spine HR 6.0.8");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        935, 
                        14, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title element and fills it with the literal from __BuildControl__control10.
        /// The child is built and attached before the title itself is traced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl __ctrl1;
            // A new literal is created on each call, so every title instance gets its own child
            // control rather than a shared one.
            __ctrl1 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        928, 
                        29, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for the side menu CSS, setting rel and type as raw attributes.
        /// The version query string is part of Href, so changing it gives browsers a different URL
        /// to fetch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/metisMenu/SpnSideMenu.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        1654, 
                        93, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for the minified table stylesheet under DataTables. Its Href
        /// carries no query string, unlike most of the other links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/DataTables/datatables.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        1753, 
                        91, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for sptables.css with the same "?v=602" suffix used by most
        /// versioned links here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The relative Href resolves against the requesting page's URL, so pages in subfolders
            // would look for this path below their own folder.
            @__ctrl.Href = "navbar_files/sptables.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        1850, 
                        80, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for SpineStyle.css with rel "stylesheet" and type "text/css",
        /// the same pair of attributes set by every link from control11 to control28.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/SpineStyle.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        1936, 
                        82, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for the minified bootstrap CSS under the V502 folder. It has no
        /// version suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/bootstrap.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2121, 
                        88, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for the older of two icon font stylesheets kept under
        /// V502/Fonts. Control17 and control18 load the newer set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The folder name in this path carries its own release label, so moving to a new
            // release changes the path itself, not a query string.
            @__ctrl.Href = "navbar_files/V502/Fonts/font-awesome-4.7.0/css/font-awesome.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2215, 
                        125, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to all.min.css in the newer icon font folder. Control18 links
        /// fontawesome.min.css from the same folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Control18 links a second file from this folder, so the page loads both files from
            // it.
            @__ctrl.Href = "navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/all.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2346, 
                        124, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to fontawesome.min.css in the same folder used by control17. Each of the
        /// two links is a separate HtmlLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/fontawesome.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2476, 
                        132, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for grid.css with the "?v=602" suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/grid.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2614, 
                        85, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for Dashboard.css. Its suffix is "?v=6022", which differs from
        /// the "?v=602" on most other links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The query string is compared as a plain string, so "6022" and "602" are simply two
            // different URLs to a browser cache.
            @__ctrl.Href = "navbar_files/V502/CSS/Dashboard.css?v=6022";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2705, 
                        91, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for the glyphicon CSS under V502/CSS. It has no version suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/bootstrap-glyphicons.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2802, 
                        95, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for color.css with the "?v=602" suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/color.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2903, 
                        86, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for header.css. It has no version suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/header.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        2995, 
                        81, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for admin2.css with the "?v=602" suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/admin2.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3082, 
                        87, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for AdminMenu.css. It has no version suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/AdminMenu.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3175, 
                        84, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link for IconsImages.css. Its suffix is "?v=6021", another value
        /// that differs from the common "?v=602".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Because this suffix is separate from the others, this file's cached copy can be
            // refreshed without touching the rest.
            @__ctrl.Href = "navbar_files/V502/CSS/IconsImages.css?v=6021";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3265, 
                        93, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to the mega menu reset.css. It has no version suffix, while its sibling
        /// style.css in control28 has one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/MegaMenu/css/reset.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3364, 
                        89, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to the mega menu style.css with the "?v=602" suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/MegaMenu/css/style.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3459, 
                        95, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to Approve_table.css. It is the first link that sets only rel and no type
        /// attribute, and control30 through control34 do the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/CSS/Approve_table.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            // The missing type attribute does not change the trace call; every builder passes the
            // same five-element shape.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3560, 
                        72, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to ApprovalCount.css under V502/Custom with only rel set and no version
        /// suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/Custom/ApprovalCount.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3638, 
                        75, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to BaseStyles.css under BaseTheme, with only rel set and the "?v=602"
        /// suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/BaseTheme/BaseStyles.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3721, 
                        76, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to font.css under BaseTheme, with only rel set and no version suffix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/BaseTheme/font.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3803, 
                        64, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to the minified toastr CSS, with only rel set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/V502/toastr/toastr.min.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        3925, 
                        72, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to the jquery-ui stylesheet, the only link here whose path is under V602
        /// rather than V502.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The path uses V602 while the suffix is still "?v=602". Both must be updated when the
            // file moves.
            @__ctrl.Href = "navbar_files/V602/Content/jquery-ui.css?v=602";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        4003, 
                        78, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link to V502.css under V502/Custom with both rel and type set. Its suffix is
        /// "?v=603", which differs from the common "?v=602".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // This link has its own "?v=603" value, so updating the shared "602" elsewhere leaves
            // it unchanged.
            @__ctrl.Href = "navbar_files/V502/Custom/V502.css?v=603";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        4089, 
                        88, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shortcut icon link. Unlike the stylesheet builders, it sets rel before Href,
        /// and it sets no type attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Shortcut Icon");
            // The icon path is relative and points into the Images folder rather than
            // navbar_files.
            @__ctrl.Href = "Images/Spinepay3.ico";
            // The icon link is traced the same way as every other control. A null trace method
            // reference leaves the returned link unaffected.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null, 
                        4222, 
                        56, 
                        false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
