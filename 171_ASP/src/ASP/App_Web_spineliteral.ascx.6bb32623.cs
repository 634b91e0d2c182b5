/*
 * Builds the SpineLiteral user control's children. During framework initialization it creates a
 * Literal, stored in the inherited Literal1 field, and then a line-break LiteralControl, and adds
 * both in that order through IParserAccessor. Each new control is passed to an optional tracing
 * helper that is found by reflection. If that helper can't be found, the shared static MethodInfo
 * stays null and tracing is skipped. A separate internal class has a private static method that
 * constructs the control with a plain new.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    
    
    [CompilerGlobalScopeAttribute()]
    public class usercontrols_spineliteral_ascx : global::SpineLiteral {
        
        /// <summary>
        /// Shared by all instances; the first constructor call sets it to true.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_spineliteral_ascx() {
            // TemplateControl resolves this control's relative paths against this app-relative
            // path.
            this.AppRelativeVirtualPath = "~/UserControls/SpineLiteral.ascx";
            if ((global::ASP.usercontrols_spineliteral_ascx.@__initialized == false)) {
                global::ASP.usercontrols_spineliteral_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Storing the instance in Literal1 lets SpineLiteral.GetString set its text; without
            // this assignment the field would stay null.
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            // The control, a null, two integers and a flag, in the order the reflected
            // SetTraceData receives them.
            object[] __parameters = new object[] { @__ctrl, null, 109, 56, false};
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        static private MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing type or assembly yields null instead of an
            // exception.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // Lookup is by name only, so a method missing on the loaded type also leaves the
                // result null.
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        void __PageInspector_SetTraceData(object[] parameters) {
            // With no helper loaded this method does nothing; passing a null target to Invoke
            // works only for a static SetTraceData.
            if ((global::ASP.usercontrols_spineliteral_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.usercontrols_spineliteral_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Renders a line break right after Literal1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            object[] __parameters = new object[] { @__ctrl, null, 165, 2, true};
            this.__PageInspector_SetTraceData(__parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(usercontrols_spineliteral_ascx @__ctrl) {
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControlLiteral1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first; then the child tree is built so Literal1 exists before later
            // stages such as Page_Load.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Evaluated once for the type, so the reflection lookup is not repeated for each instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.usercontrols_spineliteral_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_spineliteral_ascx_6bb32623 {
        
        /// <summary>
        /// The private constructor blocks instances; only the static member is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_spineliteral_ascx_6bb32623() {
        }
        
        private static object Create_ASP_usercontrols_spineliteral_ascx() {
            global::ASP.usercontrols_spineliteral_ascx @__obj = new global::ASP.usercontrols_spineliteral_ascx();
            return @__obj;
        }
    }
}
