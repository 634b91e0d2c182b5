/*
 * Builds the control tree for the approve-app HR page on top of its WF_ApproveAppHR base.
 * FrameworkInitialize runs __BuildControlTree, which applies page settings and registers two
 * content templates keyed by master-page placeholder names. The body template then adds a literal,
 * the script manager, another literal, the update panel and a trailing newline, in that order.
 * Each builder sets TemplateControl to the page and reports the new control through
 * __PageInspector_SetTraceData.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

#pragma warning disable 1591

namespace ASP {
    public partial class wf_approveapphr_aspx : global::WF_ApproveAppHR, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the partial-update region and stores it in the UpdatePanel1 field so page code
        /// can reach it. Its content and triggers are filled in before it is returned to the body
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;

                @__ctrl = new System.Web.UI.UpdatePanel();
            
            this.UpdatePanel1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            // The content is not built here: CompiledTemplateBuilder calls
            // __BuildControl__control6 later, when the panel instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            
            @__ctrl.ID = "UpdatePanel1";
            
            // Triggers go into the panel's own Triggers collection, so this call has to come after
            // the panel exists.
            this.__BuildControl__control145(@__ctrl.Triggers);
            
            // Hands the control and its metadata to the inspector hook; the last flag is false
            // here and true for the literal below.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13615, 42824, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;

                @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 56439, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of the AddParsedSubObject calls sets render order. The ScriptManager is added
        /// before UpdatePanel1, because an UpdatePanel needs a ScriptManager ahead of it on the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;

                @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;

                @__ctrl2 = this.__BuildControlScriptManager1();

            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;

                @__ctrl3 = this.__BuildControl__control5();

            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;

                @__ctrl4 = this.__BuildControlUpdatePanel1();

            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;

                @__ctrl5 = this.__BuildControl__control149();

            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// The page's own direct children are just two newline literals; all visible markup goes
        /// into the master page's placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(wf_approveapphr_aspx __ctrl) {
            __ctrl.Title = "";
            
            // The two AddContentTemplate keys below must match placeholder IDs in this master
            // page.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            
            __ctrl.EnableEventValidation = false;
            
            // View state is encrypted on every response, whatever the controls request.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            __ctrl.MaintainScrollPositionOnPostBack = true;
            
            __ctrl.InitializeCulture();
            
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;

                @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base runs first, then the tree is built, then __fileDependencies is registered with
        /// the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);

            // Controls added above inherit this setting unless they set their own mode, so posted
            // values reach them without request validation.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 636301619;
        }
        
        /// <summary>
        /// Adds nothing: request handling is entirely the base page's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looked up once for the type, through __PageInspector_LoadHelper, when the class is first
        /// used.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP
{
    /// <summary>
    /// The private constructor stops anyone making instances, so only the static Create method is
    /// used.
    /// </summary>
    class FastObjectFactory_app_web_approveapphr_aspx_a82d60e9
    {
        private FastObjectFactory_app_web_approveapphr_aspx_a82d60e9() { }
        /// <summary>
        /// Returns a new page on each call, so no page state is shared between requests.
        /// </summary>
        static object Create_ASP_wf_approveapphr_aspx()
        {
            return new ASP.wf_approveapphr_aspx();
        }
    }
}

#pragma warning restore 1591
