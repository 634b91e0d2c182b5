/*
 * Builds the control tree for the resume upload, processing and save page, then hands control to
 * its base page. The constructor stores the page's file dependency list once per application
 * domain, and FrameworkInitialize builds the tree and attaches that list to every instance. Two
 * content templates fill the master page's head and body placeholders, with literal markup
 * interleaved with server controls. Each builder reports its control to an optional trace hook,
 * which does nothing when the helper type cannot be loaded. The body ends with a client script
 * that posts to the page's ProcessFiles, GetReferenceDropDownData and SaveCandidateData endpoints
 * and reads and writes the hidden fields and labels built here.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Page handler for the resume parser page. Page logic, the handlers it wires (btnUpload_Click,
    /// btnNext_Click, btnCancel_Click) and the control fields it assigns all come from
    /// Recr_ResumeParser. This class adds tree construction, dependency tracking and trace hooks. A
    /// new instance serves each request through IHttpHandler, so instance members last for one
    /// request, while the static fields below are shared by all requests in the application domain.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class recr_resumeparser_aspx : global::Recr_ResumeParser, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has stored the dependency list. Because it is static, later
        /// instances in the same application domain skip rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared dependency object returned by GetWrappedFileDependencies and passed unchanged to
        /// AddWrappedFileDependencies in FrameworkInitialize; nothing here reads what is inside it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path, fills the shared dependency list on first
        /// construction only, and raises the script timeout. DebuggerNonUserCode makes the debugger
        /// step over this member and every other member marked the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public recr_resumeparser_aspx() {
            string[] dependencies;
            // Set on every instance, unlike the dependency list, because it is instance state.
            // Relative paths for this page are resolved against the Recr folder.
            this.AppRelativeVirtualPath = "~/Recr/ResumeParser.aspx";
            // Guards the one-time setup. The flag is raised only after the static field has been
            // assigned, so a false flag means no list has been stored yet.
            if ((global::ASP.recr_resumeparser_aspx.@__initialized == false)) {
                // Fixed size of ten: the page markup and code file, the master page markup and
                // code file, and the markup and code files of three user controls. Adding a path
                // means enlarging this array, because each entry is written to an explicit index.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Recr/ResumeParser.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Recr/ResumeParser.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths once into the framework's dependency form.
                // FrameworkInitialize then attaches this same object to each instance instead of
                // rebuilding it per request.
                global::ASP.recr_resumeparser_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised last, after the static value is in place.
                global::ASP.recr_resumeparser_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds. 30000000 seconds is about 347 days (30000000 / 86400),
            // so slow uploads and parsing on this page are not cut short by the request time
            // limit. It is set on each construction because it applies to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// First head literal. It holds a site script reference and the jQuery UI base theme
        /// stylesheet, which are written verbatim into the head placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The ../ prefixes resolve from the page's Recr folder up to the site root. Moving the
            // page to a folder at a different depth would break these URLs, and the same holds for
            // every relative script and image path in this class.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <link href=\"../navbar_files/themes/base/jquery.ui.all.css\" rel=\"stylesheet\" type=" +
                    "\"text/css\" />\r\n      ");
            // Records this page as the template that contains the literal, as most builders here
            // do for their control.
            @__ctrl.TemplateControl = this;
            // Hands the control to the trace hook. The array holds the control, a null, two
            // integers and a flag, and it is passed to the helper's SetTraceData as its argument
            // list, so its length and order must match that method. Across this class the flag is
            // true for each literal and false for each server control.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        349,
                        189,
                        true});
            // The caller appends the returned control to its parent, and that append order decides
            // where the control appears in the rendered HTML.
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method by name on the page-inspector trace helper type. Returns null when
        /// the type is not available, and this null disables tracing for the whole page.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing tracing assembly gives null instead of an
            // exception. ignoreCase is false, so the name must match exactly.
            System.Type tracesHelper = System.Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracesHelper != null)) {
                // GetMethod with only a name searches public members and returns null when none
                // has that name, which also leaves tracing disabled.
                return tracesHelper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace record. When the helper method was not found, every
        /// builder's trace call does nothing and the page renders the same.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.recr_resumeparser_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper method is static. Each element of the
                // object array becomes one argument of that call.
                global::ASP.recr_resumeparser_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the line break between the two groups of head
        /// references.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        562,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Head literal adding the wizard stylesheet and the select2 styles. The select2 styles
        /// serve the Sub-Reference header dropdown, which the body script turns into a select2
        /// widget after the grid is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <link href=\"../navbar_files/Wizard/css/material-bootstrap-wizard.css\" rel=\"st" +
                    "ylesheet\" />\r\n    <link href=\"../navbar_files/V502/CSS/select2.min.css\" rel=\"sty" +
                    "lesheet\" />    \r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        669,
                        184,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Head literal holding the page's own CSS. Markup built elsewhere in this class uses these
        /// classes: custModalstyle and parser-confirm on the confirmation modal, confirmBtn on its
        /// Yes and No buttons, TotalRecords on the record count cells, and custTable and boxFrame
        /// in the grid the script writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // boxFrame is hidden by default, and the grid's popovers copy its inner markup instead
            // of showing it in place. The wizard-container, wizard-card, wizard-header and
            // tab-content rules use !important so that they win over the wizard stylesheet
            // referenced just before this literal.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        .custTable > thead > tr > th, .table-bordered > tbody > tr > th, .table-bordered > tfoot > tr > th, .table-bordered > thead > tr > td, .table-bordered > tbody > tr > td, .table-bordered > tfoot > tr > td {
            color: Black;
        }

        .CustNav-pills > li > a {
            min-width: 100%;
        }

        .Custnav > li.active {
            border: none;
            background: none;
        }

        .ui-datepicker {
            display: none;
        }

        .TotalRecords {
            font-size: 15px;
            font-weight: bold;
        }

        .nav-pills > li > a {
            font-size: 15px !important;
        }

        .custLinkButton {
            background: #54966e !important;
            border-radius: 50px !important;
            border: #54966e !important;
        }

        .custModalstyle {
            width: 45% !important;
            border: none !important;
            box-shadow: none !important;
        }

        .wizard-container {
            padding-top: 0 !important;
        }

        .wizard-card {
            box-shadow: none;
            min-height: 0 !important;
        }

        .wizard-header {
            padding: 10px !important;
            padding-left: 0 !important;
        }

        .tab-content {
            min-height: 0 !important;
        }

        body, h1, h2, h3, h4, h5, h6, .h1, .h2, .h3, .h4 {
            line-height: 1.42857143;
        }

        .wizard-card[data-color=""green""] .moving-tab {
            box-shadow: none;
            font-size: 15px !important;
        }

        /* pdf preview */
        .box1 {
            position: relative; /*display: inline-block;*/
            border-bottom: 1px dotted black;
        }

        .boxFrame {
            display: none;
            background-color: #555;
            color: #fff;
            text-align: center;
            padding: 5px;
            border-radius: 6px;
            position: absolute;
            z-index: 1;
            top: 8px;
            left: 0px;
            right: 100%;
            opacity: 1;
            transition: opacity 1s;
        }

        .box1:hover .boxFrame::after {
            content: '';
            position: absolute;
            top: 10%;
            left: 100%;
            margin-top: -5px;
            border-width: 5px;
            border-style: solid;
            border-color: transparent transparent transparent black;
        }

        .box1:hover .boxFrame {
            display: block;
            opacity: 1;
        }

        .parser-confirm .modal-header {
            background-color: #a2a2a2;
            padding: 10px;
            color: white;
        }

        .confirmBtn {
            height: 40px;
            text-transform: initial;
            font-size: 13px;
        }
    </style>
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        875,
                        2975,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's head placeholder. The four head literals are appended in order,
        /// and that order is their order in the rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            // Parsed children are attached through IParserAccessor. AddParsedSubObject appends
            // each one to the container's child collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Whitespace literal opening the body content, ahead of the four hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3957,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose value the script reads into filePath at the start of
        /// processedFilesData. The script finds it by parntId followed by this ID, so renaming the
        /// ID also means updating that lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfFilepath() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            // HiddenField renders an input of type hidden. Its value is posted with the form and
            // restored on the next round trip.
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored in the inherited field before the rest of the setup, so page code reaches the
            // control through that field once the tree exists.
            this.hdfFilepath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfFilepath";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3963,
                        51,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the first two hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4014,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that limits the no-vacancy confirmation to one appearance while its value
        /// stays set. Validate checks for an empty value, sets it to 1, and only then checks the
        /// Vacancy dropdowns. Example: the first Save with a row lacking a vacancy sets the value
        /// to 1 and opens the modal; a second Save passes the same checks, skips the vacancy check
        /// and saves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfVacancyPrompt() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Assigned to the inherited field so page code can read or reset the prompt state.
            this.hdfVacancyPrompt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfVacancyPrompt";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4020,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4076,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field read by the script's document-ready handler. When it holds '1', UploadNext
        /// moves the wizard to Step 2 and the value becomes '2', so the automatic jump happens once
        /// for that value. Any other value leaves the wizard on its first tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlIsStep2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.IsStep2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "IsStep2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4082,
                        47,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before the last hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4129,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth hidden field. Like the others, it renders ahead of the visible layout, and its
        /// value posts with every form submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdndwnLink() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdndwnLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdndwnLink";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4135,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the div that wraps the script manager and the whole visible layout; control42
        /// closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4185,
                        21,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager for the page. The script's $.ajax calls post JSON directly to the page
        /// URL with the method name appended, so they do not depend on client proxies from this
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4206,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer 750px layout table and its title cell, which Label1 fills. control12
        /// closes that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px" +
                    "\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4290,
                        162,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Page heading label with fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before ID and Text are assigned, so values set afterwards
            // override any matching style-sheet theme skin. The same order is used in every
            // skinned control here; moving the call later would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Resume Parser";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4452,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the second row holding the wizard card (id wizard,
        /// data-color green) and its header table, whose cell holds the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // This table row encloses the whole wizard, including the grid the script inserts
            // later. That matters because the script's remove-click handler is delegated from
            // table rows that already exist when the script runs, so clicks on later rows must
            // bubble up to this one.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    <div class="""">
                        <div class=""row"">
                            <div class=""col-sm-12"">
                                <!--      Wizard container        -->
                                <div class=""wizard-container"">
                                    <div class=""card wizard-card"" data-color=""green"" id=""wizard"">
                                        <div class=""wizard-header"">
                                            <table>
                                                <tr class=""padTop10 padBotm10"">
                                                    <td>
                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4523,
                        767,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label written by the script's DisplayError, which first empties lblMsg. Validation
        /// errors and failed AJAX responses land here. It is red and carries an inline display:none
        /// style from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // Red is set here rather than in CSS, so it overrides a skin colour, as explained for
            // ApplyStyleSheetSkin.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5290,
                        92,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5382,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label. SendDataToServer writes a saving-in-progress message into it and empties
        /// it on success, and DisplayError empties it before writing an error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            // Foreground colour given as RGB components 0, 102 and 153, each cast from a byte.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5440,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell, row, table and the wizard-header div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                " +
                    "</tr>\r\n                                            </table>\r\n                     " +
                    "                   </div>\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5510,
                        258,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the header and divWizard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5942,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the wizard markup with its three-tab navigation list. The second tab's anchor has
        /// id process and the third's has id Save. UploadNext clicks process and moveTab clicks
        /// Save by id, so renaming either one stops the automatic tab moves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // Each tab's href names a pane id after a double hash: details, captain and
            // description, matching the three tab-pane divs built later. Each tab is one third
            // wide.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <div class=""wizard-navigation"">
                                                <ul class=""nav Custnav CustNav-pills"">
                                                    <li class=""active"" style=""width: 33.3333%;""><a href=""##details"" data-toggle=""tab""
                                                        aria-expanded=""true"">Step 1 : Upload Resumes</a></li>
                                                    <li class="""" style=""width: 33.3333%;""><a id=""process"" href=""##captain"" data-toggle=""tab""
                                                        aria-expanded=""false"">
                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6054,
                        691,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab caption text. lblProcessCount follows inside the same anchor and control18 adds the
        /// closing parenthesis, so the tab reads as the caption followed by the count in brackets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Step 2 : AVAILABLE FOR PROCESS(");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6765,
                        31,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Count shown in the Step 2 tab. UploadNext copies the inner HTML of lblCompltedFiles into
        /// it on the client, so after that call both labels show the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblProcessCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblProcessCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProcessCount";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6796,
                        120,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Step 2 tab and adds the Step 3 tab plus a moving-tab element with a fixed
        /// inline width and transform. It then opens the details pane and its upload table, up to
        /// the cell for lblSelectFiles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // The note in this markup names .docx, .pdf and .txt as the formats to upload. The
            // grid later checks only the last three characters of a file name for pdf to decide
            // whether to add a preview.
            @__ctrl = new System.Web.UI.LiteralControl(")</a></li>\r\n                                                    <li class=\"\" style=\"width: 33.3333%;\"><a id=\"Save\" href=\"##description\" data-toggle=\"tab\"\r\n" +
                    "                                                        aria-expanded=\"false\">Step 3 : Save Data</a></li>\r\n" +
                    "                                                </ul>\r\n" +
                    "                                                <div class=\"moving-tab\" style=\"width: 156.667px; transform: translate3d(-8px, 0px, 0px); transition: transform 0s ease 0s;\">\r\n" +
                    "                                                </div>\r\n" +
                    "                                            </div>\r\n" +
                    "                                            <div class=\"tab-content\">\r\n" +
                    "                                                <div class=\"tab-pane active\" id=\"details\">\r\n" +
                    "                                                    <div class=\"row\">\r\n" +
                    "                                                        <div class=\"col-sm-12\">\r\n" +
                    "                                                            <br />\r\n" +
                    "                                                            <div>\r\n" +
                    "                                                                <table>\r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td colspan=\"3\" style=\"height: 40px;\">\r\n" +
                    "                                                                            <b>Note:</b> Please Upload .docx, .pdf, .txt files only\r\n" +
                    "                                                                        </td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td>\r\n" +
                    "                                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6916,
                        1823,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption in the cell next to the file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelectFiles() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelectFiles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSelectFiles";
            @__ctrl.Text = "Select Files";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8739,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the file picker cell. control20 and control21 repeat
        /// the same cell boundary before the Upload button and before the sample link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n       " +
                    "                                                                <td>\r\n          " +
                    "                                                                  ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8817,
                        235,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-file picker for resumes. AllowMultiple lets the browser select several files in
        /// one dialog, and all of them are posted together when Upload submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfupResumes() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fupResumes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fupResumes";
            @__ctrl.AllowMultiple = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Multiple", "Multiple");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9052,
                        90,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n       " +
                    "                                                                <td>\r\n          " +
                    "                                                                  ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9142,
                        235,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload button with no client handler. Clicking it submits the form, including the files
        /// chosen in fupResumes, and runs the inherited btnUpload_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Upload";
            @__ctrl.ID = "btnUpload";
            // Attached while the tree is built, before postback events are raised, so the click on
            // the submitting request reaches this handler.
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9377,
                        84,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n       " +
                    "                                                                <td>\r\n          " +
                    "                                                                  ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9461,
                        235,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text for the sample resume link. It is added as a child literal because the link's
        /// Text property is not set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Sample Resume File");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9747,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hyperlink to a sample resume file. No NavigateUrl is set here; while it stays empty, the
        /// anchor renders without an href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkSampleResume() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkSampleResume = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkSampleResume";
            // With Text empty, the HyperLink renders its child controls inside the anchor, so this
            // literal is the visible text.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9696,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the upload row and opens a row with an empty first cell and a two-column cell for
        /// the hidden completed-files label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td colspan=""2"">
                                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9781,
                        479,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden label whose inner HTML UploadNext copies into lblProcessCount. The inline
        /// display:none keeps it hidden, so its text reaches the user only through that copy in the
        /// Step 2 tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCompltedFiles() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompltedFiles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompltedFiles";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10260,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the upload table and its wrapper div, leaving btnNext directly under the table
        /// inside the details pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n " +
                    "                                                                   </tr>\r\n       " +
                    "                                                         </table>\r\n                " +
                    "                                            </div>\r\n                             " +
                    "               ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10350,
                        358,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Next button on the upload pane. It posts back to the inherited btnNext_Click and has no
        /// client handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnNext() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Next";
            @__ctrl.ID = "btnNext";
            @__ctrl.Click += new System.EventHandler(this.btnNext_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10708,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal after btnNext.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10786,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the details pane and opens the captain pane (Step 2), whose heading holds
        /// lblFileCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            // The pane id captain matches the process tab's href, so clicking that anchor from
            // script shows this pane.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                         " +
                    "           </div>\r\n                                                </div>\r\n     " +
                    "                                           <div class=\"tab-pane\" id=\"captain\">\r\n " +
                    "                                                   <h4 class=\"info-text pull-left\" st" +
                    "yle=\"margin: 0; text-align: left; animation: none;\">\r\n                              " +
                    "                          ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10947,
                        463,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Step 2 heading label; it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFileCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFileCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFileCount";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11410,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading and opens the table holding the Process and Cancel buttons. The next
        /// cell holds the loader2 spinner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </h4>\r\n                                  " +
                    "                  <br />\r\n                                                    <br" +
                    " />\r\n                                                    <div class=\"row\">\r\n          " +
                    "                                              <table class=\"pull-left\">\r\n            " +
                    "                                                    <tr>\r\n                               " +
                    "                         <td>\r\n                                                       " +
                    "             ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11474,
                        539,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Process button with no server Click handler. Its client handler always returns false, so
        /// clicking it never posts back and only starts the script's requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnProcess() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnProcess = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Process";
            @__ctrl.ID = "btnProcess";
            // Visible false leaves the button out of the rendered HTML, unlike the grid buttons
            // hidden by display:none. Script cannot find it until the server sets Visible to true.
            @__ctrl.Visible = false;
            // processData shows loader2 and starts the ProcessFiles and GetReferenceDropDownData
            // requests one after the other without waiting for either. It then returns false to
            // cancel the submit. The two responses can arrive in either order.
            @__ctrl.OnClientClick = "return processData();";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12013,
                        114,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing literal between the Process and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12161,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button for Step 2, handled on the server by the inherited btnCancel_Click, which
        /// btnCancelGrid shares. moveTab disables it once the grid is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "btnCancel";
            // Same Visible rule as btnProcess: it is not rendered until the server makes it
            // visible.
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12231,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and adds loader2, which processData shows and moveTab hides. It
        /// then closes the captain pane and opens the description pane with divSaveDataStep, which
        /// moveTab hides once the grid appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n          " +
                    "                                                      <td>\r\n                             " +
                    "                                       <img id=\"loader2\" alt=\"\" style=\"display: none\"" +
                    " src=\"../images/ajax-loader.gif\" />\r\n                                               " +
                    "                 </td>\r\n                                                    </tr>\r" +
                    "\n                                                        </table>\r\n                  " +
                    "                                  </div>\r\n                                           " +
                    "         </div>\r\n                                                <div class=\"tab-pane\"" +
                    " id=\"description\">\r\n                                                    <div id=\"div" +
                    "SaveDataStep\">\r\n                                                        <h4 class=" +
                    "\"info-text pull-left\" style=\"margin: 0; text-align: left; animation: none;\">\r\n       " +
                    "                                                     ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12331,
                        987,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label inside divSaveDataStep; it is hidden together with that div when moveTab
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSaveDataStep() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSaveDataStep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSaveDataStep";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13318,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading and divSaveDataStep, leaving the grid wrapper as the next element in
        /// the description pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </h4>\r\n                            " +
                    "            <br />\r\n                                                        <br />" +
                    "\r\n                                                    </div>\r\n                     " +
                    "               ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13385,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toolbar of the grid pane: a search box whose keyup calls searchTable, a remark input
        /// limited to 250 characters, and the Total Records cell that lblGridFileCount fills.
        /// GetDataFromGrid reads the remark once per save and copies it into every candidate object
        /// as ResumeParserRemark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // searchTable upper-cases the filter and tests it against each cell's markup, starting
            // at row 1 so the header row stays visible. Cell markup includes attribute text such
            // as an input's value attribute as first rendered. Before saving, SaveData empties the
            // box and shows all rows again.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <table style=\"width: 100%\">" +
                    "\r\n                                                            <tr>\r\n              " +
                    "                                                  <td style=\"width: 4%;\">Search\r" +
                    "\n                                                                </td>\r\n         " +
                    "                                                       <td style=\"width: 30%;\">\r\n  " +
                    "                                                                  <input id=\"txtSea" +
                    "rch\" style=\"width: 100%;\" onkeyup=\'searchTable()\' type=\"text\" />\r\n               " +
                    "                                                 </td>\r\n                              " +
                    "                      <td style=\"width: 4%;\">Remark\r\n                                " +
                    "                                </td>\r\n                                              " +
                    "                  <td>\r\n                                                              " +
                    "      <input id=\"txtResumeParserRemark\" maxlength=\"250\" type=\"text\" />\r\n          " +
                    "                                                      </td>\r\n                         " +
                    "                               <td class=\"TotalRecords\" style=\"text-align: right\">Tot" +
                    "al Records:\r\n                                                                </td>" +
                    "\r\n                                                                <td class=\"TotalRecord" +
                    "s\" style=\"width: 1%\">\r\n                                                           " +
                    "         ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13750,
                        1451,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Total Records value. BindData sets it to the number of CanTitle selects, which is one
        /// per grid row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGridFileCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGridFileCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGridFileCount";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15201,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds three hidden selects, ddlConsultant, ddlInternal and ddlAdvertisement, that
        /// bindDropDownData fills. Each row's Reference By options use these ids as their values,
        /// and getRefId copies the options of the select with the chosen id into that row's
        /// Sub-Reference list. After them come the tbl_user_data container for the grid and the
        /// table for the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                        <select style=""display: none"" id=""ddlConsultant"">
                                                        </select>
                                                        <select style=""display: none"" id=""ddlInternal"">
                                                        </select>
                                                        <select style=""display: none"" id=""ddlAdvertisement"">
                                                        </select>
                                                        <div class=""table table-responsive double-scroll"">
                                                            <div class=""tbl_user_data"" style=""width: 680px; max-height: 700px"">
                                                            </div>
                                                        </div>
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <table>
                                                                        <tr>
                                                                            <td>
                                                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15269,
                        1616,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, hidden until BindData shows it. Its client handler SaveData always returns
        /// false, so saving happens only through the SaveCandidateData AJAX request and never by
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Save";
            @__ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            // An argument of 0 runs Validate first. ConfirmYes calls SaveData(1) after the user
            // confirms saving without a vacancy, which skips Validate; the prompt appears only
            // after all other checks have passed.
            @__ctrl.OnClientClick = " return SaveData(0);";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16885,
                        114,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell boundary between Save and the grid's Cancel button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r" +
                    "\n                                                                            <td" +
                    ">\r\n                                                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16999,
                        247,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid-pane Cancel, hidden by an inline style until BindData shows it. Because it is
        /// rendered and only styled hidden, ConfirmYes can click it from script when a deletion
        /// leaves at most the header row, which posts back to btnCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancelGrid() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "btnCancelGrid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            // Shares its handler with btnCancel, so both cancel paths run the same server code.
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17246,
                        196,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Save cell and adds the loader spinner. SendDataToServer shows it while saving
        /// and hides it when the server returns false or the save succeeds. Then the button tables
        /// are closed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                            <td>
                                                                                <img id=""loader"" alt="""" style=""display: none"" src=""../images/ajax-loader.gif"" />
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17442,
                        825,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div wrapping the grid pane, hidden by an inline style until BindData sets
        /// display to block through a parntId-prefixed lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivUserTable() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Renders the given tag name with its attributes and child controls.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divUserTable = @__ctrl;
            @__ctrl.ID = "divUserTable";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            // Children are appended in markup order: toolbar literal, count label, grid literal,
            // Save, cell boundary, Cancel, closing literal. Reordering them would break the table
            // nesting that the literals open and close.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblGridFileCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnCancelGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13690,
                        4583,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description pane, the tab-content div and the wizard card.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                        " +
                    "                    </div>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18273,
                        150,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div holding the whole three-step wizard: navigation tabs, upload pane,
        /// processing pane and save pane, with divUserTable nested inside. Its children are built
        /// control by control because several server controls sit inside its markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivWizard() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divWizard = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divWizard";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 1px solid #eaeaea;");
            // Twenty-seven children alternate literal markup with server controls. Each literal
            // ends inside the element the next control belongs to, so this sequence must stay
            // intact.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblProcessCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblSelectFiles();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.FileUpload @__ctrl7 = this.@__BuildControlfupResumes();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HyperLink @__ctrl11 = this.@__BuildControllnkSampleResume();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblCompltedFiles();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblFileCount();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Button @__ctrl20 = this.@__BuildControlbtnProcess();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Button @__ctrl22 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllblSaveDataStep();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl26 = this.@__BuildControldivUserTable();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl27);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5984,
                        12445,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wizard container, the layout row and the outer table opened by control11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n   " +
                    "                         </div>\r\n                            <!-- wizard container " +
                    "-->\r\n                        </div>\r\n                    </div>\r\n                </td>" +
                    "\r\n            </tr>\r\n        </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18429,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a second table whose rows are styled display:none. lblOR, lblDirectory,
        /// ddlDirectroy and btnProcessFiles render in it but stay hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n            </tr>\r\n            <tr style=\"d" +
                    "isplay: none\">\r\n                <td colspan=\"2\" style=\"text-align: center\">\r\n      " +
                    "              ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18770,
                        177,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed OR text in a hidden row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblOR() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOR";
            @__ctrl.Text = "OR";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18947,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OR row and opens another hidden row for the directory caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"display: n" +
                    "one\">\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19006,
                        126,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption next to ddlDirectroy in the hidden row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDirectory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDirectory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDirectory";
            @__ctrl.Text = "Select Directory";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19132,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell boundary between the directory caption and the dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19212,
                        67,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Dropdown in a hidden row; no items, data source or handlers are set for it in this
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDirectroy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDirectroy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDirectroy";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19279,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the directory row and opens a hidden row whose second cell holds btnProcessFiles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"display: n" +
                    "one\">\r\n                <td></td>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19371,
                        153,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Process button in a hidden row. It has no client script, so a click would submit the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnProcessFiles() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnProcessFiles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Process";
            @__ctrl.ID = "btnProcessFiles";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19524,
                        65,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden rows, adds empty spacer rows and closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                    " <td></td>\r\n                <td></td>\r\n            </tr>\r\n            <tr>\r\n       " +
                    "         <td colspan=\"2\"></td>\r\n            </tr>\r\n            <tr>\r\n              " +
                    "  <td colspan=\"3\"></td>\r\n            </tr>\r\n        </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19589,
                        313,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened by control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19936,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation modal myModal, used for two questions: deleting a grid row and saving
        /// without a vacancy. ShowConfirmBox writes the question into lblCofirmMsg, sets the modal
        /// to display block and opens it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            // The modal stays hidden until ShowConfirmBox opens it. custModalstyle limits its
            // width to 45 percent, and the close button only dismisses it.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div class=""clearfix"">
    </div>
    <div class=""modal fade custModalstyle"" id=""myModal"" tabindex=""-1"" role=""dialog"" aria-labelledby=""myModalLabel""
        aria-hidden=""true"">
        <div class=""modal-dialog"">
            <div class=""modal-content parser-confirm"">
                <div class=""modal-header"">
                    <button type=""button"" class=""close"" data-dismiss=""modal"" aria-hidden=""true"">
                        &times;</button>
                    <span class=""modal-title"">Confirm
                    </span>
                </div>
                <div class=""modal-body"">
                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19976,
                        633,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Question text of the modal. ConfirmYes compares this inner HTML with the exact
        /// no-vacancy sentence to choose between saving and deleting a row. The sentence passed to
        /// ShowConfirmBox and the one compared must stay identical, and any other text, such as Are
        /// You Sure?, leads to row deletion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCofirmMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCofirmMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCofirmMsg";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20609,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing literal between the question label and the hidden row-id label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20673,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden holder for the id of the remove link the user clicked, written by the delegated
        /// remove handler. ConfirmYes removes the link's parent's parent (link, then cell, then
        /// row), which is the grid row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRowId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRowId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRowId";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20695,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Modal footer. Yes calls ConfirmYes and then dismisses; No only dismisses, leaving the
        /// grid and the save state unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            // Both buttons are plain type=button elements, so neither submits the form.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"modal-footer\">" +
                    "\r\n                    <table>\r\n                        <tr>\r\n                " +
                    "            <td>\r\n                                <button type=\"button\" class=\"btn " +
                    "btn-success confirmBtn\" data-dismiss=\"modal\" onclick=\"return ConfirmYes(1);\">\r\n     " +
                    "                               Yes</button>\r\n                            </td>\r\n  " +
                    "                          <td>\r\n                                <button type=\"butt" +
                    "on\" style=\"background-color: #f0ad4e;\" class=\"btn btn-warning confirmBtn\" data-dis" +
                    "miss=\"modal\">\r\n                                    No</button>\r\n                  " +
                    "          </td>\r\n                        </tr>\r\n                    </table>\r\n      " +
                    "          </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20777,
                        794,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the body's script blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21591,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21620,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21726,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the bootstrap and wizard scripts that drive the tab navigation in the wizard
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            // Both paths climb from the Recr folder to navbar_files, like the other relative
            // references in this class.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/Wizard/js/jquery.bootstrap.js\" type=\"text/ja" +
                    "vascript\"></script>\r\n    <script src=\"../navbar_files/Wizard/js/material-bootstra" +
                    "p-wizard.js\" type=\"text/javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21829,
                        211,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the double-scroll plugin for wide tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/Wizard/js/jquery.doubleScroll.js\" type=\"text/" +
                    "javascript\"></script>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22143,
                        107,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22271,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22330,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads jQuery UI, which provides the datepicker that BindData attaches to the DOB inputs.
        /// It comes before control59 in the body order, so the plugin is loaded before the main
        /// script runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            // The query string is part of the URL, so changing it makes browsers fetch the file
            // again instead of using a cached copy.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/jquery-ui.js?v=607\" type=\"text/javascript\"></" +
                    "script>\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22419,
                        93,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22540,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22649,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22742,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22845,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22942,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Main client script. On load, IsStep2 can trigger UploadNext. Process runs processData,
        /// which fetches parsed resumes from ProcessFiles and reference lists from
        /// GetReferenceDropDownData. BindData then renders an editable grid. Save runs SaveData,
        /// which validates the rows, collects them with GetDataFromGrid and posts them to
        /// SaveCandidateData. Server controls are found by parntId followed by their server ID;
        /// plain elements such as loader, loader2, myModal, txtSearch, tblCandidateData, process
        /// and Save are found by fixed ids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            // In a successful ProcessFiles response, each item's ResumeFile is split on _$$_. Part
            // 0 is the file name and part 1 the download link. When there are more than two parts,
            // parts 2 to 5 give the PDF directory, file name, an attribute string and a preview
            // URL. Example: name.docx_$$_link yields two parts and no preview. Rows are bound only
            // when at least one item arrives, invalidFilesMgs is displayed in both success
            // branches, and moveTab then switches to Step 3.
            System.Web.UI.LiteralControl @__ctrl;
            // BindData gives each row a random id suffix and names its inputs by field (CanTitle,
            // CanName, CanDob, RefBy, RefId, JobCode, ResumeFile and others). GetDataFromGrid
            // pairs fields by position: the i-th element with each name belongs to row i. So the
            // header selects use other names (HeaderRefBy and similar), and deletion removes whole
            // rows, which keeps the lists aligned. Header selects with ids ending in an underscore
            // act as masters: setChilddl sets every select sharing the header's remaining class to
            // the chosen value.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/V502/select2.full.min.js""></script>
    <script type=""text/javascript"">
        $(document).ready(function () {
            if ($('#' + parntId + 'IsStep2').val() == '1') {
                UploadNext();
                $('#' + parntId + 'IsStep2').val('2');
            }          
        });
        
       
        function UploadNext() {
            var lblCompletedFiles = document.getElementById(parntId + 'lblCompltedFiles').innerHTML;
            document.getElementById(parntId + 'lblProcessCount').innerHTML = lblCompletedFiles;
            document.getElementById('process').click();
            //$('#process').click();
            return false;
        }

        function processData() {
            var Loader = document.getElementById(""loader2"");
            Loader.style.display = ""block"";
            processedFilesData();
            GetReferenceDropDownData();
            return false;
        }

        //--Ajax START

        //Grid Data 
        function processedFilesData() {
            var filePath = document.getElementById(parntId + 'hdfFilepath').value;
            //var DwnLink = document.getElementById(parntId + 'hdndwnLink').value;
            var ResumesData = [];
            $.ajax({
                type: ""POST"",
                url: ""ResumeParser.aspx/ProcessFiles"",
                data: """",
                contentType: 'application/json; charset=utf-8',
                dataType: 'json',
                success: function (response) {
                    //                    if (response.d != null) {
                    if (response.d.isSuccess == true) {
                        //                        console.log(response.d);
                        //                        $.each(response.d, function (index, val) {
                        $.each(response.d.data, function (index, val) {
                            var newElement = {};
                            var File_DwnLink
                            if (val[""ResumeFile""]) {
                                //Seperator added on server side.
                                File_DwnLink = val[""ResumeFile""].split('_$$_');
                            }
                            newElement['CanTitle'] = val['CanTitle'];
                            newElement['CanName'] = val['CanName'];
                            newElement['CanMiddleName'] = """";
                            newElement['CanLastName'] = val['CanLastName'];
                            newElement['CanDob'] = val['CanDob'];
                            newElement['CanMobile1'] = val['CanMobile1'];
                            newElement['CanEmail'] = val['CanEmail'];
                            newElement['CanAdd1'] = val['CanAdd1'];
                            newElement['Gender'] = val['Gender'];
                            newElement['Age'] = val['Age'];
                            //newElement['link'] = val['ResumeFile'];
                            newElement['link'] = File_DwnLink[1];//Download Link
                            //newElement['ResumeFile'] = val['ResumeFile'].replace('../' + filePath + '/Resume/', '');                            
                            newElement['ResumeFile'] = File_DwnLink[0];//File Name
                            newElement['skillset'] = val['skillset'];
                            newElement['CandidateType'] = val['CandidateType'];

                            if (File_DwnLink.length > 2) {
                                //newElement['plink'] = File_DwnLink[2];
                                newElement['pdfModuleDir'] = File_DwnLink[2];
                                newElement['pdfFileName'] = File_DwnLink[3];
                                newElement['pdfAjaxType'] = File_DwnLink[4];
                                newElement['pdfAjaxUrl'] = File_DwnLink[5];
                            }
                            ResumesData.push(newElement);
                        });
                        if (ResumesData.length > 0) {
                            BindData(ResumesData);
                            //PdfPreviewManager.Base64ToBlob();
                            ShowDoc();
                            DisplayError(response.d.invalidFilesMgs, null); moveTab();
                        }
                        else { DisplayError(response.d.invalidFilesMgs, null); moveTab(); }
                    }
                    else { DisplayError(""Something Went Wrong While Processing the File(s)"", null); moveTab(); }
                },
                error: function (XMLHttpRequest, textStatus, errorThrown) { alert(""Request: "" + XMLHttpRequest.toString() + ""\n\nStatus: "" + textStatus + ""\n\nError: "" + errorThrown); },
                complete: function (jqXHR, status) { }
            });
            return false;
        }

        //DropDown Data
        function GetReferenceDropDownData() {
            $.ajax({
                type: 'POST',
                url: 'ResumeParser.aspx/GetReferenceDropDownData',
                contentType: 'application/json; charset=utf-8',
                dataType: 'json',
                data: """",
                success: function (response) {
                    if (response.d != null) { bindDropDownData(response.d.Consultant, response.d.Advertisement, response.d.Internal, response.d.Vacancy); }
                    else { DisplayError(""Something Went Wrong While Processing the File(s)"", null); }
                },
                failure: function (response) { DisplayError(""Something Went Wrong While Processing the File(s)"", null); }
            });
        }

        //Data Saving To Server
        function SendDataToServer(lstCandidate) {
            var lblMsg = document.getElementById(parntId + ""lblMsg"");
            var Loader = document.getElementById(""loader"");
            Loader.style.display = ""block"";
            lblMsg.innerHTML = ""Saving Data Please Wait...    "";
            $.ajax({
                type: 'POST',
                url: 'ResumeParser.aspx/SaveCandidateData',
                contentType: 'application/json; charset=utf-8',
                dataType: 'json',
                data: ""{'lstCandidate':"" + JSON.stringify(lstCandidate) + ""}"",
                success: function (response) {
                    //if (response.d == false) { DisplayError(""Something Went Wrong While Saving the Data!""); Loader.style.display = ""none""; return false; }
                    if (response.d == false) { DisplayError(messageMgr.ShowError('Something Went Wrong While Saving the Data!')); Loader.style.display = ""none""; return false; }
                    //lblMsg.innerHTML = ""Data Saved Successfully!"";
                    messageMgr.ShowSuccess('Data Saved Successfully!') 
                    lblMsg.innerHTML = '';
                    Loader.style.display = ""none"";
                },
                //failure: function (response) { DisplayError(""Something Went Wrong While Saving the Data!""); Loader.style.display = ""none""; return false; }
                failure: function (response) { DisplayError(messageMgr.ShowError('Something Went Wrong While Saving the Data!')); Loader.style.display = ""none""; return false; }
            });
        }

        //--Ajax END

        //formats
        function formatDOB(dob, Age) {
            var formattedDate = """";
            if (Age != 0) {
                formattedDate = new Date(parseInt(dob.replace(/[^0-9 +]/g, '')));
                formattedDate = formattedDate.getDate() + ""/"" + formattedDate.toLocaleString(""en"", { month: ""short"" }) + ""/"" + formattedDate.getFullYear();
                //                                formattedDate = formattedDate.toLocaleDateString();
                //                $('.datepicker').datepicker(""setDate"", formattedDate);
            }
            return formattedDate;
        }

        //HTML encoding for values placed into markup
        function escapeHtml(value) {
            return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
        }

        //Bind Data On Grid START
        function BindData(ResumesData) {


            document.getElementById(parntId + 'btnSave').style.display = ""block"";
            //document.getElementById('otherDetails').style.display = ""block"";
            document.getElementById(parntId + 'btnCancelGrid').style.display = ""block"";

            var random_id = function () {
                var id_num = Math.random().toString(9).substr(2, 3);
                var id_str = Math.random().toString(36).substr(2);
                return id_num + id_str;
            }

            //Table START
            var tbl = '';
            tbl += '<table id=""tblCandidateData"" class=""custTable table-bordered"" style=""width: max-content"">'

            tbl += '<thead>';
            tbl += '<tr class=""SpineTDLight"" >';
            tbl += '<th>Delete</th>';
            tbl += '<th>Download</th>';
            tbl += '<th style=""min-width: 70px;"">Title *</th>';
            tbl += '<th>First Name *</th>';
            tbl += '<th>Middle Name</th>';
            tbl += '<th>Last Name </th>';//* Removed  on 13/06/2024 for  SCH TASK ID  7894
            tbl += '<th>DOB *</th>';
            tbl += '<th style=""width: 60px;"">Age</th>';
            tbl += '<th>Mobile No. *</th>';
            tbl += '<th >Email ID *</th>';
            tbl += '<th>Address *</th>';
            tbl += '<th >Gender *</th>';
            tbl += '<th style=""min-width: 150px;"">Reference By *</br> <select class=""form-control ddlRefBy"" onchange=""setChilddl(this);"" id=""RefBy_"" name=""HeaderRefBy"" >' +
                '<option value=""""> </option> <option value=""ddlConsultant"">Staffing Partner</option> <option value=""ddlAdvertisement"">Social Media</option> <option value=""ddlInternal"">Internal</option> </select> </th>';
            tbl += '<th style=""min-width: 300px;"">Sub-Reference *</br> <select class=""form-control ddlRefId ddlRefIdhd "" onchange=""setChilddl(this);"" id=""RefId_"" type=""text"" name=""HeaderRefId""> </select></th>';
            tbl += '<th>Candidate Type </br> <select class=""form-control CandidateType"" id=""CandidateType_"" onchange=""setChilddl(this);"" type=""text"" name=""HeaderCandidateType""><option value=""""> </option> <option value=""F"">Fresher</option> <option value=""E"">Experience</option> </select> </th>';
            tbl += '<th>Skill Set</th>';
            tbl += '<th>Vacancy </br><select id=""ddlVacancy_"" class=""form-control ddlVacancy"" onchange=""setChilddl(this);"" name=""HeaderddlVacancy"" ><option value=""""></option></select></th>';
            tbl += '<th style=""display:none"">File</th>';
            tbl += '</tr>';
            tbl += '</thead>';

            tbl += '<tbody>';

            $.each(ResumesData, function (index, val) {
                var row_id = random_id();
                tbl += '<tr row_id=""' + row_id + '"">';
                tbl += '<td><a class=""row_data btn btn-danger remove"" style=""padding: 6px 10px;"" type=""Submit"" value=""Remove""  id=""Remove_' + row_id + '"" name=""Remove""  ><span class=""glyphicon glyphicon-trash"" ></span></a> </td>';
                tbl += '<td ';
                if ((val['ResumeFile']).substring((val['ResumeFile']).length - 3) == 'pdf') {
                    tbl += 'data-toggle=""popover"" title=""Document Preview"" data-html=""true"" data-container=""body"" '
                }
                tbl += '><a class=""row_data lnk"" target=""_blank"" href=""' + escapeHtml(val['link']) + '"" value=""Download"" id=""CanFileLink_' + row_id + '"" name=""link"" > ' + escapeHtml(val['ResumeFile']) + '</a>';
                if ((val['ResumeFile']).substring((val['ResumeFile']).length - 3) == 'pdf') {
                    tbl += '<div class=""boxFrame"">';
                    //---- Commented and Changed By Ravi 13-May-2021 (Tsk-Id 820)  
                    //---- Commented and Changed By Kiran  (Tsk-Id 619)  15/03/2021
                    //tbl += '<object class=""custObject"" data=' + val['link'] + ' type=""application/pdf""  height=""500px""></object></div>';
                    //tbl += '<object class=""custObject"" data=' + val['plink'] + ' type=""application/pdf""  height=""500px""></object></div>';
                    tbl += '<object class=""custObject"" data-path=""' + escapeHtml(val['pdfModuleDir'] + val['pdfFileName']) + '"" ' +
                        val['pdfAjaxType'] + ' data-url=""' + escapeHtml(val['pdfAjaxUrl']) + '"" ' +
                        ' type=""application/pdf""  height=""500px""></object></div>';
                }
                tbl += '</td>';
                tbl += '<td><select class=""row_data form-control dropdown title"" id=""CanTitle_' + row_id + '"" type=""text"" name=""CanTitle"">' +
                    '<option value=""""> </option> <option value=""Mr."">Mr</option> <option value=""Mrs."">Mrs.</option> <option value=""Ms."">Ms</option>' +
                    '<option value=""Shri"">Shri</option><option value=""Smt."">Smt.</option><option value=""Dr."">Dr.</option> </select> </td>';
                tbl += '<td><input class=""row_data form-control"" title=""Alpha-Numberic characters with less then 40 characters""  maxlength=""40"" id=""CanName_' + row_id + '"" type=""text"" name=""CanName"" value=""' + escapeHtml(val['CanName']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control"" title=""Alpha-Numberic characters with less then 40 characters""  maxlength=""40"" id=""CanMiddleName_' + row_id + '"" type=""text""  name=""CanMiddleName"" value=""' + escapeHtml(val['CanMiddleName']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control"" title=""Alpha-Numberic characters with less then 40 characters""  maxlength=""40"" id=""CanLastName_' + row_id + '"" type=""text"" name=""CanLastName"" value=""' + escapeHtml(val['CanLastName']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control  datepicker dob"" title=""Select Candidate DOB with Age More then 18 Years""   id=""CanDob_' + row_id + '"" placeholder=""Select DOB"" style=""background: white;"" onChange=""calculateAge(this);"" readOnly=""true"" type=""text"" name=""CanDob"" value=""' + formatDOB(val['CanDob'], val['Age']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control age"" id=""Age_' + row_id + '"" type=""text"" name=""Age"" readOnly=""true"" value=""' + escapeHtml(val['Age']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control"" title=""10 Digit Numeric Values Only "" maxlength=""10"" id=""CanMobile1' + row_id + '"" type=""text""  name=""CanMobile1"" value=""' + escapeHtml(val['CanMobile1']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control"" maxlength=""100"" id=""CanEmail_' + row_id + '"" type=""text"" name=""CanEmail"" value=""' + escapeHtml(val['CanEmail']) + '""  /></td>';
                tbl += '<td><input class=""row_data form-control"" title=""Alpha-Numberic characters with less then 50 characters""  maxlength=""40""  id=""CanAdd1_' + row_id + '"" type=""text"" name=""CanAdd1"" value=""' + escapeHtml(val['CanAdd1']) + '""  /></td>';
                tbl += '<td><select class=""row_data form-control dropdown"" id=""Gender_' + row_id + '"" name=""Gender"" >' +
                    '<option value=""""> </option> <option value=""M"">Male</option> <option value=""F"">Female</option><option value=""O"">Other</option></select> </td>';
                tbl += '<td><select class=""row_data form-control dropdown ddlRefBy"" onchange=""getRefId(this);"" id=""RefBy_' + row_id + '"" name=""RefBy"" >' +
                    '<option value=""""> </option> <option value=""ddlConsultant"">Staffing Partner</option> <option value=""ddlAdvertisement"">Social Media</option> <option value=""ddlInternal"">Internal</option> </select> </td>';
                tbl += '<td><select title=""Please Select Reference By First"" class=""row_data form-control dropdown ddlRefId "" onchange="" RestMasterDropDown(this);"" id=""RefId_' + row_id + '"" type=""text"" name=""RefId""> </select></td>';
                tbl += '<td><select class=""row_data form-control dropdown CandidateType "" onchange=""RestMasterDropDown(this);"" id=""CandidateType_' + row_id + '"" type=""text"" name=""CandidateType""><option value=""F"">Fresher</option> <option value=""E"">Experience</option> </select></td>';
                tbl += '<td><textarea  class=""row_data form-control""  cols=""40"" rows=""2"" id=""skillset_' + row_id + '""  name=""skillset"">' + escapeHtml(val['skillset']) + '</textarea></td>';
                tbl += '<td><select id=""ddlVacancy_' + row_id + '""  name=""JobCode"" onchange=""RestMasterDropDown(this);"" class=""row_data form-control ddlVacancy""  ><option value=""""></option></select></td>'
                tbl += '<td style=""display:none""><input class=""row_data form-control""  id=""ResumeFile_' + row_id + '"" type=""text"" name=""ResumeFile"" value=""' + escapeHtml(val['ResumeFile']) + '""  /></td>';
                tbl += '</tr>';
            });

            tbl += '</tbody>';
            tbl += '</table>'
            //Table END

            //out put table data
            $(document).find('.tbl_user_data').html(tbl);

            $('#' + parntId + 'divUserTable').css('display', 'block');

            //Set Gender
            var ddlGender = document.getElementsByName('Gender');
            var ddlTitle = document.getElementsByName('CanTitle');
            var ddlCandidateType = document.getElementsByName('CandidateType');
            $.each(ResumesData, function (index, val) {
                ddlGender[index].value = val['Gender']
                ddlTitle[index].value = val['CanTitle']
                ddlCandidateType[index].value = val['CandidateType']
            });

            //Set DatePicker
            $(function () {
                $("".datepicker"").datepicker(
                    {
                        changeMonth: true,
                        changeYear: true,
                        yearRange: '1900:' + new Date().getFullYear(),
                        dateFormat: 'dd-M-yy'
                    });
            });            
            //Set No Of Records
            var NoOfRecords = document.getElementById(parntId + 'lblGridFileCount');
            NoOfRecords.innerHTML = document.getElementsByName('CanTitle').length;

            //           $('.tbl_user_data').doubleScroll();

            moveTab();
            $(function () {
                $("".ddlRefIdhd"").select2();
            });
        }
        //Bind Data On Grid END

        //Bind Reference-By DropDown START 
        function bindDropDownData(optionConsultant, optionAdvertisement, optionInternal, optionVacancy) {          
            var ddlConsultant = Object.entries(optionConsultant);
            var ddlAdvertisement = Object.entries(optionAdvertisement);
            var ddlInternal = Object.entries(optionInternal);
            var ddlVacancy = Object.entries(optionVacancy);

            var arrDropDown = [ddlVacancy, ddlConsultant, ddlAdvertisement, ddlInternal];
            var arrDropDownName = ['ddlVacancy', 'ddlConsultant', 'ddlAdvertisement', 'ddlInternal'];
            var option = """";
            var OptionValue = """";

            for (var i = 0; i < arrDropDown.length; i++) {
                option = """";
                for (var j = 0; j < arrDropDown[i].length; j++) {
                    OptionValue = arrDropDown[i][j];
                    //---- Commented and Changed By Ravi 21-Jun-2019 (Task-Id 736)  Bug from shedule
                    //option += '<option value=""' + OptionValue[1] + '"">' + OptionValue[0] + '</option>';
                    option += '<option value=""' + escapeHtml(OptionValue[0]) + '"">' + escapeHtml(OptionValue[1]) + '</option>';
                }
                $('#' + arrDropDownName[i]).append(option);
                if (i == 0) {
                    $('.' + arrDropDownName[i]).append(option);
                }
            }
        }
        //Bind Reference-By DropDown END

        //Bind Sub-Reference START
        function getRefId(id) {
            var ddlID = $(id).attr('id');
            var SelectedOption = document.getElementById(ddlID).value;
            var option = """";
            var CommonID = ddlID.split('_');
            CommonID = CommonID[1];
            var ddlRefIdID = ""RefId_"" + CommonID;
            var ddlRefIdClass = ""RefId_"" + CommonID;
            var options = $('#' + SelectedOption + ' option');

            var ddlvalue = $.map(options, function (option) { return option.value; });

            var ddlText = $.map(options, function (option) { return option.text; });

            ddlRefIdID = ""#"" + ddlRefIdID;
            $(ddlRefIdID).empty();
            $(ddlRefIdID).append('<option value=""""> </option>');

            for (var i = 0; i < ddlText.length; i++) { option += '<option value=""' + escapeHtml(ddlvalue[i]) + '"">' + escapeHtml(ddlText[i]) + '</option>'; }

            $(ddlRefIdID).append(option);

            //sets all Child Dropdown if Header ref by Parent DropDown Changed
            if (ddlRefIdClass == ""RefId_"") {
                ddlRefIdClass = '.ddlRefId';
                $(ddlRefIdClass).empty();
                $(ddlRefIdClass).append('<option value=""""> </option>');
                $(ddlRefIdClass).append(option);
            }

            //Resets Master Dropdown on Child Selection
            else {
                document.getElementById('RefBy_').value = """";
                document.getElementById('RefId_').value = """";
                $('#RefId_').empty();
            }
        }

        //Reset Master DropDown
        function RestMasterDropDown(id) {
            id = $(id).attr('id');
            id = id.split('_');
            id = id[0];
            document.getElementById(id + '_').value = """";
            $('#select2-RefId_-container').text('');
        }

        //Sets All Child dropdown when Parent Selected
        function setChilddl(param) {
            var ParentId = $(param).attr('id');
            var GeneralClass = $(param).attr('class');
            var SelectedValue = document.getElementById(ParentId).value;
            GeneralClass = GeneralClass.replace(""form-control "", """");;
            GeneralClass = GeneralClass.replace("" select2-hidden-accessible"", """");
            GeneralClass = GeneralClass.replace("" ddlRefIdhd"", """");
            var ChildDropdown = document.getElementsByClassName(GeneralClass);
            
            $('.' + GeneralClass).val(SelectedValue);

            if (ParentId == 'RefBy_') { getRefId(param); }
        }

        //Bind Sub-Reference END

        //Calculate Age 
        function calculateAge(id) {
            var txtDobId = $(id).attr('id');
            var txtAgeId = txtDobId.split('_');
            txtAgeId = ""Age_"" + txtAgeId[1];

            var NewDobParts = document.getElementById(txtDobId).value.split('-');
            var NewDob = new Date(NewDobParts[1] + '-' + NewDobParts[0] + '-' + NewDobParts[2]);
            var TodaysDate = new Date();
            var NewtxtDOB = new Date(NewDob);

            var Age = TodaysDate.getFullYear() - NewtxtDOB.getFullYear();
            document.getElementById(txtAgeId).value = Age;
        }

        //Deletes Row On Remove Click
        $(""tr"").on('click', '.remove', function (event) {
            var lblRowId = document.getElementById(parntId + 'lblRowId');
            lblRowId.innerHTML = $(this).attr('id');

            ShowConfirmBox(""Are You Sure?"");
            return false;
        });

        //Save START
        function SaveData(VacancyOpts) {
            try {
                //Clear's Search and Display's Full Grid
                var table, tr;
                document.getElementById(""txtSearch"").value = """";
                table = document.getElementById(""tblCandidateData"");
                tr = table.getElementsByTagName(""tr"");
                $(tr).css('display', '');

                if (VacancyOpts != 1) {
                    if (Validate() == false) { return false; }
                }
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
                $('.row_data').removeClass(""bg-warning"")
                $('.row_data').css('borderColor', '#eae9e9');

                var lstlstCandidate = GetDataFromGrid();
                var isDataSaved = SendDataToServer(lstlstCandidate);
                return false;
            }
            catch (e) { alert(e); return false; }
        }

        //Gets Data  From Grid 
        function GetDataFromGrid() {
            var lstCandidate = [];
            var Element = """";

            var CandidateCount = document.getElementsByName('CanTitle');
            var txtResumeParserRemark = document.getElementById('txtResumeParserRemark').value;
            var objElement =
                ['CanTitle', 'CanName', 'CanMiddleName', 'CanLastName', 'CanDob', 'Age', 'CanMobile1',
                    'CanEmail', 'CanAdd1', 'Gender', 'RefBy', 'RefId', 'ResumeFile', 'CandidateType', 'skillset', 'JobCode'];

            for (var i = 0; i < CandidateCount.length; i++) {
                var objCandidate = {};
                for (var j = 0; j < objElement.length; j++) {
                    Element = document.getElementsByName(objElement[j]);
                    objCandidate[(objElement[j])] = Element[i].value;
                }
                objCandidate['ResumeParserRemark'] = txtResumeParserRemark;
                lstCandidate.push(objCandidate);
            }
            return lstCandidate;
        }
        //Save END

        //Validation START
        function RequiredFieldValidation(Controls) {
            var boolReturn = true;
            for (var i = 0; i < Controls[0].length; i++) {
                for (var j = 0; j < Controls.length; j++) {
                    //Commneted/Changed by Vijay M. on 02-Dec-2020, PMS Bug ID: 804
                    //if (Controls[j][i].value == """") { DisplayError(""Please fill Mandatory Fields*"", Controls[j][i]); boolReturn = false; }
                    if (Controls[j][i].value == """") {
                        DisplayError(messageMgr.ShowError('* Please fill Mandatory Fields.'), Controls[j][i]);
                        boolReturn = false;
                        return false;
                    }
                    else { ResetError(Controls[j][i]); }
                }
            }
            return boolReturn;
        }

        //Length Validation
        function LengthValidation(ControlsForLengthValidation, ControlLength) {
            var boolReturn = true;
            //Max Length Validation for Pre-Populated Controls
            for (var i = 0; i < ControlsForLengthValidation[0].length; i++) {
                for (var j = 0; j < ControlsForLengthValidation.length; j++) {
                    if (ControlsForLengthValidation[j][i].value.length > ControlLength[j]) {
                        //DisplayError(""Please Check the Length of highlighted Controls"", ControlsForLengthValidation[j][i]);
                        DisplayError(messageMgr.ShowError('Please Check the Length of highlighted Controls'), ControlsForLengthValidation[j][i]);
                        boolReturn = false;
                    }
                    else { ResetError(ControlsForLengthValidation[j][i]); }
                }
            }
            return boolReturn;
        }

        //Valid Email ID And Numbers Validation
        function EmailMobileValidation(MobileNo, EmailId) {
            var boolReturn = true;
            var Element = """";
            var Numbers = /^[0-9]+$/;
            var Email = /^([A-Za-z0-9_\-\.])+\@([A-Za-z0-9_\-\.])+\.([A-Za-z]{2,4})$/;

            for (var i = 0; i < MobileNo.length; i++) {

                //Mobile Number (Number) Validation
                Element = MobileNo[i].value.trim();
                //if (!Element.match(Numbers)) { DisplayError(""Please Enter Valid Contact Details"", MobileNo[i]); boolReturn = false; }
                if (!Element.match(Numbers)) { DisplayError(messageMgr.ShowError('* Please Enter Valid Contact Details'), MobileNo[i]); boolReturn = false; }
                else {
                    //if (Element.length < 10) { DisplayError(""Please Enter Valid Contact Details"", MobileNo[i]); boolReturn = false; }
                    if (Element.length < 10) { DisplayError(messageMgr.ShowError('* Please Enter Valid Contact Details'), MobileNo[i]); boolReturn = false; }
                    else { ResetError(MobileNo[i]); }
                }

                //Email ID Format Validation
                Element = EmailId[i].value;
                //if (!Element.match(Email)) { DisplayError(""Please Enter Valid Contact Details"", EmailId[i]); boolReturn = false; }
                if (!Element.match(Email)) { DisplayError(messageMgr.ShowError('* Please Enter Valid Contact Details'), EmailId[i]); boolReturn = false; }
                else { ResetError(EmailId[i]); }
            }
            return boolReturn;
        }

        //Special Charachter Validation
        function SpecialCharValidation(ControlsForLengthValidation) {
            var InputControls = ControlsForLengthValidation;
            var InputValue = """";
            var boolReturn = true;

            for (var i = 0; i < InputControls[0].length; i++) {
                for (var j = 0; j < InputControls.length; j++) {
                    InputValue = InputControls[j][i].value;
                    //if (validateSpecialCharsStringAllowHypen(InputValue) == false) { DisplayError(""Please Remove Special Charachter from the Highlighted Textbox(s)"", InputControls[j][i]); boolReturn = false; }
                    if (validateSpecialCharsStringAllowHypen(InputValue) == false) { DisplayError(messageMgr.ShowError('* Please Remove Special Charachter from the Highlighted Textbox(s)'), InputControls[j][i]); boolReturn = false; }
                    else { ResetError(InputControls[j][i]); }
                }
            }
            return boolReturn;
        }

        //One Time Prompt For Vacancy
        function CheckVacancy() {
            var boolReturn = true;
            var ddlVacancy = document.getElementsByName('JobCode');
            for (var j = 0; j < ddlVacancy.length; j++) {
                if (ddlVacancy[j].value == """") { DisplayError("""", ddlVacancy[j]); boolReturn = false; }
                else { ResetError(ddlVacancy[j]); }
            }
            return boolReturn;
        }

        //General/Main Validate Funtion -Parent Node
        function Validate() {
            try {
                //ddls
                var Title = document.getElementsByName('CanTitle');
                var Gender = document.getElementsByName('Gender');
                var RefId = document.getElementsByName('RefId');
                var RefBy = document.getElementsByName('RefBy');

                //txtboxs
                var FirstName = document.getElementsByName('CanName');
                var MiddleName = document.getElementsByName('CanMiddleName');
                var LastName = document.getElementsByName('CanLastName');
                var Dob = document.getElementsByName('CanDob');
                var MobileNo = document.getElementsByName('CanMobile1');
                var EmailId = document.getElementsByName('CanEmail');
                var Location = document.getElementsByName('CanAdd1');
                var Age = document.getElementsByName('Age');
                var skillset = document.getElementsByName('skillset');

                //Misc
                var lblMsg = document.getElementById(parntId + ""lblErrMsg"");
                var Element = """";
                var ElementID = """"
                var today = new Date();
                var hdfVacancyPrompt = document.getElementById(parntId + 'hdfVacancyPrompt');
                var boolReturn = true;
                
                var Controls = [Title, FirstName, Dob, MobileNo, EmailId, Location, Gender, RefBy, RefId] //LastName Removed  on 13/06/2024 for  SCH TASK ID  7894
                var Msg = [""Select Title"", ""Enter First Name"", ""Enter Last Name"", ""Enter Dob"", ""Enter Mobile No"", ""Enter Email Id"", ""Enter location"", ""Select Gender"", ""Select Reference"", ""Select Sub-Reference ""]
                var ControlsForLengthValidation = [FirstName, MiddleName, LastName, MobileNo, EmailId, Location, skillset];
                var ControlLength = [""40"", ""40"", ""40"", ""10"", ""80"", ""50"", ""2000""]
                var MsgForLengthValidation = ['First Name', ""Middle Name"", ""Last Name"", ""MobileNo"", ""Email Id"", ""Location""];

                if (RequiredFieldValidation(Controls) == false) { return false; }

                if (LengthValidation(ControlsForLengthValidation, ControlLength) == false) { return false; }

                if (EmailMobileValidation(MobileNo, EmailId) == false) { return false; }

                if (SpecialCharValidation(ControlsForLengthValidation) == false) { return false; }


                for (var i = 0; i < FirstName.length; i++) {

                    //DOB Validation Compared With Today's Date
                    Element = Dob[i].value.split('-');
                    Element = new Date(Element[1] + '-' + Element[0] + '-' + Element[2]);
                    //if (Element > today) { DisplayError('DOB should be less then Today\'s Date*', Dob[i]); return false; }
                    if (Element > today) { DisplayError(messageMgr.ShowError('* DOB should be less then Today\'s Date'), Dob[i]); return false; }
                    else { ResetError(Dob[i]); }

                    //Age Validation Between 18-100
                    Element = Age[i].value;
                    //if (Element < 18 || Element > 100) { DisplayError('Age should be between 18-100', Age[i]); return false; }
                    if (Element < 18 || Element > 100) { DisplayError(messageMgr.ShowError('* Age should be between 18-100'), Age[i]); return false; }
                    else { ResetError(Age[i]); }
                }

                //Confirm prompt For Vacancy for First Time Only
                if (hdfVacancyPrompt.value == """") {
                    hdfVacancyPrompt.value = 1;
                    if (CheckVacancy() == false) { ShowConfirmBox(""Are you sure you want save the data without Vacancy?""); boolReturn = false; }
                }
                return boolReturn;
            }
            catch (e) { alert(e); return false; }
        }

        //Validation END

        //Confirm Box 
        function ShowConfirmBox(msg) {
            var Msg = document.getElementById(parntId + 'lblCofirmMsg');
            Msg.innerHTML = msg;
            $('#myModal').css('display', 'block');
            $('#myModal').modal('show');
            return false;
        }
        //Confirm Yes Response
        function ConfirmYes(option) {
            var Msg = document.getElementById(parntId + 'lblCofirmMsg');

            if (Msg.innerHTML == ""Are you sure you want save the data without Vacancy?"") { SaveData(1); }
            else {
                var lblRowId = document.getElementById(parntId + 'lblRowId');
                $('#' + lblRowId.innerHTML).parent().parent().remove();
                if ($('#tblCandidateData tr').length <= 1) {
                    $('#' + parntId + 'btnCancelGrid').click();
                }
            }
        }

        //Search START
        function searchTable() {
            var input, filter, found, table, tr, td, i, j;
            input = document.getElementById(""txtSearch"");
            filter = input.value.toUpperCase();
            table = document.getElementById(""tblCandidateData"");
            tr = table.getElementsByTagName(""tr"");
            for (i = 1; i < tr.length; i++) {
                td = tr[i].getElementsByTagName(""td"");
                for (j = 0; j < td.length; j++) {
                    if (td[j].innerHTML.toUpperCase().indexOf(filter) > -1) { found = true; }
                }
                if (found) { tr[i].style.display = """"; found = false; }

                else { tr[i].style.display = ""none""; }
            }
        }
        //Search END

        function DisplayError(msg, element) {
            var lblScuessmsg = document.getElementById(parntId + ""lblMsg"").innerHTML = """";
            var lblMsg = document.getElementById(parntId + ""lblErrMsg"");
            lblMsg.innerHTML = msg;
            if (element != null) {
                Element = element;
                Element.style.borderColor = '#d9534f';
                Element.style.background = '#fff0f0';
            }
        }
        function ResetError(element) {
            Element = element;
            Element.style.borderColor = '#eee';
            Element.style.background = '#fff';
        }

        //To Move the Header Tab to next Pane
        function moveTab() {
            document.getElementById('Save').click();
            $('#divSaveDataStep').css('display', 'none');
            $('#' + parntId + 'btnProcess').attr('disabled', 'disabled');
            $('#' + parntId + 'btnCancel').attr('disabled', 'disabled');
            var Loader = document.getElementById(""loader2"");
            Loader.style.display = ""none"";
        }


        //        //for Two Scroll Bars
        //        $(document).ready(function () {
        //            $('.table-responsive').doubleScroll();
        //        });

        function ShowDoc() {
            var containerWidth = $('.wizard-container').width();
            $(""[data-toggle=popover]"").each(function (i, obj) {
                $(this).popover({
                    html: true,
                    placement: 'right',
                    content: function () {
                        var id = $(this).attr('id')
                        return $(this).find('.boxFrame').html();
                    }
                }).on(""show.bs.popover"", function () {
                    $('.custObject').width(containerWidth - 380);
                    $(this).data(""bs.popover"").tip().css(""max-width"", containerWidth - 350 + ""px"");
                    //Commented By Ravi 02-Jan-2019 (Bug-Id 1215 ) 
                    //$(this).data(""bs.popover"").tip().addClass('custLeft'); //Added By Ravi to adjust popover 
                }).on('mouseenter', function () {
                    var _this = this;
                    var pdfUrl = $('.custObject').attr('data-url');
                    //$(this).popover('show');
                    PdfPreviewManager.GetLink($(this).find('.boxFrame'), pdfUrl);

                    $('.popover').on('mouseleave', function () {
                        $(_this).popover('hide');
                    });
                }).on('mouseleave', function () {
                    var _this = this;
                    setTimeout(function () {
                        if (!$('.popover:hover').length) {
                            $(_this).popover('hide');
                        }
                    }, 300);
                });

            });
        }
    </script>
");
            // getRefId reads the row suffix after the underscore. For RefBy_ab12 it fills
            // RefId_ab12 and then clears the header selects. For the header RefBy_ the suffix is
            // empty, so it fills every .ddlRefId list instead. A row's Sub-Reference, Candidate
            // Type or Vacancy change calls RestMasterDropDown, which blanks the matching header
            // select. Vacancy options, the first list in bindDropDownData, go to every .ddlVacancy
            // select; the other three lists fill only their hidden source selects.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23039,
                        39134,
                        true});
            // calculateAge splits a date such as 05-Mar-1990, rebuilds it as Mar-05-1990 and sets
            // Age to the difference of the year numbers, for example 2024 minus 1990 gives 34.
            // formatDOB shows a server date as day/Mon/year only when Age is not 0.
            // SendDataToServer posts an object whose lstCandidate holds the rows. ShowDoc attaches
            // hover popovers to PDF cells that show the cell's boxFrame markup, and hides them 300
            // ms after the pointer leaves unless it rests on the popover.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's body placeholder: hidden fields, the layout wrapper, the wizard,
        /// the hidden directory rows, the confirmation modal and finally the script literals.
        /// Render order follows this append order. The main script is appended last, so every
        /// element it looks up when it runs is already above it in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlhdfFilepath();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdfVacancyPrompt();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlIsStep2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControlhdndwnLink();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.ScriptManager @__ctrl10 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl18);
            // divWizard brings its own subtree. The literals before and after it open and close
            // the table cells and divs it sits in.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19 = this.@__BuildControldivWizard();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblOR();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24 = this.@__BuildControllblDirectory();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.DropDownList @__ctrl26 = this.@__BuildControlddlDirectroy();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Button @__ctrl28 = this.@__BuildControlbtnProcessFiles();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32 = this.@__BuildControllblCofirmMsg();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34 = this.@__BuildControllblRowId();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl38);
            // Library scripts are appended before the main script, so the wizard, double-scroll
            // and jQuery UI code is loaded when the inline script runs.
            System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl49);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The page's visible
        /// content lives only in those templates, which the master page instantiates into its
        /// placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.recr_resumeparser_aspx __ctrl) {
            __ctrl.Title = "";
            // The master page must be assigned this early, because the framework accepts a master
            // page change only up to the PreInit stage.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, whether or not any control asks for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After postbacks such as Upload, Next or Cancel, the browser returns to the scroll
            // position it had before.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the content templates are registered and built, so any culture it sets
            // is in effect while the controls are created.
            InitializeCulture();
            // These names must match the ContentPlaceHolder IDs in MasterPg.master. The delegate
            // runs when the master instantiates the template, not at this line.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Line-break literals belonging to the page itself; all other content of the page is
            // in the two templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Framework hook for building the page: base setup first, then the control tree, then the
        /// shared dependency object, then the request validation mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here, before the page life cycle starts, means the controls exist
            // for every later stage, including view state loading on postback.
            this.__BuildControlTree(this);
            // Relies on the constructor having stored the static dependency object; the
            // constructor runs before this method for each instance.
            this.AddWrappedFileDependencies(global::ASP.recr_resumeparser_aspx.@__fileDependencies);
            // Request validation is disabled for this page, so posted values containing
            // markup-like characters are accepted instead of raising a validation exception.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns the same constant on every call and for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1186925281;
        }
        
        /// <summary>
        /// Passes the request to the base page, which runs the page life cycle, including
        /// FrameworkInitialize and the builders above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the type is first used. It is null when the trace helper cannot be
        /// loaded, which makes every SetTraceData call a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.recr_resumeparser_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
