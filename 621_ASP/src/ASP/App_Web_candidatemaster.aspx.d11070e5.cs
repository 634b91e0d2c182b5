/*
 * Defines the page class for the candidate master page, deriving from CandidateMaster and serving
 * as an HTTP handler. The constructor sets the page's virtual path, builds the list of files the
 * page depends on once per process, and raises the script timeout. A builder creates a literal
 * control that emits a script tag and passes it, with two integers and a flag, to a trace hook.
 * That hook runs only when a method has been stored in a static field, and the loader returns null
 * when the helper type cannot be found.
 */
namespace ASP {
    using System;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Diagnostics;
    using Microsoft.CSharp.RuntimeBinder;
    using AjaxControlToolkit;
    using System.Web.Extensions;
    using System.Web.Extensions.ApplicationServices;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances and checked by the constructor so the dependency list is built
        /// once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructed instance.
        /// </summary>
        private static object @__fileDependencies;
        
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public candidate_candidatemaster_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Candidate/CandidateMaster.aspx";
            if ((ASP.candidate_candidatemaster_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Candidate/CandidateMaster.aspx";
                dependencies[1] = "~/Candidate/MasterPage.master";
                dependencies[2] = "~/Candidate/MasterPage.master.cs";
                dependencies[3] = "~/Candidate/CandidateMaster.aspx.cs";
                // The four app-relative paths are wrapped once and kept in the shared field for
                // later instances.
                ASP.candidate_candidatemaster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.candidate_candidatemaster_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows a request roughly 347 days
            // (30,000,000 / 86,400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // This text is written verbatim into the rendered page: a script element loading
            // js/SpineJS.js, with line breaks around it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"js/SpineJS.js\" language=\"javascript\" type=\"text/javascript" +
                    "\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // Slot 1 is left null, and slots 0, 2, 3 and 4 hold the control, two integers and
            // true.
            global::System.Object[] @__parameterArray = new System.Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 336;
            @__parameterArray[3] = 94;
            @__parameterArray[4] = true;
            this.@__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string @helperName) {
            // With throwOnError false, a type or assembly that cannot be loaded yields null
            // instead of an exception.
            global::System.Type @helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Mic" +
                    "rosoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutra" +
                    "l, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@helperType != null)) {
                return @helperType.GetMethod(@helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] @parameters) {
            // With no stored method the call does nothing, so building controls never depends on
            // the helper.
            if ((ASP.candidate_candidatemaster_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                ASP.candidate_candidatemaster_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    }
}
