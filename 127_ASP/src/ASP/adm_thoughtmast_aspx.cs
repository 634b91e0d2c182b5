/*
 * Builds the control tree of the ThoughtMast admin page for each page instance, on top of the
 * ThoughtMast base class, whose fields receive the controls and whose methods handle their events.
 * The constructor fills a static file-dependency list once, and FrameworkInitialize then calls
 * __BuildControlTree, which picks the master page and registers two content templates that are
 * expanded later into the master's placeholders. Each builder method creates one control, stores
 * it in its field, sets properties, appends children in markup order and reports the control to
 * __PageInspector_SetTraceData. The body holds a two-view MultiView (a thought grid fed by
 * SqlDataSource1, and a file import form) plus two modal dialogs that start hidden.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adm_thoughtmast_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_thoughtmast_aspx : global::ThoughtMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Resolved once, when the type is first used. It holds the tracer's SetTraceData method
        /// when the Page Inspector tracing assembly can be loaded and null otherwise; null turns
        /// every trace call in this class into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Wrapped list of the page's own files and those of its master page and user controls. The
        /// first constructor call builds it, and FrameworkInitialize attaches it to every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Set only after __fileDependencies is filled, so later constructions skip rebuilding the
        /// list. The check and the set are not locked, so two concurrent first requests may each
        /// build the list; both write an equivalent value.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the app-relative path the framework uses to identify this page and to resolve
        /// paths, fills the static dependency list on first use, and sets the script timeout. It
        /// runs before FrameworkInitialize, which depends on the list being ready.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_thoughtmast_aspx() {
            // The page lives in ~/ADM/, so relative paths in the markup below, such as
            // ../images/remove.jpg and ../navbar_files/..., point one folder up, at the
            // application root.
            this.AppRelativeVirtualPath = "~/ADM/ThoughtMast.aspx";
            if ((ASP.adm_thoughtmast_aspx.@__initialized == false)) {
                string[] dependencies;
                // Ten entries: this page, the master page and three user controls, each listed
                // with its .cs file. Indexes run 0 to 9, so adding a file means growing the array
                // size too, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[2] = "~/ADM/ThoughtMast.aspx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/ADM/ThoughtMast.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the virtual paths into the form that
                // AddWrappedFileDependencies expects in FrameworkInitialize. A change to any
                // listed file marks the compiled page as out of date.
                ASP.adm_thoughtmast_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so a constructor that throws while building the list leaves the flag
                // false and the next construction tries again.
                ASP.adm_thoughtmast_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is applied on every construction, not only
            // the first. ASP.NET applies it only when compilation debug mode is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// First head fragment: two page-transition meta tags, written verbatim into the master's
        /// head placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            global::System.Object @__parser = this;
            // Binding the literal to this page makes it resolve context through the page. Literals
            // that skip this line pick up their TemplateControl from their parent once added.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            // Trace record for the Page Inspector helper. The array is forwarded unchanged as the
            // helper's argument list, and nothing in this class reads it back.
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 623, 151, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the tracer type by its assembly-qualified name with throwOnError false. A
        /// machine without the Page Inspector assembly therefore gets null instead of an exception,
        /// and GetMethod also returns null if the named method is absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type tracerType = null;
            tracerType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracerType != null)) {
                return tracerType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Calls the helper as a static method, with a null target, passing the array as its
        /// arguments. When the helper was not found the call is skipped, so control building goes
        /// on either way.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.adm_thoughtmast_aspx.__PageInspector_SetTraceDataMethod != null)) {
                // An exception thrown inside the helper arrives wrapped in
                // TargetInvocationException. Nothing catches it here, so it would end the current
                // builder method.
                global::ASP.adm_thoughtmast_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second head fragment. It loads the DataTables and protip scripts and styles from
        /// ../navbar_files and defines the page's CSS classes for the import button, tables, modal
        /// overlay, tooltips and row icons. It also defines two script functions: dataTableinit
        /// applies DataTables to elements with class tblGrid and starts protip tooltips, and
        /// lnkPreviewClick always returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Controls elsewhere in this class use these names, so renaming one here means
            // renaming it there. GridView1 uses tblGrid, lnkPreview uses protip and TODIcons and
            // calls lnkPreviewClick, btnImportThought uses Thoughtlnkbtn, and both modals use
            // Rsmodal and modal-content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n\r\n    <link href=\"../navbar_files/V502/CSS/protip.min.css\" rel=\"stylesheet\" />\r\n    <script src=\"../navbar_files/V502/Js/protip.min.js\"></script>\r\n    <style type=\"text/css\">\r\n        .Thoughtlnkbtn {\r\n            margin-top: 5px;\r\n            float: right;\r\n            background-color: #6A64AD !important;\r\n            border-color: #6A64AD !important;\r\n            color: #fff !important;\r\n            padding: 12px !important;\r\n            /*font-size: 12px !important;*/\r\n            border-radius: 0px !important;\r\n            cursor: pointer !important;\r\n        }\r\n\r\n        .tableBordered, .tableBordered td {\r\n            border: 1px solid #dddddd;\r\n            border-collapse: collapse;\r\n            padding: 8px;\r\n        }\r\n\r\n        .divMandatoryFld {\r\n            display: inline-block;\r\n            padding: 8px;\r\n            background-color: #DFFFDF;\r\n            border: 1px solid #CCCCCC;\r\n        }\r\n\r\n        .divOptionalFld {\r\n            display: inline-block;\r\n            padding: 8px;\r\n            margin-left: 70px;\r\n            background-color: white;\r\n            border: 1px solid #CCCCCC;\r\n        }\r\n\r\n        .TSTDPadding {\r\n            padding-left: 10px;\r\n        }\r\n\r\n        .TSImpPnlPop {\r\n            background-color: #F7F7F7;\r\n        }\r\n\r\n        .TSImpFileLink {\r\n            font-weight: normal;\r\n            color: #006666;\r\n            text-decoration: underline;\r\n        }\r\n\r\n        .TSImageButton {\r\n            width: 14px;\r\n            height: 14px;\r\n        }\r\n\r\n        .Rsmodal {\r\n            display: none;\r\n            position: fixed; /*absolute;*/\r\n            top: 61px;\r\n            left: 0;\r\n            width: 100%;\r\n            height: 100% !important;\r\n            background: #696767e3;\r\n            opacity: 1.0; /*90*/\r\n            filter: alpha(opacity=80);\r\n            z-index: 1000;\r\n            overflow: hidden;\r\n        }\r\n\r\n            .Rsmodal .modal-dialog {\r\n                margin: 140px auto;\r\n            }\r\n\r\n        .modal-content {\r\n            position: absolute;\r\n            top: 20%;\r\n            left: 23%;\r\n            width: 75%;\r\n            background: #fefefe;\r\n            z-index: 100;\r\n            box-shadow: 7px 12px 10px 0 #4A4A4A;\r\n            border: 1px solid #858585;\r\n            border-radius: 4px;\r\n            overflow: visible !important;\r\n        }\r\n\r\n        .close {\r\n            color: #aaa;\r\n            float: right;\r\n            font-size: 28px;\r\n            font-weight: bold;\r\n            opacity: 1;\r\n        }\r\n\r\n            .close:hover, .close:focus {\r\n                color: Black;\r\n                text-decoration: none;\r\n                cursor: pointer;\r\n            }\r\n\r\n        .modalHeader {\r\n            padding: 12px 15px;\r\n        }\r\n\r\n        .proTip_custom {\r\n            z-index: 1000;\r\n            /*border: 1px solid #b5b5b5 !important;*/\r\n        }\r\n\r\n        .cImageOfTheDay {\r\n            height: 300px;\r\n            width: 350px;\r\n        }\r\n\r\n\r\n        .proTip_custom {\r\n            background-color: white !important;\r\n            color: #2d2d2d !important;\r\n            border: 1px solid #cccccc;\r\n            padding: 5px\r\n        }\r\n\r\n        /*.proTip_custom .protip-arrow {\r\n            }*/\r\n\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-top\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-bottom\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"top-left-corner\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-top\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-bottom\"] .protip-arrow\r\n        .protip-skin-default--scheme-black[data-pt-position=\"right-top\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"right\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"right-bottom\"] .protip-arrow {\r\n            border-right-color: white !important;\r\n        }\r\n\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-top\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"left-bottom\"] .protip-arrow {\r\n            border-left-color: white !important;\r\n        }\r\n\r\n        .protip-skin-default--scheme-black[data-pt-position=\"bottom-left\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"bottom\"] .protip-arrow,\r\n        .protip-skin-default--scheme-black[data-pt-position=\"bottom-right\"] .protip-arrow {\r\n            border-bottom-color: white !important;\r\n        }\r\n\r\n        .TODIcons i {\r\n            float: none;\r\n            font-size: 18px;\r\n            padding: 5px;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n        function dataTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            //DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns\r\n            //DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column\r\n            var stateSave = true;\r\n            $('.tblGrid').applyDataTable({\r\n                //\"paging\": false,\r\n                //\"ordering\": false,\r\n                //\"info\": false,\r\n                //\"stateSave\": stateSave\r\n            }); // mandatory\r\n\r\n            $.protip();\r\n        }\r\n\r\n        function lnkPreviewClick() {\r\n\r\n            return false;\r\n        }\r\n    </script>\r\n");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 861, 5793, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for HeadContentPlaceHolder. It runs when the master page instantiates the
        /// template into its placeholder, not during __BuildControlTree, and appends the two head
        /// literals in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The argument is the placeholder container. AddParsedSubObject appends, so the call
            // order here is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Opens the body layout: a div and a 750px table whose first cell receives lblHeader. The
        /// closing tags come from __BuildControl__control6, control73 and control76, so these
        /// fragments form valid HTML only when added in sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 6761, 173, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Inner text for lblHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Thought Master");
            // This literal has no TemplateControl of its own. Label's parsing code takes its text
            // instead of keeping it as a child.
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 6975, 14, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page heading and stores it in the inherited lblHeader field, so handlers can
        /// change its text. ApplyStyleSheetSkin runs before the other property assignments, so
        /// values set afterwards override the theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned before the label joins the tree, so it is usable as soon as
            // this method returns.
            this.@lblHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // A Label given a single literal child copies the child's text into Text.
            // lblHeader.Text therefore starts as Thought Master until other code assigns it.
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser1.AddParsedSubObject(@__ctrl1);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 6934, 67, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the header row and opens the cell that holds btnImportThought and MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"tdNoLeft\">\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7001, 121, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Button above the views. On postback its Click reaches the inherited
        /// btnImportThought_Click. Thoughtlnkbtn, from the head style block, floats it right with
        /// the theme colours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnImportThought() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnImportThought = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImportThought";
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.Text = "Import Thought List";
            @__ctrl.CssClass = "Thoughtlnkbtn";
            // The handler is wired while the tree is built, before postback events are raised.
            // Wiring it any later in the lifecycle would let the click go unhandled.
            @__ctrl.Click += new System.EventHandler(this.btnImportThought_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7122, 161, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the button and the MultiView inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7283, 22, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace handed to MultiView1. MultiView's parsing code drops literal children, so
        /// this fragment is never added and never renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7371, 26, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Creates MultiView1 with View1 (the grid) and View2 (the import form) as its views. Only
        /// the active view renders. Both views are still built on every request, so their fields
        /// are always assigned, even while hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.@MultiView1 = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "MultiView1";
            // Index 0 selects View1 on first load. Changes made by code are kept in control state
            // across postbacks.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // MultiView accepts only View children. It ignores literals and throws for any other
            // type, so only two children are added here and the indexes are 0 = View1 and 1 =
            // View2.
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control49();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlView2();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control72();
            @__parser1.AddParsedSubObject(@__ctrl5);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7305, 13664, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Opens View1's two-row table. Its first cell, styled tdInfo_ErrMsg, receives lblMsg1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td class=\"tdInfo_ErrMsg\">\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7433, 194, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Message label for the grid view. It has no text here, so it renders nothing visible
        /// until code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg1";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7627, 51, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the row that holds pnlGrid, after a line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <br />\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7678, 252, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Wrapper divs around the grid. __BuildControl__control37 closes all three after
        /// GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7981, 302, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Footer style for GridView1. It receives the grid's own FooterStyle object and changes it
        /// in place; FromArgb takes red, green and blue components.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Sets the CSS class rendered on each data row of GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// SrNo column: read-only and hidden in insert mode. SrNo is also the grid's data key, so
        /// edits identify rows by the key value kept per row, not by this cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // DataField must name a column in the select result. If the column is missing, binding
            // throws an HttpException.
            @__ctrl.DataField = "SrNo";
            @__ctrl.HeaderText = "SrNo";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "SrNo";
            return @__ctrl;
        }

        /// <summary>
        /// tipDate column, read-only. The grid does not extract read-only fields as new values on
        /// update, which fits UpdateParameters having no tipDate entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "tipDate";
            @__ctrl.HeaderText = "tipDate";
            @__ctrl.SortExpression = "tipDate";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// TipText is the only bound column not marked ReadOnly, so in edit mode it alone becomes a
        /// text box. The 100% control style stretches that box to the cell width, and its value
        /// fills the TipText update parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TipText";
            @__ctrl.ControlStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderText = "TipText";
            @__ctrl.SortExpression = "TipText";
            return @__ctrl;
        }

        /// <summary>
        /// ImgFile column: shown as text, read-only and hidden in insert mode, so editing a row
        /// never changes the stored file name through the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ImgFile";
            @__ctrl.ReadOnly = true;
            @__ctrl.InsertVisible = false;
            @__ctrl.ControlStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderText = "ImgFile";
            @__ctrl.SortExpression = "ImgFile";
            return @__ctrl;
        }

        /// <summary>
        /// Indentation before the first icon link in each row's template cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 10815, 74, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Eye-icon markup that becomes lnkPreview's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"glyphicon glyphicon-eye-open menu-icon\"></i>");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11037, 54, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Preview link, built once per grid row by the item template. It starts hidden, so a row
        /// shows it only if code sets Visible on that row's instance. Its client handler returns
        /// lnkPreviewClick(), which always returns false, so a click never posts back and has no
        /// server handler. The protip class and title give it a tooltip once $.protip() has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("title", "Preview");
            @__ctrl.CssClass = "protip TODIcons";
            // This ID repeats in every row. Each GridViewRow is a naming container, so the
            // rendered IDs stay unique, and code must look the link up through its row, for
            // example row.FindControl.
            @__ctrl.ID = "lnkPreview";
            @__ctrl.OnClientClick = "return lnkPreviewClick();";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // LinkButton copies a lone literal child into Text and writes Text without encoding,
            // so the <i> icon markup renders as HTML.
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser1.AddParsedSubObject(@__ctrl1);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 10889, 219, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Indentation between the preview and download links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11108, 74, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Download-icon markup that becomes lnkView's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"glyphicon glyphicon-download-alt menu-icon\"></i>");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11303, 58, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Download link per row, hidden by default. On postback its Click reaches the inherited
        /// lnkView_Click, where the sender's NamingContainer is the GridViewRow the click came
        /// from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("title", "Download");
            @__ctrl.CssClass = "TODIcons";
            @__ctrl.ID = "lnkView";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser1.AddParsedSubObject(@__ctrl1);
            // The Click handler is attached to every row's copy. Only visible copies render, so
            // only those can be clicked.
            @__ctrl.Click += new System.EventHandler(this.lnkView_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11182, 196, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Indentation between the download and delete links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11378, 74, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Trash-icon markup that becomes lnkDelete's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"glyphicon glyphicon-trash menu-icon\"></i>");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11575, 51, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Delete link per row, hidden by default and handled by lnkDelete_Click. It sets no
        /// CommandName, so clicking it does not start the grid's built-in delete and does not use
        /// SqlDataSource1's DeleteParameters by itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control28() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("title", "Delete");
            @__ctrl.CssClass = "TODIcons";
            @__ctrl.ID = "lnkDelete";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__parser1.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkDelete_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11452, 191, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Indentation between the delete and upload links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11643, 74, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Upload-icon markup that becomes lnkUpload's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"glyphicon glyphicon-open menu-icon\"></i>");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11845, 50, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Upload link per row, hidden by default and handled by lnkUpload_Click. Its row is found
        /// the same way as lnkView's, through the sender's naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("title", "Upload File");
            @__ctrl.CssClass = "TODIcons";
            @__ctrl.ID = "lnkUpload";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser1.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.lnkUpload_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11717, 195, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that ends each row's icon cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 11912, 72, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the Image For The Day column. It fills a row cell with the four
        /// icon links, separated by whitespace literals. It runs once per data row, so the links
        /// are not kept in page fields; every row gets fresh instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// Template column whose CompiledBindableTemplateBuilder calls __BuildControl__control20
        /// for each row. The null extraction delegate means no values are read back from these
        /// links when a row is updated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            @__ctrl.HeaderText = "Image For The Day";
            return @__ctrl;
        }

        /// <summary>
        /// Adds GridView1's columns in display order: SrNo, tipDate, TipText, ImgFile, then the
        /// icon column. AutoGenerateEditButton adds its Edit cell before these, so SrNo is Cells[1]
        /// and the icon column is Cells[5]; code that reads row cells by index depends on this
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Pager row style: left aligned with the Cust-Pager class. It applies only when the grid
        /// renders a pager row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Class applied to the row at SelectedIndex, after SelectedIndexChanged picks one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Header row: 25 pixels high, bold white text, with the SpineTDLight class for the
        /// background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates the thought grid and stores it in GridView1. It binds through SqlDataSource1 by
        /// ID, uses SrNo as the data key for updates and deletes, and gets an Edit link in each row
        /// from AutoGenerateEditButton. The style helpers and five event handlers are attached
        /// here; their order does not matter, because none of them fires until the page lifecycle
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.@GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = false;
            // With AutoGenerateColumns false only the fields added by __BuildControl__control14
            // appear, so a new data column also needs a field there.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The grid keeps each row's SrNo value between postbacks and passes it in Keys on
            // update and delete, where it fills the SrNo parameter of SqlDataSource1.
            @__ctrl.DataKeyNames = new string[] {
                    "SrNo"};
            // The grid looks this ID up when it binds, not here. SqlDataSource1 is added to View1
            // after the grid, which works because the lookup happens later in the lifecycle.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.PageSize = 15;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateEditButton = true;
            // Raw style attribute written alongside the border properties set above.
            @__ctrl.Attributes.Add("Style", "border-right: #cccccc silver 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            // Each helper writes into one of the grid's existing style objects instead of
            // replacing it, so theme values the helper does not touch are kept.
            this.@__BuildControl__control12(@__ctrl.FooterStyle);
            this.@__BuildControl__control13(@__ctrl.RowStyle);
            this.@__BuildControl__control14(@__ctrl.Columns);
            this.@__BuildControl__control34(@__ctrl.PagerStyle);
            this.@__BuildControl__control35(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control36(@__ctrl.HeaderStyle);
            // Edit flow: Edit raises RowEditing, Update raises RowUpdating before the values go to
            // SqlDataSource1, and Cancel raises RowCancelingEdit. RowDataBound fires for every row
            // as it binds, where a row's hidden links can be found and shown.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.GridView1_RowUpdating);
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.GridView1_RowEditing);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.GridView1_RowCancelingEdit);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 8283, 4353, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the three wrapper divs opened by __BuildControl__control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 12636, 210, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Panel around the grid and its wrapper divs, stored in pnlGrid so code can hide the whole
        /// grid block at once. An empty CssClass renders no class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser1.AddParsedSubObject(@__ctrl3);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7930, 4928, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes View1's table. The data source and a whitespace literal follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 12858, 150, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// SrNo delete parameter, typed Int32. The key value is converted to this type before the
        /// delete command runs, so a non-numeric key would fail conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SrNo";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        /// <summary>
        /// Fills SqlDataSource1.DeleteParameters with the single SrNo parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// TipText update parameter, typed String, filled from the editable TipText column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TipText";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        /// <summary>
        /// SrNo update parameter, filled from the row's data key rather than from the read-only
        /// SrNo cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SrNo";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        /// <summary>
        /// UpdateParameters in order TipText, SrNo. The names must match the grid's field and key
        /// names for the edited values to reach these parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// SrNo insert parameter, typed Int32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SrNo";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        /// <summary>
        /// tipDate insert parameter, typed DateTime, so an assigned value must convert to a date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "tipDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }

        /// <summary>
        /// TipText insert parameter, typed String.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TipText";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        /// <summary>
        /// InsertParameters SrNo, tipDate and TipText. GridView offers no insert mode, so values
        /// reach these only through code that sets them and calls Insert on the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Creates SqlDataSource1 with its delete, update and insert parameter lists. Its Selecting
        /// event goes to the inherited SqlDataSource1_Selecting, which runs before each select and
        /// can read or change the command and its parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Each helper receives the live parameter collection and appends to it, so the
            // parameters exist before any data operation runs.
            this.@__BuildControl__control39(@__ctrl.DeleteParameters);
            this.@__BuildControl__control41(@__ctrl.UpdateParameters);
            this.@__BuildControl__control44(@__ctrl.InsertParameters);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDataSource1_Selecting);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 13008, 952, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the data source, closing View1's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 13960, 26, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// View1: the message label, the grid panel and the data source, placed inside a table
        /// opened by __BuildControl__control9 and closed by control38. The data source renders no
        /// markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.@View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 7397, 6600, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace handed to MultiView1 between its two views. It is dropped like the other
        /// literal children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 13997, 26, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside View2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 14059, 30, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Start of View2: a note asking for the file's columns in the shown format order and
        /// allowing txt or csv files, then the cell that holds both message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                <tr>\r\n                                    <td>\r\n                                        <div class=\"NoteHead\">\r\n                                            Note *\r\n                                        </div>\r\n                                        <div class=\"NoteBody\">\r\n                                            Columns sequence in the file has to be same as mentioned in File Format Structure.\r\n                                            <br />\r\n                                            File formats allowed: txt/csv.\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"tdInfo_ErrMsg\">\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 14134, 928, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Error label for the import view, empty until code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15062, 53, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between lblErrMsg and lblMsg in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15115, 42, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Second message label in the same cell, rendered after lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15157, 50, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the row that holds pnlView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15207, 204, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Layout for the import form: a top-aligned left cell holding a nested form table, and a
        /// right cell, opened later, for ltrFileFormatDisp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table class=\"tableFullWidth\">\r\n                                                <tr>\r\n                                                    <td class=\"tdAlignTop\">\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15450, 478, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the file picker, with its text fixed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Select File *";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15928, 71, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Moves to the two-column cell that holds FileUpload1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15999, 223, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// File input for the thought list. The posted file is available through FileUpload1 only
        /// on the postback that submitted it, so a handler that needs it later has to save it
        /// during that request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.@FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16222, 50, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// New form row with an empty first cell, holding the Upload and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16272, 419, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Upload button, handled by btnUpload_Click. It has no client-side check, unlike
        /// btnImport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Upload";
            @__ctrl.ID = "btnUpload";
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16691, 84, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between btnUpload and btnCancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16775, 70, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button for the import form, handled by btnCancel_Click. A server button like this
        /// posts the form, including any chosen file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16845, 84, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// New form row for the two links and the remove icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 16929, 419, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Teal, underlined link with no text or URL set here. An anchor without NavigateUrl
        /// renders with no href, so it is not clickable until code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
            @__ctrl.Font.Underline = true;
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 17348, 195, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between HyperLink1 and lnkDoc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 17543, 70, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Link styled by TSImpFileLink from the head block. Its text and target are left for code
        /// to set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkDoc() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@lnkDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkDoc";
            @__ctrl.CssClass = "TSImpFileLink";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 17613, 83, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace before the remove icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 17696, 70, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// 14-pixel remove icon, handled by imgDelFile_Click. The relative image path is read
        /// against the page's ~/ADM/ folder, so it points at the images folder under the
        /// application root.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgDelFile() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgDelFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgDelFile";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Remove Attachment";
            @__ctrl.Attributes.Add("Style", "vertical-align: middle;");
            // ImageButton raises Click with ImageClickEventArgs, which carry the click
            // coordinates, hence the separate delegate type.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 17766, 269, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// New form row with a two-column cell for btnImport and lblOr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 18035, 431, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Import button. OnClientClick returns the result of ValidateUpload(), so when that
        /// function returns false the browser cancels the postback and btnImport_Click never runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImport";
            @__ctrl.Text = "Import Thought";
            @__ctrl.OnClientClick = "return ValidateUpload()";
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 18466, 205, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between btnImport and lblOr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 18671, 70, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Label that renders with empty text; code can fill it later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblOr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOr";
            @__ctrl.Text = "";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 18741, 57, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// New row whose cell holds the error-link panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 18798, 356, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Leading word of the sentence built around lnkErrorLog: Click, here, then to view error
        /// log file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        Click\r\n                                                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 19216, 153, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Link reading "here" at 14px, teal and underlined, in the middle of the error-log
        /// sentence. Its target is not set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkErrorLog() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@lnkErrorLog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkErrorLog";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 102);
            @__ctrl.Font.Underline = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Text = "here";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 19369, 229, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing words of the error-log sentence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        to view error log file\r\n                                                                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 19598, 166, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Scrolling panel holding the whole error-log sentence, so code can show or hide it as one
        /// unit. ScrollBars Auto renders overflow:auto.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlErrorLink() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlErrorLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.ID = "pnlErrorLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkErrorLog();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 19154, 622, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the nested form table. The error-log panel follows in the same left cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 19776, 262, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20123, 62, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Holds error log content. Literal's default mode writes Text without HTML encoding, so
        /// whatever is assigned is emitted as markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrErrLog() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.@ltrErrLog = @__ctrl;
            @__ctrl.ID = "ltrErrLog";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20185, 57, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20242, 58, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Scrolling panel around ltrErrLog with the ImpTrpnlErrlog class, so long logs scroll
        /// instead of stretching the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlErrlog() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlErrlog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.ID = "pnlErrlog";
            @__ctrl.CssClass = "ImpTrpnlErrlog";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControlltrErrLog();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20038, 274, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the left cell and opens the right cell of the import layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20312, 175, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Right-cell literal for the file format description. Like ltrErrLog, it emits its text as
        /// raw markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltrFileFormatDisp() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.@ltrFileFormatDisp = @__ctrl;
            @__ctrl.ID = "ltrFileFormatDisp";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20487, 65, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the import layout table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20552, 210, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Import form panel, with the form controls on the left and ltrFileFormatDisp on the
        /// right. It has twenty-five children added in render order, and the literals carry the
        /// table markup, so moving a control means moving the literals around it too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlView() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.FileUpload @__ctrl4;
            @__ctrl4 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HyperLink @__ctrl10;
            @__ctrl10 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HyperLink @__ctrl12;
            @__ctrl12 = this.@__BuildControllnkDoc();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.ImageButton @__ctrl14;
            @__ctrl14 = this.@__BuildControlimgDelFile();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblOr();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Panel @__ctrl20;
            @__ctrl20 = this.@__BuildControlpnlErrorLink();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Panel @__ctrl22;
            @__ctrl22 = this.@__BuildControlpnlErrlog();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Literal @__ctrl24;
            @__ctrl24 = this.@__BuildControlltrFileFormatDisp();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl25);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 15411, 5363, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes View2's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20774, 146, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// View2: the format note, both message labels and pnlView, inside the table opened by
        /// __BuildControl__control51 and closed by control71.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.@View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Panel @__ctrl7;
            @__ctrl7 = this.@__BuildControlpnlView();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl8);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 14023, 6908, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after View2, handed to MultiView1 and dropped like its other literal
        /// children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20931, 22, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the MultiView cell and opens a 20px row for three hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px\">\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 20969, 125, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// HiddenField round-trips its value through the posted form. A value set on one response
        /// is read back on the next postback and can be seen in the page source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadFilePath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnUploadFilePath = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdnUploadFilePath";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21094, 57, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21151, 22, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Second hidden field in the same row, with the same round-trip behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnUploadedFile = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdnUploadedFile";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21173, 55, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21228, 22, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Third hidden field in the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadErrorFilePath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnUploadErrorFilePath = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdnUploadErrorFilePath";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21250, 62, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the layout table and its div, then opens the div that holds both modal dialogs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n    <div>\r\n        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21312, 95, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Upload modal markup: an Rsmodal overlay, hidden by its CSS, with a header and a cell for
        /// fupImage. It is shown and hidden by client script; the Cancel input added later calls
        /// $('#dvModalUpload').hide().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div id=\"dvModalUpload\" class=\"Rsmodal\">\r\n            <div class=\"modal-dialog modal-md\">\r\n                <div class=\"modal-content\">\r\n                    <div class=\"modalHeader themeColor\">\r\n                        <h3 class=\"modal-title \">Upload File\r\n                        </h3>\r\n                    </div>\r\n                    <div class=\"modal-body\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>Upload Image</td>\r\n                                <td>\r\n                                    ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 21434, 567, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Image picker inside the upload modal. Its file is posted with the whole form when
        /// btnUploadImage submits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlfupImage() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.@fupImage = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fupImage";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 22001, 47, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the row with the modal's two buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 22048, 349, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Submits the modal's image, handled by btnUploadImage_Click. The full postback reloads
        /// the page, so the overlay comes back hidden unless code shows it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUploadImage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnUploadImage = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUploadImage";
            @__ctrl.Text = "Upload and Save";
            @__ctrl.Click += new System.EventHandler(this.btnUploadImage_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 22397, 103, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Adds a plain client-side Cancel input that hides the modal without posting back, and a
        /// note on the allowed image types. The note only informs the user and checks nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                <input type=\"button\" style=\"margin: 0\" id=\"btnRdbNo\" class=\"btn btn-info\" value=\"Cancel\" onclick=\"$('#dvModalUpload').hide()\" />\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n\r\n                        <div class=\"NoteBody\">Note: Only .png, .jpg, .gif, .jpeg, .bmp files are allowed.</div>\r\n\r\n                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 22500, 674, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field inside the upload modal. Because it is posted with the form,
        /// btnUploadImage_Click can read a value that client or server code put there before the
        /// click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSrNo() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnSrNo = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdnSrNo";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 23174, 47, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the upload modal's hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 23221, 26, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Second hidden field in the upload modal, also posted with every form submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdneditIndex() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdneditIndex = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdneditIndex";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 23247, 52, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the upload modal's body, content, dialog and overlay divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 23299, 100, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Delete modal markup: an overlay, hidden by its CSS, asking whether to delete the image
        /// and save, then the cell for btnDeleteImage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <div id=\"dvModalDelete\" class=\"Rsmodal\">\r\n            <div class=\"modal-dialog modal-md\">\r\n                <div class=\"modal-content\">\r\n                    <div class=\"modalHeader themeColor\">\r\n                        <h3 class=\"modal-title \">Confirm\r\n                        </h3>\r\n                    </div>\r\n                    <div class=\"modal-body\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>Are you sure you want to delete the image and save the data?\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <br />\r\n\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 23426, 913, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Confirms the removal, handled by btnDeleteImage_Click on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDeleteImage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnDeleteImage = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteImage";
            @__ctrl.Text = "Remove and Save";
            @__ctrl.Click += new System.EventHandler(this.btnDeleteImage_Click);
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 24339, 103, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Client-side Cancel that hides dvModalDelete without a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                <input type=\"button\" style=\"margin: 0\" id=\"btndeleteNo\" class=\"btn btn-info\" value=\"Cancel\" onclick=\"$('#dvModalDelete').hide()\" />\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        ");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 24442, 560, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field in the delete modal, posted with the form when btnDeleteImage submits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDeleteIndex() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnDeleteIndex = @__ctrl;
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            @__ctrl.ID = "hdnDeleteIndex";
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 25002, 54, false};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the delete modal and the div around both modals, ending the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n");
            global::System.Object @__parser = this;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(@__parser));
            object[] __pageInspectorTraceData = new object[] { @__ctrl, null, 25056, 104, true};
            this.__PageInspector_SetTraceData(__pageInspectorTraceData);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for BodyContentPlaceHolder. It appends the layout, header, import button,
        /// MultiView, hidden fields and both modals to the placeholder in markup order. Every page
        /// field it fills, such as lblHeader, GridView1 and hdnSrNo, is assigned only when this
        /// method runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnImportThought();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.MultiView @__ctrl6;
            @__ctrl6 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhdnUploadFilePath();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControlhdnUploadedFile();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnUploadErrorFilePath();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.FileUpload @__ctrl15;
            @__ctrl15 = this.@__BuildControlfupImage();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnUploadImage();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlhdnSrNo();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlhdneditIndex();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Button @__ctrl24;
            @__ctrl24 = this.@__BuildControlbtnDeleteImage();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlhdnDeleteIndex();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl27);
        }

        /// <summary>
        /// Applies the page's directive settings and registers the content templates.
        /// MasterPageFile must be set before PreInit ends, and it is set here, during
        /// FrameworkInitialize, which is in time. InitializeCulture runs before any control is
        /// built, so culture settings are in place first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.adm_thoughtmast_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state for this page is always encrypted, whatever individual controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The client posts its scroll position with each postback and the page restores it
            // after reload.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            @__ctrl.InitializeCulture();
            // Templates are keyed by placeholder ID, and these names must match ContentPlaceHolder
            // IDs in ~/MasterPg.master, or applying the master fails. Building is deferred: the
            // delegates run only when the master instantiates each template.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace that sits outside the Content blocks in the markup, added directly to the
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Runs once per page instance as processing starts. It builds the tree, attaches the file
        /// dependencies gathered by the constructor and turns off request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first, so the framework's own setup is done before this page
            // builds its tree.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Reads the static list the constructor filled. An instance exists, so at least one
            // constructor has run and the list is set.
            this.AddWrappedFileDependencies(ASP.adm_thoughtmast_aspx.@__fileDependencies);
            // Turns off request validation for the page. Child controls inherit this unless they
            // set their own mode, so posted text such as grid edits reaches handlers without
            // ASP.NET's request validation check.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value. The framework folds the type hash into view state validation, so
        /// changing it would make view state from pages already served fail validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2146275781;
        }

        /// <summary>
        /// Hands over to Page.ProcessRequest, which drives the lifecycle: FrameworkInitialize, then
        /// init, load, postback events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
