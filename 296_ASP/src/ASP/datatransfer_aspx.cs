/*
 * Builds the Web Forms page served at ~/DataTransfer.aspx. The page is a form for archiving or
 * recalling the records of one chosen module up to a chosen date. The constructor records the page
 * path and, for the first instance only, the list of files the page depends on;
 * FrameworkInitialize then calls __BuildControlTree, which attaches the master page and registers
 * two content templates. When those templates are instantiated, each content builder calls many
 * small builder methods in markup order and appends each result to its parent, so the call order
 * is the render order. Event handlers such as btnTransfer_Click and dpModule_SelectedIndexChanged
 * come from the base class DataTransfer, and every builder reports its control to an optional
 * trace helper that is looked up by reflection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.Data.SqlClient;



namespace ASP { 
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Configuration;
    using System.Data.SqlClient;
    
    
    #line 2 "..\..\DataTransfer.aspx"
    /// <summary>
    /// Derives from DataTransfer, which must declare every field assigned below (ScriptManager1,
    /// Label1, dpModule, dpAction, txtUpToDt, HdnDate and the rest) and every handler wired here,
    /// because this class only fills and wires them. IRequiresSessionState gives the request read
    /// and write access to session state, and the IHttpHandler entry point is the ProcessRequest
    /// override near the end of the class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datatransfer_aspx : global::DataTransfer, global::System.Web.IHttpHandler, global::System.Web.SessionState.IRequiresSessionState {
        
        #line 1 "..\..\UserControls\UserAgreement.ascx"
        
        #line default
        #line hidden
        
        #line 1 "..\..\UserControls\PrivacyPolicy.ascx"
        
        #line default
        #line hidden
        
        #line 1 "..\..\UserControls\Disclaimer.ascx"
        
        #line default
        #line hidden
        
        /// <summary>
        /// Static flag that is set once the first constructor has stored the dependency list; every
        /// later instance in the application domain sees it true and skips that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list that the constructor computes once and FrameworkInitialize
        /// passes to AddWrappedFileDependencies on every request; it stays null until the first
        /// constructor has run.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request to this page, because each request gets a fresh page instance;
        /// only the first run builds the dependency list, and every run sets the script timeout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datatransfer_aspx(){
            // Tells the framework which virtual path this instance serves, so that ~ paths and
            // relative URLs used during the request resolve against ~/DataTransfer.aspx.
            this.AppRelativeVirtualPath = "~/DataTransfer.aspx";
            // Only the first construction enters this block; the flag is static, so later
            // instances reuse the stored list instead of wrapping the same ten paths again.
            if ((global::ASP.datatransfer_aspx.__initialized == false)) {
                // Ten entries: the page markup and code file, the master page and its code file,
                // and three user controls, each with its markup and code file (2 + 2 + 6 = 10).
                global::System.String[] dependencies = new global::System.String[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[4] = "~/DataTransfer.aspx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/DataTransfer.aspx.cs";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object form that
                // AddWrappedFileDependencies accepts in FrameworkInitialize.
                global::ASP.datatransfer_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list has been stored, so an instance that finds
                // it true will also find __fileDependencies assigned.
                global::ASP.datatransfer_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 s / 86,400 s per day is roughly
            // 347 days. This allows a long transfer request to run far past the default limit;
            // ASP.NET applies this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line hidden

        /// <summary>
        /// Builds the first head literal, a script tag that loads navbar_files/SpineLapp.js.
        /// __BuildControlContent1 adds it before the validation script, so this file loads before
        /// ValidateData is defined.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 2 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    ");
            // Marks this page as the template the literal came from, the same ownership link that
            // nearly every builder below sets on its control.
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 339 "..\..\DataTransfer.aspx"
// Hands the new control to the trace helper; when the helper could not be loaded,
// __PageInspector_SetTraceData does nothing and the build carries on.
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 339, 84, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Resolves a static helper method by name on a tracing type given by its
        /// assembly-qualified name. Type.GetType is called with throwOnError false and ignoreCase
        /// false, so a missing assembly or type gives null instead of an exception, and the name
        /// has to match exactly.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType =
            global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                false,
                false);

            // If the type cannot be loaded (ex. PageInspector isn't present), return
            if (helpersType != null) {
                // GetMethod returns null when the type has no public method of that name;
                // __PageInspector_SetTraceData treats that null the same way as a missing type, by
                // skipping tracing.
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Single funnel for every trace call in the page. The cached MethodInfo is invoked as a
        /// static method, with a null target, on the caller's argument array, and a null method
        /// reference is the only thing that turns tracing off.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null)
            {
                // MethodInfo.Invoke wraps any exception thrown by the helper in
                // TargetInvocationException, and that exception would escape from whichever
                // builder made the call.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the second head literal: the SpineTooltip.js include plus an inline script whose
        /// ValidateData function the Transfer button runs. ValidateData finds elements by parntId
        /// plus the server ID. It rejects an empty Till Date, a date that ValidateDate refuses as
        /// not dd-MMM-yy and, only when dpAction's value is Trns, a date that CompdareDate rejects
        /// against HdnDate or that equals HdnDate exactly. Each rejection shows a message through
        /// messageMgr and returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 3 "..\..\DataTransfer.aspx"
// The server treats the script as plain text, so nothing checks the IDs txtUpToDt, dpAction and
// HdnDate or the value Trns at build time; they must be kept in step by hand with the controls
// built further down.
@__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script language=""javascript"" type=""text/javascript"">

        function ValidateData() {

            if (document.getElementById(parntId + ""txtUpToDt"").value == """") {
                //commented to add toaster on 09/11/2020 by Alex for PMS Task 258
               // document.getElementById(parntId + ""lblErr"").innerText = ""* Date cannot be blank."";
                messageMgr.ShowError(""* Date can not be blank."");
                return false;
            }

            if (ValidateDate('txtUpToDt') == false) {
                //commented to add toaster on 09/11/2020 by Alex for PMS Task 258
                //document.getElementById(parntId + ""lblErr"").innerText = ""* Date Should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* Date Should be in dd-MMM-yy format."");
                return false;
            }

            if (document.getElementById(parntId + ""dpAction"").value == ""Trns"") {
                // Commented And changed On 04/08/2025 For Schplus ID : 10465
                //if (CompdareDate('txtUpToDt', 'HdnDate') == false || document.getElementById(parntId + ""txtUpToDt"").value == document.getElementById(parntId + ""HdnDate"").value) {
                if (CompdareDate('txtUpToDt', 'HdnDate') == false || document.getElementById(parntId + ""txtUpToDt"").value == document.getElementById(parntId + ""HdnDate"").value) {
                    //commented to add toaster on 09/11/2020 by Alex for PMS Task 258
                   // document.getElementById(parntId + ""lblErr"").innerText = ""* Entire data cannot be transferred, select the lesser date to transfer."";
                    messageMgr.ShowError(""* Entire Data cannot be transferred, select the lesser date to transfer."");
                    return false;
                }
            }
            return true;
        }

        // Added On 04/08/2025 For Schplus ID : 10465
        function CompdareDateNew(txtDate1, txtDate2) {
            var date1 = document.getElementById(parntId + txtDate1).value;
            //var splitDate1 = date1.split(""-"");

            var date2 = document.getElementById(parntId + txtDate2).value;
            //var splitDate2 = date2.split(""-"");

            if (date1 == """" && date2 == """") { return true; }

            //if (isDate(date1) == false) { return false; }
            //if (isDate(date2) == false) { return false; }

            //var dateVal1 = new Date(date1);
            //var dateVal2 = new Date(date2);

            if (dateVal1 > dateVal2) {
                return false;
            }
            else {
                return true;
            }

        }
        // End Schplus ID : 10465


    </script>
");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 507 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 507, 2809, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Fills the HeadContentPlaceHolder template. It adds the SpineLapp.js literal and then the
        /// tooltip-and-validation literal to the container that the master page passes in, and that
        /// add order becomes the order of the two script blocks in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {

            #line 507 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control2();

            #line 507 "..\..\DataTransfer.aspx"
// The container is whatever Control the template is instantiated into; casting it to
// IParserAccessor lets children be appended through AddParsedSubObject, the same path that markup
// parsing uses.
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 507 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 507 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControl__control3();

            #line 507 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Opening div of the body content. Its closing tag comes from __BuildControl__control50,
        /// which __BuildControlContent2 adds after UpdatePanel1, so the two literals must stay on
        /// either side of the panel to keep the HTML balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 508 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 508 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3420, 21, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Whitespace-only literal at the start of UpdatePanel1's content; it keeps the rendered
        /// spacing the same as in the markup and carries no behavior.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 509 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 509 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3522, 18, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the ScriptManager that UpdatePanel1, UpdateProgress and the calendar extender
        /// need for their client scripts and partial postbacks. A page may hold only one
        /// ScriptManager, so the master page must not add another one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {

            global::System.Web.UI.ScriptManager @__ctrl;

            #line 510 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.ScriptManager();

#line default
#line hidden

#line 510 "..\..\DataTransfer.aspx"
// The base-class field is assigned as soon as the control exists, so handlers in DataTransfer
// reach this same instance; the other named controls below follow the same pattern.
this.ScriptManager1 = @__ctrl;

#line default
#line hidden

            #line 510 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 510 "..\..\DataTransfer.aspx"
// UpdatePanel1 and UpdateProgress find the ScriptManager through the page, not through this ID, so
// the ID mainly matters to code that looks it up by name.
@__ctrl.ID = "ScriptManager1";

#line default
#line hidden

            #line 510 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3540, 92, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Opens the 750-pixel-wide layout table with class SpineTabBody and the first two-column
        /// cell, which holds the heading label built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 512 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
                    <tr>
                        <td class=""SpineTD"" colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 512 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3632, 206, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Heading label with the text Data Archive Utility. ApplyStyleSheetSkin runs before the
        /// explicit settings, so the ID, Text and attribute set afterwards replace any values a
        /// theme skin supplied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 515 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 515 "..\..\DataTransfer.aspx"
this.Label1 = @__ctrl;

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 515 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
@__ctrl.ID = "Label1";

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
// Next to the text, a data-newfeature attribute is written through IAttributeAccessor, so it
// reaches the rendered element as a plain HTML attribute rather than as a Label property.
@__ctrl.Text = "Data Archive Utility";

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "dataTransferUtil");

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3838, 113, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the heading row and writes the static note that explains archiving, automatic
        /// archiving for cloud-hosted clients, and recalling data for reports. It then opens the
        /// 40-pixel-high cell that holds lblErr and lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 516 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""padding-left: 0px;"">
                            <div class=""NoteHead"">
                                Note *
                            </div>
                            <div class=""NoteBody"">
                                This feature is provided to reduce the data load on log tables which can use to
                                archive data which may not be needed in regular course of analysis, still those
                                data can be recalled to basic data store to produce reports
                                <br /> 
                                For clients hosted on cloud server, application is self calculating the needs of data archive periodically and taking necessary action to archive data.
                                <br />
                                User are advise to recall the data in case it is required to use in reports.
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td colspan=""2"" style=""height: 40px"">
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 516 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3951, 1358, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Error label with class spnErrMsg and red text. The client-side checks in ValidateData
        /// send their messages through messageMgr, not into this label, so it shows only text set
        /// on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErr() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 542 "..\..\DataTransfer.aspx"
this.lblErr = @__ctrl;

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblErr";

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl.CssClass = "spnErrMsg";

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
@__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5309, 87, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 543 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 543 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5396, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Status label that shares the message cell with lblErr. Its color is RGB 0, 102, 153,
        /// passed through byte casts to Color.FromArgb, and lblDataInfo and lblWarn use the same
        /// color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 546 "..\..\DataTransfer.aspx"
this.lblMsg = @__ctrl;

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblMsg";

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl.CssClass = "spnMsg";

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5438, 88, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the message cell, adds an empty spacer row spanning both columns, and opens the
        /// label cell of the module row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 547 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""padding-left: 0px"" colspan=""2"">
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 547 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5526, 404, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Caption for the module list; the asterisk in Select Module * marks the choice as
        /// required only in the visible text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblModule() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 554 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 554 "..\..\DataTransfer.aspx"
this.lblModule = @__ctrl;

#line default
#line hidden

            #line 554 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 554 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 554 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblModule";

#line default
#line hidden

            #line 554 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Select Module *";

#line default
#line hidden

            #line 554 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5930, 76, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Moves from the caption cell to the input cell of the module row, where dpModule is
        /// placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 555 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 555 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6006, 127, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// First module option, with display text Web Statics and value 1. SelectedValue returns
        /// the value string, so the code that reads the list sees 1, 2 or 3, not the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {

            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 557 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 557 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Web Statics";

#line default
#line hidden

            #line 557 "..\..\DataTransfer.aspx"
@__ctrl.Value = "1";

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Second module option: Attendance In/Out Records, value 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {

            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 558 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 558 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Attendance In/Out Records";

#line default
#line hidden

            #line 558 "..\..\DataTransfer.aspx"
@__ctrl.Value = "2";

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Third module option: Attendance Muster Data, value 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {

            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 559 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 559 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Attendance Muster Data";

#line default
#line hidden

            #line 559 "..\..\DataTransfer.aspx"
@__ctrl.Value = "3";

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Adds the three module options in order, so Web Statics has index 0. Because DropDownList
        /// reports index 0 when nothing else is selected, Web Statics is the module in effect on
        /// first load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            #line 556 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.ListItem @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control13();

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl2);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.ListItem @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControl__control14();

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl3);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.ListItem @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control15();

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl4);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Module list, 300 pixels wide. AutoPostBack posts the form as soon as the selection
        /// changes; because the list sits inside UpdatePanel1, the ScriptManager sends that post as
        /// a partial update, and dpModule_SelectedIndexChanged runs during it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldpModule() {

            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.DropDownList();

#line default
#line hidden

#line 556 "..\..\DataTransfer.aspx"
this.dpModule = @__ctrl;

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
// Client script reaches server controls by prefixing their IDs with parntId, so changing this ID
// changes the element ID that any such script has to use.
@__ctrl.ID = "dpModule";

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
@__ctrl.AutoPostBack = true;

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
// Fixed width of 300 pixels, the same as dpAction, so the two lists line up in the form.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
// Items are added before the handler is attached. This cannot raise the event, because
// SelectedIndexChanged fires only when a posted selection differs from the one kept in view state.
this.@__BuildControl__control12(@__ctrl.Items);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
// Wires the base-class handler; it runs only on postbacks where the selected module actually
// changed.
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpModule_SelectedIndexChanged);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6133, 580, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the module row and opens the caption cell of the action row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 566 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 566 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6713, 204, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Caption for the action list, Select Action *.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 569 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 569 "..\..\DataTransfer.aspx"
this.Label2 = @__ctrl;

#line default
#line hidden

            #line 569 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 569 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 569 "..\..\DataTransfer.aspx"
@__ctrl.ID = "Label2";

#line default
#line hidden

            #line 569 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Select Action *";

#line default
#line hidden

            #line 569 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6917, 73, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Moves to the input cell of the action row, where dpAction is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 570 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 570 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6990, 127, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Transfer option, with value Trns. ValidateData tests for exactly this value before it
        /// applies the HdnDate comparison, so changing the value here would stop that client check
        /// from running.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {

            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 571 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 571 "..\..\DataTransfer.aspx"
@__ctrl.Value = "Trns";

#line default
#line hidden

            #line 571 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Transfer";

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Revoke option, with value Restr. With this option selected, ValidateData checks only
        /// that the date is present and in dd-MMM-yy form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20() {

            global::System.Web.UI.WebControls.ListItem @__ctrl;

            #line 572 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.ListItem();

#line default
#line hidden

            #line 572 "..\..\DataTransfer.aspx"
@__ctrl.Value = "Restr";

#line default
#line hidden

            #line 572 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Revoke";

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Adds Transfer and then Revoke, so Transfer has index 0 and is the action in effect by
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            #line 573 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.ListItem @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control19();

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl2);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.ListItem @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControl__control20();

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl3);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Action list. Like dpModule, it is 300 pixels wide and auto-posts inside UpdatePanel1,
        /// and dpAction_SelectedIndexChanged handles each change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldpAction() {

            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.DropDownList();

#line default
#line hidden

#line 573 "..\..\DataTransfer.aspx"
this.dpAction = @__ctrl;

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
// ValidateData reads this list as parntId + dpAction, so the ID must stay in step with that
// script.
@__ctrl.ID = "dpAction";

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.AutoPostBack = true;

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
this.@__BuildControl__control18(@__ctrl.Items);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpAction_SelectedIndexChanged);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7117, 433, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the action row; the hidden From Date row follows directly after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 583 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 583 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7550, 116, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Leading whitespace of the cell that holds the From Date caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 621 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

#line default
#line hidden

            #line 621 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7762, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// From Date caption. It sits inside trFromDtLabel, so it reaches the browser only once
        /// that row's Visible property is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFromDtLabel() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 622 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 622 "..\..\DataTransfer.aspx"
this.lblFromDtLabel = @__ctrl;

#line default
#line hidden

            #line 622 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 622 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblFromDtLabel";

#line default
#line hidden

            #line 622 "..\..\DataTransfer.aspx"
@__ctrl.Text = "From Date";

#line default
#line hidden

            #line 622 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7804, 75, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 623 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line default
#line hidden

            #line 623 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7879, 38, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the first cell of the From Date row, a td containing whitespace, the From Date
        /// caption and more whitespace, appended in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 619 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 621 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control24();

            #line 621 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 621 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 622 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControllblFromDtLabel();

            #line 622 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 623 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control25();

            #line 623 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

            #line 619 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7758, 164, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 625 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

#line default
#line hidden

            #line 625 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7964, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Value label for the from date, created without text. Since its row starts hidden, any
        /// value put here becomes visible only after the row is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFromDt() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 626 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 626 "..\..\DataTransfer.aspx"
this.LabelFromDt = @__ctrl;

#line default
#line hidden

            #line 626 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 626 "..\..\DataTransfer.aspx"
@__ctrl.ID = "LabelFromDt";

#line default
#line hidden

            #line 626 "..\..\DataTransfer.aspx"
@__ctrl.Text = "";

#line default
#line hidden

            #line 626 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8006, 63, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 627 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line default
#line hidden

            #line 627 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8069, 38, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the second cell of the From Date row, which holds LabelFromDt between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 623 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 625 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control27();

            #line 625 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 625 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 626 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControlLabelFromDt();

            #line 626 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 627 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control28();

            #line 627 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

            #line 623 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7960, 152, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Adds the caption cell and then the value cell to the row's Cells collection;
        /// HtmlTableRow renders its cells in collection order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 617 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control23();

            #line 617 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl2);

#line default
#line hidden

            #line 623 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControl__control26();

            #line 623 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl3);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Server-side table row for the from date. Visible is false, so neither the row nor its
        /// labels are written to the response until something sets it to true; the controls inside
        /// are still built and keep their values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFromDtLabel() {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 617 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

#line default
#line hidden

#line 617 "..\..\DataTransfer.aspx"
this.trFromDtLabel = @__ctrl;

#line default
#line hidden

            #line 617 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 617 "..\..\DataTransfer.aspx"
@__ctrl.ID = "trFromDtLabel";

#line default
#line hidden

            #line 617 "..\..\DataTransfer.aspx"
@__ctrl.Visible = false;

#line default
#line hidden

            #line 617 "..\..\DataTransfer.aspx"
// The cells are built even though the row is hidden, so LabelFromDt exists and can be given text
// before the row is switched on.
this.@__BuildControl__control22(@__ctrl.Cells);

#line default
#line hidden

            #line 617 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7666, 485, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Opens the row that holds the required Till Date entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 630 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 630 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8151, 122, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Caption Till Date * for the date box; the asterisk marks the field as required, and
        /// ValidateData enforces this on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUpToDate() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 633 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 633 "..\..\DataTransfer.aspx"
this.lblUpToDate = @__ctrl;

#line default
#line hidden

            #line 633 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 633 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 633 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblUpToDate";

#line default
#line hidden

            #line 633 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Till Date *";

#line default
#line hidden

            #line 633 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8273, 74, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Moves to the input cell of the Till Date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 634 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 634 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8347, 127, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Date entry box. MaxLength 9 matches the calendar's dd-MMM-yy format: two day digits, a
        /// dash, three month letters, a dash and two year digits give 2+1+3+1+2 = 9 characters.
        /// MaxLength limits typing in the browser only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtUpToDt() {

            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
#line hidden

#line 636 "..\..\DataTransfer.aspx"
this.txtUpToDt = @__ctrl;

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
// The ID txtUpToDt is used three ways: ValidateData reads it, ValidateDate and CompdareDate
// receive it as a string, and the calendar extender targets it through TargetControlID.
@__ctrl.ID = "txtUpToDt";

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
// AutoPostBack raises a partial postback when the text changes and the box loses focus, and
// txtUpToDt_TextChanged runs then. That post does not pass through ValidateData, which is wired
// only to btnTransfer.
@__ctrl.AutoPostBack = true;

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl.CssClass = "input100";

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl.MaxLength = 9;

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
@__ctrl.TextChanged += new System.EventHandler(this.txtUpToDt_TextChanged);

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8474, 236, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Whitespace between the date box and the calendar extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 638 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 638 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8710, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Attaches a popup calendar to txtUpToDt. It writes the picked date in dd-MMM-yy, the same
        /// pattern that ValidateDate checks, and opens when imagebtn1 is clicked. It depends on
        /// ScriptManager1 to register its client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtUpToDt_CalendarExtender() {

            global::AjaxControlToolkit.CalendarExtender @__ctrl;

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl = new AjaxControlToolkit.CalendarExtender();

#line default
#line hidden

#line 639 "..\..\DataTransfer.aspx"
this.txtUpToDt_CalendarExtender = @__ctrl;

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl.ID = "txtUpToDt_CalendarExtender";

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl.Enabled = true;

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
// This pattern has to match both the client-side ValidateDate check and whatever date parsing runs
// on the server, or a picked date will be rejected.
@__ctrl.Format = "dd-MMM-yy";

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
// The popup button and the target box are matched by ID string, so renaming imagebtn1 or txtUpToDt
// requires changing these two values as well.
@__ctrl.PopupButtonID = "imagebtn1";

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
@__ctrl.TargetControlID = "txtUpToDt";

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 8752, 267, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 649 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 649 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9019, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Image that opens the calendar. It is 18 by 15 pixels, has no border and is rendered as
        /// an input of type image. The style string keeps a line break and indentation taken from
        /// the markup, which CSS treats as whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimagebtn1() {

            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;

            #line 647 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlInputImage();

#line default
#line hidden

#line 647 "..\..\DataTransfer.aspx"
this.imagebtn1 = @__ctrl;

#line default
#line hidden

            #line 647 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 647 "..\..\DataTransfer.aspx"
@__ctrl.ID = "imagebtn1";

#line default
#line hidden

            #line 647 "..\..\DataTransfer.aspx"
@__ctrl.Src = "Images/dates.gif";

#line default
#line hidden

            #line 648 "..\..\DataTransfer.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px;\r\n                                            width: 18px");

#line default
#line hidden

            #line 649 "..\..\DataTransfer.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");

#line default
#line hidden

            #line 647 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9061, 165, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Non-breaking space between the calendar image and the information label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 651 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        &nbsp;
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 651 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9226, 90, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Information label beside the date picker. It is created without text and uses the RGB 0,
        /// 102, 153 color shared with lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDataInfo() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 653 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 653 "..\..\DataTransfer.aspx"
this.lblDataInfo = @__ctrl;

#line default
#line hidden

            #line 653 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 653 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 653 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblDataInfo";

#line default
#line hidden

            #line 653 "..\..\DataTransfer.aspx"
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

#line default
#line hidden

            #line 653 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9316, 75, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the Till Date row; the hidden Till Date label row follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 654 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 654 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9391, 116, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Leading whitespace of the caption cell in the hidden Till Date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 676 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

#line default
#line hidden

            #line 676 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9601, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Till Date caption inside trTillLabel. Like the From Date pair, it reaches the browser
        /// only once its row is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTillDtLabel() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 677 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 677 "..\..\DataTransfer.aspx"
this.lblTillDtLabel = @__ctrl;

#line default
#line hidden

            #line 677 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 677 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblTillDtLabel";

#line default
#line hidden

            #line 677 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Till Date";

#line default
#line hidden

            #line 677 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9643, 75, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 678 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line default
#line hidden

            #line 678 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9718, 38, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the first cell of the hidden Till Date row: whitespace, the caption, then
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 674 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 676 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control37();

            #line 676 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 676 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 677 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControllblTillDtLabel();

            #line 677 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 678 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control38();

            #line 678 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

            #line 674 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9597, 164, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 680 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");

#line default
#line hidden

            #line 680 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9803, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Value label for the till date, created without text and shown only once trTillLabel is
        /// visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelTillDate() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 681 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 681 "..\..\DataTransfer.aspx"
this.LabelTillDate = @__ctrl;

#line default
#line hidden

            #line 681 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 681 "..\..\DataTransfer.aspx"
@__ctrl.ID = "LabelTillDate";

#line default
#line hidden

            #line 681 "..\..\DataTransfer.aspx"
@__ctrl.Text = "";

#line default
#line hidden

            #line 681 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9845, 65, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 682 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line default
#line hidden

            #line 682 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9910, 38, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the second cell of the hidden Till Date row, which holds LabelTillDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 678 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden

            #line 680 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control40();

            #line 680 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 680 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 681 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControlLabelTillDate();

            #line 681 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 682 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control41();

            #line 682 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

            #line 678 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9799, 154, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Adds the caption cell and then the value cell, so the row renders them left to right in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 672 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control36();

            #line 672 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl2);

#line default
#line hidden

            #line 678 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControl__control39();

            #line 678 "..\..\DataTransfer.aspx"
@__ctrl.Add(@__ctrl3);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Second hidden row, built like trFromDtLabel: Visible is false, so the Till Date caption
        /// and value are left out of the output until the row is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTillLabel() {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 672 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

#line default
#line hidden

#line 672 "..\..\DataTransfer.aspx"
this.trTillLabel = @__ctrl;

#line default
#line hidden

            #line 672 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 672 "..\..\DataTransfer.aspx"
@__ctrl.ID = "trTillLabel";

#line default
#line hidden

            #line 672 "..\..\DataTransfer.aspx"
@__ctrl.Visible = false;

#line default
#line hidden

            #line 672 "..\..\DataTransfer.aspx"
this.@__BuildControl__control35(@__ctrl.Cells);

#line default
#line hidden

            #line 672 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9507, 485, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Adds an empty two-cell spacer row, then opens the row whose second cell holds lblWarn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 685 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                <tr>
                                    <td>
                                    </td>
                                    <td>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        &nbsp;
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 685 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 9992, 502, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Warning label in the shared RGB 0, 102, 153 color. Bold and Italic are set to false
        /// explicitly after ApplyStyleSheetSkin, which cancels any bold or italic that a skin
        /// applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWarn() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 691 "..\..\DataTransfer.aspx"
this.lblWarn = @__ctrl;

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.ID = "lblWarn";

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.Font.Bold = false;

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
@__ctrl.Font.Italic = false;

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10494, 109, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the warning row and opens the row whose second cell holds the two buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 692 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 692 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10603, 289, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Submit button for the chosen action. OnClientClick renders return ValidateData(); ahead
        /// of the postback script, so a false result stops the click and btnTransfer_Click never
        /// runs. A true result posts back inside UpdatePanel1, and the server handler runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnTransfer() {

            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden

#line 695 "..\..\DataTransfer.aspx"
this.btnTransfer = @__ctrl;

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl.ID = "btnTransfer";

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Transfer";

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
// The return keyword is what lets ValidateData cancel the submit; without it, the postback would
// go ahead even after a failed check.
@__ctrl.OnClientClick = "return ValidateData();";

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
@__ctrl.Click += new System.EventHandler(this.btnTransfer_Click);

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 10892, 174, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 697 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 697 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11066, 42, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Reset button. It has no client-side check, so each click posts back and runs
        /// btnReset_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset() {

            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.Button();

#line default
#line hidden

#line 698 "..\..\DataTransfer.aspx"
this.btnReset = @__ctrl;

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl.ID = "btnReset";

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl.Text = "Reset";

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
@__ctrl.Click += new System.EventHandler(this.btnReset_Click);

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11108, 81, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the button row and opens the next row, whose second cell holds HdnDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 699 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        &nbsp;
                                    </td>
                                    <td>
                                        &nbsp;
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 699 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11189, 385, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Hidden field that ValidateData compares with txtUpToDt when the action is Trns. No value
        /// is set in this builder, so whatever it holds comes from server code or from the value
        /// posted back by the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDate() {

            global::System.Web.UI.WebControls.HiddenField @__ctrl;

            #line 704 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.WebControls.HiddenField();

#line default
#line hidden

#line 704 "..\..\DataTransfer.aspx"
this.HdnDate = @__ctrl;

#line default
#line hidden

            #line 704 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 704 "..\..\DataTransfer.aspx"
// This ID is passed as the string HdnDate to CompdareDate and read by ValidateData, so it must
// match the script.
@__ctrl.ID = "HdnDate";

#line default
#line hidden

            #line 704 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11574, 47, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the hidden-field row and opens the row that holds the progress indicator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 705 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 705 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11621, 289, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Progress content: a loading GIF and a Please wait message, shown while a slow partial
        /// postback is running.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 713 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                <img alt=""Loading "" src=""images/ajax-loader.gif"" />
                                                <span class=""repVwLoadMsg"">Please wait.......</span>
                                            ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 713 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 12132, 249, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds the progress template into the container that UpdateProgress supplies. It runs
        /// only when the template is instantiated, not when the method reference is stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {

            #line 714 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control48();

            #line 714 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 714 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Progress indicator tied to UpdatePanel1 by ID. DisplayAfter is in milliseconds, so the
        /// template appears only when a postback of that panel takes longer than 500 ms. For
        /// example, a 300 ms dropdown change shows nothing, while a long transfer shows the loading
        /// message until the response arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress() {

            global::System.Web.UI.UpdateProgress @__ctrl;

            #line 710 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.UpdateProgress();

#line default
#line hidden

#line 710 "..\..\DataTransfer.aspx"
this.UpdateProgress = @__ctrl;

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 713 "..\..\DataTransfer.aspx"
// CompiledTemplateBuilder wraps __BuildControl__control47, so the progress markup is rebuilt each
// time the template is instantiated.
@__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47));

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
@__ctrl.ID = "UpdateProgress";

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
// Ties the indicator to UpdatePanel1; without this ID, it would react to postbacks from any panel
// on the page.
@__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
@__ctrl.DisplayAfter = 500;

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 11910, 553, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closes the inner form table, the outer cell and row, and the 750-pixel layout table
        /// opened by __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 715 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 715 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 12463, 218, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Builds UpdatePanel1's content, which is almost the whole form: ScriptManager1, the
        /// heading and note, the message labels, both lists, the two hidden rows, the date box with
        /// its calendar, the buttons, HdnDate and the progress indicator. Literals that open and
        /// close table rows are interleaved with the controls in markup order, so moving a single
        /// add call would break the table structure of the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {

            #line 509 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control6();

            #line 509 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 509 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 510 "..\..\DataTransfer.aspx"
global::System.Web.UI.ScriptManager @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControlScriptManager1();

            #line 510 "..\..\DataTransfer.aspx"
// ScriptManager1 ends up inside the panel's content, and the panel and progress indicator find it
// through the page rather than through the tree.
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 512 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control7();

            #line 512 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

            #line 515 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl5 = 
#line default
#line hidden
            this.@__BuildControlLabel1();

            #line 515 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden

            #line 516 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl6 = 
#line default
#line hidden
            this.@__BuildControl__control8();

            #line 516 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden

            #line 542 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl7 = 
#line default
#line hidden
            this.@__BuildControllblErr();

            #line 542 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl7);

#line default
#line hidden

            #line 543 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl8 = 
#line default
#line hidden
            this.@__BuildControl__control9();

            #line 543 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl8);

#line default
#line hidden

            #line 546 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl9 = 
#line default
#line hidden
            this.@__BuildControllblMsg();

            #line 546 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl9);

#line default
#line hidden

            #line 547 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl10 = 
#line default
#line hidden
            this.@__BuildControl__control10();

            #line 547 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl10);

#line default
#line hidden

            #line 554 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl11 = 
#line default
#line hidden
            this.@__BuildControllblModule();

            #line 554 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl11);

#line default
#line hidden

            #line 555 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl12 = 
#line default
#line hidden
            this.@__BuildControl__control11();

            #line 555 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl12);

#line default
#line hidden

            #line 556 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl13 = 
#line default
#line hidden
            this.@__BuildControldpModule();

            #line 556 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl13);

#line default
#line hidden

            #line 566 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl14 = 
#line default
#line hidden
            this.@__BuildControl__control16();

            #line 566 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl14);

#line default
#line hidden

            #line 569 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl15 = 
#line default
#line hidden
            this.@__BuildControlLabel2();

            #line 569 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl15);

#line default
#line hidden

            #line 570 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl16 = 
#line default
#line hidden
            this.@__BuildControl__control17();

            #line 570 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl16);

#line default
#line hidden

            #line 573 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl17 = 
#line default
#line hidden
            this.@__BuildControldpAction();

            #line 573 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl17);

#line default
#line hidden

            #line 583 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl18 = 
#line default
#line hidden
            this.@__BuildControl__control21();

            #line 583 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl18);

#line default
#line hidden

            #line 617 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19 = 
#line default
#line hidden
            this.@__BuildControltrFromDtLabel();

            #line 617 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl19);

#line default
#line hidden

            #line 630 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl20 = 
#line default
#line hidden
            this.@__BuildControl__control29();

            #line 630 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl20);

#line default
#line hidden

            #line 633 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl21 = 
#line default
#line hidden
            this.@__BuildControllblUpToDate();

            #line 633 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl21);

#line default
#line hidden

            #line 634 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl22 = 
#line default
#line hidden
            this.@__BuildControl__control30();

            #line 634 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl22);

#line default
#line hidden

            #line 636 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.TextBox @__ctrl23 = 
#line default
#line hidden
            this.@__BuildControltxtUpToDt();

            #line 636 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl23);

#line default
#line hidden

            #line 638 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl24 = 
#line default
#line hidden
            this.@__BuildControl__control31();

            #line 638 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl24);

#line default
#line hidden

            #line 639 "..\..\DataTransfer.aspx"
global::AjaxControlToolkit.CalendarExtender @__ctrl25 = 
#line default
#line hidden
            this.@__BuildControltxtUpToDt_CalendarExtender();

            #line 639 "..\..\DataTransfer.aspx"
// The extender and the image button are added as siblings in the same content. The extender finds
// the image by its ID string, so their relative order in this list does not link them.
@__parser.AddParsedSubObject(@__ctrl25);

#line default
#line hidden

            #line 649 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl26 = 
#line default
#line hidden
            this.@__BuildControl__control32();

            #line 649 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl26);

#line default
#line hidden

            #line 647 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl27 = 
#line default
#line hidden
            this.@__BuildControlimagebtn1();

            #line 647 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl27);

#line default
#line hidden

            #line 651 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl28 = 
#line default
#line hidden
            this.@__BuildControl__control33();

            #line 651 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl28);

#line default
#line hidden

            #line 653 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl29 = 
#line default
#line hidden
            this.@__BuildControllblDataInfo();

            #line 653 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl29);

#line default
#line hidden

            #line 654 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl30 = 
#line default
#line hidden
            this.@__BuildControl__control34();

            #line 654 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl30);

#line default
#line hidden

            #line 672 "..\..\DataTransfer.aspx"
global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl31 = 
#line default
#line hidden
            this.@__BuildControltrTillLabel();

            #line 672 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl31);

#line default
#line hidden

            #line 685 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl32 = 
#line default
#line hidden
            this.@__BuildControl__control42();

            #line 685 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl32);

#line default
#line hidden

            #line 691 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Label @__ctrl33 = 
#line default
#line hidden
            this.@__BuildControllblWarn();

            #line 691 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl33);

#line default
#line hidden

            #line 692 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl34 = 
#line default
#line hidden
            this.@__BuildControl__control43();

            #line 692 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl34);

#line default
#line hidden

            #line 695 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Button @__ctrl35 = 
#line default
#line hidden
            this.@__BuildControlbtnTransfer();

            #line 695 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl35);

#line default
#line hidden

            #line 697 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl36 = 
#line default
#line hidden
            this.@__BuildControl__control44();

            #line 697 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl36);

#line default
#line hidden

            #line 698 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.Button @__ctrl37 = 
#line default
#line hidden
            this.@__BuildControlbtnReset();

            #line 698 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl37);

#line default
#line hidden

            #line 699 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl38 = 
#line default
#line hidden
            this.@__BuildControl__control45();

            #line 699 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl38);

#line default
#line hidden

            #line 704 "..\..\DataTransfer.aspx"
global::System.Web.UI.WebControls.HiddenField @__ctrl39 = 
#line default
#line hidden
            this.@__BuildControlHdnDate();

            #line 704 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl39);

#line default
#line hidden

            #line 705 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl40 = 
#line default
#line hidden
            this.@__BuildControl__control46();

            #line 705 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl40);

#line default
#line hidden

            #line 710 "..\..\DataTransfer.aspx"
global::System.Web.UI.UpdateProgress @__ctrl41 = 
#line default
#line hidden
            this.@__BuildControlUpdateProgress();

            #line 710 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl41);

#line default
#line hidden

            #line 715 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl42 = 
#line default
#line hidden
            this.@__BuildControl__control49();

            #line 715 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl42);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Panel whose content __BuildControl__control5 builds. Postbacks from controls inside it
        /// (both lists, the date box and both buttons) are sent by the ScriptManager as partial
        /// updates, and only the panel's own content is re-rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {

            global::System.Web.UI.UpdatePanel @__ctrl;

            #line 508 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.UpdatePanel();

#line default
#line hidden

#line 508 "..\..\DataTransfer.aspx"
this.UpdatePanel1 = @__ctrl;

#line default
#line hidden

            #line 508 "..\..\DataTransfer.aspx"
@__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 509 "..\..\DataTransfer.aspx"
// Wraps __BuildControl__control5 in a template builder; the form controls are created when the
// panel instantiates its content template.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));

#line default
#line hidden

            #line 508 "..\..\DataTransfer.aspx"
@__ctrl.ID = "UpdatePanel1";

#line default
#line hidden

            #line 508 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3441, 9286, false});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Closing div that matches the opening div from __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {

            global::System.Web.UI.LiteralControl @__ctrl;

            #line 723 "..\..\DataTransfer.aspx"
@__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 723 "..\..\DataTransfer.aspx"
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 12727, 14, true});

#line default
#line hidden
            return @__ctrl;
        }
        
        #line hidden

        /// <summary>
        /// Fills BodyContentPlaceHolder with the opening div, UpdatePanel1 and the closing div, in
        /// that order, which keeps the markup balanced around the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {

            #line 508 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl2 = 
#line default
#line hidden
            this.@__BuildControl__control4();

            #line 508 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 508 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

            #line 508 "..\..\DataTransfer.aspx"
global::System.Web.UI.UpdatePanel @__ctrl3 = 
#line default
#line hidden
            this.@__BuildControlUpdatePanel1();

            #line 508 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

            #line 723 "..\..\DataTransfer.aspx"
global::System.Web.UI.LiteralControl @__ctrl4 = 
#line default
#line hidden
            this.@__BuildControl__control50();

            #line 723 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Configures the page itself and registers its two content templates. The title, master
        /// page, view-state encryption and scroll settings are applied first, because
        /// MasterPageFile has to be known before the templates are handed over. Each placeholder
        /// name must match a ContentPlaceHolder ID in MasterPg.master, or the framework raises an
        /// error when the master page is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.datatransfer_aspx @__ctrl) {
            @__ctrl.Title = "";

            #line 1 "..\..\DataTransfer.aspx"
@__ctrl.MasterPageFile = "~/MasterPg.master";

#line default
#line hidden

            #line 1 "..\..\DataTransfer.aspx"
// Encrypts this page's view state whether or not any control asks for it, so selections and label
// texts kept in view state are not readable in the rendered form.
@__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

#line default
#line hidden

            #line 1 "..\..\DataTransfer.aspx"
// After a full postback, the browser returns to the same scroll position; partial updates inside
// UpdatePanel1 do not reload the page in any case.
@__ctrl.MaintainScrollPositionOnPostBack = true;

#line default
#line hidden

#line 1 "..\..\DataTransfer.aspx"
// InitializeCulture runs during tree building, before controls read posted values, so a
// DataTransfer override can set the culture used to parse and format dates.
this.InitializeCulture();

#line default
#line hidden
            // Both templates are only registered here; the master page instantiates them into its
            // placeholders later.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

            #line 1 "..\..\DataTransfer.aspx"
global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden

            #line 2 "..\..\DataTransfer.aspx"
// Only newline literals are added straight to the page, because a page with a master page may hold
// nothing but whitespace outside its content templates.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));

#line default
#line hidden

            #line 723 "..\..\DataTransfer.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));

#line default
#line hidden
        }
        
        #line hidden

        /// <summary>
        /// Called by the Page during ProcessRequest, after the constructor. It runs base setup
        /// first, then builds the control tree, then registers the file dependencies that the
        /// constructor cached, which are already present by then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree has to exist before the life cycle continues, because later stages load
            // view state and posted data into these controls.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.datatransfer_aspx.@__fileDependencies);
            // Request validation is switched off for this page, so posted form values are not
            // screened for markup before handlers read them.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a constant that identifies this page type to the framework, which mixes it
            // into its view-state checks.
            return -327572741;
        }

        /// <summary>
        /// IHttpHandler entry point. It hands the request to Page.ProcessRequest, which calls
        /// FrameworkInitialize and runs the page life cycle, including the handlers wired above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once, when the class is first used, and before any constructor runs. It holds
        /// the SetTraceData method or null, and every trace call checks it before invoking.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
    
    #line default
    #line hidden
}
