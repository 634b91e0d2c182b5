/*
 * Builds the ManagerDesk page. The constructor records the page's four source files as
 * dependencies, but only on the first construction, because a static flag guards it.
 * FrameworkInitialize then builds the control tree and attaches those dependencies. The tree sets
 * page options, binds the master page and registers two content templates. Each template adds one
 * line-break literal, which is reported to an optional tracing helper looked up once by
 * reflection.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mishr_managerdesk_aspx : global::MISHR_ManagerDesk, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance; false until the first constructor run fills
        /// __fileDependencies, so later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list built from the four paths, which FrameworkInitialize attaches to
        /// every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mishr_managerdesk_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/MISHR/ManagerDesk.aspx";
            if ((global::ASP.mishr_managerdesk_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/MISHR/ManagerDesk.aspx";
                dependencies[1] = "~/MISHR/ManagerDesk.master";
                dependencies[2] = "~/MISHR/ManagerDesk.master.cs";
                dependencies[3] = "~/MISHR/ManagerDesk.aspx.cs";
                global::ASP.mishr_managerdesk_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mishr_managerdesk_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the once-only block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            // Passes this literal with position arguments 267 and 2 to the trace helper; nothing
            // happens when the helper was not found.
            this.__PageInspector_SetTraceData(@__ctrl, null, 267, 2, true);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helpers;
            // Both flags are false, so a missing assembly gives null instead of an exception, and
            // this method then returns null.
            helpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object @__ctrl, object @__parameter, int @__lineNumber, int @__linePosition, bool @__primary) {
            System.Reflection.MethodInfo method;
            method = global::ASP.mishr_managerdesk_aspx.@__PageInspector_SetTraceDataMethod;
            if ((method != null)) {
                // Invoked as a static method (null target), with the control, parameter, position
                // and primary flag boxed into one array.
                method.Invoke(null, new object[] {
                        @__ctrl,
                        @__parameter,
                        @__lineNumber,
                        @__linePosition,
                        @__primary});
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeadContentPlaceHolder(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The placeholder arrives as a plain Control; the cast to IParserAccessor lets the
            // literal be added as a parsed child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 387, 2, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContentPlaceHolder(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mishr_managerdesk_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MISHR/ManagerDesk.master";
            // Page options are set before the templates are registered; Always encrypts view state
            // on every request for this page.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            this.InitializeCulture();
            System.Web.UI.CompiledTemplateBuilder @__tb;
            @__tb = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeadContentPlaceHolder);
            // The key is the placeholder name; the builder delegate runs only when the template is
            // instantiated, not here.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", @__tb);
            System.Web.UI.CompiledTemplateBuilder @__tb1;
            @__tb1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContentPlaceHolder);
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", @__tb1);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, so page-level initialization is done before the tree is
            // built and dependencies are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mishr_managerdesk_aspx.@__fileDependencies);
            // This runs after the control tree is built. Posted input to this page is then not
            // screened by request validation.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2104421313;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// A static initializer, so the lookup runs once before any instance exists, and
        /// SetTraceData can read it from the first control on.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    
    /// <summary>
    /// Its private static method returns a new page through the parameterless constructor; the
    /// private constructor blocks instances of the factory.
    /// </summary>
    internal class FastObjectFactory_app_web_managerdesk_aspx_ffef4e96 {
        
        private FastObjectFactory_app_web_managerdesk_aspx_ffef4e96() {
        }
        
        private static object Create_ASP_mishr_managerdesk_aspx() {
            return new ASP.mishr_managerdesk_aspx();
        }
    }
}
#pragma warning restore 1591
