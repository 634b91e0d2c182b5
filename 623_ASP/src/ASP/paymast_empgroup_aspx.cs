/*
 * Builds the control tree of a group maintenance page that is shown inside ~/MasterPg.master: head
 * markup with client scripts and styles, and a body whose UpdatePanel holds a three-view MultiView
 * for listing groups, editing one group and saving group account combinations. FrameworkInitialize
 * calls __BuildControlTree, which registers the head and body content templates. Each template
 * method calls one small builder per control or literal and appends the results in markup order.
 * Builders store server controls in the inherited fields and wire their events to handlers of
 * EmpGroupfrm. A static dependency list and an optional tracing method are shared by every
 * instance.
 */
namespace ASP {
    
    
    /// <summary>
    /// empgroup_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class paymast_empgroup_aspx : global::EmpGroupfrm, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag that the constructor raises once the shared dependency list has been built,
        /// so later instances skip that work. Because it is static, it lives as long as the loaded
        /// type and not for one request; every page object created afterwards sees true and goes
        /// straight to the timeout setting.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the twelve dependency paths built in the constructor.
        /// FrameworkInitialize hands this same object to AddWrappedFileDependencies on every
        /// instance, so it has to be assigned before any instance reaches FrameworkInitialize; the
        /// constructor, which always runs earlier on the same object, makes sure of that.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every page object the framework creates. It first sets the page's own
        /// app-relative path, from which the framework derives the template source directory used
        /// to resolve relative URLs. It then fills the static dependency list, but only on the
        /// first construction, and finally raises the script timeout of the current request. No
        /// controls are created here; the tree is built later, in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public paymast_empgroup_aspx() {
            this.AppRelativeVirtualPath = "~/PayMast/EmpGroup.aspx";
            // Only the first instance builds the list; every later one reuses the static copy. The
            // flag is raised only after the list has been stored, so the list is already assigned
            // by the time the flag reads true.
            if ((global::ASP.paymast_empgroup_aspx.@__initialized == false)) {
                string[] dependencies;
                // The twelve entries name the page and its code file, the master page and its code
                // file, and four user controls (SpineLiteral, UserAgreement, PrivacyPolicy and
                // Disclaimer), each with its own code file. Indexes 0 to 11 fill the array
                // exactly, so adding a dependency needs the array size raised as well as a new
                // assignment, or the extra index throws IndexOutOfRangeException.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master.cs";
                dependencies[1] = "~/PayMast/EmpGroup.aspx.cs";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master";
                dependencies[6] = "~/PayMast/EmpGroup.aspx";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the plain virtual paths into the wrapped form
                // that AddWrappedFileDependencies accepts. The conversion happens once, here, and
                // the result is shared by every instance through the static field.
                global::ASP.paymast_empgroup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.paymast_empgroup_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows about 347 days
            // (30,000,000 / 86,400 ≈ 347.2) before a request on this page is stopped. It is set on
            // each construction because the setting belongs to the current request, not to the
            // page type, so setting it once would not carry over to the next request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns the first literal of the head content: two meta tags that ask for a half-second
        /// blend transition when the page is entered and left, and a script include for
        /// SpineLapp.js. The ../ prefix is resolved by the browser against the page URL under
        /// /PayMast/, so it points at navbar_files one folder up; the server does not rewrite paths
        /// inside literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n    " +
                    "<meta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    <script " +
                    "src=\'../navbar_files/SpineLapp.js\' type=\'text/javascript\'></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            // Reports the new literal to the tracing helper together with four values that are
            // passed through unchanged. When the helper was not found while the type loaded, the
            // call only builds the five-element array and returns, so page output never depends on
            // it.
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        956,
                        232,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a tracing helper by its assembly-qualified type name and returns its public
        /// method with the given name, or null when the type cannot be loaded. It is called once,
        /// by the static initializer of the field at the end of the class, so the reflection cost
        /// is paid once per type and not once per control.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type targetType;
            // The two false arguments make Type.GetType return null instead of throwing when the
            // assembly cannot be found, and match the type name case-sensitively. On a server
            // without the tracing assembly this null path is the normal one, and the page runs
            // without tracing.
            targetType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft." +
                    "VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=b03f5f7f11d50a3a", false, false);
            if ((targetType != null)) {
                // GetMethod finds public methods with exactly this name; when none exists it
                // returns null, which also leaves tracing switched off for the whole type.
                return targetType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards a five-element argument array to the resolved tracing method. Every builder in
        /// this class calls it with the control first and four fixed values after it, so the
        /// helper's parameters have to accept exactly that shape and order.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // A null method means the helper could not be resolved when the type loaded; every
            // trace call then returns at once and the control tree is built exactly as without
            // tracing.
            if ((global::ASP.paymast_empgroup_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoke with a null target calls a static method. An exception thrown inside the
                // helper comes out of Invoke wrapped in a TargetInvocationException and would stop
                // the builder that called it.
                global::ASP.paymast_empgroup_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Returns a whitespace literal, a line break and four spaces, that separates items in the
        /// head content. Builders 3, 4 and 5 differ only in their trace values;
        /// __BuildControlHeaderContent appends them in that order between the meta block and the
        /// script block, keeping the rendered head spacing the same as the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        1274,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second of the three whitespace spacers in the head content. It renders nothing visible;
        /// removing it only changes the layout of the page source, not the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        1379,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third head spacer; the large script and style block from __BuildControl__control6
        /// follows directly after it in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        1475,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the head literal that carries this page's client code and styles. It includes
        /// the DataTables and bootstrap-multiselect files, then defines the functions the body
        /// controls call by name. dataTableinit sets DataTableConfig.noDatatable to true and
        /// applies the DataTable plugin to every element with class tblGrid, which is GridView1.
        /// These functions find controls by id or class text, so renaming a server control or a CSS
        /// class used here breaks them without any server error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            // CallMultiselect turns every element whose id contains parntId +
            // 'lstMultiSelectGrpAcc' + i, for i from 1 to 5, into a bootstrap-multiselect widget
            // with case-insensitive filtering and no select-all option; these are the five list
            // boxes of View3. The [id*=] selector matches on substring. The .caret and
            // .multiselect-selected-text styling inside the loop is page-wide and repeated five
            // times, so it also reaches the caret of the Utility menu in View1.
            global::System.Web.UI.LiteralControl @__ctrl;
            // ValidateForm stops at the first failure, shows it through messageMgr.ShowError and
            // returns false. Order: name not blank, name without special characters, flag value
            // from 0 to 999999, both JV codes, email when filled, project description, then the
            // five group account boxes. The range test coerces trimmed text to a number: ''
            // becomes 0 and passes, '12a' becomes NaN and fails. Messages drop the caption's
            // asterisk, so 'Group *' yields 'Group  can not be blank.' with two spaces.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <link href=\"../navbar_files/bootstrap-multiselect.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n" +
                    "    <script src=\"../navbar_files/bootstrap-multiselect.js\" type=\"text/javascript\"></script>\r\n" +
                    "\r\n" +
                    "    <script type=\'text/javascript\' language=\'javascript\'>\r\n" +
                    "\r\n" +
                    "        // ---------- Added By Alex 23-Apr-2019 (Tsk-Id 592) ----------  -->\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.noDatatable = true; //Added by Blake on 21/08/2019 ref task id 275 spine schl+ \r\n" +
                    "            $(\'.tblGrid\').applyDataTable();\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function CallMultiselect() {\r\n" +
                    "\r\n" +
                    "            for (var i = 1; i <= 5; i++) {\r\n" +
                    "                $(\'[id*=\' + parntId + \'lstMultiSelectGrpAcc\' + i + \']\').multiselect({\r\n" +
                    "                    includeSelectAllOption: false,\r\n" +
                    "                    enableFiltering: true,\r\n" +
                    "                    enableCaseInsensitiveFiltering: true,\r\n" +
                    "                    buttonWidth: \'350px\',\r\n" +
                    "                    buttonPadding: \'5px\',\r\n" +
                    "                    maxHeight: \'250\'\r\n" +
                    "                });\r\n" +
                    "                $(\".caret\").css(\'float\', \'right\');\r\n" +
                    "                $(\".caret\").css(\'margin\', \'-15px 0px -2px 0px\');\r\n" +
                    "\r\n" +
                    "                $(\".multiselect-selected-text\").css(\'overflow\', \'hidden\');\r\n" +
                    "                $(\".multiselect-selected-text\").css(\'text-overflow\', \'ellipsis\');\r\n" +
                    "                $(\".multiselect-selected-text\").css(\'width\', \'320px\');\r\n" +
                    "                $(\".multiselect-selected-text\").css(\'display\', \'inline-block\');\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ValidateForm() {\r\n" +
                    "            document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'\';\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + \'txt_GroupName\').value.trim() == \'\') {\r\n" +
                    "                //commented to add toaster on 31/10/2020 by Casey for PMS Task 259\r\n" +
                    "                // $(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lbl_GroupName\').text().replace(\'*\', \'\') + \" can not be blank.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lbl_GroupName\').text().replace(\'*\', \'\') + \" can not be blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (validateSpecialCharsString(document.getElementById(parntId + \'txt_GroupName\').value.trim()) == false) {\r\n" +
                    "                //commented to add toaster on 31/10/2020 by Casey for PMS Task 259\r\n" +
                    "                // $(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lbl_GroupName\').text().replace(\'*\', \'\') + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lbl_GroupName\').text().replace(\'*\', \'\') + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            if (!(document.getElementById(parntId + \'txt_GroupFlagVal\').value.trim() >= 0 && document.getElementById(parntId + \'txt_GroupFlagVal\').value.trim() <= 999999)) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'Flag Value should be between 0-999999.\';\r\n" +
                    "                messageMgr.ShowError(\'Flag Value should be between 0-999999.\');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            //Added by Drew on 19-july-16\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txt_JVAccCode\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                // $(\'#\' + parntId + \'lblErrMsg\').text(\"JV A/c Code can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError(\"JV A/c Code can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txt_JVOppAccCode\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                // $(\'#\' + parntId + \'lblErrMsg\').text(\"JV Opp A/c Code can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError(\"JV Opp A/c Code can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + \'txt_GroupEmail\').value.trim() != \'\') {\r\n" +
                    "                if (validateEmail(parntId + \'txt_GroupEmail\') == false) {\r\n" +
                    "                    //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                    //document.getElementById(parntId + \'lblErrMsg\').innerHTML = \'Email id is not in correct format.\';\r\n" +
                    "                    messageMgr.ShowError(\'Email id is not in correct format.\');\r\n" +
                    "                    return false;\r\n" +
                    "                }\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtProjectDeptDesc\').val()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                // $(\'#\' + parntId + \'lblErrMsg\').text(\"Project Desc. can not contain special characters.\");\r\n" +
                    "                messageMgr.ShowError(\"Project Desc. can not contain special characters.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtGrpAcc1\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //$(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lblGrpAcc1\').text() + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lblGrpAcc1\').text() + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtGrpAcc2\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //$(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lblGrpAcc2\').text() + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lblGrpAcc2\').text() + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtGrpAcc3\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //$(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lblGrpAcc3\').text() + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lblGrpAcc3\').text() + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtGrpAcc4\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //$(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lblGrpAcc4\').text() + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lblGrpAcc4\').text() + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            if (validateSpecialCharsString($(\'#\' + parntId + \'txtGrpAcc5\').val().trim()) == false) {\r\n" +
                    "                //commented to add toaster on 12/11/2020 by Casey for PMS Task 258\r\n" +
                    "                //$(\'#\' + parntId + \'lblErrMsg\').text($(\'#\' + parntId + \'lblGrpAcc5\').text() + \" can not contain special character.\");\r\n" +
                    "                messageMgr.ShowError($(\'#\' + parntId + \'lblGrpAcc5\').text() + \" can not contain special character.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function validateEmail(fld) {\r\n" +
                    "            var x = document.getElementById(fld).value;\r\n" +
                    "            var atpos = x.indexOf(\'@\');\r\n" +
                    "            var dotpos = x.lastIndexOf(\'.\');\r\n" +
                    "            if (atpos < 1 || dotpos < atpos + 2 || dotpos + 2 >= x.length) {\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\'../../GenericSerach.aspx?CallFrom=\' + hdnQuery, \'Search\', \'left=5,top=140,height=285,width=785,scrollbars=1\');\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function IMG1_onclick() {\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(\':checked\')) { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', true); }\r\n" +
                    "            else { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', false); }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        function openSearchProject(ref, hdnfield, hdnQuery) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .EmpGrpSmallTxtStyle {\r\n" +
                    "            width: 125px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .btnNoback {\r\n" +
                    "            background: none;\r\n" +
                    "            border: none\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .page_enabled, .page_disabled {\r\n" +
                    "            margin: 2px;\r\n" +
                    "            padding: 5px 12px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .page_disabled {\r\n" +
                    "            background: #dddddd;\r\n" +
                    "            color: #5f5f5f;\r\n" +
                    "            font-weight: bold;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            .page_disabled:hover {\r\n" +
                    "                color: #5f5f5f !important;\r\n" +
                    "            }\r\n" +
                    "    </style>\r\n");
            @__ctrl.TemplateControl = this;
            // openSearch and openSearchProject, above, write parntId + ref into the hidden field
            // parntId + hdnfield, then open GenericSerach.aspx in a 785 by 285 popup with CallFrom
            // set to hdnQuery; they differ only in climbing two folders or one. CheckUnCheck
            // copies the header box's state to every enabled checkbox inside an element with class
            // chkSelectChild; a server CheckBox puts its CssClass on a wrapping span, hence the '
            // :checkbox' descendant selector.
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        1568,
                        9406,
                        true});
            // The styles in this literal size EmpGrpSmallTxtStyle boxes at 125px, strip the
            // background and border from btnNoback, and pad pager links, drawing page_disabled
            // ones grey and bold with no colour change on hover. A text box that has this class
            // and also sets Width gets an inline width from Width, which wins over the class, so
            // such boxes render 350px wide.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder content template: the meta and script-include literal,
        /// three spacer literals, then the block with scripts and styles. The order of the
        /// AddParsedSubObject calls is the output order, so the includes in the first literal reach
        /// the browser before the functions in the last one. It runs when the master page
        /// instantiates this template, not when the page object is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Opens the body's wrapper div; the matching closing tag comes from
        /// __BuildControl__control136, so the two literals have to stay paired when the body order
        /// changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11144,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager. UpdatePanel1 and UpdateProgress1 depend on it, and it
        /// is appended to the body before them because ASP.NET AJAX requires the ScriptManager to
        /// come before the controls that use it. A page may hold only one ScriptManager; a second
        /// one in the master or elsewhere would throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Like every builder that stores a field, this one assigns the field before
            // configuring the control, so the inherited field and the tree hold the same object
            // and anything the code-behind sets on the field shows in the output.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11165,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel1 in the body; it keeps the rendered
        /// source layout and has no visible effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11249,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750px outer table inside the UpdatePanel and its title cell of class SpineTD.
        /// LabelFormTitle follows in that cell, and __BuildControl__control11 closes it and opens
        /// the row in which MultiView1 is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width" +
                    "=\"750px\">\r\n                    <tr>\r\n                        <td class=\'SpineTD\'>" +
                    "\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11340,
                        194,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page title label with the default text 'Group Name'. Being stored in the
        /// LabelFormTitle field, its text can be replaced by the code-behind at any point before
        /// rendering, and the new text then takes effect on the next render of UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelFormTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before the markup properties are assigned, so a style-sheet
            // theme only supplies defaults that the values set below then override. Every builder
            // that skins its control keeps this order; moving the call after the property
            // assignments would let the skin overwrite the markup values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.Text = "Group Name";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11534,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row, then opens the row and cell in which MultiView1 and all
        /// three of its screens are rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11610,
                        144,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before View1 inside MultiView1. MultiView accepts only View children and
        /// silently drops literal text between them, so this literal and its siblings around the
        /// views are never rendered and do not take a view index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11820,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the full-width table that lays out View1 in rows: toolbar, search row, message
        /// label, and finally the grid with its pager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                            " +
                    "            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11890,
                        100,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the toolbar row and a nested table whose cells hold Menu1, the Project Combination
        /// button and the Utility drop-down, side by side with top and bottom padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                      " +
                    "      <td class=\"padBotm10 padTop10\">\r\n                                            " +
                    "    <table>\r\n                                                    <tr>\r\n           " +
                    "                                             <td class=\"tdNoRight\">\r\n             " +
                    "                                               ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        12292,
                        380,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First menu item, shown with the add.gif image. Menu1_MenuItemClick receives it with
        /// Value 'Add New', which lacks the leading space of its Text, so comparisons against Value
        /// do not depend on how the caption is spaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second menu item, shown with Del2.png. Its Text and ToolTip both keep a leading space,
        /// while its Value is plain 'Delete', the string the click handler can compare against.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third menu item, Value 'Filter Data', shown with Filter.png; like the others, it has no
        /// child items, so it is a single top-level entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control18() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Filter.png";
            @__ctrl.Text = " Filter Data";
            @__ctrl.ToolTip = "Filter Data";
            @__ctrl.Value = "Filter Data";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three items to Menu1.Items in display order, Add New, Delete, Filter Data,
        /// which fixes their indexes in the collection at 0, 1 and 2. Reordering these calls
        /// reorders the toolbar and shifts the indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.MenuItem @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the level style that gives menu items the CSS class AddPanelStyle; it carries no
        /// other visual settings, so the look comes from that class alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control20() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one entry to LevelMenuItemStyles. Entry n styles items at level n, so this single
        /// entry styles the top-level items, which here are all three items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the horizontal toolbar menu without bold text. Items and level styles are filled
        /// through the collections the Menu exposes, and clicks are routed to Menu1_MenuItemClick,
        /// which receives the clicked MenuItem in its event arguments and can tell the three
        /// actions apart by Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control15(@__ctrl.Items);
            this.@__BuildControl__control19(@__ctrl.LevelMenuItemStyles);
            // A click posts back from inside UpdatePanel1, so by default it arrives as an
            // asynchronous postback and only the panel is re-rendered afterwards, with
            // UpdateProgress1 showing while it runs.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        12672,
                        1338,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens the next toolbar cell, of class tdNoLeft, which holds the
        /// Project Combination button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                        </td>\r\n                " +
                    "                                        <td class=\"tdNoLeft\">\r\n                   " +
                    "                                         ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        14010,
                        206,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Project Combination button, whose click posts back to btnCombination_Click.
        /// Its height goes in as a raw style attribute rather than through the Height property, so
        /// the string 'height: 44px' is written verbatim into the rendered style attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCombination() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCombination = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Project Combination";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 44px");
            @__ctrl.ID = "btnCombination";
            @__ctrl.Click += new System.EventHandler(this.btnCombination_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        14216,
                        128,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and opens a bootstrap drop-down labelled Utility, with a cog icon
        /// and a caret. The data-toggle attribute opens it on the client with no postback; its
        /// single list entry is btnImport, and __BuildControl__control23 closes the list and the
        /// cells around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                " +
                    "                                        <td class=\"tdNoLeft\">\r\n                   " +
                    "                                         <ul id=\"ddlOptions\">\r\n                      " +
                    "                                          <li class=\"dropdown\">\r\n                     " +
                    "                                               <a href=\"#\" class=\"custCommonBtn drop" +
                    "down-toggle cddlBtn\" data-toggle=\"dropdown\"><i class=\"fas fa-cog cCog\"></i>Utility <b" +
                    " class=\"caret\"></b></a>\r\n                                                             " +
                    "       <ul class=\"dropdown-menu\">\r\n                                                 " +
                    "                       <li>\r\n                                                                     " +
                    "       ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        14344,
                        778,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Project Import entry of the Utility list; a click posts back to
        /// btnImport_Click. The inline style uses !important so its transparent background and dark
        /// text hold inside the drop-down, and CssClass adds three classes that give it its menu
        /// look.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnImport() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnImport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a  !important");
            @__ctrl.Text = "Project Import";
            @__ctrl.CssClass = "mnuBtnOther1 copyshift cUtil";
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        15122,
                        285,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Utility list and drop-down, the toolbar cells and the nested table, adds an
        /// empty right-aligned cell, and closes the toolbar row of View1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </li>\r\n" +
                    "                                                                    </ul>\r\n         " +
                    "                                                       </li>\r\n                       " +
                    "                                     </ul>\r\n                                         " +
                    "               </td>\r\n                                                    </tr>\r\n     " +
                    "                                           </table>\r\n\r\n                             " +
                    "               </td>\r\n                                            <td align=\"right\">" +
                    "</td>\r\n                                        </tr>\r\n                               " +
                    "         ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        15407,
                        683,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the search row of View1; MultiView2, holding the search controls, is rendered in
        /// its single cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                      " +
                    "      <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16307,
                        146,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before View4 inside MultiView2; like all literals placed between views,
        /// MultiView drops it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16499,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View4's table; its first row lines up the caption, the field list, the '=' label,
        /// the search text and the go button in separate cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <table>\r\n               " +
                    "                                             <tr>\r\n                                   " +
                    "                             <td>\r\n                                              " +
                    "                      ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16589,
                        271,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Search for :' in front of the field list; it carries no behaviour of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for :";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16860,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the field list; the same
        /// closing-and-opening literal recurs between each search control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                    <td>\r\n                         " +
                    "                                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16928,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the drop-down of searchable fields; no items are declared in the markup.
        /// AutoPostBack makes every change of selection post back, which, inside UpdatePanel1, runs
        /// cboFields_SelectedIndexChanged in an asynchronous postback and re-renders the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        17139,
                        213,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the field list cell and opens the cell for the '=' label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                    <td>\r\n                         " +
                    "                                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        17352,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label showing '=' between the field list and the search box, so the row reads as field =
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "=";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        17563,
                        60,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the '=' cell and opens the cell for the search box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                    <td>\r\n                         " +
                    "                                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        17623,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 380px search box. With AutoPostBack, leaving the box after changing its text
        /// posts back and raises txtSearch_TextChanged; typing alone does not post. The event
        /// compares the posted text with the value from the last render, so resubmitting unchanged
        /// text raises nothing, and ImageButton1 is then the way to rerun a search.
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
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        17834,
                        220,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search box cell and opens the cell for the go button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                    <td>\r\n                         " +
                    "                                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        18054,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the go button, tooltip Refresh, with a solid 1px border in RGB 58, 99, 194. Its
        /// click posts back to ImageButton1_Click, with the click coordinates in
        /// ImageClickEventArgs, and works whether or not the search text changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        18265,
                        381,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the search row and starts a second row with three empty cells, so the note that
        /// follows sits under the search box column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                </tr>\r\n                               " +
                    "                                 <tr>\r\n                                             " +
                    "                   <td></td>\r\n                                                        " +
                    "        <td></td>\r\n                                                                <" +
                    "td></td>\r\n                                                                <td>\r\n    " +
                    "                                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        18646,
                        569,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Note under the search box, in dark green (RGB 0, 64, 0), telling users that date filters
        /// work best in MM/dd/yy form; it is text only and enforces no format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        19215,
                        137,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note cell, adds an empty last cell and closes View4's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n            " +
                    "                                                    <td></td>\r\n                       " +
                    "                                     </tr>\r\n                                            " +
                    "            </table>\r\n                                                    ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        19352,
                        333,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View4, the only view of MultiView2, by appending the search row's literals and
        /// controls in markup order: caption, field list, '=', search box, go button, then the date
        /// note. Each child builder sets its page field, so after this call cboFields, txtSearch
        /// and the others are all assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView4() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.ImageButton @__ctrl15 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16553,
                        3143,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after View4 inside MultiView2; MultiView drops it like the other literals
        /// between views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        19696,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the MultiView that wraps the search row. No ActiveViewIndex is set, so it keeps
        /// the default of -1 and renders nothing until the code-behind sets index 0, the only valid
        /// index because View4 is its only view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control25();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.View @__ctrl6 = this.@__BuildControlView4();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        16453,
                        3309,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search row and opens the row that holds lblMsg, between the search controls
        /// and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                              " +
                    "          </tr>\r\n                                        <tr>\r\n                     " +
                    "                       <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        19762,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the list screen. It has no text here, so it renders empty until the
        /// code-behind sets its text; the text then stays through view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20006,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the grid row, whose cell spans two columns with top
        /// padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td class=\"padTop10\" colspan=\"2\">\r\n                               " +
                    "                 ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20056,
                        273,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two wrapper divs, container-table100 and wrap-table100, that frame the grid;
        /// their closing tags come from __BuildControl__control59.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <div class=\"container-table" +
                    "100\">\r\n                                                        <div class=\"wrap-tab" +
                    "le100\">\r\n                                                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20390,
                        233,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the innermost grid wrapper div, table100 ver1 m-b-110; GridView1 is rendered
        /// inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <div class=\"table100 v" +
                    "er1 m-b-110\">\r\n                                                                " +
                    "");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20660,
                        163,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: white background and dark blue text (RGB 0, 0, 102). It is
        /// applied only when the grid renders a footer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Row style: every data row gets class tablerow. No alternating style is set, so alternate
        /// rows take this same style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Whitespace in the header cell before chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22127,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select-all checkbox in the grid header. Its onclick attribute calls
        /// CheckUnCheck(this) on the client, with no postback, setting every enabled row checkbox
        /// to match. Because it is built inside the header template it gets no page field; the
        /// code-behind can reach it only through the grid's header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control44() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22209,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in the header cell after chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22281,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the header template for the checkbox column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22431,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the checkbox column: a spacer, chkAll, then two spacers.
        /// GridView runs it each time it creates the header row, so every data bind builds a new
        /// chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control43();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Whitespace in each row's checkbox cell before chkItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22618,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox of one data row. The id chkItem repeats in every row, but each row
        /// is a naming container, so the rendered ids differ and the code-behind can read it per
        /// row through FindControl('chkItem'). The class chkSelectChild is what CheckUnCheck
        /// targets when the header box is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control49() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22700,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace in each row's checkbox cell after chkItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        22770,
                        78,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the checkbox column: a spacer, chkItem, a spacer. GridView runs
        /// it once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control48();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the checkbox column as a TemplateField with the header and item templates above.
        /// The header uses a plain template builder, while the item template uses a bindable one so
        /// it can take part in row data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42));
            // The null second argument supplies no extract method, so the column offers no two-way
            // bound values when rows are updated; checkbox states have to be read from the chkItem
            // controls themselves.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Edit column: an image select button using ico_edit16.gif. Clicking it
        /// selects that row and raises SelectedIndexChanged, handled by
        /// GridView1_SelectedIndexChanged, where SelectedDataKey gives the GroupID of the clicked
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control51() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two declared columns in order: the checkbox column at index 0 and Edit at index
        /// 1. GridView generates columns automatically by default, and generated columns are placed
        /// after the declared ones, so the data fields appear to the right of these two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.CommandField @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Pager style: white background, dark blue text, left aligned, with class Cust-Pager,
        /// applied by GridView to its own pager row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// Header style: class SpineTDLight, 25px high, bold white text. The header row also holds
        /// chkAll from the checkbox column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates the group list grid, 730px wide, with class tblGrid so that dataTableinit finds
        /// it on the client. Styles and columns are filled through the grid's own style and column
        /// objects, and then its handlers are attached: RowDataBound for each row, DataBound once
        /// binding ends, SelectedIndexChanged for the Edit button, and PageIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // Built-in paging is off, so the grid renders every row it is given; page links come
            // from rptPager below, whose clicks go to Page_Changed.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // With GroupID as the key, DataKeys[i].Value holds the GroupID of row i after binding.
            // The bound data has to expose a GroupID field or property, or binding fails with an
            // exception naming the missing member.
            @__ctrl.DataKeyNames = new string[] {
                    "GroupID"};
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver " +
                    "1px solid; border-bottom: silver 1px solid");
            this.@__BuildControl__control38(@__ctrl.FooterStyle);
            this.@__BuildControl__control39(@__ctrl.RowStyle);
            this.@__BuildControl__control40(@__ctrl.Columns);
            this.@__BuildControl__control52(@__ctrl.PagerStyle);
            this.@__BuildControl__control53(@__ctrl.HeaderStyle);
            // RowDataBound fires once per row while binding runs, and DataBound fires once after
            // the last row, so work that needs all rows belongs in GridView1_DataBound.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20823,
                        3044,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between GridView1 and the pager repeater.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        23867,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of each pager item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        24060,
                        74,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates one pager link per repeater item. Its DataBinding handler fills the text,
        /// command argument, CSS class and client click from the item's data, and Click posts back
        /// to Page_Changed, where the link is the sender and CommandArgument carries the page
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control57() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkPage";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            @__ctrl.Click += new System.EventHandler(this.Page_Changed);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        24134,
                        505,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Runs as each repeater item binds. Eval reads Text, Value and Enabled from the current
        /// item, so rptPager's data source needs those three members, as a list of ListItem has.
        /// Worked case: Text '2', Value '2', Enabled true gives a link showing 2 with
        /// CommandArgument '2', class 'page_enabled btn btn-default' and an empty client script;
        /// with Enabled false the class becomes 'page_disabled btn btn-default' and the client
        /// click returns false.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Convert.ToString with the current culture turns a null item value into an empty
            // string, so a missing Text gives an empty link rather than an exception.
            target.Text = System.Convert.ToString(this.Eval("Text"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("Value"), System.Globalization.CultureInfo.CurrentCulture);
            // Convert.ToBoolean turns a null Enabled into false, so an item without that value
            // renders as a disabled link; a string value has to be 'True' or 'False', or the
            // conversion throws.
            target.CssClass = global::System.Convert.ToString(
            (global::System.Convert.ToBoolean(this.Eval("Enabled")) ? "page_enabled btn btn-default" : "page_disabled btn btn-default"), 
            global::System.Globalization.CultureInfo.CurrentCulture);
            // 'return false;' cancels the link's click in the browser, so a disabled page link
            // never posts back; enabled links get an empty script and post back to Page_Changed as
            // usual.
            target.OnClientClick = global::System.Convert.ToString(
            (global::System.Convert.ToBoolean(this.Eval("Enabled")) ? "" : "return false;"), 
            global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace at the end of each pager item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        24639,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for rptPager: a spacer, lnkPage, a spacer. The repeater runs it once
        /// per page entry in its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control56();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the pager repeater. Only an item template is declared, with no header, footer or
        /// separator, so the output is just the links, one per data item, and nothing at all when
        /// the source is empty or never bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptPager() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptPager = @__ctrl;
            // A plain template builder is enough here because lnkPage gets its values through its
            // DataBinding event, not through two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55));
            @__ctrl.ID = "rptPager";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        23933,
                        872,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs around the grid and pager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n              " +
                    "                                          </div>\r\n                                  " +
                    "                  </div>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        24805,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the panel, class gridwidth1, that wraps the grid area: the wrapper divs,
        /// GridView1, rptPager, then the closing divs. A Panel renders as a div, and making it
        /// invisible hides the grid and pager together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control36();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Repeater @__ctrl10 = this.@__BuildControlrptPager();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        20329,
                        4730,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between pnlGrid and SqlDataSource1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25059,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25109,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid cell, its row and View1's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                    "            </tr>\r\n                                    </table>\r\n                    " +
                    "            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25183,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View1, index 0 of MultiView1 and the screen shown first: toolbar, search row,
        /// message label, grid panel and data source, appended in markup order. Each child builder
        /// sets its page field as it runs, so after this method every field of View1 is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Menu @__ctrl15 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnCombination();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.MultiView @__ctrl22 = this.@__BuildControlMultiView2();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Panel @__ctrl26 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl28 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11854,
                        13518,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before View2 inside MultiView1; MultiView drops it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25372,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens View2's form table; its first row, 40px high and two columns wide, holds lblErrMsg
        /// above the form fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                              " +
                    "          <tr>\r\n                                            <td colspan=\'2\' style" +
                    "=\'height: 40px\'>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25442,
                        224,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for the edit form. ValidateForm empties it at the start of each Save
        /// click and then reports through messageMgr.ShowError, so any server message left here
        /// disappears as soon as Save is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25666,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens the row and label cell for the group name; the same
        /// literal shape opens each following form row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25735,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group *'. ValidateForm builds its blank-name and special-character messages
        /// from this text after removing the first asterisk, so changing the caption changes the
        /// wording of those errors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_GroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_GroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_GroupName";
            @__ctrl.Text = "Group *";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25979,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a label cell and opens the input cell beside it; this literal shape repeats
        /// between every caption and its input in View2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26051,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the group name box, at most 50 characters and 350px wide. ValidateForm trims it,
        /// rejects it when empty, and passes the trimmed text to validateSpecialCharsString before
        /// checking any other field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_GroupName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_GroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txt_GroupName";
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26202,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name row and opens the row for the flag value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26310,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Flag Value'. Unlike the name caption, ValidateForm does not read it; the range
        /// message text is fixed in the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_GroupFlagVal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_GroupFlagVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_GroupFlagVal";
            @__ctrl.Text = "Flag Value";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26554,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the flag caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26632,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the flag value box. MaxLength 6 caps typed input at six characters, so the
        /// largest typed number is 999999, the top of the range ValidateForm checks. The onkeypress
        /// handler returns the result of OnlyNumber(), so a false result cancels that key. Pasted
        /// text does not raise keypress; ValidateForm's range check still catches it: '12a' fails,
        /// while an empty box counts as 0 and passes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_GroupFlagVal() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_GroupFlagVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_GroupFlagVal";
            @__ctrl.MaxLength = 6;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            // The class sets a 125px width, but the Width property set below renders an inline
            // 350px width, which takes precedence, so the box is 350px wide.
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26783,
                        210,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        26993,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'JV A/c Code'; ValidateForm's message for this field is fixed text and does not
        /// read the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_JVAccCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_JVAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_JVAccCode";
            @__ctrl.Text = "JV A/c Code";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27237,
                        76,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27313,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// JV account code box, up to 20 characters and 350px wide despite its 125px class.
        /// ValidateForm trims it and runs only the special-character check on it, so an empty code
        /// passes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_JVAccCode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_JVAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_JVAccCode";
            @__ctrl.MaxLength = 20;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27464,
                        174,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27638,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'JV Opp A/c Code'; like the other JV caption, it is not used in any message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_JVOppAccCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_JVOppAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_JVOppAccCode";
            @__ctrl.Text = "JV Opp A/c Code";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27882,
                        83,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        27965,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Box for the JV Opp account code, up to 20 characters and 350px wide. ValidateForm trims
        /// it and checks it for special characters right after the JV code, before the email check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_JVOppAccCode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_JVOppAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_JVOppAccCode";
            @__ctrl.MaxLength = 20;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28116,
                        177,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28293,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Email Id'; the email format message is fixed text in the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_GroupEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_GroupEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_GroupEmail";
            @__ctrl.Text = "Email Id";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28537,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28611,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box, up to 80 characters and 350px wide. ValidateForm checks the format only when
        /// the trimmed value is non-empty, so an empty email passes; validateEmail then reads the
        /// box's raw value by id, not the trimmed one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxt_GroupEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_GroupEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txt_GroupEmail";
            @__ctrl.MaxLength = 80;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28762,
                        162,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        28924,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group Account 1'. ValidateForm takes this label's text as the start of its
        /// special-character message for txtGrpAcc1, so caption and message stay in step when the
        /// caption changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrpAcc1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrpAcc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrpAcc1";
            @__ctrl.Text = "Group Account 1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29168,
                        77,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29245,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for group account 1, up to 10 characters, built with Visible false. An
        /// invisible server control renders no markup, so unless the code-behind turns it on only
        /// ddlGrpAcc1 beside it appears; with no Width set, its class width of 125px applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtGrpAcc1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrpAcc1";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29396,
                        173,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29569,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for group account 1, 350px wide, rendered in the same cell as the hidden text
        /// box; no items are declared in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrpAcc1() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrpAcc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrpAcc1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29619,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29751,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group Account 2'; ValidateForm uses its text for the txtGrpAcc2 message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrpAcc2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrpAcc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrpAcc2";
            @__ctrl.Text = "Group Account 2";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        29995,
                        77,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30072,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for group account 2, up to 10 characters and hidden like the first, so only
        /// ddlGrpAcc2 is rendered unless the code-behind shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtGrpAcc2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrpAcc2";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30223,
                        173,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30396,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for group account 2, 350px wide; no items are declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrpAcc2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrpAcc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrpAcc2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30446,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30578,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group Account 3'; its text starts ValidateForm's message for txtGrpAcc3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrpAcc3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrpAcc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrpAcc3";
            @__ctrl.Text = "Group Account 3";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30822,
                        77,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        30899,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for group account 3, up to 10 characters and hidden, leaving ddlGrpAcc3 as the
        /// visible input of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtGrpAcc3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrpAcc3";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31050,
                        173,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31223,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for group account 3, 350px wide; no items are declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrpAcc3() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrpAcc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrpAcc3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31273,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31405,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group Account 4'; its text starts ValidateForm's message for txtGrpAcc4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrpAcc4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrpAcc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrpAcc4";
            @__ctrl.Text = "Group Account 4";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31649,
                        77,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31726,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for group account 4, up to 10 characters and hidden, leaving ddlGrpAcc4 as the
        /// visible input of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtGrpAcc4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrpAcc4";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        31877,
                        173,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32050,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for group account 4, 350px wide; no items are declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrpAcc4() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrpAcc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrpAcc4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32100,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32232,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Group Account 5'; its text starts ValidateForm's message for txtGrpAcc5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrpAcc5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrpAcc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrpAcc5";
            @__ctrl.Text = "Group Account 5";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32476,
                        77,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32553,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for group account 5, up to 10 characters and hidden, leaving ddlGrpAcc5 as the
        /// visible input of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtGrpAcc5() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGrpAcc5";
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "EmpGrpSmallTxtStyle";
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32704,
                        173,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32877,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for group account 5, 350px wide; no items are declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrpAcc5() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrpAcc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrpAcc5";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        32927,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33059,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Project Dept.' for the read-only department name box and the search button
        /// beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Project Dept.";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33303,
                        71,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33374,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the chosen project department name in a 350px box. Because it is ReadOnly, the
        /// server ignores the value posted for it, so text written into it in the browser is not
        /// kept; the name has to be set on the server, where view state then keeps it across
        /// postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtProjectDeptName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtProjectDeptName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjectDeptName";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input350";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33525,
                        102,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33627,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button for a project department. Its client script stores parntId +
        /// 'hdnProjectDeptID' in txtHFld and opens ../GenericSerach.aspx?CallFrom=ProjDeptName in a
        /// popup. The script does not return false, so after the popup opens the button also
        /// submits its own postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.OnClientClick = " openSearchProject(\'hdnProjectDeptID\',\'txtHFld\',\'ProjDeptName\');";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33679,
                        215,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td style=\"vertical-align: top;\">\r\n                                   " +
                    "             ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        33894,
                        273,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Project Desc.'; ValidateForm's message for this field is fixed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Project Desc.";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34167,
                        71,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34238,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line description box, 80px high, with no length limit set. ValidateForm checks it
        /// for special characters without trimming it first, unlike the other text fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtProjectDeptDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtProjectDeptDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjectDeptDesc";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.CssClass = "input350";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34389,
                        121,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34510,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption 'Status' for the status drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.Text = "Status";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34754,
                        67,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34821,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Status drop-down, 350px wide; no items are declared here. The note in the next literal
        /// states that the status only has an effect under one timesheet setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        34972,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row, adds a row with the note on when the Active/Deactive status
        /// applies, then a 10px spacer row, and opens the cell that holds Save and Cancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td></td>\r\n                                            <td>\r\n    " +
                    "                                            <span><b>Note:</b> Impact of status (Ac" +
                    "tive/Deactive) will be applicable only\r\n                                           " +
                    "         <br />\r\n                                                    Timesheet setti" +
                    "ng (Consider system time for filling time sheet) has been opted.</span>\r\n            " +
                    "                                </td>\r\n                                        </tr>" +
                    "\r\n                                        <tr style=\"height: 10px\">\r\n                 " +
                    "                           <td></td>\r\n                                            <td" +
                    "></td>\r\n                                        </tr>\r\n                               " +
                    "         <tr>\r\n                                            <td></td>\r\n               " +
                    "                             <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        35103,
                        1099,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button. The browser runs ValidateForm first and posts only when it
        /// returns true; the save itself happens on the server in btnSave_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The groupSave validation group limits the server validators this button triggers to
            // those in that group; the client checks in ValidateForm run regardless of it.
            @__ctrl.ValidationGroup = "groupSave";
            // The 'return' is needed: without it the false from ValidateForm would be discarded
            // and the form would post even when a field failed.
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36202,
                        216,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36418,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Cancel, which posts straight to Button1_Click. It has no client script, so it
        /// never runs ValidateForm and leaves the form even when its fields are invalid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36468,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the buttons cell, the last row and View2's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                    </table>\r\n                      " +
                    "          ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36619,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View2, index 1 of MultiView1, the group edit form: error label, then caption and
        /// input pairs for name, flag value, both JV codes, email, five group accounts, project
        /// department, description and status, then Save and Cancel. Each control is appended right
        /// after the literal that opens its cell, so literals and controls have to keep this
        /// alternating order or the table breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control63();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllbl_GroupName();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxt_GroupName();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllbl_GroupFlagVal();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltxt_GroupFlagVal();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllbl_JVAccCode();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltxt_JVAccCode();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllbl_JVOppAccCode();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControltxt_JVOppAccCode();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllbl_GroupEmail();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControltxt_GroupEmail();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.Label @__ctrl30 = this.@__BuildControllblGrpAcc1();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.TextBox @__ctrl32 = this.@__BuildControltxtGrpAcc1();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.DropDownList @__ctrl34 = this.@__BuildControlddlGrpAcc1();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControllblGrpAcc2();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.TextBox @__ctrl38 = this.@__BuildControltxtGrpAcc2();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.DropDownList @__ctrl40 = this.@__BuildControlddlGrpAcc2();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.Label @__ctrl42 = this.@__BuildControllblGrpAcc3();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.TextBox @__ctrl44 = this.@__BuildControltxtGrpAcc3();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.DropDownList @__ctrl46 = this.@__BuildControlddlGrpAcc3();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.WebControls.Label @__ctrl48 = this.@__BuildControllblGrpAcc4();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.WebControls.TextBox @__ctrl50 = this.@__BuildControltxtGrpAcc4();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.WebControls.DropDownList @__ctrl52 = this.@__BuildControlddlGrpAcc4();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.WebControls.Label @__ctrl54 = this.@__BuildControllblGrpAcc5();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.WebControls.TextBox @__ctrl56 = this.@__BuildControltxtGrpAcc5();
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.LiteralControl @__ctrl57 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.WebControls.DropDownList @__ctrl58 = this.@__BuildControlddlGrpAcc5();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.LiteralControl @__ctrl59 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.WebControls.Label @__ctrl60 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.LiteralControl @__ctrl61 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.WebControls.TextBox @__ctrl62 = this.@__BuildControltxtProjectDeptName();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.LiteralControl @__ctrl63 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.WebControls.ImageButton @__ctrl64 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.LiteralControl @__ctrl65 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.WebControls.Label @__ctrl66 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.LiteralControl @__ctrl67 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.WebControls.TextBox @__ctrl68 = this.@__BuildControltxtProjectDeptDesc();
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.LiteralControl @__ctrl69 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.WebControls.Label @__ctrl70 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.LiteralControl @__ctrl71 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.WebControls.DropDownList @__ctrl72 = this.@__BuildControldrpStatus();
            @__parser.AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.LiteralControl @__ctrl73 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.WebControls.Button @__ctrl74 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.LiteralControl @__ctrl75 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.WebControls.Button @__ctrl76 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.LiteralControl @__ctrl77 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl77);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        25406,
                        11402,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before View3 inside MultiView1; MultiView drops it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36808,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36878,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the combination screen; it starts empty and shows only what the
        /// code-behind writes into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36916,
                        44,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                  " +
                    "      <tr>\r\n                                            <td>\r\n                     " +
                    "                           ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36960,
                        191,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for group account 1, checked and disabled, so account 1 always takes part in a
        /// combination and the user cannot clear it. It has no AutoPostBack and no handler, unlike
        /// the checkboxes for accounts 2 to 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGrp1() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGrp1";
            @__ctrl.Checked = true;
            @__ctrl.Enabled = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37151,
                        75,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37226,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrp1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrp1";
            @__ctrl.Text = "Group Account 1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37276,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37350,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for account 1, hidden, so it renders nothing; lstMultiSelectGrpAcc1 below is
        /// the picker the user sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrp1() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrp1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37501,
                        145,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37646,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for account 1. Multiple selection lets the browser post every selected
        /// value. CallMultiselect finds it through the id fragment lstMultiSelectGrpAcc1 and turns
        /// it into a filterable drop-down 350px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllstMultiSelectGrpAcc1() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstMultiSelectGrpAcc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstMultiSelectGrpAcc1";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37696,
                        94,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        37790,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that switches account 2 into the combination. AutoPostBack posts on every tick
        /// or untick and runs chkGrp2_CheckedChanged in an asynchronous update of UpdatePanel1;
        /// unlike chkGrp1 it starts unchecked and enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGrp2() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrp2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGrp2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkGrp2_CheckedChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38034,
                        159,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38193,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrp2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrp2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrp2";
            @__ctrl.Text = "Group Account 2";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38243,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38317,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for account 2, both disabled and hidden; it renders nothing unless the
        /// code-behind makes it visible, and stays greyed out until it is also enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrp2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrp2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrp2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38468,
                        161,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38629,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for account 2; CallMultiselect's loop turns it into a widget when i is
        /// 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllstMultiSelectGrpAcc2() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstMultiSelectGrpAcc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstMultiSelectGrpAcc2";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38679,
                        94,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        38773,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that switches account 3 into the combination; each change posts back to
        /// chkGrp3_CheckedChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGrp3() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrp3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGrp3";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkGrp3_CheckedChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39017,
                        159,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39176,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrp3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrp3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrp3";
            @__ctrl.Text = "Group Account 3";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39226,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39300,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for account 3, disabled and hidden, like the one for account 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrp3() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrp3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrp3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39451,
                        161,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39612,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for account 3; CallMultiselect handles it when i is 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllstMultiSelectGrpAcc3() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstMultiSelectGrpAcc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstMultiSelectGrpAcc3";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39662,
                        94,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        39756,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that switches account 4 into the combination; each change posts back to
        /// chkGrp4_CheckedChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGrp4() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrp4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGrp4";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkGrp4_CheckedChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40000,
                        159,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40159,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrp4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrp4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrp4";
            @__ctrl.Text = "Group Account 4";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40209,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40283,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for account 4, disabled and hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrp4() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrp4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrp4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40434,
                        161,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40595,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for account 4; CallMultiselect handles it when i is 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllstMultiSelectGrpAcc4() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstMultiSelectGrpAcc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstMultiSelectGrpAcc4";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40645,
                        94,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40739,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that switches account 5 into the combination; each change posts back to
        /// chkGrp5_CheckedChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGrp5() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGrp5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGrp5";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkGrp5_CheckedChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        40983,
                        159,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41142,
                        50,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrp5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrp5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrp5";
            @__ctrl.Text = "Group Account 5";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41192,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "            <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41266,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for account 5, disabled and hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlGrp5() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlGrp5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGrp5";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41417,
                        161,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control120() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41578,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for account 5, the last one CallMultiselect's 1-to-5 loop reaches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllstMultiSelectGrpAcc5() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lstMultiSelectGrpAcc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstMultiSelectGrpAcc5";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41628,
                        94,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                        <tr>\r\n                           " +
                    "                 <td>\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41722,
                        244,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Saves the combination chosen in View3 through btnSaveCombination_Click. It has no client
        /// script, so every click posts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSaveCombination() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSaveCombination = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveCombination";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveCombination_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        41966,
                        171,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42137,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leaves the combination screen through btnCancelCombination_Click; like Save, it posts on
        /// every click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancelCombination() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancelCombination = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancelCombination";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelCombination_Click);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42187,
                        177,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                " +
                    "        </tr>\r\n                                    </table>\r\n                      " +
                    "          ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42364,
                        178,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View3, index 2 of MultiView1: a message label, five rows each made of a checkbox,
        /// a caption, a hidden drop-down and a multi-select list, then Save and Cancel. Row n uses
        /// chkGrpn, lblGrpn, ddlGrpn and lstMultiSelectGrpAccn, so a sixth row would need new
        /// controls and a wider CallMultiselect loop.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView3() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control100();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControlchkGrp1();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblGrp1();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.DropDownList @__ctrl14 = this.@__BuildControlddlGrp1();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.ListBox @__ctrl16 = this.@__BuildControllstMultiSelectGrpAcc1();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.CheckBox @__ctrl18 = this.@__BuildControlchkGrp2();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblGrp2();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.DropDownList @__ctrl22 = this.@__BuildControlddlGrp2();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.ListBox @__ctrl24 = this.@__BuildControllstMultiSelectGrpAcc2();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.CheckBox @__ctrl26 = this.@__BuildControlchkGrp3();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.Label @__ctrl28 = this.@__BuildControllblGrp3();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.DropDownList @__ctrl30 = this.@__BuildControlddlGrp3();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.ListBox @__ctrl32 = this.@__BuildControllstMultiSelectGrpAcc3();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.CheckBox @__ctrl34 = this.@__BuildControlchkGrp4();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControllblGrp4();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.DropDownList @__ctrl38 = this.@__BuildControlddlGrp4();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.ListBox @__ctrl40 = this.@__BuildControllstMultiSelectGrpAcc4();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.CheckBox @__ctrl42 = this.@__BuildControlchkGrp5();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.Label @__ctrl44 = this.@__BuildControllblGrp5();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.DropDownList @__ctrl46 = this.@__BuildControlddlGrp5();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.WebControls.ListBox @__ctrl48 = this.@__BuildControllstMultiSelectGrpAcc5();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.WebControls.Button @__ctrl50 = this.@__BuildControlbtnSaveCombination();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.WebControls.Button @__ctrl52 = this.@__BuildControlbtnCancelCombination();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        36842,
                        5711,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42553,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the switcher that holds the three screens. Views are added in the order View1,
        /// View2, View3, which fixes their indexes at 0, 1 and 2; the literals between them are
        /// dropped by MultiView and take no index. Code that switches screens by index depends on
        /// this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // Index 0 shows View1 on the first request. MultiView keeps its active index across
            // postbacks, so later requests show whatever index the code-behind last set.
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.View @__ctrl7 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.View @__ctrl9 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.View @__ctrl11 = this.@__BuildControlView3();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11754,
                        30845,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView row and opens the row whose cell holds the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                    "\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42599,
                        144,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for a group id. It renders as a hidden input inside the form, so its value
        /// travels with every postback and partial update; it starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnGroupID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGroupID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnGroupID";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42743,
                        50,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control126() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42793,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that openSearch and openSearchProject fill with the full client id of the
        /// field the popup writes into; ImageButton2 sets it to parntId + 'hdnProjectDeptID'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42823,
                        47,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42870,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that starts empty; whatever the client or server stores in it is posted
        /// back with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFldMode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFldMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFldMode";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42900,
                        51,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42951,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that starts empty; like the others, its value goes back and forth with each
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFldAllowEdit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFldAllowEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFldAllowEdit";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        42981,
                        56,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43037,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that starts empty; its value is posted back with the form and re-rendered
        /// on each panel update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnTotalRecords() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnTotalRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTotalRecords";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43067,
                        55,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43122,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen project department id, the target the search popup is
        /// pointed at through txtHFld.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnProjectDeptID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnProjectDeptID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnProjectDeptID";
            // ValueChanged fires on a postback whose posted value differs from the value last
            // rendered; a change made in the browser raises it only once some later action posts
            // the form.
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnProjectDeptID_ValueChanged);
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43152,
                        103,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43255,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that starts at '0'. On each postback the posted value replaces this markup
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsCallFromExp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsCallFromExp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsCallFromExp";
            @__ctrl.Value = "0";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43285,
                        66,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell and row, adds a 20px spacer row and closes the outer 750px
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td style=\"height: 20px\"></td>\r\n                  " +
                    "  </tr>\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43351,
                        207,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: the outer table, the title label, MultiView1, then the
        /// seven hidden fields. All of it lies inside the panel, so each partial update re-renders
        /// these controls and sends the hidden field values back to the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control10();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.MultiView @__ctrl13 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlhdnGroupID();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.HiddenField @__ctrl17 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.HiddenField @__ctrl19 = this.@__BuildControltxtHFldMode();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.HiddenField @__ctrl21 = this.@__BuildControltxtHFldAllowEdit();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.HiddenField @__ctrl23 = this.@__BuildControlhdnTotalRecords();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.HiddenField @__ctrl25 = this.@__BuildControlhdnProjectDeptID();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.HiddenField @__ctrl27 = this.@__BuildControlhdnIsCallFromExp();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl28);
        }
        
        /// <summary>
        /// Creates the partial-update panel. Its content comes from __BuildControl__control9
        /// through a template builder, so the inner controls are created when the panel
        /// instantiates its template rather than here. Postbacks from controls inside it, such as
        /// the AutoPostBack boxes and the buttons, are asynchronous by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "UpdatePanel1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        11259,
                        32345,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between UpdatePanel1 and UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43604,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress content: a div of class custloading reading 'Loading…'. &amp;#8230; is the HTML
        /// entity for an ellipsis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control135() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <div class=\"custloading\">\r\n                    Loading&#8230;\r\n     " +
                    "           </div>\r\n            ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43741,
                        117,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template body; it adds the loading literal to the container that
        /// UpdateProgress1 supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control134(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control135();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Shows the loading template while an asynchronous postback for UpdatePanel1 is running.
        /// AssociatedUpdatePanelID ties it to that panel by id string, so renaming UpdatePanel1
        /// needs this string changed as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control134));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43614,
                        294,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the body wrapper div opened by __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        43908,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder content template: the opening div, ScriptManager1,
        /// UpdatePanel1, UpdateProgress1 and the closing div, with whitespace literals between
        /// them. ScriptManager1 has to stay ahead of the panel and the progress control in this
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.UpdateProgress @__ctrl6 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Sets the page-level options, then registers the two content templates by placeholder
        /// name; the master page instantiates them later into its matching placeholders. The two
        /// whitespace literals stand for the text between the page's content blocks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.paymast_empgroup_aspx @__ctrl) {
            // Every content template below targets a placeholder in this master page, so the names
            // passed to AddContentTemplate have to match its ContentPlaceHolder ids.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // The page's view state, which includes among other things the GroupID data keys of
            // GridView1, is always encrypted.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is restored after a postback, so long forms such as
            // View2 keep their place.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Setting the culture here, before any control exists, means the later steps that use
            // the current culture, such as the Convert calls in the pager binding, see the culture
            // it chooses.
            @__ctrl.InitializeCulture();
            // An unknown placeholder name would make the master page throw when it applies this
            // content, so these names have to change along with the master.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The page framework calls this before the lifecycle starts. The base call comes first,
        /// then the whole control tree is built, so Init and Load handlers find every field
        /// assigned, then the shared dependency list is attached to this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list filled in the constructor; the constructor always runs before
            // this method on the same object, so the list is present here.
            this.AddWrappedFileDependencies(global::ASP.paymast_empgroup_aspx.@__fileDependencies);
            // Set after the tree is built, so it covers the whole page and its controls.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type; the framework uses it to tie posted view state
        /// to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 343879361;
        }
        
        /// <summary>
        /// Passes the request to the base page, which runs the whole lifecycle:
        /// FrameworkInitialize, init, load, postback events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Set by the static initializer when the type loads, before any constructor runs, so every
        /// SetTraceData call sees its final value; it stays null when the tracing assembly is
        /// absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.paymast_empgroup_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
