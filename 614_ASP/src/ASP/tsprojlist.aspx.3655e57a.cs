/*
 * Builds the server-control tree for the timesheet project list page. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and registers two content templates for the master
 * page's placeholders. The body template adds a ScriptManager, UpdatePanel1 and UpdateProgress2.
 * UpdatePanel1's content comes from __BuildControl__control6, which adds labels, buttons, a
 * MultiView, many hidden fields and UpdateProgress1. Each template method runs only when its
 * template is instantiated, not when it is registered. The factory class at the end creates page
 * instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using EmployeeInformation;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    
    
    public partial class atten_timesheet_tsprojlist_aspx : global::TSProjList, System.Web.IHttpHandler {

        /// <summary>
        /// Fills UpdatePanel1's content template. Children render in the order they are passed to
        /// AddParsedSubObject, so moving a call moves that control in the output. The literal
        /// controls between the server controls carry the static markup around them. Everything
        /// added here lies inside the panel, so it is re-rendered whenever UpdatePanel1 refreshes
        /// during a partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // The literal markup before lblHeading is taken from a separate builder method, so its
            // text is not written here.
            System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = __BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = __BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = __BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = __BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = __BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = __BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = __BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The three buttons come next, each placed between literal markup pieces.
            System.Web.UI.WebControls.Button @__ctrl9 = __BuildControlbtnDefaultAssign();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = __BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Button @__ctrl11 = __BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = __BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Button @__ctrl13 = __BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = __BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.MultiView @__ctrl15 = __BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = __BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl16);
            // The hidden fields keep their relative order. Each one sits between two literals, so
            // inserting a new field also needs its own surrounding markup.
            System.Web.UI.WebControls.HiddenField @__ctrl17 = __BuildControlhdnProjList();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = __BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19 = __BuildControlhdnEmpList();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = __BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21 = __BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = __BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23 = __BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = __BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25 = __BuildControlHdnProject();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = __BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27 = __BuildControlHdnSkill();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = __BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29 = __BuildControlhdnFilterCondition();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = __BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31 = __BuildControlhdnButtonCallFrm();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32 = __BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33 = __BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34 = __BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35 = __BuildControlHdnGroupNameCaption();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36 = __BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37 = __BuildControlHdnGrpAcc1();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = __BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39 = __BuildControlHdnGrpAcc2();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40 = __BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41 = __BuildControlHdnGrpAcc3();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42 = __BuildControl__control179();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43 = __BuildControlHdnGrpAcc4();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44 = __BuildControl__control180();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45 = __BuildControlHdnGrpAcc5();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = __BuildControl__control181();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47 = __BuildControlhdnWhileAssignProjValidate();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48 = __BuildControl__control182();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49 = __BuildControlhdnTotalRecords();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50 = __BuildControl__control183();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51 = __BuildControlhdnCalFrom_HOD();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52 = __BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl53 = __BuildControlhdnProjectDeptID();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54 = __BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl54);
            // UpdateProgress1 is the last server control inside the panel, followed by one closing
            // literal.
            System.Web.UI.UpdateProgress @__ctrl55 = __BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56 = __BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl56);
        }
        
        /// <summary>
        /// Creates the panel and stores it in the UpdatePanel1 field, so page code can reach it by
        /// that member. It then attaches __BuildControl__control6 as a deferred content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
@__ctrl.TemplateControl = this;
// CompiledTemplateBuilder wraps the method delegate, so the panel's children are built only when
// the panel instantiates its template.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
// This ID is the one UpdateProgress2 refers to through AssociatedUpdatePanelID. Renaming it here
// without changing that string breaks the link.
@__ctrl.ID = "UpdatePanel1";
// Passes the control and a fixed set of values to __PageInspector_SetTraceData. The same call
// pattern appears after each control is created.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8289, 55835, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            // Whitespace-only literal that separates the panel from UpdateProgress2 in the output.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64124, 10, true });            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            // Markup for the loading indicator. The custloading class is the only hook for styling
            // it.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                <div class=""custloading"">
                    Loading&#8230;
                </div>
            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64261, 117, true });            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template body: it adds the single loading literal to the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control190(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control191();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates UpdateProgress2 and stores it in its field. Its progress template is deferred
        /// the same way as UpdatePanel1's content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress2() {
            System.Web.UI.UpdateProgress @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control190));
@__ctrl.ID = "UpdateProgress2";
// Limits this indicator to asynchronous postbacks started from UpdatePanel1. The value must match
// the ID set in __BuildControlUpdatePanel1.
@__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64134, 294, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            // Literal that emits the closing div tag after the progress indicator.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64428, 14, true });            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body placeholder content. The ScriptManager is added before UpdatePanel1
        /// because UpdatePanel and UpdateProgress need a ScriptManager on the page to work. Keep
        /// that order if controls are rearranged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = __BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = __BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = __BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4 = __BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = __BuildControl__control189();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdateProgress @__ctrl6 = __BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = __BuildControl__control192();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Sets the page-level options and registers the content templates. MasterPageFile is
        /// assigned first so the master page is known when the templates are registered. Each
        /// AddContentTemplate key must match a ContentPlaceHolder ID in MasterPg.master, or that
        /// content has no place to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(atten_timesheet_tsprojlist_aspx __ctrl) {
__ctrl.MasterPageFile = "~/MasterPg.master";
// With Always, view state is encrypted on every response, not only when a control asks for it.
__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
// Restores the browser's scroll position after a full postback.
__ctrl.MaintainScrollPositionOnPostBack = true;
// Calls InitializeCulture here, before any content template is registered.
this.InitializeCulture();
 
    // Header and body templates are registered as deferred builders, so their methods run when the
    // master page instantiates them.
    this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
    this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    // The two whitespace literals are added straight to the page rather than to a placeholder.
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// Runs base initialization first, then builds the control tree, then registers the file
        /// dependencies held in __fileDependencies. Request validation is turned off last, after
        /// the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
// Sets request validation to Disabled for this page.
this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -328672091;
        }
        
        /// <summary>
        /// Passes the request straight to the base page pipeline with no extra handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static field, so __PageInspector_LoadHelper is called with the name SetTraceData once
        /// for the type, not once for each request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod =
            __PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using EmployeeInformation;
    using System.Data.SqlClient;
    using System.Data.OleDb;

    /// <summary>
    /// Holds a factory for the page. The private constructor means the class is never instantiated;
    /// only its static method is used.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_tsprojlist_aspx_3655e57a {
        private FastObjectFactory_app_web_tsprojlist_aspx_3655e57a() { }
        /// <summary>
        /// Returns a new page instance, which then builds its controls through FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_atten_timesheet_tsprojlist_aspx() {
            return new ASP.atten_timesheet_tsprojlist_aspx();
        }
    }
}
