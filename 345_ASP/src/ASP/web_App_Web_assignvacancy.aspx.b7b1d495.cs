/*
 * Builds the control tree for the vacancy-to-recruiter assignment page on top of the
 * Recr_AssignVacancy base class, and hooks that class's event handlers to the controls it creates.
 * FrameworkInitialize runs __BuildControlTree, which sets page options and registers two templates
 * that the master page expands later. __BuildControlHeaderContent adds scripts and styles.
 * __BuildControlBodyContent adds a ScriptManager, an UpdatePanel holding the form, search bar and
 * grid, and an UpdateProgress. Most builders create one control, set its properties and pass it to
 * PageInspectorTraceHelper, and named controls are also stored in inherited fields for the base
 * class's handlers. The file dependency list is built once per type in the constructor and shared
 * through static fields.
 */
#pragma warning disable 1591

namespace ASP {
    using Microsoft.VisualBasic;
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Serves requests for ~/Recr/AssignVacancy.aspx. Recr_AssignVacancy supplies the control
    /// fields and event handlers, and this class fills those fields and attaches those handlers
    /// while it builds the tree.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class recr_assignvacancy_aspx : Recr_AssignVacancy, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and becomes true once the shared dependency list below has been stored, so
        /// later instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the ten paths listed in the constructor. FrameworkInitialize
        /// passes it to AddWrappedFileDependencies for every instance, so each instance needs the
        /// constructor to have filled it first.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per page instance. It sets the virtual path that app-relative URLs such as
        /// ~/Images/go.png are resolved against, fills the shared dependency list only while the
        /// static flag is still false, and then raises the request's script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public recr_assignvacancy_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Recr/AssignVacancy.aspx";
            if ((ASP.recr_assignvacancy_aspx.@__initialized == false)) {
                // Ten entries: the page and MasterPg.master, and the UserAgreement, PrivacyPolicy
                // and Disclaimer user controls, each paired with its code file. Every one of them
                // is recorded as a dependency of this page.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Recr/AssignVacancy.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Recr/AssignVacancy.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the path array into the form that
                // AddWrappedFileDependencies accepts. The result is kept in the static field and
                // reused, not rebuilt, by later instances.
                ASP.recr_assignvacancy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after the list is stored, so the guard above skips the whole block
                // for every later construction of this type.
                ASP.recr_assignvacancy_aspx.@__initialized = true;
            }
            // Runs on every construction, not just the first. It sets how long the current request
            // may execute, in seconds, to 30000000. ASP.NET applies ScriptTimeout only when
            // compilation debug mode is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Head literal holding a script tag for SpineLapp.js. The src ../navbar_files is relative
        /// to the page URL under /Recr/, so it resolves to /navbar_files at the application root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\MasterPg.master"
#line 3 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../navbar_files/SpineLapp.js"" language=""javascript""></script>
    ");

            #line default
            #line hidden
            // Records this page as the owning template. Most builders below take the same step
            // before tracing.
            __ctrl.TemplateControl = this;
            // The new literal is the first argument, and the remaining four values are passed
            // through unchanged. When no trace method was found, this call does nothing.
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        257,
                        109,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Looks the helper type up by its assembly-qualified name with throwOnError set to false,
        /// so a missing assembly yields null instead of an exception. GetMethod also returns null
        /// for an unknown method name, so callers must handle a null result either way.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialized. Every trace call reads this cached
        /// MethodInfo, which stays null wherever the helper assembly cannot be loaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invokes the cached method with a null target, as it must for a static method, and uses
        /// the caller's array as the argument list. The null check turns the whole call into a
        /// no-op when the lookup failed.
        /// </summary>
        private void PageInspectorTraceHelper(object[] parameters) {
            if ((ASP.recr_assignvacancy_aspx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.recr_assignvacancy_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that keeps the line break and indent between the first two head
        /// script tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            #line 5 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        411,
                        6,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Loads jQuery. It must come before the DataTables bundle and the inline script in the
        /// next literal, since both use $, and the call order in __BuildControlHeaderContent keeps
        /// it there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            #line 7 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
     <script src=""../navbar_files/jquery-3.7.0.min.js"" type=""text/javascript""></script>
   ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        507,
                        94,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// The largest head block. It loads the DataTables bundle, defines the client functions
        /// that body controls call by name (validateData from btnAssign, CheckUnCheck from the
        /// header checkbox), and adds two CSS rules, one of which (vacAssignBorderTop) is used by
        /// the search divider and the grid cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            // dataTableinit marks column 0, the checkbox column, as unsortable and sorts
            // descending on column 1, DatePosted, before applying the table plugin to .tblGrid.
            // CheckUnCheck copies the header box's state onto every .chkSelectChild checkbox that
            // is not disabled, so disabled rows keep their own state.
            System.Web.UI.LiteralControl __ctrl;
            #line 9 ""
            // validateData returns false, which cancels btnAssign's postback, when drpHREmp's
            // value is empty or when no first-cell input in GridView1 is checked. Element ids are
            // formed by prefixing parntId. The scan starts at row 0, the header row, whose first
            // cell holds the select-all box. When both checks pass the function returns nothing,
            // so the click continues to the server.
            __ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function pageLoad(sender, args) {
            //----  Commented By Ravi 26-Apr-2019 (Tsk-Id 592) 
            //            $('.tdContent').on('click', '.chkSelectAll :checkbox', function () {
            //                if ($('.chkSelectAll :checkbox').is(':checked'))
            //                { $('.chkSelectChild :checkbox').click(); }
            //                else
            //                { $('.chkSelectChild :checkbox').attr('checked', false); }
            //            });
        }

        function validateData() {

            if ($('#' + parntId + 'drpHREmp').val() == '') {
                //commented to add toaster on 22/10/2020 by Kiran for PMS Task 259
               // $('#' + parntId + 'lblErrMsg').text('* Please select a HR Employee.');
                messageMgr.ShowError(""* Please select a HR Employee."");
                return false;
            }

            var isChecked = false;
            var mgrid = document.getElementById(parntId + 'GridView1');

            for (i = 0; i < mgrid.rows.length; i++) {
                if (mgrid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {
                    isChecked = true;
                    break;
                }
            }

            if (isChecked == false) {
                //commented to add toaster on 22/10/2020 by Kiran for PMS Task 259
               // $('#' + parntId + 'lblErrMsg').text('* Please select a record.');
                 messageMgr.ShowInfo(""* Please select a record."");
                return false;
            }
        }
        // ---------- Added By Ravi 23-Apr-2019 (Tsk-Id 592) ----------  -->
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;
            //---- Added By Ravi 19-Nov-2019 (Bug-Id 4862)
            DataTableConfig.defaultSortOrder = 'desc';
            $('.tblGrid').applyDataTable();
        }


        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <style type=""text/css"">
        .vacAssignBorderTop {
            border-top: 1px solid #E0E0E0;
            padding-top: 10px;
        }

        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }
    </style>
");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        626,
                        2692,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder content in source order: SpineLapp.js, whitespace,
        /// jQuery, then DataTables with the inline script. AddParsedSubObject appends each piece as
        /// the next child, so reordering these calls reorders the tags and can break the
        /// jQuery-first rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 1 "..\..\MasterPg.master"
#line 3 ""
            @__ctrl1 = this.@__BuildControl__control2();

            #line default
            #line hidden
            // Children go in through IParserAccessor, the same path markup parsing uses, and not
            // through Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 5 ""
            @__ctrl1 = this.@__BuildControl__control3();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 7 ""
            @__ctrl1 = this.@__BuildControl__control4();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 9 ""
            @__ctrl1 = this.@__BuildControl__control5();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Leading whitespace of the body content, placed before the ScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            #line 802 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3425,
                        6,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Placed ahead of UpdatePanel1 and UpdateProgress1 in the tree, because both require a
        /// ScriptManager on the page. Its client library is also what calls a global pageLoad
        /// function after each full or partial load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            #line 804 ""
            @__ctrl = new System.Web.UI.ScriptManager();

            #line default
            #line hidden
            // From here on the inherited field points at this instance, so the base class's
            // handlers can use ScriptManager1 directly.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 804 ""
            @__ctrl.ID = "ScriptManager1";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3431,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ScriptManager and UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            #line 804 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3511,
                        6,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the 870px SpineTabBody table and its first cell, which Label1 fills as the
        /// heading. The tags opened here are closed by later literals, so these pieces form valid
        /// HTML only in the order that the UpdatePanel content builder adds them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            #line 806 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
            <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""870px"">
                <tr>
                    <td class=""SpineTD"">
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3594,
                        178,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Page heading label. ApplyStyleSheetSkin runs before Text is set, so a style sheet theme
        /// skin cannot override this text, while skin properties that are not set here still apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 809 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assign Vacancy to Recruiter";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3772,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a 40px-high cell that holds the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            #line 810 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""height: 40px"">
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3857,
                        145,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Info label with no text set here. Any text assigned to it later shows in the RGB colour
        /// 0, 102, 153, next to lblErrMsg in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 813 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4002,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the two message labels inside the 40px cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            #line 813 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4072,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Error label rendered in red. The inline client checks report through messageMgr toasts,
        /// not through this label, so only server-set text appears here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 815 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4098,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a nested full-width table whose first cell takes the
        /// recruiter caption, drop-down and save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            #line 815 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        <table width=""100%"">
                            <tr>
                                <td>
                                    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4167,
                        254,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Caption shown left of drpHREmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmpDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 819 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.lblEmpDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmpDisp";
            @__ctrl.Text = "Select Recruiter";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4421,
                        78,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            #line 820 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4499,
                        38,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Only the ID and skin are set here. validateData treats an empty value as "no recruiter
        /// chosen", so a prompt item whose value is '' blocks the save, while a prompt whose value
        /// is '0' would pass the client check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpHREmp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 822 ""
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default
            #line hidden
            this.drpHREmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpHREmp";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4537,
                        104,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the drop-down and the save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            #line 822 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4641,
                        38,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// OnClientClick renders as onclick "return validateData()". A false return stops the
        /// postback, and any other result lets it through so btnAssign_Click runs on the server.
        /// Because the button sits inside UpdatePanel1, whose children act as triggers by default,
        /// the postback is asynchronous.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAssign() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 824 ""
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden
            this.btnAssign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnAssign";
            @__ctrl.Text = "Assign and Save";
            @__ctrl.OnClientClick = "return validateData()";
            #line default
            #line hidden
            #line 824 ""
            // Attaches the server-side save handler defined in the base class.
            @__ctrl.Click += new System.EventHandler(this.btnAssign_Click);
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4679,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the recruiter cell and opens a right-aligned cell with an inner table that holds
        /// Menu1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            #line 824 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    <table>
                                        <tr>
                                            <td>
                                                ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        4851,
                        282,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// One level style. LevelMenuItemStyles is indexed by menu depth, so this single entry at
        /// index 0 gives AddPanelStyle to top-level items only, and deeper levels get nothing from
        /// this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control17() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            #line 829 ""
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();

            #line default
            #line hidden
            #line 829 ""
            @__ctrl.CssClass = "AddPanelStyle";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that level style to the collection it is given, which is Menu1's
        /// LevelMenuItemStyles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            #line 829 ""
            @__ctrl1 = this.@__BuildControl__control17();

            #line default
            #line hidden
            #line 829 ""
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Horizontal menu beside the save button. No items are added here. Clicking an item that
        /// has no NavigateUrl posts back and raises MenuItemClick, which is routed to
        /// Menu1_MenuItemClick in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            #line 828 ""
            @__ctrl = new System.Web.UI.WebControls.Menu();

            #line default
            #line hidden
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Menu1";
            #line 828 ""
            @__ctrl.Font.Bold = false;
            #line default
            #line hidden
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            #line 828 ""
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 829 ""
            // Level styles must be in place before the menu renders, so they are attached while
            // the control is built.
            this.@__BuildControl__control16(@__ctrl.LevelMenuItemStyles);
            #line default
            #line hidden
            #line 828 ""
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        5133,
                        885,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell, the nested table and the form row, then opens the row that holds
        /// MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            #line 829 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td>
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6018,
                        376,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace ahead of View1 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            #line 841 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6440,
                        30,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Starts View1 with a divider div styled by vacAssignBorderTop from the head CSS, and
        /// opens the search table's first row and cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            #line 841 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""vacAssignBorderTop"">
                                </div>
                                <table>
                                    <tr>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6506,
                        281,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Prompt text placed left of the field chooser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 845 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6787,
                        68,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            #line 846 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6855,
                        139,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Chooses which field the search applies to. AutoPostBack posts on every selection change,
        /// UpdatePanel1 turns that into a partial update, and cboFields_SelectedIndexChanged
        /// handles it. Its items are not filled here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 848 ""
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default
            #line hidden
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 848 ""
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6994,
                        189,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the next cell of the search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            #line 848 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7183,
                        139,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Literal "=" between the field chooser and the text box, so the row reads as "Search for
        /// , &lt;field&gt; = &lt;text&gt;".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 856 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7322,
                        59,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            #line 857 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7381,
                        139,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// AutoPostBack posts once the text has changed and the box loses focus, raising
        /// txtSearch_TextChanged. The 350px width is matched by Label4 in the row below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 859 ""
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 859 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 859 ""
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7520,
                        196,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the cell that holds the refresh button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            #line 859 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7716,
                        139,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Refresh button with a 1px solid border in RGB 58, 99, 194. Its image path
        /// ~/Images/go.png resolves from the application root, and a click raises
        /// ImageButton1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            #line 976 ""
            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            #line default
            #line hidden
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(58)), ((int)(99)), ((int)(194)));
            #line default
            #line hidden
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            #line 976 ""
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            #line default
            #line hidden
            #line 976 ""
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        7855,
                        333,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the input row and starts a second row whose first three cells stay empty. The input
        /// row has five cells (lbl1, cboFields, Label3, txtSearch, ImageButton1), so Label4 in the
        /// fourth cell lines up under the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            #line 976 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td></td>
                                        <td></td>
                                        <td>
                                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        8188,
                        377,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Date-format hint in dark green (0, 64, 0). It has the same 350px width as txtSearch so
        /// that it sits exactly beneath it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 984 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            #line default
            #line hidden
            #line 984 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        8565,
                        200,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hint row with an empty fifth cell to match the five-cell input row, then
        /// closes the search table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            #line 985 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>
                            ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        8765,
                        213,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the search bar. Children go in through IParserAccessor in the order lbl1,
        /// cboFields, Label3, txtSearch, ImageButton1, Label4, with HTML literals between them that
        /// build the two-row table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            #line 843 ""
            @__ctrl = new System.Web.UI.WebControls.View();

            #line default
            #line hidden
            this.View1 = @__ctrl;
            #line 843 ""
            @__ctrl.ID = "View1";
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            #line 841 ""
            @__ctrl1 = this.@__BuildControl__control20();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            #line 843 ""
            @__ctrl2 = this.@__BuildControllbl1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 846 ""
            @__ctrl1 = this.@__BuildControl__control21();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            #line 848 ""
            @__ctrl3 = this.@__BuildControlcboFields();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 848 ""
            @__ctrl1 = this.@__BuildControl__control22();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl4;
            #line 856 ""
            @__ctrl4 = this.@__BuildControlLabel3();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 857 ""
            @__ctrl1 = this.@__BuildControl__control23();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            #line 859 ""
            @__ctrl5 = this.@__BuildControltxtSearch();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 859 ""
            @__ctrl1 = this.@__BuildControl__control24();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl6;
            #line 976 ""
            @__ctrl6 = this.@__BuildControlImageButton1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            #line 976 ""
            @__ctrl1 = this.@__BuildControl__control25();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl7;
            #line 984 ""
            @__ctrl7 = this.@__BuildControlLabel4();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            #line 985 ""
            @__ctrl1 = this.@__BuildControl__control26();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6470,
                        2519,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after View1 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            #line 986 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        8989,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Holds View1 alone. ActiveViewIndex is left at its default of -1 here, and in that state
        /// MultiView renders no view, so the search bar appears only after an active view is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            #line 838 ""
            @__ctrl = new System.Web.UI.WebControls.MultiView();

            #line default
            #line hidden
            this.MultiView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 838 ""
            @__ctrl.ID = "MultiView2";
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            #line 841 ""
            @__ctrl1 = this.@__BuildControl__control19();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // MultiView keeps only View children from parsing. Whitespace literals like this one
            // are accepted without error but are not added as children.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            #line 843 ""
            @__ctrl2 = this.@__BuildControlView1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 986 ""
            @__ctrl1 = this.@__BuildControl__control27();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        6394,
                        2637,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row and opens the tdContent cell. vacAssignBorderTop draws a top
        /// border above the grid area, and the left padding is 8px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            #line 989 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""tdContent vacAssignBorderTop"" style=""padding-left: 8px"">
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        9031,
                        187,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens three nested wrapper divs around the grid. The closing literal added after
        /// GridView1 closes them, so the two must stay paired around the grid inside pnlGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            #line 993 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                            <div class=""container-table100"">
                                <div class=""wrap-table100"">
                                    <div class=""table100 ver1 m-b-110 gridwidth1"">
                                        ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        9257,
                        249,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            #line 999 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10298,
                        58,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Header select-all checkbox. A CheckBox with a CssClass renders a span carrying that
        /// class around the input, which is why the script selects '.chkSelectAll :checkbox' and
        /// not the class alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control34() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 1001 ""
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 1000 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Unique on the client despite its plain ID, because the GridView header row is a
            // naming container.
            @__ctrl.ID = "chkAll";
            @__ctrl.CssClass = "chkSelectAll";
            #line default
            #line hidden
            #line 1001 ""
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10356,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1003 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10452,
                        54,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the header template: whitespace, chkAll, whitespace. It runs each time the grid
        /// creates its header row, not while the page tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 997 ""
            @__ctrl1 = this.@__BuildControl__control33();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            #line 999 ""
            @__ctrl2 = this.@__BuildControl__control34();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 1002 ""
            @__ctrl1 = this.@__BuildControl__control35();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Leading whitespace inside the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1009 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10591,
                        58,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Row checkbox, created once for each data row. The repeated ID chkItem stays unique in
        /// the client markup because each GridViewRow is a naming container. The chkSelectChild
        /// class lands on the wrapping span, which is the span CheckUnCheck selects through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control38() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 1011 ""
            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
#line 1010 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10649,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1014 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        10719,
                        54,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Item template body, invoked by the grid for every data row it creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 1007 ""
            @__ctrl1 = this.@__BuildControl__control37();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            #line 1009 ""
            @__ctrl2 = this.@__BuildControl__control38();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 1012 ""
            @__ctrl1 = this.@__BuildControl__control39();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Narrows the checkbox column's item cells to 10px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First grid column, at index 0. This is the checkbox column that validateData reads
        /// through cells[0] and that dataTableinit excludes from sorting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 995 ""
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            #line default
            #line hidden
            #line 996 ""
            // Header and item templates are builders, not controls. The grid calls them for each
            // header or data row it creates, so one definition yields one checkbox per row.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
            #line default
            #line hidden
            #line 1006 ""
            // The second argument is null, so the template offers no method for extracting bound
            // values. The checkboxes carry only their checked state back on postback.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            #line default
            #line hidden
            #line 1016 ""
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 1, DatePosted, which dataTableinit uses as the default descending sort column on
        /// the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1019 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1019 ""
            // Each DataField must name a column in SqlDataSource1's results. A name the source
            // does not return makes the grid throw while binding the row.
            @__ctrl.DataField = "DatePosted";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 2, bound to VacancyId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control42() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1021 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1021 ""
            @__ctrl.DataField = "VacancyId";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 3, bound to JobHead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1022 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1022 ""
            @__ctrl.DataField = "JobHead";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 4, bound to JobDesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1024 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1024 ""
            @__ctrl.DataField = "JobDesc";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 5, bound to NoPost.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1027 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1027 ""
            @__ctrl.DataField = "NoPost";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 6, bound to Location.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1029 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1029 ""
            @__ctrl.DataField = "Location";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 7, bound to DesigID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control47() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1030 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1030 ""
            @__ctrl.DataField = "DesigID";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 8, bound to DesigName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1031 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1031 ""
            @__ctrl.DataField = "DesigName";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 9, bound to ExpYear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control49() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1033 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1033 ""
            @__ctrl.DataField = "ExpYear";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 10, bound to ReqEmp_code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control50() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1035 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1035 ""
            @__ctrl.DataField = "ReqEmp_code";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 11, bound to Emp_name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control51() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1037 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1037 ""
            @__ctrl.DataField = "Emp_name";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 12, bound to emp_t_code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control52() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1038 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1038 ""
            @__ctrl.DataField = "emp_t_code";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 13, bound to emp_CodeHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control53() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1040 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1040 ""
            @__ctrl.DataField = "emp_CodeHR";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 14, bound to Emp_NameHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control54() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1041 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1041 ""
            @__ctrl.DataField = "Emp_NameHR";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 15, bound to Emp_T_CodeHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control55() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1043 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1043 ""
            @__ctrl.DataField = "Emp_T_CodeHR";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column 16, the last one, bound to HRAssignDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control56() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 1044 ""
            @__ctrl = new System.Web.UI.WebControls.BoundField();

            #line default
            #line hidden
            #line 1044 ""
            @__ctrl.DataField = "HRAssignDate";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 17 columns in display order: the checkbox template at index 0 and 16 bound fields
        /// from DatePosted at 1 to HRAssignDate at 16. Inserting a column here shifts every later
        /// cell index, including the cells[0] check in validateData and the sort column in
        /// dataTableinit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            #line 995 ""
            @__ctrl1 = this.@__BuildControl__control31();

            #line default
            #line hidden
            #line 995 ""
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl2;
            #line 1018 ""
            @__ctrl2 = this.@__BuildControl__control41();

            #line default
            #line hidden
            #line 1018 ""
            @__ctrl.Add(@__ctrl2);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl3;
            #line 1020 ""
            @__ctrl3 = this.@__BuildControl__control42();

            #line default
            #line hidden
            #line 1020 ""
            @__ctrl.Add(@__ctrl3);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl4;
            #line 1022 ""
            @__ctrl4 = this.@__BuildControl__control43();

            #line default
            #line hidden
            #line 1022 ""
            @__ctrl.Add(@__ctrl4);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl5;
            #line 1023 ""
            @__ctrl5 = this.@__BuildControl__control44();

            #line default
            #line hidden
            #line 1023 ""
            @__ctrl.Add(@__ctrl5);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl6;
            #line 1026 ""
            @__ctrl6 = this.@__BuildControl__control45();

            #line default
            #line hidden
            #line 1026 ""
            @__ctrl.Add(@__ctrl6);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl7;
            #line 1028 ""
            @__ctrl7 = this.@__BuildControl__control46();

            #line default
            #line hidden
            #line 1028 ""
            @__ctrl.Add(@__ctrl7);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl8;
            #line 1030 ""
            @__ctrl8 = this.@__BuildControl__control47();

            #line default
            #line hidden
            #line 1030 ""
            @__ctrl.Add(@__ctrl8);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl9;
            #line 1032 ""
            @__ctrl9 = this.@__BuildControl__control48();

            #line default
            #line hidden
            #line 1032 ""
            @__ctrl.Add(@__ctrl9);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl10;
            #line 1034 ""
            @__ctrl10 = this.@__BuildControl__control49();

            #line default
            #line hidden
            #line 1034 ""
            @__ctrl.Add(@__ctrl10);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl11;
            #line 1036 ""
            @__ctrl11 = this.@__BuildControl__control50();

            #line default
            #line hidden
            #line 1036 ""
            @__ctrl.Add(@__ctrl11);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl12;
            #line 1037 ""
            @__ctrl12 = this.@__BuildControl__control51();

            #line default
            #line hidden
            #line 1037 ""
            @__ctrl.Add(@__ctrl12);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl13;
            #line 1039 ""
            @__ctrl13 = this.@__BuildControl__control52();

            #line default
            #line hidden
            #line 1039 ""
            @__ctrl.Add(@__ctrl13);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl14;
            #line 1041 ""
            @__ctrl14 = this.@__BuildControl__control53();

            #line default
            #line hidden
            #line 1041 ""
            @__ctrl.Add(@__ctrl14);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl15;
            #line 1042 ""
            @__ctrl15 = this.@__BuildControl__control54();

            #line default
            #line hidden
            #line 1042 ""
            @__ctrl.Add(@__ctrl15);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl16;
            #line 1044 ""
            @__ctrl16 = this.@__BuildControl__control55();

            #line default
            #line hidden
            #line 1044 ""
            @__ctrl.Add(@__ctrl16);
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField @__ctrl17;
            #line 1045 ""
            @__ctrl17 = this.@__BuildControl__control56();

            #line default
            #line hidden
            #line 1045 ""
            @__ctrl.Add(@__ctrl17);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Footer styling: white background with text in RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        /// <summary>
        /// Header row styling: the SpineTDLight class at 25px height with bold white text. The
        /// chkAll box sits in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Every data row gets the tablerow class. No AlternatingRowStyle is set, so alternate rows
        /// use it as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Applied to the row whose index equals SelectedIndex. No row has that style until
        /// SelectedIndex is set, since it defaults to none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 1093 ""
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Vacancy grid bound through DataSourceID with AutoGenerateColumns off, so only the
        /// columns built for it appear. Styles and handlers are attached before the grid is
        /// returned, so they are in place before its first bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            #line 990 ""
            @__ctrl = new System.Web.UI.WebControls.GridView();

            #line default
            #line hidden
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            @__ctrl.PageSize = 10;
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 1px solid silver;");
            // With paging off, every row the source returns renders in one HTML table. The client
            // scripts then sort it and scan every row.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            #line default
            #line hidden
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            #line 990 ""
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            @__ctrl.CellPadding = 3;
            #line 990 ""
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 991 ""
            // The ID is resolved when the grid binds, not here, so SqlDataSource1 can be added
            // later in the same content template.
            @__ctrl.DataSourceID = "SqlDataSource1";
            #line default
            #line hidden
            #line 990 ""
            @__ctrl.AutoGenerateColumns = false;
            #line default
            #line hidden
            #line 992 ""
            // tblGrid is the class that dataTableinit passes to applyDataTable.
            @__ctrl.CssClass = "tblGrid";
            #line default
            #line hidden
            #line 995 ""
            this.@__BuildControl__control30(@__ctrl.Columns);
            #line default
            #line hidden
            #line 1047 ""
            this.@__BuildControl__control57(@__ctrl.FooterStyle);
            #line default
            #line hidden
            #line 1050 ""
            this.@__BuildControl__control58(@__ctrl.HeaderStyle);
            #line default
            #line hidden
            #line 1063 ""
            this.@__BuildControl__control59(@__ctrl.PagerStyle);
            #line default
            #line hidden
            #line 1083 ""
            this.@__BuildControl__control60(@__ctrl.RowStyle);
            #line default
            #line hidden
            #line 1092 ""
            this.@__BuildControl__control61(@__ctrl.SelectedRowStyle);
            #line default
            #line hidden
            #line 990 ""
            // Both handlers come from the base class. RowDataBound fires once per row as that row
            // is bound, and DataBound fires once after all rows are done.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            #line default
            #line hidden
            #line 990 ""
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            #line default
            #line hidden
            #line 990 ""
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        9506,
                        3515,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs opened before the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1096 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </div>
                            </div>
                        ");

            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13021,
                        146,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Renders as a div around the wrapper divs and GridView1. Its children are added in the
        /// order: opening wrappers, grid, closing wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 987 ""
            @__ctrl = new System.Web.UI.WebControls.Panel();

            #line default
            #line hidden
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlGrid";
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            #line 993 ""
            @__ctrl1 = this.@__BuildControl__control29();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            #line 990 ""
            @__ctrl2 = this.@__BuildControlGridView1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 1096 ""
            @__ctrl1 = this.@__BuildControl__control62();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        9218,
                        3961,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between pnlGrid and SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1098 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13179,
                        26,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Data source named by GridView1.DataSourceID. Being a data source control, it renders no
        /// markup of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            #line 1094 ""
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            #line default
            #line hidden
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13205,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row and opens a 20px-high cell that holds hdnHRCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1095 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td style=""height: 20px;"">
                        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13279,
                        146,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden input whose value travels between client and server on each postback, including
        /// the asynchronous ones from UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnHRCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 1111 ""
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            #line default
            #line hidden
            this.hdnHRCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnHRCode";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13425,
                        49,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the outer SpineTabBody table opened at the top of the panel
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1112 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13474,
                        82,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1, adding the whole form in document order. The literals
        /// carry unmatched open and close tags, so the calls must stay in this order for the table
        /// markup to nest correctly. For example, the first literal opens the outer table and only
        /// the last one closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 806 ""
            @__ctrl1 = this.@__BuildControl__control9();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            #line 809 ""
            @__ctrl2 = this.@__BuildControlLabel1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 809 ""
            @__ctrl1 = this.@__BuildControl__control10();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl3;
            #line 813 ""
            @__ctrl3 = this.@__BuildControllblMsg();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 813 ""
            @__ctrl1 = this.@__BuildControl__control11();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl4;
            #line 815 ""
            @__ctrl4 = this.@__BuildControllblErrMsg();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 815 ""
            @__ctrl1 = this.@__BuildControl__control12();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl5;
            #line 819 ""
            @__ctrl5 = this.@__BuildControllblEmpDisp();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 820 ""
            @__ctrl1 = this.@__BuildControl__control13();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            #line 822 ""
            @__ctrl6 = this.@__BuildControldrpHREmp();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            #line 822 ""
            @__ctrl1 = this.@__BuildControl__control14();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl7;
            #line 824 ""
            @__ctrl7 = this.@__BuildControlbtnAssign();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            #line 824 ""
            @__ctrl1 = this.@__BuildControl__control15();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Menu @__ctrl8;
            #line 828 ""
            @__ctrl8 = this.@__BuildControlMenu1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            #line 829 ""
            @__ctrl1 = this.@__BuildControl__control18();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.MultiView @__ctrl9;
            #line 838 ""
            // MultiView2 goes into the row opened by the literal just before it.
            @__ctrl9 = this.@__BuildControlMultiView2();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            #line 989 ""
            @__ctrl1 = this.@__BuildControl__control28();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl10;
            #line 987 ""
            @__ctrl10 = this.@__BuildControlpnlGrid();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            #line 1098 ""
            @__ctrl1 = this.@__BuildControl__control63();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.SqlDataSource @__ctrl11;
            #line 1094 ""
            @__ctrl11 = this.@__BuildControlSqlDataSource1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            #line 1095 ""
            @__ctrl1 = this.@__BuildControl__control64();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            #line 1111 ""
            @__ctrl12 = this.@__BuildControlhdnHRCode();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            #line 1112 ""
            @__ctrl1 = this.@__BuildControl__control65();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// All user-facing controls live inside this panel, so postbacks from them refresh only
        /// this region. The content builder passed to ContentTemplate runs when the panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            #line 805 ""
            @__ctrl = new System.Web.UI.UpdatePanel();

            #line default
            #line hidden
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 805 ""
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            #line default
            #line hidden
            @__ctrl.ID = "UpdatePanel1";
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        3517,
                        10081,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between UpdatePanel1 and UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            #line 805 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
    ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13598,
                        6,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Progress markup: a 25px loader image and "Please wait" text in a pale table that has the
        /// same 870px width as the form table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            #line 11 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
            <table style=""background-color: #FFFFE8"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody""
                width=""870px"">
                <tr style=""height: 40px"">
                    <td align=""left"" style=""width: 30px"">
                        <img src=""../Images/ajax-loader.gif"" height=""25px"" width=""25px"" />
                    </td>
                    <td align=""left"" style=""font-size: 12pt; width: 720px; color: #426200"">Please wait..........
                    </td>
                </tr>
            </table>
        ");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13755,
                        556,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Progress template body, holding just the wait table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 11 ""
            @__ctrl1 = this.@__BuildControl__control68();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Shown only during async postbacks from UpdatePanel1, and only if a postback is still
        /// running after DisplayAfter milliseconds. With 100, a 60 ms response never shows it,
        /// while a 500 ms one shows it from the 100 ms mark until the reply arrives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            #line 8 ""
            @__ctrl = new System.Web.UI.UpdateProgress();

            #line default
            #line hidden
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            #line 8 ""
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67));
            #line default
            #line hidden
            @__ctrl.ID = "UpdateProgress1";
            #line default
            #line hidden
            #line 13 ""
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            #line default
            #line hidden
            #line 13 ""
            @__ctrl.DisplayAfter = 100;
            #line default
            #line hidden
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        13604,
                        753,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline of the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            #line 24 ""
            __ctrl = new System.Web.UI.LiteralControl(@"
");

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            PageInspectorTraceHelper(new object[] {
                        __ctrl,
                        null,
                        14357,
                        2,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills BodyContentPlaceHolder in order: whitespace, ScriptManager1, whitespace,
        /// UpdatePanel1, whitespace, UpdateProgress1, newline. The ScriptManager has to stay ahead
        /// of the two AJAX controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            #line 802 ""
            @__ctrl1 = this.@__BuildControl__control6();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            #line 804 ""
            @__ctrl2 = this.@__BuildControlScriptManager1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 804 ""
            @__ctrl1 = this.@__BuildControl__control7();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdatePanel @__ctrl3;
            #line 805 ""
            @__ctrl3 = this.@__BuildControlUpdatePanel1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 805 ""
            @__ctrl1 = this.@__BuildControl__control66();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdateProgress @__ctrl4;
            #line 8 ""
            @__ctrl4 = this.@__BuildControlUpdateProgress1();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 13 ""
            @__ctrl1 = this.@__BuildControl__control69();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        #line default
        #line hidden

        /// <summary>
        /// Sets page-level options, then registers the two content templates by placeholder ID. The
        /// master page expands them later, so both ID strings must match ContentPlaceHolder IDs in
        /// MasterPg.master, or the request fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(recr_assignvacancy_aspx @__ctrl) {
#line 7 "..\..\Recr\AssignVacancy.aspx"
            @__ctrl.Title = "";

#line default
#line hidden
#line 6 "..\..\Recr\AssignVacancy.aspx"
            // A master page can only be assigned before PreInit ends. Setting it here, during
            // FrameworkInitialize, happens earlier than that.
            @__ctrl.MasterPageFile = "~/MasterPg.master";

#line default
#line hidden
#line 1 "..\..\Recr\AssignVacancy.aspx"
            // View state is encrypted on every response, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

#line default
#line hidden
#line 1 "..\..\Recr\AssignVacancy.aspx"
            // Restores the browser's scroll position after full postbacks.
            @__ctrl.MaintainScrollPositionOnPostBack = true;

#line default
#line hidden
            // Runs before the content templates are registered, so any culture an override in the
            // base class sets is in effect for everything built afterwards.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            // A page with a master page may hold only content templates and whitespace at top
            // level, so the only literals added here are these two line breaks.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(((Recr_AssignVacancy)(@__ctrl))));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        #line 1 "..\..\Recr\AssignVacancy.aspx"
        #line default
        #line hidden

        /// <summary>
        /// Entry point for tree building, called by the page framework before Init. It runs the
        /// base setup first, then this page's tree, then registers the shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
#line 1 "..\..\Recr\AssignVacancy.aspx"
            // Reads the static list. This instance's constructor has already run, and the first
            // construction of the type filled the list.
            this.AddWrappedFileDependencies(ASP.recr_assignvacancy_aspx.@__fileDependencies);
#line default
#line hidden
#line hidden
#line 1 "..\..\Recr\AssignVacancy.aspx"
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.

#line default
#line hidden
        }
        
        /// <summary>
        /// Returns one fixed value for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -54735233;
        }
        
        /// <summary>
        /// Hands the request to the Page implementation, which calls FrameworkInitialize and runs
        /// the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
