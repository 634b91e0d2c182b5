/*
 * Builds the expense entry page's control tree at runtime. FrameworkInitialize calls
 * __BuildControlTree, which sets the master page, view state encryption and scroll restore, then
 * registers one template for each of the master's two placeholders. The body template appends
 * literal markup, the script manager, UpdatePanel1 and a warning dialog in a fixed order. Each
 * builder stores its control in the matching page field so TEEntry's handlers can reach it.
 * UpdatePanel1 gets five PostBackTrigger entries, and a small factory class creates page
 * instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;

    public partial class expense_teentry_aspx : global::TEEntry, System.Web.IHttpHandler {
        #line hidden

        /// <summary>
        /// Builders 784 to 788 each return a new PostBackTrigger for one control. A "$"-separated
        /// ControlID is a path through the TabContainer1 and TabPanel2 naming containers, so
        /// renaming either container, or Menu1, without editing this string leaves the trigger
        /// unable to find its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control784() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "TabContainer1$TabPanel2$Menu1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control785() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "TabContainer1$TabPanel2$GridView3";
            return @__ctrl;
        }
        
        /// <summary>
        /// A bare ID such as btnSave is looked up from the panel's naming container, so the button
        /// has to stay in the same container as UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control786() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control787() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnHODSubmit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger __BuildControl__control788() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "TabContainer1$TabPanel2$Menu2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1.Triggers with the five triggers. A listed control posts back the full
        /// page even when it sits inside the panel's content, so its handler can change markup
        /// outside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control783(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1 = this.__BuildControl__control784();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2 = this.__BuildControl__control785();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3 = this.__BuildControl__control786();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.PostBackTrigger @__ctrl4 = this.__BuildControl__control787();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.PostBackTrigger @__ctrl5 = this.__BuildControl__control788();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();            
            #line 206 "teentry.aspx"
             // The field is assigned before any other property is set, so TEEntry code reading
             // UpdatePanel1 gets the same instance that enters the tree.
             UpdatePanel1 = @__ctrl; 
            #line default
            @__ctrl.TemplateControl = this;
            // The panel's content comes from __BuildControl__control7 and is built only when the
            // panel instantiates its template, not at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.ID = "UpdatePanel1";
            // Runs after the ID is set and adds the triggers directly into the panel's own
            // collection.
            this.__BuildControl__control783(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45859, 142213, false }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the dvModalExp dialog and leaves its div and h3 elements open.
        /// __BuildControl__control791 and 793 close them, so these literals must keep their order
        /// around the labels and buttons or the HTML nests wrongly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control789() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

    <div id=""dvModalExp"" class=""Rsmodal"">
        <div class=""modal-dialog modal-lg"">
            <div class=""modal-content"" style=""width: 67% !important;"">
                <div style=""padding-left: 10px !important;"" class=""themeColor"">
                    <h3 class=""modal-title"">Warning!
                        <i id=""img1"" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;'></i>
                    </h3>
                </div>
                <div>
                    <h3 style=""font-size: 18px; padding-left: 30px;"">
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 188072, 624, true }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblwarningMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();            
            #line 353 "teentry.aspx"
             lblwarningMsg = @__ctrl; 
            #line default
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are set, so the Text assigned below overrides
            // any Text coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblwarningMsg";            
            #line 353 "teentry.aspx"
            // Default wording only; handlers in TEEntry can replace it through the lblwarningMsg
            // field before rendering.
            @__ctrl.Text = "Additional Amount Claimed ";
            #line default
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 188696, 91, false }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control790() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 188787, 32, true }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblwarningMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();            
            #line 355 "teentry.aspx"
             lblwarningMsg1 = @__ctrl; 
            #line default
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblwarningMsg1";            
            #line 355 "teentry.aspx"
            // Second line of the warning, separated from the first label by the line-break literal
            // from __BuildControl__control790.
            @__ctrl.Text = "Do you want to continue ?";
            #line default
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 188819, 91, false }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control791() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </h3>
                </div>

                <table style=""margin-left: 30px;"" class=""padTop10"">

                    <tr>
                        <td class=""padTop10 padBotm10"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 188910, 237, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// The dialog's "Yes" button. It sits directly in the body content rather than inside
        /// UpdatePanel1's template, so clicking it posts back the full page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveEpense() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();            
            #line 357 "teentry.aspx"
             btnSaveEpense = @__ctrl; 
            #line default
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveEpense";            
            #line 357 "teentry.aspx"
            @__ctrl.Text = "Yes";
            #line default            
            #line 357 "teentry.aspx"
            // "Yes" raises btnExpAdd_Click, so confirming the warning runs that handler rather
            // than a handler of its own.
            @__ctrl.Click += new System.EventHandler(this.btnExpAdd_Click);
            #line default
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 189147, 85, false }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control792() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 189232, 30, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// The dialog's "No" button, also outside UpdatePanel1, so it also posts back the full
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();            
            #line 358 "teentry.aspx"
             btnCancel = @__ctrl; 
            #line default
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";            
            #line 358 "teentry.aspx"
            @__ctrl.Text = "No";
            #line default            
            #line 358 "teentry.aspx"
            // "No" is wired to btnCancel_Click.
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            #line default
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 189262, 80, false }); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control793() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"


                        </td>
                    </tr>
                </table>

            </div>
        </div>
    </div>

");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 189342, 142, true }); 
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder content. AddParsedSubObject appends in call order, so
        /// this sequence is the render order: literal, ScriptManager1, literal, UpdatePanel1, then
        /// the dialog pieces. ScriptManager1 is added ahead of UpdatePanel1 in this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            // ScriptManager1 comes before UpdatePanel1 in the tree.
            System.Web.UI.ScriptManager @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control789();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblwarningMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control790();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.__BuildControllblwarningMsg1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control791();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10 = this.__BuildControlbtnSaveEpense();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control792();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control793();
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        /// <summary>
        /// Sets page-level options and registers the content templates by placeholder name. Each
        /// name has to match a ContentPlaceHolder ID in MasterPg.master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(expense_teentry_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With Always, view state is encrypted on every response, whatever individual controls
            // request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set up before any template is registered or built, so controls created
            // later see the page's culture.
            this.InitializeCulture();
            // Templates are registered here but only run when the master page instantiates them,
            // which happens after this method returns.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals are added outside the content templates. A page that uses a
            // master page may hold nothing else at top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters: base setup first, then the control tree, then file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the files in __fileDependencies with the page so that a change to one of
            // them is detected.
            this.AddWrappedFileDependencies(__fileDependencies);
#line 1 "teentry.aspx"
// Request validation is turned off for this page. Posted values that contain markup reach the
// handlers instead of being rejected before they run.
// this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;

#line default
#line hidden
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance of this page type. The page framework
        /// mixes this value into view state validation, so view state posted from a page with a
        /// different value fails validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -311122926;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which runs the full page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looked up once, when the type is initialized, and shared by every instance of the page.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_teentry_aspx_189d331c Helper Class
    ///</summary>
    internal class FastObjectFactory_app_web_teentry_aspx_189d331c {
        
        /// <summary>
        /// The private constructor means instances are never created. The class is only a holder
        /// for its static factory method.
        /// </summary>
        private FastObjectFactory_app_web_teentry_aspx_189d331c() {
        }
        
        /// <summary>
        /// Each call returns a new page object, so fields such as UpdatePanel1 and lblwarningMsg
        /// belong to one instance and are not shared between calls.
        /// </summary>
        private static object Create_ASP_expense_teentry_aspx() {
            ASP.expense_teentry_aspx result = new ASP.expense_teentry_aspx();
            return result;
        }
    }
}
