/*
 * Builds the server-side control tree for the travel information report page. The head section
 * holds page-transition meta tags and the client script: Validate, and the search-popup openers.
 * The body section holds a filter form and an initially hidden report-viewer panel, both inside
 * one UpdatePanel. FrameworkInitialize starts the work: __BuildControlTree sets page options and
 * registers two content templates, whose builders call the per-control builders in markup order,
 * each appending its result with AddParsedSubObject so that literal HTML fragments and server
 * controls interleave into balanced markup. Builders also store named controls in page fields and
 * wire server events such as btnShow_Click and the hidden fields' ValueChanged handlers. Static
 * state built once per type holds the file dependency list and an optional tracing method found by
 * reflection; most builders report their control to that hook, which does nothing when it is
 * absent.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///traveldesk_trreports_aspx class
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class traveldesk_trreports_aspx : global::ReportPage, global::System.Web.IHttpHandler, global::System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Becomes true after the first instance has built the shared dependency list. Later
        /// constructions skip that work because the list sits in a static field shared by every
        /// request for this page type.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the ten dependency paths. GetWrappedFileDependencies produces
        /// it in the constructor and AddWrappedFileDependencies hands it back in
        /// FrameworkInitialize. It stays null until the first constructor run completes that block.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request's page instance. It records the page's app-relative path, fills
        /// the shared dependency list only while the static flag is still false, and raises the
        /// request's script timeout before any control is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public traveldesk_trreports_aspx() {
            string[] dependencies;
            // Gives the instance its app-relative location; the framework uses it when resolving
            // paths relative to this page. It must match where the page markup actually lives, as
            // the first dependency entry does.
            this.@AppRelativeVirtualPath = "~/TravelDesk/TRReports.aspx";
            // Only runs while the static flag is false, so normally once per loaded page type. The
            // flag is assigned last, after the list has been stored in the static field.
            if ((global::ASP.traveldesk_trreports_aspx.@__initialized == false)) {
                // Ten slots are needed: the page markup and its code-behind, the master page and
                // its code-behind, and three user controls each with markup and code-behind (2 + 2
                // + 3 × 2 = 10). Adding a dependency means growing this size as well, or the extra
                // assignment throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/TravelDesk/TRReports.aspx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/TravelDesk/TRReports.aspx.cs";
                dependencies[3] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the raw path list into the form the base class keeps. Every later
                // instance reuses the result through FrameworkInitialize instead of rebuilding it.
                global::ASP.traveldesk_trreports_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.traveldesk_trreports_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30000000 allows a request about 347
            // days (30000000 / 86400 ≈ 347.2) before the timeout applies. The value is set per
            // request because each page instance runs this constructor.
            this.@Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head fragment: two meta tags asking for a half-second blend transition
        /// on page enter and page exit. TemplateControl ties the literal to this page, since it is
        /// placed into the master page's head placeholder rather than directly under the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-" +
                    "equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            @__ctrl.TemplateControl = this;
            // Hands the literal to the optional tracing hook. When the helper type could not be
            // loaded at type initialisation, this call does nothing and the page renders the same.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 687, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Load a method which may not exist in an old System.Web.dll.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Type.GetType is called with throwOnError and ignoreCase both false, so a missing
            // assembly or type yields null instead of an exception. The lookup is exact-case on
            // the assembly-qualified name.
            global::System.Type helperType = global::System.Type.@GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                    "sualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyT" +
                    "oken=b03f5f7f11d50a3a", false, false);
            // When the type exists, GetMethod returns the public method with the requested name,
            // or null if there is none. Either result is cached in the static field below.
            if ((helperType != null)) {
                return helperType.@GetMethod(helperName);
            }
            // Null tells callers that tracing is unavailable; __PageInspector_SetTraceData checks
            // for it before every invocation.
            return null;
        }
        
        /// <summary>
        /// Resolved once when the class is first used, so the reflection lookup costs nothing per
        /// request. If it ends up null, every trace call on this page is skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.traveldesk_trreports_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Forwards a control and its descriptive values to the cached helper as a call with no
        /// target instance. Each caller passes a five-element array whose first element is the
        /// control being built.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.traveldesk_trreports_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.traveldesk_trreports_aspx.@__PageInspector_SetTraceDataMethod.@Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace fragment placed between the meta tags and the script block in the head. It
        /// only affects the HTML source layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 924, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the head script. It references an external script file and defines the functions
        /// the rest of the page calls: Validate, which btnShow's OnClientClick runs, and the four
        /// popup openers used by the lookup links (openSearch, openEmployeeSearch, openSearch1,
        /// openSearchSingle). Every element id in the script is built as parntId plus a server ID,
        /// so renaming a server control here also means editing the matching string inside this
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Validate stops at the first failure, showing the text through messageMgr.ShowError
            // and returning false so the Show click is cancelled. It checks paired blanks
            // (request, then travel dates), then format and order for request, then travel dates;
            // book dates only when drpReportType's value is TI. Example: Request From blank,
            // Request To filled, so the first branch fires and no postback starts. If all pass,
            // SpnDisableButton runs and __doPostBack uses the literal name
            // ctl00$BodyContentPlaceHolder$btnShow, which must equal btnShow's UniqueID.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "    </script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n" +
                    "        function Validate() {\r\n\r\n" +
                    "            // Travel Book Dt Validation //\r\n\r\n" +
                    "            //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"\";\r\n" +
                    "            //document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n\r\n" +
                    "            //Travel Request From & To date validation added by Alex on 12-Aug-16 //Edited on 26-Aug-16\r\n" +
                    "            if ($('#' + parntId + 'txtReqFromDate').val() == \"\" && $('#' + parntId + 'txtReqToDate').val() != \"\") {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Request From Date can not blank.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel Request From Date can not blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if ($('#' + parntId + 'txtReqToDate').val() == \"\" && $('#' + parntId + 'txtReqFromDate').val() != \"\") {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Request To Date can not blank.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel Request To Date can not blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if ($('#' + parntId + 'txtFrom').val() == \"\" && $('#' + parntId + 'txtTo').val() != \"\") {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel From Date can not blank.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel From Date can not blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "            else if ($('#' + parntId + 'txtTo').val() == \"\" && $('#' + parntId + 'txtFrom').val() != \"\") {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel To Date can not blank.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel To Date can not blank.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\"txtReqFromDate\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Request From Date should be in dd-MMM-yy format.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel Request From Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\"txtReqToDate\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Request To Date should be in dd-MMM-yy format.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel Request To Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (CompdareDate(\"txtReqFromDate\", \"txtReqToDate\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Request From Date should not be greater than Travel Request To Date.\";\r\n" +
                    "                messageMgr.ShowError(\"* Travel Request From Date should not be greater than Travel Request To Date.\");\r\n" +
                    "                return false\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\"txtFrom\") == false) {\r\n" +
                    "                //if (ValidateDate(\"txtFrom\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel From Date should be in dd-MMM-yy format.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel From Date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "                //}\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDateAllowBlank(\"txtTo\") == false) {\r\n" +
                    "                //if (ValidateDate(\"txtTo\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel To date should be in dd-MMM-yy format.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel To date should be in dd-MMM-yy format.\");\r\n" +
                    "                return false;\r\n" +
                    "                //}\r\n" +
                    "            }\r\n\r\n" +
                    "            if (CompdareDate(\"txtFrom\", \"txtTo\") == false) {\r\n" +
                    "                //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel From Date should not be greater than Travel To Date.\"\r\n" +
                    "                messageMgr.ShowError(\"* Travel From Date should not be greater than Travel To Date.\");\r\n" +
                    "                return false\r\n" +
                    "            }\r\n" +
                    "            if ($('#' + parntId + 'drpReportType').val() == \"TI\") {\r\n" +
                    "                if (ValidateDateAllowBlank(\"txtBkFrDt\") == false) {\r\n" +
                    "                    //if (ValidateDate(\"txtBkFrDt\") == false) {\r\n" +
                    "                    //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Book From Date should be in dd-MMM-yy format.\"\r\n" +
                    "                    messageMgr.ShowError(\"* Travel Book From Date should be in dd-MMM-yy format.\");\r\n" +
                    "                    return false;\r\n" +
                    "                    //}\r\n" +
                    "                }\r\n\r\n" +
                    "                if (ValidateDateAllowBlank(\"txtBkToDt\") == false) {\r\n" +
                    "                    //if (ValidateDate(\"txtBkToDt\") == false) {\r\n" +
                    "                    //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Book To Date should be in dd-MMM-yy format.\"\r\n" +
                    "                    messageMgr.ShowError(\"* Travel Book To Date should be in dd-MMM-yy format.\");\r\n" +
                    "                    return false;\r\n" +
                    "                    //}\r\n" +
                    "                }\r\n\r\n" +
                    "                if (CompdareDate(\"txtBkFrDt\", \"txtBkToDt\") == false) {\r\n" +
                    "                    //commented to add toaster on 27/10/2020 by Jordan for PMS Task 259\r\n" +
                    "                    // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Travel Book From Date should not be greater than Travel Book To Date.\"\r\n" +
                    "                    messageMgr.ShowError(\"* Travel Book From Date should not be greater than Travel Book To Date.\");\r\n" +
                    "                    return false\r\n" +
                    "                }\r\n" +
                    "            }\r\n\r\n" +
                    "            // Travel Dt Validation //\r\n\r\n" +
                    "            SpnDisableButton();\r\n" +
                    "            __doPostBack('ctl00$BodyContentPlaceHolder$btnShow', '');\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n\r\n" +
                    "        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            //var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            var datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&FilterCond=\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n\r\n" +
                    "        function openEmployeeSearch(ref, hdnfield, hdnQuery) {\r\n\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            //var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            var datepopup = window.open(\"../GenericMultiSearch.aspx?CallFrom=\" + hdnQuery +\r\n" +
                    "                \"&mStatus=\" + document.getElementById(parntId + 'hdnEmpStatus').value +\r\n" +
                    "                \"&reqfor=HR&FilterCond=\" + $(\"#\" + parntId + \"hdnFilterCond\").val()\r\n" +
                    "                , \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n" +
                    "        function openSearch1(ref, hdnfield, hdnQuery) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            //var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery , \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + $(\"#\" + parntId + \"hdnEmpList\").val() + \"&isrpt=true\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n" +
                    "        //---- Added By Sam K. 15-Sep-2020 , PMS TID:177   ----\r\n" +
                    "        function openSearchSingle(ref, hdnfield, hdnQuery) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n" +
                    "        }\r\n\r\n" +
                    "        function IMG1_onclick() {\r\n\r\n" +
                    "        }\r\n\r\n" +
                    "    </script>\r\n");
            @__ctrl.TemplateControl = this;
            // Reports the script literal to the tracing hook; with no hook loaded this is a no-op.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 945, 9073, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's HeadContentPlaceHolder. The three head literals are appended in
        /// this order and render in the same order: meta tags first, then whitespace, then the
        /// script block. The script therefore appears in the head before any body control that
        /// calls its functions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // The container arrives typed as Control. IParserAccessor is the interface through
            // which parsed children are appended, so the cast is needed before AddParsedSubObject
            // can be called.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.@AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Opens the body's wrapping div. The matching close tag comes from
        /// __BuildControl__control144 after UpdatePanel1, so those two fragments must move
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10188, 21, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager that UpdatePanel1, UpdateProgress1 and the calendar extenders
        /// depend on. It is added to the body before UpdatePanel1 because controls needing script
        /// support must come after it, and a page may hold only one ScriptManager, so neither the
        /// master page nor a user control may add a second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Stores the control in its page field so server code can reach it by name. Every
            // named builder below follows the same pattern of assigning the field before
            // configuring the control.
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.@ID = "ScriptManager1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10209, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel1 in the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10293, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of UpdatePanel1's content template: indentation before pnlReportForm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10494, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the 750-pixel form table with its first row and title cell. The cell and row are
        /// closed by __BuildControl__control10 after the title label, and the table itself only by
        /// __BuildControl__control132 at the end of the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"" +
                    "SpineTabBody\">\r\n                        <tr>\r\n                            <td class=" +
                    "\"SpineTD\">\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10557, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label shown at the top of the filter form. The report-viewer panel has its own
        /// title label with the same text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            // Applies the theme's stylesheet skin for Label before the properties below are set,
            // so values assigned here such as Text override anything the skin supplies. Reordering
            // these lines would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label2";
            @__ctrl.@Text = "Travel Information Reports";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10767, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row and opens a 40-pixel-high padded cell that holds the two
        /// message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                    "tr>\r\n                            <td style=\"height: 40px\" class=\"padTop10 padBotm1" +
                    "0\">\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10851, 212, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side error label, rendered in red. The client script shows its messages through
        /// messageMgr.ShowError, so this label shows only what server code writes into its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblErrMsg";
            @__ctrl.@ForeColor = global::System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11063, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating lblErrMsg from lblMsg inside the same message cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11132, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second message label in the message cell. No color is set here, so it uses whatever the
        /// skin or inherited styles give it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblMsg";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11166, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and row, then opens a row, a cell and the nested filter table
        /// whose first column is 110 pixels wide. That nested table stays open across most of the
        /// form and is closed by __BuildControl__control113.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                    "tr>\r\n                            <td>\r\n                                <table>" +
                    "\r\n                                    <tr>\r\n                                        <td" +
                    " style=\"width: 110px;\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11216, 327, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the report type list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label4";
            @__ctrl.@Text = "Report Type";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11543, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the three-column cell holding drpReportType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <t" +
                    "d colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11612, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Report type chooser. No items are set here. AutoPostBack makes each change submit the
        /// form, and because the list sits inside UpdatePanel1 that submit is a partial postback
        /// raising drpReportType_SelectedIndexChanged. Validate reads this list's value and checks
        /// the book dates only when it equals TI.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpReportType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@drpReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "drpReportType";
            @__ctrl.@AutoPostBack = true;
            @__ctrl.@SelectedIndexChanged += new global::System.EventHandler(this.@drpReportType_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11763, 197, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the report type cell, adds an empty trailing cell, ends the row and opens the
        /// first cell of the Company row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                      " +
                    "  <td></td>\r\n                                    </tr>\r\n                                " +
                    "    <tr>\r\n                                        <td>\r\n                            " +
                    "                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11960, 275, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the company box; the tooltip is set separately from the visible text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblCompany";
            @__ctrl.@Text = "Company Name";
            @__ctrl.@ToolTip = "Compnay Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12235, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the company caption cell and opens a two-column cell for the company box and its
        /// lookup link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"2\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12332, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Company display box, 350 pixels wide and read-only. With ReadOnly set, ASP.NET does not
        /// load the posted value back into Text on postback, so a value placed there by script in
        /// the browser is not kept by the box itself. Server code must refill it from state it
        /// keeps elsewhere. The same rule holds for every read-only lookup box below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCompanyName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input1";
            @__ctrl.@ID = "txtCompanyName";
            @__ctrl.@Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12483, 110, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The company link calls openSearchSingle('HdnCompany','txtHFld','Company'). That writes
        /// parntId + 'HdnCompany' into the element parntId + 'txtHFld' and opens
        /// ../GenericSerach.aspx?CallFrom=Company in a 785 by 285 popup named Search. Every opener
        /// reuses the window name Search, so a second lookup loads into an open popup instead of
        /// opening another. The fragment then closes the company cell and row and opens the Grade
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            <a href=\"javascript:openSearchS" +
                    "ingle(\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n                                       " +
                    "         <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick" +
                    "()\" src=\"../Images/emp1.gif\"\r\n                                                    w" +
                    "idth=\"16\" height=\"16\" />\r\n                                            </a>\r\n     " +
                    "                                   </td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                   " +
                    "     <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12593, 622, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the grade box, with its own tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblGrade";
            @__ctrl.@Text = "Grade";
            @__ctrl.@ToolTip = "Grade Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13215, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade caption cell and opens a three-column cell for the grade box and link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13301, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only grade display box; posted values are not loaded back into it, as with
        /// txtCompanyName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lGrade";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13452, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The grade link uses openSearch, which differs from openSearchSingle by opening
        /// ../GenericMultiSearch.aspx with reqfor=HR and an empty FilterCond appended. Here the URL
        /// becomes ../GenericMultiSearch.aspx?CallFrom=Grade&amp;reqfor=HR&amp;FilterCond= and
        /// txtHFld receives parntId + 'HdnGrade'. The image's onclick calls IMG1_onclick, which has
        /// an empty body. The fragment closes the row and opens the Branch row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n                                                <i" +
                    "mg id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../I" +
                    "mages/emp1.gif\"\r\n                                                    width=\"16\" " +
                    "height=\"16\" />\r\n                                            </a>\r\n              " +
                    "                          </td>\r\n                                        <td></" +
                    "td>\r\n                                    </tr>\r\n                                   " +
                    " <tr>\r\n                                        <td>\r\n                               " +
                    "             ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13542, 659, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the branch box, with a tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblBranch";
            @__ctrl.@Text = "Branch";
            @__ctrl.@ToolTip = "Branch Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14201, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the branch caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14290, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch display box with the same 350-pixel class as the other lookup boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lBranch";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14441, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch link through openSearch. The popup URL carries CallFrom=Branch, and txtHFld
        /// receives parntId + 'HdnBranch'. The fragment then closes the row with an empty trailing
        /// cell and opens the Department row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n                                                <i" +
                    "mg id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../I" +
                    "mages/emp1.gif\"\r\n                                                    width=\"16\" " +
                    "height=\"16\" />\r\n                                            </a>\r\n              " +
                    "                          </td>\r\n                                        <td></" +
                    "td>\r\n                                    </tr>\r\n                                   " +
                    " <tr>\r\n                                        <td>\r\n                               " +
                    "             ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14532, 661, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the department box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblDepartment";
            @__ctrl.@Text = "Department";
            @__ctrl.@ToolTip = "Department Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15193, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the department caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15294, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department display box; its ID lDept is the name server code uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lDept";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15445, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Department link through openSearch with CallFrom=Department; txtHFld receives parntId +
        /// 'HdnDept'. The second argument is always 'txtHFld', so every lookup shares that one
        /// hidden field as its target marker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                             " +
                    "   <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" " +
                    "src=\"../Images/emp1.gif\"\r\n                                                    width" +
                    "=\"16\" height=\"16\" />\r\n                                            </a>\r\n        " +
                    "                                </td>\r\n                                        <" +
                    "td></td>\r\n                                    </tr>\r\n                               " +
                    "     <tr>\r\n                                        <td>\r\n                           " +
                    "                 ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15534, 663, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the division box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblDivision";
            @__ctrl.@Text = "Division";
            @__ctrl.@ToolTip = "Division Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16197, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the division caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16292, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division display box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lDivision";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16443, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Division link through openSearch with CallFrom=Division; txtHFld receives parntId +
        /// 'HdnDivision'. The anchor closes right after the image here, and the fragment then opens
        /// the Unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                          " +
                    "      <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\"" +
                    " src=\"../Images/emp1.gif\"\r\n                                                    widt" +
                    "h=\"16\" height=\"16\" /></a>\r\n                                        </td>\r\n      " +
                    "                                  <td></td>\r\n                                   " +
                    " </tr>\r\n                                    <tr>\r\n                                " +
                    "        <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16536, 619, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the unit box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblUnit";
            @__ctrl.@Text = "Unit";
            @__ctrl.@ToolTip = "Unit Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17155, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the unit caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17238, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit display box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lUnit";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17389, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit link through openSearch with CallFrom=Unit; txtHFld receives parntId + 'HdnUnit'.
        /// The fragment then opens the Category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                                <" +
                    "img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../" +
                    "Images/emp1.gif\"\r\n                                                    width=\"16\" h" +
                    "eight=\"16\" />\r\n                                            </a>\r\n                   " +
                    "                     </td>\r\n                                        <td></td>\r" +
                    "\n                                    </tr>\r\n                                    <t" +
                    "r>\r\n                                        <td>\r\n                                  " +
                    "          ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17478, 657, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the category box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblCategory";
            @__ctrl.@Text = "Category";
            @__ctrl.@ToolTip = "Category Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18135, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the category caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18230, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category display box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lCategory";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18381, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Category link through openSearch with CallFrom=Category; txtHFld receives parntId +
        /// 'HdnCategory'. The fragment then opens the Group row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openSearch(\'" +
                    "HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                            " +
                    "    <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" s" +
                    "rc=\"../Images/emp1.gif\"\r\n                                                    width=" +
                    "\"16\" height=\"16\" />\r\n                                            </a>\r\n        " +
                    "                                </td>\r\n                                        <" +
                    "td></td>\r\n                                    </tr>\r\n                               " +
                    "     <tr>\r\n                                        <td>\r\n                           " +
                    "                 ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18474, 665, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the group box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblGroup";
            @__ctrl.@Text = "Group";
            @__ctrl.@ToolTip = "Group Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19139, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19225, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group display box, the last of the organisational lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lGroup";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19376, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Group link through openSearch with CallFrom=Group; txtHFld receives parntId +
        /// 'HdnGroup'. The fragment then opens a 28-pixel-high Status row whose first cell holds
        /// the literal caption text Status rather than a Label control. Server code therefore
        /// cannot change or hide that caption on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style=""height: 28px;"">
                                        <td class=""tdwidth cStatusHeight_Filter"">Status
                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19466, 724, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status caption cell and opens a two-column cell for the rdoEmp radio list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"2\">");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20268, 105, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before rdoEmp inside the Status cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20389, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio option, All, whose value is the empty string. When no item is selected, a
        /// list's SelectedValue is also empty, so code reading SelectedValue cannot tell All from
        /// no choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.@Text = "All";
            @__ctrl.@Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option Current with value 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.@Text = "Current";
            @__ctrl.@Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option Left with value 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.@Text = "Left";
            @__ctrl.@Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option Web Active with value 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.@Text = "Web Active";
            @__ctrl.@Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the four options in this order, which fixes their indexes: All 0, Current 1,
        /// Left 2, Web Active 3. Inserting an option shifts the indexes of the later ones for any
        /// code that uses SelectedIndex. None is marked selected, so a first request starts with
        /// SelectedIndex -1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.@Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control35();
            @__ctrl.@Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control36();
            @__ctrl.@Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control37();
            @__ctrl.@Add(@__ctrl5);
        }
        
        /// <summary>
        /// Status radio list laid out horizontally with no cell padding or spacing. AutoPostBack
        /// makes a change submit at once; inside UpdatePanel1 that is a partial postback raising
        /// rdoEmp_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.@rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "rdoEmp";
            @__ctrl.@RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.@CellPadding = 0;
            @__ctrl.@CellSpacing = 0;
            @__ctrl.@AutoPostBack = true;
            // Items are added to the list's own Items collection before the handler is attached;
            // the event only fires during postback processing, so this order has no effect on it.
            this.@__BuildControl__control33(@__ctrl.@Items);
            @__ctrl.@SelectedIndexChanged += new global::System.EventHandler(this.@rdoEmp_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20435, 710, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status cell and row and opens the Employee row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr" +
                    ">\r\n                                    <tr>\r\n                                        " +
                    "<td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21145, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmpName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblEmpName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblEmpName";
            @__ctrl.@Text = "Employee";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21369, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the employee caption inside its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21439, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee caption cell and opens its three-column input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <" +
                    "td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21563, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee display box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lEmp";
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21714, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee link through openEmployeeSearch('HdnEmp','txtHFld','Employee'). Its URL is
        /// ../GenericMultiSearch.aspx?CallFrom=Employee, then mStatus from hdnEmpStatus, reqfor=HR,
        /// then FilterCond from hdnFilterCond. Example: hdnEmpStatus holding 1 and hdnFilterCond
        /// empty give a query ending mStatus=1&amp;reqfor=HR&amp;FilterCond=. The fragment then
        /// closes the Employee row, and trAprEmp follows as a separate server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openEmployeeS" +
                    "earch(\'HdnEmp\',\'txtHFld\',\'Employee\')\">\r\n                                        " +
                    "        <img id=\"Img1\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width" +
                    "=\"16\" height=\"16\" /></a>\r\n                                        </td>\r\n    " +
                    "                                </tr>\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21802, 390, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace opening the manager caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22271, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the manager employee box; it lives inside trAprEmp, so it disappears when
        /// that row is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label12";
            @__ctrl.@Text = "Manager Employee";
            @__ctrl.@ToolTip = "Manager Employee";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22317, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the manager caption cell content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22419, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trAprEmp, built as an HtmlTableCell instead of literal text because its
        /// row is a server control and can only hold cell objects. Children appended through
        /// IParserAccessor become the cell's content in the order added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel12();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control45();
            @__parser.@AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22267, 199, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the manager input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22524, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the manager employee.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllEmp0() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@lEmp0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ID = "lEmp0";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22570, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the manager box and its lookup link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22659, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Manager link through openEmployeeSearch with HdnEmp0 as the target, so txtHFld receives
        /// parntId + 'HdnEmp0'. It reads the same hdnEmpStatus and hdnFilterCond values as the
        /// employee lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <a href=\"javascript:openEmployeeS" +
                    "earch(\'HdnEmp0\',\'txtHFld\',\'Employee\')\">\r\n                                        " +
                    "        <img id=\"imgEmp0\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" wi" +
                    "dth=\"16\" height=\"16\" /></a>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22777, 312, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the manager input cell content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23294, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trAprEmp. ColSpan 3 lines it up with the three-column input cells of the
        /// literal rows above and below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.@ColSpan = 3;
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControllEmp0();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control48();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control49();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control50();
            @__parser.@AddParsedSubObject(@__ctrl6);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22508, 833, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third, empty cell of trAprEmp with its padding removed; it plays the role of the
        /// trailing empty cell in the literal rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // <td>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23383, 30, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three cells to the row in render order: caption, input, padding. Reordering
        /// these adds reorders the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.@Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__ctrl.@Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control51();
            @__ctrl.@Add(@__ctrl4);
        }
        
        /// <summary>
        /// Server-side row holding the manager employee filter, kept in the trAprEmp field. Setting
        /// its Visible to false renders none of its cells, which also removes lEmp0 and its lookup
        /// link from the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAprEmp() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // <tr>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@trAprEmp = @__ctrl;
            @__ctrl.@ID = "trAprEmp";
            this.@__BuildControl__control42(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22192, 1264, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between trAprEmp and trTourMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23456, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the tour caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23575, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the tour box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label5";
            @__ctrl.@Text = "Select Tour";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23621, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the tour caption cell content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23690, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of trTourMode, built as an HtmlTableCell for the same reason as the
        /// trAprEmp cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // <td>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel5();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control56();
            @__parser.@AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23571, 166, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the tour input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23795, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only tour display box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTourMode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtTourMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtTourMode";
            @__ctrl.@CssClass = "input350";
            @__ctrl.@ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23841, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Tour link through openSearch1('hdnTourID','txtHFld','TourCode'). It opens
        /// ../GenericSerach.aspx?CallFrom=TourCode, adding FilterCond set to hdnEmpList's current
        /// value and isrpt=true. The popup URL therefore depends on whatever hdnEmpList holds at
        /// click time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch1('hdnTourID','txtHFld','TourCode')"">
                                                <img id=""Img1"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" /></a>
                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23936, 300, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of trTourMode, spanning three columns like the other input cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // <td>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.@ColSpan = 3;
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtTourMode();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control59();
            @__parser.@AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23779, 462, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// trTourMode gets only two cells, caption and input, with no trailing padding cell unlike
        /// trAprEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            @__ctrl.@Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            @__ctrl.@Add(@__ctrl3);
        }
        
        /// <summary>
        /// Server-side row for the tour filter, kept in the trTourMode field so server code can
        /// show or hide the whole line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTourMode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // <tr>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@trTourMode = @__ctrl;
            @__ctrl.@ID = "trTourMode";
            this.@__BuildControl__control53(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23494, 790, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Travel Category row as plain literal markup. Unlike trTourMode it has no
        /// server ID, so it cannot be hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                       " +
                    " <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24284, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the travel category list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label6";
            @__ctrl.@Text = "Travel Category";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24418, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel category caption cell and opens its three-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24491, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Travel category list with no items, data source or AutoPostBack set here. Its selection
        /// reaches the server only with the next postback from another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpTCategory() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@drpTCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "drpTCategory";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24642, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel category row and opens the Travel Mode caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                     " +
                    "   <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24712, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the travel mode list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblMode";
            @__ctrl.@Text = "Travel Mode";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24936, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel mode caption cell and opens its three-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25006, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Travel mode list bound by DataSourceID to SqlDataSource3: TravelModeName supplies the
        /// visible text and TravelModeId the value. The data source is looked up by ID when the
        /// list data-binds, not here, so building SqlDataSource3 after the list is fine. The ID
        /// string must still match a data source reachable from the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpTravelMode() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@drpTravelMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "drpTravelMode";
            @__ctrl.@DataSourceID = "SqlDataSource3";
            @__ctrl.@DataTextField = "TravelModeName";
            @__ctrl.@DataValueField = "TravelModeId";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25157, 257, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the travel mode list and its data source in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25414, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for drpTravelMode. Only its ID is assigned in this builder. As a data source
        /// control it renders no markup, so its position inside the cell has no visual effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource3 = @__ctrl;
            @__ctrl.@ID = "SqlDataSource3";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25460, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Travel Mode row before trAprStatus begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25534, 81, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the approve status caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25697, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the approve status list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label7";
            @__ctrl.@Text = "Approve Status";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25743, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the approve status caption cell content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25815, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of trAprStatus, built as an HtmlTableCell because the row is a server
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control67() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control68();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel7();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control69();
            @__parser.@AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25693, 169, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the approve status input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25908, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Approve status list with no items or AutoPostBack set here; its value travels with the
        /// next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlAppStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlAppStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "ddlAppStatus";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25954, 116, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the approve status input cell content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26070, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of trAprStatus. No ColSpan is set, so it spans one column, unlike the other
        /// input cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control70() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // <td>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control71();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlAppStatus();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control72();
            @__parser.@AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25904, 213, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption and input cells to trAprStatus in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control67();
            @__ctrl.@Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control70();
            @__ctrl.@Add(@__ctrl3);
        }
        
        /// <summary>
        /// Server-side row for the approve status filter, kept in the trAprStatus field so it can
        /// be hidden as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAprStatus() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // <tr>
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@trAprStatus = @__ctrl;
            @__ctrl.@ID = "trAprStatus";
            this.@__BuildControl__control66(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 25615, 545, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Cancel Status row and its caption cell as literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                       " +
                    " <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26160, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the cancel status list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblStatus";
            @__ctrl.@Text = "Cancel Status";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26294, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cancel status caption cell and opens its three-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26368, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel status list. AutoPostBack makes each change a partial postback inside
        /// UpdatePanel1, raising drpStatus_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@drpStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "drpStatus";
            @__ctrl.@AutoPostBack = true;
            @__ctrl.@SelectedIndexChanged += new global::System.EventHandler(this.@drpStatus_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26519, 189, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between drpStatus and the cancellation check box in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26708, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box without AutoPostBack, so its checked state reaches the server only with the
        /// next postback, such as Show.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowCancelDetail() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chkShowCancelDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "chkShowCancelDetail";
            @__ctrl.@Text = "Show Cancellation Details";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26754, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Cancel Status row and opens the Request From Date row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                     " +
                    "   <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 26843, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the request date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label1";
            @__ctrl.@Text = "Request From Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27067, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a no-padding cell holding a nested one-row table. That
        /// table puts the from and to request dates, their calendars and the To caption side by
        /// side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td class=\"no-padding\">\r\n                                            <table>\r" +
                    "\n                                                <tr>\r\n                                  " +
                    "                  <td>\r\n                                                       " +
                    " ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27142, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable request start date. Validate reads it as parntId + 'txtReqFromDate' for its
        /// blank, format and order checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtReqFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtReqFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtReqFromDate";
            @__ctrl.@CssClass = "input100";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27477, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the request start box and its calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27559, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtReqFromDate, opened by imgReqFD, writing dates as dd-MMM-yy:
        /// two-digit day, abbreviated month name, two-digit year. That is the format Validate's
        /// messages name. TargetControlID and PopupButtonID are server IDs resolved later in the
        /// life cycle, so renaming either control means changing the string here too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender5() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender5";
            @__ctrl.@PopupButtonID = "imgReqFD";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtReqFromDate";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27617, 294, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27911, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the request start calendar; the ~/ prefix resolves against the
        /// application root.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgReqFD() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgReqFD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "imgReqFD";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27969, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the request start cell of the nested table and opens the cell for the Request To
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                   " +
                    "                 <td>\r\n                                                       " +
                    " ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28047, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the request end date, placed in the same nested row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label3";
            @__ctrl.@Text = "Request To Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28222, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Request To caption cell and opens the request end input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                   " +
                    "                 <td>\r\n                                                       " +
                    " ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28295, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable request end date; Validate pairs it with txtReqFromDate so that only one of the
        /// two filled is an error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtReqToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtReqToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtReqToDate";
            @__ctrl.@CssClass = "input100";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28470, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the request end box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28550, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtReqToDate, opened by imgReqTD, in the same dd-MMM-yy format as the
        /// start date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender6() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender6";
            @__ctrl.@PopupButtonID = "imgReqTD";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtReqToDate";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28608, 292, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28900, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the request end calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgReqTD() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgReqTD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "imgReqTD";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28958, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested request-date table, its hosting cell and the row, then opens the
        /// Travel From Date caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                  " +
                    "              </tr>\r\n                                            </table>\r\n       " +
                    "                                 </td>\r\n\r\n                                    </" +
                    "tr>\r\n                                    <tr>\r\n                                     " +
                    "   <td>\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29036, 394, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the travel date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFromDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblFromDate";
            @__ctrl.@Text = "Travel From Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29430, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a no-padding cell with a nested one-row table for the
        /// travel dates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td class=\"no-padding\">\r\n                                            <table>\r" +
                    "\n                                                <tr>\r\n                                  " +
                    "                  <td>\r\n                                                       " +
                    " ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29509, 335, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable travel start date, checked by Validate after the request dates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFrom() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtFrom";
            @__ctrl.@CssClass = "input100";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29844, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the travel start box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29919, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtFrom, opened by imgFrom, writing dd-MMM-yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender2";
            @__ctrl.@PopupButtonID = "imgFrom";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtFrom";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29977, 286, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30263, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the travel start calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgFrom() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "imgFrom";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30321, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel start cell and opens a 108-pixel cell for the Travel To caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                   " +
                    "                 <td style=\"width: 108px;\">\r\n                                        " +
                    "                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30398, 197, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the travel end date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblToDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblToDate";
            @__ctrl.@Text = "Travel To Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30595, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Travel To caption cell and opens the travel end input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                   " +
                    "                 <td>\r\n                                                       " +
                    " ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30670, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable travel end date; Validate requires it and txtFrom to be both filled or both
        /// blank, and compares the two with CompdareDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtTo";
            @__ctrl.@CssClass = "input100";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30845, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the travel end box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30918, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtTo, opened by imgTo, writing dd-MMM-yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender1";
            @__ctrl.@PopupButtonID = "imgTo";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtTo";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30976, 282, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31258, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the travel end calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgTo() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "imgTo";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31316, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested travel-date table, its cell and the row, then opens a four-column cell
        /// that hosts pnlItineraryFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                  " +
                    "              </tr>\r\n                                            </table>\r\n\r\n   " +
                    "                                     </td>\r\n\r\n                                    <" +
                    "/tr>\r\n                                    <tr>\r\n                                     " +
                    "   <td colspan=\"4\" class=\"tdNoLeft\">\r\n                                          " +
                    "  ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31391, 425, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table inside the itinerary panel; its first cell is 107 pixels wide
        /// for captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <table class=""tableFullWidth"">
                                                    <tr>
                                                        <td style=""width: 107px;"">
                                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31866, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the booking start date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBkFrDt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBkFrDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblBkFrDt";
            @__ctrl.@Text = "Book From Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32150, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the booking caption cell and opens the booking start input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                     " +
                    "                                   <td>\r\n                                     " +
                    "                       ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32225, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Booking start date, 100 pixels wide by a Width setting rather than the input100 class
        /// used by the other date boxes. Validate checks it only when drpReportType's value is TI.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBkFrDt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtBkFrDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtBkFrDt";
            @__ctrl.@Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32412, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the booking start box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32483, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtBkFrDt, opened by ImageButton1, writing dd-MMM-yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender3() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender3";
            @__ctrl.@PopupButtonID = "ImageButton1";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtBkFrDt";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32545, 301, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and ImageButton1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32846, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the booking start calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "ImageButton1";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32908, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the booking start cell and opens the cell for the Book To caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                     " +
                    "                                   <td>\r\n                                     " +
                    "                       ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32990, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the booking end date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBkToDt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblBkToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblBkToDt";
            @__ctrl.@Text = "Book To Date";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33177, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Book To caption cell and opens the booking end input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                     " +
                    "                                   <td>\r\n                                     " +
                    "                       ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33250, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Booking end date, also 100 pixels wide and checked by Validate only for the TI report
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBkToDt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@txtBkToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "txtBkToDt";
            @__ctrl.@Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33437, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the booking end box and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33508, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtBkToDt, opened by ImageButton2, writing dd-MMM-yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender4() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@CalendarExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "CalendarExtender4";
            @__ctrl.@PopupButtonID = "ImageButton2";
            @__ctrl.@Format = "dd-MMM-yy";
            @__ctrl.@Enabled = true;
            @__ctrl.@TargetControlID = "txtBkToDt";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33570, 301, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the extender and ImageButton2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33871, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button that opens the booking end calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "ImageButton2";
            @__ctrl.@ImageUrl = "~/Images/dates.gif";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33933, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the booking end cell, adds an empty cell, ends the booking row and opens another
        /// row in the itinerary table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                     " +
                    "                                   <td></td>\r\n                                    " +
                    "                </tr>\r\n                                                    <tr>\r" +
                    "\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34015, 305, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the row just opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35089, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the current cell and row with an empty trailing cell and opens the Travel Class
        /// caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td></td>\r\n                                    </tr>\r\n                          " +
                    "          <tr>\r\n                                        <td>\r\n                   " +
                    "                         ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35850, 275, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the travel class list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblClass() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblClass";
            @__ctrl.@Text = "Travel Class";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36125, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel class caption cell and opens its three-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36197, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Travel class list bound to SqlDataSource1, using the TravelClassInfo column for both
        /// text and value. SelectedValue therefore equals the displayed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcbo_Class() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@cbo_Class = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "cbo_Class";
            @__ctrl.@DataSourceID = "SqlDataSource1";
            @__ctrl.@DataTextField = "TravelClassInfo";
            @__ctrl.@DataValueField = "TravelClassInfo";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36348, 257, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the travel class row and opens the Agent Name caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td></td>\r\n                                    </tr>\r\n                          " +
                    "          <tr>\r\n                                        <td>\r\n                   " +
                    "                         ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36605, 275, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the agent list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAgentName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblAgentName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblAgentName";
            @__ctrl.@Text = "Agent Name";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36880, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the agent caption cell and opens its three-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td colspan=\"3\">\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36954, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Agent list bound to SqlDataSource2, with AgentName used for both text and value.
        /// SqlDataSource2 is built later in the form; the lookup by ID happens at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcbo_AgentName() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@cbo_AgentName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "cbo_AgentName";
            @__ctrl.@DataSourceID = "SqlDataSource2";
            @__ctrl.@DataTextField = "AgentName";
            @__ctrl.@DataValueField = "AgentName";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37105, 249, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the agent row and the full-width table opened by __BuildControl__control93,
        /// leaving the panel's markup balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       " +
                    " <td></td>\r\n                                    </tr>\r\n                          " +
                    "      </table>\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37354, 201, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the booking dates, travel class and agent filters in one Panel, kept in
        /// pnlItineraryFilter so server code can show or hide them together. With Visible false,
        /// none of the panel's inputs render, including the booking date boxes Validate looks up
        /// for the TI report type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlItineraryFilter() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlItineraryFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "pnlItineraryFilter";
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control93();
            // Children are appended in markup order. Literals open and close table cells around
            // each control, so moving a control means moving its surrounding literals with it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblBkFrDt();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control94();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtBkFrDt();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control95();
            @__parser.@AddParsedSubObject(@__ctrl6);
            // Each calendar extender is added before the image button it names as PopupButtonID;
            // the reference is resolved by ID later, so this order works.
            global::AjaxControlToolkit.CalendarExtender @__ctrl7;
            @__ctrl7 = this.@__BuildControlCalendarExtender3();
            @__parser.@AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control96();
            @__parser.@AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.ImageButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlImageButton1();
            @__parser.@AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control97();
            @__parser.@AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblBkToDt();
            @__parser.@AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control98();
            @__parser.@AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtBkToDt();
            @__parser.@AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control99();
            @__parser.@AddParsedSubObject(@__ctrl14);
            global::AjaxControlToolkit.CalendarExtender @__ctrl15;
            @__ctrl15 = this.@__BuildControlCalendarExtender4();
            @__parser.@AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control100();
            @__parser.@AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.ImageButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlImageButton2();
            @__parser.@AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control101();
            @__parser.@AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control102();
            @__parser.@AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control103();
            @__parser.@AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblClass();
            @__parser.@AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control104();
            @__parser.@AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.DropDownList @__ctrl23;
            @__ctrl23 = this.@__BuildControlcbo_Class();
            @__parser.@AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control105();
            @__parser.@AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblAgentName();
            @__parser.@AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control106();
            @__parser.@AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.DropDownList @__ctrl27;
            @__ctrl27 = this.@__BuildControlcbo_AgentName();
            @__parser.@AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control107();
            @__parser.@AddParsedSubObject(@__ctrl28);
            // Reports the finished panel, with all its children, to the tracing hook.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31816, 5751, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that host the itinerary panel, adds a 5-pixel spacer row, and
        /// opens the button row with an empty first cell and a five-column cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""5"" style=""height: 5px;""></td>
                                    </tr>
                <tr>
                    <td></td>
                    <td colspan=""5"">
                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37567, 352, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// OnClientClick 'return Validate();' makes the browser skip the button's own submit
        /// whenever Validate returns false. On success Validate has already started a postback
        /// through __doPostBack for this button. The data-disable attribute goes onto the rendered
        /// input as-is. Because UpdatePanel1 lists btnShow as a PostBackTrigger, its submit is a
        /// full page postback that raises btnShow_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnShow() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "btnShow";
            @__ctrl.@Text = "Show";
            @__ctrl.@OnClientClick = "return Validate();";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.@Click += new global::System.EventHandler(this.@btnShow_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37919, 165, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between btnShow and btnReset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38084, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button without OnClientClick, so it posts back without running Validate. It sits
        /// inside UpdatePanel1 without a trigger entry, so its click is a partial postback raising
        /// btnReset_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "btnReset";
            @__ctrl.@Text = "Reset";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.@Click += new global::System.EventHandler(this.@btnReset_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38110, 104, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between btnReset and UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38214, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the progress template: a 750-pixel table with a 25-pixel loader image and a
        /// please-wait message on a pale background. TemplateControl ties it to this page because
        /// it is built inside a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table style=\"background-color: #FFFFE8\" cellpadding=\"0\"" +
                    " cellspacing=\"0\" class=\"SpineTabBody\"\r\n                                    width=" +
                    "\"750px\">\r\n                                    <tr style=\"height: 40px\">\r\n        " +
                    "                                <td align=\"left\" style=\"width: 30px\">\r\n        " +
                    "                                    <img src=\"../images/ajax-loader.gif\" height=\"" +
                    "25px\" width=\"25px\" />\r\n                                        </td>\r\n              " +
                    "                          <td align=\"left\" style=\"font-size: 12pt; width: 720px; c" +
                    "olor: #426200\">Please wait..........\r\n                                        </t" +
                    "d>\r\n                                    </tr>\r\n                                </table>\r" +
                    "\n                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38431, 776, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for UpdateProgress1. The framework calls it with the template container
        /// whenever the progress template is instantiated, and it appends the please-wait literal
        /// to that container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control111(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control112();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Progress indicator tied to UpdatePanel1 by ID. It appears only during partial postbacks
        /// of that panel that run longer than DisplayAfter, 500 milliseconds; one finishing after
        /// 300 milliseconds never shows it. btnShow's full postback does not use the partial-update
        /// path, so the indicator does not appear for Show.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.@UpdateProgress1 = @__ctrl;
            @__ctrl.@ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control111);
            @__ctrl.@ID = "UpdateProgress1";
            @__ctrl.@AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.@DisplayAfter = 500;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38240, 1033, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and row, then the nested filter table opened by
        /// __BuildControl__control12 and its hosting cell and row. It then opens a 10-pixel-high
        /// row that holds the data sources and hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                </table>" +
                    "\r\n                            </td>\r\n                        </tr>\r\n              " +
                    "          <tr>\r\n                            <td style=\"height: 10px\">\r\n         " +
                    "                       ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39273, 261, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source that cbo_Class names by ID; only the ID is assigned in this builder, and it
        /// renders no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource1 = @__ctrl;
            @__ctrl.@ID = "SqlDataSource1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39534, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two data sources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39608, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source that cbo_AgentName names by ID; like the other two, only its ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.@SqlDataSource2 = @__ctrl;
            @__ctrl.@ID = "SqlDataSource2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39642, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the first hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39716, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field every lookup opener writes into before opening its popup. It receives the
        /// full client id of the hidden field the lookup is for, for example parntId + 'HdnBranch'.
        /// It has no server ValueChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@txtHFld = @__ctrl;
            @__ctrl.@ID = "txtHFld";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39750, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39797, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the employee lookup. ValueChanged is raised during a postback when the
        /// posted value differs from the one kept in view state, which calls HdnEmp_ValueChanged. A
        /// change made in the browser alone submits nothing; the event waits for the next postback
        /// of any kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnEmp = @__ctrl;
            @__ctrl.@ID = "HdnEmp";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnEmp_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39831, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39914, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the tour lookup; a changed value raises hdnTourID_ValueChanged
        /// on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnTourID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnTourID = @__ctrl;
            @__ctrl.@ID = "hdnTourID";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@hdnTourID_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39948, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40037, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no server handler. openSearch1 reads its value and passes it as
        /// FilterCond to the tour popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpList() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnEmpList = @__ctrl;
            @__ctrl.@ID = "hdnEmpList";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40071, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40121, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no server handler and no reference in this page's script; its value is
        /// whatever other code assigns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowTourOnTravelRequest() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnShowTourOnTravelRequest = @__ctrl;
            @__ctrl.@ID = "hdnShowTourOnTravelRequest";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40155, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control120() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40221, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the grade lookup; the grade link stores parntId + 'HdnGrade' in
        /// txtHFld, and a changed value raises HdnGrade_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnGrade = @__ctrl;
            @__ctrl.@ID = "HdnGrade";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnGrade_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40255, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40342, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the branch lookup; a changed value raises
        /// HdnBranch_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnBranch = @__ctrl;
            @__ctrl.@ID = "HdnBranch";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnBranch_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40376, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40465, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the department lookup; a changed value raises
        /// HdnDept_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnDept = @__ctrl;
            @__ctrl.@ID = "HdnDept";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnDept_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40499, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40584, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the division lookup; a changed value raises
        /// HdnDivision_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnDivision = @__ctrl;
            @__ctrl.@ID = "HdnDivision";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnDivision_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40618, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40711, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the unit lookup; a changed value raises HdnUnit_ValueChanged on
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnUnit = @__ctrl;
            @__ctrl.@ID = "HdnUnit";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnUnit_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40745, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40830, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the category lookup; a changed value raises
        /// HdnCategory_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnCategory = @__ctrl;
            @__ctrl.@ID = "HdnCategory";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnCategory_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40864, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control126() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40957, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the group lookup; a changed value raises HdnGroup_ValueChanged
        /// on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnGroup = @__ctrl;
            @__ctrl.@ID = "HdnGroup";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnGroup_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40991, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41078, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the manager employee lookup in trAprEmp. A changed value raises
        /// HdnEmp0_ValueChanged on postback, but only if the field is rendered and posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp0() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnEmp0 = @__ctrl;
            @__ctrl.@ID = "HdnEmp0";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnEmp0_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41112, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41197, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no server handler. openEmployeeSearch reads it and sends it as
        /// FilterCond for both employee lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnFilterCond = @__ctrl;
            @__ctrl.@ID = "hdnFilterCond";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41231, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41284, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no server handler and no reference in this page's script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnCall = @__ctrl;
            @__ctrl.@ID = "hdnCall";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41318, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41365, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field openEmployeeSearch reads and sends as mStatus in the employee popup URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@hdnEmpStatus = @__ctrl;
            @__ctrl.@ID = "hdnEmpStatus";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41399, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41451, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field targeted by the company lookup, the only lookup using openSearchSingle. A
        /// changed value raises HdnCompany_ValueChanged on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompany() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.@HdnCompany = @__ctrl;
            @__ctrl.@ID = "HdnCompany";
            @__ctrl.@ValueChanged += new global::System.EventHandler(this.@HdnCompany_ValueChanged);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41485, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field row and the 750-pixel form table opened by
        /// __BuildControl__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "</table>\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41576, 110, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel holding the whole filter form, from the title through the buttons to the hidden
        /// fields. pnlReportViewer starts hidden, so this panel is what a first request shows.
        /// TemplateControl is set because the panel is a direct child of UpdatePanel1's content
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlReportForm() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlReportForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "pnlReportForm";
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            // Each child below is appended in the order its markup appears. The literal fragments
            // carry opening and closing table tags that pair across several calls, so adding or
            // removing a control needs the neighbouring literals adjusted to keep the HTML
            // balanced.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel2();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblErrMsg();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__parser.@AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.@AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            @__parser.@AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControlLabel4();
            @__parser.@AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control13();
            @__parser.@AddParsedSubObject(@__ctrl10);
            // drpReportType goes into the cell opened just before it; its AutoPostBack drives the
            // partial updates of the whole form.
            global::System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.@__BuildControldrpReportType();
            @__parser.@AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control14();
            @__parser.@AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblCompany();
            @__parser.@AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control15();
            @__parser.@AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtCompanyName();
            @__parser.@AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.@AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllblGrade();
            @__parser.@AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control17();
            @__parser.@AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControllGrade();
            @__parser.@AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control18();
            @__parser.@AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblBranch();
            @__parser.@AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control19();
            @__parser.@AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControllBranch();
            @__parser.@AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control20();
            @__parser.@AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControllblDepartment();
            @__parser.@AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control21();
            @__parser.@AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControllDept();
            @__parser.@AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control22();
            @__parser.@AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.@__BuildControllblDivision();
            @__parser.@AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control23();
            @__parser.@AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControllDivision();
            @__parser.@AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control24();
            @__parser.@AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.@__BuildControllblUnit();
            @__parser.@AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control25();
            @__parser.@AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.@__BuildControllUnit();
            @__parser.@AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control26();
            @__parser.@AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.@__BuildControllblCategory();
            @__parser.@AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control27();
            @__parser.@AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.TextBox @__ctrl39;
            @__ctrl39 = this.@__BuildControllCategory();
            @__parser.@AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control28();
            @__parser.@AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.Label @__ctrl41;
            @__ctrl41 = this.@__BuildControllblGroup();
            @__parser.@AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control29();
            @__parser.@AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.WebControls.TextBox @__ctrl43;
            @__ctrl43 = this.@__BuildControllGroup();
            @__parser.@AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control30();
            @__parser.@AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control31();
            @__parser.@AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control32();
            @__parser.@AddParsedSubObject(@__ctrl46);
            // The radio list sits in the Status cell opened by the two preceding literals.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl47;
            @__ctrl47 = this.@__BuildControlrdoEmp();
            @__parser.@AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control38();
            @__parser.@AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.Label @__ctrl49;
            @__ctrl49 = this.@__BuildControllblEmpName();
            @__parser.@AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control39();
            @__parser.@AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control40();
            @__parser.@AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.WebControls.TextBox @__ctrl52;
            @__ctrl52 = this.@__BuildControllEmp();
            @__parser.@AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control41();
            @__parser.@AddParsedSubObject(@__ctrl53);
            // trAprEmp and trTourMode are server rows dropped between literal rows. The literal
            // before each leaves the table open at row level, so the server row slots in as a
            // sibling row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl54;
            @__ctrl54 = this.@__BuildControltrAprEmp();
            @__parser.@AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control52();
            @__parser.@AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl56;
            @__ctrl56 = this.@__BuildControltrTourMode();
            @__parser.@AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control60();
            @__parser.@AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.WebControls.Label @__ctrl58;
            @__ctrl58 = this.@__BuildControlLabel6();
            @__parser.@AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.@__BuildControl__control61();
            @__parser.@AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.WebControls.DropDownList @__ctrl60;
            @__ctrl60 = this.@__BuildControldrpTCategory();
            @__parser.@AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.@__BuildControl__control62();
            @__parser.@AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.WebControls.Label @__ctrl62;
            @__ctrl62 = this.@__BuildControllblMode();
            @__parser.@AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control63();
            @__parser.@AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.WebControls.DropDownList @__ctrl64;
            @__ctrl64 = this.@__BuildControldrpTravelMode();
            @__parser.@AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.@__BuildControl__control64();
            @__parser.@AddParsedSubObject(@__ctrl65);
            // SqlDataSource3 is added inside the travel mode cell; it produces no output, so it
            // does not change the layout.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl66;
            @__ctrl66 = this.@__BuildControlSqlDataSource3();
            @__parser.@AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = this.@__BuildControl__control65();
            @__parser.@AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl68;
            @__ctrl68 = this.@__BuildControltrAprStatus();
            @__parser.@AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.LiteralControl @__ctrl69;
            @__ctrl69 = this.@__BuildControl__control73();
            @__parser.@AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.WebControls.Label @__ctrl70;
            @__ctrl70 = this.@__BuildControllblStatus();
            @__parser.@AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.LiteralControl @__ctrl71;
            @__ctrl71 = this.@__BuildControl__control74();
            @__parser.@AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.WebControls.DropDownList @__ctrl72;
            @__ctrl72 = this.@__BuildControldrpStatus();
            @__parser.@AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.LiteralControl @__ctrl73;
            @__ctrl73 = this.@__BuildControl__control75();
            @__parser.@AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.WebControls.CheckBox @__ctrl74;
            @__ctrl74 = this.@__BuildControlchkShowCancelDetail();
            @__parser.@AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.LiteralControl @__ctrl75;
            @__ctrl75 = this.@__BuildControl__control76();
            @__parser.@AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.WebControls.Label @__ctrl76;
            @__ctrl76 = this.@__BuildControlLabel1();
            @__parser.@AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.LiteralControl @__ctrl77;
            @__ctrl77 = this.@__BuildControl__control77();
            @__parser.@AddParsedSubObject(@__ctrl77);
            global::System.Web.UI.WebControls.TextBox @__ctrl78;
            @__ctrl78 = this.@__BuildControltxtReqFromDate();
            @__parser.@AddParsedSubObject(@__ctrl78);
            global::System.Web.UI.LiteralControl @__ctrl79;
            @__ctrl79 = this.@__BuildControl__control78();
            @__parser.@AddParsedSubObject(@__ctrl79);
            global::AjaxControlToolkit.CalendarExtender @__ctrl80;
            @__ctrl80 = this.@__BuildControlCalendarExtender5();
            @__parser.@AddParsedSubObject(@__ctrl80);
            global::System.Web.UI.LiteralControl @__ctrl81;
            @__ctrl81 = this.@__BuildControl__control79();
            @__parser.@AddParsedSubObject(@__ctrl81);
            global::System.Web.UI.WebControls.ImageButton @__ctrl82;
            @__ctrl82 = this.@__BuildControlimgReqFD();
            @__parser.@AddParsedSubObject(@__ctrl82);
            global::System.Web.UI.LiteralControl @__ctrl83;
            @__ctrl83 = this.@__BuildControl__control80();
            @__parser.@AddParsedSubObject(@__ctrl83);
            global::System.Web.UI.WebControls.Label @__ctrl84;
            @__ctrl84 = this.@__BuildControlLabel3();
            @__parser.@AddParsedSubObject(@__ctrl84);
            global::System.Web.UI.LiteralControl @__ctrl85;
            @__ctrl85 = this.@__BuildControl__control81();
            @__parser.@AddParsedSubObject(@__ctrl85);
            global::System.Web.UI.WebControls.TextBox @__ctrl86;
            @__ctrl86 = this.@__BuildControltxtReqToDate();
            @__parser.@AddParsedSubObject(@__ctrl86);
            global::System.Web.UI.LiteralControl @__ctrl87;
            @__ctrl87 = this.@__BuildControl__control82();
            @__parser.@AddParsedSubObject(@__ctrl87);
            global::AjaxControlToolkit.CalendarExtender @__ctrl88;
            @__ctrl88 = this.@__BuildControlCalendarExtender6();
            @__parser.@AddParsedSubObject(@__ctrl88);
            global::System.Web.UI.LiteralControl @__ctrl89;
            @__ctrl89 = this.@__BuildControl__control83();
            @__parser.@AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.WebControls.ImageButton @__ctrl90;
            @__ctrl90 = this.@__BuildControlimgReqTD();
            @__parser.@AddParsedSubObject(@__ctrl90);
            global::System.Web.UI.LiteralControl @__ctrl91;
            @__ctrl91 = this.@__BuildControl__control84();
            @__parser.@AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.WebControls.Label @__ctrl92;
            @__ctrl92 = this.@__BuildControllblFromDate();
            @__parser.@AddParsedSubObject(@__ctrl92);
            global::System.Web.UI.LiteralControl @__ctrl93;
            @__ctrl93 = this.@__BuildControl__control85();
            @__parser.@AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.WebControls.TextBox @__ctrl94;
            @__ctrl94 = this.@__BuildControltxtFrom();
            @__parser.@AddParsedSubObject(@__ctrl94);
            global::System.Web.UI.LiteralControl @__ctrl95;
            @__ctrl95 = this.@__BuildControl__control86();
            @__parser.@AddParsedSubObject(@__ctrl95);
            global::AjaxControlToolkit.CalendarExtender @__ctrl96;
            @__ctrl96 = this.@__BuildControlCalendarExtender2();
            @__parser.@AddParsedSubObject(@__ctrl96);
            global::System.Web.UI.LiteralControl @__ctrl97;
            @__ctrl97 = this.@__BuildControl__control87();
            @__parser.@AddParsedSubObject(@__ctrl97);
            global::System.Web.UI.WebControls.ImageButton @__ctrl98;
            @__ctrl98 = this.@__BuildControlimgFrom();
            @__parser.@AddParsedSubObject(@__ctrl98);
            global::System.Web.UI.LiteralControl @__ctrl99;
            @__ctrl99 = this.@__BuildControl__control88();
            @__parser.@AddParsedSubObject(@__ctrl99);
            global::System.Web.UI.WebControls.Label @__ctrl100;
            @__ctrl100 = this.@__BuildControllblToDate();
            @__parser.@AddParsedSubObject(@__ctrl100);
            global::System.Web.UI.LiteralControl @__ctrl101;
            @__ctrl101 = this.@__BuildControl__control89();
            @__parser.@AddParsedSubObject(@__ctrl101);
            global::System.Web.UI.WebControls.TextBox @__ctrl102;
            @__ctrl102 = this.@__BuildControltxtTo();
            @__parser.@AddParsedSubObject(@__ctrl102);
            global::System.Web.UI.LiteralControl @__ctrl103;
            @__ctrl103 = this.@__BuildControl__control90();
            @__parser.@AddParsedSubObject(@__ctrl103);
            global::AjaxControlToolkit.CalendarExtender @__ctrl104;
            @__ctrl104 = this.@__BuildControlCalendarExtender1();
            @__parser.@AddParsedSubObject(@__ctrl104);
            global::System.Web.UI.LiteralControl @__ctrl105;
            @__ctrl105 = this.@__BuildControl__control91();
            @__parser.@AddParsedSubObject(@__ctrl105);
            global::System.Web.UI.WebControls.ImageButton @__ctrl106;
            @__ctrl106 = this.@__BuildControlimgTo();
            @__parser.@AddParsedSubObject(@__ctrl106);
            global::System.Web.UI.LiteralControl @__ctrl107;
            @__ctrl107 = this.@__BuildControl__control92();
            @__parser.@AddParsedSubObject(@__ctrl107);
            // The itinerary panel is placed inside the four-column cell opened by the preceding
            // literal.
            global::System.Web.UI.WebControls.Panel @__ctrl108;
            @__ctrl108 = this.@__BuildControlpnlItineraryFilter();
            @__parser.@AddParsedSubObject(@__ctrl108);
            global::System.Web.UI.LiteralControl @__ctrl109;
            @__ctrl109 = this.@__BuildControl__control108();
            @__parser.@AddParsedSubObject(@__ctrl109);
            // btnShow comes right after the literal that opens the button cell; the
            // PostBackTrigger in UpdatePanel1 finds it by this control's ID.
            global::System.Web.UI.WebControls.Button @__ctrl110;
            @__ctrl110 = this.@__BuildControlbtnShow();
            @__parser.@AddParsedSubObject(@__ctrl110);
            global::System.Web.UI.LiteralControl @__ctrl111;
            @__ctrl111 = this.@__BuildControl__control109();
            @__parser.@AddParsedSubObject(@__ctrl111);
            global::System.Web.UI.WebControls.Button @__ctrl112;
            @__ctrl112 = this.@__BuildControlbtnReset();
            @__parser.@AddParsedSubObject(@__ctrl112);
            global::System.Web.UI.LiteralControl @__ctrl113;
            @__ctrl113 = this.@__BuildControl__control110();
            @__parser.@AddParsedSubObject(@__ctrl113);
            // UpdateProgress1 is part of the form panel, so it is hidden along with the form
            // whenever pnlReportForm is not visible.
            global::System.Web.UI.UpdateProgress @__ctrl114;
            @__ctrl114 = this.@__BuildControlUpdateProgress1();
            @__parser.@AddParsedSubObject(@__ctrl114);
            global::System.Web.UI.LiteralControl @__ctrl115;
            @__ctrl115 = this.@__BuildControl__control113();
            @__parser.@AddParsedSubObject(@__ctrl115);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl116;
            @__ctrl116 = this.@__BuildControlSqlDataSource1();
            @__parser.@AddParsedSubObject(@__ctrl116);
            global::System.Web.UI.LiteralControl @__ctrl117;
            @__ctrl117 = this.@__BuildControl__control114();
            @__parser.@AddParsedSubObject(@__ctrl117);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl118;
            @__ctrl118 = this.@__BuildControlSqlDataSource2();
            @__parser.@AddParsedSubObject(@__ctrl118);
            global::System.Web.UI.LiteralControl @__ctrl119;
            @__ctrl119 = this.@__BuildControl__control115();
            @__parser.@AddParsedSubObject(@__ctrl119);
            // From here on, each hidden field is appended with a whitespace literal between it and
            // the next; all of them render inside the 10-pixel row opened earlier.
            global::System.Web.UI.WebControls.HiddenField @__ctrl120;
            @__ctrl120 = this.@__BuildControltxtHFld();
            @__parser.@AddParsedSubObject(@__ctrl120);
            global::System.Web.UI.LiteralControl @__ctrl121;
            @__ctrl121 = this.@__BuildControl__control116();
            @__parser.@AddParsedSubObject(@__ctrl121);
            global::System.Web.UI.WebControls.HiddenField @__ctrl122;
            @__ctrl122 = this.@__BuildControlHdnEmp();
            @__parser.@AddParsedSubObject(@__ctrl122);
            global::System.Web.UI.LiteralControl @__ctrl123;
            @__ctrl123 = this.@__BuildControl__control117();
            @__parser.@AddParsedSubObject(@__ctrl123);
            global::System.Web.UI.WebControls.HiddenField @__ctrl124;
            @__ctrl124 = this.@__BuildControlhdnTourID();
            @__parser.@AddParsedSubObject(@__ctrl124);
            global::System.Web.UI.LiteralControl @__ctrl125;
            @__ctrl125 = this.@__BuildControl__control118();
            @__parser.@AddParsedSubObject(@__ctrl125);
            global::System.Web.UI.WebControls.HiddenField @__ctrl126;
            @__ctrl126 = this.@__BuildControlhdnEmpList();
            @__parser.@AddParsedSubObject(@__ctrl126);
            global::System.Web.UI.LiteralControl @__ctrl127;
            @__ctrl127 = this.@__BuildControl__control119();
            @__parser.@AddParsedSubObject(@__ctrl127);
            global::System.Web.UI.WebControls.HiddenField @__ctrl128;
            @__ctrl128 = this.@__BuildControlhdnShowTourOnTravelRequest();
            @__parser.@AddParsedSubObject(@__ctrl128);
            global::System.Web.UI.LiteralControl @__ctrl129;
            @__ctrl129 = this.@__BuildControl__control120();
            @__parser.@AddParsedSubObject(@__ctrl129);
            global::System.Web.UI.WebControls.HiddenField @__ctrl130;
            @__ctrl130 = this.@__BuildControlHdnGrade();
            @__parser.@AddParsedSubObject(@__ctrl130);
            global::System.Web.UI.LiteralControl @__ctrl131;
            @__ctrl131 = this.@__BuildControl__control121();
            @__parser.@AddParsedSubObject(@__ctrl131);
            global::System.Web.UI.WebControls.HiddenField @__ctrl132;
            @__ctrl132 = this.@__BuildControlHdnBranch();
            @__parser.@AddParsedSubObject(@__ctrl132);
            global::System.Web.UI.LiteralControl @__ctrl133;
            @__ctrl133 = this.@__BuildControl__control122();
            @__parser.@AddParsedSubObject(@__ctrl133);
            global::System.Web.UI.WebControls.HiddenField @__ctrl134;
            @__ctrl134 = this.@__BuildControlHdnDept();
            @__parser.@AddParsedSubObject(@__ctrl134);
            global::System.Web.UI.LiteralControl @__ctrl135;
            @__ctrl135 = this.@__BuildControl__control123();
            @__parser.@AddParsedSubObject(@__ctrl135);
            global::System.Web.UI.WebControls.HiddenField @__ctrl136;
            @__ctrl136 = this.@__BuildControlHdnDivision();
            @__parser.@AddParsedSubObject(@__ctrl136);
            global::System.Web.UI.LiteralControl @__ctrl137;
            @__ctrl137 = this.@__BuildControl__control124();
            @__parser.@AddParsedSubObject(@__ctrl137);
            global::System.Web.UI.WebControls.HiddenField @__ctrl138;
            @__ctrl138 = this.@__BuildControlHdnUnit();
            @__parser.@AddParsedSubObject(@__ctrl138);
            global::System.Web.UI.LiteralControl @__ctrl139;
            @__ctrl139 = this.@__BuildControl__control125();
            @__parser.@AddParsedSubObject(@__ctrl139);
            global::System.Web.UI.WebControls.HiddenField @__ctrl140;
            @__ctrl140 = this.@__BuildControlHdnCategory();
            @__parser.@AddParsedSubObject(@__ctrl140);
            global::System.Web.UI.LiteralControl @__ctrl141;
            @__ctrl141 = this.@__BuildControl__control126();
            @__parser.@AddParsedSubObject(@__ctrl141);
            global::System.Web.UI.WebControls.HiddenField @__ctrl142;
            @__ctrl142 = this.@__BuildControlHdnGroup();
            @__parser.@AddParsedSubObject(@__ctrl142);
            global::System.Web.UI.LiteralControl @__ctrl143;
            @__ctrl143 = this.@__BuildControl__control127();
            @__parser.@AddParsedSubObject(@__ctrl143);
            global::System.Web.UI.WebControls.HiddenField @__ctrl144;
            @__ctrl144 = this.@__BuildControlHdnEmp0();
            @__parser.@AddParsedSubObject(@__ctrl144);
            global::System.Web.UI.LiteralControl @__ctrl145;
            @__ctrl145 = this.@__BuildControl__control128();
            @__parser.@AddParsedSubObject(@__ctrl145);
            global::System.Web.UI.WebControls.HiddenField @__ctrl146;
            @__ctrl146 = this.@__BuildControlhdnFilterCond();
            @__parser.@AddParsedSubObject(@__ctrl146);
            global::System.Web.UI.LiteralControl @__ctrl147;
            @__ctrl147 = this.@__BuildControl__control129();
            @__parser.@AddParsedSubObject(@__ctrl147);
            global::System.Web.UI.WebControls.HiddenField @__ctrl148;
            @__ctrl148 = this.@__BuildControlhdnCall();
            @__parser.@AddParsedSubObject(@__ctrl148);
            global::System.Web.UI.LiteralControl @__ctrl149;
            @__ctrl149 = this.@__BuildControl__control130();
            @__parser.@AddParsedSubObject(@__ctrl149);
            global::System.Web.UI.WebControls.HiddenField @__ctrl150;
            @__ctrl150 = this.@__BuildControlhdnEmpStatus();
            @__parser.@AddParsedSubObject(@__ctrl150);
            global::System.Web.UI.LiteralControl @__ctrl151;
            @__ctrl151 = this.@__BuildControl__control131();
            @__parser.@AddParsedSubObject(@__ctrl151);
            global::System.Web.UI.WebControls.HiddenField @__ctrl152;
            @__ctrl152 = this.@__BuildControlHdnCompany();
            @__parser.@AddParsedSubObject(@__ctrl152);
            global::System.Web.UI.LiteralControl @__ctrl153;
            @__ctrl153 = this.@__BuildControl__control132();
            @__parser.@AddParsedSubObject(@__ctrl153);
            // Reports the complete form panel to the tracing hook after all its children have been
            // added.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10512, 31186, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between pnlReportForm and pnlReportViewer in the content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41698, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the report viewer's 98%-wide table and its header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody" +
                    "\" width=\"98%\">\r\n                        <tr>\r\n                            <td class=\"" +
                    "SpineTD\">\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41779, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the viewer section, carrying the same text as the form's title label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReportVwHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblReportVwHeader";
            @__ctrl.@Text = "Travel Information Reports";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41987, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row and opens a 20-pixel row for the viewer's message label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control135() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                    "      <tr style=\"height: 20px\">\r\n                            <td>\r\n              " +
                    "                  ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42082, 185, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Red message label with the spnErrMsg class and no text assigned in this builder; it
        /// shows only what server code writes into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "Label13";
            @__ctrl.@CssClass = "spnErrMsg";
            @__ctrl.@ForeColor = global::System.Drawing.Color.Red;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42267, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens nested full-width tables; the first cell holds
        /// lblMsgCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                    "      <tr>\r\n                            <td>\r\n                                <tabl" +
                    "e style=\"width: 100%\">\r\n                                    <tr>\r\n                  " +
                    "                      <td style=\"height: 40px\">\r\n                                  " +
                    "          <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n               " +
                    "                                 <tr>\r\n                                            " +
                    "        <td>\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42355, 568, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for a count message next to the Back button; its text comes only from server code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblMsgCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lblMsgCount";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42923, 55, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count cell and opens a right-aligned cell for the Back button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control137() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                       " +
                    "                             <td align=\"right\">\r\n                                " +
                    "                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42978, 189, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43272, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that raises btnBack_Click. It sits inside UpdatePanel1 without a trigger entry,
        /// so its click is a partial postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@Text = "Back to selection";
            @__ctrl.@ID = "btnBack";
            @__ctrl.@Click += new global::System.EventHandler(this.@btnBack_Click);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43330, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header tables, adds a horizontal-rule row and opens the cell that holds
        /// ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control139() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                          " +
                    "                      </tr>\r\n                                            </table>" +
                    "\r\n                                        </td>\r\n                                 " +
                    "   </tr>\r\n                                    <tr>\r\n                                 " +
                    "       <td>\r\n                                            <hr />\r\n               " +
                    "                         </td>\r\n                                    </tr>\r\n      " +
                    "                              <tr>\r\n                                        <td>" +
                    "\r\n                                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43421, 622, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Report viewer sized to the full width and 600 pixels high; no report source or
        /// parameters are set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            global::Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new global::Microsoft.Reporting.WebForms.ReportViewer();
            this.@ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "ReportViewer1";
            @__ctrl.@Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.@Height = new global::System.Web.UI.WebControls.Unit(600D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44043, 149, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the viewer cell, row and tables, ending the viewer panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control140() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                </table>\r\n                                <tr" +
                    " style=\"height: 20px\">\r\n                                    <td></td>\r\n        " +
                    "                        </tr>\r\n                    </table>\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44192, 325, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel holding the report viewer, its header, message labels and Back button. It starts
        /// with Visible false. Its children are still created and kept in their fields, but nothing
        /// inside renders until server code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlReportViewer() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.@pnlReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.@ID = "pnlReportViewer";
            // Hidden at construction, so a first request shows only the filter form; postbacks
            // keep whatever visibility server code sets, through view state.
            @__ctrl.@Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control134();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblReportVwHeader();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control135();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel13();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control136();
            @__parser.@AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsgCount();
            @__parser.@AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control137();
            @__parser.@AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control138();
            @__parser.@AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnBack();
            @__parser.@AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control139();
            @__parser.@AddParsedSubObject(@__ctrl11);
            global::Microsoft.Reporting.WebForms.ReportViewer @__ctrl12;
            @__ctrl12 = this.@__BuildControlReportViewer1();
            @__parser.@AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control140();
            @__parser.@AddParsedSubObject(@__ctrl13);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41716, 2813, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after pnlReportViewer, ending the content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44529, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1, called when the panel instantiates its
        /// ContentTemplate. It adds pnlReportForm, then pnlReportViewer, so both panels lie in the
        /// region the UpdatePanel replaces on partial postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlReportForm();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control133();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.@__BuildControlpnlReportViewer();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control141();
            @__parser.@AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Trigger naming btnShow by server ID so its submit becomes a full postback instead of a
        /// partial one. Renaming btnShow means changing this ID as well as the __doPostBack name
        /// inside Validate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger @__BuildControl__control143() {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();
            @__ctrl.@ControlID = "btnShow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds btnShow's trigger to the panel's Triggers collection; it is the only trigger
        /// registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control142(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            global::System.Web.UI.PostBackTrigger @__ctrl2 = this.@__BuildControl__control143();
            @__ctrl.@Add(@__ctrl2);
        }
        
        /// <summary>
        /// Panel wrapping both the form and the viewer. UpdateMode and ChildrenAsTriggers keep
        /// their defaults, so any postback from a control inside it refreshes its content
        /// asynchronously. That covers the AutoPostBack lists, Reset and Back, while btnShow is
        /// exempted by its trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content is built through __BuildControl__control7 when the panel instantiates
            // its template, not at this point.
            @__ctrl.@ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control7);
            @__ctrl.@ID = "UpdatePanel1";
            this.@__BuildControl__control142(@__ctrl.Triggers);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10303, 34286, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44589, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's BodyContentPlaceHolder. ScriptManager1 is appended ahead of
        /// UpdatePanel1 because controls that need script support must come after the ScriptManager
        /// in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.@AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.ScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.@AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.@AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.@__BuildControlUpdatePanel1();
            @__parser.@AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control144();
            @__parser.@AddParsedSubObject(@__ctrl6);
        }
        
        /// <summary>
        /// Applies page-level settings and registers the two content templates. Their builders run
        /// later, when the master page instantiates them into its placeholders, not during this
        /// call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.traveldesk_trreports_aspx @__ctrl) {
            // Path of the master page. It is set during framework initialisation, before the
            // master page is applied.
            @__ctrl.@MasterPageFile = "~/MasterPg.master";
            // View state for this page is always encrypted, whether or not any control asks for
            // it.
            @__ctrl.@ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is restored after postbacks, for example after a full
            // Show postback rebuilds the page.
            @__ctrl.@MaintainScrollPositionOnPostBack = true;
            // Runs InitializeCulture before any content template is registered or built, so
            // culture settings the page makes apply to the controls and their formatting.
            @__ctrl.@InitializeCulture();
            // Each name must equal a ContentPlaceHolder ID in MasterPg.master; a name the master
            // page lacks makes the framework throw when the master page is applied.
            @__ctrl.@AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            @__ctrl.@AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.@AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the page for each request. It runs the base initialisation first, then builds the
        /// control tree, then attaches the shared file dependencies, and finally sets the request
        /// validation mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            base.@FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Hands the shared list built in the constructor to this instance. The constructor
            // always runs before this method, so the static field has been filled by then.
            this.@AddWrappedFileDependencies(global::ASP.traveldesk_trreports_aspx.@__fileDependencies);
            // Request validation is turned off for this page's controls, so posted values reach
            // server code without the framework's scan for markup-like content.
            this.@ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Supplies a fixed value to the framework as this page type's hash instead of computing
        /// one at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -270316185;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It passes the request straight to the base page, which
        /// runs the full page life cycle, including FrameworkInitialize and the event handlers
        /// wired by the builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(global::System.Web.HttpContext context) {
            base.@ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
