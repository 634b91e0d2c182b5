/*
 * Builds the server-side control tree for a page that inherits CompPolicyDocMast. Each private
 * builder creates one server control or one chunk of literal HTML, sets the page as its template
 * control, passes a small argument array to __PageInspector_SetTraceData, and returns the control.
 * __BuildControlBodyContent calls these builders in markup order and adds each result to the body
 * container, so the order of those calls is the order the HTML renders. FrameworkInitialize runs
 * __BuildControlTree, which sets page-wide options and registers the head and body content
 * templates. The body ends with hidden fields and a confirmation modal whose Yes button posts back
 * to btnDeleteAll_Click.
 */
namespace ASP
{
    
    
    public partial class adm_comppolicydocmast_aspx : global::CompPolicyDocMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a whitespace-only literal that sits between hdnBackPageMnu and hdnDocId. In this
        /// class, every builder that makes a pure literal puts true in slot 4 of the trace
        /// arguments, and every builder that makes a server control puts false there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57615;
            __pageInspectorArgs[3] = 22;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hdnDocId hidden field. The field is assigned to this.hdnDocId before any
        /// property is set, so code in the base page can reach the control through that field once
        /// the body template has been built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDocId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDocId = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID is the control's own name in the page; the value of the hidden field
            // round-trips through the posted form under a key derived from this ID.
            @__ctrl.ID = "hdnDocId";
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57637;
            __pageInspectorArgs[3] = 48;
            __pageInspectorArgs[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that keeps hdnDocId and hdnDocPath on separate lines of the rendered
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57685;
            __pageInspectorArgs[3] = 22;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnDocPath the same way as hdnDocId: it is assigned to its page field first, then
        /// given its ID, with no initial value set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDocPath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDocPath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDocPath";
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57707;
            __pageInspectorArgs[3] = 50;
            __pageInspectorArgs[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after hdnDocPath, just before the large literal that closes
        /// the table holding the hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57757;
            __pageInspectorArgs[3] = 22;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// A single literal closes the open cell, row and table, adds a 20px spacer row, and then
        /// opens the myModal dialog up to the start of its body. The divs it opens stay unclosed
        /// until the literal built by __BuildControl__control216, so the two literals must stay in
        /// the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px\"></td>\r\n            </tr>\r\n        </table>\r\n        <div class=\"modal fade custModalstyle\" id=\"myModal\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"myModalLabel\"\r\n            aria-hidden=\"true\">\r\n            <div class=\"modal-dialog\">\r\n                <div class=\"modal-content\">\r\n                    <div class=\"modal-header\">\r\n                        <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-hidden=\"true\">\r\n                            &times;</button>\r\n                        <h4 class=\"modal-title\">Confirm\r\n                        </h4>\r\n                    </div>\r\n                    <div class=\"modal-body\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 57846;
            __pageInspectorArgs[3] = 767;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation label inside the modal body, starting with a fixed question at large font
        /// size. ApplyStyleSheetSkin runs before the ID, Text and Font assignments, so the values
        /// set here override whatever the skin sets for those properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCofirmMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCofirmMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCofirmMsg";
            @__ctrl.Text = " Are You Sure?";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 58613;
            __pageInspectorArgs[3] = 96;
            __pageInspectorArgs[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two labels in the modal body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 58709;
            __pageInspectorArgs[3] = 26;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the modal body that starts with empty text and is hidden by an inline display:
        /// none style. It still renders its element, so any text that page code puts in it is
        /// present in the HTML. Because a label is not a form input, its text survives postbacks
        /// only through view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRowId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRowId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRowId";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Text = "";
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 58735;
            __pageInspectorArgs[3] = 82;
            __pageInspectorArgs[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the modal body and opens the footer table cell that holds the Yes
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 58817;
            __pageInspectorArgs[3] = 219;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the modal's Yes button, which posts back to the server. The NO button in the next
        /// literal is plain HTML with data-dismiss, so it only closes the dialog in the browser and
        /// never reaches the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnConfirmYes() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnConfirmYes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnConfirmYes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-success");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-radius: 3px; height: 39px; width: 75px;");
            @__ctrl.Text = "Yes";
            // Wiring Click while the tree is built means the handler is already attached when
            // postback events are raised. A Yes click therefore runs btnDeleteAll_Click in the
            // base page.
            @__ctrl.Click += new System.EventHandler(this.btnDeleteAll_Click);
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 59036;
            __pageInspectorArgs[3] = 208;
            __pageInspectorArgs[4] = false;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the footer table, the modal content, the dialog, and the modal
        /// itself, plus one more enclosing div. This balances the divs opened by the
        /// __BuildControl__control213 literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    <button type=\"button\" class=\"btn btn-default\" data-dismiss=\"modal\" style=\"width: 75px; height: 39px; margin-top: 5px\">\r\n                                        NO</button>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 59244;
            __pageInspectorArgs[3] = 500;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline literal and the last child added to the body container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorArgs = new object[5];
            __pageInspectorArgs[0] = @__ctrl;
            __pageInspectorArgs[2] = 59831;
            __pageInspectorArgs[3] = 2;
            __pageInspectorArgs[4] = true;
            __PageInspector_SetTraceData(__pageInspectorArgs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container that the BodyContentPlaceHolder template passes in. Each builder
        /// result goes in through IParserAccessor.AddParsedSubObject, alternating literal HTML with
        /// server controls, and the sequence of calls fixes both the render order and the control
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The table and MultiView are added as single children; any controls nested inside
            // them are built by their own builders rather than here.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl7 = this.@__BuildControltblTopDDl();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.MultiView @__ctrl9 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl10);
            // From txtHFld through hdnDocPath, the hidden fields come one after another, each
            // followed by a whitespace literal, so their order in the rendered form follows these
            // calls.
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control204();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control205();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control206();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control207();
            @__parser.AddParsedSubObject(@__ctrl28);
            // The two SqlDataSource controls sit in the tree like any other child, but they render
            // no markup of their own.
            System.Web.UI.WebControls.SqlDataSource @__ctrl29 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control208();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.SqlDataSource @__ctrl31 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control209();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34 = this.@__BuildControl__control210();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35 = this.@__BuildControlhdnDocId();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36 = this.@__BuildControl__control211();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37 = this.@__BuildControlhdnDocPath();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control212();
            @__parser.AddParsedSubObject(@__ctrl38);
            // Controls from here on form the confirmation modal: the opening markup, the two
            // labels, the Yes button, and the closing markup.
            System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control213();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.Label @__ctrl40 = this.@__BuildControllblCofirmMsg();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control214();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42 = this.@__BuildControllblRowId();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control215();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.Button @__ctrl44 = this.@__BuildControlbtnConfirmYes();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control216();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = this.@__BuildControl__control217();
            @__parser.AddParsedSubObject(@__ctrl46);
        }
        
        /// <summary>
        /// Sets page-wide options before any content exists: the master page file, view state
        /// encryption set to Always, and restoring the scroll position after a postback.
        /// InitializeCulture is called here, ahead of template registration, so culture is set
        /// before any content control is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.adm_comppolicydocmast_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // Only the two content templates are registered here; their builder delegates run
            // later, when the master page's placeholders instantiate them.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The two newline literals between the Content blocks are added directly to the page.
            // With a master page set, whitespace like this is the only top-level content besides
            // the Content templates.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Calls the base class first, then builds the tree, so MasterPageFile and the other
        /// options from __BuildControlTree are set during initialization, before later lifecycle
        /// stages. The paths held in __fileDependencies are then registered as dependencies of this
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.adm_comppolicydocmast_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing anything, so the value is the same for
        /// every instance and every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 852460246;
        }
        
        /// <summary>
        /// Forwards straight to the base Page pipeline, so the IHttpHandler implementation on this
        /// class runs the normal page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Each MethodInfo is resolved once, by name, through __PageInspector_LoadHelper when the
        /// type is initialized, and is shared by all instances of the page.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// The render-tracing pair is looked up the same way, at type initialization, whether or
        /// not any render tracing later takes place.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static method that creates the page with a plain constructor call. The private
    /// constructor keeps the class from being instantiated from outside, which leaves the static
    /// method as its only entry point.
    /// </summary>
    internal class FastObjectFactory_app_web_comppolicydocmast_aspx_ca98a9a0 {
        
        private FastObjectFactory_app_web_comppolicydocmast_aspx_ca98a9a0() {
        }
        
        /// <summary>
        /// Each call returns a new page object, so no page instance is reused between calls.
        /// </summary>
        private static object Create_ASP_adm_comppolicydocmast_aspx() {
            return new ASP.adm_comppolicydocmast_aspx();
        }
    }
}
