/*
 * Builds the handler for the employee details update page. The constructor records the page's
 * virtual path and, on the first instance only, registers the files the page depends on in a list
 * shared through static fields; it also sets the script timeout. One method builds a literal block
 * of head markup and hands it to an optional trace helper, which is found by reflection and
 * skipped when it cannot be loaded.
 */
namespace ASP
{
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using StringBuilder = System.Text.StringBuilder;


    [CompilerGlobalScopeAttribute()]
    public partial class updateempdetails_aspx : UpdateEmpDetails, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Static, so every instance shares it; it is false until the first constructor run has
        /// stored the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths, built once and reused by later
        /// instances.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public updateempdetails_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UpdateEmpDetails.aspx";
            // Only the first instance builds the list; later ones go straight to setting the
            // timeout.
            if ((updateempdetails_aspx.@__initialized == false))
            {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UpdateEmpDetails.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UpdateEmpDetails.aspx";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                updateempdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored, so a set flag means the list is
                // already in place.
                updateempdetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, and it is set on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            System.Web.UI.LiteralControl __ctrl;
            // The markup is emitted unchanged: two meta tags with a 0.5 second blend and a script
            // include.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <met" +
                    "a http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script typ" +
                    "e=\"text/javascript\" src=\"navbar_files/SpineLapp.js\" language=\"javascript\"></scri" +
                    "pt>\r\n    ");
            __ctrl.TemplateControl = this;
            // The control goes in slot 0; the whole array is passed unchanged to the trace helper.
            System.Object[] __parameters = new System.Object[5];
            __parameters[0] = __ctrl;
            __parameters[2] = 608;
            __parameters[3] = 251;
            __parameters[4] = true;
            this.__PageInspector_SetTraceData(__parameters);
            return __ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Neither flag throws nor ignores case, so a missing assembly gives null rather than
            // an exception.
            System.Type __t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((__t != null))
            {
                // GetMethod also returns null when no public method has that name.
                return __t.GetMethod(helperName);
            }
            else
            {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // With no helper method found, tracing is a no-op; Invoke gets a null target because
            // the helper is static.
            if ((updateempdetails_aspx.__PageInspector_SetTraceDataMethod != null))
            {
                updateempdetails_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    }
}
