#pragma warning disable 1591

namespace ASP {

    public partial class adm_webperkapr_aspx : ADM_WebPerkApr, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the line break and indentation that sits just before hdnRestrictInvest in the
        /// cell built by __BuildControl__control218; the debugger attribute makes the debugger step
        /// over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69366, 30, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRestrictInvest() {
            // Creates hdnRestrictInvest and points the page field of the same name at this exact
            // instance, so base-class code reading the field works on the control that is actually
            // placed in the tree.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            // Until this assignment runs the field is null, so any code that reads
            // hdnRestrictInvest before the UpdatePanel template has been instantiated would hit a
            // null reference.
            this.hdnRestrictInvest = __ctrl;
            __ctrl.ID = "hdnRestrictInvest";
            // Passes the new control and its trace arguments to __PageInspector_SetTraceData; the
            // last element is false for every control builder in this class and true for every
            // literal builder.
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69396, 57, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control233() {
            // Whitespace literal placed between hdnRestrictInvest and hdnCallFrom.
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69453, 30, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrom() {
            // Builds hdnCallFrom, which is a separate control and field from hdnCallFrm added
            // earlier in the same cell; keep the two names apart when changing either.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = __ctrl;
            __ctrl.ID = "hdnCallFrom";
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69483, 51, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            // Whitespace literal between hdnCallFrom and hdnEmpStatus.
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69534, 30, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            // Builds hdnEmpStatus and binds it to the page field before giving it its server ID.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = __ctrl;
            __ctrl.ID = "hdnEmpStatus";
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69564, 52, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            // Whitespace literal between hdnEmpStatus and hdnIsPageCall.
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69616, 30, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsPageCall() {
            // Builds hdnIsPageCall, the last hidden field added to the cell.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsPageCall = __ctrl;
            __ctrl.ID = "hdnIsPageCall";
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69646, 53, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl __ctrl;
            // Closing literal with shorter indentation; it is the final child of the cell, after
            // hdnIsPageCall.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69699, 26, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control218() {
            // Builds one td that holds 35 children in a strict alternation, starting and ending
            // with a literal: 18 whitespace literals and 17 hidden fields; a new hidden field goes
            // in as a builder call plus AddParsedSubObject at the wanted spot.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            // The cell is used through IParserAccessor so each child goes in through
            // AddParsedSubObject; the order of these calls is the order the children render in.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnCboVal();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.HiddenField __ctrl4;
            __ctrl4 = this.__BuildControltxtHFld();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.HiddenField __ctrl6;
            __ctrl6 = this.__BuildControlhdnFilterCond();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.__BuildControlHdnGrade();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.HiddenField __ctrl10;
            __ctrl10 = this.__BuildControlHdnBranch();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control224();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.HiddenField __ctrl12;
            __ctrl12 = this.__BuildControlHdnDept();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControlHdnDivision();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control226();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.HiddenField __ctrl16;
            __ctrl16 = this.__BuildControlHdnUnit();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control227();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.HiddenField __ctrl18;
            __ctrl18 = this.__BuildControlhdnFill();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.HiddenField __ctrl20;
            __ctrl20 = this.__BuildControlHdnCategory();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control229();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.__BuildControlHdnGroup();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control230();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControlHdnEmp();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control231();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.__BuildControlhdnCallFrm();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlhdnRestrictInvest();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.__BuildControlhdnCallFrom();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.HiddenField __ctrl32;
            __ctrl32 = this.__BuildControlhdnEmpStatus();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control235();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.HiddenField __ctrl34;
            __ctrl34 = this.__BuildControlhdnIsPageCall();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control236();
            __parser.AddParsedSubObject(__ctrl35);
            // Trace data is recorded only after all 35 children have been attached.
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 68024, 1706, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control217(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Fills the Cells collection handed in by the row, so the cell built by
            // __BuildControl__control218 ends up owned by that row.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control218();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control216() {
            // Builds the third row of tbMain, whose only cell is the hidden-field cell.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control217(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 67994, 1763, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control239() {
            // Creates an empty td with no attributes or children.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69830, 9, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the empty cell as the sole cell of the row passed in through its Cells
            // collection.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control239();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control237() {
            // Builds the last row of tbMain: a row forced to 20px height that holds only the empty
            // cell.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px");
            // Cells are added after the style attribute is set; both only touch the new row, so
            // their relative order does not change the output.
            this.__BuildControl__control238(__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69779, 87, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Adds the four rows of tbMain in render order: __BuildControl__control9,
            // __BuildControl__control14, the hidden-field row, then the 20px row. A new row must
            // be added at the matching position in this sequence.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control216();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control237();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbMain() {
            // Builds tbMain with zero cell padding and spacing, a fixed 750px width and the
            // SpineTabBody class, then fills its rows.
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbMain = __ctrl;
            // Records the page as the template that contains this table, because tbMain is created
            // inside UpdatePanel1's template and not directly by the page.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tbMain";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            __ctrl.Width = "750px";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "SpineTabBody");
            // Rows are added after the table's own properties are set, through the Rows collection
            // passed to __BuildControl__control8.
            this.__BuildControl__control8(__ctrl.Rows);
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 21115, 48777, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl __ctrl;
            // Trailing whitespace literal rendered after tbMain inside UpdatePanel1's content.
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69892, 14, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // Runs as UpdatePanel1's content template and fills the container the panel passes in:
            // a leading literal, tbMain, then the trailing literal.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            // The container is reached through IParserAccessor, so the three children keep the
            // order of these calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltbMain();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control240();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            // Builds UpdatePanel1 with a ContentTemplate that wraps __BuildControl__control6 in a
            // delegate. tbMain and all the hidden fields are created only when the panel
            // instantiates that template, not when this method runs.
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            __ctrl.TemplateControl = this;
            // CompiledTemplateBuilder holds the delegate and calls __BuildControl__control6 with
            // the container each time the template is instantiated.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            __ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 21016, 48936, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl __ctrl;
            // Emits the closing div after UpdatePanel1, which pairs with an opening tag emitted
            // earlier in this body content.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { ((System.Web.UI.IParserAccessor)(__ctrl)), null, 69952, 14, true });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // Fills the BodyContentPlaceHolder content in render order: a literal, ScriptManager1,
            // a literal, UpdatePanel1, and the closing-div literal.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            // ScriptManager1 is added before UpdatePanel1 because an UpdatePanel needs a
            // ScriptManager on the page that appears before it; moving it after the panel would
            // make the page fail.
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control241();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(adm_webperkapr_aspx __ctrl) {
            // Sets page-level options, then registers the content templates for the master page
            // and adds two newline literals straight to the page.
            __ctrl.Title = "";
            // The page renders inside MasterPg.master, so its visible content comes only from the
            // templates registered below.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, whether or not any control asks for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Makes the browser return to its scroll position after a postback.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before the content templates are registered, so culture
            // settings are in place before any content is built.
            this.InitializeCulture();
            // Placeholder names passed to AddContentTemplate must match ContentPlaceHolder IDs in
            // MasterPg.master; a name with no match makes the page throw when the master is
            // applied.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            // The body template goes to BodyContentPlaceHolder and is built by
            // __BuildControlContent2.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the whole control tree is built, then the file
            // dependencies are registered.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the files held in __fileDependencies as dependencies of this page.
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -114336175;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Entry point as an IHttpHandler; it adds nothing and hands the request straight to
            // the base page's processing.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Looks up the SetTraceData method once, by name through __PageInspector_LoadHelper, when
        /// the type is first initialized, and keeps the MethodInfo in a static field shared by all
        /// instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Factory type that only creates adm_webperkapr_aspx pages; the private constructor means it
    /// is never instantiated and is used through its static method.
    /// </summary>
    internal class FastObjectFactory_app_web_webperkapr_aspx_ca98a9a0 {
        
        /// <summary>
        /// Private and empty, so no code outside the type can create an instance.
        /// </summary>
        private FastObjectFactory_app_web_webperkapr_aspx_ca98a9a0() {
        }
        
        /// <summary>
        /// Each call returns a new page instance; nothing is cached or reused between calls.
        /// </summary>
        private static object Create_ASP_adm_webperkapr_aspx() {
            return new ASP.adm_webperkapr_aspx();
        }
    }
}
#pragma warning restore 1591
