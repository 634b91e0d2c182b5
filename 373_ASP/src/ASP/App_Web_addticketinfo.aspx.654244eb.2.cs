/*
 * Assembles the ticket-information page on top of the AddTicketInfo base class and lets it serve
 * HTTP requests directly. FrameworkInitialize builds the control tree: it sets the master page and
 * page options, then registers two content templates whose builders fill the head and body
 * placeholders when the master page instantiates them. The body builder adds its controls in a
 * fixed sequence, each produced by its own private builder. Each builder creates one control,
 * stores server controls in the matching page field, sets TemplateControl and ID, and passes the
 * control to the page-inspector trace hook before returning it. A separate factory class creates
 * page instances, and another class holds two shared static count dictionaries.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the hidden field that holds the first extra filter value. A HiddenField renders
        /// as a hidden input, so whatever the page writes to it goes to the browser and comes back
        /// on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond1() {
            // The local is prefixed with @ so that the reserved-looking name is taken as a plain
            // identifier.
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The page field is set before the ID and before the control joins the tree, so
            // base-class code can reach the control through the field once the body template has
            // run.
            this.hdnFilterCond1 = @__ctrl;
            // TemplateControl ties the control to this page, which is then used to resolve its
            // relative paths and template-scoped lookups.
            @__ctrl.TemplateControl = this;
            // The ID must stay unique among its naming-container siblings, because view state and
            // posted values are matched back to the control by this ID.
            @__ctrl.ID = "hdnFilterCond1";
            // The array holds the control, a null, two integers and a flag. Across this class the
            // flag is false for every server control and true for every literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51453,
                        54,
                        false});
            // The caller adds the returned control to the body container; building it alone does
            // not place it on the page.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal that separates the first and second filter fields in the
        /// markup. Literals get no ID and no page field, because nothing reads them back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string keeps the line break and indentation exactly, so the rendered
            // HTML layout follows the source markup.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            // Unlike the server controls, the literal is traced with its final flag set to true.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51507,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field for the second extra filter value; it works the same way as the
        /// first filter field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored in hdnFilterCond2 before the ID is set, so the base class can read or write
            // the posted value through this field.
            this.hdnFilterCond2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51517,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the second filter field and the third SqlDataSource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51571,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third SqlDataSource. Only its ID and owner are set, so no connection string,
        /// command or parameters come from this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Assigned to SqlDataSource3 so that base-class code can configure or call the data
            // source.
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51581,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after the third SqlDataSource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51655,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field for the travel group ID, one of a run of identifier fields that
        /// carry values across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTravelGroupID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Code that reads the group ID after a postback relies on this field holding the
            // control created here.
            this.hdnTravelGroupID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTravelGroupID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51665,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the travel group and travel category fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51721,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field for the travel category ID. The field, ID and trace steps follow
        /// the same pattern as the other hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTravelCategoryID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTravelCategoryID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTravelCategoryID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51731,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the category and mode fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51790,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field for the travel mode ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTravelModeID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTravelModeID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTravelModeID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51800,
                        55,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the mode and accommodation fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51855,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field named hdnTravelAccoID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTravelAccoID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Kept as the page field hdnTravelAccoID; renaming the ID without the field would
            // break the posted-value lookup.
            this.hdnTravelAccoID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTravelAccoID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51865,
                        55,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between hdnTravelAccoID and hdnEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51920,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnEmpCode. Its value travels as a hidden input, so it is
        /// visible in the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51930,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before the cancellation flag field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51980,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnIsCancelled, the last server control in the body sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsCancelled() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsCancelled = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsCancelled";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51990,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final body literal, which closes the div opened earlier in the body markup,
        /// so it must stay the last child added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl @__ctrl;
            // The closing tag lives only in this literal; without it the rendered body would leave
            // the div unclosed.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52044,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder: it calls each builder in turn and appends the result to the
        /// given container. The order of the calls is the render order, so moving a call moves that
        /// control's HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            // All children go through IParserAccessor.AddParsedSubObject, the same path the
            // framework uses for parsed markup, which places each control in the container's child
            // collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The parser accessor is obtained only after the first literal is built, so the first
            // control is still added before any other.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.ScriptManager __ctrl3;
            __ctrl3 = this.__BuildControlScriptManager1();
            // The ScriptManager is added near the top of the body, ahead of the controls that come
            // after it in the sequence.
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblHeader();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblMessage();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllblPerpose();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControllPurpose();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.ImageButton __ctrl16;
            __ctrl16 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Menu __ctrl18;
            __ctrl18 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.CheckBox __ctrl20;
            __ctrl20 = this.__BuildControlchkFilter();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.CheckBox __ctrl22;
            __ctrl22 = this.__BuildControlchkPendingFltr();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Panel __ctrl24;
            __ctrl24 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.MultiView __ctrl26;
            __ctrl26 = this.__BuildControlMultiView1();
            // The MultiView comes from its own builder, which takes care of its views and their
            // contents; here only the finished control is appended.
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.SqlDataSource __ctrl28;
            __ctrl28 = this.__BuildControlSqlDataSource1();
            // The first two SqlDataSource controls come after the MultiView, and the third comes
            // later among the hidden fields; the data sources produce no visible output, so their
            // position does not change the rendered layout.
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control206();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.SqlDataSource __ctrl30;
            __ctrl30 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control207();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.HiddenField __ctrl32;
            __ctrl32 = this.__BuildControltxtHFld();
            // From here to the end, hidden fields alternate with whitespace literals, so each
            // hidden input sits on its own line in the HTML.
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control208();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.HiddenField __ctrl34;
            __ctrl34 = this.__BuildControlhdnId();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.HiddenField __ctrl36;
            __ctrl36 = this.__BuildControlhdnQryStr();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control210();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.HiddenField __ctrl38;
            __ctrl38 = this.__BuildControlhdnFilterCond();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control211();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.HiddenField __ctrl40;
            __ctrl40 = this.__BuildControlhdnFilterCond1();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control212();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.HiddenField __ctrl42;
            __ctrl42 = this.__BuildControlhdnFilterCond2();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control213();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.SqlDataSource __ctrl44;
            // SqlDataSource3 is added between the filter fields and the travel ID fields,
            // following the markup order.
            __ctrl44 = this.__BuildControlSqlDataSource3();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control214();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.HiddenField __ctrl46;
            __ctrl46 = this.__BuildControlhdnTravelGroupID();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control215();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.HiddenField __ctrl48;
            __ctrl48 = this.__BuildControlhdnTravelCategoryID();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control216();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.HiddenField __ctrl50;
            __ctrl50 = this.__BuildControlhdnTravelModeID();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control217();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.HiddenField __ctrl52;
            __ctrl52 = this.__BuildControlhdnTravelAccoID();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control218();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.HiddenField __ctrl54;
            __ctrl54 = this.__BuildControlhdnEmpCode();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.HiddenField __ctrl56;
            __ctrl56 = this.__BuildControlhdnIsCancelled();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            // The closing-div literal is appended last; any new control meant to sit inside the
            // div must be added before this call.
            __ctrl57 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl57);
        }
        
        /// <summary>
        /// Sets up the page object itself: it sets page-level options, then registers the head and
        /// body templates and adds two whitespace literals straight to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.traveldesk_addticketinfo_aspx @__ctrl) {
            // The master page must be set before content templates are registered, because the
            // templates are matched to placeholders in this master by name.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is restored after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set up during tree building, before any control reads culture-sensitive
            // values.
            this.InitializeCulture();
            // The header template is registered under HeadContentPlaceHolder; its builder runs
            // only when the master page instantiates the template.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            // The body template is bound to BodyContentPlaceHolder, which means
            // __BuildControlBodyContent runs with that placeholder's container as its argument.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals are children of the page itself, apart from the content
            // templates.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// Runs once when the page object is initialized, before the request lifecycle, so the
        /// whole control tree exists before any page events fire.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call must come first, because the page's framework setup has to run before
            // controls are attached to it.
            base.FrameworkInitialize();
            // The page passes itself as the root, so every builder call above runs against this
            // instance.
            this.__BuildControlTree(this);
            // Registers the files this page depends on, listed in the shared __fileDependencies
            // field.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Request validation mode is set after the control tree has been built.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The constant must stay the same for a given page layout; the value is returned
            // unchanged on every call.
            return -540095402;
        }
        
        /// <summary>
        /// Lets the page act as its own HTTP handler; the whole request is handled by the base
        /// ProcessRequest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looked up once, when the class is first used, by name through
        /// __PageInspector_LoadHelper; every builder's trace call goes through the result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod =
            __PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a factory method for the page type; it keeps no state of its own.
    /// </summary>
    internal class FastObjectFactory_app_web_addticketinfo_aspx_654244eb {
        
        /// <summary>
        /// The private constructor keeps outside code from creating the factory, so its use is
        /// limited to the static method.
        /// </summary>
        private FastObjectFactory_app_web_addticketinfo_aspx_654244eb() {
        }
        
        /// <summary>
        /// Each call returns a new page instance, so one request never shares control state with
        /// another.
        /// </summary>
        private static object Create_ASP_traveldesk_addticketinfo_aspx() {
            return new ASP.traveldesk_addticketinfo_aspx();
        }
    }
}

/// <summary>
/// Holds two dictionaries that map a string key to an integer count, shared by every caller in the
/// process.
/// </summary>
internal class LookupCaches {
  /// <summary>
  /// Both fields are static and start as null because nothing here assigns them, so code must
  /// create a dictionary before reading from or adding to it.
  /// </summary>
  internal static System.Collections.Generic.Dictionary<string, int> PrimaryCounts;
  internal static System.Collections.Generic.Dictionary<string, int> SecondaryCounts;
}
#pragma warning restore 1591
