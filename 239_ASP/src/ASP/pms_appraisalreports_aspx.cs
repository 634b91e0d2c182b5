/*
 * Builds the control tree for the appraisal reports page. It first emits a header block of styles
 * and client scripts for the search popups and form validation, then the report selection form
 * with its labels, dropdowns, error label and note panel. The constructor records the page's
 * virtual path and, on the first construction only, a shared set of file dependencies, then raises
 * the request timeout. Each builder creates one control and sets it up; server controls are also
 * stored in page fields, and the dropdowns are wired to handlers. Container builders append their
 * children in markup order, and every builder passes its control to a trace hook that does nothing
 * unless a method handle is set.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class pms_appraisalreports_aspx : AppraisalReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page. It is false until the first constructor has built
        /// the dependency set, and later constructors see it true and skip that work.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the wrapped dependency list built from the fourteen virtual paths. Because it is
        /// static, it is computed once and reused by every later instance instead of being rebuilt
        /// per request.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs each time the page is instantiated. It sets the app-relative path, fills the shared
        /// dependency list only on the first construction, and finally sets the script timeout for
        /// the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_appraisalreports_aspx() {
            // The path is an instance property, so it is assigned on every construction, unlike
            // the static dependency list below.
            this.AppRelativeVirtualPath = "~/PMS/AppraisalReports.aspx";
            // Only the first construction enters this block. After that the flag is true and the
            // stored dependencies are reused as they are.
            if ((ASP.pms_appraisalreports_aspx.__initialized == false)) {
                string[] dependencies;
                // Fourteen slots: the page and its code file (2), the master page and its code
                // file (2), and five user controls each with its code file (10), giving 2 + 2 + 10
                // = 14. Adding a path means raising this size, or writing index 14 throws
                // IndexOutOfRangeException.
                dependencies = new string[14];
                	dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                	dependencies[1] = "~/PMS/AppraisalReports.aspx";
                	dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                	dependencies[3] = "~/UserControls/Pay99MasterFilter.ascx";
                	dependencies[4] = "~/PMS/AppraisalReports.aspx.cs";
                	dependencies[5] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                	dependencies[6] = "~/UserControls/UserAgreement.ascx.cs";
                	dependencies[7] = "~/MasterPg.master.cs";
                	dependencies[8] = "~/MasterPg.master";
                	dependencies[9] = "~/UserControls/PrivacyPolicy.ascx";
                	dependencies[10] = "~/UserControls/UserAgreement.ascx";
                	dependencies[11] = "~/UserControls/Disclaimer.ascx.cs";
                	dependencies[12] = "~/UserControls/PrivacyPolicy.ascx.cs";
                	dependencies[13] = "~/UserControls/Disclaimer.ascx";
                // The wrapped form is stored before the flag is raised. A constructor that later
                // skips the block therefore finds this field already filled.
                ASP.pms_appraisalreports_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.pms_appraisalreports_aspx.__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30,000,000 s is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). Long report requests are effectively never cut off by
            // the request timeout. It is set in the constructor because it applies to the current
            // request's context.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first header literal. It holds meta tags for page enter and exit blend
        /// transitions and the CSS for two export menus: hovering #dwnPanel or #dwnPanel1 reveals
        /// the hidden #dwnOptions or #dwnOptions1 list, and hovering #dwnPanel1 hides #dwnLink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Quotes inside the verbatim string are doubled so that the markup renders with
            // ordinary double quotes. Any edit to this text must keep that escaping, or the C#
            // string ends early.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <style type=""text/css"">
        /*style for export options*/
        #dwnOptions, #dwnOptions1 {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 80px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
        }

        #dwnPanel div, #dwnPanel li, #dwnPanel1 div, #dwnPanel1 li {
            padding: 4px;
            border: 1px #ECECEC solid;
        }

        #dwnPanel, #dwnPanel1 {
            width: 80px;
            text-align: center;
            box-shadow: 0px 0px 3px 0 #ccc;
            float: right;
            margin-right: 5px;
        }

            #dwnPanel li, #dwnPanel1 li {
                background-color: WhiteSmoke;
                font-weight: normal;
                color: #006699;
            }

                #dwnPanel li:hover, #dwnPanel1 li:hover {
                    background-color: White;
                }

            #dwnPanel div, #dwnPanel1 div {
                background-color: WhiteSmoke;
            }

            #dwnPanel1:hover #dwnLink {
                display: none;
            }

            #dwnPanel:hover #dwnOptions, #dwnPanel1:hover #dwnOptions1 {
                display: block;
            }

        .p-t-xs {
            padding-top: 5px;
        }

        .tdleft {
            padding-left: 16px !important;
        }

        input[type=""image""] {
            width: 16px !important;
            height: 16px !important;
        }

        .tdwidth {
            display: block;
            width: 123%;
        }

        .padleft {
            padding-left: 6px;
        }
    </style>
    ");
            // Links the literal to this page as its owning template control before it is traced
            // and returned.
            @__ctrl.TemplateControl = this;
            // Five trace slots. Slot 0 is the control, slot 1 stays null, and slots 2 and 3 carry
            // two fixed integers. Slot 4 is true in every literal builder here and false in every
            // server-control builder.
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 1129;
            pageInspectorParameters[3] = 1925;
            pageInspectorParameters[4] = true;
            // The hook returns without effect when no trace method is cached. The control is
            // returned to the caller either way.
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cached reflection handle for the trace method. __PageInspector_SetTraceData checks it
        /// for null before each call, so page building proceeds normally while it is unset.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod;

        /// <summary>
        /// Resolves a public static helper by name from an optional tracing assembly. The method
        /// returns null whenever the type cannot be loaded, so callers must handle a null result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing or mismatched assembly yields null instead of an
            // exception. ignoreCase is false, so the type name must match exactly.
            System.Type __helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((__helperType != null)) {
                // GetMethod returns null when no public method has that name, and throws
                // AmbiguousMatchException if several overloads share it.
                return __helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards the parameter array to the cached method as a static call (null target). When
        /// the handle is unset nothing happens, which lets every builder call this unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is the only guard, so a set handle whose target throws would surface
            // that exception from inside a builder.
            if ((ASP.pms_appraisalreports_aspx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.pms_appraisalreports_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the second header literal: two script includes plus the client functions for the
        /// search popups and report validation. ValidateForm posts back with the fixed name
        /// 'ctl00$BodyContentPlaceHolder$btnViewReport', so renaming that button or its placeholder
        /// means editing this string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Each search function first writes parntId + ref into the hidden field named by
            // hdnfield, then opens GenericSerach.aspx or GenericMultiSearch.aspx with CallFrom set
            // from hdnQuery. OpenSingleSearchWithFilter sends FilterCond2=frsignoffemp only for
            // 'Sign Off By Emp Report'. openEmployeeSearch switches to CallFrom=PMSApprReportHOD
            // when hdnRepType is 'hod'. ValidateForm requires lPeriod unless the report type is
            // 'PMS Category List', then greys out and disables the view button and disables reset
            // before posting back.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script language=""javascript"" type=""text/javascript"">

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            //document.getElementById(ref).enable=true; top=140 or top=421

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            if (hdnQuery == 'AppraisalPeriodFltrCond') {
                //--------- Allow only active appraisal period only
                var datepopup;

                //Changed for Sch+ TID: 3898
                //if (document.getElementById(parntId + 'drpReportType').value == 'Appraisal Form Report') { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + ""&FilterCond2=noautoslfappr"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
                if (document.getElementById(parntId + 'drpReportType').value == 'Appraisal Form Report') { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + ""&FilterCond2="", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
                else if (document.getElementById(parntId + 'drpReportType').value == 'Sign Off By Emp Report') { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + ""&FilterCond2=frsignoffemp"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
                else { datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + ""&FilterCond2="", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            }
            else {
                var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openCategorySearch(ref, hdnfield, hdnQuery) {

            //document.getElementById(parntId + hdnfield).value = parntId + ref;
            //var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

            var PMSCategoryIDs = $('#' + parntId + 'hdnAprPeriodPMSCategoryIds').val();

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&PMSCategoryIds="" + PMSCategoryIDs, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");


        }

        function openGoalCategorySearch(ref, hdnfield, hdnQuery) {

            // document.getElementById(parntId + hdnfield).value = parntId + ref;
            //  var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

            var PMSCategoryIDs = $('#' + parntId + 'hdnAprPeriodPMSCategoryIds').val();

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&PMSCategoryIds="" + PMSCategoryIDs, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");


        }

        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../ShowCalender.aspx"", ""Calender"", ""left=5,top=140,height=235,width=250,titlebar=0"");

        }

        //---- Added By Jordan K. 15-Sep-2020 , PMS TID:177   ----
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        function openSearch1(ref, hdnfield, hdnQuery) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnRepType').value != 'emp') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            // Changed by jordan on 05-Apr-2017
            // if (document.getElementById(parntId + 'hdnRepType').value != 'emp')
            // { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            // else
            // { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }

            if (document.getElementById(parntId + 'hdnRepType').value == 'hod') {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom=PMSApprReportHOD&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&mStatus="" +
                    document.getElementById(parntId + 'hdnEmpStatus').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
            else {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
                    document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function ValidateForm() {
            if (document.getElementById(parntId + ""drpReportType"").value != ""PMS Category List"") {
                if (document.getElementById(parntId + ""lPeriod"").value == """") {
                    //commented to add toaster on 05/11/2020 by Morgan for PMS Task 259
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Appraisal Period can not be blank."";
                    messageMgr.ShowError(""* Appraisal Period can not be blank."");
                    return false;
                }
            }
            document.getElementById(parntId + ""btnViewReport"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnViewReport"").disabled = true;
            document.getElementById(parntId + ""btnReset"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');
            return true;
        }

        function openSearchPMSCategory(ref, hdnfield, hdnQuery) {

            var PMSCategoryIDs = $('#' + parntId + 'hdnAprPeriodPMSCategoryIds').val();

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&PMSCategoryIds="" + PMSCategoryIDs, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }



    </script>
");
            // Ownership is set the same way as for the style literal, so both header literals
            // belong to this page.
            @__ctrl.TemplateControl = this;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 3140;
            pageInspectorParameters[3] = 8176;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header container passed in as __ctrl. The style literal is appended first and
        /// the script literal second, so the rendered header lists the CSS before the scripts.
        /// AddParsedSubObject adds each child in call order, and swapping the two calls would swap
        /// their output order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            // The literal arrives fully built and already traced before it is attached.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control3();
            // A second cast of the same container, so __parser and __parser7 refer to one object.
            System.Web.UI.IParserAccessor __parser7 = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser7.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Opens a div element. The literals built after it supply the markup that follows inside
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 11486;
            pageInspectorParameters[3] = 21;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1. ASP.NET AJAX permits
        /// only one ScriptManager per page, and it must be in the tree before any control that
        /// registers scripts with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // Release mode makes the manager serve release builds of its script resources rather
            // than debug builds.
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 11507;
            pageInspectorParameters[3] = 105;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal. It carries just the line break and indentation from the markup
        /// between neighbouring controls, as do the other blank literals in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 11612;
            pageInspectorParameters[3] = 10;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12025;
            pageInspectorParameters[3] = 18;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the 750px SpineTabBody table and opens the cell that holds the page title label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                        <tr>
                            <td class=""SpineTD"">
                                ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12088;
            pageInspectorParameters[3] = 210;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page title label. ApplyStyleSheetSkin runs before ID and Text are set, so the theme skin
        /// supplies defaults first and the explicit Text assigned afterwards wins over any skin
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stored in the Label2 field so server code can read or change the title once the tree
            // exists.
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Appraisal Reports";
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12298;
            pageInspectorParameters[3] = 75;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 10px-high row whose cell holds the error label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr style=""height: 10px"">
                            <td>
                                ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12373;
            pageInspectorParameters[3] = 185;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label rendered in red. It starts with no text, so it shows nothing until server
        /// code assigns a message. The client ValidateForm reports a blank appraisal period through
        /// messageMgr, not through this label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12558;
            pageInspectorParameters[3] = 69;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens a top-aligned cell for the note panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""vertical-align: top;"">
                                ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12627;
            pageInspectorParameters[3] = 193;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static note text placed inside pnlNote. It states that values computed by formula appear
        /// in the report when the correction factors for KRA and Goal have not been saved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""NoteHead"">
                                        Note *                                            
                                    </div>
                                    <div class=""NoteBody"">
                                        Dynamic Data (As per formula) will display in report if Correction factor for KRA and Correction factor for Goal is not saved.
                                    </div>
                                ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12859;
            pageInspectorParameters[3] = 502;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note panel as a container. It calls __BuildControl__control11 and appends
        /// that literal as its only child, so setting Visible to false on pnlNote hides the whole
        /// note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlNote() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlNote";
            // The child is created before the panel is traced, so the panel passed to the hook
            // already contains the note.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 12820;
            pageInspectorParameters[3] = 553;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note row, inserts an empty 20px spacer row, and starts a nested table whose
        /// first cell, 134px wide, holds the Report Type caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr style=""height: 20px"">
                            <td>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table cellspacing=""0"">
                                    <tr>
                                        <td style=""width: 134px"">
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 13373;
            pageInspectorParameters[3] = 493;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Report Type";
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 13866;
            pageInspectorParameters[3] = 70;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell that holds the report type dropdown and every
        /// control built after it up to the row close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 13936;
            pageInspectorParameters[3] = 139;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Report type selector. AutoPostBack makes each selection change submit the form at once,
        /// and the server then raises drpReportType_SelectedIndexChanged. The client scripts
        /// compare its value with 'Appraisal Form Report', 'Sign Off By Emp Report' and 'PMS
        /// Category List', so item values must keep those exact texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReportType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpReportType";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 300px");
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpReportType_SelectedIndexChanged);
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14075;
            pageInspectorParameters[3] = 218;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14293;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for drpReportOnBases. Its text keeps a trailing space, unlike Label12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Base on ";
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14339;
            pageInspectorParameters[3] = 67;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14406;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second selector. AutoPostBack is left at its default of false, so a change does not
        /// submit the form. drpReportOnBases_SelectedIndexChanged runs only during a later postback
        /// from another control, when the posted value differs from the one kept in view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpReportOnBases() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpReportOnBases = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpReportOnBases";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpReportOnBases_SelectedIndexChanged);
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14452;
            pageInspectorParameters[3] = 183;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14635;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for drpApprFormRptOnBases.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Base on";
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14681;
            pageInspectorParameters[3] = 66;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14747;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third selector. Like drpReportType, it posts back on every change and raises
        /// drpApprFormRptOnBases_SelectedIndexChanged on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpApprFormRptOnBases() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpApprFormRptOnBases = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpApprFormRptOnBases";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpApprFormRptOnBases_SelectedIndexChanged);
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 14793;
            pageInspectorParameters[3] = 213;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15006;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Maroon label with no initial text, placed in the same cell after the selectors so server
        /// code can fill it when needed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBaseOn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBaseOn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBaseOn";
            @__ctrl.ForeColor = System.Drawing.Color.Maroon;
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15052;
            pageInspectorParameters[3] = 72;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the report type cell and its row, leaving the nested table open for the rows
        /// built after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15124;
            pageInspectorParameters[3] = 128;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15354;
            pageInspectorParameters[3] = 46;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Caption reading Goal Type. Like the other labels, it is stored in a page field so server
        /// code can change or hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispGoalType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispGoalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispGoalType";
            @__ctrl.Text = "Goal Type";
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15400;
            pageInspectorParameters[3] = 76;
            pageInspectorParameters[4] = false;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            object[] pageInspectorParameters = new object[5];
            pageInspectorParameters[0] = @__ctrl;
            pageInspectorParameters[2] = 15476;
            pageInspectorParameters[3] = 42;
            pageInspectorParameters[4] = true;
            this.__PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
        }
    }
}
