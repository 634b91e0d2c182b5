/*
 * Builds the page at ~/MISHR/ReportViewerMisHr.aspx as a subclass of ReportViewerMisHr and serves
 * it as an HTTP handler. The first constructed instance stores the list of files the page depends
 * on in a static field, and FrameworkInitialize attaches that list to every instance. The tree is
 * built by binding the page to its master and registering two content templates. Their builders
 * add literal HTML and server controls, in render order, to the head and body placeholders. Every
 * built control is passed to an optional tracing helper that is looked up by name once and skipped
 * when it is absent.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using Microsoft.Reporting.WebForms;
    
    
    /// <summary>
    /// While building the tree, fills the protected control fields declared on ReportViewerMisHr
    /// (ScriptManager1, LabelFormTitle, lblMsg, ReportViewer1), so the base class's Page_Load and
    /// ShowReport work on the same instances that are rendered.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mishr_reportviewermishr_aspx : global::ReportViewerMisHr, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true only after the dependency list is stored, so the first constructed instance
        /// does that work and later instances reuse the static list.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that FrameworkInitialize attaches to each instance; it
        /// stays null until the first constructor run.
        /// </summary>
        static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mishr_reportviewermishr_aspx() {
            string[] dependencies;
            // Identifies the page's own location; the same path appears again as dependency 5
            // below.
            this.AppRelativeVirtualPath = "~/MISHR/ReportViewerMisHr.aspx";
            if ((global::ASP.mishr_reportviewermishr_aspx.@__initialized == false)) {
                // The array size must match the ten entries assigned below, so adding a dependency
                // means enlarging it.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[4] = "~/UserControls/UserAgreement.ascx";
                dependencies[5] = "~/MISHR/ReportViewerMisHr.aspx";
                dependencies[6] = "~/MISHR/ReportViewerMisHr.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Wraps the ten paths once; every later instance reuses this wrapped object
                // instead of rebuilding it.
                global::ASP.mishr_reportviewermishr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mishr_reportviewermishr_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, and unlike the dependency list it is assigned
            // on each construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head literal, the Page-Enter and Page-Exit meta tags, and passes it to
        /// the trace helper before returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <meta" +
                    " http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Slot 1 of the trace array is left null, and slot 4 is true for each literal in this
            // file and false for each server control.
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 628;
            __parameterArray[3] = 151;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        /// <summary>
        /// Looks the helper type up by assembly-qualified name with throwOnError false, so a
        /// missing assembly yields null rather than an exception; otherwise it returns the named
        /// public method, or null if there is none.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft." +
                    "VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// The static initializer runs the lookup once for the type, and a null result turns every
        /// later trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.mishr_reportviewermishr_aspx.__PageInspector_LoadHelper("SetTraceData");
        /// <summary>
        /// Invokes the helper as a static method, with a null target, passing the control and its
        /// trace values; it does nothing when the lookup failed.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.mishr_reportviewermishr_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.mishr_reportviewermishr_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the head script literal that defines btnBack_onclick, which the Back to Selection
        /// button in control7 calls to step back in browser history.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n<!--\r\n\r\n        fu" +
                    "nction btnBack_onclick() {\r\n            history.back();\r\n        }\r\n\r\n// " +
                    "-->\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 865;
            __parameterArray[3] = 172;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builder for HeadContentPlaceHolder: adds the meta-tag literal and then the script
        /// literal to the container through IParserAccessor, and this order is the order they
        /// render in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the div that wraps the whole body content; control10 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1208;
            __parameterArray[3] = 21;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1 in release script mode and stores it in the base-class field
        /// before it is added to the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1229;
            __parameterArray[3] = 105;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the full-width layout table and its first row cell; LabelFormTitle renders inside
        /// this cell and control6 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">" +
                    "\r\n            <tr>\r\n                <td class=\'SpineTD\' colspan=\"2\">" +
                    "\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1334;
            __parameterArray[3] = 163;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title label with default text View Report; ApplyStyleSheetSkin applies the
        /// page theme's stylesheet skin before the ID and text are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelFormTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.Text = "View Report";
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1497;
            __parameterArray[3] = 77;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the message row, whose first 40px-high cell holds lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n" +
                    "                <td style=\"height:40px;\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1574;
            __parameterArray[3] = 125;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsg with no text; Page_Load clears it on each request and ChartReport writes
        /// into it when no rows are found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1699;
            __parameterArray[3] = 50;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and adds the Back to Selection button wired to btnBack_onclick.
        /// It then adds a horizontal-rule row and opens the two-column cell that holds the report
        /// viewer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                    \r\n                </td>\r\n                <td " +
                    "id=\"btn\" align=\"right\">\r\n                    <input id=\"btnBack\" type=\"button" +
                    "\" value=\"Back to Selection\" onclick=\"return btnBack_onclick()\" />\r\n           " +
                    "     </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan" +
                    "=\"2\">\r\n                    <hr />\r\n                </td>\r\n            </tr>\r" +
                    "\n            <tr>\r\n                <td colspan=\"2\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 1749;
            __parameterArray[3] = 445;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed between the report cell's opening markup and
        /// ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2307;
            __parameterArray[3] = 22;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ReportViewer1 at 100 percent width and 475 pixels height; Page_Load hides it on
        /// the first request, and ShowReport makes it visible and loads the local report.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(475D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2329;
            __parameterArray[3] = 151;
            __parameterArray[4] = false;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal after the viewer, before the closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2480;
            __parameterArray[3] = 22;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the report cell, the last row, the table opened by control5 and the div opened by
        /// control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </tabl" +
                    "e>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __parameterArray = new object[5];
            __parameterArray[0] = @__ctrl;
            __parameterArray[2] = 2580;
            __parameterArray[3] = 74;
            __parameterArray[4] = true;
            __PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builder for BodyContentPlaceHolder: adds eleven children in render order, alternating
        /// literal HTML with the four server controls. Each literal's tags surround the control
        /// that follows it, so reordering these calls breaks the table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl9;
            @__ctrl9 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Configures the page before the templates are registered: binds MasterPg.master, encrypts
        /// view state in every case, keeps the scroll position across postbacks and runs
        /// InitializeCulture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mishr_reportviewermishr_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            @__ctrl.InitializeCulture();
            // Each builder is keyed by a placeholder name, and the master page fills its
            // ContentPlaceHolder of the same ID by invoking the matching builder.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlHeaderContent));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Two whitespace-only literals are added directly to the page, outside both content
            // templates.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Calls the base first, then builds the tree, then attaches the dependency list stored by
        /// the first constructor run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mishr_reportviewermishr_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1159171726;
        }
        
        /// <summary>
        /// Delegates unchanged to the base page handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a factory for the page type; the private constructor keeps the holder itself from
    /// being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_reportviewermishr_aspx_ffef4e96 {
        
        private FastObjectFactory_app_web_reportviewermishr_aspx_ffef4e96() {
        }
        
        /// <summary>
        /// Each call returns a new page instance, and none is cached.
        /// </summary>
        private static object Create_ASP_mishr_reportviewermishr_aspx() {
            return new ASP.mishr_reportviewermishr_aspx();
        }
    }
}
#pragma warning restore 1591
