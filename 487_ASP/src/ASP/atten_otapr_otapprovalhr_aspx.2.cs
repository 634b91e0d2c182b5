/*
 * Builds this page's control tree one piece at a time. Each small private method creates either a
 * literal text fragment or a server control, sets its owner and ID, passes it to the page
 * inspector helper and returns it. Container builders call these methods in a fixed sequence and
 * append each result through IParserAccessor, so the order of the calls is the order of the
 * rendered markup. FrameworkInitialize starts the process by building the page tree, which maps
 * two master-page placeholders to content builders. The body builder then adds the script manager
 * and an update panel whose content template and triggers are built here. Builders for named
 * controls also store each control in a page field, so event handlers and page logic can reach it
 * after the builder has run.
 */
namespace ASP {
    
    
    public partial class atten_otapr_otapprovalhr_aspx : global::Atten_OTApr_OTApprovalHR, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Makes a literal that holds only whitespace and sits between two hidden fields in the
        /// panel markup. It keeps the layout of the rendered HTML but has no behaviour, and the
        /// other numbered literal builders follow the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control200() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            // Links the control back to this page as the template that contains it, the same as
            // every builder in the class does.
            @__ctrl.TemplateControl = this;
            // Passes the new control to the page inspector through the helper method that the
            // static field at the end of the class looks up. The numeric arguments are constants
            // that differ from one control to the next.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65019, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the HdnEmp hidden field and assigns it to the page's HdnEmp field, so that field
        /// refers to this instance once the builder has run while the update panel's content
        /// template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The server uses this ID to match the posted form value back to the control, so
            // renaming it breaks how the field restores its value across postbacks.
            @__ctrl.ID = "HdnEmp";
            // Unlike hdnOTCategoryDefined and the hidden fields built after it, this field gets a
            // server-side handler. On a postback, HiddenField raises ValueChanged when the posted
            // value differs from the value it held before, and that runs HdnEmp_ValueChanged.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.@HdnEmp_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65045, 83, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control201() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65128, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnOTCategoryDefined has no server event. Its value travels only with the form post and
        /// is available to any code that reads the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnOTCategoryDefined() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnOTCategoryDefined = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnOTCategoryDefined";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65154, 60, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control202() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65214, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Another hidden field with no handler. It has the same shape as the one above and differs
        /// only in ID and target field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnOTtoCOPlusApproval() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnOTtoCOPlusApproval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnOTtoCOPlusApproval";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65240, 61, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control203() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65301, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnRestictOTHrs follows the same pattern, a named hidden field stored on the page with
        /// no event wiring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnRestictOTHrs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnRestictOTHrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRestictOTHrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65327, 55, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control204() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65382, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The four hdnQutr builders are identical apart from their ID and the page field they set.
        /// Each one adds one more hidden value to the form post.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQutr1inhrs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnQutr1inhrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQutr1inhrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65408, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control205() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65461, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQutr2inhrs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnQutr2inhrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQutr2inhrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65487, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control206() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65540, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQutr3inhrs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnQutr3inhrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQutr3inhrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65566, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control207() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65619, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQutr4inhrs() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnQutr4inhrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQutr4inhrs";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65645, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// This final literal closes the table cell and row that earlier literals opened, adds a
        /// spacer row 20px high, and then closes the table. Moving or dropping it leaves the HTML
        /// unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control208() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""height: 20px""></td>
                </tr>
            </table>
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65698, 179, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for the update panel's content. It receives the container created when
        /// the ContentTemplate is instantiated and fills it with forty-five controls. The
        /// odd-numbered controls are literals and the even-numbered ones are server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends to the container's children in the order it is called, so
            // the sequence of calls below fixes the element order in the rendered HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl9);
            // One builder call produces the MultiView together with everything nested inside it.
            System.Web.UI.WebControls.MultiView @__ctrl10;
            @__ctrl10 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control191();
            @__parser.AddParsedSubObject(@__ctrl11);
            // From here on, each hidden field comes right after its own whitespace literal. To add
            // another hidden field, write a builder pair and call both at the point where the
            // field should appear.
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control192();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control193();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control194();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control195();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            // Calling this builder is what assigns the page's HdnEmp field and attaches its
            // ValueChanged handler, so both exist only after the template has been instantiated.
            @__ctrl30 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlhdnOTCategoryDefined();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnOTtoCOPlusApproval();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36;
            @__ctrl36 = this.@__BuildControlhdnRestictOTHrs();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control204();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38;
            @__ctrl38 = this.@__BuildControlhdnQutr1inhrs();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control205();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40;
            @__ctrl40 = this.@__BuildControlhdnQutr2inhrs();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control206();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.HiddenField @__ctrl42;
            @__ctrl42 = this.@__BuildControlhdnQutr3inhrs();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control207();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.HiddenField @__ctrl44;
            @__ctrl44 = this.@__BuildControlhdnQutr4inhrs();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            // The closing literal must stay last, because it ends the table that the earlier
            // fragments opened.
            @__ctrl45 = this.@__BuildControl__control208();
            @__parser.AddParsedSubObject(@__ctrl45);
        }
        
        /// <summary>
        /// Builds a full-postback trigger that points to the control with ID btnView. The update
        /// panel resolves this ID by name, so it must match a control that the panel can find.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger @__BuildControl__control210() {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same kind of trigger as the one above, this time for btnClear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger @__BuildControl__control211() {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnClear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the update panel's Triggers collection. With these two PostBackTriggers
        /// registered, btnView and btnClear post back the whole page instead of causing an
        /// asynchronous partial update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control209(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control210();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control211();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates UpdatePanel1, whose content is produced lazily. The ContentTemplate wraps
        /// __BuildControl__control6, so the labels, MultiView and hidden fields exist only once the
        /// panel instantiates that template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is given a delegate rather than built controls, so the builder method
            // runs later, inside the panel's own control collection.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            // Adds the triggers directly to the panel's existing Triggers collection after the
            // template is assigned.
            this.@__BuildControl__control209(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19895, 46024, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline literal placed after the update panel in the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control212() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65919, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builder for the BodyContentPlaceHolder content. The ScriptManager is added before the
        /// UpdatePanel, and that order matters because an UpdatePanel needs a ScriptManager earlier
        /// on the page to work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control212();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options and registers the content builders. FrameworkInitialize calls it
        /// once per page instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_otapr_otapprovalhr_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The page renders inside this master page, so only content registered for its
            // placeholders appears. The only markup outside those placeholders is the two newline
            // literals below.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With Always, view state for this page is encrypted whether or not any control asks
            // for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser is returned to its previous scroll position.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the content templates are registered and built, so culture settings are
            // already in place for every control they create.
            this.InitializeCulture();
            // Each placeholder name must match a ContentPlaceHolder ID in the master page. The
            // builder methods run only when the master page instantiates these templates.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literals are the newlines around the content blocks in the markup and produce
            // nothing visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Starts control construction. The base call comes first, then the whole tree is built,
        /// the file dependencies are registered, and finally the request validation mode is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Registers the listed source files as dependencies of this page, so the framework can
            // tell when they change.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Disabled turns off ASP.NET request validation for this page's posted values, so the
            // framework will not reject input that contains markup-like text.
            this.@ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a hash, so every instance of this page
        /// type reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -763617907;
        }
        
        /// <summary>
        /// Passes straight through to the base implementation, which runs the full page lifecycle
        /// for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Holds the SetTraceData helper method. It is looked up by name once, when the type is
        /// first initialised, through the static field initializer.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
