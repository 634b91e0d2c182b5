/*
 * Defines the page class for the leave-application page, built on EmpLeaveApp. Its constructor
 * sets the page's virtual path and raises the script timeout. On the first construction in an
 * application domain, it also records the twelve files the page depends on in shared static
 * fields. Each builder method creates one fixed piece of markup as a LiteralControl tied to this
 * page. It then hands that control to an optional tracing helper found by reflection. When the
 * helper cannot be loaded, tracing does nothing and the page still builds normally.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Shared by every instance. It stays false until the dependency list has been wrapped and
        /// stored, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency set from GetWrappedFileDependencies, kept static so every
        /// later instance reuses it.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once when the type initializes. It is null if the helper type or its
        /// SetTraceData method cannot be found, which makes every trace call a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_empleaveapp_aspx() {
            this.AppRelativeVirtualPath = "~/Leave/EmpLeaveApp.aspx";
            if ((leave_empleaveapp_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/QList.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/UserControls/QList.ascx";
                dependencies[5] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/Leave/EmpLeaveApp.aspx.vb";
                dependencies[9] = "~/Leave/EmpLeaveApp.aspx";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                leave_empleaveapp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the dependencies are stored, so a finished flag
                // always means the static set is filled.
                leave_empleaveapp_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Emits two meta tags asking the browser for a half-second blend transition when the
            // page is entered and left.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta h" +
                    "ttp-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Passes the control, a null, two numbers and a true flag to the helper. Nothing comes
            // back, and the control is returned unchanged.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        824,
                        151,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// With throwOnError false, Type.GetType returns null instead of throwing when the tracing
        /// assembly is absent. GetMethod likewise returns null when no public method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) return helperType.GetMethod(helperName);
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invoked with a null target, so the helper must be static. The array must match its
            // parameters or Invoke throws.
            if (__PageInspector_SetTraceDataMethod != null) __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The path climbs one level out of the Leave folder, so it resolves to navbar_files
            // beside that folder.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js?v=602\" type=\"text/javascript\"></scr" +
                    "ipt>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1152,
                        93,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Uses the same relative path pattern as the previous script tag.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js?v=602\" type=\"text/javascript\"" +
                    "></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1332,
                        96,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Holds only a line break and indentation, so the rendered markup keeps the whitespace
            // between surrounding elements.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1468,
                        6,
                        true});
            return @__ctrl;
        }
    }
}
