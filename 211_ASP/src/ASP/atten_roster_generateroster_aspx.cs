/*
 * Builds the control tree for the roster page at ~/Atten/Roster/GenerateRoster.aspx on top of
 * Atten_Roster_GenerateRoster, whose fields and event handlers are wired here. FrameworkInitialize
 * calls __BuildControlTree, which gives the master page two content templates: a head part with
 * meta tags, scripts and styles, and a body part with a ScriptManager, UpdatePanel2 and a closing
 * script. Each builder method creates one control, sets its properties, hands named controls to
 * page fields and returns the control so its parent can add it in markup order. Static state holds
 * a file dependency list, filled by the first constructor, and a trace method looked up by
 * reflection when the type loads.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// Page class that ASP.NET instantiates and runs as the HTTP handler for this URL. Its base
    /// class Atten_Roster_GenerateRoster must declare every field assigned below (txtFromDate,
    /// dgvEmployees, HdnGrade and the rest) with a matching type, and every handler named below
    /// (btnView_Click, rdoEmp_SelectedIndexChanged, HdnGrade_ValueChanged and so on) with a
    /// matching signature. Renaming a control here without renaming the base member, or the
    /// reverse, breaks the build, because the wiring is done by direct assignments and delegate
    /// constructions, not by lookup at run time.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_roster_generateroster_aspx : Atten_Roster_GenerateRoster, IHttpHandler
    {
        /// <summary>
        /// Guard for the one-time dependency setup in the constructor. It is static, so it is
        /// shared by every instance of the page across all requests. It starts false, the first
        /// constructor sets it true after storing the list, and from then on each new instance
        /// skips the array build and reuses __fileDependencies.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// Wrapped form of the twelve virtual paths listed in the constructor. It is stored once in
        /// the static constructor block and attached to each page instance in FrameworkInitialize
        /// through AddWrappedFileDependencies, so every instance reports the same set of markup,
        /// code-behind, master and user-control files that the page depends on.
        /// </summary>
        static object @__fileDependencies;

        /// <summary>
        /// Runs once per request, because a new page object is created for each request. It records
        /// the page's own virtual path, builds the shared dependency list on the first construction
        /// only, and raises the script timeout on every instance. The control tree is not built
        /// here; that waits for FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_roster_generateroster_aspx()
        {
            // The page's app-relative path. The framework resolves relative URLs in the markup
            // against it, such as ../../Images/dates.gif and
            // ../../navbar_files/jquery-3.7.0.min.js, and resolves ~ paths such as ~/Images/go.png
            // against the application root, so moving the page to another folder would change
            // where those relative paths point.
            this.AppRelativeVirtualPath = "~/Atten/Roster/GenerateRoster.aspx";
            // Only the first instance takes this branch. Later instances find the flag true and go
            // straight to the timeout setting, so the twelve-entry array is built and wrapped once
            // per loaded type rather than once per request.
            if ((global::ASP.atten_roster_generateroster_aspx.@__initialized == false))
            {
                string[] dependencies;
                // Fixed-size array with exactly twelve slots, indexes 0 to 11. Adding a dependency
                // means raising this size as well as adding an assignment; writing index 12 into
                // an array of twelve would throw IndexOutOfRangeException at construction and stop
                // every request for the page.
                dependencies = new string[12];
                // The list mixes markup files (.aspx, .master, .ascx) with their code files (.cs).
                // It covers the page itself, the master page and four user controls with their
                // code files. ExtraGroupFilter is the only one of the four user controls placed on
                // this page directly.
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/Atten/Roster/GenerateRoster.aspx";
                dependencies[3] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master.cs";
                dependencies[6] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[7] = "~/UserControls/UserAgreement.ascx";
                dependencies[8] = "~/Atten/Roster/GenerateRoster.aspx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies converts the plain path array into the form that
                // AddWrappedFileDependencies later accepts. The result is stored in the static
                // field, so all instances share one object.
                global::ASP.atten_roster_generateroster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list has been stored, so on this thread the list is
                // always present once the flag reads true.
                global::ASP.atten_roster_generateroster_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30000000 seconds is
            // 30000000 / 86400, about 347 days: in effect the request is never cut off by this
            // timeout. ASP.NET applies ScriptTimeout only when compilation debug mode is off. The
            // value is set on each instance because it applies to the current request, not to the
            // type.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// First piece of head content: two http-equiv meta tags asking the browser for a blend
        /// transition of 0.5 seconds when entering and leaving the page. Browsers that do not know
        /// these tags ignore them. TemplateControl is set to this page so the literal belongs to
        /// the page rather than to the master.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            @__ctrl.TemplateControl = this;
            // Hands the new control, a null, two integers and a flag to the optional trace helper.
            // When the helper type could not be loaded, __PageInspector_SetTraceData does nothing,
            // so this call never affects what the page renders. The same call closes almost every
            // builder below.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        468,
                        151,
                        true});
            return @__ctrl;
        }

#line hidden
        /// <summary>
        /// Looks up a static method on an optional tracing type by name. Type.GetType with
        /// throwOnError set to false returns null instead of throwing when the assembly or type
        /// cannot be found, so on a server without that tooling this method returns null and the
        /// page still runs. GetMethod also returns null when no public method has that name. It is
        /// called once, from the static field initializer at the end of the class.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type helperType;
            helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false /* throwOnError */, false /* ignoreCase */);
            if ((helperType != null))
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards trace data to the helper found by __PageInspector_LoadHelper. The method is
        /// static, so Invoke gets a null target, and the array elements become the call's arguments
        /// in order. When the lookup failed the field is null and the call is skipped, which makes
        /// every trace call in the builders a no-op on a plain server.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters)
        {
            if ((global::ASP.atten_roster_generateroster_aspx.@__PageInspector_SetTraceDataMethod != null))
            {
                global::ASP.atten_roster_generateroster_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace-only literal that keeps the line break and indentation from the markup
        /// between the meta tags and the first script tag. It has no effect on behaviour; it is
        /// only there so the rendered head keeps the source layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        664,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Adds the jQuery script tag to the head. It has to come before the DataTables script and
        /// the inline code in the next literal, and before the $(document).ready block at the end
        /// of the body, because all of those call $ or jQuery methods; moving this literal later in
        /// __BuildControlContent1 would make those scripts fail when the browser parses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../../navbar_files/jquery-3.7.0.min.js"" type=""text/javascript""></script>
    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        763,
                        97,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Head literal holding the page's client-side logic and styles: two more script includes
        /// (SpineLapp.js and DataTables), the popup search helpers, the ValidateForm check run by
        /// btnView, a DataTables initialiser for grids with class tblGrid, and CSS for the Menu1
        /// list. Element ids in the script are built by prefixing server IDs with parntId, except
        /// where the target control uses a static client ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5()
        {
            // In the script below, openSearchSingle and openSearch write the client id of a target
            // hidden field (parntId + ref) into the field named by hdnfield, which is always
            // txtHFld in this markup, and then open a popup. openSearchSingle opens
            // GenericSerach.aspx; openSearch opens GenericMultiSearch.aspx and adds reqfor=HR when
            // hdnCall holds exactly 'hr'. Example: openSearch('HdnGrade','txtHFld','Grade') puts
            // parntId + 'HdnGrade' into txtHFld and opens GenericMultiSearch.aspx?CallFrom=Grade.
            global::System.Web.UI.LiteralControl @__ctrl;
            // openEmployeeSearch works like openSearch but also appends mStatus from hdnEmpStatus
            // and FilterCond from the hidden field named by hdnFilter, so the employee popup is
            // limited by the chosen status and extra filters. ValidateForm checks, in order:
            // txtRosterName must not be empty, each date box must pass ValidateDateAllowBlank, and
            // CompdareDate must accept from versus to. The first failure shows an error through
            // messageMgr.ShowError and returns false, which stops btnView's postback.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    <script src=""../../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else {
                datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            //---- Commented and Changed By Alex 06-Jan-2020 (Tsk-Id 1290)  
            //if (document.getElementById(parntId + 'hdnCall').value == 'hr')
            //{ datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            //else
            //{ datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') {
                datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                    ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                    ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
            else {
                datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                    ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                    ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                    ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function IMG1_onclick() {

        }
        function ValidateForm() {
            //document.getElementById(""lblErrMsg"").setAttribute(""class"", ""warning"");

            if (document.getElementById(parntId + 'txtRosterName').value == """") {
                messageMgr.ShowError(""* Please Select Roster."");
                return false;
            }

            if (ValidateDateAllowBlank('txtFromDate') == false) {
                //commented to add toaster on 02/11/2020 by Sam for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Shift Allocation from date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* Shift Allocation from date should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDateAllowBlank('txtToDate') == false) {
                //commented to add toaster on 02/11/2020 by Sam for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Shift Allocation to date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* Shift Allocation to date should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                //commented to add toaster on 02/11/2020 by Sam for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Shift Allocation from date can not be greater than to date."";
                messageMgr.ShowError(""* Shift Allocation from date can not be greater than to date."");
                return false;
            }

            if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
            }

            document.getElementById(parntId + ""btnView"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnView"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');
            return true;
        }
        // ---------- Added By Alex 23-Apr-2019 (Tsk-Id 592) ----------  -->

        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }
    </script>
    <style type=""text/css"">
        /*fieldset
        {
            border: 0px !important;
            padding: 0px !important;
        }*/
        /*legend{background:transparent!important;font-size:16px!important;}*/
        #Menu1 ul {
            margin: 0px;
            padding: 0px;
            list-style-type: none;
        }

            #Menu1 ul a:hover {
                font-weight: normal;
            }

            #Menu1 ul img.icon {
                vertical-align: middle;
                border-style: none;
            }
    </style>
");
            // When every check passes, ValidateForm clears lblErrMsg's class if the label is
            // empty, turns btnView grey (#808080), disables btnView and btnClear so they cannot be
            // clicked again during the request, and calls __doPostBack with the fixed unique ID
            // ctl00$BodyContentPlaceHolder$btnView. That string depends on the master's ID prefix,
            // the content placeholder name and the button ID, so renaming any of them requires
            // updating it by hand.
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        885,
                        5901,
                        true});
            // The literal ends with dataTableinit, which applies the applyDataTable plugin to
            // elements with class tblGrid (dgvEmployees uses that class), and with CSS for the ul,
            // hover link and icon images inside #Menu1. Those selectors match only because Menu1
            // uses a static client ID.
            return @__ctrl;
        }

        /// <summary>
        /// Fills the head content placeholder with the four literals in order: meta tags,
        /// whitespace, jQuery, then the remaining scripts and styles. The IParserAccessor cast lets
        /// AddParsedSubObject append children the way parsed markup would. The order of these calls
        /// is the order the tags appear in the page head, and the script order matters because
        /// later scripts use jQuery.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        /// Leading whitespace for the body content placeholder, before the ScriptManager. It only
        /// preserves the markup layout in the rendered body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6890,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ScriptManager for the body. UpdatePanel2, both UpdateProgress controls and the two
        /// CalendarExtenders need it, and it is added before UpdatePanel2 in __BuildControlContent2
        /// so it exists when those controls register their scripts. ScriptMode.Release makes it
        /// serve release script files rather than debug ones. The base class can reach it through
        /// ScriptManager1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            global::System.Web.UI.ScriptManager @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.ScriptMode = global::System.Web.UI.ScriptMode.Release;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6896,
                        101,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the ScriptManager and UpdatePanel2, kept only to match the markup
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6997,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the 750-pixel outer table that holds everything inside UpdatePanel2: header, note
        /// row, message row, filter panel and employee grid panel. Its closing tags are in
        /// __BuildControl__control121, so the open and close literals must stay paired when the
        /// layout is edited.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                <tr>
                    <td class=""SpineTD"">
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7080,
                        178,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Page heading label with fixed text. ApplyStyleSheetSkin is called before the explicit
        /// property settings in this and the other builders, so a style-sheet-theme skin supplies
        /// defaults and any value set afterwards, here the text, takes priority over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFormHeader()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFormHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFormHeader";
            @__ctrl.Text = "Generation Roster";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7258,
                        82,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the heading cell and row and leaves the cursor where the server-side trNote row
        /// starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7340,
                        68,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the note cell, before pnlNote. Unlike most literals it does not set
        /// TemplateControl; it is added to the cell like the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7494,
                        26,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fixed note text inside pnlNote explaining that coloured records in the grid mark
        /// employees whose roster runs past the Shift Allocation Date. The colouring itself is not
        /// applied here; only the explanation is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div class=""NoteHead"">
                                Note *
                            </div>
                            <div class=""NoteBody"">
                                Colored records below indicate that employees roster is been generated beyond the
                                Shift Allocation Date.
                            </div>
                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7559,
                        413,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Panel wrapping the note text. Because it is a server control with an ID and is stored in
        /// pnlNote, code in the base class can show or hide the note by setting Visible, and a
        /// hidden panel renders nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlNote()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlNote";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7520,
                        464,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7984,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The single td of trNote, created as an HtmlTableCell so it can hold server controls. It
        /// gets an inline vertical-align: top style, then whitespace, pnlNote and whitespace as
        /// children. It has no ID and is not stored in a field; it is reachable only through
        /// trNote.Cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top;");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7461,
                        550,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills trNote's Cells collection. HtmlTableRow takes its contents through Cells rather
        /// than through AddParsedSubObject, which is why the cell is added here with Add instead of
        /// the parser call used elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Server-side table row for the note, stored in trNote and given the ID trNote so the base
        /// class can hide the whole row, for example with trNote.Visible = false. Its cell is added
        /// through __BuildControl__control11 before the row is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNote()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trNote";
            this.@__BuildControl__control11(@__ctrl.Cells);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7408,
                        626,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens a 40-pixel-high row whose cell holds the two message labels, lblErrMsg and lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                <tr style=""height: 40px"">
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8034,
                        95,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Red label for error text. Its client id is not static, so ValidateForm reaches it as
        /// parntId + "lblErrMsg"; changing its ClientIDMode would break that lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8129,
                        69,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8198,
                        26,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label for information messages in RGB 0,102,153, a blue, so they look different from the
        /// red error label above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                            , ((int)(((byte)(102))))
                            , ((int)(((byte)(153)))));
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8224,
                        70,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens the row and cell that contain pnlStandardFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8294,
                        124,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// First child of pnlStandardFilter: opens the nested tables whose rows hold the date
        /// range, the roster picker and the seven organisational filters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <table>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8467,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the start date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShiftAllocDt()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblShiftAllocDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShiftAllocDt";
            @__ctrl.Text = "Shift Allocation Date ";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8791,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a four-column cell that holds both date boxes, their
        /// calendar buttons and extenders, and the To Date caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""4"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8880,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Start date box. MaxLength 9 matches the dd-MMM-yy format used by its CalendarExtender:
        /// two day digits, dash, three-letter month, dash, two year digits, 2+1+3+1+2 = 9
        /// characters. ValidateForm checks its content before btnView posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(109, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9055,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the start date box and its calendar icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9160,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// HTML image input showing the calendar icon. Its ID imagebtn1 is the PopupButtonID of
        /// txtFromDate_CalendarExtender, so renaming it requires changing the extender too. The
        /// inline style sizes it to 18 by 15 pixels and aligns it with the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimagebtn1()
        {
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.imagebtn1 = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            @__ctrl.ID = "imagebtn1";
            @__ctrl.Src = "../../Images/dates.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; vertical-align: middle; height: 15px; width: 18px");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9214,
                        150,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the calendar icon and the extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9364,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for txtFromDate. The extender finds its target and button by server ID,
        /// so TargetControlID and PopupButtonID must match controls in the same naming container.
        /// Dates picked in the popup are written in dd-MMM-yy, the same format ValidateForm's
        /// messages ask for.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender()
        {
            global::AjaxControlToolkit.CalendarExtender @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9418,
                        295,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Three non-breaking spaces separating the start date group from the To Date caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    &nbsp;&nbsp;&nbsp;
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9713,
                        126,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the end date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShiftAllocToDt()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblShiftAllocToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShiftAllocToDt";
            @__ctrl.Text = "To Date ";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9839,
                        77,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the To Date caption and txtToDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9916,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// End date box, set up like txtFromDate: nine characters for dd-MMM-yy and 109 pixels
        /// wide. ValidateForm requires the start date not to be later than this one, using
        /// CompdareDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtToDate()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(109, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9970,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between txtToDate and its calendar icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10073,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Calendar icon for the end date, named by txtToDate_CalendarExtender's PopupButtonID.
        /// Same size as imagebtn1; only the order of the style properties differs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimage2()
        {
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.image2 = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            @__ctrl.ID = "image2";
            @__ctrl.Src = "../../Images/dates.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; vertical-align: middle; width: 18px");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10127,
                        147,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the end date icon and its extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10274,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for txtToDate, wired to image2 and using the same dd-MMM-yy format as the
        /// start date extender, so both boxes hold values in one format for the client-side
        /// comparison.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender()
        {
            global::AjaxControlToolkit.CalendarExtender @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image2";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10328,
                        288,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the date range cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10616,
                        105,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Adds an empty spare cell, closes the date row and opens the roster row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11017,
                        268,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the roster picker. The asterisk marks the only field ValidateForm requires:
        /// an empty txtRosterName stops the View postback with an error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Roster *";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11285,
                        66,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a three-column cell for the roster name box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11351,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Roster name box, read-only in the browser so the user can only fill it through the
        /// search popup. For a ReadOnly TextBox, ASP.NET does not load the posted text into Text on
        /// postback, so a value written by client script must reach the server some other way, such
        /// as through the hidden fields below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRosterName()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRosterName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRosterName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11526,
                        91,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the roster cell and adds a link that calls
        /// openSearchSingle('hdnRosterId','txtHFld','RosterMaster'): txtHFld receives the client id
        /// of hdnRosterId and GenericSerach.aspx opens with CallFrom=RosterMaster. The icon's
        /// onclick calls IMG1_onclick, which is empty and returns nothing, so the click is not
        /// cancelled and the link still runs. Then it opens the Grade row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearchSingle('hdnRosterId','txtHFld','RosterMaster')"">
                                                        <img id=""Img2"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11617,
                        808,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the grade filter, with a tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrade()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12425,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the grade caption cell and opens the three-column cell for lGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12511,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only grade display box, 322 pixels wide like the other filter boxes. Its posted
        /// text is not loaded back into Text on postback, so the selected grade is expected to
        /// travel through HdnGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGrade()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12686,
                        102,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link that calls openSearch('HdnGrade','txtHFld','Grade'), putting the client id of
        /// HdnGrade into txtHFld and opening the multi-select search with CallFrom=Grade, plus
        /// reqfor=HR when hdnCall is 'hr'. Then it opens the Branch row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                        <img id=""Img1"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12788,
                        792,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the branch filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13580,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the branch caption cell and opens the cell for lBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13669,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only branch display box; the matching hidden field is HdnBranch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllBranch()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13844,
                        103,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnBranch','txtHFld','Branch'), then the start of the
        /// Department row. Each filter row repeats this shape (caption, read-only box, search
        /// link), and the first argument must be the ID of that filter's hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                        <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13947,
                        794,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the department filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDepartment()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14741,
                        101,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the department caption cell and opens the cell for lDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14842,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only department display box. Its server ID lDept differs from the Department label
        /// name; the search link below targets HdnDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDept()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15017,
                        101,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnDept','txtHFld','Department'), then the start of the
        /// Division row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                        <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15118,
                        796,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the division filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDivision()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15914,
                        95,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the division caption cell and opens the cell for lDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16009,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only division display box paired with HdnDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDivision()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16184,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnDivision','txtHFld','Division'), then the start of the Unit
        /// row. Here the closing anchor tag sits on the image line; the rendered result is the same
        /// as in the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                        <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" /></a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16289,
                        744,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the unit filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUnit()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17033,
                        83,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the unit caption cell and opens the cell for lUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17116,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only unit display box paired with HdnUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllUnit()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17291,
                        101,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnUnit','txtHFld','Unit'), then the start of the Category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                        <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17392,
                        790,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the category filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCategory()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18182,
                        95,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the category caption cell and opens the cell for lCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18277,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only category display box paired with HdnCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllCategory()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18452,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnCategory','txtHFld','Category'), then the start of the Group
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                        <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18557,
                        798,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the group filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19355,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the group caption cell and opens the cell for lGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19441,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only group display box paired with HdnGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGroup()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19616,
                        102,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openSearch('HdnGroup','txtHFld','Group'), then a 28-pixel-high row whose
        /// first cell has class tdwidth and holds the Status caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                        <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr style=""height: 28px;"">
                                                <td class=""tdwidth"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19718,
                        830,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the employee status radio list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Status";
            @__ctrl.ToolTip = "Status";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20548,
                        82,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status caption and opens a two-column cell for rdoEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20630,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// First status option, "All", with an empty value. A handler reading SelectedValue gets ""
        /// for this choice, which is different from no selection only through SelectedIndex (0
        /// here, -1 when nothing is chosen).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control47()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }

        /// <summary>
        /// Status option "Current" with value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control48()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        /// <summary>
        /// Status option "Left" with value "2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control49()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }

        /// <summary>
        /// Status option "Web Active" with value "3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control50()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four status options in a fixed order, so SelectedIndex 0 to 3 means All,
        /// Current, Left, Web Active. Reordering these calls changes what each index means to any
        /// code that reads SelectedIndex instead of SelectedValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Horizontal status radio list. None of its items is marked Selected here, so it starts
        /// with no selection unless the base class sets one. AutoPostBack makes every change post
        /// back at once and raise rdoEmp_SelectedIndexChanged; inside UpdatePanel2 that postback is
        /// asynchronous and refreshes only the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp()
        {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control46(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20805,
                        758,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status row and opens the Employee row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21563,
                        264,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the employee picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel111()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label111 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label111";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21827,
                        92,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the employee caption cell and opens the cell for lEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21919,
                        175,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only employee display box paired with HdnEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllEmp()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(322, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22094,
                        100,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the employee box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22194,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link calling openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond'), which
        /// adds the current hdnEmpStatus value as mStatus and hdnFilterCond as FilterCond to the
        /// popup URL. The image uses its natural size, unlike the 16-pixel icons above. Then a
        /// four-column row opens for the extra filter user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                        <img id=""imgEmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan=""4"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22330,
                        747,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Extra group filter user control. InitializeAsUserControl is called with the page before
        /// the ID is set so the control is attached to the page and can build its own children. It
        /// is stored in ExtraGroupFilter1 for the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1()
        {
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl = new global::ASP.usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23077,
                        62,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the user-control row with an empty trailing cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td></td>
                                            </tr>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23139,
                        211,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens a four-column row for the "not generated" checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td colspan=""4"">
                                                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23410,
                        170,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Option to list only employees without a generated roster. It has no AutoPostBack, so
        /// ticking it does nothing by itself; its state is read on the next postback, such as View.
        /// Setting Visible to true is the default and changes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowOnlyRecords()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowOnlyRecords = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Show only records for which roster is not generated";
            @__ctrl.ID = "chkShowOnlyRecords";
            @__ctrl.CssClass = "chkDef";
            @__ctrl.Visible = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23580,
                        204,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the checkbox row, adds a 10-pixel spacer row and opens a nested table whose first
        /// cell holds the View and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr style=""height: 10px"">
                                                <td colspan=""5""></td>
                                            </tr>
                                            <tr>
                                                <td colspan=""5"">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23784,
                        670,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// View button. OnClientClick runs "return ValidateForm() " first, and a false result
        /// cancels the postback. On success ValidateForm disables this button and calls
        /// __doPostBack itself; the server then raises btnView_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnView()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "View";
            @__ctrl.OnClientClick = "return ValidateForm() ";
            @__ctrl.Click += new global::System.EventHandler(this.btnView_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24454,
                        204,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between View and Reset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24658,
                        66,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Reset button, with no client-side check, so it always posts back and raises
        /// btnClear_Click. ValidateForm disables it during a View request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnClear()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new global::System.EventHandler(this.btnClear_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24724,
                        99,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the buttons cell and opens the cell for UpdateProgress1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24823,
                        199,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Progress content: a loader image and a "Please wait" message, shown while a slow
        /// asynchronous postback runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        <img src=""../../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                                        <span class=""repVwLoadMsg"">Please wait..........</span>
                                                                    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25293,
                        352,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Template build method for UpdateProgress1's ProgressTemplate. The framework calls it
        /// with the container, and it adds the loader literal to that container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Progress indicator tied to UpdatePanel2 by ID. DisplayAfter is in milliseconds, so the
        /// loader appears only if an asynchronous postback of that panel takes longer than 500 ms;
        /// faster requests never show it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1()
        {
            global::System.Web.UI.UpdateProgress @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control60);
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel2";
            @__ctrl.DisplayAfter = 500;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25022,
                        729,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button table and the filter tables, adds a 20-pixel spacer row and opens the
        /// cell that holds the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr style=""height: 20px"">
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25751,
                        697,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field the search links fill with the client id of the hidden field that should
        /// receive the popup's choice, for example parntId + 'HdnGrade'. Every search link passes
        /// 'txtHFld', so only one target can be pending at a time; opening a second search before
        /// the first returns overwrites it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26448,
                        47,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between hidden fields. The same short literal separates each pair below and
        /// affects only the markup layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26495,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden filter condition. openEmployeeSearch reads its value as FilterCond. It has no
        /// ValueChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26537,
                        53,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26590,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden grade value. ValueChanged is raised during a later postback when the posted value
        /// differs from the value saved before, so a change made by script has effect only on the
        /// next postback, not at the moment it is written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGrade_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26632,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26719,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden branch value; a change shows up as HdnBranch_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnBranch_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26761,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26850,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden department value; a change shows up as HdnDept_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDept_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26892,
                        85,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26977,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden division value; a change shows up as HdnDivision_ValueChanged on the next
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDivision_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27019,
                        93,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27112,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden unit value; a change shows up as HdnUnit_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnUnit_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27154,
                        85,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27239,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden category value; a change shows up as HdnCategory_ValueChanged on the next
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCategory_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27281,
                        93,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27374,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden group value; a change shows up as HdnGroup_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGroup_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27416,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27503,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden employee value, filled by the employee search; a change shows up as
        /// HdnEmp_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27545,
                        83,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27628,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden roster id, the target of the roster search link; a change shows up as
        /// hdnRosterId_ValueChanged on the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnRosterId()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRosterId = @__ctrl;
            @__ctrl.ID = "hdnRosterId";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.hdnRosterId_ValueChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27670,
                        93,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27763,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden mode flag. openSearch and openEmployeeSearch compare it with 'hr' exactly, case
        /// included, to decide whether to add reqfor=HR to the popup URL; any other value,
        /// including empty, leaves it out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.ID = "hdnCall";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27805,
                        47,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27852,
                        42,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden employee status passed as mStatus by openEmployeeSearch. Nothing here links it to
        /// rdoEmp; any sync between them happens in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27894,
                        52,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hidden-field cell and the outer filter table, ending pnlStandardFilter's
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                    </td>
                                </tr>
                            </table>
                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27946,
                        148,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Filter panel holding the date range, roster, seven organisational filters, status,
        /// employee, extra group filter, the only-not-generated option, View and Reset, a progress
        /// indicator and thirteen hidden fields. Every child is appended in markup order through
        /// one parser accessor, and that order is the rendered order, so literals that open and
        /// close table cells must stay next to the controls they wrap. Hiding this panel hides all
        /// of them at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlStandardFilter()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlStandardFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlStandardFilter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Opening table markup goes first; each later control is followed by the literal that
            // closes its cell and opens the next one.
            @__ctrl1 = this.@__BuildControl__control19();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblShiftAllocDt();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl6;
            @__ctrl6 = this.@__BuildControlimagebtn1();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::AjaxControlToolkit.CalendarExtender @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblShiftAllocToDt();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl14;
            @__ctrl14 = this.@__BuildControlimage2();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::AjaxControlToolkit.CalendarExtender @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtRosterName();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.TextBox @__ctrl25;
            @__ctrl25 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.TextBox @__ctrl33;
            @__ctrl33 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.TextBox @__ctrl37;
            @__ctrl37 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.WebControls.Label @__ctrl43;
            @__ctrl43 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.WebControls.TextBox @__ctrl45;
            @__ctrl45 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl50);
            // Status caption and rdoEmp come next; after them the employee picker, then the extra
            // group filter user control.
            global::System.Web.UI.WebControls.Label @__ctrl52;
            @__ctrl52 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl54;
            @__ctrl54 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.WebControls.Label @__ctrl57;
            @__ctrl57 = this.@__BuildControlLabel111();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.WebControls.TextBox @__ctrl59;
            @__ctrl59 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl62;
            @__ctrl62 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.WebControls.CheckBox @__ctrl65;
            @__ctrl65 = this.@__BuildControlchkShowOnlyRecords();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.WebControls.Button @__ctrl67;
            // View and Reset are added after the checkbox and before UpdateProgress1, matching
            // their positions in the button table.
            @__ctrl67 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.WebControls.Button @__ctrl69;
            @__ctrl69 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.UpdateProgress @__ctrl71;
            @__ctrl71 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.WebControls.HiddenField @__ctrl73;
            // The hidden fields come last. They are all inside UpdatePanel2, so their values are
            // part of every asynchronous postback of the panel and are re-rendered with it.
            @__ctrl73 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.WebControls.HiddenField @__ctrl75;
            @__ctrl75 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.WebControls.HiddenField @__ctrl77;
            @__ctrl77 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl77);
            global::System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl78);
            global::System.Web.UI.WebControls.HiddenField @__ctrl79;
            @__ctrl79 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl79);
            global::System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl80);
            global::System.Web.UI.WebControls.HiddenField @__ctrl81;
            @__ctrl81 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl81);
            global::System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl82);
            global::System.Web.UI.WebControls.HiddenField @__ctrl83;
            @__ctrl83 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl83);
            global::System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl84);
            global::System.Web.UI.WebControls.HiddenField @__ctrl85;
            @__ctrl85 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl85);
            global::System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl86);
            global::System.Web.UI.WebControls.HiddenField @__ctrl87;
            @__ctrl87 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl87);
            global::System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl88);
            global::System.Web.UI.WebControls.HiddenField @__ctrl89;
            @__ctrl89 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl90);
            global::System.Web.UI.WebControls.HiddenField @__ctrl91;
            @__ctrl91 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl92);
            global::System.Web.UI.WebControls.HiddenField @__ctrl93;
            @__ctrl93 = this.@__BuildControlhdnRosterId();
            @__parser.AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl94);
            global::System.Web.UI.WebControls.HiddenField @__ctrl95;
            @__ctrl95 = this.@__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl95);
            global::System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl96);
            global::System.Web.UI.WebControls.HiddenField @__ctrl97;
            @__ctrl97 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl97);
            global::System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl98);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8418,
                        19688,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the filter panel's row and opens the row for pnlEmployeeGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td>
                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28106,
                        124,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the employee selection fieldset, its legend and the tables whose first row holds
        /// Menu1 on the left and the Back button on the right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <fieldset>
                                <legend>Select
                                    Employees to Generate </legend>
                                <table style=""width: 100%"">
                                    <tr>
                                        <td>
                                            <table style=""width: 100%"">
                                                <tr>
                                                    <td>
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28277,
                        549,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Style for the first menu level: CSS class AddPanelStyle with underline turned off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control79()
        {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single level style. LevelMenuItemStyles is indexed by menu depth, so this one
        /// entry applies to top-level items only; deeper items get no level style from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Horizontal menu above the grid. No items are added here, so any items come from the base
        /// class. ClientIDMode.Static renders its id as Menu1 exactly, which is what the #Menu1 CSS
        /// rules in the head rely on. Clicks raise Menu1_MenuItemClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1()
        {
            global::System.Web.UI.WebControls.Menu @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            this.@__BuildControl__control78(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new global::System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28826,
                        1002,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu cell and opens a right-aligned cell for btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""text-align: right"">
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29828,
                        201,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Back button; its click raises btnBack_Click on the server with no client-side check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBack()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "<< Back";
            @__ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30029,
                        92,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu row and its table, then opens the row and cell that hold pnlFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30121,
                        392,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens pnlFilter's table: search caption, field dropdown, "=", search text, refresh
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30570,
                        239,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption in front of the field dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl1()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30809,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break before cboFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30877,
                        187,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Dropdown of fields to search on. It gets no items here, so the base class must fill it.
        /// AutoPostBack raises cboFields_SelectedIndexChanged as soon as the choice changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboFields_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31064,
                        205,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break before the "=" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31269,
                        187,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Static "=" sign between the chosen field and the search text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "=";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31456,
                        59,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break before txtSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31515,
                        187,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Search text box, 380 pixels wide. With AutoPostBack, a change posts back when the box
        /// loses focus or Enter is pressed, and TextChanged fires only if the text differs from the
        /// previous value, so retyping the same text does not raise txtSearch_TextChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(380, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtSearch_TextChanged);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31702,
                        212,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break before the refresh button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31914,
                        187,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Refresh image button with a 1-pixel solid border in RGB 58,99,194. ImageUrl starts with
        /// ~, so it is resolved from the application root rather than from the page folder. Clicks
        /// raise ImageButton1_Click, which receives the click coordinates through
        /// ImageClickEventArgs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(58))))
                            , ((int)(((byte)(99))))
                            , ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32101,
                        365,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the search row and opens a second row with three empty cells so the hint sits
        /// under the search box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td></td>
                                                        <td></td>
                                                        <td>
                                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32466,
                        505,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hint under the search box in dark green, RGB 0,64,0, fixed at 383 pixels wide. It gives
        /// the date format for the search box, which is separate from the dd-MMM-yy format used by
        /// the date pickers above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                            , ((int)(((byte)(64))))
                            , ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(383, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32971,
                        216,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the hint row and pnlFilter's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td></td>
                                                    </tr>
                                                </table>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33187,
                        293,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Grid search panel, hidden at first. A panel with Visible false renders none of its
        /// children, so cboFields, txtSearch and ImageButton1 cannot be used or post back until the
        /// base class makes it visible; the controls are still created and keep their view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlFilter()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFilter";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control82();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30513,
                        2979,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the filter cell and opens the styled div wrappers around the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div class=""container-table100"">
                                                <div class=""wrap-table100"">
                                                    <div class=""table100 ver1 m-b-110"">
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33492,
                        480,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside each indicator cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34960,
                        74,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indicator box created once per data row: a read-only 12 by 12 pixel text box with ID
        /// txtIndicator. Each GridViewRow is its own naming container, so every row can have a
        /// control with this ID; the base class finds it per row, for example with FindControl in
        /// RowDataBound. No field holds it because there is one per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control94()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtIndicator";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35034,
                        198,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace in each indicator cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35232,
                        70,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the first column. The grid calls it once per data row with that
        /// row's cell as the container and adds whitespace, the indicator box and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control93();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// First grid column, a template field whose rows show only the indicator box. The bindable
        /// builder gets a null extract method, so no two-way bound values are read back from this
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control91()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control92), null);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside each row checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35572,
                        74,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Row selection checkbox, one per row, with CSS classes detailCheckbox and chkSelectChild.
        /// ASP.NET puts the CssClass of a CheckBox on a wrapping span, so the scripts select the
        /// inner input: the Generate Roster handler uses .detailCheckbox and children(0), and
        /// CheckUnCheck uses .chkSelectChild :checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control99()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "detailCheckbox chkSelectChild";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35646,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace in each row checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35733,
                        70,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Item template body for the selection column. The grid calls it once per data row and
        /// adds whitespace, the chkDetail checkbox and whitespace to the row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control98();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Whitespace inside the header checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35904,
                        74,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Select-all checkbox in the header. ClientIDMode.Static renders its id as chkHeader
        /// exactly, and its onclick calls CheckUnCheck(this), which copies its checked state to
        /// every row checkbox that is not disabled. Rows whose checkbox was disabled on the server
        /// keep their state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control103()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35978,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace in the header checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36075,
                        70,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Header template body for the selection column; the grid calls it once for the header
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control102();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Second grid column, with chkDetail in each row and chkHeader in the header. The header
        /// uses a plain template builder because it binds no row data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control96()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control97), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control101);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two template columns in order: indicator first, selection second. Any data
        /// source columns are added after these only if the grid generates columns automatically,
        /// which is the GridView default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control91();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control96();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Footer style: white background with dark blue text, RGB 0,0,102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                            , ((int)(((byte)(0))))
                            , ((int)(((byte)(102)))));
        }

        /// <summary>
        /// Row style: CSS class tablerow for every data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control106(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// Selected row style: CSS class SpineSelectorRowstyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Pager style: white background, dark blue text, left alignment. It has no visible effect
        /// while paging is off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control108(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                            , ((int)(((byte)(0))))
                            , ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Header style: CSS class SpineTDLight, bold white text, 25 pixels high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control109(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }

        /// <summary>
        /// Employee grid. It has class tblGrid, which dataTableinit targets. It gets its rows from
        /// SqlDataSource1 through DataSourceID, so it binds itself during the page lifecycle
        /// without an explicit DataBind call. Columns and styles are set up through the helper
        /// methods before the events are attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControldgvEmployees()
        {
            global::System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.dgvEmployees = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgvEmployees";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Data source is looked up by ID, so SqlDataSource1 has to stay in the same naming
            // container (pnlEmployeeGrid) and keep this ID.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // PageSize takes effect only when AllowPaging is true; with paging off as set above,
            // all rows are rendered at once.
            @__ctrl.PageSize = 25;
            this.@__BuildControl__control90(@__ctrl.Columns);
            this.@__BuildControl__control105(@__ctrl.FooterStyle);
            this.@__BuildControl__control106(@__ctrl.RowStyle);
            this.@__BuildControl__control107(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control108(@__ctrl.PagerStyle);
            this.@__BuildControl__control109(@__ctrl.HeaderStyle);
            // RowDataBound fires once per row as it is bound, where per-row controls such as
            // txtIndicator and chkDetail can be reached; DataBound fires once after all rows are
            // bound; PageIndexChanged is raised only by a paging postback.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.dgvEmployees_RowDataBound);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.dgvEmployees_PageIndexChanged);
            @__ctrl.DataBound += new global::System.EventHandler(this.dgvEmployees_DataBound);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33972,
                        3032,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the div wrappers around the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </div>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37004,
                        214,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Data source for dgvEmployees. Only its ID is set here, so its connection string and
        /// select command are set by the base class before the grid binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1()
        {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37218,
                        74,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the grid row and opens a note row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Note :
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37292,
                        230,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Italic note in #006699 warning that selections should be generated before changing page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSaveInfo2()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSaveInfo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSaveInfo2";
            @__ctrl.Font.Italic = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: #006699;");
            @__ctrl.Text = "Please Generate Roster for the Selected Employees before you change PAGE";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37522,
                        228,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the note row, adds a 10-pixel spacer and opens the cell for btnGenerateRoster.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""height: 10px""></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37750,
                        381,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Generate Roster button. The script added after UpdatePanel2 attaches a click handler
        /// that returns false when no row checkbox is checked; otherwise it disables this button
        /// and calls __doPostBack with the fixed unique ID
        /// ctl00$BodyContentPlaceHolder$btnGenerateRoster, which reaches btnGenerateRoster_Click.
        /// That ID string must change if the button or placeholder is renamed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnGenerateRoster()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnGenerateRoster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGenerateRoster";
            @__ctrl.Text = "Generate Roster";
            @__ctrl.Click += new global::System.EventHandler(this.btnGenerateRoster_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38131,
                        120,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button row and opens the cell for UpdateProgress2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38251,
                        224,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Loader image and "Please wait" message for the second progress indicator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <img src=""../../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                    <span class=""repVwLoadMsg"">Please wait..........</span>
                                                ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38706,
                        292,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Template build method for UpdateProgress2, adding the loader literal to the container it
        /// is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control114(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control115();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Second progress indicator, also tied to UpdatePanel2 with the same 500 ms delay. Both
        /// indicators watch the same panel, so a slow asynchronous postback shows the loader next
        /// to the View buttons and next to Generate Roster at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2()
        {
            global::System.Web.UI.UpdateProgress @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control114);
            @__ctrl.ID = "UpdateProgress2";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel2";
            @__ctrl.DisplayAfter = 500;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38475,
                        609,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the progress row, adds a spacer and opens a full-width table whose first cell
        /// holds the generate result labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""height: 10px""></td>
                                    </tr>
                                    <tr>
                                        <td style=""padding: 0px; margin: 0px;"">
                                            <table style=""width: 100%"">
                                                <tr>
                                                    <td style=""height: 40px"">
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39084,
                        634,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Success message label in RGB 0,102,153. ClientIDMode.Static renders its id as
        /// lblGenerateMsg exactly, which is what the Generate Roster click script clears with
        /// $('#lblGenerateMsg') before each attempt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGenerateMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGenerateMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGenerateMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                            , ((int)(((byte)(102))))
                            , ((int)(((byte)(153)))));
            @__ctrl.CssClass = "spnMsg";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39718,
                        179,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the success and error labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39897,
                        58,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Error message label in red with a static id, so the Generate Roster click script can
        /// clear it as $('#lblGenerateErrMsg') without a prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGenerateErrMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGenerateErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGenerateErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39955,
                        181,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the messages cell and opens a right-aligned cell for the error log link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""text-align: right"">
                                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40136,
                        201,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link text: a bold red "ErrorLog File" span, kept as raw markup inside the hyperlink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control119()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<span style=\'color:red; font-weight:bold\'>ErrorLog File</span>");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40385,
                        62,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Link to an error log. No NavigateUrl or visibility is set here, so where it points and
        /// when it shows are decided by the base class. Its text comes from the child literal
        /// rather than the Text property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkErrorFile()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkErrorFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkErrorFile";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control119();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40337,
                        126,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message table, the outer table and the fieldset of the employee section.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control120()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40463,
                        367,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Employee grid panel: menu and Back button, the hidden grid search panel, the grid and
        /// its data source, the note, Generate Roster with its progress indicator, the result
        /// labels and the error log link, added in markup order. Hiding this panel hides the whole
        /// selection step, leaving the filter panel above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlEmployeeGrid()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlEmployeeGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlEmployeeGrid";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control77();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Menu @__ctrl2;
            @__ctrl2 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlFilter();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.@__BuildControldgvEmployees();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblSaveInfo2();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnGenerateRoster();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.UpdateProgress @__ctrl16;
            @__ctrl16 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblGenerateMsg();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblGenerateErrMsg();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HyperLink @__ctrl22;
            @__ctrl22 = this.@__BuildControllnkErrorFile();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28230,
                        12612,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell, row and 750-pixel table opened by __BuildControl__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control121()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40842,
                        82,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Content template body of UpdatePanel2. The panel calls it when it builds its content,
        /// and it adds the header, note row, message labels, filter panel and employee grid panel
        /// in order, wrapped by the outer table's opening and closing literals. Everything in it is
        /// refreshed by the panel's partial updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFormHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrNote();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlpnlStandardFilter();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlpnlEmployeeGrid();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl13);
        }

        /// <summary>
        /// Update panel around the whole form. UpdateMode and ChildrenAsTriggers keep their
        /// defaults, Always and true, so a postback from any control inside, such as rdoEmp, View,
        /// the hidden fields' owners or Generate Roster, is sent asynchronously and the whole panel
        /// is re-rendered. It needs ScriptManager1 earlier in the body content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2()
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control8);
            @__ctrl.ID = "UpdatePanel2";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7003,
                        33963,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Script placed after UpdatePanel2, so it is outside the panel and is not re-sent on
        /// partial updates. On document ready it binds the Generate Roster click handler once to
        /// the button found by parntId + 'btnGenerateRoster'. The handler clears both result
        /// labels, counts checked row checkboxes, shows an info message and returns false when the
        /// count is zero, and otherwise disables the button and posts back. CheckUnCheck, used by
        /// chkHeader, is defined here too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        $(document).ready(function () {

            //            $('#' + parntId + 'dgvEmployees #chkHeader').die().live('click', function () {
            //                if ($('#' + parntId + 'dgvEmployees #chkHeader').is(':checked'))
            //                    $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
            //                        if (!($(v).children(0).attr('disabled')))
            //                            $(v).children(0).attr('checked', true);
            //                    });
            //                else
            //                    $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').children(0).attr('checked', false);
            //            });

            $('#' + parntId + 'btnGenerateRoster').on('click', function (e) {
                var cnt = 0;
                $('#lblGenerateMsg').text('');
                $('#lblGenerateErrMsg').text('');
                $('#' + parntId + 'dgvEmployees').find('.detailCheckbox').each(function (i, v) {
                    if ($(v).children(0).attr('checked'))
                        cnt++;
                });
                if (cnt == 0) {
                    //commented to add toaster on 02/11/2020 by Sam for PMS Task 259
                    //  $('#lblGenerateErrMsg').text('Select atleast one record.');
                    messageMgr.ShowInfo('Select atleast one record.');
                    return false;
                }
                $(this).attr('disabled', true);
                __doPostBack('ctl00$BodyContentPlaceHolder$btnGenerateRoster', '');
            });
        });

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40966,
                        1995,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the body content placeholder with whitespace, the ScriptManager, whitespace,
        /// UpdatePanel2 and the closing script, in that order. The ScriptManager must stay before
        /// UpdatePanel2, and the script must stay after it so that the button it looks up already
        /// exists in the document when the ready handler runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// Sets page-level options and registers the two content templates. Because the page has a
        /// master page, its own children are only two line-break literals; the visible content
        /// comes from the templates the master places in HeadContentPlaceHolder and
        /// BodyContentPlaceHolder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_roster_generateroster_aspx @__ctrl)
        {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not any control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // The browser's scroll position is restored after each full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set up before the content templates are registered, so controls built
            // later can use it when formatting values.
            this.InitializeCulture();
            // The template names must match ContentPlaceHolder IDs in ~/MasterPg.master exactly; a
            // name with no match in the master makes the page fail to load. The body name also
            // appears inside the fixed __doPostBack targets in the scripts.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// Called by the page framework before the lifecycle starts. It runs the base setup, builds
        /// the whole control tree, attaches the shared file dependencies set up in the constructor,
        /// and turns request validation off for the page. The tree has to exist before any
        /// lifecycle event, because every handler wired above expects its control to be in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.atten_roster_generateroster_aspx.@__fileDependencies);
            // ValidateRequestMode.Disabled stops ASP.NET from checking posted values on this page
            // for markup-like content, so values that contain angle brackets reach the handlers
            // without a validation exception.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed number that identifies this page type to the page framework. Code should
        /// not compute anything from this value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1728619655;
        }

        /// <summary>
        /// Handles the request by passing straight to the base page, which runs the full page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Looked up once when the type is first used. When the tracing type is not available this
        /// stays null, and every __PageInspector_SetTraceData call is skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.atten_roster_generateroster_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
