/*
 * Builds the server control tree for a leave-cancellation page that uses the "~/MasterPg.master"
 * master page. FrameworkInitialize calls __BuildControlTree, which sets page options and registers
 * two content templates. When the framework instantiates those templates, the head template adds
 * script and style markup. The body template adds a ScriptManager and an UpdatePanel whose content
 * holds the header, notes, error label, filter menu, remark panel, search row, message label,
 * checkbox grid and data source. Each __BuildControl… method creates one control, stores it in the
 * matching inherited field, reports it to an optional tracing helper and returns it, and its
 * caller adds it as a parsed child in document order. The event handlers attached here are
 * inherited from Leave_LeaveCancelHR.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page class for "~/Leave/LeaveCancelHR.aspx". It inherits its control fields (lblHeader,
    /// GridView1, txtRemark and the rest) and its handlers from Leave_LeaveCancelHR, and only
    /// builds and wires the controls. IRequiresSessionState is a marker interface that makes
    /// ASP.NET load session state with read-write access for each request this page handles.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_leavecancelhr_aspx : Leave_LeaveCancelHR, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// A static flag shared by every instance in the application domain. The first constructor
        /// that finds it false builds the dependency list and then sets it, so later instances skip
        /// that work and reuse __fileDependencies.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor. FrameworkInitialize
        /// hands the same object to AddWrappedFileDependencies for every instance, so it must be
        /// filled before any instance reaches FrameworkInitialize, which the constructor
        /// guarantees.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// A static initializer, so it runs once when the type is first used. If the tracing
        /// assembly cannot be loaded, the field stays null and every call to
        /// __PageInspector_SetTraceData does nothing. Control building then proceeds without
        /// tracing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_leavecancelhr_aspx() {
            // The app-relative path of the page's own markup. Relative URLs such as
            // "~/Images/go.png" on ImageButton1 and the master page path are resolved against this
            // value, so it has to match where the .aspx file actually sits.
            this.AppRelativeVirtualPath = "~/Leave/LeaveCancelHR.aspx";
            // Runs only while __initialized is false. Once the list is stored and the flag is set,
            // later constructions fall straight through to the timeout line.
            if ((leave_leavecancelhr_aspx.__initialized == false)) {
                string[] dependencies;
                // The array size must equal the number of indexed assignments below. Its ten slots
                // are filled at indices 0 through 9, and adding a dependency means enlarging the
                // array as well as adding an assignment.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Leave/LeaveCancelHR.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Leave/LeaveCancelHR.aspx.vb";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The virtual paths are passed through GetWrappedFileDependencies and stored in
                // the static field. ASP.NET watches the listed files, and a change to any of them
                // invalidates the compiled page, so the master page, the page itself and the three
                // user controls with their code files all trigger recompilation.
                leave_leavecancelhr_aspx.__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                leave_leavecancelhr_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again on every construction, not
            // only on the first. It limits how long a request for this page may execute before the
            // runtime stops it; this timeout is enforced only when debugging is disabled in
            // configuration.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false tells the page framework not to bind handler methods by naming
        /// convention, such as Page_Load. Only handlers attached explicitly take part; in this file
        /// those are the += lines for the check box and grid events.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // The helper receives five values: the control, a null, two integers and a flag. They
            // are forwarded unchanged through reflection, so the element order must match the
            // helper method's parameter list, or Invoke throws.
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    257, 
                                    6, 
                                    ((bool)(true))});
            return @__ctrl;
        }

        /// <summary>
        /// Looks the helper type up by its assembly-qualified name, with throwOnError and
        /// ignoreCase both false. A missing assembly yields null instead of an exception. When the
        /// type exists, GetMethod finds a public method by exact name and returns null if there is
        /// none.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // Reached when the tracing assembly is not available. The null stored in
            // __PageInspector_SetTraceDataMethod is what disables tracing.
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            // Guards against the helper being absent. Without this check, every builder call would
            // throw a NullReferenceException and the page could not be constructed outside a
            // tracing environment.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper is a static method. Any exception the
                // helper throws comes back wrapped in a TargetInvocationException and propagates
                // out of whichever builder called this, which aborts control-tree construction.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Head markup with the script includes and three client functions. dataTableinit
            // targets the class tblGrid, which GridView1 carries. CheckUnCheck sets or clears
            // every enabled box under the class chkSelectChild, which chkDetail carries. Validate
            // greys out and disables the cancel button, then posts back using the literal name
            // 'ctl00$BodyContentPlaceHolder$btnCanelLeave'. That name is the button's UniqueID, so
            // renaming the button, the placeholder or the master's naming container breaks the
            // postback. It also reads a global parntId that must already hold the client-ID
            // prefix. The .input600 rule sizes txtRemark.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>" +
                    "\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/jav" +
                    "ascript\"></script>\r\n    <script type=\"text/javascript\">\r\n\r\n        function dat" +
                    "aTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            Dat" +
                    "aTableConfig.defaultNoSort = [0]; // optional - to provide default sort column\r\n" +
                    "            DataTableConfig.defaultSortCol = [4];\r\n            //---- Added By " +
                    "Jordan 19-Nov-2019 (Bug-Id 4862)\r\n            DataTableConfig.defaultSortOrder =" +
                    " \'desc\'\r\n            $(\'.tblGrid\').applyDataTable();\r\n        }\r\n\r\n        f" +
                    "unction CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(\':checked\')) { $(\'.chkSel" +
                    "ectChild :checkbox\').not(\':disabled\').prop(\'checked\', true); }\r\n            else" +
                    " { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', false); }\r\n  " +
                    "      }\r\n\r\n        function Validate() {\r\n            document.getElementById(pa" +
                    "rntId + \"btnCanelLeave\").style.backgroundColor = \'#808080\';\r\n            documen" +
                    "t.getElementById(parntId + \"btnCanelLeave\").disabled = true;\r\n            __doPost" +
                    "Back(\'ctl00$BodyContentPlaceHolder$btnCanelLeave\', \'\');\r\n        }\r\n    </script>" +
                    "\r\n    <style type=\"text/css\">\r\n        .input600 {\r\n            width: 600px;\r" +
                    "\n        }\r\n\r\n        .filter-topborder {\r\n            border-top: 1px solid #" +
                    "cccccc;\r\n        }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    351, 
                                    1391, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeadContent(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    1849, 
                                    6, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    1855, 
                                    80, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    1935, 
                                    6, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer layout table and its first row and cell. The matching closing tags
            // are spread across later literals, so moving or removing any literal in the
            // UpdatePanel content leaves the rendered HTML unbalanced.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table class=\"SpineTabBody\">\r\n                <tr>\r\n                  " +
                    "  <td class=\"SpineTD\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2018, 
                                    132, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Leave Cancellation - HR ";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2150, 
                                    111, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the header row and opens the row that holds the two note divs.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r" +
                    "\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2261, 
                                    124, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The literal text of the note heading. Unlike most literals in this file it is not
            // given a TemplateControl, and it is added inside divHead instead of directly to the
            // template container.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            Note *\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2435, 
                                    62, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHead() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHead = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteHead");
            @__ctrl.ID = "divHead";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2385, 
                                    118, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2503, 
                                    26, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The note tells users that approved leaves older than six months, measured from the
            // application's From date, are not listed. This is display text only; the shown code
            // contains no filtering, and the limit has to be applied by whatever supplies rows to
            // GridView1.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            It will not display approved leaves older than <b>6 mo" +
                    "nths</b> (Comparison will\r\n                            be done from application Fr" +
                    "om date).\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2579, 
                                    201, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
            @__ctrl.ID = "divNote";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2529, 
                                    257, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the notes row and opens a row with the class tdInfo_ErrMsg. That row holds
            // lblErrMsg, so styling for the class applies to the error area even when the label is
            // empty.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr " +
                    "class=\"tdInfo_ErrMsg\">\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2786, 
                                    146, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    2991, 
                                    26, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    3017, 
                                    53, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the error row and opens a full-width inner table whose left, top-aligned cell
            // holds Menu1.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <table class=\"tableFullWidth\">\r\n                            <tr>\r\n                                <td class=\"tdAlignLeft tdAlignTop\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    3070, 
                                    295, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control16() {
            // A single menu item with image, text, tooltip and Value all fixed. The Value "Filter
            // Data" is what a MenuItemClick handler would receive, but the Menu1 builder attaches
            // no click handler.
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "../Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control18() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.WebControls.MenuItemCollection __ctrl2;
            __ctrl2 = @__ctrl.Items;
            this.__BuildControl__control15(__ctrl2);
            global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl3;
            __ctrl3 = @__ctrl.LevelMenuItemStyles;
            this.__BuildControl__control17(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    3365, 
                                    691, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the menu cell and opens a cell with the class "pull-right" that holds
            // pnlCancelRemark.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n             " +
                    "                   <td class=\"pull-right\">\r\n                                   " +
                    " ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4056, 
                                    134, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the small table inside pnlCancelRemark: a label cell, a text box cell and a
            // button cell in the first row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4237, 
                                    207, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Remark";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4444, 
                                    64, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4508, 
                                    163, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.CssClass = "input600";
            @__ctrl.Rows = 2;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4671, 
                                    164, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the remark cell and opens a top-aligned cell for the cancel button and the
            // progress indicator.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                </td>\r\n                                                <td class=\"tdAlignTop\">\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4835, 
                                    184, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCanelLeave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCanelLeave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCanelLeave";
            @__ctrl.Text = "Cancel Leave";
            @__ctrl.OnClientClick = "return Validate();";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    5019, 
                                    103, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    5122, 
                                    54, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The markup of the progress template: a loading image and a wait message.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                            <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    5423, 
                                    313, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control24)));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    5176, 
                                    654, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td></td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    5830, 
                                    323, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkFutureLv() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkFutureLv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Display future leaves for leaving Employee(s)";
            @__ctrl.ID = "chkFutureLv";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "pull-left";
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkFutureLv_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6153, 
                                    302, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the remark panel's inner table. The leading "</td>" ends the cell opened in
            // __BuildControl__control26, which held chkFutureLv.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                                                <td></td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6455, 
                                    203, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCancelRemark() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCancelRemark = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlCancelRemark";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltxtRemark();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Button __ctrl7;
            __ctrl7 = this.__BuildControlbtnCanelLeave();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.UpdateProgress __ctrl9;
            __ctrl9 = this.__BuildControlUpdateProgress1();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.CheckBox __ctrl11;
            __ctrl11 = this.__BuildControlchkFutureLv();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl12);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    4190, 
                                    2480, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the menu/remark row and opens a two-column cell with a top border, which
            // holds the search MultiView.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" class=\"tdAlignLeft filter-topborder p-h-sm\">\r\n                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6670, 
                                    240, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6956, 
                                    42, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the search table. Its first row holds the caption, field list, "=" label,
            // search box and go button, one per cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7034, 
                                    223, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7257, 
                                    68, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7325, 
                                    175, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpFields";
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7500, 
                                    145, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7645, 
                                    175, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7820, 
                                    59, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    7879, 
                                    175, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtSearch";
            @__ctrl.CssClass = "input350";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 50;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    8054, 
                                    173, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    8227, 
                                    175, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(58)), ((int)(99)), ((int)(194)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            @__ctrl.ToolTip = "Refresh";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    8402, 
                                    218, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the search row and opens a second row that leaves three cells empty so the
            // hint label lines up under the search box column.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td></td>\r\n                                                    <td></td>\r\n                                                    <td></td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    8620, 
                                    473, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9093, 
                                    137, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the hint row and the search table, ending View1's content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9230, 
                                    273, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllbl1();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.__BuildControldrpFields();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.ImageButton __ctrl11;
            __ctrl11 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl14);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6998, 
                                    2516, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9514, 
                                    38, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView2";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.View __ctrl3;
            __ctrl3 = this.__BuildControlView1();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    6910, 
                                    2658, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the filter cell, the inner table and its row, then opens the row that holds
            // lblMsg.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9568, 
                                    232, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9800, 
                                    50, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row and opens the row that holds pnlGrid.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9850, 
                                    124, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens three nested wrapper divs around GridView1. __BuildControl__control56 closes
            // them, so the two literals must stay paired.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"container-table100\">\r\n                                <div class=\"wrap-table100\">\r\n                                    <div class=\"table100 ver1 m-b-110\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    10013, 
                                    238, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11064, 
                                    58, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control45() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11122, 
                                    76, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11198, 
                                    54, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11337, 
                                    58, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control49() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "chkSelectChild";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11395, 
                                    72, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    11467, 
                                    54, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control42() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control43)));
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control47, null)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Every data row gets the class tablerow. No alternating-row style is set, so all rows
            // share it.
            __ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(216)), ((int)(232)), ((int)(252)));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "Cust-Pager";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "SpineGrid tblGrid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                    "cc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.AllowPaging = true;
            global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl2;
            __ctrl2 = @__ctrl.Columns;
            this.__BuildControl__control41(__ctrl2);
            global::System.Web.UI.WebControls.TableItemStyle __ctrl3;
            __ctrl3 = @__ctrl.FooterStyle;
            this.__BuildControl__control51(__ctrl3);
            global::System.Web.UI.WebControls.TableItemStyle __ctrl4;
            __ctrl4 = @__ctrl.RowStyle;
            this.__BuildControl__control52(__ctrl4);
            global::System.Web.UI.WebControls.TableItemStyle __ctrl5;
            __ctrl5 = @__ctrl.SelectedRowStyle;
            this.__BuildControl__control53(__ctrl5);
            global::System.Web.UI.WebControls.TableItemStyle __ctrl6;
            __ctrl6 = @__ctrl.PagerStyle;
            this.__BuildControl__control54(__ctrl6);
            global::System.Web.UI.WebControls.TableItemStyle __ctrl7;
            __ctrl7 = @__ctrl.HeaderStyle;
            this.__BuildControl__control55(__ctrl7);
            // The handlers are attached at construction, so they also fire on every data binding
            // the data source triggers, including the binding that happens when the page index
            // changes.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    10251, 
                                    2043, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the three wrapper divs opened by __BuildControl__control40.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    12294, 
                                    146, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlGrid";
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control40();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.GridView __ctrl3;
            __ctrl3 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    9974, 
                                    2478, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    12452, 
                                    26, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    12478, 
                                    74, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the grid row, adds an empty trailing row and closes the outer layout table
            // opened in __BuildControl__control7.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td></td>\r\n                </tr>\r\n            </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    12552, 
                                    158, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.Menu __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.Panel __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.MultiView __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.Label __ctrl10;
            global::System.Web.UI.WebControls.Label __ctrl11;
            global::System.Web.UI.LiteralControl __ctrl12;
            global::System.Web.UI.LiteralControl __ctrl13;
            global::System.Web.UI.LiteralControl __ctrl14;
            global::System.Web.UI.WebControls.SqlDataSource __ctrl15;
            global::System.Web.UI.WebControls.Panel __ctrl16;
            global::System.Web.UI.LiteralControl __ctrl17;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            global::System.Web.UI.LiteralControl __ctrl19;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl20;
            global::System.Web.UI.LiteralControl __ctrl21;
            global::System.Web.UI.LiteralControl __ctrl22;
            global::System.Web.UI.WebControls.Label __ctrl23;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl10 = this.__BuildControllblHeader();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl17 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControldivHead();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControldivNote();
            __parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(__ctrl23);
            __ctrl3 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlpnlCancelRemark();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl11 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl16 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl13 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl15 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl14 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl14);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control6)));
            @__ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    1941, 
                                    10811, 
                                    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                                    ((object)(@__ctrl)),
                                    null, 
                                    12752, 
                                    2, 
                                    ((bool)(true))});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            global::System.Web.UI.ScriptManager __ctrl3;
            global::System.Web.UI.LiteralControl __ctrl4;
            global::System.Web.UI.UpdatePanel __ctrl5;
            global::System.Web.UI.LiteralControl __ctrl6;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(leave_leavecancelhr_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before any content template is instantiated, so
            // culture-sensitive formatting in those controls uses the culture it selects.
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlHeadContent))));
            this.AddContentTemplate("BodyContentPlaceHolder", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlBodyContent))));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Two newline literals for text that sits outside the Content blocks. With a master
            // page, the page's own direct children are replaced by the master's tree, so they
            // render nothing.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the page's framework setup is complete before
            // __BuildControlTree sets properties and registers templates. The dependency
            // registration afterwards uses the static list the constructor built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(((object)(leave_leavecancelhr_aspx.__fileDependencies)));
            // Request validation is turned off for this page, so markup-like text in the remark
            // and search boxes reaches the handlers without the framework rejecting the request.
            // Any such text must be encoded wherever it is echoed back.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled; (Mono's System.Web has no ValidateRequestMode)
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed integer that identifies this page type. The framework uses it, for
            // example when checking view state, so the value has to stay stable for the same page
            // type.
            return 1490130154;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
