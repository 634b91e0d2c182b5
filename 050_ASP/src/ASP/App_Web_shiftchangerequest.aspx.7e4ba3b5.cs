/*
 * Builds the server control tree for the shift change request page. FrameworkInitialize calls
 * __BuildControlTree, which applies page settings and registers two content templates for the
 * master page's placeholders. The body template adds a ScriptManager, an UpdatePanel and an
 * UpdateProgress that points to that panel by ID string, with literal markup between them. The
 * panel's content template (__control5) fills it with a label, table rows, a MultiView, a
 * drop-down list and a run of hidden fields. Each builder creates its control, stores it in a page
 * field where one exists, sets TemplateControl to this page and hands trace data to the page
 * inspector before returning it.
 */
namespace ASP {
    
    
    public partial class atten_shiftchangerequest_aspx : Atten_ShiftChangeRequest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Content template of UpdatePanel1, called with the panel's template container as __ctrl.
        /// Children appear in the output in the order they are passed to AddParsedSubObject, not in
        /// the order of the local variable numbers: __ctrl44 to __ctrl46 are added between __ctrl5
        /// and __ctrl6. Each literal carries the markup that sits between two server controls, so
        /// moving or dropping a call shifts that markup as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            // The container is cast to IParserAccessor once, and the same reference is reused for
            // every child added below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrShiftNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl45;
            @__ctrl45 = this.@__BuildControltrNote();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl46);
            // The MultiView comes after the two table rows and their literals, so it renders below
            // them inside the panel.
            System.Web.UI.WebControls.MultiView @__ctrl6;
            @__ctrl6 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control252();
            @__parser.AddParsedSubObject(@__ctrl7);
            // From here on, hidden fields alternate with literal markup. Their values travel with
            // each postback of the form, including async postbacks of UpdatePanel1, because they
            // sit inside the panel's content.
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control253();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControlhdnEditMode();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control254();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control255();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlhdnTransNo();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control256();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control257();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlhdnApp_Date();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control258();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlhdnEffective_Date();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control259();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlhdnEmpEmail();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control260();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlhdnEmpTCode();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control261();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnEmpName();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control262();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnEmpMobile();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control263();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlhdnExistingShift();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control264();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlhdnAllowPastDaysRequest();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control265();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnApprRemarkMandForShiftChangeReq();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control266();
            @__parser.AddParsedSubObject(@__ctrl35);
            // A drop-down list sits inside the run of hidden fields, between
            // hdnApprRemarkMandForShiftChangeReq and hdnMaxNoOfShiftChangeReq.
            System.Web.UI.WebControls.DropDownList @__ctrl36;
            @__ctrl36 = this.@__BuildControldrpShiftTimeDisp();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control267();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControlhdnMaxNoOfShiftChangeReq();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control268();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.@__BuildControlhdnShiftFilterAsAttenGroupShift();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control269();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.@__BuildControlhdnNoDetailMsgShow();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control270();
            @__parser.AddParsedSubObject(@__ctrl43);
        }
        
        /// <summary>
        /// Stores the panel in the UpdatePanel1 field before setting anything else, so page code
        /// can reach it. ContentTemplate only wraps __control5 in a CompiledTemplateBuilder. The
        /// panel's children are built later, when the panel instantiates its template, not during
        /// this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            // AssociatedUpdatePanelID in the UpdateProgress builder refers to this exact string,
            // so renaming it here breaks the link between the two controls.
            @__ctrl.ID = "UpdatePanel1";
            // Slot 0 holds the control and slot 1 stays null. Slots 2 to 4 hold two numbers and a
            // flag that are passed on to __PageInspector_SetTraceData without being read here.
            // Every builder in this class fills the array the same way.
            object[] @__design_ctrl_params = new object[5];
            @__design_ctrl_params[0] = @__ctrl;
            @__design_ctrl_params[2] = 8823;
            @__design_ctrl_params[3] = 46569;
            @__design_ctrl_params[4] = false;
            this.@__PageInspector_SetTraceData(@__design_ctrl_params);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds whitespace-only markup between UpdatePanel1 and UpdateProgress1 in the body
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__design_ctrl_params = new object[5];
            @__design_ctrl_params[0] = @__ctrl;
            @__design_ctrl_params[2] = 55392;
            @__design_ctrl_params[3] = 10;
            @__design_ctrl_params[4] = true;
            this.@__PageInspector_SetTraceData(@__design_ctrl_params);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the markup shown while an async postback is pending: a div with class
        /// custloading around the loading text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                <div class=\"custloading\">\r\n                    Loading&#8230;\r\n                </div>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__design_ctrl_params = new object[5];
            @__design_ctrl_params[0] = @__ctrl;
            @__design_ctrl_params[2] = 55529;
            @__design_ctrl_params[3] = 117;
            @__design_ctrl_params[4] = true;
            this.@__PageInspector_SetTraceData(@__design_ctrl_params);
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template of UpdateProgress1; its only child is the loading literal from
        /// __control273.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control272(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control273();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the progress indicator, stores it in UpdateProgress1 and wraps __control272 as
        /// its ProgressTemplate. It is tied to the panel only by the string "UpdatePanel1", so it
        /// shows its template during async postbacks started from that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control272));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            object[] @__design_ctrl_params = new object[5];
            @__design_ctrl_params[0] = @__ctrl;
            @__design_ctrl_params[2] = 55402;
            @__design_ctrl_params[3] = 294;
            @__design_ctrl_params[4] = false;
            this.@__PageInspector_SetTraceData(@__design_ctrl_params);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a div opened in an earlier literal and adds a jQuery script, so jQuery must
        /// already be loaded on the page. The script binds a click handler on td cells under
        /// .tbAppStatus when it first runs. If a partial update later replaces those cells, the new
        /// cells get no handler. When a clicked cell holds a link, the handler evaluates the text
        /// of the first link's href from index 11 on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <script type=\"text/javascript\">\r\n        $('.tbAppStatus td').on('click', function () {\r\n            if ($(this).find('a').length > 0)\r\n                eval($(this).find('a').attr('href').substr(11));\r\n        });\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__design_ctrl_params = new object[5];
            @__design_ctrl_params[0] = @__ctrl;
            @__design_ctrl_params[2] = 55696;
            @__design_ctrl_params[3] = 248;
            @__design_ctrl_params[4] = true;
            this.@__PageInspector_SetTraceData(@__design_ctrl_params);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for BodyContentPlaceHolder, adding ScriptManager, UpdatePanel and
        /// UpdateProgress in that order with literals between them. The ScriptManager has to come
        /// before the controls that depend on it, so it must stay ahead of the panel and the
        /// progress control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control271();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdateProgress @__ctrl6;
            @__ctrl6 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control274();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Sets page-level settings first, then registers the content templates, then adds
        /// whitespace literals directly to the page. With a master page, top-level content must be
        /// limited to Content templates, and these newline literals are the only other children
        /// added here. ViewStateEncryptionMode.Always encrypts the page's view state on every
        /// response.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.atten_shiftchangerequest_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before any template is registered or built, so the culture is
            // in place before controls are created.
            this.InitializeCulture();
            // The keys HeadContentPlaceHolder and BodyContentPlaceHolder must equal
            // ContentPlaceHolder IDs in ~/MasterPg.master; the body key leads to
            // __BuildControlBodyContent.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point the framework calls to set up the page. It runs base initialization, then
        /// builds the tree, then registers __fileDependencies and finally sets ValidateRequestMode
        /// to Disabled. That setting turns off ASP.NET request validation for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1536511385;
        }
        
        /// <summary>
        /// Implements IHttpHandler.ProcessRequest by handing the whole request to the base page
        /// pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, by looking up the helper named
        /// SetTraceData; it is shared by all instances of the page.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Factory for page instances; the private constructor means it is never instantiated and only
    /// its static method is used.
    /// </summary>
    internal class FastObjectFactory_app_web_shiftchangerequest_aspx_7e4ba3b5 {
        
        private FastObjectFactory_app_web_shiftchangerequest_aspx_7e4ba3b5() {
        }
        
        /// <summary>
        /// Each call constructs a new page object, so no page instance is reused across requests.
        /// </summary>
        private static object Create_ASP_atten_shiftchangerequest_aspx() {
            return new ASP.atten_shiftchangerequest_aspx();
        }
    }
}
