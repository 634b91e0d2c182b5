/*
 * Builds the control tree for ~/ADM/LangListReport.aspx on top of the LangListReport class. The
 * page renders inside MasterPg.master. Its head placeholder gets transition meta tags and a client
 * script. Its body placeholder gets a titled table with three labelled drop-down lists and a Show
 * Report button. FrameworkInitialize drives the build: __BuildControlTree sets page options and
 * registers the two content templates, whose builder methods create each literal or control in
 * render order and store server controls in the inherited fields that Page_Load and btnShow_Click
 * read. The first instance computes a static file list that ties the page to its markup, master
 * and user-control sources, and each created control is handed to a tracing hook that does nothing
 * when its helper type cannot be loaded.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_langlistreport_aspx : global::LangListReport, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set once the first instance has stored the dependency list. The flag and the list are
        /// static, so every later instance skips rebuilding them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the ten dependency paths, shared by all instances. FrameworkInitialize
        /// passes it to AddWrappedFileDependencies so that a change to any listed file invalidates
        /// the compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once, when the type is initialized. It is null when the tracing helper type
        /// cannot be loaded, and then every __PageInspector_SetTraceData call does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_langlistreport_aspx() {
            string[] dependencies;
            // Runs for every instance, apart from the one-time setup below, and records which
            // markup file this class serves.
            this.AppRelativeVirtualPath = "~/ADM/LangListReport.aspx";
            // Only the first instance builds the list. If two instances raced here, both would
            // store the same paths, so the result would not change.
            if ((global::ASP.adm_langlistreport_aspx.@__initialized == false)) {
                // Ten entries: the page, the master page and three user controls, each listed with
                // its code-behind file.
                dependencies = new string[10];
                dependencies[0] = "~/ADM/LangListReport.aspx.cs";
                dependencies[1] = "~/MasterPg.master.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/ADM/LangListReport.aspx";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.adm_langlistreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adm_langlistreport_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first. HttpServerUtility.ScriptTimeout is
            // in seconds, so this lets a request run for 30,000,000 seconds before ASP.NET ends
            // it.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // First part of the head content: two meta tags that ask for a half-second blend
            // transition when the page is entered and left.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    <meta" +
                    " http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Passes the control, a null, two numbers and a flag to the tracing hook. When the
            // hook is absent nothing happens, so these calls never change what is rendered.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        498,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type by its assembly-qualified name with throwOnError set to false,
        /// so a missing assembly yields null instead of an exception. GetMethod likewise yields
        /// null for an unknown method name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the helper as a static method (null target) with the given argument array. Any
        /// exception the helper throws surfaces wrapped in a TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Defines validateData, which btnShow's OnClientClick calls. It greys out and disables
            // the button so it cannot be pressed twice, then posts back with the button's unique
            // name as the event target. A disabled button is not submitted with the form, so this
            // explicit target is what still raises btnShow_Click on the server. The element id is
            // built from a page-level parntId prefix. The hard-coded name must match the button's
            // ID and BodyContentPlaceHolder under the master's ctl00 container, or the click is
            // lost.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script type=\'text/javascript\' language=\'javascript\'>\r\n\r\n    //Added by A" +
                    "lex on 23 Dec 2016\r\n        function validateData() {\r\n            document" +
                    ".getElementById(parntId + \"btnShow\").style.backgroundColor = \'#808080\';\r\n      " +
                    "      document.getElementById(parntId + \"btnShow\").disabled = true;\r\n            __" +
                    "doPostBack(\'ctl00$BodyContentPlaceHolder$btnShow\', \'\');\r\n        }\r\n    </script>" +
                    "    \r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        735,
                        404,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for HeadContentPlaceHolder. AddParsedSubObject appends children in call
        /// order, which is also their render order, so the script follows the meta tags in the
        /// rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the wrapper div. Its closing tag is in the literal built by
            // __BuildControl__control13, so these two must stay paired.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1309,
                        21,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            // Stored in the ScriptManager1 field before its ID is set. ASP.NET allows one
            // ScriptManager per page, and it must come before any control that depends on it.
            @__ctrl = new System.Web.UI.ScriptManager();
            ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1330,
                        84,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Starts the 750px table with the SpineTabBody class and opens the cell that holds the
            // title label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBo" +
                    "dy\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n             " +
                    "       ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1414,
                        162,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelFormTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and Text are set, so these explicit values
            // override whatever the theme's skin supplies for labels.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.Text = "Langueage Wise List Report";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1576,
                        92,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the title row, adds a 40px spacer row, and opens a nested table whose first
            // cell holds the Report List label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n     " +
                    "           <td style='height: 40px'>\r\n                </td>\r\n            </t" +
                    "r>\r\n            <tr>\r\n                <td style=\"padding-left:0px;\">\r\n      " +
                    "              <table>\r\n                        <tr>\r\n                 " +
                    "           <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1668,
                        338,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblReports() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Assigning the inherited field makes this control reachable from LangListReport code.
            // The base class must declare a field with this name and a matching type.
            lblReports = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Report List";
            @__ctrl.ID = "lblReports";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2006,
                        73,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Moves from the label cell to the cell holding the report drop-down.
            // __BuildControl__control9 and __BuildControl__control11 emit the same markup for the
            // next two rows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n           " +
                    "                 <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2079,
                        103,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboReports() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Created empty. Page_Load adds its eleven items on the first request, and view state
            // carries them across postbacks.
            cboReports = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cboReports";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2182,
                        102,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the report row and opens the label cell of the language row.
            // __BuildControl__control10 repeats this markup for the report-type row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n       " +
                    "                 </tr>\r\n                        <tr>\r\n                   " +
                    "         <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2284,
                        164,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLanguage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblLanguage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLanguage";
            @__ctrl.Text = "Language";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2448,
                        71,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n           " +
                    "                 <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2519,
                        103,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboLang() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Created empty. Page_Load binds it to the Lang_Name and Lang_Id columns of the
            // language table.
            cboLang = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cboLang";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2622,
                        99,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n       " +
                    "                 </tr>\r\n                        <tr>\r\n                   " +
                    "         <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2721,
                        164,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblReportType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblReportType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblReportType";
            @__ctrl.Text = "Report Type";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2885,
                        76,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n           " +
                    "                 <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2961,
                        103,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcbo_RptType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Created empty. Page_Load adds the two report-type choices, with values "1" and "0".
            cbo_RptType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cbo_RptType";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3064,
                        103,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the report-type row and adds a 5px spacer row. It then opens an empty first
            // cell so the button sits under the drop-down column.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n       " +
                    "                 </tr>\r\n                        <tr>\r\n                   " +
                    "         <td style=\"height:5px;\"></td>\r\n                        </tr>\r\n    " +
                    "                    <tr>\r\n                            <td></td>\r\n            " +
                    "                <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3167,
                        323,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnShow() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnShow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnShow";
            @__ctrl.Text = "Show Report";
            // Runs validateData in the browser first. The server handler is then reached through
            // that script's __doPostBack call.
            @__ctrl.OnClientClick = "validateData()";
            // Wires the server Click event to btnShow_Click, which builds the viewer URL from the
            // three selections and redirects to it.
            @__ctrl.Click += new System.EventHandler(this.btnShow_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3490,
                        116,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the nested table, adds a 10px spacer row, then closes the outer table and the
            // div opened by __BuildControl__control4.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n" +
                    "                    </table>\r\n                </td>\r\n            </tr>            \r\n" +
                    "            <tr>\r\n                <td style=\"height:10px;\"></td>\r\n            </tr>\r\n" +
                    "        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3606,
                        267,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for BodyContentPlaceHolder. It builds the children in strict markup order,
        /// alternating static HTML literals with server controls. Reordering these calls reorders
        /// the output or breaks the table markup, because opening and closing tags are split across
        /// separate literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            // The ScriptManager is added right after the opening div, ahead of every other server
            // control in the body.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblReports();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlcboReports();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblLanguage();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlcboLang();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblReportType();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            @__ctrl16 = this.@__BuildControlcbo_RptType();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnShow();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Applies the page settings and registers both content templates. It runs inside
        /// FrameworkInitialize, before page events such as PreInit and Load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(adm_langlistreport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, so the drop-down items that round-trip through it
            // cannot be read from the page source.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after postbacks such as the Show Report
            // click.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called here so culture settings are in effect before any control or template is
            // built.
            this.InitializeCulture();
            // Each placeholder name must equal a ContentPlaceHolder ID in MasterPg.master. The
            // template methods run later, when the master instantiates its placeholders.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals sit outside the Content blocks, which is all a page with a
            // master page may hold at that level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the control tree is built, and only then is the
            // shared dependency list attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adm_langlistreport_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted values are not screened for
            // markup before the handlers read them.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant that the framework uses to identify this page type,
            // including in view state handling.
            return -2058409255;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to Page.ProcessRequest, which runs the full page lifecycle for the
            // request.
            base.ProcessRequest(context);
        }
    }
}
