/*
 * Builds the control tree of the goal definition page as a handler class derived from GoalDef: it
 * creates each label, text box, drop-down, link button and literal HTML chunk, sets their
 * properties and wires their events to handlers on the base class. The constructor records the
 * page path, registers the page's markup and code dependencies once per application domain, and
 * raises the script timeout. Each builder method creates one control, stores it in the inherited
 * field of the same name where there is one, and passes it to a tracing hook that does nothing
 * while its cached method is null. Composite builders call literal builders and append the results
 * one after another, so the order of those calls is the order the HTML renders in. The header
 * literal also carries the client scripts for popup searches, select-all check boxes and form
 * validation.
 */
#pragma warning disable 1591

namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_goaldef_aspx : global::GoalDef, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page class. It is false until the first
        /// constructor finishes building the dependency list, and later constructors skip that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the dependency paths. It is built once and shared by all instances, and
        /// stays null until the first constructor completes the wrapping step.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Cached reflection handle for the tracing helper. While it holds null, its default value,
        /// every call to the trace method returns without doing anything.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod;
        
        /// <summary>
        /// Sets per-instance state on every construction. The shared dependency list is filled only
        /// on the first pass, guarded by the static flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_goaldef_aspx() {
            string[] dependencies;
            // Every instance reports the same app-relative path to the page, whether or not it is
            // the first instance.
            this.AppRelativeVirtualPath = "~/PMS/GoalDef.aspx";
            if ((global::ASP.pms_goaldef_aspx.@__initialized == false)) {
                // Twelve paths, indexes 0 to 11: the master page pair, the page's own markup and
                // code pair, and four user controls each with a markup file and a code file. The
                // pairs are not adjacent, so adding a file means resizing the array and picking a
                // free index.
                dependencies = new string[12];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[2] = "~/UserControls/GoalLibrary.ascx";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/PMS/GoalDef.aspx.cs";
                dependencies[6] = "~/UserControls/GoalLibrary.ascx.cs";
                dependencies[7] = "~/PMS/GoalDef.aspx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The wrapping runs before the flag is set. If it throws, the flag stays false,
                // the shared list stays unset, and the next instance tries again.
                global::ASP.pms_goaldef_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // From here on, later instances skip the block, so changing the array has no
                // effect until the application domain restarts.
                global::ASP.pms_goaldef_aspx.@__initialized = true;
            }
            // Sits outside the once-only block, so it runs for every instance. ScriptTimeout is
            // measured in seconds: 30,000,000 / 86,400 ≈ 347 days allowed per request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta " +
                    "http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // Binds the literal to this page as its template control, as most builders here do
            // before returning.
            @__ctrl.TemplateControl = this;
            // The trace arguments are the control, a null, two integer constants and a flag. In
            // this file the flag is true for every literal chunk and false for every server
            // control.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 714, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a named static method on the tracing helper type. GetType is told not to throw
        /// and to match case, so if the assembly is absent the result is null rather than an
        /// exception.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type t;
            t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                    "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                // GetMethod returns null when no public method has that name, and throws
                // AmbiguousMatchException when several overloads share it.
                return t.GetMethod(@helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the parameter array to the cached helper as a static call, with a null target.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Skipping the call when the handle is null lets each builder report unconditionally
            // without checking for tracing support itself.
            if ((global::ASP.pms_goaldef_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.pms_goaldef_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Holds the page's script and style block. Every element lookup in the scripts prefixes an
        /// ID with the global parntId, so the server IDs of the referenced controls must keep their
        /// current names or the lookups return null and the scripts fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // dataTableinit sets DataTableConfig.noDatatable to true again before each
            // applyDataTable call, once for .tblGrid and once for .tblGrid1, so each grid sees the
            // flag even if the first call changes it. CheckUnCheck copies the header box state to
            // every enabled check box under .chkSelectChild, using prop so the live checked state
            // changes.
            System.Web.UI.LiteralControl @__ctrl;
            // openSearch writes parntId plus ref into the hidden field, then opens the search
            // popup. FilterCond2 is frgldefhr when HdnGoalCall equals 'hr' and frgldef otherwise.
            // Only for AppraisalPeriodFltrCond is the hdnFilterCond value appended as extra query
            // text. ValidateFrm then checks print order, target value and target date in turn, and
            // stops at the first failure.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\">\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid').applyDataTable();\r\n" +
                    "            DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid1').applyDataTable();\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        //---- Commented and Changed By Ravi 10-Sep-2019 (Tsk-Id 916)  Changed Attr to Prop\r\n" +
                    "        //function CheckUnCheck(ctrl) {\r\n" +
                    "        //    if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', true); }\r\n" +
                    "        //    else { $('.chkSelectChild :checkbox').not(':disabled').attr('checked', false); }\r\n" +
                    "        //} \r\n" +
                    "        function CheckUnCheck(ctrl) {\r\n" +
                    "            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n" +
                    "            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n" +
                    "        }\r\n" +
                    "    </script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "\r\n" +
                    "        function openCalendar(ref, hdnfield) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../ShowCalender.aspx\", \"Calender\", \"left=5,top=140,height=233,width=250,titlebar=0\");\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup;\r\n" +
                    "            //Added by Karan on 01-Aug-2017\r\n" +
                    "            if (hdnQuery == \"AppraisalPeriodFltrCond\") {\r\n" +
                    "\r\n" +
                    "                var PMSCategoryFilter = $('#' + parntId + 'hdnFilterCond').val();\r\n" +
                    "\r\n" +
                    "                if (document.getElementById(parntId + 'HdnGoalCall').value == 'hr') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldefhr&\" + PMSCategoryFilter, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "                else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldef&\" + PMSCategoryFilter, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            else {\r\n" +
                    "                if (document.getElementById(parntId + 'HdnGoalCall').value == 'hr') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldefhr\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "                else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldef\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function openSearchWithFilter(ref, hdnfield, hdnQuery) {\r\n" +
                    "\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "\r\n" +
                    "            var datepopup;\r\n" +
                    "\r\n" +
                    "            if (hdnQuery == 'PMS_HREmployeeList') {\r\n" +
                    "                datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + \"hdnFilterCond\").value + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + \"hdnFilterCond\").value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function IMG1_onclick() {\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function ValidateFrm() {\r\n" +
                    "            if (!Number(document.getElementById(parntId + \"txtGoalPrintOrder\").value)) {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Please enter numbers only in Print Order.\";\r\n" +
                    "                messageMgr.ShowError(\"* Please enter numbers only in Print Order.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + 'txtEmpValue').value == '') {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Target value can not be blank.';\r\n" +
                    "                messageMgr.ShowError('* Target Value can not be blank.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if (!Number(document.getElementById(parntId + 'txtEmpValue').value) && Number(document.getElementById(parntId + 'txtEmpValue').value) != 0) {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Please enter numeric values only in Target value.';\r\n" +
                    "                messageMgr.ShowError('* Please enter numeric values only in Target Value.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if (!(parseInt(document.getElementById(parntId + 'txtEmpValue').value) >= 0)) {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Negative values are not allowed in Target value.';\r\n" +
                    "                messageMgr.ShowError('* Negative Values are not allowed in Target value.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            //            else if (!(parseInt(document.getElementById(parntId + 'txtEmpValue').value) > 0)) {\r\n" +
                    "            //                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Target value should be greater than zero.';\r\n" +
                    "            //                return false;\r\n" +
                    "            //            }\r\n" +
                    "\r\n" +
                    "            if (document.getElementById(parntId + 'txtTargetDt').value == '') {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Target date can not be blank.';\r\n" +
                    "                messageMgr.ShowError('* Target Date can not be blank.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if (ValidateDate('txtTargetDt') == false) {\r\n" +
                    "                //commented to add toaster on 04/11/2020 by Amit for PMS Task 259\r\n" +
                    "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Target date should be in dd-MMM-yy format.';\r\n" +
                    "                messageMgr.ShowError('* Target Date should be in dd-MMM-yy format.');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function keyPressChk(txtbox) {\r\n" +
                    "            var keyId = event.keyCode;\r\n" +
                    "            var txtVal = new String(document.getElementById(txtbox).value);\r\n" +
                    "\r\n" +
                    "            if (txtVal.length > 255) {\r\n" +
                    "                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function keyPressChk2(txtbox) {\r\n" +
                    "            var keyId = event.keyCode;\r\n" +
                    "            var txtVal = new String(document.getElementById(txtbox).value);\r\n" +
                    "\r\n" +
                    "            if (txtVal.length > 2000) {\r\n" +
                    "                document.getElementById(txtbox).value = txtVal.substr(0, 2000);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        #ctl00_BodyContentPlaceHolder_TabContainer1_tabPanelKsaKra_GridView2 th {\r\n" +
                    "            line-height: 20px;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style1 {\r\n" +
                    "            width: 28%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style2 {\r\n" +
                    "            width: 50%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style3 {\r\n" +
                    "            width: 3%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style4 {\r\n" +
                    "            height: 20px;\r\n" +
                    "            width: 28%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .style5 {\r\n" +
                    "            height: 20px;\r\n" +
                    "            width: 50%;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        img[title='Copy Weightage'] {\r\n" +
                    "            margin-right: -20px\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .AddPanelStyle {\r\n" +
                    "            border-radius: 4px\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .custCommonBtn {\r\n" +
                    "            border-radius: 4px;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");
            // Validation traces. Print order "0": Number gives 0, which is falsy, so it is
            // rejected. Target "abc": NaN passes both halves of the numeric test, so it is
            // rejected. Target "0": the numeric test is skipped because the value equals 0, and
            // parseInt gives 0 >= 0, so it passes. Target "-3": it is numeric, but parseInt gives
            // -3, so it fails the non-negative test. keyPressChk cuts text at 255 characters and
            // keyPressChk2 at 2000.
            @__ctrl.TemplateControl = this;
            // The literal's flag is true like the other HTML chunks.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 951, 8036, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends, so the meta tags render before the script and style
            // block. Swapping these two calls reverses that order in the output.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9157, 21, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID feeds the rendered client IDs, which the header's CSS selector and the
            // scripts build on through their naming-container prefixes.
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9178, 84, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal that keeps the indentation between server controls in the
            // rendered HTML.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9262, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the SpineTabBody table, a row and a SpineTD cell, and leaves them open. The
            // label built next sits in that cell, and the literal after it closes the cell and
            // row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" w" +
                    "idth=\"98%\">\r\n                    <tr>\r\n                        <td class=" +
                    "\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9353, 192, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike most literals here, the text is set through the Text property after
            // construction rather than passed to the constructor. The output is the same.
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "Goal Definition";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9584, 15, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The style-sheet skin is applied before the ID and any other properties, so values
            // set in these builders override skin values rather than the reverse.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A Label takes a literal parsed child as its text, so the label renders "Goal
            // Definition".
            @__parser.AddParsedSubObject(@__ctrl2);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9545, 66, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the title cell and row, then opens a five-column cell 40px high for the error
            // label and the validation summary.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td colspan=\"5\" style=\"vertical-align: top; hei" +
                    "ght: 40px; text-align: left\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9611, 216, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg2";
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9827, 62, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9889, 32, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            // Lists validation errors in red, 400px wide, using the spnErrMsg class.
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ValidationSummary1";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Only validators in the groupSave group report here. Validators in any other group,
            // or in none, are not listed.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9921, 176, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the error cell and row opened by the earlier literal. The table itself stays
            // open for the rows that follow.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                    "  ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10097, 80, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds an empty spacer row with 10px bottom padding, then opens a row and cell that
            // hold the category and import section.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td style=\"padding-bottom: 1" +
                    "0px;\"></td>\r\n                    </tr>\r\n                    <tr>\r\n              " +
                    "          <td style=\"padding-left: 0px\">\r\n\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11627, 232, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation-only literal. Unlike its neighbours it sets no template control before
            // tracing.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11925, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens four levels of nested tables and leaves the innermost cell open. The category
            // label built next goes into it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%\">\r\n           " +
                    "                             <tr>\r\n                                            <" +
                    "td>\r\n                                                <table>\r\n                     " +
                    "                               <tr>\r\n                                               " +
                    "         <td style=\"padding-left: 0px\" class=\"tdNoRight\">\r\n                       " +
                    "                                     <table>\r\n                                     " +
                    "                           <tr>\r\n                                                  " +
                    "                  <td>\r\n                                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11995, 669, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "PMS Category *";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12664, 72, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the next cell for the category text box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n     " +
                    "                                                               <td>\r\n                " +
                    "                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12736, 223, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lCategory";
            @__ctrl.CssClass = "input1";
            // A read-only text box renders its value, but the server does not apply posted values
            // to it. Its text must therefore be filled by server code, not by the browser.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12959, 105, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // The link calls openSearch with HdnCategory, txtHFld and PMSCategory. The image's
            // onclick returns IMG1_onclick(), an empty function that returns undefined, which does
            // not cancel the click, so the link's href still runs. The literal then closes the
            // inner tables and opens a tdNoLeft cell for the import link.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n     " +
                    "                                                               <td>\r\n                " +
                    "                                                        <a href=\"javascript:openSearch('HdnCategor" +
                    "y','txtHFld','PMSCategory')\">\r\n                                                " +
                    "                            <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"ret" +
                    "urn IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                " +
                    "                                        </a>\r\n                                     " +
                    "                               </td>\r\n                                                " +
                    "                </tr>\r\n                                                            </table>\r\n        " +
                    "                                                </td>\r\n                             " +
                    "                           <td class=\"tdNoLeft\">\r\n                            " +
                    "                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13064, 970, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkImport() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkImport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right");
            // A control that is not visible is not rendered, so the user cannot click it until
            // server code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "btn custCommonBtn";
            @__ctrl.Text = "Import";
            // The handler lives on the base GoalDef class, which is why this class can reference
            // it directly.
            @__ctrl.Click += new System.EventHandler(this.lnkImport_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14034, 234, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cells, rows and tables of the category section, then opens a new row and
            // cell for the status message.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n               " +
                    "                                     </tr>\r\n                                       " +
                    "         </table>\r\n                                            </td>\r\n                    " +
                    "                    </tr>\r\n                                        <tr>\r\n      " +
                    "                                      <td>\r\n                                       " +
                    "         ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14268, 424, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14692, 88, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message cell and row, then opens the next row and cell, which hold the
            // KSA / KRA section.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                     " +
                    "                   </tr>\r\n                                        <tr>\r\n      " +
                    "                                      <td>\r\n                                       " +
                    "         ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14780, 244, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation-only literal placed before the section's server content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15181, 54, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // Plain text heading "KSA / KRA" with surrounding whitespace. The template builder
            // below places it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            KSA / KRA\r\n         " +
                    "                                               ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15381, 129, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a full-width table, a row and a left-aligned cell for the type label and
            // drop-down.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <table width=\"100%\">" +
                    "\r\n                                                                <tr>\r\n        " +
                    "                                                            <td align=\"left\" s" +
                    "tyle=\"padding-left: 0px\">\r\n                                                       " +
                    "                 ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15602, 339, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Type *";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15941, 82, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpGoalType1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpGoalType1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpGoalType1";
            // Each change of selection posts the form back at once instead of waiting for another
            // submit.
            @__ctrl.AutoPostBack = true;
            // On that postback, the base class handler runs after the selection has been loaded
            // from the posted data.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpGoalType1_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16023, 298, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the type cell and opens a left-aligned cell for the total weightage display.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n     " +
                    "                                                               <td align=\"left\">\r\n                  " +
                    "                                                      ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16321, 236, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblKSA_KRATotWtgDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKSA_KRATotWtgDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKSA_KRATotWtgDisp";
            @__ctrl.Text = "Total Wtg : ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16557, 84, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalWtgKSA_KRA() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalWtgKSA_KRA = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotalWtgKSA_KRA";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: 700");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16641, 164, false });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
