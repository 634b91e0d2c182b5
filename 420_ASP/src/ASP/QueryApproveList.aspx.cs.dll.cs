/*
 * Builds the control tree of the query-approval list page on top of the QueryApproveList base
 * class, and wires the base class's event handlers to the controls it creates. FrameworkInitialize
 * calls __BuildControlTree, which attaches the master page and registers a head template and a
 * body template for its placeholders. The body places a ScriptManager ahead of UpdatePanel1, whose
 * content template holds the status tabs, a search view, the request grid and a modal
 * reply-details popup. Most builder methods create one control or literal HTML block, store named
 * ones in page fields, and report them to an optional tracing helper that is resolved once by
 * reflection. The file-dependency list and that helper live in static fields shared by every
 * instance of the page.
 */
namespace ASP {
    
    
    /// <summary>
    /// The class derives from QueryApproveList, so every handler named below (lbtnIn_Click,
    /// GridView1_RowDataBound, LinkButton1_Command and the rest) must exist there with a matching
    /// delegate signature, or the class will not build. Implementing IHttpHandler lets the runtime
    /// hand a request straight to ProcessRequest. The page fields assigned in the builders (Label2,
    /// GridView1, ModalPopupExtender1 and so on) are also inherited, so the base class works with
    /// the same objects created here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class qrydesk_queryapprovelist_aspx : global::QueryApproveList, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is false only
        /// until the first constructor has stored the dependency list; later instances then skip
        /// the GetWrappedFileDependencies call and reuse the stored result.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor. FrameworkInitialize
        /// hands this same object to AddWrappedFileDependencies on every instance, so each page
        /// object depends on all ten paths without rebuilding the list.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each new page object, before the runtime calls ProcessRequest and, through it,
        /// FrameworkInitialize. It sets the per-instance virtual path and the script timeout, and
        /// fills the shared dependency list only on the first run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qrydesk_queryapprovelist_aspx() {
            // An instance property, so unlike the static dependency list it is assigned on every
            // construction; ASP.NET uses it to resolve app-relative URLs such as ~/Images/go.png
            // used by the controls below.
            this.AppRelativeVirtualPath = "~/QryDesk/QueryApproveList.aspx";
            // Guards the one-time work: once the static flag is set, later constructions fall
            // straight through to the timeout assignment.
            if ((@__initialized == false)) {
                // Ten paths: the page markup and its code file, the master page markup and its
                // code file, and three user controls, each with both markup and code file. A
                // change to any of them marks the page as out of date.
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/QryDesk/QueryApproveList.aspx",
                        "~/QryDesk/QueryApproveList.aspx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"});
                // Set only after the list is stored, so a constructor that reads true always finds
                // __fileDependencies filled in.
                @__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30,000,000 seconds is
            // 30,000,000 / 86,400, about 347 days per request. It is assigned on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first block of the head content: two meta tags asking for a 0.5-second blend
        /// transition on page enter and page exit. __BuildControlHeaderContent adds it before the
        /// script and style block, so these tags come first in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <" +
                    "meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // The trace array always has five slots. Slot 0 holds the new control, slot 1 is left
            // null, slots 2 and 3 take two integers, and slot 4 is a flag; in this class the
            // literal-block builders pass true and the other control builders pass false.
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 800;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            // When the tracing assembly could not be loaded, the helper field is null and this
            // call does nothing, so page rendering never depends on tracing being present.
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a static tracing method by name. Type.GetType is called with throwOnError false
        /// and ignoreCase false, so a missing assembly or type yields null instead of an exception;
        /// the lookup then returns null too, and every later trace call is skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type tracehelpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Mic" +
                    "rosoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutra" +
                    "l, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // GetMethod with only a name searches public methods, and returns null if none has
            // that name, which leads to the same no-op tracing path as a missing type.
            if ((tracehelpers != null)) {
                return tracehelpers.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards a trace array to the resolved helper. Invoke is given a null target because the
        /// helper is static, and the array's five elements become the five arguments, so the
        /// helper's parameter count must stay at five.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head block: two script includes, the page's CSS rules and two client
        /// functions. The rules are matched to server controls by class name: QryAprPnl is set on
        /// pnlDisplayData, QryAprHeader on the popup title cell, QryAprDiv on the scroll box around
        /// GridView2, QryConAlign and QryConfirm on the confirm labels, and dvcnnfirm on
        /// dvIsconfirm. Renaming a CssClass in a builder below means renaming the rule here as
        /// well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // closePopUP finds the client behavior by the ID programmaticModalPopupBehavior, which
            // is the BehaviorID given to ModalPopupExtender1, and hides it; the close image in the
            // popup header calls it. dataTableinit assigns the DataTableConfig defaults (sort
            // column 4, descending) before calling applyDataTable, so those values are set by the
            // time the plugin runs on each table with class tblGrid; both GridView1 and GridView2
            // carry that class.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script" +
                    ">\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/j" +
                    "avascript\"></script>\r\n    <style type=\"text/css\">\r\n        .QryAprPnl {" +
                    "\r\n            background-color: whitesmoke;\r\n            border: 1px solid " +
                    "#7A7A7A;\r\n        }\r\n\r\n        .QryAprHeader {\r\n            color: white !im" +
                    "portant;\r\n            font-size: 16px;\r\n        }\r\n\r\n        .QryAprPnl .errBlo" +
                    "ck {\r\n            margin: 8px;\r\n            display: block;\r\n        }\r\n\r\n    " +
                    "    .QryAprDiv {\r\n            height: 350px;\r\n            width: 700px;\r\n         " +
                    "   overflow-y: scroll;\r\n            white-space: nowrap;\r\n            margin-to" +
                    "p: 10px;\r\n        }\r\n\r\n        .QryAprAlign {\r\n            float: right;\r\n     " +
                    "   }\r\n\r\n        .ImgbtnCss {\r\n            width: 15px;\r\n            height: 15p" +
                    "x;\r\n            float: right;\r\n        }\r\n\r\n        .QryConfirm {\r\n            b" +
                    "order-radius: 5px;\r\n            display: inline;\r\n            border: 1px soli" +
                    "d #CCCCCC;\r\n            padding: 4px;\r\n            font-size: 15px;\r\n            " +
                    "background-color: #f5f5f5;\r\n        }\r\n\r\n        .QryConAlign {\r\n            flo" +
                    "at: right;\r\n        }\r\n        .dvcnnfirm {\r\n            text-align: right;\r\n   " +
                    "         padding: 0rem 6rem 2rem 1rem;\r\n            width: 50%;\r\n            alig" +
                    "n-items: end;\r\n            margin: 0px 48px -18px auto;\r\n        }\r\n    </style>" +
                    "\r\n    <script type=\"text/javascript\">\r\n\r\n        function closePopUP() {\r\n   " +
                    "         $find(\'programmaticModalPopupBehavior\').hide();\r\n        }\r\n\r\n        /" +
                    "/---- Added By Sam Rivera  09-May-2019 (Tsk-Id 592)\r\n        function dataTablein" +
                    "it() {\r\n            //---- Added By Sam Rivera 23-Jul-2019 (Bug-Id 4142)   \r\n        " +
                    "    DataTableConfig.defaultSortCol = 4;\r\n            DataTableConfig.defaultSortO" +
                    "rder = \'desc\';\r\n\r\n            $(\'.tblGrid\').applyDataTable();\r\n        }\r\n\r\n   " +
                    " </script>\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 1037;
            @__parameters[3] = 1907;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills HeadContentPlaceHolder each time its template is instantiated. The two literal
        /// blocks are added in order, meta tags first, then scripts and styles, which keeps the
        /// included scripts ahead of the inline functions that call them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the outer div of the body content; the final script block closes it after
        /// UpdateProgress2, so the ScriptManager, UpdatePanel1 and that progress control all sit
        /// inside this div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3144;
            @__parameters[3] = 21;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A page may hold only one ScriptManager, and UpdatePanel1 and both UpdateProgress
        /// controls need it to exist earlier in the control tree. That is why
        /// __BuildControlBodyContent adds it before the panel is built. It also provides the client
        /// runtime that the $find call in closePopUP relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3165;
            @__parameters[3] = 84;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ScriptManager and UpdatePanel1; it keeps the rendered layout the
        /// same as the page markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3249;
            @__parameters[3] = 10;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px SpineTabBody table along with its first row and cell; Label2 fills that
        /// cell and the next literal block closes it. It is the first child of UpdatePanel1's
        /// content, so the whole table is redrawn on every partial postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class" +
                    "=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"" +
                    "SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3340;
            @__parameters[3] = 194;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page title label. ApplyStyleSheetSkin is called before ID and Text are set; style sheet
        /// theme values are applied first, so the explicit values set afterward take precedence.
        /// The same order is followed by every control in this class that calls it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Approve Request";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3534;
            @__parameters[3] = 73;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and its row; the next block opens the row that holds the status
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                    "  ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3607;
            @__parameters[3] = 80;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and the cell styled appStatusContainer that will contain Table1, the five
        /// status tabs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td class=\"appSta" +
                    "tusContainer appStatusContainerAddPadding\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3926;
            @__parameters[3] = 142;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside tdFil, before imgFilter. No TemplateControl is assigned here;
        /// this block is nested in tdFil and is not a direct child of the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4251;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button for the tab row. It starts with Visible false, so it does not render and
        /// its Click cannot fire until server code makes it visible; once shown, a click posts back
        /// to imgFilter_Click with the click coordinates in ImageClickEventArgs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgFilter() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "~/Images/filter1.jpg";
            @__ctrl.ID = "imgFilter";
            @__ctrl.Visible = false;
            @__ctrl.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ToolTip = "Filter Data";
            // ImageClickEventHandler, not EventHandler, so imgFilter_Click must take
            // ImageClickEventArgs as its second parameter.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgFilter_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4293;
            @__parameters[3] = 210;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4503;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the status row. It has an ID, so server code can reach it as tdFil, and
        /// its class attribute is written raw through IAttributeAccessor as "tdFil hidden".
        /// Children are added in order: whitespace, imgFilter, whitespace. It holds no anchor, so
        /// the closing click-forwarding script does nothing when this cell is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdFil() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFil = @__ctrl;
            @__ctrl.ID = "tdFil";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdFil hidden");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlimgFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4215;
            @__parameters[3] = 331;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed spacer cell placed before the In Process tab. With no ID it is not stored in a
        /// field, so server code cannot change it; only its CSS class shapes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcessFiller");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4584;
            @__parameters[3] = 35;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-aligned inprocess_btn div that wraps the count span tdInVal; the literal
        /// after the span closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignRight inprocess" +
                    "_btn\">\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4691;
            @__parameters[3] = 126;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Initial text of tdInVal. It is the span's only child, so setting InnerText or InnerHtml
        /// on tdInVal from server code replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("10");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4851;
            @__parameters[3] = 2;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count span of the In Process tab. As an HtmlGenericControl with an ID it is kept in the
        /// tdInVal field, and it renders as a span element around whatever content it holds when
        /// rendering runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdInVal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdInVal = @__ctrl;
            @__ctrl.ID = "tdInVal";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control17();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4817;
            @__parameters[3] = 43;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the tdStatusText div with its fa-stream icon; lbtnIn is
        /// added next, so the icon sits just before the tab's link text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                 " +
                    "       <div class=\"tdStatusText\">\r\n                                            <i" +
                    " class=\"fas fa-stream\"></i>\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4860;
            @__parameters[3] = 237;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text of lbtnIn. The button's inline style text-transform: uppercase makes the
        /// browser display it as IN PROCESS without changing the text sent to the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("In Process");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5318;
            @__parameters[3] = 10;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// In Process tab link. It is white with no underline so it reads as a tab label, and it
        /// posts back to lbtnIn_Click. The Approved, Rejected, Lapsed and All links are wired to
        /// the same handler, so that handler has to tell the tabs apart by its sender argument, for
        /// example by comparing it with lbtnApr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtnIn() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtnIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnIn";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.ToolTip = "Recent Applications";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control19();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The Click handler is attached after the text child has been added, so it is in place
            // before the link takes part in any postback processing.
            @__ctrl.Click += new global::System.EventHandler(this.lbtnIn_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5097;
            @__parameters[3] = 248;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdStatusText div that holds lbtnIn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                  " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5345;
            @__parameters[3] = 86;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the In Process cell in display order: count div, count span, icon div, link,
        /// closing tag. The closing client script binds a click on every cell of .tbAppStatus, so a
        /// click anywhere in this cell runs the same postback as clicking lbtnIn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdIn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdIn = @__ctrl;
            @__ctrl.ID = "tdIn";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcess");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControltdInVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllbtnIn();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4657;
            @__parameters[3] = 779;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed spacer cell with class tdApprFiller, placed before the Approved tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdApprFiller");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5474;
            @__parameters[3] = 30;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the approved_btn div that wraps the tdAprVal count span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignRight approv" +
                    "ed_btn\">\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5572;
            @__parameters[3] = 125;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Initial content of tdAprVal; it is replaced if server code sets the span's InnerText or
        /// InnerHtml.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("15");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5732;
            @__parameters[3] = 2;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count span of the Approved tab, kept in the tdAprVal field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdAprVal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdAprVal = @__ctrl;
            @__ctrl.ID = "tdAprVal";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5697;
            @__parameters[3] = 44;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status-text div with the fa-check-square icon shown
        /// before lbtnApr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                 " +
                    "       <div class=\"tdStatusText\">\r\n                                            <i" +
                    " class=\"far fa-check-square\"></i>\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5741;
            @__parameters[3] = 243;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text of lbtnApr; the uppercase style shows it as APPROVED.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Approved");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6208;
            @__parameters[3] = 8;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Approved tab link. Its Click goes to lbtnIn_Click, the handler shared by all five tabs,
        /// with this button as the sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtnApr() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtnApr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnApr";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.ToolTip = "Approved Applications";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new global::System.EventHandler(this.lbtnIn_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5984;
            @__parameters[3] = 249;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status-text div that holds lbtnApr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                  " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6233;
            @__parameters[3] = 86;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Approved cell, built in the same order as the In Process cell: count div, tdAprVal, icon
        /// div, lbtnApr, closing tag. The client script makes the whole cell clickable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdApr() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdApr = @__ctrl;
            @__ctrl.ID = "tdApr";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAppr");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control22();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControltdAprVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllbtnApr();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 5542;
            @__parameters[3] = 782;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed spacer cell with class tdRejFiller, placed before the Rejected tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejFiller");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6362;
            @__parameters[3] = 29;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the rejected_btn div that wraps the tdRejVal count span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignRight rejected" +
                    "_btn\">\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6463;
            @__parameters[3] = 125;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Initial content of tdRejVal, replaced if server code sets the span's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("2");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6623;
            @__parameters[3] = 1;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count span of the Rejected tab, kept in the tdRejVal field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdRejVal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdRejVal = @__ctrl;
            @__ctrl.ID = "tdRejVal";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control29();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6588;
            @__parameters[3] = 43;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status-text div with the fa-times-circle icon shown
        /// before lbtnRej.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                 " +
                    "       <div class=\"tdStatusText\">\r\n                                            <i" +
                    " class=\"far fa-times-circle\"></i>\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6631;
            @__parameters[3] = 243;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text of lbtnRej; the uppercase style shows it as REJECTED.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Rejected");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7098;
            @__parameters[3] = 8;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejected tab link, wired to the shared lbtnIn_Click handler with this button as sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtnRej() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtnRej = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnRej";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.ToolTip = "Rejected Applications";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new global::System.EventHandler(this.lbtnIn_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6874;
            @__parameters[3] = 249;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status-text div that holds lbtnRej.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                  " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7123;
            @__parameters[3] = 86;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejected cell: count div, tdRejVal, icon div, lbtnRej, closing tag, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdRej() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdRej = @__ctrl;
            @__ctrl.ID = "tdRej";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejected");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control28();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControltdRejVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllbtnRej();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6429;
            @__parameters[3] = 785;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed spacer cell with class tdLapsedFiller, placed before the Lapsed tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsedFiller");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7252;
            @__parameters[3] = 32;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the lapsed_btn div that wraps the tdLapVal count span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignRight lapsed" +
                    "_btn\">\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7354;
            @__parameters[3] = 123;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Initial content of tdLapVal, replaced if server code sets the span's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("0");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7512;
            @__parameters[3] = 1;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count span of the Lapsed tab, kept in the tdLapVal field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdLapVal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdLapVal = @__ctrl;
            @__ctrl.ID = "tdLapVal";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control35();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7477;
            @__parameters[3] = 43;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status-text div with the fa-minus-square icon shown
        /// before lbtnLap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                 " +
                    "       <div class=\"tdStatusText\">\r\n                                            <i" +
                    " class=\"far fa-minus-square\"></i>\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7520;
            @__parameters[3] = 243;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text of lbtnLap; the uppercase style shows it as LAPSED.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Lapsed");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7985;
            @__parameters[3] = 6;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lapsed tab link, wired to the shared lbtnIn_Click handler with this button as sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtnLap() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtnLap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnLap";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.ToolTip = "Lapsed Applications";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control37();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new global::System.EventHandler(this.lbtnIn_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7763;
            @__parameters[3] = 245;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status-text div that holds lbtnLap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                  " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8008;
            @__parameters[3] = 86;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lapsed cell: count div, tdLapVal, icon div, lbtnLap, closing tag, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdLap() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdLap = @__ctrl;
            @__ctrl.ID = "tdLap";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapsed");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control34();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControltdLapVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllbtnLap();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7322;
            @__parameters[3] = 777;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed spacer cell with class tdAllFiller, placed before the All tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAllFiller");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8137;
            @__parameters[3] = 29;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the all_btn div that wraps the count span kept in the tdallVal field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"alignRight all_btn\"" +
                    ">\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8233;
            @__parameters[3] = 120;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Initial content of the tdallVal span, replaced if server code sets the span's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("27");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8388;
            @__parameters[3] = 2;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Count span of the All tab. Its ID and field are spelled tdallVal, with a lower-case
        /// "all", unlike tdInVal, tdAprVal, tdRejVal and tdLapVal, so code that reaches it by name
        /// must use that spelling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdallVal() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdallVal = @__ctrl;
            @__ctrl.ID = "tdallVal";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control41();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8353;
            @__parameters[3] = 44;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count div and opens the status-text div with the fa-sticky-note icon shown
        /// before lbtnAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                 " +
                    "       <div class=\"tdStatusText\">\r\n                                            <i" +
                    " class=\"far fa-sticky-note\"></i>\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8397;
            @__parameters[3] = 242;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text of lbtnAll; the uppercase style shows it as ALL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("All");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8849;
            @__parameters[3] = 3;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// All tab link, with the tooltip History. Like the other four tabs it posts back to
        /// lbtnIn_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtnAll() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtnAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtnAll";
            @__ctrl.Font.Underline = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.ToolTip = "History";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: uppercase;");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control43();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new global::System.EventHandler(this.lbtnIn_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8639;
            @__parameters[3] = 230;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status-text div that holds lbtnAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                  " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8869;
            @__parameters[3] = 86;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// All cell: count div, tdallVal, icon div, lbtnAll, closing tag, in that order. It is the
        /// last of the eleven cells in the status row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdAll() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdAll = @__ctrl;
            @__ctrl.ID = "tdAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAll");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control40();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControltdallVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllbtnAll();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8204;
            @__parameters[3] = 756;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status row's cells in display order. Eleven cells: tdFil, then five pairs of
        /// an unnamed spacer followed by a tab cell (tdIn, tdApr, tdRej, tdLap, tdAll). Reordering
        /// these Add calls reorders the tabs on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdFil();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControltdIn();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControltdApr();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControltdRej();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControltdLap();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.@__BuildControltdAll();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the single status row and lets __BuildControl__control12 fill its Cells
        /// collection before the row is traced, so the trace sees the finished row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control12(@__ctrl.Cells);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4173;
            @__parameters[3] = 4826;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one row to Table1's Rows collection; Table1 never holds a second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Status tab table. Its class tbAppStatus is the selector used by the closing
        /// click-forwarding script, so renaming it breaks whole-cell clicks. CellSpacing 10 puts 10
        /// pixels between cells, and the rows are built before the table is traced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Table1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tbAppStatus");
            @__ctrl.CellSpacing = 10;
            this.@__BuildControl__control10(@__ctrl.Rows);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 4068;
            @__parameters[3] = 4969;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after Table1 inside the status container cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9037;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// More whitespace before the status container cell is closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13437;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status container cell and row, then opens a new row whose QryConAlign div
        /// (floated right by the head CSS) holds lblStatusSelected and lblConfirmYesNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    "     <tr>\r\n                        <td>\r\n                            <div clas" +
                    "s=\"QryConAlign\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13787;
            @__parameters[3] = 203;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with empty text, so it takes up no visible space until server code writes a value
        /// into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStatusSelected() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStatusSelected = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatusSelected";
            @__ctrl.Text = "";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13990;
            @__parameters[3] = 69;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two labels of the QryConAlign div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14059;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the word Confirm inside the rounded, bordered QryConfirm style from the head CSS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblConfirmYesNo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblConfirmYesNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmYesNo";
            @__ctrl.CssClass = "QryConfirm";
            @__ctrl.Text = "Confirm";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14093;
            @__parameters[3] = 96;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the confirm row and opens a row with inline style display: none. The browser
        /// hides Menu1, Label1 and cboReports in that row, but unlike Visible false they are still
        /// rendered, so their state is still posted back with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </td>\r\n                " +
                    "    </tr>\r\n                    <tr style=\"display: none\">\r\n                       " +
                    " <td>\r\n                            <table>\r\n                                <t" +
                    "r>\r\n                                    <td style=\"width: 620px\">\r\n               " +
                    "                         ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14189;
            @__parameters[3] = 352;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single menu entry. MenuItemClick handlers usually read e.Item.Value, which here is
        /// "Filter Data" with no leading space, while the displayed Text starts with a space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control51() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single item to Menu1's Items collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Horizontal menu with a 16-pixel static submenu indent. A click on its item posts back to
        /// Menu1_MenuItemClick; because the row holding the menu is hidden with CSS, the user
        /// cannot click it unless that style is changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control50(@__ctrl.Items);
            // MenuEventHandler, so Menu1_MenuItemClick receives MenuEventArgs with the clicked
            // item.
            @__ctrl.MenuItemClick += new global::System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14541;
            @__parameters[3] = 574;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens a right-aligned cell for the View label and cboReports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    " +
                    "<td align=\"right\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15115;
            @__parameters[3] = 141;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption View, shown beside cboReports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "View";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15256;
            @__parameters[3] = 62;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A non-breaking space between Label1 and cboReports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        &nbsp;");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15318;
            @__parameters[3] = 48;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares no items of its own. With AutoPostBack on, each change of selection in the
        /// browser posts back at once, and cboReports_SelectedIndexChanged runs when the posted
        /// value differs from the one stored in view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboReports() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboReports = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboReports";
            @__ctrl.AutoPostBack = true;
            // The handler is attached after AutoPostBack is set; both assignments happen before
            // the control joins the tree.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboReports_SelectedIndexChanged);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15366;
            @__parameters[3] = 187;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right-aligned cell and the nested table, then closes the hidden row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>" +
                    "\r\n                            </table>\r\n                        </td>\r\n             " +
                    "       </tr>\r\n                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15553;
            @__parameters[3] = 200;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row, with classes padBotm10 and tdNoLeft, that hosts MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td class=\"padBotm10" +
                    " tdNoLeft\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15889;
            @__parameters[3] = 113;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside MultiView1, before View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16048;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the search table inside View1 and its first cell, which lbl1 fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                    " +
                    "    <tr>\r\n                                            <td>\r\n                   " +
                    "                             ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16118;
            @__parameters[3] = 191;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt label shown before the field selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16309;
            @__parameters[3] = 68;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the prompt cell and opens the cell for cboFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                    " +
                    "        <td>\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16377;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field selector for the search. It has no declared items, and with AutoPostBack each
        /// change of selection posts back to cboFields_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            // Wired here so a change of field posts back at once, not only when the search is
            // submitted.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboFields_SelectedIndexChanged);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16528;
            @__parameters[3] = 193;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cboFields cell and opens the cell for drpOperator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "         <td>\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16721;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before drpOperator inside its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16939;
            @__parameters[3] = 50;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator selector. It has no AutoPostBack and no handler, so changing it does nothing by
        /// itself; its selection travels with the next postback raised by txtSearch, ImageButton1
        /// or another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpOperator() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpOperator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpOperator";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16989;
            @__parameters[3] = 119;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the operator cell and opens the cell for txtSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "         <td>\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17108;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search text box, 350 pixels wide. With AutoPostBack the browser posts back when an
        /// edited value is committed, usually when the box loses focus, and txtSearch_TextChanged
        /// runs only if the posted text differs from the value held in view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // TextChanged is raised during postback event processing, after Load, so
            // txtSearch.Text already holds the posted value when the handler runs.
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtSearch_TextChanged);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17259;
            @__parameters[3] = 200;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search-text cell and opens the cell for ImageButton1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "         <td>\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17459;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Refresh button drawn with a 1-pixel solid border in RGB 58, 99, 194. Its Click posts
        /// back to ImageButton1_Click, where the current cboFields, drpOperator and txtSearch
        /// values are all available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            // ImageClickEventHandler, so ImageButton1_Click must accept ImageClickEventArgs.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17610;
            @__parameters[3] = 341;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the refresh cell and opens the cell that holds UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "         <td>\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17951;
            @__parameters[3] = 151;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress content: a loader image and a Please wait message, with the classes
        /// repVwLoadIcon and repVwLoadMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <img src=\"../imag" +
                    "es/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                      " +
                    "                  <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n      " +
                    "                                              ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 18341;
            @__parameters[3] = 301;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdateProgress1. It runs each time the progress template is
        /// instantiated and adds the loader markup to the container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control65();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Shows its template only during asynchronous postbacks of UpdatePanel1, as named by
        /// AssociatedUpdatePanelID. With DisplayAfter set to 500, a partial postback that returns
        /// within 500 milliseconds never shows the loader. It sits inside the panel it watches, so
        /// it is redrawn with the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // CompiledTemplateBuilder keeps only the method reference; the loader markup is built
            // later, when the progress control instantiates its template.
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control64));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 18102;
            @__parameters[3] = 630;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first search row and opens a second row with three empty cells, so the next
        /// cell is the fourth, which puts Label4 in the column of txtSearch. The first row has six
        /// cells: prompt, field, operator, text, refresh and progress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "     </tr>\r\n                                        <tr>\r\n                       " +
                    "                     <td></td>\r\n                                            <" +
                    "td></td>\r\n                                            <td></td>\r\n               " +
                    "                             <td>\r\n                                              " +
                    "  ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 18732;
            @__parameters[3] = 409;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date-format hint in dark green (RGB 0, 64, 0), shown beneath the search text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19141;
            @__parameters[3] = 137;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the fifth cell of the second row with an empty cell, closes that row, and closes
        /// the search table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "         <td></td>\r\n                                        </tr>\r\n              " +
                    "                      </table>\r\n                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19278;
            @__parameters[3] = 233;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only View in MultiView1. Children are added in display order: prompt, field list,
        /// operator, search box, refresh button, progress indicator and date hint, with literal
        /// table markup between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control57();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControldrpOperator();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.ImageButton @__ctrl11 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.UpdateProgress @__ctrl13 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16082;
            @__parameters[3] = 3440;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after View1 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19522;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A MultiView accepts only View children; literal whitespace handed to its
        /// AddParsedSubObject is dropped, not added. Its ActiveViewIndex stays at the default of
        /// -1, and with no active view nothing inside View1 renders, so the search controls appear
        /// only after server code activates View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control56();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16002;
            @__parameters[3] = 3566;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row and opens a row for lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    "     <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19568;
            @__parameters[3] = 144;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label with no initial text, in RGB 0, 102, 153 and not bold. It renders empty
        /// until server code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Bold = false;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19712;
            @__parameters[3] = 88;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a full-width nested table whose first cell holds
        /// pnlGrid and everything after it up to the popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    "     <tr>\r\n                        <td>\r\n                            <table" +
                    " width=\"100%\">\r\n                                <tr>\r\n                          " +
                    "          <td>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 19800;
            @__parameters[3] = 286;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First content of pnlGrid: a note that confirmed counts appear only for approved
        /// applications that need confirmation, followed by a line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"NoteBody\">\r\n          " +
                    "                                      <b>Note *</b> Confirmed count will dis" +
                    "play only for approved application for which\r\n                                  " +
                    "          confirmation is required.\r\n                                         " +
                    "   </div>\r\n                                            <br />\r\n                      " +
                    "      ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20147;
            @__parameters[3] = 425;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside dvIsconfirm, before its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20643;
            @__parameters[3] = 50;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption shown to the left of ddlIsConfirm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblIsConfirmDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblIsConfirmDisp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIsConfirmDisp";
            @__ctrl.Text = "Confirm : ";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20693;
            @__parameters[3] = 78;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption and ddlIsConfirm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20771;
            @__parameters[3] = 50;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First option. Its value is the text "All", not a number, so code reading SelectedValue
        /// must handle it apart from "1" and "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control75() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "All";
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes option, with value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control76() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yes";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// No option, with value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control77() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the options in the order All, Yes, No. When no item is explicitly selected a
        /// DropDownList shows its first item, so All (index 0) is the starting choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Confirmation filter, 70 pixels wide. The options are added before the
        /// SelectedIndexChanged handler is attached, and with AutoPostBack each change posts back
        /// to ddlIsConfirm_SelectedIndexChanged, with SelectedValue "All", "1" or "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlIsConfirm() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlIsConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIsConfirm";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control74(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlIsConfirm_SelectedIndexChanged);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20821;
            @__parameters[3] = 525;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing dvIsconfirm's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 21346;
            @__parameters[3] = 46;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the confirmation filter. It starts with Visible false, so neither it nor
        /// ddlIsConfirm renders and the filter cannot post back until server code sets Visible to
        /// true. Its dvcnnfirm class right-aligns it with the padding and margins from the head
        /// CSS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldvIsconfirm() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dvIsconfirm = @__ctrl;
            @__ctrl.ID = "dvIsconfirm";
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "dvcnnfirm");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control72();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblIsConfirmDisp();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlIsConfirm();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20572;
            @__parameters[3] = 826;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested wrapper divs (container-table100, wrap-table100, table100 ver1
        /// m-b-110) around GridView1; the literal after the grid closes all three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table" +
                    "100\">\r\n                                                <div class=\"wrap-table100" +
                    "\">\r\n                                                    <div class=\"table100 ve" +
                    "r1 m-b-110\">\r\n                                                        ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 21398;
            @__parameters[3] = 302;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the Reply List select column: 10 pixels wide, 7-point font.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(7D, global::System.Web.UI.WebControls.UnitType.Point));
        }
        
        /// <summary>
        /// Reply List column. Clicking its select button posts back, makes that row the GridView1
        /// selection, restyles it with SpineSelectorRowstyle and raises SelectedIndexChanged, which
        /// reaches GridView1_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control81() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.HeaderText = "Reply List";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = "Reply List";
            @__ctrl.ShowSelectButton = true;
            @__ctrl.EditText = "Reply List";
            this.@__BuildControl__control82(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the Edit link inside each data row's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 23316;
            @__parameters[3] = 74;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row Edit link. Every row gets a LinkButton with ID LinkButton1; each GridViewRow is
        /// a naming container, so the client IDs still differ per row. OnClientClick runs return
        /// ShowUploadPanel() before the postback script, so a false result from that function
        /// cancels the postback. CausesValidation is false, so validators on the page do not block
        /// the click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control86() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = false;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "Edit";
            @__ctrl.OnClientClick = "return ShowUploadPanel()";
            // The DataBinding handler copies the row's TransNo into CommandName, and Command
            // delivers it to LinkButton1_Command as e.CommandName, which is how that handler
            // learns which record was clicked.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control86);
            @__ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.LinkButton1_Command);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 23390;
            @__parameters[3] = 306;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during each row's data binding. Eval reads TransNo from the data item being bound
        /// and the value is stored as the link's CommandName; a TransNo of 1042 becomes "1042".
        /// </summary>
        public void __DataBinding__control86(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton Container = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer = ((global::System.Web.UI.IDataItemContainer)(Container.BindingContainer));
            // When there is no current data item the assignment is skipped, and CommandName keeps
            // whatever it held before, empty for a fresh control.
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString turns both null and DBNull.Value into an empty string, so a
                // missing TransNo yields an empty CommandName, not an exception.
                Container.CommandName = System.Convert.ToString(this.Eval("TransNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Whitespace after the Edit link inside the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 23696;
            @__parameters[3] = 70;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the Edit column, run once per data row. It adds whitespace, the
        /// LinkButton and whitespace to the row's cell container, and the LinkButton's DataBinding
        /// handler then fills CommandName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control85();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Extraction half of the column's two-way template. When GridView1 gathers values from a
        /// row, it looks up LinkButton1 in that row's container and returns its CommandName under
        /// the key TransNo. If the link is not found, an empty dictionary is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control84(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton Container = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("LinkButton1")));
            global::System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((Container != null)) {
                dictionary["TransNo"] = Container.CommandName;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Header content of the Edit column: the word Edit between whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        Edit\r" +
                    "\n                                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 23867;
            @__parameters[3] = 148;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template method; it adds the Edit caption to the header cell container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control89();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Item style for the Edit column: 80 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Edit column. CompiledBindableTemplateBuilder pairs the build method with the extract
        /// method, so values can flow back out of the row. ShowHeader is false, so the header
        /// template built above is not shown for this column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control83() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control84));
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88));
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control90(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the declared columns in order: Reply List select column, then Edit. GridView1 keeps
        /// AutoGenerateColumns at its default of true, so columns made from the data source's
        /// fields follow these two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control80(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Footer style: white background, dark blue text (RGB 0, 0, 102).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Every data row gets the CSS class tablerow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row, after a Reply List click, gets SpineSelectorRowstyle in place of the
        /// normal row class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: white background, dark blue text, left-aligned. Paging is turned off, so no
        /// pager row is produced for it to style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: class SpineTDLight, 25 pixels high, bold white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Main request grid. It binds through DataSourceID to SqlDataSource1, so it fetches data
        /// itself when it needs binding (such as on first load or after its data source changes),
        /// and no explicit DataBind call is needed. AllowPaging false renders every returned row at
        /// once, and the tblGrid class lets dataTableinit apply the client-side table plugin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // DataKeyNames stores each row's TransNo in DataKeys, so handlers can read
            // GridView1.DataKeys[index].Value across postbacks. The data source must return a
            // TransNo field or binding fails.
            @__ctrl.DataKeyNames = new string[] {
                    "TransNo"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(730D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-" +
                    "left: silver 1px solid; border-bottom: silver 1px solid");
            @__ctrl.CssClass = "tblGrid";
            // Columns are filled before the styles are applied; each style method writes into the
            // grid's existing style objects instead of replacing them.
            this.@__BuildControl__control80(@__ctrl.Columns);
            this.@__BuildControl__control91(@__ctrl.FooterStyle);
            this.@__BuildControl__control92(@__ctrl.RowStyle);
            this.@__BuildControl__control93(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control94(@__ctrl.PagerStyle);
            this.@__BuildControl__control95(@__ctrl.HeaderStyle);
            // Four handlers: RowDataBound once per row as it is bound, DataBound once after the
            // whole bind, SelectedIndexChanged after a Reply List click, and PageIndexChanged
            // after a page change.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.GridView1_PageIndexChanged);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 21700;
            @__parameters[3] = 3270;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened before GridView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n              " +
                    "                                  </div>\r\n                                       " +
                    "     </div>\r\n                                        ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 24970;
            @__parameters[3] = 210;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around the grid section, with CSS class gridwidth2. Its children are added in
        /// order: the note, the confirmation filter, the wrapper divs, GridView1 and the closing
        /// divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth2";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control71();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldvIsconfirm();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.GridView @__ctrl4 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 20086;
            @__parameters[3] = 5106;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after pnlGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 25192;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before SqlDataSource1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31363;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView1, found by its ID when the grid binds. Only the ID is set in
        /// this builder; the grid shows whatever the control's select command returns at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31405;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HiddenField1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31479;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts at "0". Like every HiddenField, whatever the browser posts back replaces this
        /// value, so on a postback the field holds the last value set by the client or the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.Value = "0";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31521;
            @__parameters[3] = 62;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdnBackPageMnu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31583;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value with no initial value, so it is an empty string until server or client code
        /// sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31625;
            @__parameters[3] = 54;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdncIsConfirmReq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31679;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts at "0" and, like the other hidden fields, round-trips through the form on each
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdncIsConfirmReq() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdncIsConfirmReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdncIsConfirmReq";
            @__ctrl.Value = "0";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31721;
            @__parameters[3] = 66;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break between the hidden fields and the popup panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                  " +
                    "      ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 31787;
            @__parameters[3] = 90;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before pnlDisplayData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 33250;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup header and body start. The div with id divHeader is the element
        /// ModalPopupExtender1 uses as its drag handle. The imgClosePnl image calls closePopUP to
        /// hide the popup on the client without a postback. The QryAprDiv box (350 by 700 pixels,
        /// vertical scroll) and its table then open around GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div id=\"divHeader\" class=\"" +
                    "SpineTDLight\">\r\n                                                <table border=\"" +
                    "0\" cellpadding=\"0\" cellspacing=\"0\" class=\"tableFullWidth\">\r\n                  " +
                    "                  <tr>\r\n                                                      " +
                    "  <td class=\"QryAprHeader\">Reply Details\r\n                                    " +
                    "                    </td>\r\n                                                     " +
                    "   <td align=\"right\">\r\n                                                         " +
                    "   <img style=\'height: 25px;\' id=\'imgClosePnl\' onclick=\"closePopUP();\" src=\'../ima" +
                    "ges/error.png\'\r\n                                                                alt=\'X\' />\r\n                                                       " +
                    " </td>\r\n                                                    </tr>\r\n              " +
                    "                  </table>\r\n                                            </div>\r" +
                    "\n                                            <div class=\"QryAprDiv\">\r\n           " +
                    "                                     <table class=\"tableFullWidth\">\r\n           " +
                    "                                         <tr>\r\n                                   " +
                    "                         <td>\r\n                                                 " +
                    "           ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 33359;
            @__parameters[3] = 1297;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView2 data rows use the tablerow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// GridView2 footer: bold white text on RGB 28, 94, 85.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control106(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(94)))), ((int)(((byte)(85)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// GridView2 pager: white text on RGB 102, 102, 102, centered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// GridView2 selected row uses SpineSelectorRowstyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control108(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// GridView2 header: class SpineTDLight, 25 pixels high, bold white text, the same as
        /// GridView1's header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control109(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// GridView2 edit row background: RGB 124, 111, 87.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control110(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(111)))), ((int)(((byte)(87)))));
        }
        
        /// <summary>
        /// Alternating rows of GridView2 get a white background, merged on top of the tablerow
        /// RowStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control111(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Reply-details grid inside the popup panel. It binds through DataSourceID to
        /// SqlDataSource3, and with no declared columns its columns come from whatever fields that
        /// source returns. It has no DataKeyNames, no borders between cells, and shares the tblGrid
        /// class with GridView1. Each bound row passes through GridView2_RowDataBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.CellPadding = 3;
            @__ctrl.DataSourceID = "SqlDataSource3";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(730D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-" +
                    "left: silver 1px solid; border-bottom: silver 1px solid");
            @__ctrl.CssClass = "tblGrid";
            // Style methods fill the grid's existing style objects in turn: row, footer, pager,
            // selected, header, edit row, alternating row.
            this.@__BuildControl__control105(@__ctrl.RowStyle);
            this.@__BuildControl__control106(@__ctrl.FooterStyle);
            this.@__BuildControl__control107(@__ctrl.PagerStyle);
            this.@__BuildControl__control108(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control109(@__ctrl.HeaderStyle);
            this.@__BuildControl__control110(@__ctrl.EditRowStyle);
            this.@__BuildControl__control111(@__ctrl.AlternatingRowStyle);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 34656;
            @__parameters[3] = 1464;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between GridView2 and SqlDataSource3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36120;
            @__parameters[3] = 62;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView2. It is added after the grid, which works because DataSourceID
        /// is resolved when the grid binds, after the whole tree exists. Only its ID is set in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36182;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table cell, row, table and QryAprDiv scroll box around GridView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n               " +
                    "                                     </tr>\r\n                                     " +
                    "           </table>\r\n                                            </div>\r\n       " +
                    "                                 ");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36256;
            @__parameters[3] = 274;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup body. ModalPopupExtender1 names it as PopupControlID, so the extender's client
        /// behavior moves and shows it as a modal dialog. The panel itself is built as an ordinary
        /// child of UpdatePanel1's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlDisplayData() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlDisplayData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlDisplayData";
            @__ctrl.CssClass = "QryAprPnl";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control104();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.@__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 33292;
            @__parameters[3] = 3250;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the hidden popup target button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36542;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target for ModalPopupExtender1, which needs a TargetControlID. The button is hidden with
        /// display: none, so the user never clicks it, and the popup opens only through a call such
        /// as the extender's Show or the client behavior. It has no Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36584;
            @__parameters[3] = 89;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before ModalPopupExtender1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36673;
            @__parameters[3] = 42;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ties the popup together: the target is the hidden button, the popup is pnlDisplayData,
        /// and the drag handle is divHeader. BehaviorID programmaticModalPopupBehavior is the name
        /// closePopUP passes to $find, so changing it here breaks the close image.
        /// BackgroundCssClass modalBackground styles the overlay behind the popup, and the popup is
        /// repositioned when the window is resized or scrolled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PopupDragHandleControlID = "divHeader";
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";
            @__ctrl.PopupControlID = "pnlDisplayData";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 36715;
            @__parameters[3] = 518;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested table, the surrounding row and cell, and the outer SpineTabBody table
        /// opened at the top of UpdatePanel1's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                            </table>\r\n                        </td>\r\n        " +
                    "            </tr>\r\n                </table>\r\n                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37233;
            @__parameters[3] = 222;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value with no initial value, placed after the main table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnbtnId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnbtnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnbtnId";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37455;
            @__parameters[3] = 48;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the last two hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37503;
            @__parameters[3] = 18;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value with no initial value, placed at the end of UpdatePanel1's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnNodetailMsgShow() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNodetailMsgShow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNodetailMsgShow";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37521;
            @__parameters[3] = 58;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace inside UpdatePanel1's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37579;
            @__parameters[3] = 14;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It adds, in display order, the title table, status
        /// tabs, confirm labels, hidden menu row, search view, message label, grid panel, data
        /// sources, hidden fields, popup panel and extender. The fields for these controls stay
        /// null until UpdatePanel1 instantiates this template, so base-class code must not touch
        /// them earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblStatusSelected();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblConfirmYesNo();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Menu @__ctrl13 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.DropDownList @__ctrl17 = this.@__BuildControlcboReports();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.MultiView @__ctrl20 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Panel @__ctrl24 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl27 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.HiddenField @__ctrl29 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.HiddenField @__ctrl31 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.HiddenField @__ctrl33 = this.@__BuildControlhdncIsConfirmReq();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.Panel @__ctrl36 = this.@__BuildControlpnlDisplayData();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.Button @__ctrl38 = this.@__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl39);
            AjaxControlToolkit.ModalPopupExtender @__ctrl40 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.HiddenField @__ctrl42 = this.@__BuildControlhdnbtnId();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.HiddenField @__ctrl44 = this.@__BuildControlhdnNodetailMsgShow();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl45);
        }
        
        /// <summary>
        /// The partial-rendering region. UpdateMode and ChildrenAsTriggers keep their defaults
        /// (Always and true), so a postback from any control inside, such as a tab link, dropdown,
        /// grid button or search box, becomes an asynchronous postback that redraws the whole
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content is supplied as a template; the panel builds it through
            // __BuildControl__control6 when it instantiates the template, not at this line.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3259;
            @__parameters[3] = 34380;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between UpdatePanel1 and UpdateProgress2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37639;
            @__parameters[3] = 10;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress content of UpdateProgress2: a div with class custloading and a loading message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <div class=\"custloading\">\r\n                    Loading&#8230;\r" +
                    "\n                </div>\r\n            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37776;
            @__parameters[3] = 117;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdateProgress2; it adds the custloading block to the container it
        /// is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control120(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control121();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// A second indicator for UpdatePanel1, placed outside the panel so a partial postback does
        /// not redraw it. DisplayAfter keeps its default, so during a slow asynchronous postback
        /// both this and UpdateProgress1 can be shown together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control120));
            @__ctrl.ID = "UpdateProgress2";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37649;
            @__parameters[3] = 294;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer body div and adds a script that binds a click on every cell of
        /// .tbAppStatus. When the cell contains an anchor, substr(11) drops the 11-character prefix
        /// "javascript:" from the anchor's href, so an href of javascript:__doPostBack('x','')
        /// becomes __doPostBack('x',''), and eval runs that postback. A click anywhere in a tab
        /// cell therefore acts like clicking its link, while spacer cells and tdFil, which hold no
        /// anchor, do nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <script type=\"text/javascript\">\r\n        //----  Comme" +
                    "nted and Changed By Sam Rivera  13-Jun-2019 (Tsk-Id 656) \r\n        //$(\'.tbAppSta" +
                    "tus td\').die().live(\'click\', function () {\r\n        $(\'.tbAppStatus td\').on(\'cli" +
                    "ck\', function () {\r\n            if ($(this).find(\'a\').length > 0)\r\n             " +
                    "   eval($(this).find(\'a\').attr(\'href\').substr(11));\r\n        });\r\n    </script>" +
                    "\r\n");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 37943;
            @__parameters[3] = 392;
            @__parameters[4] = true;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder in this order: outer div, ScriptManager, whitespace,
        /// UpdatePanel1, whitespace, UpdateProgress2, closing script. The ScriptManager comes
        /// before every control that needs it, and the script comes after the table it binds to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.UpdateProgress @__ctrl6 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Sets page-level options and registers the content templates. MasterPageFile is assigned
        /// here, early in the life cycle, before the master is loaded. ViewStateEncryptionMode
        /// Always encrypts view state on every request. MaintainScrollPositionOnPostBack restores
        /// the browser's scroll position after full postbacks. InitializeCulture runs before any
        /// content is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.qrydesk_queryapprovelist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in the master page, or ASP.NET throws
            // when it applies the master. Each template is built only when the master instantiates
            // it.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only Content templates and whitespace literals may sit at the
            // top level of the page; these two line-break literals are whitespace, so they are
            // allowed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Called by the runtime before the page life cycle begins. The base call comes first, the
        /// control tree is built next, and the dependency list captured by the first constructor is
        /// attached last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type. ASP.NET mixes this value into view-state
        /// handling for the page type, so it does not change between instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2137412258;
        }
        
        /// <summary>
        /// Entry point used through IHttpHandler; it passes straight to the base Page
        /// implementation, which runs FrameworkInitialize and the rest of the life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once when the type is initialized, by __PageInspector_LoadHelper. If the
        /// tracing assembly or its SetTraceData method is not found, the field stays null and every
        /// __PageInspector_SetTraceData call in this class does nothing.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
