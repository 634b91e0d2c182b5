/*
 * Builds the control tree of a content page that uses a master page. `ProcessRequest` runs the
 * base page pipeline, and `FrameworkInitialize` calls `__BuildControlTree`, which sets page-level
 * options and registers one content template per master placeholder. The body template adds a
 * `ScriptManager` and then an `UpdatePanel`. The panel's own template fills it with labels, a
 * `MultiView` and a row of hidden fields, and its trigger collection gets one full-postback
 * trigger for the export button. A separate internal factory class creates page instances through
 * a static method.
 */
namespace ASP {
    /// <summary>
    ///adm_otherwebsetup_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_otherwebsetup_aspx : global::ADM_OtherWebSetup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the UpdatePanel's content template: each child is built by its own method and
        /// appended with `AddParsedSubObject`, so the call order here is the order the controls
        /// appear in the panel. Moving a pair of calls reorders the rendered markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            // `AddParsedSubObject` on the container adds each parsed child to its `Controls`
            // collection, so everything below becomes a direct child of the template container.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// `@__ctrl1` is reused for every literal: each literal is added to the container before the
// variable is reassigned, so no literal is lost.
@__ctrl1 = this.@__BuildControl__control9();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 5 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.Label @__ctrl2;
// The three labels are placed between literal markup, in the order heading, message, error
// message.
@__ctrl2 = this.@__BuildControllblHeading();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

#line 6 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control10();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 7 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.Label @__ctrl3;
@__ctrl3 = this.@__BuildControllblMsg();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

#line 8 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control11();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 9 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.Label @__ctrl4;
@__ctrl4 = this.@__BuildControllblErrMsg();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

#line 10 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control12();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 11 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.MultiView @__ctrl5;
// The `MultiView` sits after the labels and before all hidden fields, so the hidden fields render
// after the view content.
@__ctrl5 = this.@__BuildControlMultiView1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);

#line 65 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control288();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 66 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl6;
// From here on, hidden fields alternate with literals; each `HiddenField` travels with the form on
// postback, so the values it holds are available to page code on the next request.
@__ctrl6 = this.@__BuildControltxtHFld();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl6);

#line 67 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control289();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 68 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl7;
@__ctrl7 = this.@__BuildControlhdnFilterCond();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl7);

#line 69 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control290();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 70 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl8;
@__ctrl8 = this.@__BuildControlHdnGrade();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl8);

#line 71 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control291();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 72 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl9;
@__ctrl9 = this.@__BuildControlHdnBranch();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl9);

#line 73 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control292();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 74 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl10;
@__ctrl10 = this.@__BuildControlHdnDept();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl10);

#line 75 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control293();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 76 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl11;
@__ctrl11 = this.@__BuildControlHdnDivision();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl11);

#line 77 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control294();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 78 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl12;
@__ctrl12 = this.@__BuildControlHdnUnit();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl12);

#line 79 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control295();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 80 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl13;
// The remaining hidden fields follow the same pattern; inserting a new one means adding both its
// builder call and its separating literal in the right place.
@__ctrl13 = this.@__BuildControlHdnCategory();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl13);

#line 81 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control296();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 82 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl14;
@__ctrl14 = this.@__BuildControlHdnGroup();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl14);

#line 83 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control297();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 84 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl15;
@__ctrl15 = this.@__BuildControlHdnEmp();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl15);

#line 85 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control298();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 86 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl16;
@__ctrl16 = this.@__BuildControlhdnCallFrm();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl16);

#line 87 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control299();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 88 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl17;
@__ctrl17 = this.@__BuildControlhdnEmpStatus();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl17);

#line 89 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control300();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 90 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl18;
@__ctrl18 = this.@__BuildControlhdnShowTeam();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl18);

#line 91 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control301();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 92 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl19;
@__ctrl19 = this.@__BuildControlhdnShowShift();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl19);

#line 93 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control302();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 94 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl20;
@__ctrl20 = this.@__BuildControlhdnShowDisc();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl20);

#line 95 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control303();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Builds a `PostBackTrigger` whose `ControlID` names the export button; a control listed
        /// this way causes a full page postback instead of an asynchronous panel update. That lets
        /// its response replace the whole page output rather than a panel fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control305() {
            System.Web.UI.PostBackTrigger @__ctrl;

#line default
#line hidden

#line 98 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl = new System.Web.UI.PostBackTrigger();

#line default
#line hidden

#line 98 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// The ID is resolved at run time against the panel's controls, so renaming the button without
// changing this string breaks the trigger.
@__ctrl.ControlID = "btnExportExcel";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Populates the panel's `Triggers` collection; it currently adds exactly one trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control304(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;

#line 98 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control305();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the `UpdatePanel`, stores it in the page's `UpdatePanel1` field, and sets its
        /// content template and triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl = new System.Web.UI.UpdatePanel();

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// The field is assigned right after construction, so page code can reference `UpdatePanel1` even
// before its template content exists.
this.UpdatePanel1 = @__ctrl;

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl.TemplateControl = this;

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// `CompiledTemplateBuilder` wraps `__BuildControl__control8` as a delegate. The labels,
// `MultiView` and hidden fields are not built here but when the panel instantiates its content
// template.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl.ID = "UpdatePanel1";

#line default
#line hidden

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// Triggers are added after `ID` is set; the panel's trigger collection is filled through the
// helper rather than by assigning a new collection.
this.@__BuildControl__control304(@__ctrl.Triggers);

                #line default
                #line hidden
#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
 // Passes the new panel plus fixed position data to the trace helper; the numbers are opaque
 // constants and must be left as they are.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19406, 64269, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;

#line default
#line hidden

#line 101 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
// Emits the closing `div` markup and a line break that end the body content after the update
// panel.
@__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");

#line default
#line hidden

#line 101 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl.TemplateControl = this;

                #line default
                #line hidden
#line 101 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
 // Same trace call as for the panel, here with the literal and its own constants.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83675, 14, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body placeholder's content in order: a literal, the `ScriptManager`, a
        /// literal, the `UpdatePanel`, and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control6();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 96 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.ScriptManager @__ctrl2;
// The `ScriptManager` must be in the control tree before the `UpdatePanel`, which requires one on
// the page; swapping these two blocks makes the panel fail.
@__ctrl2 = this.@__BuildControlScriptManager1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

#line 96 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control7();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 97 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
global::System.Web.UI.UpdatePanel @__ctrl3;
@__ctrl3 = this.@__BuildControlUpdatePanel1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

#line 100 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
@__ctrl1 = this.@__BuildControl__control306();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Applies the page directive settings, then registers content templates by placeholder ID.
        /// `"HeadContentPlaceHolder"` and `"BodyContentPlaceHolder"` must match
        /// `ContentPlaceHolder` IDs in `~/MasterPg.master`, or the content has no place to go.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(@ASP.adm_otherwebsetup_aspx @__ctrl) {

#line 1 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
 @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden

#line 1 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
 // With `Always`, view state is encrypted on every response, whether or not any control asks for
 // encryption.
 @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden

#line 1 "C:\Projects\GIT-SPINE-Mobile\Localhost\otherwebsetup.aspx"
 // Makes the browser return to its previous scroll position after each postback.
 @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Culture is set before the content templates are registered, so any culture-dependent
            // formatting inside the templates sees the page culture.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent2)));
            // The two newline literals are whitespace outside the Content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // `ValidateRequestMode.Disabled` turns off ASP.NET's check of posted input for this
            // page, so page code receives submitted values as posted.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant as the page's type hash; the value is opaque and must stay
        /// stable for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1520717943;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline, which calls `FrameworkInitialize` and then
        /// runs the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Resolved once, by name, when the type is initialized, and shared by every instance of
        /// the page.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_otherwebsetup_aspx_ca98a9a0 的类。
    ///</summary>
    internal class FastObjectFactory_app_web_otherwebsetup_aspx_ca98a9a0 {
        
        /// <summary>
        /// The private constructor means the factory itself is never instantiated; only its static
        /// member is used.
        /// </summary>
        private FastObjectFactory_app_web_otherwebsetup_aspx_ca98a9a0() {
        }

        /// <summary>
        /// Returns a new page instance on each call; it takes no arguments and has no other state.
        /// </summary>
        private static object Create_ASP_adm_otherwebsetup_aspx() {
            return new global::ASP.adm_otherwebsetup_aspx();
        }
    }
}
