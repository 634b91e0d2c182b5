/*
 * Builds the server-side control tree for a report-search page that inherits its logic from
 * CanSerach and fills two content placeholders of the master page "~/MasterPg.master". The page
 * registers header and body templates, and the body template holds a ScriptManager followed by an
 * UpdatePanel. The UpdatePanel's content holds a pnlReportForm panel and a hidden pnlReportViewer
 * panel, which holds labels, a back button and a ReportViewer. Each builder creates a control,
 * stores it in its page field where it has one, applies the stylesheet skin, sets the properties,
 * passes trace data and returns the control. Parents add children through
 * IParserAccessor.AddParsedSubObject in a fixed sequence, so the sequence of calls sets the
 * sequence of the rendered markup. FrameworkInitialize is the entry point: it runs the base setup
 * and then builds the whole tree before any page event code sees the fields.
 */
namespace ASP {
    using System;
    
    
    public partial class recr_canserach_aspx : global::CanSerach, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the back Button and assigns it to the btnBack field first, so that handler code
        /// can reach it. ApplyStyleSheetSkin runs before Text and ID are set, so those explicit
        /// values override any value that the stylesheet skin provides. Moving the skin call below
        /// them would let the skin win instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 67 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            
            this.btnBack = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 68 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.Text = "Back to selection";
            
            #line default
            #line hidden
            
            #line 68 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ID = "btnBack";
            
            #line default
            #line hidden
            
            #line 68 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // Hooks the inherited btnBack_Click handler, so a click on this button posts back and
            // runs that method.
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            
            #line default
            #line hidden
            object __o;
            __o = ((object)(@__ctrl));
            // Packs the trace record: slot 0 holds the control, slots 2 to 4 hold fixed values and
            // slot 1 stays null. In this class every LiteralControl builder passes true in slot 4
            // and every other server control builder passes false.
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 56484;
            __o1[3] = 91;
            __o1[4] = false;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns static HTML that closes the rows and table around the back button, adds an hr
        /// separator row and opens the cell that will hold the ReportViewer. Its tags only balance
        /// together with the neighbouring literals, so editing one literal means checking the ones
        /// around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </t" +
                    "r>\r\n                                        </table>\r\n                                " +
                    "    </td>\r\n                                </tr>\r\n                                <tr>\r\n     " +
                    "                               <td>\r\n                                        <hr />\r\n            " +
                    "                        </td>\r\n                                </tr>\r\n                     " +
                    "           <tr>\r\n                                    <td>\r\n                                     " +
                    "   ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 56575;
            __o1[3] = 570;
            __o1[4] = true;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ReportViewer and stores it in ReportViewer1 so that page code can assign the
        /// report and its data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            #line 145 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            
            this.ReportViewer1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 145 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ID = "ReportViewer1";
            
            #line default
            #line hidden
            
            #line 145 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // Width is relative (100 percent of the containing cell), and height is fixed at 600
            // pixels, so tall reports scroll inside the viewer.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 145 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 57145;
            __o1[3] = 145;
            __o1[4] = false;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table, adds an empty 20-pixel spacer row and closes the outer table
        /// that was opened earlier inside pnlReportViewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n       " +
                    "                     </table>\r\n                            <tr style=\"height: " +
                    "20px\">\r\n                                <td></td>\r\n                            </tr" +
                    ">\r\n                </table>\r\n            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 57290;
            __o1[3] = 293;
            __o1[4] = true;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the report-viewer panel with all of its children. The panel is stored in
        /// pnlReportViewer so page code can toggle it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReportViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            #line 56 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            
            this.pnlReportViewer = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 56 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ID = "pnlReportViewer";
            
            #line default
            #line hidden
            
            #line 56 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // Starts hidden, so nothing inside it renders, including the back button and the
            // ReportViewer, until page code sets Visible to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control129();
            // The parser accessor is taken once and reused. Each AddParsedSubObject call appends
            // to the panel's Controls, so labels, button and viewer render in exactly the sequence
            // of the calls below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl10);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl11;
            @__ctrl11 = this.__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl12);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 54945;
            __o1[3] = 2650;
            __o1[4] = false;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace literal. Unlike the literals inside pnlReportViewer, it gets
        /// TemplateControl set because it sits directly in the UpdatePanel's template content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 57595;
            __o1[3] = 10;
            __o1[4] = true;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container that it is given instead of returning a control. It is the build
        /// method behind the UpdatePanel's ContentTemplate, and it runs whenever the panel
        /// instantiates that template. The two report panels end up as siblings: pnlReportForm,
        /// then pnlReportViewer, separated by literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnlReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlReportViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Declares a full-page postback trigger for the control with ID "btnSearch", so clicking
        /// it bypasses the UpdatePanel's partial update. The match is by string, so renaming that
        /// button means changing this value too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control138() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            #line 225 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ControlID = "btnSearch";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same trigger for "btnClear". Both triggers are looked up by ID at run time, not checked
        /// when the page is built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control139() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            #line 226 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ControlID = "btnClear";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control138();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control139();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the UpdatePanel and stores it in UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 222 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 222 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Wraps __BuildControl__control6 in a template builder. That method is not called
            // here; it runs only when the UpdatePanel instantiates its ContentTemplate, so the
            // report panels do not exist until then.
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            #line 222 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ContentTemplate = @__template;
            
            #line default
            #line hidden
            
            #line 222 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            // Triggers are filled after the ID and template are set. They are held as IDs, so the
            // order relative to the template does not matter for lookup.
            this.__BuildControl__control137(@__ctrl.Triggers);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 5824;
            __o1[3] = 51823;
            __o1[4] = false;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a one-line-break literal placed after the UpdatePanel in the body template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 57647;
            __o1[3] = 2;
            __o1[4] = true;
            __PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the body content template. The ScriptManager is added before the
        /// UpdatePanel because an UpdatePanel needs a ScriptManager on the page, and reordering
        /// these calls would break partial rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            @__ctrl5 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. It does not build their
        /// controls; those builders run later when the master page instantiates the templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(recr_canserach_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // The master page is set before the content templates are registered. The names passed
            // to AddContentTemplate must match ContentPlaceHolder IDs in that master page.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            #line 226 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // Forces view state to be encrypted on every response, whether or not a control asks
            // for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            #line 226 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
            // Restores the browser's scroll position after each postback, such as a click on
            // btnBack.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            // Culture is set up before any template is registered, so controls built afterwards
            // can use it.
            this.InitializeCulture();
            System.Web.UI.ITemplate @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent));
            this.AddContentTemplate("HeadContentPlaceHolder", @__tmp1);
            System.Web.UI.ITemplate @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent));
            this.AddContentTemplate("BodyContentPlaceHolder", @__tmp2);
            // Two whitespace literals are added directly to the page, outside both content
            // templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Entry point for building the page. The base setup runs first, and only then is the
        /// control tree built, so fields such as btnBack and ReportViewer1 are assigned before
        /// later page events use them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the file list held in __fileDependencies with the page.
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1951890247;
        }
        
        #line 1 "C:\Users\User\Documents\Projects\WebApplication\Recruit\canserach.aspx"
        /// <summary>
        /// Delegates to the base implementation with no extra work. It exists to satisfy the
        /// IHttpHandler declaration on this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #line default
        #line hidden
        
        #line hidden
        /// <summary>
        /// Looked up once per type through __PageInspector_LoadHelper with the name "SetTraceData",
        /// and shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Creates instances of the page without reflection. The private constructor means the class
    /// itself is never instantiated; only its static method is used.
    /// </summary>
    internal class FastObjectFactory_app_web_canserach_aspx_b7b1d495 {
        
        private FastObjectFactory_app_web_canserach_aspx_b7b1d495() {
        }
        
        /// <summary>
        /// Returns a new page with nothing set up. All control construction happens later, inside
        /// FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_recr_canserach_aspx() {
            ASP.recr_canserach_aspx @__o = new ASP.recr_canserach_aspx();
            return @__o;
        }
    }
}
