/*
 * Builds the control tree of a short-leave application page that runs inside the master page
 * "~/MasterPg.master", as a subclass of ShortLeave_ShortLeaveApp. FrameworkInitialize calls
 * __BuildControlTree, which sets the page options and registers two content templates under
 * placeholder names. When the master page fills those placeholders, __BuildControlBodyContent runs
 * and adds, in a fixed order, literal markup, a ScriptManager, heading and message labels, a
 * MultiView and a series of hidden fields. A small factory class elsewhere in the file returns new
 * instances of the page.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class shortleave_shortleaveapp_aspx : global::ShortLeave_ShortLeaveApp, System.Web.IHttpHandler {
        
        #pragma warning disable 0219
        /// <summary>
        /// Passed to AddWrappedFileDependencies during FrameworkInitialize, after the control tree
        /// has been built.
        /// </summary>
        private static object __fileDependencies;
        #pragma warning restore 0219
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.ScriptManager __ctrl2;
            // The ScriptManager is added before the heading, the MultiView and the other server
            // controls that follow it in the body.
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl1 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblHeading();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.MultiView __ctrl4;
            // The MultiView sits between the heading and the two message labels, so whichever view
            // is active renders above lblErrMsg and lblMsg.
            __ctrl4 = this.__BuildControlMultiView1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl1 = this.__BuildControl__control269();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl1 = this.__BuildControl__control270();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl1 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control272();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl7;
            // HiddenField controls render as form inputs, so the values of these eleven fields
            // travel to the browser and return on each postback.
            __ctrl7 = this.__BuildControlHdnEmp();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl1 = this.__BuildControl__control273();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.__BuildControlHdnEmpList();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl1 = this.__BuildControl__control274();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControltxtHFld();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl1 = this.__BuildControl__control275();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl10;
            __ctrl10 = this.__BuildControlhdnEmpCode();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl1 = this.__BuildControl__control276();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl11;
            __ctrl11 = this.__BuildControlhdnIsEditable();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl1 = this.__BuildControl__control277();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControlhdnCallFrom();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl1 = this.__BuildControl__control278();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl13;
            __ctrl13 = this.__BuildControlhdnTransNo();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl1 = this.__BuildControl__control279();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlhdnAllowForLateComing();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl1 = this.__BuildControl__control280();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl15;
            __ctrl15 = this.__BuildControlhdnAllowForEarlyGoing();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl1 = this.__BuildControl__control281();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControlhdnAllowBreakBtwnWrkHrs();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl1 = this.__BuildControl__control282();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl17;
            __ctrl17 = this.__BuildControlhdnDAType();
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl1 = this.__BuildControl__control283();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControlhdnNoDetailMsgShow();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl1 = this.__BuildControl__control284();
            __parser.AddParsedSubObject(__ctrl1);
            // Three literal blocks close the body after the last hidden field.
            __ctrl1 = this.__BuildControl__control285();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1 = this.__BuildControl__control286();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.shortleave_shortleaveapp_aspx __ctrl) {
            this.Title = "";
            // The master page file has to be set at this stage of initialisation, because ASP.NET
            // rejects a MasterPageFile change after PreInit.
            this.MasterPageFile = "~/MasterPg.master";
            // With Always, view state is encrypted whether or not any control asks for it.
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            this.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs here, before either content template is built, so controls
            // created later see the culture it sets.
            this.InitializeCulture();
            // The names "HeadContentPlaceHolder" and "BodyContentPlaceHolder" must match
            // ContentPlaceHolder IDs in the master page, or the matching content is not placed.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These newline literals are the page's own direct children, outside both content
            // templates.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -185564355;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static, so it is looked up once per type through __PageInspector_LoadHelper with the
        /// name "SetTraceData" and then shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The private constructor below means no instance of this class can be created outside it; its
    /// only other member is a static method.
    /// </summary>
    internal class FastObjectFactory_app_web_shortleaveapp_aspx_4b7ee93a {
        private FastObjectFactory_app_web_shortleaveapp_aspx_4b7ee93a() {
        }

        /// <summary>
        /// Each call returns a new page object, so no page state is shared between requests through
        /// this method.
        /// </summary>
        private static object Create_ASP_shortleave_shortleaveapp_aspx() {
            return new ASP.shortleave_shortleaveapp_aspx();
        }
    }
}
#pragma warning restore 1591
