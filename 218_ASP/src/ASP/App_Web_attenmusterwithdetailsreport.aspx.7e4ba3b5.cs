/*
 * Builds the page handler for the attendance muster-with-details report on top of its code-behind
 * class, and assembles the literal markup that goes into the page head. The constructor sets the
 * page's virtual path and, on the first construction only, records the files the page depends on
 * in static state that every later instance reuses. Each literal builder creates a fixed HTML
 * fragment, attaches it to this page and passes it with position data to an optional tracing
 * helper. When that helper is not available, the trace calls do nothing and the fragments are
 * returned unchanged.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class @atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page type; once the first constructor sets it, later
        /// constructions skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency set returned by GetWrappedFileDependencies, kept static so
        /// it is computed once and shared by every instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public @atten_attenmusterwithdetailsreport_aspx() {
            // The virtual path is assigned before the dependency check, so each instance carries
            // its path even when the static setup is skipped.
            this.AppRelativeVirtualPath = "~/Atten/AttenMusterWithDetailsReport.aspx";
            if ((global::ASP.@atten_attenmusterwithdetailsreport_aspx.@__initialized == false)) {
                // The twelve entries cover the page and its code file, the master page and its
                // code file, and four user controls with their code files.
                string[] @dependencies;
                (@dependencies) = new string[12];
                (@dependencies)[0] = "~/UserControls/ExtraGroupFilter.ascx";
                (@dependencies)[1] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                (@dependencies)[2] = "~/MasterPg.master.cs";
                (@dependencies)[3] = "~/Atten/AttenMusterWithDetailsReport.aspx";
                (@dependencies)[4] = "~/UserControls/UserAgreement.ascx.cs";
                (@dependencies)[5] = "~/MasterPg.master";
                (@dependencies)[6] = "~/UserControls/PrivacyPolicy.ascx";
                (@dependencies)[7] = "~/UserControls/UserAgreement.ascx";
                (@dependencies)[8] = "~/Atten/AttenMusterWithDetailsReport.aspx.cs";
                (@dependencies)[9] = "~/UserControls/Disclaimer.ascx.cs";
                (@dependencies)[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                (@dependencies)[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.@atten_attenmusterwithdetailsreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@dependencies);
                // The flag is raised only after the dependency set is stored, so a later instance
                // never sees the flag set while the field is still empty.
                global::ASP.@atten_attenmusterwithdetailsreport_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so this sets a limit of 30,000,000
            // seconds on the request.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The fragment adds two meta tags that declare half-second blend transitions on
            // entering and leaving the page, followed by a script include.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n    ");
            // Attaching the literal to this page makes it part of the page's template control.
            @__ctrl.TemplateControl = this;
            // Five argument slots: the control goes in slot 0, two integers in slots 2 and 3, and
            // true in slot 4. Slot 1 stays null.
            global::System.Object[] @__parameters = new global::System.Object[5];
            (@__parameters[0]) = @__ctrl;
            (@__parameters[2]) = ((int)(486));
            (@__parameters[3]) = ((int)(254));
            (@__parameters[4]) = true;
            // The trace call forwards the array unchanged and returns nothing, so the control is
            // returned whether or not tracing took place.
            @__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Type.GetType is called with throwOnError set to false, so if the tracing assembly
            // cannot be loaded the result is null and no exception is raised.
            global::System.Type helper = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                // GetMethod returns null when the type has no public method with this name, and
                // callers treat that the same as a missing type.
                return helper.GetMethod(helperName);
            }
            return null;
        }

        private void @__PageInspector_SetTraceData(params object[] parameters) {
            // The stored method reference is checked on every call, so with no helper loaded each
            // trace call does nothing.
            if ((global::ASP.@atten_attenmusterwithdetailsreport_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper method is static, and the params array
                // becomes the argument list, so its five elements map to the helper's parameters
                // in order.
                global::ASP.@atten_attenmusterwithdetailsreport_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A single script include for the tooltip script, surrounded by whitespace.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            (@__parameters[0]) = @__ctrl;
            (@__parameters[2]) = ((int)(826));
            (@__parameters[3]) = ((int)(90));
            (@__parameters[4]) = true;
            @__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This literal and the next one carry only a line break and indentation, and differ
            // only in the two integers passed to the trace call.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            (@__parameters[0]) = @__ctrl;
            (@__parameters[2]) = ((int)(956));
            (@__parameters[3]) = ((int)(6));
            (@__parameters[4]) = true;
            @__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            (@__parameters[0]) = @__ctrl;
            (@__parameters[2]) = ((int)(1143));
            (@__parameters[3]) = ((int)(6));
            (@__parameters[4]) = true;
            @__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The fragment adds one stylesheet and two scripts, select2 and jquery.table2excel,
            // that the report page loads from the navbar_files folder.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <link href=\"../navbar_files/V502/CSS/select2.min.css\" rel=\"stylesheet\" />\r\n    <script src=\"../navbar_files/V502/select2.full.min.js\"></script>\r\n    <script src=\"../navbar_files/V502/jquery.table2excel.min.js\"></script>\r\n\r\n    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            (@__parameters[0]) = @__ctrl;
            (@__parameters[2]) = ((int)(1233));
            (@__parameters[3]) = ((int)(233));
            (@__parameters[4]) = true;
            @__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
    }
}
