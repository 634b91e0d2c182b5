/*
 * Builds the control tree for the employee joining list report page at
 * ~/Recr/EmpJoiningReport.aspx, a content page of ~/MasterPg.master, and extends the
 * Recr_EmpJoiningReport class that holds its fields and event handlers. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and registers two content templates: the head
 * template adds meta tags and the client search and validation script, and the body template adds
 * a ScriptManager and an UpdatePanel holding a filter-form panel and a hidden report-viewer panel.
 * The returning builders each create one control, store named ones in inherited fields, wire
 * inherited handlers and hand the control to a parent that appends children in markup order. Most
 * builders also report the control to an optional Page Inspector tracing helper found by
 * reflection, which does nothing when that helper cannot be loaded. The constructor builds the
 * shared file-dependency list once per type, and FrameworkInitialize attaches it to each instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///recr_empjoiningreport_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class recr_empjoiningreport_aspx : global::Recr_EmpJoiningReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type in the app domain; once true,
        /// constructors skip rebuilding the dependency list and go straight to setting the script
        /// timeout.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize for every request; typed as object
        /// because that is what GetWrappedFileDependencies returns.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once when the type initializes; it stays null when the tracing type cannot be
        /// loaded or has no public method of that name, and __PageInspector_SetTraceData then skips
        /// every call.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Runs on every request because each request gets a new page instance; the path and
        /// timeout are set every time, the dependency list only on the first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public recr_empjoiningreport_aspx() {
            string[] dependencies;
            // Records which markup file this class stands for; the framework derives the template
            // folder ~/Recr/ from it, which is why markup URLs below use ../ to reach folders at
            // the application root.
            this.AppRelativeVirtualPath = "~/Recr/EmpJoiningReport.aspx";
            // Only the first instance in the app domain reaches this block, because the flag set
            // at its end is static and never reset here.
            if ((recr_empjoiningreport_aspx.@__initialized == false)) {
                // Twelve entries: the page and its code file, the master and its code file, and
                // four user controls each with its code file (2 + 2 + 8 = 12), matching the
                // indexes 0 to 11 below.
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/Recr/EmpJoiningReport.aspx.cs";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/Recr/EmpJoiningReport.aspx";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/MasterPg.master";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the wrapped form that AddWrappedFileDependencies
                // later accepts, so the conversion runs once rather than on each request.
                recr_empjoiningreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set after the list is stored, so a later constructor on the same thread that
                // sees true also finds the list already assigned.
                recr_empjoiningreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows roughly 347 days per
            // request (30000000 / 86400 ≈ 347.2); it is reassigned on every construction, not only
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                    "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script s" +
                    "rc=\'../navbar_files/SpineLapp.js\' type=\'text/javascript\'></script>\r\n    ");
            // Ties the literal to this page as its template control, the same link the other head
            // and body literals receive.
            @__ctrl.TemplateControl = this;
            // Passes the new control and its arguments unchanged to the tracing helper; when the
            // helper was not found the call returns at once, so page output never depends on it.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        809,
                        232,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a static helper by name in the Page Inspector tracing type. Type.GetType with
        /// throwOnError false returns null instead of throwing when the assembly is absent, and
        /// GetMethod returns null when no public method has that name, so callers must accept a
        /// null result. Example: "SetTraceData" gives either the method or null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            // Without this check a missing assembly would make the GetMethod call throw a
            // NullReferenceException during static initialization of the page type.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards one trace record to the cached helper. The first Invoke argument is null
        /// because the helper is static, and the array becomes the helper's argument list; an
        /// exception inside the helper would surface as a TargetInvocationException from Invoke.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // A null method, found when the helper type or method is missing, turns every trace
            // call into a no-op.
            if ((recr_empjoiningreport_aspx.__PageInspector_SetTraceDataMethod != null)) {
                recr_empjoiningreport_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the inline head script used by the filter form. openSearch1 and openSearch first
        /// store parntId + ref into the element parntId + hdnfield, then open a search popup;
        /// openSearch1 targets GenericSerach.aspx and openSearch targets GenericMultiSearch.aspx.
        /// Example: openSearch1('hdnVacancyFor','txtHFld','VacancyMasterReport') writes parntId +
        /// 'hdnVacancyFor' into txtHFld and opens
        /// GenericSerach.aspx?CallFrom=VacancyMasterReport&amp;Emp_CodeHR= followed by the
        /// hdnHRCode value and &amp;reqfor=HR; any other query name gets only CallFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // validatedata runs four checks in order: From date format, To date format, From not
            // later than To, and From not blank when To is filled; both blank passes, and From
            // filled with To blank passes. On success it greys and disables btnView, disables
            // btnClearSelection and posts back under the unique ID
            // ctl00$BodyContentPlaceHolder$btnView, so renaming btnView, its content placeholder
            // or adding a naming container around it requires editing this string. Every lookup
            // prefixes server IDs with the global parntId, so that variable must hold the
            // client-ID prefix these controls render with.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n" +
                    "        function openSearch1(ref, hdnfield, hdnQuery) {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n" +
                    "            if (hdnQuery == \"VacancyMasterReport\") {\r\n" +
                    "                var HRCodeFilter = \"&Emp_CodeHR=\" + $(\'#\' + parntId + \'hdnHRCode\').val();\r\n\r\n" +
                    "                var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + HRCodeFilter + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "        }\r\n\r\n" +
                    "        function IMG1_onclick() {\r\n\r\n" +
                    "        }\r\n\r\n\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n\r\n" +
                    "        function validatedata() {\r\n" +
                    "            var dtFrom = getDate(document.getElementById(parntId + \'txtFromDate\').value);\r\n" +
                    "            var dtTo = getDate(document.getElementById(parntId + \'txtToDate\').value);\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\'txtFromDate\') == false) {\r\n" +
                    "                messageMgr.ShowError(\'* From date should be in dd-MMM-yy format.\');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\'txtToDate\') == false) {\r\n" +
                    "                messageMgr.ShowError(\'* To date should be in dd-MMM-yy format.\');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (dtFrom > dtTo) {\r\n" +
                    "                messageMgr.ShowError(\'* From date should be less than to date.\');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (document.getElementById(parntId + \'txtFromDate\').value == \"\" && document.getElementById(parntId + \'txtToDate\').value != \"\") {\r\n" +
                    "                messageMgr.ShowError(\'* From date can not be blank.\');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            document.getElementById(parntId + \"btnView\").style.backgroundColor = \'#808080\';\r\n" +
                    "            document.getElementById(parntId + \"btnView\").disabled = true;\r\n" +
                    "            document.getElementById(parntId + \"btnClearSelection\").disabled = true;\r\n" +
                    "            __doPostBack(\'ctl00$BodyContentPlaceHolder$btnView\', \'\');\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n\r\n" +
                    "    </script>\r\n");
            // Same page link as the first head literal; the head template holds only these two
            // literals.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1127,
                        3438,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the HeadContentPlaceHolder content: the meta tags and script include first, then
        /// the inline script, matching markup order so the include appears in the head before the
        /// inline functions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // The container is appended to through IParserAccessor, the same route every parent in
            // this class uses, so children render in the order they are added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4735,
                        21,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigns the inherited field so code-behind can reach the manager by name; the other
            // named builders follow the same pattern.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // Release mode makes the manager serve release versions of its scripts whatever the
            // site's debug setting is.
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4756,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating the ScriptManager from UpdatePanel1 in the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4861,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal added first inside the UpdatePanel content template, before the
        /// filter-form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5133,
                        18,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" w" +
                    "idth=\"750px\">\r\n                        ");
            // Unlike the head literals, the form literals are traced without a template-control
            // assignment; the trace call still only forwards the control when the helper exists.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5196,
                        122,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the title row and its SpineTD cell that hold Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n " +
                    "                               ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6632,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fixed title label of the filter form; lblReportVwHeader in the viewer panel
        /// carries the same text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // The style sheet skin is applied before any property is assigned, so every explicit
            // setting below overrides the skin value; moving this call after the assignments would
            // let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Employee joining list report";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6746,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the title row and opens a 40px-tall row whose cell holds lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                        <tr style=\"height: 40px\">\r\n                       " +
                    "     <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6832,
                        185,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the red error label; it has no initial text, so it renders as an empty span until
        /// Text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Set after the skin is applied, so red wins over any fore color the skin specifies.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "lblErrMsg";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7017,
                        69,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the error row and opens the nested field table with the "Joining From Date"
        /// caption and a zero-padding cell for the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                        <tr>\r\n                            <td>\r\n       " +
                    "                         <table>\r\n                                    <tr>" +
                    "\r\n                                        <td>Joining From Date\r\n              " +
                    "                          </td>\r\n                                        <td>\r" +
                    "\n                                            <table>\r\n                            " +
                    "                    <tr>\r\n                                                    " +
                    "<td style=\"padding: 0px\">\r\n                                                       " +
                    " ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7086,
                        613,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the From date box read by validatedata through parntId + 'txtFromDate'; the
        /// script and the calendar extender both locate it by this ID, so renaming it breaks both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input100";
            @__ctrl.ID = "txtFromDate";
            // Nine characters fit exactly one dd-MMM-yy value: two-digit day, dash, three-letter
            // month, dash, two-digit year, 2 + 1 + 3 + 1 + 2 = 9.
            @__ctrl.MaxLength = 9;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7699,
                        93,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the From text-box cell and opens the neighbouring cell that hosts its calendar
        /// extender and picker image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7792,
                        175,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtFromDate_CalendarExtender";
            @__ctrl.Enabled = true;
            // Refers to the text box by server ID, so it must match the ID assigned in
            // @__BuildControltxtFromDate.
            @__ctrl.TargetControlID = "txtFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7967,
                        303,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the imagebtn1 picker image from ../Images, which resolves to ~/Images, closes the
        /// From row and opens the "Joining To Date" row with a zero-padding cell for txtToDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input ty" +
                    "pe=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 1" +
                    "5px; width: 18px\" />\r\n                                                    </td>" +
                    "\r\n                                                </tr>\r\n                           " +
                    "                 </table>\r\n                                        </td>\r\n  " +
                    "                                  </tr>\r\n                                    <t" +
                    "r>\r\n                                        <td>Joining To Date\r\n                " +
                    "                        </td>\r\n                                        <td>\r\n " +
                    "                                           <table>\r\n                              " +
                    "                  <tr>\r\n                                                        " +
                    "<td style=\"padding: 0px\">\r\n                                                       " +
                    " ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8270,
                        864,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the To date box with the same nine-character limit and CSS class as the From box;
        /// validatedata reads it through parntId + 'txtToDate'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input100";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9134,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the To text-box cell and opens the cell for its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9225,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Same calendar setup as the From box, targeting txtToDate and opened by the imagebtn2
        /// image input from the next literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9400,
                        299,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes imagebtn2, closes the To date row and opens the left-aligned caption cell of the
        /// Vacancy For row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input ty" +
                    "pe=\"image\" id=\"imagebtn2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 1" +
                    "5px; width: 18px\" />\r\n                                                    </td>" +
                    "\r\n                                                </tr>\r\n                           " +
                    "                 </table>\r\n                                        </td>\r\n  " +
                    "                                  </tr>\r\n                                    <t" +
                    "r>\r\n                                        <td style=\"text-align: left;\">\r\n    " +
                    "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9699,
                        584,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Vacancy For caption; Font.Bold is set false after the skin, so bold text from
        /// the skin does not carry over.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label24";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Vacancy For";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10283,
                        88,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the nested table cell that holds lVacancyFor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td style=\"text-align: left;\">\r\n                            " +
                    "                <table>\r\n                                                <tr" +
                    ">\r\n                                                    <td style=\"padding: 0px\">" +
                    "\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10371,
                        363,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only 300px box that shows the chosen vacancy. With ReadOnly set, the
        /// framework ignores any value the browser posts for this box, so text written by script
        /// never reaches Text on the server; the client-writable field paired with it is
        /// hdnVacancyFor, whose ID ImageButton1 passes to openSearch1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllVacancyFor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lVacancyFor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lVacancyFor";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10734,
                        107,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the lVacancyFor cell and opens the cell for ImageButton1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10841,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 16 by 16 image button that opens the vacancy search. Its app-relative URL
        /// ~/Images/emp1.gif is resolved on the server, unlike the ../Images paths written in the
        /// literal markup, which the browser resolves against /Recr/.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // Passes the VacancyMasterReport query name, the only value for which openSearch1 adds
            // the HR code from hdnHRCode and &reqfor=HR to the popup URL.
            @__ctrl.OnClientClick = "openSearch1(\'hdnVacancyFor\',\'txtHFld\',\'VacancyMasterReport\');";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11016,
                        308,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Vacancy For row and opens the Company Name row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n  " +
                    "                              </tr>\r\n                                            " +
                    "</table>\r\n                                        </td>\r\n                      " +
                    "              </tr>\r\n                                    <tr>\r\n                " +
                    "                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11324,
                        392,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Company Name caption; the trailing space is part of the rendered text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCompName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblCompName";
            @__ctrl.Text = "Company Name ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11716,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a 580px cell with a nested table for txtCompName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n               " +
                    "                         <td width=\"580px\">\r\n                                  " +
                    "          <table>\r\n                                                <tr>\r\n     " +
                    "                                               <td style=\"padding: 0px\">\r\n      " +
                    "                                                  ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11792,
                        351,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only company box; as with the other read-only boxes, posted text is
        /// ignored on the server, so the company selection comes back through HdnCompId. The Style
        /// attribute forces left alignment over the input1 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtCompName";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12143,
                        209,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the company search link. It calls openSearch1('HdnCompId','txtHFld','user_info');
        /// since user_info is not VacancyMasterReport, the popup opens
        /// GenericSerach.aspx?CallFrom=user_info with no HR code and no reqfor, after txtHFld
        /// receives parntId + 'HdnCompId'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch1(\'HdnCompId\',\'txtHFld\',\'" +
                    "user_info\')\">\r\n                                                            <img i" +
                    "d=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Imag" +
                    "es/emp1.gif\" /></a>\r\n                                                    </td>\r\n " +
                    "                                               </tr>\r\n                              " +
                    "              </table>\r\n                                        </td>\r\n       " +
                    "                             </tr>\r\n                                    <tr>\r\n  " +
                    "                                      <td>\r\n                                      " +
                    "      ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12352,
                        801,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Grade caption label for the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13153,
                        65,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Grade caption cell and opens a nested table cell for lGrade; the same literal
        /// shape is repeated for Branch, Department, Designation, Division, Unit, Category and
        /// Project.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13218,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only 300px Grade box; posted text is ignored, so the grade choice
        /// returns through HdnGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13555,
                        102,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the grade search link openSearch('HdnGrade','txtHFld','Grade'), which stores
        /// parntId + 'HdnGrade' in txtHFld and opens
        /// GenericMultiSearch.aspx?CallFrom=Grade&amp;reqfor=HR, then opens the Branch row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnGrade\',\'txtHFld\',\'G" +
                    "rade\')\">\r\n                                                            <img id=\"Img" +
                    "2\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp" +
                    "1.gif\" />\r\n                                                        </a>\r\n      " +
                    "                                              </td>\r\n                              " +
                    "              </tr>\r\n                                            </table>\r\n   " +
                    "                                     </td>\r\n                                    <" +
                    "/tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13657,
                        853,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Branch caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14510,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for lBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14577,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Branch box; its selection returns through HdnBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14914,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnBranch','txtHFld','Branch'), giving
        /// GenericMultiSearch.aspx?CallFrom=Branch&amp;reqfor=HR, and opens the Department row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnBranch\',\'txtHFld\',\'B" +
                    "ranch\')\">\r\n                                                            <img id=\"Im" +
                    "g1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp" +
                    "1.gif\" />\r\n                                                        </a>\r\n      " +
                    "                                              </td>\r\n                              " +
                    "              </tr>\r\n                                            </table>\r\n   " +
                    "                                     </td>\r\n                                    <" +
                    "/tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15017,
                        855,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Department caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15872,
                        75,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for lDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15947,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Department box; its selection returns through HdnDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16284,
                        101,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnDept','txtHFld','Department'), giving
        /// GenericMultiSearch.aspx?CallFrom=Department&amp;reqfor=HR, and opens the Designation
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnDept\',\'txtHFld\',\'Dep" +
                    "artment\')\">\r\n                                                            <img id=" +
                    "\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images" +
                    "/emp1.gif\" />\r\n                                                        </a>\r\n    " +
                    "                                                </td>\r\n                              " +
                    "              </tr>\r\n                                            </table>\r\n   " +
                    "                                     </td>\r\n                                    <" +
                    "/tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16385,
                        857,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Designation caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDesigName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesigName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDesigName";
            @__ctrl.Text = "Designation";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17242,
                        75,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for lDesig.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17317,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Designation box with left-aligned text; its selection returns
        /// through HdnDesigId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDesig() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDesig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lDesig";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17654,
                        204,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnDesigId','txtHFld','Desig'); the query name is Desig, not
        /// Designation, so the popup receives CallFrom=Desig&amp;reqfor=HR. Then opens the Division
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnDesigId\',\'txtHFld\',\'" +
                    "Desig\')\">\r\n                                                            <img id=\"Im" +
                    "g5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp" +
                    "1.gif\" /></a>\r\n                                                    </td>\r\n      " +
                    "                                          </tr>\r\n                                   " +
                    "         </table>\r\n                                        </td>\r\n            " +
                    "                        </tr>\r\n                                    <tr>\r\n      " +
                    "                                  <td>\r\n                                        " +
                    "    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17858,
                        797,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Division caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllvlDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lvlDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lvlDivision";
            @__ctrl.Text = "Division";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18655,
                        71,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for txtDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18726,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Division box with left-aligned text; its selection returns through
        /// HdnDivisionId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtDivision";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19063,
                        209,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnDivisionId','txtHFld','Division'), giving
        /// CallFrom=Division&amp;reqfor=HR, and opens the Unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnDivisionId\',\'txtHFld" +
                    "\',\'Division\')\">\r\n                                                            <img" +
                    " id=\"ImgDivision\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src" +
                    "=\"../Images/emp1.gif\" /></a>\r\n                                                   " +
                    " </td>\r\n                                                </tr>\r\n               " +
                    "                             </table>\r\n                                        <" +
                    "/td>\r\n                                    </tr>\r\n                                <" +
                    "tr>\r\n                                        <td>\r\n                               " +
                    "             ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19272,
                        810,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Unit caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20082,
                        63,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for txtUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20145,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Unit box with left-aligned text; its selection returns through
        /// HdnUnitId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtUnit";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20482,
                        205,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnUnitId','txtHFld','Unit'), giving CallFrom=Unit&amp;reqfor=HR, and
        /// opens the Category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnUnitId\',\'txtHFld\',\'U" +
                    "nit\')\">\r\n                                                            <img id=\"ImgU" +
                    "nit\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/em" +
                    "p1.gif\" /></a>\r\n                                                    </td>\r\n      " +
                    "                                          </tr>\r\n                                   " +
                    "         </table>\r\n                                        </td>\r\n            " +
                    "                        </tr>\r\n                                    <tr>\r\n      " +
                    "                                  <td>\r\n                                        " +
                    "    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20687,
                        798,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Category caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21485,
                        71,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for txtCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21556,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only Category box with left-aligned text; its selection returns through
        /// HdnCategoryId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtCategory";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21893,
                        209,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnCategoryId','txtHFld','Category'), giving
        /// CallFrom=Category&amp;reqfor=HR, and opens the next row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnCategoryId\',\'txtHFld\'," +
                    "\'Category\')\">\r\n                                                            <img id=" +
                    "\"ImgCategory\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../" +
                    "Images/emp1.gif\" /></a>\r\n                                                    </td>" +
                    "\r\n                                                </tr>\r\n                           " +
                    "                 </table>\r\n                                        </td>\r\n  " +
                    "                                  </tr>\r\n                                    <t" +
                    "r>\r\n                                        <td>\r\n                               " +
                    "             ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22102,
                        810,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The caption reads "Project" while the control, text box, hidden field and query name all
        /// use Group; changing one does not change the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Project";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22912,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for txtGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22979,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only box shown under the Project caption; its selection returns through
        /// HdnGroupId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtGroup";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23316,
                        206,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes openSearch('HdnGroupId','txtHFld','Group'), giving CallFrom=Group&amp;reqfor=HR,
        /// and opens the Reference By row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            <a href=\"javascript:openSearch(\'HdnGroupId\',\'txtHFld\',\'G" +
                    "roup\')\">\r\n                                                            <img id=\"Img" +
                    "Group\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/" +
                    "emp1.gif\" /></a>\r\n                                                    </td>\r\n     " +
                    "                                           </tr>\r\n                                  " +
                    "          </table>\r\n                                        </td>\r\n           " +
                    "                         </tr>\r\n                                    <tr>\r\n     " +
                    "                                   <td>\r\n                                       " +
                    "     ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23522,
                        801,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Reference By caption with a fixed 20px height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_RefBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_RefBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl_RefBy";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Reference By";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24323,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a plain cell for the dp_RefBy drop-down, with no
        /// nested table or search link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24410,
                        139,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Reference By drop-down. No items are added here, so it renders empty unless
        /// items are added before render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldp_RefBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dp_RefBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dp_RefBy";
            // AutoPostBack makes each change submit at once; because the list sits inside
            // UpdatePanel1 and is not one of its full-postback triggers, that submit is a partial
            // asynchronous postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // SelectedIndexChanged fires only when the posted selection differs from the one in
            // view state, so picking the current item again runs no handler.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dp_RefBy_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24549,
                        201,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Reference By row and opens a 150px caption cell for the organisation row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                  </tr>\r\n                                    <tr>\r\n            " +
                    "                            <td width=\"150\">\r\n                                " +
                    "            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24750,
                        236,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the organisation caption; Label does not encode Text, so the &lt;br/&gt; inside
        /// splits the caption over two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_OrgName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_OrgName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl_OrgName";
            @__ctrl.Text = "Company / NewsPaper <br/> / Magazine Name ";
            // Starts hidden; a control with Visible false renders no markup at all, so the whole
            // organisation row shows only its empty table structure until this and its siblings
            // are made visible.
            @__ctrl.Visible = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24986,
                        184,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table cell for lCompName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                  " +
                    "                      <td>\r\n                                            <table" +
                    ">\r\n                                                <tr>\r\n                           " +
                    "                         <td style=\"padding: 0px\">\r\n                              " +
                    "                              ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25170,
                        337,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden read-only organisation box; it shares a name pattern with txtCompName
        /// but is a separate control with its own field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCompName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lCompName";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Hidden on first render together with lbl_OrgName and imgEmp.
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25507,
                        182,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the lCompName cell and opens a zero-padding cell for imgEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td style=\"padding: 0px\">\r\n      " +
                    "                                                  ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25689,
                        196,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden organisation search button; while Visible is false its markup,
        /// including the click script, is absent from the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgEmp() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgEmp";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // When shown, the click stores parntId + 'hdnOrgName' in txtHFld and opens
            // GenericSerach.aspx?CallFrom=ExtReferenceMaster, with no HR code because the query
            // name is not VacancyMasterReport.
            @__ctrl.OnClientClick = "openSearch1(\'hdnOrgName\',\'txtHFld\',\'ExtReferenceMaster\');";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25885,
                        314,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the organisation row and opens a two-column cell that holds the ExtraGroupFilter
        /// user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n " +
                    "                                               </tr>\r\n                             " +
                    "               </table>\r\n                                        </td>\r\n        " +
                    "                            </tr>\r\n                                    <tr>\r\n  " +
                    "                                      <td colspan=\"2\">\r\n                        " +
                    "                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26199,
                        404,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ExtraGroupFilter user control, one of the dependencies registered by the
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            // Links the user control to the hosting page before its ID is assigned; unlike the
            // plain web controls it receives no style sheet skin call here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26603,
                        62,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the user-control row, adds a 10px spacer row and opens the nested table cell that
        /// holds the View and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n              " +
                    "                      </tr>\r\n                                    <tr style=\"" +
                    "height: 10px\">\r\n                                        <td colspan=\"2\"></t" +
                    "d>\r\n                                    </tr>\r\n                               " +
                    "     <tr>\r\n                                        <td colspan=\"2\">\r\n          " +
                    "                                  <table>\r\n                                     " +
                    "           <tr>\r\n                                                    <td>\r\n     " +
                    "                                                   ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26665,
                        582,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the View button. Its client click returns the result of validatedata, so a failed
        /// check cancels the submit; on success the script has already disabled the buttons and
        /// called __doPostBack for this button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnView";
            @__ctrl.CssClass = "input1";
            @__ctrl.OnClientClick = "return validatedata()";
            @__ctrl.Text = "View";
            // btnView_Click runs on the postback; because btnView is registered as a
            // PostBackTrigger of UpdatePanel1, that postback reloads the whole page instead of
            // updating only the panel.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27247,
                        195,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the View and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27442,
                        58,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Reset button; it has no client script, so it submits without validation, and
        /// as a PostBackTrigger it also causes a full page postback. validatedata disables it while
        /// a View request is in progress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClearSelection() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnClearSelection";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnClearSelection_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27500,
                        178,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and opens the cell that holds UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                                                 <td>\r\n                            " +
                    "                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27678,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the progress content: the loader image from ../images and a wait message, styled
        /// by the repVwLoadIcon and repVwLoadMsg classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <img src" +
                    "=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n          " +
                    "                                                      <span class=\"repVwLoadMsg" +
                    "\">Please wait..........</span>\r\n                                               " +
                    "             ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28108,
                        325,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Instantiates the progress template into the container the UpdateProgress supplies; it
        /// runs each time the template is instantiated, so it builds a fresh literal every time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Builds the progress indicator for UpdatePanel1; it appears only during asynchronous
        /// postbacks of that panel, such as a dp_RefBy change, and only after 500 ms have passed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The template is a builder wrapping @__BuildControl__control45, so its content is
            // created on demand rather than at construction.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27853,
                        678,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button and form tables, adds a 20px spacer row and opens the final row whose
        /// cell collects the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n   " +
                    "                             </tr>\r\n                                            <" +
                    "/table>\r\n                                        </td>\r\n                          " +
                    "          </tr>\r\n                                </table>\r\n                     " +
                    "       </td>\r\n                        </tr>\r\n                        <tr style=" +
                    "\"height: 20px\">\r\n                            <td></td>\r\n                        <" +
                    "/tr>\r\n                        <tr>\r\n                            <td>\r\n          " +
                    "                      ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28531,
                        585,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden company ID field filled after the company search. ValueChanged fires
        /// only on postbacks where the posted value differs from the one saved in view state, and
        /// the framework raises such change events before the submitting button's Click, so on a
        /// View postback this handler runs ahead of btnView_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompId = @__ctrl;
            @__ctrl.ID = "HdnCompId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29116,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnCompId from hdnVacancyFor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29205,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by ImageButton1's openSearch1 call; its ValueChanged
        /// handler runs under the same change-event rules as HdnCompId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnVacancyFor() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnVacancyFor = @__ctrl;
            @__ctrl.ID = "hdnVacancyFor";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnVacancyFor_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29239,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnVacancyFor from hdnOrgName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29336,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by imgEmp's openSearch1 call; it can change only while
        /// that button is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnOrgName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOrgName = @__ctrl;
            @__ctrl.ID = "hdnOrgName";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnOrgName_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29370,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnOrgName from txtHFld.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29461,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field that every search link writes to first: it receives parntId plus
        /// the ID of the hidden field the search was opened for, for example parntId + 'HdnGrade'.
        /// It has no ValueChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29495,
                        47,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating txtHFld from hdnFilterCond.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29542,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds a hidden field with no change handler; the inline script in this class does not
        /// touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29576,
                        53,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnFilterCond from HdnGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29629,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Grade search link; ValueChanged runs only when its
        /// posted value changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29663,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnGrade from HdnBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29750,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Branch search link, with a change handler under the
        /// same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29784,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnBranch from HdnDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29873,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Department search link, with a change handler under
        /// the same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29907,
                        85,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnDept from HdnDesigId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29992,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Designation search link, with a change handler
        /// under the same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDesigId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDesigId = @__ctrl;
            @__ctrl.ID = "HdnDesigId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDesigId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30026,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnDesigId from hdnHRCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30117,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden HR code field that openSearch1 reads with jQuery for the
        /// VacancyMasterReport search; if its value is H1, the popup URL gains &amp;Emp_CodeHR=H1,
        /// and an empty value leaves &amp;Emp_CodeHR= with nothing after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnHRCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHRCode = @__ctrl;
            @__ctrl.ID = "hdnHRCode";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30151,
                        49,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnHRCode from hdnUniqueInfo1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30200,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds a hidden field with no change handler and no reference from the inline script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUniqueInfo1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo1 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30234,
                        54,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnUniqueInfo1 from hdnUniqueInfo2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30288,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds a second hidden field of the same kind, with no handler and no script reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUniqueInfo2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo2 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30322,
                        54,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnUniqueInfo2 from hdnUniqueInfo3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30376,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds a third hidden field of the same kind, with no handler and no script reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUniqueInfo3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniqueInfo3 = @__ctrl;
            @__ctrl.ID = "hdnUniqueInfo3";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30410,
                        54,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating hdnUniqueInfo3 from HdnDivisionId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30464,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Division search link, with a change handler under
        /// the same rules as HdnCompId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivisionId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivisionId = @__ctrl;
            @__ctrl.ID = "HdnDivisionId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivisionId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30498,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnDivisionId from HdnUnitId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30595,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Unit search link, with a change handler under the
        /// same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnitId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnitId = @__ctrl;
            @__ctrl.ID = "HdnUnitId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnitId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30629,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnUnitId from HdnCategoryId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30718,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Category search link, with a change handler under
        /// the same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategoryId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategoryId = @__ctrl;
            @__ctrl.ID = "HdnCategoryId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategoryId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30752,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal separating HdnCategoryId from HdnGroupId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30849,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field named by the Project row's search link, with a change handler
        /// under the same rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroupId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroupId = @__ctrl;
            @__ctrl.ID = "HdnGroupId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroupId_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30883,
                        91,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30974,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the filter form panel from 108 children, alternating markup literals and
        /// controls; the add order is the render order, so a control builder moved in this sequence
        /// lands inside a different table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportForm() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportForm = @__ctrl;
            // The panel, unlike its literal children, is tied to this page as template control
            // before the skin and ID are applied.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlReportForm";
            // The opening table literal goes in first; every later literal assumes the table and
            // row it opens are still open.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl8);
            AjaxControlToolkit.CalendarExtender @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl12);
            AjaxControlToolkit.CalendarExtender @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControlLabel24();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControllVacancyFor();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.ImageButton @__ctrl19;
            @__ctrl19 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblCompName();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControltxtCompName();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.@__BuildControllblDesigName();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.TextBox @__ctrl39;
            @__ctrl39 = this.@__BuildControllDesig();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.Label @__ctrl41;
            @__ctrl41 = this.@__BuildControllvlDivision();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.TextBox @__ctrl43;
            @__ctrl43 = this.@__BuildControltxtDivision();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl45;
            @__ctrl45 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.TextBox @__ctrl47;
            @__ctrl47 = this.@__BuildControltxtUnit();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.TextBox @__ctrl51;
            @__ctrl51 = this.@__BuildControltxtCategory();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl53;
            @__ctrl53 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.TextBox @__ctrl55;
            @__ctrl55 = this.@__BuildControltxtGroup();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.Label @__ctrl57;
            @__ctrl57 = this.@__BuildControllbl_RefBy();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.DropDownList @__ctrl59;
            @__ctrl59 = this.@__BuildControldp_RefBy();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.Label @__ctrl61;
            @__ctrl61 = this.@__BuildControllbl_OrgName();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.TextBox @__ctrl63;
            @__ctrl63 = this.@__BuildControllCompName();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.ImageButton @__ctrl65;
            @__ctrl65 = this.@__BuildControlimgEmp();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl66);
            // The user control is added like any other child; its own children are built when it
            // joins the panel's control tree.
            usercontrols_extragroupfilter_ascx @__ctrl67;
            @__ctrl67 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Button @__ctrl69;
            @__ctrl69 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.Button @__ctrl71;
            @__ctrl71 = this.@__BuildControlbtnClearSelection();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl72);
            // The progress indicator lives inside the form panel, so it is part of the content
            // that the panel's visibility governs.
            System.Web.UI.UpdateProgress @__ctrl73;
            @__ctrl73 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl74);
            // The hidden fields come last, after the visible form, each separated by a whitespace
            // literal, and all stay inside the form table's final cell.
            System.Web.UI.WebControls.HiddenField @__ctrl75;
            @__ctrl75 = this.@__BuildControlHdnCompId();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.HiddenField @__ctrl77;
            @__ctrl77 = this.@__BuildControlhdnVacancyFor();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.HiddenField @__ctrl79;
            @__ctrl79 = this.@__BuildControlhdnOrgName();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.HiddenField @__ctrl81;
            @__ctrl81 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.WebControls.HiddenField @__ctrl83;
            @__ctrl83 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.HiddenField @__ctrl85;
            @__ctrl85 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.WebControls.HiddenField @__ctrl87;
            @__ctrl87 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.HiddenField @__ctrl89;
            @__ctrl89 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.WebControls.HiddenField @__ctrl91;
            @__ctrl91 = this.@__BuildControlHdnDesigId();
            @__parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.WebControls.HiddenField @__ctrl93;
            @__ctrl93 = this.@__BuildControlhdnHRCode();
            @__parser.AddParsedSubObject(@__ctrl93);
            System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.WebControls.HiddenField @__ctrl95;
            @__ctrl95 = this.@__BuildControlhdnUniqueInfo1();
            @__parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.WebControls.HiddenField @__ctrl97;
            @__ctrl97 = this.@__BuildControlhdnUniqueInfo2();
            @__parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.WebControls.HiddenField @__ctrl99;
            @__ctrl99 = this.@__BuildControlhdnUniqueInfo3();
            @__parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.WebControls.HiddenField @__ctrl101;
            @__ctrl101 = this.@__BuildControlHdnDivisionId();
            @__parser.AddParsedSubObject(@__ctrl101);
            System.Web.UI.LiteralControl @__ctrl102;
            @__ctrl102 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.WebControls.HiddenField @__ctrl103;
            @__ctrl103 = this.@__BuildControlHdnUnitId();
            @__parser.AddParsedSubObject(@__ctrl103);
            System.Web.UI.LiteralControl @__ctrl104;
            @__ctrl104 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.WebControls.HiddenField @__ctrl105;
            @__ctrl105 = this.@__BuildControlHdnCategoryId();
            @__parser.AddParsedSubObject(@__ctrl105);
            System.Web.UI.LiteralControl @__ctrl106;
            @__ctrl106 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.WebControls.HiddenField @__ctrl107;
            @__ctrl107 = this.@__BuildControlHdnGroupId();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.LiteralControl @__ctrl108;
            @__ctrl108 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl108);
            // Traced once all children are attached, so the record covers the finished panel.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5151,
                        25949,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed between the form panel and the viewer panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31100,
                        18,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the 98%-wide SpineTabBody table of the viewer panel and the SpineTD title cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTa" +
                    "bBody\" width=\"98%\">\r\n                        <tr>\r\n                            <td " +
                    "class=\"SpineTD\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31181,
                        208,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the viewer header label, showing the same title as Label1 in the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblReportVwHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblReportVwHeader";
            @__ctrl.Text = "Employee joining list report";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31389,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the header row and opens a 20px row for Label13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                        <tr style=\"height: 20px\">\r\n                       " +
                    "     <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31486,
                        185,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds a red label with no initial text, rendering as an empty span until Text is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label13";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31671,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens a full-width table with a 40px row split into a message cell and a right-aligned
        /// button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                        <tr>\r\n                            <td>\r\n       " +
                    "                         <table style=\"width: 100%\">\r\n                        " +
                    "            <tr>\r\n                                        <td style=\"height: " +
                    "40px\">\r\n                                            <table width=\"100%\" cellpa" +
                    "dding=\"0\" cellspacing=\"0\">\r\n                                                <" +
                    "tr>\r\n                                                    <td>\r\n                 " +
                    "                                       ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31738,
                        568,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the message label with bold explicitly turned off after the skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            @__ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32306,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message cell and opens the right-aligned cell for btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n " +
                    "                                                   <td align=\"right\">\r\n         " +
                    "                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32374,
                        189,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed before btnBack inside the right-aligned cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32668,
                        58,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Back to selection button. It has no client script and is not a
        /// PostBackTrigger, so, being inside UpdatePanel1, its click posts back asynchronously and
        /// btnBack_Click updates only the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32726,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button row, adds a row with a horizontal rule and opens the cell that holds
        /// ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n  " +
                    "                              </tr>\r\n                                            " +
                    "</table>\r\n                                        </td>\r\n                      " +
                    "              </tr>\r\n                                    <tr>\r\n                " +
                    "                        <td>\r\n                                            <hr" +
                    " />\r\n                                        </td>\r\n                             " +
                    "       </tr>\r\n                                    <tr>\r\n                        " +
                    "                <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32817,
                        622,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the report viewer at full width and 600px height; no report or data source is
        /// assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33439,
                        149,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the viewer cell, row and tables, including a 20px spacer row, ending the viewer
        /// panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n              " +
                    "                      </tr>\r\n                                </table>\r\n     " +
                    "                               <tr style=\"height: 20px\">\r\n                    " +
                    "                <td></td>\r\n                                </tr>\r\n            " +
                    "        </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33588,
                        325,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the viewer panel; Visible is false, so neither it nor any child, including
        /// ReportViewer1 and btnBack, renders until Visible is set to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlReportViewer";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1;
            // Children are added in markup order, the same rule as for the form panel, so the
            // header table must come first.
            @__ctrl1 = this.@__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl10);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl11;
            @__ctrl11 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl12);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31118,
                        2807,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that ends the UpdatePanel content after the viewer panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33925,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Instantiates the UpdatePanel content: leading whitespace, the form panel, whitespace,
        /// the viewer panel and trailing whitespace; both panels therefore share the panel's
        /// partial-update region.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlReportViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Registers btnView as a full-postback trigger; ControlID is matched against the button's
        /// server ID, so it must equal btnView's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control75() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnView";
            return @__ctrl;
        }

        /// <summary>
        /// Registers btnClearSelection as a full-postback trigger, matched by its server ID in the
        /// same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control76() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnClearSelection";
            return @__ctrl;
        }

        /// <summary>
        /// Adds both triggers to the collection passed in; any other child control of the panel
        /// keeps the default asynchronous postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template builder defers content creation, so the two panels and their children
            // are built when the UpdatePanel instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            // The trigger collection is filled before the panel is returned, so the triggers exist
            // when the panel joins the page.
            this.@__BuildControl__control74(@__ctrl.Triggers);
            // Traced after the template and triggers are attached.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4871,
                        29114,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33985,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the BodyContentPlaceHolder content in markup order: opening div, ScriptManager1,
        /// whitespace, UpdatePanel1 and closing div, so the ScriptManager already exists in the
        /// tree when the UpdatePanel is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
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
            @__ctrl5 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Sets page-level options and registers the two content templates; the page's visible
        /// content comes only from these templates, placed into the master's placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(recr_empjoiningreport_aspx @__ctrl) {
            // Assigned during FrameworkInitialize, before PreInit, which is the last point at
            // which the framework accepts a change of master page.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always forces view state encryption on every response, whatever individual controls
            // request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback such as a View or Reset
            // click.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the page's culture setup before the content templates are instantiated, so
            // culture-sensitive work in those controls sees the chosen culture.
            this.InitializeCulture();
            // The key must equal a ContentPlaceHolder ID in ~/MasterPg.master; a mismatched key
            // leaves this head content out of the master.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            // BodyContentPlaceHolder also appears inside the hard-coded __doPostBack target in
            // validatedata, so renaming it needs both places changed.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside the content blocks, added to the page itself rather than to a
            // placeholder.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Runs the framework's base setup first, then builds the tree, then attaches the
        /// dependency list built by the constructor, and finally sets the request validation mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the control tree on this instance so the master page and content templates
            // are in place before the lifecycle begins.
            this.@__BuildControlTree(this);
            // Uses the static list from the constructor, so each instance registers the same
            // twelve files without rebuilding them.
            this.AddWrappedFileDependencies(recr_empjoiningreport_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework; every instance
        /// returns the same number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 261429118;
        }

        /// <summary>
        /// Implements IHttpHandler by handing the request to the base page, which runs the whole
        /// page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
