namespace ASP {
    using System;
    
    
    /// <summary>
    /// Represents a ASP perklist_aspx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class perklist_aspx : global::PerkList, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. Once it is true, later
        /// constructions skip building the dependency array and reuse the stored result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies for the twelve paths. It is stored as an
        /// opaque object and only passed back to AddWrappedFileDependencies in FrameworkInitialize,
        /// so nothing else reads its contents.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page instance before FrameworkInitialize. It sets the page's app-relative
        /// path, builds the shared dependency list when the flag is false, and sets the request's
        /// script timeout. No controls exist yet; the fields that hold controls stay null until the
        /// content templates are built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public perklist_aspx() {
            string[] dependencies;
            // The page identifies itself as PerkList.aspx at the application root. Relative URLs
            // on controls owned by this page, such as the Images/Edit2.png select image in the
            // grid, resolve against this folder.
            this.AppRelativeVirtualPath = "~/PerkList.aspx";
            // First-use branch: the array of twelve paths is built and converted, the result is
            // stored in the static field, and only then is the flag raised, so later constructions
            // find the list already present.
            if ((ASP.perklist_aspx.@__initialized == false)) {
                // Twelve slots, indexes 0 to 11, one for each path assigned below. Adding or
                // removing a path means changing this size together with the entries.
                dependencies = new string[12];
                // Together the entries cover the master page and its code file, this page and its
                // code file, and three user controls, each listed with both its markup and its
                // code file.
                dependencies[0] = "~/MasterPg.master.cs";
                dependencies[1] = "~/UserControls/SpineLiteral.ascx";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/PerkList.aspx.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/PerkList.aspx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Converts the plain path array into the form that AddWrappedFileDependencies
                // accepts. Later instances reuse the stored value and do not convert it again.
                ASP.perklist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.perklist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400) before the request times out. Unlike the dependency list, it is set on every
            // construction because it applies only to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first literal of the head content: two meta tags that ask for a half-second
        /// blend transition when the page is entered and left. Only older browsers that understand
        /// http-equiv page transitions act on them; other browsers ignore the tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Top-level controls of a template set TemplateControl to this page themselves. Their
            // parent is the master's placeholder, so without this they would take the master as
            // their template control. Controls nested under them, such as the children of
            // divPageContainer, inherit it through their parent.
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ";
            
            #line 2 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 2 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            // Passes the finished control and fixed arguments to the optional trace helper. When
            // the helper could not be resolved, this call does nothing, so the control is built
            // the same way either way.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 797, 151, true });
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public static method by name on an optional tracing helper type. Type.GetType
        /// is called with throwOnError false, so an absent assembly or type gives null instead of
        /// an exception. GetMethod gives null when no public method has that name. In both cases
        /// the caller gets null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The lookup uses a full assembly-qualified name, so only an assembly with exactly
            // that identity and public key token matches.
            Type traceHelpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (traceHelpersType != null) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the argument array to the cached helper as a static call (null target). When
        /// nothing is cached it returns at once. The builders of individual controls call it just
        /// before returning their control.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (ASP.perklist_aspx.__PageInspector_SetTraceDataMethod != null) {
                ASP.perklist_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances. A null value
        /// here turns every call to __PageInspector_SetTraceData into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the second head literal. It loads SpineLapp.js and the DataTables bundle, defines
        /// two script functions and adds CSS. CheckUnCheck is the onclick handler of the chkAll
        /// header checkbox: it copies that box's checked state to every enabled checkbox inside an
        /// element with class chkSelectChild. A CheckBox renders its CssClass on a span around the
        /// input, so the selector looks for checkboxes inside .chkSelectChild rather than for
        /// inputs carrying that class. Disabled row boxes keep their state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // dataTableinit sets the DataTableConfig defaults, then calls applyDataTable on every
            // element with class tblGrid, which is GridView1's CssClass. The grid's two declared
            // columns render first, so the unsortable indexes 0 and 1 are the checkbox column and
            // the View column. Sort column 2 is the first column after them, sorted descending.
            // The padding rule targets table.dataTable, a class DataTables adds to the tables it
            // enhances, so it only affects the grid after the plugin has run.
            @__ctrl.Text = "\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n " +
                "   <script src=\"navbar_files/DataTables/datatables.min.js\" type=\"text/javascript" +
                "\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        " +
                "function dataTableinit() {\r\n\r\n            DataTableConfig.defaultNoSort = [0, 1];" +
                " // optional - to stop sorting for columns\r\n            DataTableConfig.defaultSort" +
                "Col = 2; // optional - to provide default sort column\r\n            DataTableConfig.d" +
                "efaultSortOrder = \'desc\'; // optional - to provide sorting order\r\n\r\n            $(\'." +
                "tblGrid\').applyDataTable(); // mandatory\r\n        }\r\n\r\n\r\n\r\n        function CheckUnC" +
                "heck(ctrl) {\r\n            if ($(ctrl).is(\':checked\')) { $(\'.chkSelectChild :checkbox\'" +
                ").not(\':disabled\').prop(\'checked\', true); }\r\n            else { $(\'.chkSelectChild :c" +
                "heckbox\').not(\':disabled\').prop(\'checked\', false); }\r\n        }\r\n    </script>\r\n    <" +
                "style type=\"text/css\">\r\n        .Perklnkbtn {\r\n            /*color: #006699;*/\r\n  " +
                "      }\r\n\r\n        table.dataTable thead th, table.dataTable thead td {\r\n            " +
                "padding: 12px 17px !important;\r\n            border-bottom: 1px solid #ccc !important" +
                ";\r\n        }\r\n    </style>\r\n";
            
            #line 8 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 8 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 8 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 8 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 8 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1033, 1193, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the master's HeadContentPlaceHolder. The master calls it with
        /// the container to fill, and it appends the meta-tag literal first and then the script and
        /// style literal, which is the order the browser receives them in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            // Children are appended through IParserAccessor.AddParsedSubObject, the same entry
            // point the markup parser uses. This lets each container apply its own rules about
            // what it accepts, and MultiView1 relies on that further down.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace literal that opens the body content ahead of divPageContainer. It is
        /// top-level in the body template, so it sets TemplateControl itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    ";
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2396, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of divPageContainer. Unlike the top-level template literals, it
        /// does not set TemplateControl, because it is added under divPageContainer and takes its
        /// template control from that parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 60 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2444, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the ScriptManager1 field. It sits
        /// inside divPageContainer ahead of the MultiView. The ReportViewer in the report view
        /// needs a ScriptManager on the page, and a page can hold only one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 61 "..\..\PerkList.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            // The ID is set after the field assignment but before the control is added to its
            // parent, so the control already has its final ID when it joins the tree.
            @__ctrl.ID = "ScriptManager1";
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2454, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel layout table with class SpineTabBody. Its rows hold the heading, the
        /// two message labels, the MultiView, and the data source with the hidden fields, and it
        /// stays open until the literal built in __BuildControl__control54 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"7" +
                "50px\">\r\n            ";
            
            #line 66 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 66 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 66 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 66 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 66 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2538, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first row and its SpineTD cell, which holds the heading label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ";
            
            #line 69 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 69 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 69 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 69 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 69 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4012, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label with the fixed text Perk List.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 70 "..\..\PerkList.aspx"
            // Fields such as lblHeading are declared in the PerkList base class and filled here.
            // They stay null until the master builds the body content template, so base-class code
            // must not read them earlier than that.
            this.lblHeading = @__ctrl;
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            // ApplyStyleSheetSkin runs before any markup value is assigned. Any skin from the
            // page's StyleSheetTheme is applied first, and the Text, colours and classes set
            // afterwards override it. Every skinned control in this class follows the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            @__ctrl.Text = "Perk List";
            
            #line default
            #line hidden
            @__ctrl.ID = "lblHeading";
            
            #line 70 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 70 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4090, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 40-pixel row, padded top and bottom, that holds the
        /// informational and error labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height" +
                ": 40px\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                   " +
                " ";
            
            #line 74 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 74 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 74 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 74 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 74 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4161, 152, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the informational label. It starts with the text Details not available. and keeps
        /// that text on each response unless code changes it or hides the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 75 "..\..\PerkList.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblMsg";
            
            #line 75 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            // The three-argument FromArgb takes red, green and blue with full opacity, so this is
            // RGB 0, 102, 153. The casts through byte and int only restate the constants.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            // Text from markup is applied on every fresh build of the label, so a message set in
            // code only lasts across postbacks through the label's view state.
            @__ctrl.Text = "Details not available.";
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 75 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4313, 100, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the two message labels in the same cell.
            @__ctrl.Text = "\r\n                    ";
            
            #line 78 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 78 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 78 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 78 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 78 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4413, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label, drawn in red. No text is set, so it renders an empty span until
        /// code assigns a message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 79 "..\..\PerkList.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblErrMsg";
            
            #line 79 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 79 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4435, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row whose cell, with no left padding, holds
        /// MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                "td style=\"padding-left: 0px\">\r\n                    ";
            
            #line 83 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 83 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 83 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 83 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 83 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4504, 130, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that sits directly inside MultiView1. MultiView discards literal children, so
        /// this text never reaches the response.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        ";
            
            #line 85 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 85 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 85 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 85 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 85 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4680, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested full-width tables at the top of the list view. Their first row holds
        /// the period selector, the filter and the copy link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <table width=\"100%\" cellpadding=\"0\" cellspacin" +
                "g=\"0\" border=\"0\">\r\n                                <tr>\r\n                          " +
                "          <td style=\"padding-left: 0px\">\r\n                                      " +
                "  <table width=\"100%\">\r\n                                            <tr>\r\n     " +
                "                                           <td>\r\n                                   " +
                "                 ";
            
            #line 87 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 87 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 87 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 87 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 87 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4745, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label shown before the period dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 88 "..\..\PerkList.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 88 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label2";
            
            #line 88 "..\..\PerkList.aspx"
            @__ctrl.Text = "Select Period For";
            
            #line default
            #line hidden
            
            #line 88 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 88 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 88 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 88 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5164, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption and the period dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            
            #line 89 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 89 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 89 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 89 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 89 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5239, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Further whitespace before the period dropdown inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            
            #line 90 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 90 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 90 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 90 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 90 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5360, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the period dropdown. No items are declared here, so the list is empty until code
        /// fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpPeriod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 91 "..\..\PerkList.aspx"
            this.drpPeriod = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "drpPeriod";
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            // AutoPostBack renders an onchange script that submits the form as soon as the user
            // picks another period. On that postback, SelectedIndexChanged fires only if the
            // posted value differs from the selection kept in view state.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            // The handler is a member of the PerkList base class. It runs during postback event
            // handling, after Load.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpPeriod_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5414, 254, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the period dropdown and the Go button.
            @__ctrl.Text = "\r\n                                                    ";
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 91 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5668, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Go button, styled by class input1. It is an ordinary submit button: a click
        /// posts the form, and btnRefresh_Click runs with whatever period and filter are selected
        /// at that moment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 92 "..\..\PerkList.aspx"
            this.btnRefresh = @__ctrl;
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            @__ctrl.ID = "btnRefresh";
            
            #line 92 "..\..\PerkList.aspx"
            @__ctrl.Text = "Go";
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 92 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5722, 157, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the period cell and opens the next cell, which holds the filter caption and
            // dropdown.
            @__ctrl.Text = "\r\n                                                </td>\r\n               " +
                "                                 <td>\r\n                                          " +
                "          ";
            
            #line 93 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 93 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 93 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 93 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 93 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5879, 163, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter caption. The leading space in its text keeps a gap after the preceding content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 94 "..\..\PerkList.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 94 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label1";
            
            #line 94 "..\..\PerkList.aspx"
            @__ctrl.Text = " Filter";
            
            #line default
            #line hidden
            
            #line 94 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 94 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 94 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 94 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6042, 65, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace after the filter caption.
            @__ctrl.Text = "\r\n                                                    ";
            
            #line 95 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 95 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 95 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 95 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 95 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6107, 54, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Further whitespace before the filter dropdown.
            @__ctrl.Text = "\r\n                                                    ";
            
            #line 96 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 96 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 96 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 96 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 96 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6228, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter dropdown. As with drpPeriod, no items are declared here, and
        /// AutoPostBack submits the form on change, which raises cboFilter_SelectedIndexChanged
        /// only when the posted value differs from the saved selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFilter() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 97 "..\..\PerkList.aspx"
            this.cboFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "cboFilter";
            
            #line 97 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 97 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6282, 197, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the filter cell and opens a left-aligned cell for the copy link.
            @__ctrl.Text = "\r\n                                                </td>\r\n                " +
                "                            <td align=\"left\">\r\n                                   " +
                "                 ";
            
            #line 98 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 98 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 98 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 98 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 98 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6479, 176, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Copy Declaration Entries link. A LinkButton renders an anchor whose href runs
        /// the postback script, so the browser must allow scripting for the click to reach
        /// lnkbtnCopyDecEntries_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnCopyDecEntries() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 99 "..\..\PerkList.aspx"
            this.lnkbtnCopyDecEntries = @__ctrl;
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "lnkbtnCopyDecEntries";
            
            #line 99 "..\..\PerkList.aspx"
            // Perklnkbtn matches the rule in the head styles. custCommonBtn is not defined in this
            // page's markup.
            @__ctrl.CssClass = "Perklnkbtn custCommonBtn";
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            // The inline float: right pushes the link to the right edge of its cell, even though
            // the cell itself is left-aligned.
            @__ctrl.Attributes["Style"] = "float: right;";
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            // Underlined, non-bold text is set explicitly here, so these font settings override
            // any skin applied above.
            @__ctrl.Font.Underline = true;
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            @__ctrl.Text = "Copy Declaration Entries";
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            @__ctrl.Click += new System.EventHandler(this.lnkbtnCopyDecEntries_Click);
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 99 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6655, 355, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the toolbar tables, adds a row with a horizontal rule, and opens the row and
            // cell that receive pnlGrid.
            @__ctrl.Text = "\r\n                                                </td>\r\n                " +
                "                            </tr>\r\n                                        </t" +
                "able>\r\n                                    </td>\r\n                                " +
                "</tr>\r\n                                <tr>\r\n                                    " +
                "<td>\r\n                                        <hr />\r\n                             " +
                "       </td>\r\n                                </tr>\r\n                            " +
                "    <tr>\r\n                                    <td>\r\n                               " +
                "         ";
            
            #line 115 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 115 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 115 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 115 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 115 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7010, 570, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Opens the three wrapper divs (container-table100, wrap-table100, table100) placed
            // around the grid inside pnlGrid. __BuildControl__control39 closes them again.
            @__ctrl.Text = "\r\n                                            <div class=\"container-table" +
                "100\">\r\n                                                <div class=\"wrap-table100\">" +
                "\r\n                                                    <div class=\"table100 ver1 m-b" +
                "-110\">\r\n                                                        ";
            
            #line 124 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 124 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 124 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 124 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 124 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7619, 302, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills GridView1.FooterStyle in place: white background and dark blue text (RGB 0, 0,
        /// 102). These values only show when the grid displays a footer row, which GridView hides
        /// by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 126 "..\..\PerkList.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 126 "..\..\PerkList.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace at the start of the header template. It is top-level in a grid template, so
        /// it sets TemplateControl to this page itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            
            #line 185 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 185 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 185 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 185 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 185 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9214, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox chkAll. Its onclick calls CheckUnCheck(this) in the browser,
        /// which checks or clears all enabled row checkboxes without a postback. AutoPostBack is
        /// not set, so the box's own state reaches the server only with the next form submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control27() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 186 "..\..\PerkList.aspx"
            // The ID chkAll is unique only within the header row, which is a naming container, so
            // its rendered client ID carries the grid and row prefixes. The script therefore
            // passes the element itself instead of looking it up by ID.
            @__ctrl.ID = "chkAll";
            
            #line default
            #line hidden
            
            #line 186 "..\..\PerkList.aspx"
            @__ctrl.Attributes["onclick"] = "CheckUnCheck(this)";
            
            #line default
            #line hidden
            
            #line 186 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 186 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 186 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 186 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9288, 72, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            
            #line 187 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 187 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 187 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 187 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 187 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9360, 74, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                    ";
            
            #line 188 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 188 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 188 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 188 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 188 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9503, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template build method for the checkbox column. GridView calls it with the header
        /// cell each time it creates the header row, so every creation gets a fresh chkAll. It
        /// appends whitespace, the checkbox and two more whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Whitespace at the start of the item template. It is top-level in the template, so it
        /// sets TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            
            #line 195 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 195 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 195 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 195 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 195 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9674, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row checkbox. The item template runs once for each data row, and each row
        /// is a naming container, so every row has its own chkItem without clashing IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control32() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 196 "..\..\PerkList.aspx"
            @__ctrl.ID = "chkItem";
            
            #line default
            #line hidden
            
            #line 196 "..\..\PerkList.aspx"
            // CssClass chkSelectChild is the hook that CheckUnCheck selects by. Renaming it here
            // without changing the script breaks the select-all header box.
            @__ctrl.CssClass = "chkSelectChild";
            
            #line default
            #line hidden
            
            #line 196 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 196 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 196 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 196 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9748, 70, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                    ";
            
            #line 197 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 197 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 197 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 197 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 197 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9818, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template build method for the checkbox column. GridView calls it for every data
        /// row. Because no AlternatingItemTemplate is set, alternating rows use this template too.
        /// Reading a row's selection on the server means finding chkItem inside that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the checkbox column. The header uses a plain CompiledTemplateBuilder. The item
        /// template uses CompiledBindableTemplateBuilder with a null extraction method, so no
        /// values are pulled back from row controls through two-way binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control24() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the View column: an image Select button in every row, showing Images/Edit2.png.
        /// For image buttons, SelectText becomes the image's alternate text. A click posts back
        /// with the Select command, GridView sets SelectedIndex to that row, applies
        /// SelectedRowStyle, and raises SelectedIndexChanged into GridView1_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control34() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "View";
            @__ctrl.SelectImageUrl = "Images/Edit2.png";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two declared columns in a fixed order: the checkbox template first, then the
        /// View command field. This order fixes indexes 0 and 1, which dataTableinit marks as
        /// unsortable; swapping or inserting columns here shifts those indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row style: data rows get class tablerow. With no AlternatingRowStyle set, alternating
        /// rows look the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 247 "..\..\PerkList.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selected-row style: the row whose index equals GridView1.SelectedIndex, for example
        /// after a View click, gets class SpineSelectorRowstyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 248 "..\..\PerkList.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager style: white background, dark blue text (RGB 0, 0, 102), left-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 249 "..\..\PerkList.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 249 "..\..\PerkList.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
            
            #line 249 "..\..\PerkList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style: bold white text in a 25-pixel-high header row with class SpineTDLight. The
        /// head CSS adds padding and a bottom border once DataTables has added the dataTable class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 250 "..\..\PerkList.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 250 "..\..\PerkList.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 250 "..\..\PerkList.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 250 "..\..\PerkList.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the results grid. Rows come from SqlDataSource1 through DataSourceID. Each row
        /// carries the checkbox column, the View button and the columns that follow, and selection,
        /// row binding and binding completion are wired to handlers in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 243 "..\..\PerkList.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "GridView1";
            
            #line 243 "..\..\PerkList.aspx"
            // Paging is off, so every row the data source returns is rendered in one table, and
            // the DataTables script sorts all of them in the browser.
            @__ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            // tblGrid is the class that dataTableinit passes to applyDataTable, so this CssClass
            // is what connects the grid to the client-side table plugin.
            @__ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            // The border colour is RGB 204, 204, 204. The inline style further down draws the same
            // colour as a 1-pixel solid border on all four sides.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            string[] @__keys;
            @__keys = new string[1];
            
            #line 243 "..\..\PerkList.aspx"
            // sr_no is the single key field. For each row its value is kept across postbacks and
            // exposed through DataKeys and, for a selected row, SelectedDataKey.
            @__keys[0] = "sr_no";
            
            #line default
            #line hidden
            @__ctrl.DataKeyNames = @__keys;
            // The data source is found by ID when the grid binds, so SqlDataSource1 can appear
            // later in the markup, after the MultiView. With DataSourceID set, the grid binds
            // itself on the first request and again when the source signals a change.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line 243 "..\..\PerkList.aspx"
            // A height of 1 pixel acts only as a minimum for an HTML table, so the grid still
            // grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc " +
                "1px solid; border-bottom: #cccccc 1px solid;";
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            // 740 pixels leaves room for the grid inside the 750-pixel layout table that contains
            // it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            // Each style helper receives the grid's own style object and fills it in place, so
            // nothing is returned or replaced.
            this.@__BuildControl__control22(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            // The declared columns go into Columns before binding, so any columns the grid adds
            // from the data come after them.
            this.@__BuildControl__control23(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            this.@__BuildControl__control35(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            this.@__BuildControl__control36(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            this.@__BuildControl__control37(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 246 "..\..\PerkList.aspx"
            this.@__BuildControl__control38(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 254 "..\..\PerkList.aspx"
            // RowDataBound fires for each row as it is bound, including the header and footer
            // rows, so the handler can use e.Row.RowType to tell them apart.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            #line 255 "..\..\PerkList.aspx"
            // Raised after the View column's Select command has set the new SelectedIndex.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 256 "..\..\PerkList.aspx"
            // DataBound fires once after all rows are bound, even when the source returns no rows.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            
            #line 257 "..\..\PerkList.aspx"
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 243 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7921, 2979, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the three wrapper divs opened before the grid.
            @__ctrl.Text = "\r\n                                                    </div>\r\n            " +
                "                                    </div>\r\n                                        " +
                "</div>\r\n                                        ";
            
            #line 262 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 262 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 262 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 262 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 262 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10900, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that renders a div around the grid wrappers, the grid and the closing
        /// divs. Hiding the panel hides all of them at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 181 "..\..\PerkList.aspx"
            this.pnlGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 181 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "pnlGrid";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            // The grid is built and added between its opening and closing wrapper literals, which
            // keeps the divs balanced in the output.
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 263 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 263 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 263 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7580, 3542, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the grid row, adds a 10-pixel spacer row, and opens a left-aligned cell for
            // the action buttons.
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>" +
                "\r\n                                <tr style=\"height: 10px\">\r\n                     " +
                "               <td></td>\r\n                                </tr>\r\n                 " +
                "               <tr>\r\n                                    <td align=\"left\">\r\n       " +
                "                                 ";
            
            #line 265 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 265 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 265 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 265 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 265 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11122, 362, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Print button. A click posts the form and runs btnPrint_Click. It has no
        /// CssClass, so only a skin or the defaults style it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnPrint() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 266 "..\..\PerkList.aspx"
            this.btnPrint = @__ctrl;
            
            #line default
            #line hidden
            
            #line 266 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnPrint";
            
            #line 266 "..\..\PerkList.aspx"
            @__ctrl.Text = "Print";
            
            #line default
            #line hidden
            
            #line 266 "..\..\PerkList.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnPrint_Click);
            
            #line default
            #line hidden
            
            #line 266 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 266 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 266 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11484, 81, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the Print and Delete buttons.
            @__ctrl.Text = "\r\n                                        ";
            
            #line 267 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 267 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 267 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 267 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 267 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11565, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button, styled like Go. Its trailing space in the text is rendered in
        /// the button caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDelete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 268 "..\..\PerkList.aspx"
            this.btnDelete = @__ctrl;
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            @__ctrl.ID = "btnDelete";
            
            #line 268 "..\..\PerkList.aspx"
            // TabIndex 13 is the only explicit tab position set in this page, so the button is
            // reached according to that index rather than its place in the markup.
            @__ctrl.TabIndex = ((short)(13));
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            @__ctrl.Text = "Delete ";
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            // Both Click and Command are wired. When the button posts back, Click runs first and
            // then Command. CommandName and CommandArgument are not set, so the Command handler
            // receives empty values.
            @__ctrl.Click += new System.EventHandler(this.btnDelete_Click);
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnDelete_Command);
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 268 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11607, 192, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the Delete and Form No.12BB buttons.
            @__ctrl.Text = "\r\n                                        ";
            
            #line 269 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 269 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 269 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 269 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 269 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11799, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Form No.12BB button. A click posts the form and runs btnViewForm12BB_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnViewForm12BB() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 270 "..\..\PerkList.aspx"
            this.btnViewForm12BB = @__ctrl;
            
            #line default
            #line hidden
            
            #line 270 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnViewForm12BB";
            
            #line 270 "..\..\PerkList.aspx"
            @__ctrl.Text = "Form No.12BB";
            
            #line default
            #line hidden
            
            #line 270 "..\..\PerkList.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnViewForm12BB_Click);
            
            #line default
            #line hidden
            
            #line 270 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 270 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 270 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11841, 102, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the button cell and the list view's outer table.
            @__ctrl.Text = "\r\n                                    </td>\r\n                                " +
                "</tr>\r\n                            </table>\r\n                        ";
            
            #line 274 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 274 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 274 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 274 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 274 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11943, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first view of MultiView1, at index 0. A View renders its children only while
        /// it is the active view, so the toolbar, grid and buttons appear only while
        /// ActiveViewIndex is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlListView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 177 "..\..\PerkList.aspx"
            this.ListView = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ListView";
            System.Web.UI.LiteralControl @__ctrl1;
            // The children are appended strictly in markup order: toolbar tables and captions, the
            // two dropdowns with the Go button, the copy link, the grid panel, and then the Print,
            // Delete and Form No.12BB buttons.
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControldrpPeriod();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlcboFilter();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.LinkButton @__ctrl14;
            @__ctrl14 = this.@__BuildControllnkbtnCopyDecEntries();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnPrint();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22 = this.@__BuildControlbtnViewForm12BB();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line 178 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 178 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 178 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 178 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4706, 7394, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the two views. MultiView drops it.
            @__ctrl.Text = "\r\n                        ";
            
            #line 280 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 280 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 280 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 280 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 280 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12100, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Opens a full-width table whose first row right-aligns the back button above the
            // report.
            @__ctrl.Text = "\r\n                            <table width=\"100%\" border=\"0\" cellpadding=\"" +
                "0\" cellspacing=\"0\">\r\n                                <tr>\r\n                        " +
                "            <td align=\"right\">\r\n                                        ";
            
            #line 282 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 282 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 282 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 282 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 282 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12167, 229, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Back to selection button. A click posts the form and runs btnBack_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 283 "..\..\PerkList.aspx"
            this.btnBack = @__ctrl;
            
            #line default
            #line hidden
            
            #line 283 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnBack";
            
            #line 283 "..\..\PerkList.aspx"
            @__ctrl.Text = "Back to selection";
            
            #line default
            #line hidden
            
            #line 283 "..\..\PerkList.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            
            #line default
            #line hidden
            
            #line 283 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 283 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 283 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12396, 91, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the back-button row and opens the row that holds the report viewer.
            @__ctrl.Text = "\r\n                                    </td>\r\n                                " +
                "</tr>\r\n                                <tr>\r\n                                    " +
                "<td>\r\n                                        ";
            
            #line 288 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 288 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 288 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 288 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 288 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12487, 204, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the report viewer: 600 pixels high and 100 percent of its cell's width. No report
        /// or data source is set on it here, so what it shows depends on code setting them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            
            #line 289 "..\..\PerkList.aspx"
            this.ReportViewer1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 289 "..\..\PerkList.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            @__ctrl.ID = "ReportViewer1";
            
            #line 289 "..\..\PerkList.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 289 "..\..\PerkList.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 289 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 289 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 289 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12691, 145, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the report table.
            @__ctrl.Text = "\r\n                                    </td>\r\n                                " +
                "</tr>\r\n                            </table>\r\n                        ";
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12836, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second view of MultiView1, at index 1. It holds the back button and the
        /// report viewer. While it is active, the list view's controls are not rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlReportView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 278 "..\..\PerkList.aspx"
            this.ReportView = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ReportView";
            System.Web.UI.LiteralControl @__ctrl1;
            // The first whitespace literal of this view is not appended; the view starts directly
            // with its table.
            @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl4;
            @__ctrl4 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 293 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12126, 867, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Trailing whitespace inside MultiView1, which MultiView drops.
            @__ctrl.Text = "\r\n                    ";
            
            #line 296 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 296 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 296 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 296 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 296 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 12993, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1, which holds ListView at index 0 and ReportView at index 1.
        /// ActiveViewIndex is left at its default of -1, so no view renders until code picks one.
        /// For example, setting it to 1 shows the report and hides the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            
            #line 175 "..\..\PerkList.aspx"
            this.MultiView1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // MultiView's AddParsedSubObject keeps View objects and silently drops literal text,
            // so the three whitespace literals passed in here never render. A child of any other
            // kind would throw.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlListView();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlReportView();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 297 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 297 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 297 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4634, 8397, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the MultiView row and opens the row whose cell holds the data source and the
            // hidden fields.
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                " <td>\r\n                    ";
            
            #line 300 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 300 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 300 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 300 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 300 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13031, 104, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1, the source GridView1 binds to by ID. It renders no HTML. Only its
        /// ID is set in markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 301 "..\..\PerkList.aspx"
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "SqlDataSource1";
            
            #line 301 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 301 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 301 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 301 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 301 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13135, 74, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between the data source and the first hidden field.
            @__ctrl.Text = "\r\n                    ";
            
            #line 303 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 303 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 303 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 303 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 303 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13209, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnCallFrom. A HiddenField renders an input of type hidden; its
        /// Value round-trips with every form post, and browser script can change it before the post
        /// reaches the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 304 "..\..\PerkList.aspx"
            this.hdnCallFrom = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnCallFrom";
            
            #line 304 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 304 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 304 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 304 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 304 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13231, 51, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between hidden fields.
            @__ctrl.Text = "\r\n                    ";
            
            #line 305 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 305 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 305 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 305 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 305 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13282, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnPrintContent. Like the other hidden fields, its Value is
        /// whatever the browser posts back, starting empty because no value is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPrintContent() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 306 "..\..\PerkList.aspx"
            this.hdnPrintContent = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnPrintContent";
            
            #line 306 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 306 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 306 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 306 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 306 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13304, 55, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between hidden fields.
            @__ctrl.Text = "\r\n                    ";
            
            #line 307 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 307 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 307 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 307 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 307 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13359, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnBackPageMnu. Its value starts empty and is carried with each
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 308 "..\..\PerkList.aspx"
            this.hdnBackPageMnu = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnBackPageMnu";
            
            #line 308 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 308 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 308 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 308 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 308 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13381, 54, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between hidden fields.
            @__ctrl.Text = "\r\n                    ";
            
            #line 309 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 309 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 309 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 309 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 309 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13435, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnHODCaption. Its value starts empty and is carried with each
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnHODCaption() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 310 "..\..\PerkList.aspx"
            this.hdnHODCaption = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnHODCaption";
            
            #line 310 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 310 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 310 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 310 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 310 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13457, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Closes the last row, adds a 20-pixel spacer row, and closes the SpineTabBody layout
            // table.
            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height" +
                ": 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    ";
            
            #line 312 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 312 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 312 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 312 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 312 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13510, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side div that wraps all body markup. Its ID is set so it can be
        /// addressed from code, and all body controls except the outer whitespace are built beneath
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPageContainer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 59 "..\..\PerkList.aspx"
            this.divPageContainer = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "divPageContainer";
            
            #line 59 "..\..\PerkList.aspx"
            // Setting TemplateControl here makes this page the template control for everything
            // nested in the div, because children without their own setting take it from their
            // parent.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            // The children are appended in markup order. This fixes the render order: the
            // ScriptManager first, then the layout table with the heading, messages, MultiView,
            // data source and hidden fields.
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.MultiView @__ctrl11;
            @__ctrl11 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.SqlDataSource @__ctrl13;
            @__ctrl13 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15;
            @__ctrl15 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.@__BuildControlhdnPrintContent();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlhdnHODCaption();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 61 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2402, 11265, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // Trailing newline after divPageContainer, top-level in the body template.
            @__ctrl.Text = "\r\n";
            
            #line 37 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 37 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 37 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 37 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            
            #line 37 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 13667, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the master's BodyContentPlaceHolder. The master calls it with
        /// the container to fill, and it appends the leading whitespace, divPageContainer and the
        /// trailing newline. All control fields used by the body are assigned during this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivPageContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.perklist_aspx @__ctrl) {
            
            #line 1 "..\..\PerkList.aspx"
            // The master page file is set before the master is applied during PreInit, so code in
            // the base class can still switch it in PreInit.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\PerkList.aspx"
            // Always encrypts view state on every response, whether or not any control asks for
            // it. This covers the grid's stored key values and selections.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 1 "..\..\PerkList.aspx"
            // The browser's scroll position is restored after each postback, for example after a
            // dropdown auto-postback or a View click far down the grid.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            
            #line default
            #line hidden
            
            #line 1 "..\..\PerkList.aspx"
            // Runs the page's culture setup here, before any content template is built, so culture
            // settings made there are in place for the rest of the request.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // Each name must match the ID of a ContentPlaceHolder in the master page. A name with
            // no matching placeholder makes applying the master fail. The builders only run when
            // the master instantiates these templates.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Outside its content templates the page holds only whitespace. When the master is
            // applied, the page's own children are replaced by the master, which then hosts the
            // templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line 35 "..\..\PerkList.aspx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the page before its lifecycle starts: the base setup runs first, then the control
        /// tree, then the file dependencies are registered from the static list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Reuses the list stored by the constructor. The constructor of this same instance has
            // already run, so the field has been set by the time this executes.
            this.AddWrappedFileDependencies(ASP.perklist_aspx.@__fileDependencies);
            // This runs after the control tree is built, so it switches off request validation for
            // the whole page. Posted values, including the hidden fields, reach the code-behind
            // without that screening.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same hash code
        /// to the framework.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1061113357;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It only delegates to the base page, which runs the full
        /// lifecycle, including FrameworkInitialize, for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
