/*
 * Builds the control tree for the employee publish/unpublish page and serves it as an HTTP handler
 * with session access. The constructor records the page's virtual path and, once per type, the
 * files whose changes the runtime tracks. FrameworkInitialize then calls __BuildControlTree, which
 * sets page options and registers two content templates that the master page places into its head
 * and body placeholders. Each __BuildControl method creates one control, sets its properties and
 * event wiring, and stores it in the matching inherited field, and parent methods add children in
 * markup order so that the add order is the render order. The body holds a filter view and a grid
 * view inside an UpdatePanel, and the head adds scripts that drive the grid's select-all checkbox,
 * selection check and table setup. Most built controls are reported to an optional tracing helper
 * that is looked up once by reflection and skipped when absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Serves ~/ADM/PublishForEmp.aspx by extending ADM_PublishForEmp, which must declare every
    /// control field assigned below (ScriptManager1, GridView1, cboMonth and the rest) and every
    /// handler wired below, such as btnSave_Click and GridView1_RowDataBound. IRequiresSessionState
    /// tells ASP.NET to give each request read and write access to session state, and IHttpHandler
    /// is how the runtime reaches ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_publishforemp_aspx : global::ADM_PublishForEmp, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Shared by all instances. It stays false until the first constructor has built the
        /// dependency list, then true so that later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque list returned by GetWrappedFileDependencies and shared by all instances.
        /// FrameworkInitialize hands it back to AddWrappedFileDependencies, which works because a
        /// constructor always runs, and fills it on first use, before FrameworkInitialize is
        /// called.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public adm_publishforemp_aspx() {
            // Sets the app-relative path the page reports for itself, so paths resolved through
            // the page are taken from the ~/ADM/ folder and not from the site root.
            this.AppRelativeVirtualPath = "~/ADM/PublishForEmp.aspx";
            // In the normal case this runs once per type. The flag is raised only after the list
            // is stored, so a later instance finds both values ready.
            if ((global::ASP.adm_publishforemp_aspx.@__initialized == false)) {
                string[] dependencies;
                // Twelve paths: the master page, this page, and the Pay99MasterFilter,
                // UserAgreement, PrivacyPolicy and Disclaimer user controls (six markup files),
                // plus the code file of each of those six. The runtime tracks them so it can tell
                // when any of them changes.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/Pay99MasterFilter.ascx";
                dependencies[2] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                dependencies[3] = "~/ADM/PublishForEmp.aspx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/ADM/PublishForEmp.aspx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Stores the wrapped list before the flag is raised, so the flag never reads true
                // while the list is still null.
                global::ASP.adm_publishforemp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.adm_publishforemp_aspx.@__initialized = true;
            }
            // This runs on every construction, not only the first. ScriptTimeout is in seconds, so
            // 30000000 is about 347 days (30000000 / 86400 ≈ 347.2). Long-running work on this
            // page therefore gets far more time than the default limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head literal. It holds two meta tags that ask the browser for a
        /// half-second blend transition on entering and leaving the page, and a script tag for
        /// SpineLapp.js. The browser resolves '../navbar_files/SpineLapp.js' against the request
        /// URL, so for an application at the site root a request for /ADM/PublishForEmp.aspx loads
        /// /navbar_files/SpineLapp.js.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    " +
                    "<meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <scr" +
                    "ipt src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ");
            // Marks this page as the literal's owning template control, the same link that is set
            // on most controls built below.
            @__ctrl.TemplateControl = this;
            // Reports the new control, along with fixed values, to the tracing helper. When no
            // helper was found at type load, this call does nothing.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        455,
                        232,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on the Page Inspector tracing type. Type.GetType is
        /// called with throwOnError false, so a missing assembly or type yields null rather than an
        /// exception, and this method then returns null as well.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type __TraceHelpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((__TraceHelpers != null)) {
                // GetMethod returns null when no public method has that name, and the caller
                // treats that the same as a missing type.
                return __TraceHelpers.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Forwards one trace record to the helper found at type load. Invoke passes null as the
        /// target because the helper is static. With no helper this is a no-op, so building the
        /// page never depends on the tracing assembly being present.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.adm_publishforemp_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.adm_publishforemp_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head literal: the DataTables script tag followed by inline functions
        /// that act on the rendered grid in the browser. SelectheaderAll copies the header checkbox
        /// state to the first input of every table row, header row included, so with a header and 3
        /// data rows all 4 first inputs end up checked or unchecked together. Rows without inputs
        /// are skipped, and any error, such as no element with the prefixed ID, is caught and
        /// ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // dataTableinit makes column 0, the checkbox template column, unsortable and sorts by
            // column 1, the first data column. It then applies the table plugin to every element
            // with class tblGrid, which is GridView1's CssClass. The lengthMenu pair lists the
            // page sizes offered and their labels, here the same six values from 10 to 1000. The
            // inline functions find rendered elements by putting the page-level variable parntId
            // in front of server IDs such as GridView1 and lblEmpName.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text" +
                    "/javascript\"></script>\r\n" +
                    "    <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.defaultNoSort = [0];\r\n" +
                    "            DataTableConfig.defaultSortCol = 1;\r\n" +
                    "            //Commented and Added  by Ravi Sen on 05/10/2023 for  PMS TASK ID  3879\r\n" +
                    "            //$(\'.tblGrid\').applyDataTable();\r\n" +
                    "            $(\'.tblGrid\').applyDataTable({\r\n" +
                    "                \"lengthMenu\": [[10, 25, 50, 100, 500, 1000], [10, 25, 50, 100, 500, 1000]]                \r\n" +
                    "            });\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function SelectheaderAll(headerchk) {\r\n" +
                    "            try {\r\n" +
                    "                var gvcheck = document.getElementById(parntId + \"GridView1\");\r\n" +
                    "                var i;\r\n" +
                    "                if (headerchk.checked) {\r\n" +
                    "                    for (i = 0; i < gvcheck.rows.length; i++) {\r\n" +
                    "                        var inputs = gvcheck.rows[i].getElementsByTagName(\'input\');\r\n" +
                    "                        if (inputs.length > 0) {\r\n" +
                    "                            inputs[0].checked = true;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "                else {\r\n" +
                    "                    for (i = 0; i < gvcheck.rows.length; i++) {\r\n" +
                    "                        var inputs = gvcheck.rows[i].getElementsByTagName(\'input\');\r\n" +
                    "                        if (inputs.length > 0) {\r\n" +
                    "                            inputs[0].checked = false;\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "            catch (ex) { }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // Added by arun on 05-Dec-2015\r\n" +
                    "        function ValidateGrid(mgrid) {\r\n" +
                    "            try {\r\n" +
                    "                if (mgrid) {\r\n" +
                    "                    var isChecked = false;\r\n" +
                    "\r\n" +
                    "                    for (i = 1; i < mgrid.rows.length; i++) {\r\n" +
                    "                        if (mgrid.rows[i].cells[0].getElementsByTagName(\'input\').length != 0) {\r\n" +
                    "                            if (mgrid.rows[i].cells[0].getElementsByTagName(\'input\')[0].checked) {\r\n" +
                    "                                isChecked = true;\r\n" +
                    "                                break;\r\n" +
                    "                            }\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "\r\n" +
                    "                    if (isChecked == false) {\r\n" +
                    "                        //commented to add toaster on 09/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                        //document.getElementById(parntId + \'lblErr\').innerHTML = \"* Please select a record.\";\r\n" +
                    "                        messageMgr.ShowInfo(\" Please select a record.\");\r\n" +
                    "                        return false;\r\n" +
                    "                    }\r\n" +
                    "                }\r\n" +
                    "            } catch (e) {\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function mover(strname) {\r\n" +
                    "            document.getElementById(parntId + \'lblEmpName\').innerHTML = strname;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function mout() {\r\n" +
                    "            document.getElementById(parntId + \'lblEmpName\').innerHTML = \"\";\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n");
            // ValidateGrid in the script above scans rows from index 1, skipping the header, and
            // stops at the first row whose first cell holds a checked input; with a header and 3
            // rows it checks rows 1 to 3. If none is checked, it shows 'Please select a record.'
            // through messageMgr and returns false, and it also returns false on any error. When a
            // row is checked, or when no grid is passed, it returns nothing, so an onclick that
            // returns its result lets the click go ahead. mover writes a name into the rendered
            // lblEmpName and mout clears it.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        774,
                        2917,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills HeadContentPlaceHolder. The transition and SpineLapp literal is added first and
        /// the DataTables tag with the inline functions second, so the tags render in that order in
        /// the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the body's wrapping div. The matching close tag is the literal from
        /// __BuildControl__control54, which __BuildControlContent2 adds last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3795,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1. It is added to the body before UpdatePanel1, which needs a
        /// ScriptManager on the page for its partial updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3816,
                        84,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3900,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px SpineTabBody table, whose first cell holds the heading label. The table
        /// is closed by __BuildControl__control53 at the end of the update panel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" cla" +
                    "ss=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td cla" +
                    "ss=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3991,
                        194,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label. ApplyStyleSheetSkin applies any theme skin for Label before
        /// the ID and text are set, so the text set here is not replaced by the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Published/Unpublished Employee for Web";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4185,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens the row and cell that hold MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    "     <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4281,
                        144,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView keeps only View children and passes over literal text, so this whitespace does
        /// not render. The same holds for __BuildControl__control21 and __BuildControl__control51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4471,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View1's layout: a line break, an outer table, and an inner table whose first cell,
        /// 149px wide, takes the month label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                   " +
                    " <table>\r\n                                        <tr>\r\n                    " +
                    "                        <td>\r\n                                             " +
                    "   <table>\r\n                                                    <tr>\r\n     " +
                    "                                                   <td style=\"width: 149px" +
                    "\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4541,
                        445,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for cboMonth, placed in the 149px label column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMonth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMonth";
            @__ctrl.Text = "For Month";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4986,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds cboMonth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n             " +
                    "                                           <td>\r\n                            " +
                    "                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5055,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month list, 300px wide, with no items set here. AutoPostBack makes a new
        /// selection post back at once, and because the list sits inside UpdatePanel1's content,
        /// that postback is a partial one by default. cboMonth_SelectedIndexChanged then runs
        /// during event handling, but only when the posted selection differs from the one saved in
        /// view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboMonth() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboMonth";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5242,
                        217,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the month row and starts the 'Action For' row, whose second cell holds the two
        /// radio buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n         " +
                    "                                           </tr>\r\n                              " +
                    "                      <tr>\r\n                                                 " +
                    "       <td style=\"width: 149px\">Action For</td>\r\n                             " +
                    "                           <td>\r\n                                            " +
                    "                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5459,
                        402,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Publish option, checked when the page is first built. It shares GroupName 'Publish' with
        /// ChkIsUnpublish, so the browser lets only one of the two be checked at a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlChkIsPublis() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.ChkIsPublis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkIsPublis";
            @__ctrl.Checked = true;
            @__ctrl.GroupName = "Publish";
            @__ctrl.Text = "Publish";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5861,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two radio buttons in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5962,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// UnPublish option, unchecked at first. Selecting it clears ChkIsPublis in the browser
        /// because the two share a group name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlChkIsUnpublish() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.ChkIsUnpublish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkIsUnpublish";
            @__ctrl.GroupName = "Publish";
            @__ctrl.Text = "UnPublish";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6024,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table and opens the next outer row, where the master filter user
        /// control goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                        </td>\r\n              " +
                    "                                      </tr>\r\n                                " +
                    "                    </table>\r\n                                             " +
                    "   </td>\r\n                                        </tr>\r\n\r\n                  " +
                    "                      <tr>\r\n                                            <td>" +
                    "\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6116,
                        428,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Pay99MasterFilter user control directly from its class instead of loading
        /// the .ascx at run time. InitializeAsUserControl is called with the page before the ID is
        /// set, so the control's own child tree exists by the time it joins View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrols_pay99masterfilter_ascx @__BuildControlPay99MasterFilter1() {
            ASP.usercontrols_pay99masterfilter_ascx @__ctrl;
            @__ctrl = new ASP.usercontrols_pay99masterfilter_ascx();
            this.Pay99MasterFilter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Pay99MasterFilter1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6544,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the filter row and opens a 40px row for View1's message label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                               " +
                    "         </tr>\r\n\r\n                                        <tr>\r\n                   " +
                    "                         <td style=\"height: 40px;\">\r\n                        " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6608,
                        268,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for View1, blank at first and drawn in RGB(93, 123, 157). lblMsg and
        /// lblRecords in View2 use the same colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg0";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6876,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a centred row for the Show List and Clear buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "             </tr>\r\n                                        <tr style=\"text" +
                    "-align:center;\">\r\n                                          \r\n            " +
                    "                                <td>\r\n                                       " +
                    "         ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6947,
                        315,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7566,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Show List button. A click posts back and runs btnshowList_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnshowList() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnshowList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnshowList";
            @__ctrl.Text = "Show List";
            @__ctrl.Click += new System.EventHandler(this.btnshowList_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7616,
                        91,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7707,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Clear button. A click posts back and runs btnClear_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7757,
                        81,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and View1's outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "         </tr>\r\n                                    </table>\r\n                " +
                    "                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7838,
                        182,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1 with only its ID set. As a data source control it renders no
        /// markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8020,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8094,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View1, the filter step, in markup order: month label and list, the Publish and
        /// UnPublish options, Pay99MasterFilter1, lblMsg0, the Show List and Clear buttons, then
        /// SqlDataSource1. The order of AddParsedSubObject calls is the render order. Moving a call
        /// moves that control between the literal fragments around it and splits the table tags
        /// apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMonth();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcboMonth();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RadioButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlChkIsPublis();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RadioButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlChkIsUnpublish();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl9);
            ASP.usercontrols_pay99masterfilter_ascx @__ctrl10;
            @__ctrl10 = this.@__BuildControlPay99MasterFilter1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblMsg0();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnshowList();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.SqlDataSource @__ctrl19;
            @__ctrl19 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4505,
                        3634,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8139,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View2, the result step: a full-width table whose first row holds a nested table,
        /// with the message labels in a left-aligned cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%\">\r\n" +
                    "                                        <tr>\r\n" +
                    "                                            <td style=\"height: 40px;\">\r\n" +
                    "                                                <table style=\"width: 100%\">\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td align=\"left\" class=\"tdNoLeft\">\r\n" +
                    "                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8209,
                        472,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label for View2, with the spnErrMsg class and a red fore colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErr";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8681,
                        87,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8768,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for View2, blank at first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8830,
                        70,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8900,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third label in the left cell of View2's top row, styled like lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecords() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecords = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecords";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8962,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left cell and opens the middle cell, which holds lblEmpName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n            " +
                    "                                            <td>\r\n                             " +
                    "                               ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9036,
                        187,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEmpName, the element that the head script's mover and mout functions fill and
        /// clear in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmpName";
            // Sets underline through the lblEmpName field, which already refers to the same Label
            // as __ctrl because the field was assigned above. If that assignment were moved below
            // this line, this line would hit null.
            this.lblEmpName.Font.Underline = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9223,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-aligned cell that holds the upper Publish and Back buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n" +
                    "                                                        <td align=\"right\" style=\"padding-right: 0px\">\r\n" +
                    "                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9299,
                        228,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper Publish button. It runs btnSave_Click, the same handler as btnSave below the grid,
        /// so both buttons do the same thing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Publish";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9527,
                        81,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9608,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper Back button. It runs btnBack_Click, the same handler as btnBack below the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "Back";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9670,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the top row's tables and opens the row that holds pnlGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n              " +
                    "                                      </tr>\r\n                                " +
                    "                    </table>\r\n                                             " +
                    "   </td>\r\n                                        </tr>\r\n                  " +
                    "                      <tr>\r\n                                            <td>" +
                    "\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9748,
                        424,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested wrapper divs (container-table100, wrap-table100, table100 ver1
        /// m-b-110) around GridView1. __BuildControl__control46 closes them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"container-" +
                    "table100\">\r\n                                                        <div clas" +
                    "s=\"wrap-table100\">\r\n                                                        " +
                    "    <div class=\"table100 ver1 m-b-110\">\r\n                                   " +
                    "                             ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10233,
                        334,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: white background with text in RGB(0, 0, 102).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Row style for GridView1: only the tablerow CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Leading whitespace in the header template, before chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11929,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox. Its client onclick calls SelectheaderAll from the head script, which
        /// copies this box's state to the first input of each row. Because this column is the
        /// grid's first, that input is each row's chkItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control36() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            @__ctrl.Attributes["onclick"] = "javascript:SelectheaderAll(this)";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12011,
                        86,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12097,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template method. The GridView calls it each time it creates the header row, so
        /// new controls are built on every call and none are reused.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                " +
                    "");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12284,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Row checkbox. Every data row gets one with the ID chkItem, and the GridViewRow naming
        /// container keeps their rendered IDs distinct, so server code can find it within a row by
        /// that ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control40() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12366,
                        44,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12410,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template method, called once for each data row the grid creates, so each row gets
        /// its own leading whitespace, chkItem and trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Fixes the checkbox column's cells at 20px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
        }
        
        /// <summary>
        /// Builds the checkbox column, with chkAll in the header and chkItem in each row. The item
        /// template uses CompiledBindableTemplateBuilder with a null extraction method, so two-way
        /// binding takes no values out of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the checkbox column as the grid's only declared column. By default GridView
        /// generates data columns automatically and places them after the declared ones. That is
        /// why the head script treats column 0 as unsortable and sorts by column 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Pager style: white background, RGB(0, 0, 102) text, left-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Selected row style: only the SpineSelectorRowstyle CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Header style: 25px tall, SpineTDLight class, bold white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1, whose rows come from the control with ID SqlDataSource2 when the grid
        /// binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // With paging off, every row is rendered into one table. The head script's DataTables
            // setup then offers client-side page sizes from 10 to 1000.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // tblGrid is the class that dataTableinit uses as its selector to find this table.
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 3;
            // Keeps each row's emp_code value in DataKeys, so handlers can read a row's employee
            // code by its index next to that row's chkItem; for example, DataKeys[2].Value gives
            // the third row's code.
            @__ctrl.DataKeyNames = new string[] {
                    "emp_code"};
            // Resolved by ID when the grid binds. SqlDataSource2 is built later in View2, which
            // works because the lookup happens at binding time, after the whole tree exists.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            @__ctrl.Attributes["Style"] = "border-right: silver 1px solid; border-top: silver 1px solid; border-left: si" +
                "lver 1px solid; border-bottom: silver 1px solid";
            @__ctrl.PageSize = 25;
            // Hands the grid's footer, row, column, pager, selected-row and header parts to the
            // small style methods above, which set them in place.
            this.@__BuildControl__control30(@__ctrl.FooterStyle);
            this.@__BuildControl__control31(@__ctrl.RowStyle);
            this.@__BuildControl__control32(@__ctrl.Columns);
            this.@__BuildControl__control43(@__ctrl.PagerStyle);
            this.@__BuildControl__control44(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control45(@__ctrl.HeaderStyle);
            // RowDataBound runs once for each row as it is bound, DataBound runs once after all
            // rows, and PageIndexChanged runs after a switch to another page.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10567,
                        2721,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened by __BuildControl__control29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n           " +
                    "                                             </div>\r\n                         " +
                    "                           </div>\r\n                          " +
                    "                      ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13288,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel pnlGrid, with class gridwidth1, wraps the grid and its divs, so showing or hiding
        /// the panel shows or hides the whole grid block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10172,
                        3370,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13542,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView1. SqlDataSource2_Selected runs after each select query
        /// finishes; its arguments carry the affected row count and any exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource2_Selected);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13592,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row, adds a 10px spacer row, and opens the row for the lower buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "         </tr>\r\n                                        <tr>\r\n               " +
                    "                             <td style=\"height: 10px;\"></td>\r\n                " +
                    "                        </tr>\r\n                                        <tr" +
                    ">\r\n                                            <td>\r\n                       " +
                    "                         ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13703,
                        414,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower Publish button. It runs btnSave_Click, like Button1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Publish";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14117,
                        81,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14198,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower Back button. It runs btnBack_Click, like Button2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14248,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes View2's outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                           " +
                    "         </tr>\r\n                                    </table>\r\n               " +
                    "                 ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14326,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View2, the result step, in markup order: the three message labels and
        /// lblEmpName, the upper Publish and Back buttons, pnlGrid with the grid, SqlDataSource2,
        /// then the lower Publish and Back buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblRecords();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblEmpName();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.SqlDataSource @__ctrl16;
            @__ctrl16 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl21);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8173,
                        6342,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14515,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 with View1 first (index 0) and View2 second (index 1). No active view
        /// is set here, and ActiveViewIndex starts at -1, so neither view renders until code picks
        /// one; for example, ActiveViewIndex = 1 shows the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4425,
                        10136,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row and opens a 5px row that holds hdnCallFrm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td style=\"height: 5px;\">\r\n                  " +
                    "          ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14561,
                        165,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no value set here. Whatever value server or client code puts in it is
        /// posted back with the form and survives postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14726,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the 5px row and the SpineTabBody table opened by __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    " </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14776,
                        98,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: the heading, MultiView1 and hdnCallFrm inside the
        /// SpineTabBody table. It runs when the panel instantiates its template, and the field
        /// assignments in the called methods are in place after that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.MultiView @__ctrl4;
            @__ctrl4 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Builds UpdatePanel1 and gives it the template above. Postbacks from controls inside it,
        /// such as cboMonth, the buttons and the grid, are partial by default and re-render only
        /// this panel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3910,
                        11010,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the body div opened by __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14920,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder in order: the opening div, ScriptManager1, UpdatePanel1,
        /// then the closing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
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
            @__ctrl5 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options first, then registers the two content templates by placeholder
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.adm_publishforemp_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts this page's view state, so saved values such as the grid's DataKeys
            // are not readable in the posted hidden field.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before any content template is registered, so any culture settings made in
            // InitializeCulture are in effect when the controls are created later.
            this.InitializeCulture();
            // Placeholder names must match ContentPlaceHolder IDs in MasterPg.master. ASP.NET
            // raises an error when a content template names a placeholder the master page lacks.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the control tree into this page, then
        /// attaches the shared dependency list that the constructor filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.adm_publishforemp_aspx.@__fileDependencies);
            // Posted values on this page are not checked by ASP.NET request validation.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value as this page type's hash code, the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1017494247;
        }
        
        /// <summary>
        /// Handles the request through the base Page pipeline, which calls FrameworkInitialize and
        /// raises the page events wired above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type is initialised, before any instance exists, so every
        /// SetTraceData call sees either the helper method or null. A null here turns every tracing
        /// call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.adm_publishforemp_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
