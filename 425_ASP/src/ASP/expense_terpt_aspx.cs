/*
 * Builds the server-side control tree for the expense report page at ~/Expense/TERpt.aspx, whose
 * base class TERpt receives the events that the dropdown and month checkbox raise. Each builder
 * method creates one control: a literal of fixed markup, a label, a checkbox, a dropdown, a
 * ScriptManager or a table cell. It stores named server controls in the page's fields and returns
 * the control to its caller. Composite builders call the smaller builders in document order and
 * add each result with AddParsedSubObject, and that order becomes render order. Every builder that
 * returns a control passes it to __PageInspector_SetTraceData, which forwards to a tracing helper
 * only when reflection found one. The constructor records the page path, registers file
 * dependencies once per AppDomain behind a static flag, and raises the request's script timeout.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class expense_terpt_aspx : global::TERpt, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the AppDomain. It flips to true after the
        /// first constructor run, so the dependency list is built and wrapped only once rather than
        /// on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. It is written
        /// once under the __initialized guard and then read for every later instance without being
        /// rebuilt.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="expense_terpt_aspx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public expense_terpt_aspx() {
            // The app-relative path identifies this page within the site. Relative URLs in the
            // markup, such as ../navbar_files/..., resolve from the ~/Expense/ folder that this
            // path names.
            this.AppRelativeVirtualPath = "~/Expense/TERpt.aspx";
            // Only the first construction in an AppDomain enters this block. Later instances skip
            // it and reuse the static list that was already stored.
            if ((global::ASP.expense_terpt_aspx.@__initialized == false)) {
                // Lists the master page, the user controls and the code-behind files this page is
                // built from. A file added to or removed from the page's markup must also be
                // reflected here for the dependency set to stay complete.
                string[] @__fileDependencies = new string[] {
                        "~/UserControls/ExtraGroupFilter.ascx",
                        "~/MasterPg.master",
                        "~/Expense/TERpt.aspx",
                        "~/UserControls/Pay99MasterFilter.ascx",
                        "~/Expense/TERpt.aspx.cs",
                        "~/UserControls/Pay99MasterFilter.ascx.cs",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/ExtraGroupFilter.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"};
                // The local array shadows the static field of the same name, so the explicit type
                // prefix is what targets the static. Without it, the wrapped result would be
                // assigned back to the local.
                global::ASP.expense_terpt_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencies);
                // Set only after the static list is stored, so a constructor that threw while
                // wrapping would leave the flag false and the next instance would try again.
                global::ASP.expense_terpt_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2) and long report requests are not cut off by the timeout. This reads
            // HttpContext.Current, so constructing the page outside a live request throws a
            // NullReferenceException.
            global::System.Web.HttpContext.Current.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the literal control __control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Emits two meta tags that ask for a half-second blend transition when entering and
            // leaving the page. It is the first of the three literals that
            // __BuildControlHeaderContent adds to the header placeholder.
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // Binds the literal to this page as its template control, as the other header literals
            // also do.
            @__ctrl.TemplateControl = this;
            // The trace helper receives a fixed five-item shape: the control, null, two integers
            // and a boolean. MethodInfo.Invoke throws if the count or types do not fit the
            // resolved method, so every builder in this class keeps the same layout.
            object[] @__parameters = new object[] {@__ctrl,
            null,
            917,
            151,
            true};
            // When no tracing helper was found, this call does nothing and rendering is
            // unaffected.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        /// <summary>
        /// Resolves a static helper by name from the Page Inspector tracing assembly. It returns
        /// null when that assembly cannot be loaded, so callers must treat a null result as
        /// "tracing off".
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing assembly or type yields null instead of an
            // exception. With ignoreCase false, the name must match exactly.
            global::System.Type type = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vis" +
                    "ualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKe" +
                    "yToken=b03f5f7f11d50a3a", false, false);
            // The null check keeps GetMethod from running on a missing type. Type.GetMethod itself
            // returns null when no public method has that name.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            // Reached whenever the tracing assembly is absent, which disables every later trace
            // call.
            return null;
        }
        /// <summary>
        /// Central gate for all trace calls in this class. Each builder hands over its parameter
        /// array, and nothing happens unless the static method reference
        /// __PageInspector_SetTraceDataMethod is non-null.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] @__parameters) {
            if ((global::ASP.expense_terpt_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // A null target means the helper is invoked as a static method. Any exception
                // thrown inside it is wrapped in a TargetInvocationException and would surface
                // while the control tree is being built.
                global::ASP.expense_terpt_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, @__parameters);
            }
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the literal control __control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Includes SpineLapp.js. Because the page sits in ~/Expense/, the ../navbar_files/ path
    // resolves to the site-level navbar_files folder.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../navbar_files/SpineLapp.js\" language=\"jav" +
                    "ascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            1151,
            109,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the literal control __control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            // The inline script defines the search popups. OpenSingleSearch and openSearchSingle
            // store parntId+ref in the hidden field named by hdnfield, then open
            // GenericSerach.aspx with CallFrom set to hdnQuery. openSearch opens
            // GenericMultiSearch.aspx and adds reqfor=HR when the hdnCall hidden field holds 'hr'.
            // openEmployeeSearch replaces the query name with ExpenseReqEmployee when hdnCall is
            // 'hod', and it also passes the FilterCond and mStatus values read from hidden fields.
            // Every element lookup prefixes parntId to the server ID.
            global::System.Web.UI.LiteralControl @__ctrl;
    // validatefields checks the expense dates, their order, then the approved dates and their
    // order, and it stops at the first failure with a messageMgr error. On success it greys out
    // and disables btnView, disables btnClear, and posts back as btnView. The styles let #dwnPanel
    // show the #dwnOptions export list on hover.
    @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script language=""javascript"" type=""text/javascript"">


        function OpenSingleSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery,
                ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        //---- Added By Alex 14-Sep-2020 (Tsk-Id 164)
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }


        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            //Added by Sam K. on 24-Nov-2020, PMS Bug ID:656
            if ($(""#"" + parntId + ""hdnCall"").val() == ""hod"") {
                hdnQuery = ""ExpenseReqEmployee"";
            }

            //if (document.getElementById(parntId + 'hdnCall').value == 'hr')
            //{ datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            //else
            //{ datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
        }

        function IMG1_onclick() {


        }


        function validatefields() {

            if (ValidateDateAllowBlank(""txtFromDate"") == false) {
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Expense From date should be in dd-MMM-yy format."";
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML + "" should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML + "" should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDateAllowBlank(""txtToDate"") == false) {
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Expense To date should be in dd-MMM-yy format."";
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML.replace(""From Date"", ""To Date"") + ""should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML.replace(""From Date"", ""To Date"") + ""should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Expense From Date Should not be Greater than Expense To Date."";
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML + "" Should not be Greater than "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML.replace(""From Date"", ""To Date"") + ""."";
                messageMgr.ShowError(""* "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML + "" Should not be Greater than "" + document.getElementById(parntId + 'lblExpFrmdt').innerHTML.replace(""From Date"", ""To Date"") + ""."");
                return false;
            }

            if (ValidateDateAllowBlank(""txtApprFromDt"") == false) {
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Approved From date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* Approved From date should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDateAllowBlank(""txtApprToDt"") == false) {
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Approved To date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* Approved To date should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtApprFromDt', 'txtApprToDt') == false) {
                //commented to add toaster on 04/11/2020 by Chris for PMS Task 259
                //document.getElementById(parntId + 'lblMsg').innerHTML = ""* Approved From Date Should not be Greater than Approved To Date."";
                messageMgr.ShowError(""* Approved From Date Should not be Greater than Approved To Date."");
                return false;
            }

            document.getElementById(parntId + ""btnView"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnView"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }

    </script>
    <style type=""text/css"">
        .chkList {
            border: 1px solid #CCC;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
        }
        .chkList1 {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
            margin-bottom: 10px;
        }

        .clsBold {
            font-weight: bold;
            text-align: right;
        }

        .rightAlign {
            text-align: right;
        }

        .nowrap {
            white-space: nowrap;
        }

        .TERptTdPadding {
            padding-left: 0px;
        }

        .TERptTdWidth {
            width: 149px;
        }

        .TERptTdGroupWidth {
            width: 480px; /*416px*/
        }
        /*style for export options*/
        #dwnOptions {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 80px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
        }

        #dwnPanel div, #dwnPanel li {
            padding: 4px;
            border: 1px #ECECEC solid;
        }

        #dwnPanel {
            width: 80px;
            text-align: center;
            box-shadow: 0px 0px 3px 0 #ccc;
            float: right;
            margin-right: 5px;
        }

            #dwnPanel li {
                background-color: WhiteSmoke;
                font-weight: normal;
                color: #006699;
            }

                #dwnPanel li:hover {
                    background-color: White;
                }

            #dwnPanel div {
                background-color: WhiteSmoke;
            }

        #dwnPanel1:hover #dwnLink {
            display: none;
        }

        #dwnPanel:hover #dwnOptions {
            display: block;
        }

        .SpineTDLight {
            font-weight: bold;
        }

        .TEGStDtls {
            margin-left: 20px;
        }
    </style>
");
            // Unlike the two literals built before it, this block contains both executable script
            // and CSS. It is added last in the header, so the script and styles follow the
            // SpineLapp.js include in the rendered page.
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            1346,
            9194,
            true};
            // The same trace call as the other literals. The length passed here is far larger than
            // the others only because this literal holds the whole script and style block.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHeaderContent builds the control tree of the header content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // Adds the meta-tag literal, the SpineLapp.js include and the inline script block to
            // the header container in that order. Reordering these calls would reorder the tags in
            // the rendered head.
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control2();
            // The container is cast to IParserAccessor so that the children go through
            // AddParsedSubObject, the same path the parser uses for markup children, rather than
            // through Controls.Add.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The first child is added before the second builder runs. The order of adds, not the
            // order of builds, decides the order of the children.
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the literal control __control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Opens the wrapping div that precedes the ScriptManager in the body markup.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            10710,
            21,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 builds the control tree for control id "ScriptManager1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            // A page may hold only one ScriptManager, and ASP.NET throws an
            // InvalidOperationException if a second is added. Any other script manager in the
            // master page or user controls would conflict with this one.
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Stored in the page field so code in TERpt can reach it, for example to register
            // scripts or async postback controls.
            this.ScriptManager1 =  @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            // Release mode makes the ScriptManager serve the non-debug versions of its script
            // libraries, whatever the compilation debug setting is.
            @__ctrl.ScriptMode = global::System.Web.UI.ScriptMode.Release;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            10731,
            105,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builds the literal control __control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Whitespace-only literal that keeps the indentation between server tags in the rendered
    // output.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            10836,
            10,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builds the literal control __control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Whitespace literal placed before the report's outer table markup.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__parameters = new object[] {@__ctrl,
            null,
            11407,
            18,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control9 builds the literal control __control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Opens the 750-pixel SpineTabBody table that lays out the report filters. Later literals open
    // and close its rows around the server controls.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750" +
                    "px\">\r\n                        ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            11470,
            122,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builds the literal control __control10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Opens a row and a SpineTD cell. Label2 is rendered inside this cell by the next builder in
    // sequence.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                " +
                    "                ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            12929,
            114,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel2 builds the control tree for control id "Label2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Label2 has no text set here, so it renders empty until server code assigns Text.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 =  @__ctrl;
            // Applying the style sheet skin before any property is set lets values assigned
            // afterwards override what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13043,
            50,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builds the literal control __control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Closes the Label2 row with a spacer cell, then opens a row of class tdInfo_ErrMsg whose
    // first cell holds lblMsg and lblErrMsg.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"SpineTD\">&nbsp;\r\n                            </td>\r\n                        </tr>\r\n                        <tr class=\"tdInfo_ErrMsg\">\r\n                            <td>\r\n                                ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13093,
            277,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg builds the control tree for control id "lblMsg".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // lblMsg is the server-side message label in the error row. It stays empty until
            // server code sets its text.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13370,
            50,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 builds the literal control __control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13420,
            34,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsg builds the control tree for control id "lblErrMsg".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A second message label in the same cell, right after lblMsg and separated only by
            // whitespace. Both can be shown at once.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13454,
            53,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builds the literal control __control13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13507,
            34,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builds the literal control __control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Closes the message row and starts a nested table whose first row carries the "Report Type"
    // caption. The cell it leaves open receives cboReport.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td></td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"TERptTdWidth\">Report Type\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            13604,
            469,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcboReport builds the control tree for control id "cboReport".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboReport() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            // The report-type dropdown is 300 pixels wide. Its items are not set here, so it
            // renders empty unless server code fills it.
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboReport =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboReport";
            // AutoPostBack makes each selection change submit the form at once, so the handler
            // wired below runs on that postback instead of waiting for the View button.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // cboReport_SelectedIndexChanged is an instance method inherited from TERpt. It runs
            // during postback event processing, after the posted selection has been loaded into
            // the control.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboReport_SelectedIndexChanged);
            object[] @__parameters = new object[] {@__ctrl,
            null,
            14073,
            203,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 builds the literal control __control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Indentation literal between the dropdown and lblNewFeature in the same cell.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            14276,
            46,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblNewFeature builds the control tree for control id "lblNewFeature".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNewFeature() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // lblNewFeature sits beside the report dropdown with no initial text, so it shows
            // nothing until server code sets it.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNewFeature =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNewFeature";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            14322,
            57,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builds the literal control __control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Line break that moves the controls that follow to a new line within the report-type cell.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            14379,
            98,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builds the literal control __control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            14491,
            46,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 builds the literal control __control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Closes the report-type row and opens a row whose empty first cell aligns the option
    // checkboxes under the dropdown.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            \r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td></td>\r\n                                        <td>\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15039,
            321,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlchkgrpMonth builds the control tree for control id "chkgrpMonth".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkgrpMonth() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            // The month-wise amount option. Its caption is set before ID here, which has no effect
            // on the result.
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkgrpMonth =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Show amount month wise";
            @__ctrl.ID = "chkgrpMonth";
            // With Visible false the checkbox is left out of the HTML entirely, so the client
            // script cannot find it and no value posts back until server code makes it visible.
            @__ctrl.Visible = false;
            // Each change to this checkbox triggers an immediate postback that runs
            // chkgrpMonth_CheckedChanged, while the other checkboxes in this row wait for the next
            // submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkgrpMonth_CheckedChanged);
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15360,
            209,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 builds the literal control __control19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15569,
            46,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkWithOutGrouping builds the control tree for control id "chkWithOutGrouping".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkWithOutGrouping() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            // No AutoPostBack and no handler, so the state of this checkbox reaches the server
            // only with the next postback, such as the one validatefields starts for btnView.
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkWithOutGrouping =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkWithOutGrouping";
            @__ctrl.Text = "View without grouping";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15615,
            84,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 builds the literal control __control20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15699,
            46,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkHideZeroTotalRecords builds the control tree for control id "chkHideZeroTotalRecords".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkHideZeroTotalRecords() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            // Starts hidden like chkgrpMonth. Server code must set Visible to true before the user
            // can toggle it.
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideZeroTotalRecords =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideZeroTotalRecords";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Hide records whose Total amount is zero.";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15745,
            124,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 builds the literal control __control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Opens a span of class TEGStDtls, which adds a 20-pixel left margin to set the GST option
    // apart from the other checkboxes.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <span class=\"TEGStDtls\">\r\n                                                ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15869,
            120,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkGSTDetails builds the control tree for control id "chkGSTDetails".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkGSTDetails() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            // GST option checkbox, rendered inside the TEGStDtls span. Like chkWithOutGrouping, it
            // is read only on a later postback.
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkGSTDetails =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGSTDetails";
            @__ctrl.Text = "GST Details";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            15989,
            69,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 builds the literal control __control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Closes the GST span, the options cell and its row. The nested table stays open for the rows
    // that follow.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            16058,
            181,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 builds the literal control __control25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Leading whitespace literal that __BuildControl__control24 adds as the first child of its
    // table cell.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            16318,
            46,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblBased builds the control tree for control id "lblBased".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBased() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Starts with the text "Based On Date". Server code can replace the text on later
            // requests, and view state then carries the change across postbacks.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBased =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Based On Date";
            @__ctrl.ID = "lblBased";
            object[] @__parameters = new object[] {@__ctrl,
            null,
            16364,
            63,
            false};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control26 builds the literal control __control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
    // Trailing whitespace literal, the last child of the cell that holds lblBased.
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__parameters = new object[] {@__ctrl,
            null,
            16427,
            42,
            true};
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 builds the table cell __control24 holding "lblBased".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            // Builds a server-side td so the cell can be addressed from code. It adds three
            // children in order: a leading whitespace literal, lblBased and a trailing literal.
            // The cell is returned for its caller to insert into the row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control25();
            // The cell's children are added through IParserAccessor, the same way the header
            // container receives its children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblBased();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            object[] @__parameters = new object[] {@__ctrl,
            null,
            16314,
            160,
            false};
            // The cell is passed to the trace helper only after its three children are added, so a
            // tracing helper that inspects it would see the complete subtree.
            this.@__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
