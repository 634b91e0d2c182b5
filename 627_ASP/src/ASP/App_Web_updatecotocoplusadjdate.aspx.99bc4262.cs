/*
 * Builds, on each request, the control tree of a leave page for updating CO+ adjustment dates. The
 * master's head placeholder gets the script includes, inline script and styles. The body
 * placeholder gets a ScriptManager and then one UpdatePanel, whose MultiView holds a filter form,
 * an editable grid of applications, and a second grid with a remark box. Each private builder
 * creates one control, sets its properties and wires base-class handlers, then returns it to a
 * parent builder that appends it with AddParsedSubObject, so the append order is the render order.
 * FrameworkInitialize starts the chain, and the constructor prepares the shared dependency list
 * before that.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    using System.Web.Configuration;
    
    
    /// <summary>
    /// Page class served for ~/Leave/UpdateCOToCOPlusAdjDate.aspx. It inherits
    /// Leave_UpdateCOToCOPlusAdjDate, the source of the control fields (GridView1, txtFromDate,
    /// HdnGrade and the rest) and of the event handlers wired below. Each builder's this.X =
    /// control assignment is how that inherited code reaches the control instance, so dropping an
    /// assignment leaves the field unset for the code that uses it. Implementing IHttpHandler lets
    /// ASP.NET hand requests straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_updatecotocoplusadjdate_aspx : global::Leave_UpdateCOToCOPlusAdjDate, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances in the application domain. It is false until the first
        /// constructor run has stored the dependency list, then true, so later instances reuse the
        /// stored list. If two first requests overlap, both compute the same ten paths, so the
        /// stored result is the same whichever assignment lands last.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the ten paths below. It is typed
        /// as object because this class never looks inside it; it is only handed back to
        /// AddWrappedFileDependencies in FrameworkInitialize on every request.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public leave_updatecotocoplusadjdate_aspx() {
            // Tells the page its own app-relative location, which the page uses when it resolves
            // ~/ and relative paths, such as the master page file and control URLs.
            this.AppRelativeVirtualPath = "~/Leave/UpdateCOToCOPlusAdjDate.aspx";
            // The list is built only on the first construction. Every later instance skips
            // straight to the timeout setting and relies on the static field already being filled.
            if ((global::ASP.leave_updatecotocoplusadjdate_aspx.@__initialized == false)) {
                string[] dependencies;
                // Ten slots, filled at indices 0 through 9: the master page and its code file,
                // this page and its code file, and three user controls, each with its markup and
                // code file (2 + 2 + 3 × 2 = 10). Adding a path needs a bigger array, or the extra
                // assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Leave/UpdateCOToCOPlusAdjDate.aspx";
                dependencies[2] = "~/Leave/UpdateCOToCOPlusAdjDate.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the form AddWrappedFileDependencies accepts. The
                // result is stored before the flag is raised, so an instance that sees the flag as
                // true finds the list assigned.
                global::ASP.leave_updatecotocoplusadjdate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.leave_updatecotocoplusadjdate_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first. HttpServerUtility.ScriptTimeout is
            // measured in seconds, so 30,000,000 seconds is about 347 days (30,000,000 / 86,400 ≈
            // 347.2), which lifts this page's request time limit far above any normal request
            // length.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Head literal holding two blendTrans page-transition meta tags (half-second enter and
        /// exit) and the includes for SpineLapp.js and the DataTables bundle. The inline script in
        /// the next literal calls messageMgr, applyDataTable, ValidateDateAllowBlank and other
        /// functions it does not define itself. The ../ paths are plain text in the HTML, so the
        /// browser resolves them relative to the page URL inside the Leave folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta" +
                " http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script sr" +
                "c=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script " +
                "src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></scri" +
                "pt>\r\n    ";
            // Passes the new control to the optional trace helper. When the helper could not be
            // loaded, SetTraceData does nothing, and the page renders the same either way. Most
            // builders below end with this same call.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 493, 329, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type by its assembly-qualified name with throwOnError set to false.
        /// When the tracing assembly or type is absent, Type.GetType returns null, and this method
        /// returns null instead of throwing. If the type exists but has no public method of that
        /// name, GetMethod also yields null. The only caller is the static field initializer at the
        /// end of the class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached static helper, with the array as its argument list, when the lookup
        /// succeeded; otherwise it returns at once. Because the call goes through reflection, an
        /// exception thrown inside the helper surfaces wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Inline script and styles for the head. Every element lookup puts parntId, a global the
        /// script reads but does not declare, in front of the server id, so btnView and the others
        /// match only when parntId holds the client-id prefix of the body placeholder. openSearch
        /// and openEmployeeSearch store in txtHFld which hidden field a lookup is for, then open
        /// GenericMultiSearch.aspx in a 785 by 285 popup. The remaining functions check input, grey
        /// out and disable a button against repeat clicks, tick row checkboxes, or set up
        /// DataTables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // ValidateForm clears both message labels, then stops at the first failing check. The
            // checks are: a From or To date that ValidateDateAllowBlank rejects, or a From date
            // later than the To date according to CompdareDate. Each failure is reported through
            // messageMgr.ShowError and returns false. Only when all checks pass are btnView and
            // btnReset disabled and the postback raised. The __doPostBack targets are fixed unique
            // ids such as ctl00$BodyContentPlaceHolder$btnView, so renaming a button or the
            // placeholder, or nesting a button inside a naming container, stops the call from
            // reaching its handler.
            @__ctrl.Text = "\r\n\r\n    <script type=\"text/javascript\">\r\n\r\n        function openSearch(ref, hdnfie" +
                "ld, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value =" +
                " parntId + ref;\r\n\r\n            var datepopup;\r\n            datepopup = window.op" +
                "en(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", " +
                "\"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n\r\n        }\r\n\r\n\r\n     " +
                "   function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n         " +
                "   document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n       " +
                "     var datepopup;\r\n\r\n            window.open(\"../GenericMultiSearch.aspx?CallFr" +
                "om=\" + hdnQuery + \"&mStatus=\" +\r\n                document.getElementById(parntId + '" +
                "hdnEmpStatus').value + \"&reqfor=HR&FilterCond=\" + document.getElementById(parntId" +
                " + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"" +
                ");\r\n\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        fu" +
                "nction ValidateForm() {\r\n            $(\'#\' + parntId + \'lblInfoMsg\').text(\'\');\r\n " +
                "           $(\'#\' + parntId + \'lblErrMsg\').text(\'\');\r\n\r\n            if (ValidateDa" +
                "teAllowBlank(\'txtFromDate\') == false) {\r\n                messageMgr.ShowError(\"* F" +
                "rom date should be in dd-MMM-yy format.\");\r\n                return false;\r\n        " +
                "    }\r\n\r\n            if (ValidateDateAllowBlank(\'txtToDate\') == false) {\r\n         " +
                "       messageMgr.ShowError(\"* To date should be in dd-MMM-yy format.\");\r\n          " +
                "      return false;\r\n            }\r\n\r\n            if (CompdareDate(\'txtFromDate\', " +
                "\'txtToDate\') == false) {\r\n                messageMgr.ShowError(\"* From date can not" +
                " be greater than To date.\");\r\n                return false;\r\n            }\r\n      " +
                "      document.getElementById(parntId + \"btnView\").style.backgroundColor = \'#8080" +
                "80\';\r\n            document.getElementById(parntId + \"btnView\").disabled = true;\r\n  " +
                "          document.getElementById(parntId + \"btnReset\").disabled = true;\r\n           " +
                " __doPostBack(\'ctl00$BodyContentPlaceHolder$btnView\', \'\');\r\n            return true" +
                ";\r\n        }\r\n\r\n\r\n        //// restrict multiple time click on button\r\n        fu" +
                "nction validateData() {\r\n\r\n            document.getElementById(parntId + \"Button1\"" +
                ").style.backgroundColor = \'#808080\';\r\n            document.getElementById(parntId + " +
                "\"Button1\").disabled = true;\r\n            __doPostBack(\'ctl00$BodyContentPlaceHolder" +
                "$Button1\', \'\');\r\n\r\n            document.getElementById(parntId + \"btnUpdate\").sty" +
                "le.backgroundColor = \'#808080\';\r\n            document.getElementById(parntId + \"btnUp" +
                "date\").disabled = true;\r\n            __doPostBack(\'ctl00$BodyContentPlaceHolder$btnU" +
                "pdate\', \'\');\r\n\r\n            return true;\r\n        }\r\n\r\n        function validateLap" +
                "sedData() {\r\n            if ($(\'#\' + parntId + \'txtRemark\').val().trim() != \"\") {\r\n   " +
                "             if (validateSpecialCharsString($(\'#\' + parntId + \'txtRemark\').val()) == fal" +
                "se) {\r\n                    messageMgr.ShowError(\'* Remark can not contain special cha" +
                "racters.\');\r\n                    return false;\r\n                }\r\n            }\r\n\r\n\r\n    " +
                "        document.getElementById(parntId + \"btnLapsed\").style.backgroundColor = \'#80808" +
                "0\';\r\n            document.getElementById(parntId + \"btnLapsed\").disabled = true;\r\n     " +
                "       __doPostBack(\'ctl00$BodyContentPlaceHolder$btnLapsed\', \'\');\r\n            retur" +
                "n true;\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl" +
                ").is(\':checked\')) { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', t" +
                "rue); }\r\n            else { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'chec" +
                "ked\', false); }\r\n        }\r\n\r\n\r\n\r\n        // checkbox selection on textbox narrati" +
                "on\r\n        function selectchkItem(ctrl) {\r\n            if (ctrl) {\r\n                //  $" +
                "(ctrl).parent().parent().find(\'.chkSelectChild :checkbox\').attr(\'checked\', true);\r\n    " +
                "            if ($(ctrl).val() != \"\") {\r\n                    $(ctrl).parent().parent()" +
                ".find(\'.chkSelectChild :checkbox\').prop(\'checked\', true);\r\n                }\r\n       " +
                "         else {\r\n                    $(ctrl).parent().parent().find(\'.chkSelectChild" +
                " :checkbox\').prop(\'checked\', false);\r\n                    $(ctrl).css(\'border-color\'" +
                ", \'\');\r\n                }\r\n            }\r\n        }\r\n\r\n        function dataTableinit" +
                "() {\r\n            DataTableConfig.defaultSortCol = 3;\r\n            DataTableConfig.d" +
                "efaultSortOrder = \'desc\';\r\n            $(\'.tblGrid1\').applyDataTable();\r\n        }\r\n\r\n " +
                "   </script>\r\n    <style type=\"text/css\">\r\n        .CpyInvMadeDate {\r\n            width" +
                ": 85px;\r\n        }\r\n\r\n        .container-table100 table {\r\n            background-col" +
                "or: #f8f8f8;\r\n        }\r\n\r\n        /*.table100.ver1 tbody tr {\r\n            border-bot" +
                "tom: none;\r\n        }*/\r\n        .input390 {\r\n            width: 390px;\r\n        }\r\n    <" +
                "/style>\r\n\r\n";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 908, 4774, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head placeholder: first the include literal, then the script literal, in that
        /// order. It is not called directly. The tree builder registers it as the
        /// CompiledTemplateBuilder for HeadContentPlaceHolder, and it runs when the master page
        /// instantiates that content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace between elements is kept as its own LiteralControl, so the rendered HTML
        /// keeps the layout of the page's HTML. Many builders below do nothing more than this, with
        /// different amounts of whitespace or closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5789, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's ScriptManager. The body builder appends it before UpdatePanel1, because an
        /// UpdatePanel looks up the page's ScriptManager during initialization and throws when none
        /// has been registered ahead of it. The page may hold only one ScriptManager, so adding
        /// another here or alongside this one makes the page throw. It also supplies the client
        /// framework that UpdatePanel1 and the calendar extenders depend on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5795, 80, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5875, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the SpineTabBody table that frames the whole body content: heading row, message
        /// row, the MultiView row and the hidden-field row. The literal built by control133 closes
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n            <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n " +
                "               <tr>\r\n                    <td class=\"SpineTD\">\r\n                 " +
                "       ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6124, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Page heading. Like most web controls here, it calls ApplyStyleSheetSkin before its
        /// properties are set, so a stylesheet theme's skin supplies defaults first and the
        /// assignments below override them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "CO- Update CO+ Adjustment Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6288, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens the message cell, which holds lblErrMsg and lblMsg side
        /// by side with padding above and below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r" +
                "\n                    <td class=\"tdInfo_ErrMsg padTop10 padBotm10\">\r\n              " +
                "          ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6379, 165, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label with no initial text. A Label without AssociatedControlID renders as a span
        /// even when empty, so the client script can always find it by parntId + 'lblErrMsg' and
        /// clear it at the start of ValidateForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6544, 53, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6597, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Informational counterpart to lblErrMsg in the same cell. It renders empty until server
        /// code sets its Text, and it survives partial postbacks because it sits inside
        /// UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6623, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens the row whose single cell hosts MultiView1 and, through
        /// it, all three views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>" +
                "\r\n                    <td>\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6673, 126, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// A MultiView keeps only View children. Whitespace literals such as this one, parsed
        /// between the views, are accepted but ignored by MultiView, while any other control type
        /// appended to it throws. So nothing but View builders and literals may be added in
        /// MultiView1's builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6845, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the filter form's inner table. Each following row pairs a caption cell with an
        /// input cell, and the literal built by control50 closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                <table>\r\n                                    " +
                "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6915, 79, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header and opening body div of the note box. The NoteHead and NoteBody classes come from
        /// the site stylesheet, not from the styles in this page's head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <div class=\"NoteHead\">\r\n       " +
                "                                         Note *\r\n                             " +
                "               </div>\r\n                                            <div cl" +
                "ass=\"NoteBody\">\r\n                                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7083, 294, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Note text shown above the filters. It describes which applications the listing shows,
        /// while the rows themselves come from SqlDataSource1, so a change to what GridView1 lists
        /// should be matched here. This label is built without TemplateControl being set, like most
        /// controls inside the views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNote = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNote";
            @__ctrl.Text = "Only Approved application(s) whose total day(s) is 1 or 0.5 will be displayed." +
                " ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7377, 138, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </div>\r\n                    " +
                "                    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7515, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The note cell spans four columns because the widest filter row, the date row, has four
        /// cells: From caption, From box, To caption, To box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7067, 547, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single note cell to the row. It receives trNote's Cells collection as its
        /// argument, since an HtmlTableRow takes its children through Cells rather than as free
        /// parsed objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A server-side row with ID trNote, so server code can hide the whole note, for example by
        /// setting Visible to false, without touching the cell or label inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNote() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNote = @__ctrl;
            @__ctrl.ID = "trNote";
            this.@__BuildControl__control13(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6994, 663, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the date row: the first of its four cells holds the From caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    <tr>\r\n                                    "+
                "    <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7657, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for txtFromDate. Without AssociatedControlID it renders as a span, so clicking
        /// it does not focus the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "From Date";
            @__ctrl.ToolTip = "Grade Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7791, 88, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7879, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter start date. MaxLength 10 leaves room for the text the calendar writes in
        /// dd-MMM-yy form: two-digit day, hyphen, three-letter month, hyphen, two-digit year is 2 +
        /// 1 + 3 + 1 + 2 = 9 characters. A blank value passes ValidateDateAllowBlank, and
        /// ValidateForm checks it against txtToDate before btnView posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input100";
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 10;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8018, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML image input with id imagebtn1, written as text rather than as a server
        /// control, so its id reaches the browser unchanged. The calendar extender below names it
        /// as its popup button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <input type=\"image\" id=\"imageb" +
                "tn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />" +
                "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8112, 200, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtFromDate, opened by imagebtn1, that writes dates in
        /// dd-MMM-yy form: day with two digits, abbreviated month name, two-digit year. The same
        /// format string is used by the To date calendar and the per-row adjustment-date calendar.
        /// The client error text in ValidateForm quotes it, so all four must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtFromDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8312, 279, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8591, 139, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "To Date";
            @__ctrl.ToolTip = "Grade Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8730, 86, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8816, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter end date, with the same 10-character limit as txtFromDate. It may be blank, but
        /// when both dates are given ValidateForm refuses a To date earlier than the From date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input100";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 10;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8955, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second plain image input, imagebtn2, the popup button for the To date calendar. It needs
        /// its own id, distinct from imagebtn1, so that each button opens only its own calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <input type=\"image\" id=\"imageb" +
                "tn2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />" +
                "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9047, 200, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as the From date calendar, but bound to txtToDate and opened by imagebtn2.
        /// Its date format matches so that CompdareDate compares like with like.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtToDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9247, 275, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date row and opens the Grade row. This and the six lookup rows after it share
        /// one layout: caption cell, read-only box spanning three columns, search icon link, then
        /// an empty trailing cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "    </tr>\r\n                                    <tr>\r\n                             " +
                "           <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9522, 224, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9746, 86, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9832, 151, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10081, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box showing the chosen grade, 390 pixels wide through the input390 rule in the
        /// head styles. ReadOnly renders the readonly attribute, and ASP.NET does not load a posted
        /// value back into a read-only TextBox, so its Text on the server is whatever server code
        /// last set and view state kept, not what the browser may show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10127, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade search link. For example, openSearch('HdnGrade','txtHFld','Grade') writes parntId
        /// + 'HdnGrade' into txtHFld and opens
        /// GenericMultiSearch.aspx?CallFrom=Grade&amp;reqfor=HR. The first argument must be the
        /// server id of the matching hidden field, and the third must be a CallFrom value the
        /// search page knows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n                                                <img" +
                " id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Ima" +
                "ges/emp1.gif\"\r\n                                                    width=\"16\" " +
                "height=\"16\" />\r\n                                            </a>\r\n                   " +
                "                     </td>\r\n                                        <td></td>" +
                "\r\n                                    </tr>\r\n                                    <" +
                "tr>\r\n                                        <td>\r\n                                 " +
                "           ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10217, 659, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10876, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10965, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch box, styled and limited like lGrade. Its value reaches the server only
        /// through server-side assignment, not from the post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11116, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch search link: openSearch records parntId + 'HdnBranch' in txtHFld and opens the
        /// popup with CallFrom=Branch. It closes the Branch row and opens the Department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n                                                <i" +
                "mg id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../I" +
                "mages/emp1.gif\"\r\n                                                    width=\"16\" " +
                "height=\"16\" />\r\n                                            </a>\r\n                   " +
                "                     </td>\r\n                                        <td></td>" +
                "\r\n                                    </tr>\r\n                                    <" +
                "tr>\r\n                                        <td>\r\n                                 " +
                "           ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11207, 661, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11868, 101, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11969, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box with the same input390 width as the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12120, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department link. The hidden field here is HdnDept while the CallFrom value is the full
        /// word Department; the two strings are independent, and each must stay as the other side
        /// expects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                                " +
                "<img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"" +
                "../Images/emp1.gif\"\r\n                                                    width=\"16" +
                "\" height=\"16\" />\r\n                                            </a>\r\n               " +
                "                         </td>\r\n                                        <td>" +
                "</td>\r\n                                    </tr>\r\n                                " +
                "    <tr>\r\n                                        <td>\r\n                             " +
                "               ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12209, 663, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12872, 95, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12967, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box, filled by server code like the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13118, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division link: txtHFld gets parntId + 'HdnDivision', and the popup opens with
        /// CallFrom=Division. Unlike its neighbours, the closing anchor tag sits on the image line,
        /// which does not change the rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                          " +
                "      <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" s" +
                "rc=\"../Images/emp1.gif\"\r\n                                                    width" +
                "=\"16\" height=\"16\" /></a>\r\n                                        </td>\r\n     " +
                "                                   <td></td>\r\n                                   " +
                " </tr>\r\n                                    <tr>\r\n                            " +
                "            <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13211, 619, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13830, 83, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13913, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box, same width and read-only handling as the boxes above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14064, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit link: txtHFld gets parntId + 'HdnUnit', and the popup opens with CallFrom=Unit. It
        /// then opens the Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                                <img " +
                "id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Image" +
                "s/emp1.gif\"\r\n                                                    width=\"16\" heig" +
                "ht=\"16\" />\r\n                                            </a>\r\n                       " +
                "                 </td>\r\n                                        <td></td>\r\n" +
                "                                    </tr>\r\n                                    <" +
                "tr>\r\n                                        <td>\r\n                                 " +
                "           ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14153, 657, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14810, 95, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14905, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15056, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Category link: txtHFld gets parntId + 'HdnCategory', and the popup opens with
        /// CallFrom=Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                               " +
                " <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=" +
                "\"../Images/emp1.gif\"\r\n                                                    width=\"1" +
                "6\" height=\"16\" />\r\n                                            </a>\r\n            " +
                "                            </td>\r\n                                        <td" +
                "></td>\r\n                                    </tr>\r\n                                " +
                "    <tr>\r\n                                        <td>\r\n                             " +
                "               ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15149, 665, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15814, 86, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15900, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box, the last of the seven lookup boxes (grade, branch, department,
        /// division, unit, category, group).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16051, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group link: txtHFld gets parntId + 'HdnGroup', and the popup opens with CallFrom=Group.
        /// This literal also opens the status row, fixed at 28 pixels high, with a caption cell of
        /// class tdwidth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openSearc" +
                "h(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                                <" +
                "img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"." +
                "./Images/emp1.gif\"\r\n                                                    width=\"16\"" +
                " height=\"16\" />\r\n                                            </a>\r\n            " +
                "                            </td>\r\n                                        <td" +
                "></td>\r\n                                    </tr>\r\n                                " +
                "    <tr style=\"height: 28px;\">\r\n                                        <td clas" +
                "s=\"tdwidth\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16141, 697, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the rdoEmp status choices. It has no tooltip, unlike the lookup captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16838, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The status cell spans two columns, not three like the lookup boxes, because the radio
        /// list needs no search icon cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"2\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16913, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The All option carries an empty value, so reading rdoEmp.SelectedValue gives an empty
        /// string for it rather than a number. Current, Left and Web Active carry 1, 2 and 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four options in display order, so SelectedIndex 0 is All and 3 is Web Active.
        /// Reordering these calls changes which index maps to which status.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Status filter rendered as one horizontal row of radio buttons with zero cell padding and
        /// spacing. AutoPostBack posts each change at once and raises rdoEmp_SelectedIndexChanged,
        /// and because the list sits inside UpdatePanel1 that post is partial. No item is
        /// preselected here, so SelectedIndex stays -1 until code or the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control40(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17064, 710, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                           " +
                "         </tr>\r\n\r\n                                    <tr>\r\n                      " +
                "                  <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17774, 226, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18000, 91, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                                " +
                "        <td colspan=\"3\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18091, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee box. Like the other lookup boxes, the server does not take its posted
        /// text, so server code must set it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input390";
            @__ctrl.ID = "lEmp";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18242, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee link, which sends more than openSearch. For example,
        /// openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond') writes parntId +
        /// 'HdnEmp' into txtHFld and opens GenericMultiSearch.aspx with CallFrom=Employee, mStatus
        /// taken from hdnEmpStatus, reqfor=HR and FilterCond taken from hdnFilterCond. An empty
        /// hidden field sends the parameter with no value. The literal then opens the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <a href=\"javascript:openEmplo" +
                "yeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')\">\r\n                                " +
                "                <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onc" +
                "lick()\" src=\"../Images/emp1.gif\"\r\n                                                  " +
                "  width=\"16\" height=\"16\" />\r\n                                            </a>" +
                "\r\n                                        </td>\r\n                                   " +
                "     <td style=\"padding: 0px\"></td>\r\n                                    </tr>" +
                "\r\n                                    <tr>\r\n                                       " +
                " <td></td>\r\n                                        <td>\r\n                         " +
                "                   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18330, 756, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs ValidateForm on the client first. A false return cancels the click; on success the
        /// postback reaches btnView_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "View";
            @__ctrl.ID = "btnView";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19086, 117, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19203, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset posts back to btnReset_Click with no client check. ValidateForm disables this
        /// button while a View request is in flight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Reset";
            @__ctrl.ID = "btnReset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19249, 81, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19330, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Back button wired to btnBackToutilities_Click, with no client-side check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBackToutilities() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackToutilities = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back";
            @__ctrl.ID = "btnBackToutilities";
            @__ctrl.Click += new System.EventHandler(this.btnBackToutilities_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19376, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and the filter table, ending lstFilter's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                </table>\r\n                        " +
                "    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19476, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First child View of MultiView1, so ActiveViewIndex 0 selects it. Its children are
        /// appended in display order: the note row, the date row with two calendars, seven lookup
        /// rows, the status row, the employee row and the button row. Swapping two of these appends
        /// moves the controls on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControllstFilter() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.lstFilter = @__ctrl;
            @__ctrl.ID = "lstFilter";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl7);
            AjaxControlToolkit.CalendarExtender @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl13);
            AjaxControlToolkit.CalendarExtender @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.TextBox @__ctrl39;
            @__ctrl39 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.Label @__ctrl41;
            @__ctrl41 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.TextBox @__ctrl43;
            @__ctrl43 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl45;
            @__ctrl45 = this.@__BuildControllblEmployeeStatus();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.RadioButtonList @__ctrl47;
            @__ctrl47 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.TextBox @__ctrl51;
            @__ctrl51 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Button @__ctrl53;
            @__ctrl53 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.Button @__ctrl55;
            @__ctrl55 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.Button @__ctrl57;
            @__ctrl57 = this.@__BuildControlbtnBackToutilities();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl58);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6875, 12774, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19649, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens lstView's layout table. Its first row holds the top Update and Cancel buttons
        /// above the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                <table>\r\n                                " +
                "    <tr>\r\n                                        <td>\r\n                          " +
                "                  ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19717, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Top Update button. It shares validateData and btnUpdate_Click with btnUpdate below the
        /// grid, so either button starts the same server update. validateData greys out and
        /// disables the update buttons before raising the postback, so a second click cannot be
        /// sent while the first is pending.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Update";
            @__ctrl.ID = "Button1";
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Click += new System.EventHandler(this.btnUpdate_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19892, 120, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20012, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel, wired to btnBack_Click. Button2 and btnBack2 call the same handler, so any
        /// change there affects all three buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20058, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens the row that holds pnlGrid and the two data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                    <tr>\r\n                         " +
                "               <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20138, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper divs around GridView1. The head style rule for .container-table100 table gives
        /// the grid a light grey background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                <div class=\"container-ta" +
                "ble100\">\r\n                                                    <div class=\"wrap-tab" +
                "le100\">\r\n                                                        <div class=\"table1" +
                "00 ver1 m-b-110\">\r\n                                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20423, 318, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: white background and dark blue text (red 0, green 0, blue
        /// 102). It is applied to the grid's existing FooterStyle object, not a new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                         " +
                "   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21914, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox of GridView1's select column. Its onclick calls CheckUnCheck, which
        /// copies its checked state to every enabled checkbox under an element of class
        /// chkSelectChild, leaving disabled row boxes as they are. GridView2 uses the same
        /// function. Since MultiView renders only its active view, only one grid's boxes are on the
        /// page at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control61() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21992, 72, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22064, 74, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                         " +
                "   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22243, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row selection box. ASP.NET renders a CheckBox's CssClass on a span that wraps the
        /// input, which is why the client script selects '.chkSelectChild :checkbox' and not a
        /// class on the input itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control65() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22321, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22391, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body, run once for each data row, so every row gets its own chkItem. The
        /// ids repeat across rows, but each GridViewRow is a naming container, so the client ids
        /// differ by row prefix. To read a row's box, find chkItem within that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Select column. The header template is built once for the header row, and the item
        /// template once per data row. The bindable item template is given no extraction method, so
        /// no values are pulled back from it automatically on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound columns render the named field of each data item as text. Every DataField must
        /// name a column returned by SqlDataSource1, because a missing name makes binding throw
        /// HttpException. These fields set no HeaderText, so their header cells are empty unless
        /// code fills them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control67() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Transno";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control68() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control69() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_T_code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control70() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FromDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control71() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ToDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control72() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AppDay";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control73() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Remarks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                         " +
                "   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23539, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable CO+ adjustment date for one row, 85 pixels wide through the CpyInvMadeDate rule
        /// in the head styles, with the same 10-character limit as the filter dates. Its onchange
        /// calls selectchkItem: when the box has text, the row's chkSelectChild box is ticked. The
        /// lookup goes two parents up, input to cell to row. Clearing the box unticks it and resets
        /// the border colour, so entering a date selects the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control77() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCOAdjDate";
            @__ctrl.CssClass = "CpyInvMadeDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "selectchkItem(this)");
            @__ctrl.MaxLength = 10;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23617, 213, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                         " +
                "   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23830, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar button for the row. Unlike the filter form's imagebtn1, this is a server-side
        /// HtmlInputImage inside the row template, so each row gets its own instance, with the
        /// row's naming prefix on its client id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputImage @__BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imagebtn1";
            @__ctrl.Src = "../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23908, 204, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                         " +
                "   ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24112, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row calendar bound to that row's txtCOAdjDate and opened by that row's imagebtn1,
        /// using the same dd-MMM-yy format as the filter calendars. It is created once per data row
        /// along with the rest of the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControl__control81() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtCOAdjDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtCOAdjDate";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24190, 345, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24535, 74, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control76();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlInputImage @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl5);
            AjaxControlToolkit.CalendarExtender @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// Adjustment-date column. It has only an item template, so its header shows the plain
        /// HeaderText set below rather than custom content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control74() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control75), null);
            @__ctrl.HeaderText = "CO+ Adjustment Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes GridView1's column order, which is also the index order of each row's Cells. 0 is
        /// select, 1 Transno, 2 emp_name, 3 emp_T_code, 4 FromDate, 5 ToDate, 6 AppDay, 7 Remarks,
        /// 8 the adjustment-date template. Code that reads a row by cell index breaks if these
        /// appends are reordered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Data rows take the tablerow CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// A selected row takes the SpineSelectorRowstyle class. The grid sets no selection
        /// command, so code must set SelectedIndex for this style to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager row: Cust-Pager class, white background, dark blue text, with the page links
        /// aligned left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row: SpineTDLight class, bold white text, 35 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Grid of applications whose adjustment dates are edited. With DataSourceID set and
        /// AllowPaging on, the grid pages through SqlDataSource1 itself, using the default PageSize
        /// of 10; for example, 23 rows give pages of 10, 10 and 3. Each page change rebuilds the
        /// rows, template text boxes included, from the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.AutoGenerateColumns = false;
            // FromArgb(204, 204, 204) is #cccccc, since 204 = 0xCC. That is the same grey as the
            // four inline borders in the Style attribute set below, so the two agree.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Binds through the control with ID SqlDataSource1, looked up at bind time. Renaming
            // either side without the other makes the grid throw when it binds.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1p" +
                    "x solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            // The style helpers fill style objects the grid already owns, because GridView exposes
            // FooterStyle, RowStyle and the others as read-only properties. Columns are filled the
            // same way, through the Columns collection.
            this.@__BuildControl__control56(@__ctrl.FooterStyle);
            this.@__BuildControl__control57(@__ctrl.Columns);
            this.@__BuildControl__control83(@__ctrl.RowStyle);
            this.@__BuildControl__control84(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control85(@__ctrl.PagerStyle);
            this.@__BuildControl__control86(@__ctrl.HeaderStyle);
            // RowDataBound fires for each row as it is bound, header and footer included, so the
            // handler must check the row type. DataBound fires once after all rows. Only
            // PageIndexChanged is handled for paging, because with a DataSourceID the grid changes
            // the page itself.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20741, 4660, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        </div>\r\n         " +
                "                                           </div>\r\n                              " +
                "                  </div>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25401, 226, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel rendered as a div of class gridwidth1 around the table wrapper divs and GridView1.
        /// Hiding it hides the grid together with its wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20362, 5277, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25639, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set on this data source here. GridView1 finds it through DataSourceID, so
        /// the ID must stay SqlDataSource1, and its position after the grid does not matter because
        /// the lookup happens at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25685, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25759, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Declared inside lstView but used by GridView2 in View2. The lookup still succeeds
        /// because View and MultiView are not naming containers, so the grid's DataSourceID search
        /// reaches this control. Controls in an inactive view remain in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25805, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                    <tr>\r\n                         " +
                "               <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25879, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Update button, identical in behaviour to Button1: validateData on the client,
        /// then btnUpdate_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdate = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Update";
            @__ctrl.ID = "btnUpdate";
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Click += new System.EventHandler(this.btnUpdate_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26103, 122, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26225, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button, sharing btnBack_Click with btnBack and btnBack2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "Button2";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26271, 80, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                    <tr>\r\n                         " +
                "               <td>\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26351, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label below the grid in lstView, separate from lblMsg at the top, so server code
        /// can report results near the update buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26575, 51, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26626, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label paired with lblMsg1 below the grid. It starts empty, and ValidateForm does
        /// not clear it, since that function only clears lblInfoMsg and lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26672, 54, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                </table>\r\n                        " +
                "    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26726, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second child View, so ActiveViewIndex 1 selects it. It holds the top buttons, the panel
        /// with GridView1, both data sources, the bottom buttons and the second pair of message
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControllstView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.lstView = @__ctrl;
            @__ctrl.ID = "lstView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.SqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.SqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl19);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19679, 7220, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26899, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26965, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Same table wrapper divs as around GridView1, so both grids pick up the #f8f8f8 table
            // background from the head styles.
            @__ctrl.Text = "\r\n                                    <div class=\"container-table100\">\r" +
                "\n                                        <div class=\"wrap-table100\">\r\n              " +
                "                              <div class=\"table100 ver1 m-b-110\">\r\n               " +
                "                                 ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27059, 270, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control98(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28407, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox for GridView2, built the same way as GridView1's, with the same id
        /// chkAll inside a different grid, and wired to CheckUnCheck.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control103() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28473, 72, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28545, 62, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control101(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control102();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28700, 66, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control107() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // Row selection box for GridView2. It carries the same chkSelectChild class, so
            // CheckUnCheck and any server code looking for chkItem treat it like GridView1's
            // boxes.
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28766, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28836, 62, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control105(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control106();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// GridView2's only declared column: a select box with a header box that checks all.
        /// Everything else in this grid comes from the data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control100() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control101));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control105), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds just the select column. With AutoGenerateColumns on, ASP.NET renders declared
        /// columns first and generated ones after, so this box is always the first cell of each
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control99(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control109(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control110(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control111(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control112(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Second grid, built for View2. dataTableinit in the head script applies DataTables to
        /// tables of class tblGrid1, which is this grid's class, with column 3 sorted descending.
        /// Because the columns other than the first come from the data, which column that is
        /// depends on the result set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            // Paging is off, so every row the data source returns is rendered in one table. The
            // PageIndexChanged handler wired below is not raised while paging stays off.
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "tblGrid1";
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Binds through SqlDataSource2. The name must match that control's ID, or binding
            // throws.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1p" +
                    "x solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            this.@__BuildControl__control98(@__ctrl.FooterStyle);
            this.@__BuildControl__control99(@__ctrl.Columns);
            this.@__BuildControl__control109(@__ctrl.RowStyle);
            this.@__BuildControl__control110(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control111(@__ctrl.PagerStyle);
            this.@__BuildControl__control112(@__ctrl.HeaderStyle);
            // Same event pattern as GridView1: RowDataBound per row including header and footer,
            // then DataBound once at the end.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27329, 2277, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            </div>\r\n                       " +
                "                 </div>\r\n                                ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29606, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel of class gridwidth1 wrapping GridView2 and its divs, the counterpart of pnlGrid in
        /// lstView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control97();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26999, 2753, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // Opens the remark row below GridView2: a narrow centred caption cell, the remark box,
            // then the button cell.
            @__ctrl.Text = "\r\n                                <table>\r\n                                " +
                "    <tr>\r\n                                        <td class=\"tdAlignCenter\" sty" +
                "le=\"width: 30px\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29752, 217, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Remark";
            @__ctrl.ID = "lblRemark";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29969, 57, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                          " +
                "              <td class=\"tdAlignCenter\">\r\n                                     " +
                "       ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30026, 161, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Three-row multi-line remark, rendered as a textarea of class input350.
        /// validateLapsedData trims it. A blank remark passes, and a non-blank one must pass
        /// validateSpecialCharsString, or the error is shown and the Save postback is cancelled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.CssClass = "input350";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30187, 95, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                          " +
                "              <td class=\"\">\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30282, 148, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. validateLapsedData runs first, then greys out and disables the button and
        /// raises the postback that reaches btnLapsed_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLapsed() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLapsed = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Save";
            @__ctrl.ID = "btnLapsed";
            @__ctrl.CssClass = "center";
            @__ctrl.OnClientClick = "return validateLapsedData()";
            @__ctrl.Click += new System.EventHandler(this.btnLapsed_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30430, 144, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30574, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Back button of View2, wired to btnBack_Click like the two Cancel buttons in lstView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack2 = @__ctrl;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back";
            @__ctrl.ID = "btnBack2";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30620, 79, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        </td>\r\n                            " +
                "        </tr>\r\n                                </table>\r\n                        " +
                "    ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30699, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third child View, so ActiveViewIndex 2 selects it. It holds Panel1 with GridView2, then
        /// the remark box and the Save and Back buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control96();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtRemark();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnLapsed();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnBack2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl11);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26929, 3943, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30872, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the three views in the order lstFilter, lstView, View2, which fixes their indexes
        /// at 0, 1 and 2. ActiveViewIndex is not set here, so it keeps its default of -1 and
        /// renders no view until server code picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControllstFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControllstView();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.View @__ctrl6;
            @__ctrl6 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6799, 24115, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n\r\n                    </td>\r\n                </tr>\r\n                <tr>" +
                "\r\n                    <td>\r\n                        ";
            // Closes the MultiView cell and opens the cell that holds every hidden field. These
            // fields sit outside MultiView1, so they render and post back whichever view is
            // active.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30914, 126, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Shared scratch field for the lookup links. openSearch and openEmployeeSearch write into
        /// it the client id of the hidden field a lookup is for, for example parntId + 'HdnGrade'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31040, 47, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31087, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter text that openEmployeeSearch sends as the FilterCond query parameter. It has no
        /// change handler, so its value only matters when read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31113, 53, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31166, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the selected grade. ASP.NET raises ValueChanged on a postback when the posted
        /// value differs from the one the field held before, so HdnGrade_ValueChanged runs on the
        /// next postback after a change. It runs before the Click handler of the button that caused
        /// that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31192, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31279, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected branch. Its ValueChanged runs HdnBranch_ValueChanged under the same rule as
        /// HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31305, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31394, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected department, the target named by the Department link. Its ValueChanged runs
        /// HdnDept_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31420, 85, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31505, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected division. Its ValueChanged runs HdnDivision_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31531, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31624, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected unit. Its ValueChanged runs HdnUnit_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31650, 85, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31735, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected category. Its ValueChanged runs HdnCategory_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31761, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31854, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected group. Its ValueChanged runs HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31880, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31967, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected employee, the target of openEmployeeSearch. Its ValueChanged runs
        /// HdnEmp_ValueChanged under the same before-Click ordering as the other lookup fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31993, 83, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32076, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Status value sent by openEmployeeSearch as mStatus. The script reads it by parntId +
        /// 'hdnEmpStatus', so the id must stay as it is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32102, 52, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32154, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no change handler. Its value travels with each postback for server
        /// code to read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrom";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32180, 51, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32231, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Another handler-free hidden field, read and written only by server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32257, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, its row and the SpineTabBody table opened by control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                    </td>\r\n                </tr>\r\n\r\n            </table>" +
                "\r\n        ";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32311, 84, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of UpdatePanel1, invoked through its ContentTemplate. It appends the heading,
        /// message labels, MultiView1 and then the hidden fields. Keeping the hidden fields after
        /// and outside the MultiView means they post back whichever view is active, and everything
        /// here is inside the panel, so a partial postback refreshes all of it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.MultiView @__ctrl8;
            @__ctrl8 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32;
            @__ctrl32 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34;
            @__ctrl34 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl35);
        }
        
        /// <summary>
        /// Wraps all body content. With the default UpdateMode of Always and ChildrenAsTriggers on,
        /// any postback raised by a control inside it is sent as a partial postback, and the panel
        /// re-renders. That keeps the hard-coded __doPostBack calls in the head script inside the
        /// same panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5881, 26556, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32437, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder. The order of appends matters: ScriptManager1 must precede
        /// UpdatePanel1, which looks for it during initialization.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
            @__ctrl5 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The templates are not
        /// run here; the master page instantiates them when it builds its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.leave_updatecotocoplusadjdate_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page must be chosen no later than PreInit, so it is set here, during
            // framework initialization, before any lifecycle event runs.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, whatever the controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Asks ASP.NET to restore the browser's scroll position after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs the culture hook before the content templates are registered and any controls
            // are built, so a culture chosen there is in effect while the page builds and parses.
            this.InitializeCulture();
            // The placeholder names must match ContentPlaceHolder IDs in MasterPg.master, or the
            // page throws when the master looks for content it does not have.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals may sit at the top level of a page that uses a master page.
            // All real content goes through the content templates above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class initializes first, then the tree is built, then the shared dependency
            // list filled in the constructor is attached. The constructor has already run by this
            // point, so the list is available.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.leave_updatecotocoplusadjdate_aspx.@__fileDependencies);
            // Turns off ASP.NET request validation for this page, and through inheritance for its
            // controls unless one enables it again, so posted values containing markup are not
            // rejected before the handlers see them.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed integer rather than computing one. ASP.NET reads this value when it
            // handles the page's view state, so it should stay the same while existing view state
            // must still load.
            return -2139028728;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates request handling unchanged to the base page, which runs the full page
            // lifecycle.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the class's static fields are initialized. It stays null when the
        /// tracing helper is unavailable, which turns every SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.leave_updatecotocoplusadjdate_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
