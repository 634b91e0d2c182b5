/*
 * Builds the control tree of the travel-desk page for adding ticket and travel information. The
 * class extends AddTicketInfo and also serves as the request handler. The constructor records the
 * page's virtual path, builds the static file-dependency list on the first construction only, and
 * raises the script timeout. Private builder methods each create one server control or literal
 * HTML fragment, apply its skin and properties, and return it to a parent builder; most also hand
 * it to an optional trace helper. Parents attach children with AddParsedSubObject in render order,
 * and the menu and checkbox builders wire click and CheckedChanged events to handlers on this
 * page.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class traveldesk_addticketinfo_aspx : global::AddTicketInfo, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// False until the first constructor run finishes the block below; after that, every later
        /// instance skips rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list, shared by every instance because it is static, so all requests
        /// for this page read one copy.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each page instance. It records the app-relative path the page answers to, fills
        /// the shared dependency list on the first construction, and then sets the script timeout,
        /// which is applied on every construction, not only the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public traveldesk_addticketinfo_aspx() {
            this.AppRelativeVirtualPath = "~/TravelDesk/AddTicketInfo.aspx";
            if ((global::ASP.traveldesk_addticketinfo_aspx.@__initialized == false)) {
                // Ten paths: the master page and its code, this page's markup and code, and the
                // markup and code of three user controls.
                string[] fileDependencies = new string[] {
                        "~/MasterPg.master",
                        "~/TravelDesk/AddTicketInfo.aspx.cs",
                        "~/UserControls/Disclaimer.ascx",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/TravelDesk/AddTicketInfo.aspx"};
                // The Page base class turns the virtual paths into the object it keeps as file
                // dependencies. The flag is set only after this call returns, so if it throws, the
                // next instance tries again.
                global::ASP.traveldesk_addticketinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.traveldesk_addticketinfo_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. Because the assignment sits outside the
            // initialization block, every new instance sets it again.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// First header fragment: two meta tags that request a half-second blend transition when
        /// the page is entered and left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            
            #line 15 "..\..\TravelDesk\AddTicketInfo.aspx"
            // Makes this page the fragment's template control, as the other builders do for their
            // controls.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The trace call gets the control, a null, two integers and a flag. It changes nothing
            // on the control and has no effect when the helper method reference is null.
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    581,
                    151,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Resolves the trace helper type by its assembly-qualified name with throwOnError and
        /// ignoreCase both false. A type that cannot be loaded therefore gives null, not an
        /// exception. Otherwise it returns the public method of the given name, which GetMethod
        /// also reports as null when no such method exists.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type traceHelperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelperType != null)) {
                return traceHelperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// All builders send their trace data through here. When the static method reference is
        /// null the call is skipped and page building goes on unchanged.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.traveldesk_addticketinfo_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The target passed is null, so the helper is called as a static method, and the
                // parameter array goes through exactly as the builder made it.
                global::ASP.traveldesk_addticketinfo_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Second header fragment: an external script include, the client functions for validation,
        /// search windows, the calendar and digit-only input, a second validation function, and the
        /// table and passport-label styles. It is added after the meta-tag fragment, so the browser
        /// receives the meta tags first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // openSearch, openSearchWithFilter and openEmployeeSearch each write the prefixed ID
            // of the target element into the hidden field named by hdnfield. They then open a 785
            // by 285 search window with CallFrom set to the query name. The filtered form also
            // adds FilterCond, FilterCond1 and FilterCond2 from hidden fields, and
            // openEmployeeSearch reads its filter by an unprefixed ID. onlyNumber rejects key
            // codes above 31 that fall outside 48 to 57: '7' (55) and Backspace (8) pass, while
            // 'a' (97) is refused.
            System.Web.UI.LiteralControl @__ctrl;
            // ValidateFunction stops at the first failed check, shows it through
            // messageMgr.ShowError and returns false. The checks run in this order: travel mode,
            // travel date, travel time, booking date, booking time, from location, to location.
            // Only when all of them pass does it grey out and disable btnSave, so a second click
            // cannot submit again. It then posts back with the fixed target
            // 'ctl00$BodyContentPlaceHolder$btnSave', so renaming the master's naming containers
            // or the content placeholder changes the sender the server sees.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript"" language=""javascript""></script>
    <script language=""javascript"" type=""text/javascript"">

        function ValidateFunction() {

            document.getElementById(parntId + ""lblMessage"").innerHTML = """";
            document.getElementById(parntId + 'lblMessage').setAttribute('class', 'warning');

            //Added by Developer A on 22-Sept-16
            if (document.getElementById(parntId + ""drpTravelMode"").value == """") {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                // document.getElementById(parntId + ""lblMessage"").innerHTML = ""Travel Mode can not be blank."";
                messageMgr.ShowError('* Travel Mode can not be blank.');
                return false;
            }

            if (ValidateDate(""txtTravelDate"") == false) {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                //  document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the valid Travel Date."";
                messageMgr.ShowError('* Please enter the valid Travel Date.');
                return false;
            }
            /*if (ValidateTime(""txtTime"") == false) {
            document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the valid Travel Time."";
            return false;
            }*/
            if (ValidateTimeAMPMAllowBlank(""txtTime"") == false) {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                // document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the valid Travel Time."";
                messageMgr.ShowError('* Please enter the valid Travel Time.');
                return false;
            }
            if (ValidateDateAllowBlank(""txtBookDate"") == false) {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                // document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the valid Booking Date."";
                messageMgr.ShowError('* Please enter the valid Booking Date.');
                return false;
            }
            if (ValidateTimeAMPMAllowBlank(""txtBookTime"") == false) {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                // document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the valid Booking Time."";
                messageMgr.ShowError('* Please enter the valid Booking Time.');
                return false;
            }

            if (document.getElementById(parntId + ""txtFromLoc"").value == """") {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                //document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the From Location."";
                messageMgr.ShowError('* Please enter the From Location.');
                return false;
            }
            if (document.getElementById(parntId + ""txtToLoc"").value == """") {
                //commented to add toaster on 27/10/2020 by Developer B for PMS Task 259
                // document.getElementById(parntId + ""lblMessage"").innerHTML = ""Please enter the To Location."";
                messageMgr.ShowError('* Please enter the To Location.');
                return false;
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        function openSearchWithFilter(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + ""hdnFilterCond"").value + ""&FilterCond1="" + document.getElementById(parntId + ""hdnFilterCond1"").value + ""&FilterCond2="" + document.getElementById(parntId + ""hdnFilterCond2"").value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../ShowCalender.aspx"", ""Calender"", ""left=5,top=140,height=233,width=250,titlebar=0"");
        }
        function onlyNumber(evt) {
            var charcode = (evt.which) ? evt.which : event.keyCode
            if (charcode > 31 && (charcode < 48 || charcode > 57)) {
                return false
            }
            return true;
        }

    </script>
    <script language=""javascript"" type=""text/javascript"">
        function Validate() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = """";
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'lPurpose').innerHTML == """") {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Travel Purpose can not be blank."";

                return false;
            }

            return true;
        }
    </script>
    <style type=""text/css"">
        .tdHead {
            width: 25%;
            /*height: 20px;*/
            height: 25px;
        }

        .tdDetails {
            width: 25%;
            /*height: 20px;*/
            height: 25px;
        }

        .lblPassportStyle, .lblPassportStyle table tbody tr td b {
            padding-left: 0px !important;
            font-weight: normal !important;
        }

            .lblPassportStyle table tbody tr td {
                padding-left: 2px !important;
                font-weight: normal !important;
                width: 25% !important;
            }
    </style>
");
            
            #line 368 "..\..\TravelDesk\AddTicketInfo.aspx"
            // In this fragment's style block, tdHead and tdDetails cells get a quarter width and a
            // 25-pixel height, and lblPassportStyle cells are forced to normal weight and 2-pixel
            // padding with !important, so ordinary bold or padding rules elsewhere do not apply to
            // them.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    818,
                    6684,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the header content container: it builds the meta-tag fragment, then the
        /// script-and-style fragment, and attaches each through IParserAccessor so they render in
        /// that order. Swapping the two calls would put the scripts before the meta tags in the
        /// output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            // The container is cast once for the first child; the second add repeats the cast
            // inline, with the same effect.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Literal holding only an opening div tag and the whitespace after it, placed before the
        /// script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            
            #line 369 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    7672,
                    21,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only literal that keeps the line break and indentation of the markup between
        /// the div and the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            
            #line 391 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    7782,
                    10,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page's ScriptManager and stores it in ScriptManager1 first, so code-behind
        /// can reach it through that field. ASP.NET AJAX allows only one ScriptManager per page, so
        /// this control is the one any update panels or script references on the page rely on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line 390 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 390 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 390 "..\..\TravelDesk\AddTicketInfo.aspx"
            // Only the ID is set here: unlike the labels, buttons and menu below, no skin is
            // applied to this control.
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    7792,
                    84,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the 750-pixel body table and a first cell spanning three columns, which receives
        /// the title label built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table width=""750px"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"" colspan=""3"">
                    ");
            
            #line 394 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    7876,
                    174,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Plain text child for lblHeader. It is traced but not given a template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Add Travel Information");
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8091,
                    22,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the title label. The skin is applied before the ID and the content, so anything
        /// assigned afterwards takes precedence over skin values. The title comes in as a literal
        /// child: a Label that receives a single literal through AddParsedSubObject takes its text
        /// as Text, so this label shows 'Add Travel Information'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 396 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblHeader = @__ctrl;
            
            #line default
            #line hidden
            
            #line 396 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 396 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 396 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblHeader";
            
            #line default
            #line hidden
            // The literal is attached after the ID is set, so the label already has its ID when
            // the child arrives.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8050,
                    75,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the title row and opens a padded cell that holds both message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td class=""padBotm10 padTop10"">
                    ");
            
            #line 397 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8125,
                    131,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lblErrMsg with class spnErrMsg. The header's Validate script empties it and sets
        /// its class attribute to 'warning', which replaces spnErrMsg in the browser. It then
        /// writes the blank-purpose message into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 400 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 400 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 400 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 400 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 400 "..\..\TravelDesk\AddTicketInfo.aspx"
            // Server-side class only; the first client run of Validate overwrites it, and it is
            // sent again on the next render.
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8256,
                    74,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two message labels in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            #line 401 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8330,
                    22,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lblMessage, also classed spnErrMsg. ValidateFunction clears its text and switches
        /// its class to 'warning' before any field check, but it reports failures through
        /// messageMgr and not through this label, so after a client check the label is left empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMessage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 402 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblMessage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 402 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 402 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 402 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblMessage";
            
            #line default
            #line hidden
            
            #line 402 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8352,
                    75,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens nested tables: an outer full-width table whose first
        /// cell holds an inner table for the purpose caption, text box and search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""padding-left: 0px"">
                    <table width=""100%"">
                        <tr>
                            <td style=""padding-left: 0px"">
                                <table>
                                    <tr>
                                        <td>
                                            ");
            
            #line 408 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8427,
                    415,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the purpose field. The asterisk in its text marks the field as required,
        /// which the header's Validate function checks on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPerpose() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 417 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblPerpose = @__ctrl;
            
            #line default
            #line hidden
            
            #line 417 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 417 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 417 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblPerpose";
            
            #line default
            #line hidden
            
            #line 417 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = "Travel Purpose *";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8842,
                    78,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the caption cell and opens the next cell of the purpose row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            
            #line 418 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    8920,
                    139,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal emitted before the purpose text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            
            #line 421 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    9234,
                    46,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 300-pixel purpose text box. The header's Validate function treats the purpose
        /// as blank when this element's innerHTML is empty and then returns false with a message in
        /// lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllPurpose() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 422 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lPurpose = @__ctrl;
            
            #line default
            #line hidden
            
            #line 422 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 422 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 422 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lPurpose";
            
            #line default
            #line hidden
            
            #line 422 "..\..\TravelDesk\AddTicketInfo.aspx"
            // A Unit of 300 with UnitType.Pixel renders as a 300px width on the input.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    9280,
                    70,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the text-box cell and opens the cell for the purpose search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            
            #line 423 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    9350,
                    139,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the image button beside the purpose box, using the emp1.gif image. Its client
        /// click runs the search-window script. No server click handler is wired here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.ImageButton1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "ImageButton1";
            
            #line default
            #line hidden
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            
            #line default
            #line hidden
            
            #line 424 "..\..\TravelDesk\AddTicketInfo.aspx"
            // The escaped quotes render as plain single quotes, so the browser runs
            // openSearchWithFilter('hdnId','txtHFld','Purpose'). With a prefix P, the element
            // PtxtHFld receives the value PhdnId, and the window opens with CallFrom=Purpose plus
            // the three filter values.
            @__ctrl.OnClientClick = "openSearchWithFilter(\'hdnId\',\'txtHFld\',\'Purpose\')";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    9489,
                    147,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the purpose table and its cell, then opens a right-aligned cell with its own
        /// table for the action menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                            <td align=""right"">
                                <table>
                                    <tr>
                                        <td>
                                            ");
            
            #line 430 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    9636,
                    390,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// 'Add New' item. Its Value is what tells it apart in Menu1_MenuItemClick; Text, ToolTip
        /// and the add.gif image are for display only. No trace call is made for menu items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            
            #line 432 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ImageUrl = "~/Images/add.gif";
            
            #line default
            #line hidden
            
            #line 432 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = " Add New";
            
            #line default
            #line hidden
            
            #line 432 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ToolTip = "Add New";
            
            #line default
            #line hidden
            
            #line 432 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Value = "Add New";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// 'Delete' item. Text and ToolTip carry a leading space but Value does not, so server code
        /// comparing values must use 'Delete'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            
            #line 433 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            
            #line default
            #line hidden
            
            #line 433 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = " Delete";
            
            #line default
            #line hidden
            
            #line 433 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ToolTip = " Delete";
            
            #line default
            #line hidden
            
            #line 433 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Value = "Delete";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two items to Menu1's Items in this order, so in the horizontal menu Add New
        /// renders to the left of Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Style entry carrying the AddPanelStyle CSS class for menu items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control19() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line 437 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// LevelMenuItemStyles applies its entries by index to menu levels. With this one entry,
        /// only top-level items get AddPanelStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the action menu in a fixed order: skin, ID, non-bold font, horizontal layout and
        /// a 16-pixel submenu indent, then the items and level styles, and last the click wiring. A
        /// click on either item posts back and raises Menu1_MenuItemClick with that item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.Menu1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "Menu1";
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Items and LevelMenuItemStyles are collections the Menu already owns; the builders
            // fill them in place and replace neither one.
            System.Web.UI.WebControls.MenuItemCollection @__tbuilder1 = @__ctrl.Items;
            this.@__BuildControl__control15(@__tbuilder1);
            System.Web.UI.WebControls.MenuItemStyleCollection @__tbuilder2 = @__ctrl.LevelMenuItemStyles;
            this.@__BuildControl__control18(@__tbuilder2);
            
            #line 431 "..\..\TravelDesk\AddTicketInfo.aspx"
            // Subscribed on every request as the tree is rebuilt, so the handler exists in time
            // for postback event processing.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    10026,
                    1021,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu cell and the row, then opens a two-column row for the past-date filter
        /// checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                ");
            
            #line 443 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    11047,
                    308,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the checkbox that, by its caption, hides records whose travel date has passed.
        /// AutoPostBack makes every toggle submit the form at once. The server then raises
        /// chkFilter_CheckedChanged, because CheckedChanged fires when the posted state differs
        /// from the one stored for the last render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkFilter() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.chkFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "chkFilter";
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = "Do not show records for which travel date is already passed";
            
            #line default
            #line hidden
            
            #line 445 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    11355,
                    214,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the first filter row and opens a two-column row for the pending-list checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                ");
            
            #line 449 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    11569,
                    176,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as chkFilter: each toggle posts back and raises
        /// chkPendingFltr_CheckedChanged. The two boxes are separate controls, so both can be
        /// checked at once; how the two filters combine is left to their handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkPendingFltr() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.chkPendingFltr = @__ctrl;
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "chkPendingFltr";
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = "Show records for pending list tickets";
            
            #line default
            #line hidden
            
            #line 452 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkPendingFltr_CheckedChanged);
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    11745,
                    202,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the pending-filter row, draws a horizontal rule across both columns, and opens
        /// the cell that holds the employee details table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                <hr />
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                ");
            
            #line 459 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    11947,
                    358,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the empinfoviewclass table and a header cell spanning four columns for the section
        /// title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table class=""empinfoviewclass"">
                                        <tr>
                                            <td class=""Cust_tdHeader"" colspan=""4"">
                                                ");
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    12343,
                    250,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Text child for lblHeader0; the leading space is part of the label text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" Employee Details");
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    12635,
                    17,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 'Employee Details' heading label. Like lblHeader, it takes its Text from the
        /// single literal child. The skin is applied before the ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader0() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 473 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblHeader0 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 473 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 473 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblHeader0";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    12593,
                    71,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading row and opens an EmpInfo__Caption cell for the first employee field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class=""EmpInfo__Caption"">
                                                ");
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    12664,
                    269,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label reading 'Employee Name', placed in the first caption cell. The cell opened
        /// next is classed EmpInfo__Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblempname() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 477 "..\..\TravelDesk\AddTicketInfo.aspx"
            this.lblempname = @__ctrl;
            
            #line default
            #line hidden
            
            #line 477 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 477 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.ID = "lblempname";
            
            #line default
            #line hidden
            
            #line 477 "..\..\TravelDesk\AddTicketInfo.aspx"
            @__ctrl.Text = "Employee Name";
            
            #line default
            #line hidden
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    12933,
                    75,
                    false};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the caption cell and opens the EmpInfo__Value cell beside it in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td class=""EmpInfo__Value"">
                                                ");
            object[] setTraceDataParameters = new object[] {
                    @__ctrl,
                    null,
                    13008,
                    174,
                    true};
            this.@__PageInspector_SetTraceData(setTraceDataParameters);
            return @__ctrl;
        }
    }
}
